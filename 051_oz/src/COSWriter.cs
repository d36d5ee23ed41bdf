/// <summary>
/// Writes a COS object graph as PDF syntax through a COSOutputStream, acting as the visitor that
/// each COSBase.accept calls back. getObjectKey gives indirect objects their keys and
/// addObjectToWrite queues them. XeUbq then drains the queue through doWriteObject, which records
/// each object's stream offset in the caller's xref list and wraps its body in the obj and endobj
/// keywords. While a body is visited, non-direct dictionaries and references to dictionaries are
/// queued and written as references rather than inlined. Strings and stream data are encrypted with
/// the current object's number once SetPasswordKey has been called.
/// </summary>
class COSWriter
{
    public static readonly byte[] xNUcQ = JavaStringMethods.getBytes("<<");
    public static readonly byte[] xOUcQ = JavaStringMethods.getBytes(">>");

    /// <summary>
    /// A single space (ASCII 32), used to separate the number, generation and keyword tokens.
    /// </summary>
    public static readonly byte[] xPUcQ = { 32 };
    /// <summary>
    /// ASCII 37, the percent sign.
    /// </summary>
    public static readonly byte[] xQUcQ = { 37 };
    public static readonly byte[] xRUcQ = { (byte)0xf6, (byte)0xe4, (byte)0xfc, (byte)0xdf };
    public static readonly byte[] xDQ = JavaStringMethods.getBytes("%%EOF");
    public static readonly byte[] xSUcQ = JavaStringMethods.getBytes("R");
    public static readonly byte[] xgUcQ = JavaStringMethods.getBytes("xref");
    public static readonly byte[] xTUcQ = JavaStringMethods.getBytes("f");
    public static readonly byte[] xUUcQ = JavaStringMethods.getBytes("n");
    public static readonly byte[] xVUcQ = JavaStringMethods.getBytes("trailer");
    public static readonly byte[] xWUcQ = JavaStringMethods.getBytes("startxref");
    public static readonly byte[] xIRcQ = JavaStringMethods.getBytes("obj");
    public static readonly byte[] xvUcQ = JavaStringMethods.getBytes("endobj");
    public static readonly byte[] xXUcQ = JavaStringMethods.getBytes("[");
    public static readonly byte[] xYUcQ = JavaStringMethods.getBytes("]");
    public static readonly byte[] xZUcQ = JavaStringMethods.getBytes("stream");
    public static readonly byte[] xuUcQ = JavaStringMethods.getBytes("endstream");

    private COSOutputStream m_output;
    /// <summary>
    /// Last object number handed out; getObjectKey increments it before use, so the first key
    /// issued is 1.
    /// </summary>
    private int m_nNumber;

    /// <summary>
    /// Holds the same key under both a COSObject wrapper and the value it wraps, so either form
    /// resolves to one object number.
    /// </summary>
    private JavaMap<COSBase, COSObjectKey> m_objectKeys = new JavaMap<COSBase, COSObjectKey>();
    /// <summary>
    /// Used as a set of entries still waiting in m_objectsToWrite; XeUbq removes each entry before
    /// writing it.
    /// </summary>
    private JavaMap<COSBase, object> m_queuedObjects = new JavaMap<COSBase, object>();
    /// <summary>
    /// FIFO queue drained by XeUbq.
    /// </summary>
    private OZList<COSBase> m_objectsToWrite = new OZList<COSBase>();

    /// <summary>
    /// Key of the object whose body is being written; string and stream encryption read its number.
    /// </summary>
    private COSObjectKey m_currentKey;
    /// <summary>
    /// Used as a set; doWriteObject adds an object before visiting its body.
    /// </summary>
    private JavaMap<COSBase, object> m_writtenObjects = new JavaMap<COSBase, object>();
    private bool m_bEncrypt = false;
    private byte[] m_passwordKey;

    /// <summary>
    /// Owned by the caller and indexed by object number minus one; addXRefEntry fills it.
    /// </summary>
    private IntArray m_xrefOffsets;

    /// <summary>
    /// Wrapped values already queued, so a value reached both directly and through a COSObject is
    /// queued only once.
    /// </summary>
    private JavaMap<COSBase, object> m_actualsAdded = new JavaMap<COSBase, object>();
    public COSWriter(OZStreamBase os, IntArray idOffset)
    {
        m_xrefOffsets = idOffset;
        m_output = new COSOutputStream(os);
    }

    /// <summary>
    /// Must be called before objects are written; calling it later encrypts only the strings and
    /// streams visited afterwards.
    /// </summary>
    public void SetPasswordKey(byte[] key)
    {
        m_bEncrypt = true;
        m_passwordKey = key;
    }

    /// <summary>
    /// Pads the list with zeros up to id entries, then stores pos at index id - 1. For example,
    /// with 2 entries and id 5, entries 3 and 4 become 0 and entry 5 gets pos. A padded slot keeps
    /// 0 until its own object is written.
    /// </summary>
    protected void addXRefEntry(int id, int pos)
    {
        while (m_xrefOffsets.size() < id)
        {
            m_xrefOffsets.add(0);
        }
        m_xrefOffsets.set(id - 1, pos);
    }

    public int XgTbq()
    {
        return m_nNumber;
    }

    public COSOutputStream XgUbq()
    {
        return m_output;
    }
    public void setNumber(int newNumber)
    {
        m_nNumber = newNumber;
    }

    /// <summary>
    /// Objects queued by the visitors while a body is being written are added to the same queue, so
    /// the loop keeps running until no work is left.
    /// </summary>
    public void XeUbq()
    {
        while (m_objectsToWrite.size() > 0)
        {
            COSBase @object = m_objectsToWrite.RemoveHead();
            m_queuedObjects.remove(@object);
            doWriteObject(@object);
        }
    }

    /// <summary>
    /// Queues the object unless it has already been written or queued, or the value it wraps has
    /// already been added.
    /// </summary>
    public void addObjectToWrite(COSBase _object)
    {
        COSBase @object = _object;
        if (@object is COSObject)
        {
            @object = ((COSObject)@object).XlSbq();
        }
        if (!m_writtenObjects.containsKey(_object) && !m_queuedObjects.containsKey(_object) && !m_actualsAdded.containsKey(@object))
        {
            if (@object != null)
            {
                m_objectKeys.get(@object);
            }
            // The original argument is queued, not the unwrapped value, so doWriteObject later
            // calls the wrapper's accept, which handles a null target.
            m_objectsToWrite.add(_object);
            m_queuedObjects.put(_object, null);
            if (@object != null)
            {
                m_actualsAdded.put(@object, null);
            }
        }
    }
    /// <summary>
    /// The object is marked as written before its body is visited, so a reference back to itself
    /// met during the visit does not queue it again. m_currentKey is set before accept so that
    /// encryption uses this object's number. Returns that object number.
    /// </summary>
    public int doWriteObject(COSBase obj)
    {
        m_writtenObjects.put(obj, null);
        m_currentKey = getObjectKey(obj);
        // The offset is taken before the header is written, so the xref entry points at the start
        // of the object's number.
        addXRefEntry(m_currentKey.XgTbq(), XgUbq().XWTbq());
        XgUbq().write(JavaStringMethods.getBytes(m_currentKey.XgTbq().ToString()));
        XgUbq().write(COSWriter.xPUcQ);
        XgUbq().write(JavaStringMethods.getBytes(m_currentKey.XfTbq().ToString()));
        XgUbq().write(COSWriter.xPUcQ);
        XgUbq().write(COSWriter.xIRcQ);
        XgUbq().X1Tbq();
        obj.accept(this);
        XgUbq().X1Tbq();
        XgUbq().write(COSWriter.xvUcQ);
        XgUbq().X1Tbq();
        return m_currentKey.XgTbq();
    }

    /// <summary>
    /// Looks up a key for the wrapped value first and then for obj itself. If neither has one, it
    /// takes the next number with generation 0 and stores the key under both. For example, after
    /// keys 1 and 2 have been issued, a new object gets 3 0.
    /// </summary>
    public COSObjectKey getObjectKey(COSBase obj)
    {
        COSBase @object = obj;
        if (@object is COSObject)
        {
            @object = ((COSObject)obj).XlSbq();
        }
        COSObjectKey key = null;
        if (@object != null)
        {
            key = m_objectKeys.get(@object);
        }
        if (key == null)
        {
            key = m_objectKeys.get(obj);
        }
        if (key == null)
        {
            setNumber(XgTbq() + 1);
            key = new COSObjectKey(XgTbq(), 0);
            m_objectKeys.put(obj, key);
            if (@object != null)
            {
                m_objectKeys.put(@object, key);
            }
        }
        return key;
    }

    /// <summary>
    /// Items are separated by a space, except that after every tenth item X1Tbq is called instead,
    /// and nothing follows the last item. For example, with 25 items X1Tbq runs after items 10 and
    /// 20.
    /// </summary>
    public void visitFromArray(COSValueArray obj)
    {
        const int MAX_VALUES_PER_LINE = 10;
        int executed = 0;
        XgUbq().write(COSWriter.xXUcQ);
        for (int i = 0, count = obj.size(); i < count; i++)
        {
            COSBase itemValue = obj.get(i);
            // A dictionary flagged direct is written inline; otherwise it is queued and only its
            // reference appears in the array.
            if (itemValue is zBsZ)
            {
                if (itemValue.XmSbq())
                    visitFromDictionary((zBsZ)itemValue);
                else
                {
                    addObjectToWrite(itemValue);
                    writeReference(itemValue);
                }
            }
            else if (itemValue is COSObject)
            {
                COSBase cosObject = ((COSObject)itemValue).XlSbq();
                // A reference to a dictionary, or to nothing, stays a reference; any other wrapped
                // value, such as a number, is written inline.
                if (cosObject is zBsZ || cosObject == null)
                {
                    addObjectToWrite(itemValue);
                    writeReference(itemValue);
                }
                else
                    cosObject.accept(this);
            }
            else if (itemValue == null)
            {
                // A null slot in the array is written as the keyword null.
                COSNull.xbvQ.accept(this);
            }
            else
                itemValue.accept(this);
            executed++;
            // 一定数ごとに改行する
            if (i + 1 < count)
            {
                if (executed % MAX_VALUES_PER_LINE == 0)
                    XgUbq().X1Tbq();
                else
                    XgUbq().write(COSWriter.xPUcQ);
            }
        }
        XgUbq().write(COSWriter.xYUcQ);
        XgUbq().X1Tbq();
    }

    public void visitFromBoolean(COSBoolean obj)
    {
        obj.writePDF(XgUbq());
    }
    /// <summary>
    /// Keys come in the order XWSbq returns them. An entry whose getItem result is null is skipped
    /// entirely, key included, so no key is left without a value.
    /// </summary>
    public void visitFromDictionary(zBsZ obj)
    {
        XgUbq().write(COSWriter.xNUcQ);
        XgUbq().X1Tbq();
        OZList<COSName> keys = obj.XWSbq();

        for (int i = 0; i < keys.GetCount(); i++)
        {
            COSName key = keys.GetAt(i);
            COSBase value = obj.getItem(key);
            if (value != null)
            {
                key.accept(this);
                XgUbq().write(COSWriter.xPUcQ);
                if (value is zBsZ)
                {
                    zBsZ dic = (zBsZ)value;

                    // do sync cause object is direct
                    COSBase type = dic.getItem(COSName.xfUcQ);
                    // Setting the direct flag changes the shared values themselves, so if they are
                    // dictionaries they are written inline from now on wherever they appear.
                    if (type != null)
                    {
                        type.setDirect(true);
                    }
                    type = dic.getItem(COSName.xJScQ);
                    if (type != null)
                    {
                        type.setDirect(true);
                    }
                    if (dic.XmSbq())
                    {
                        visitFromDictionary(dic);
                    }
                    else
                    {
                        addObjectToWrite(dic);
                        writeReference(dic);
                    }
                }
                else if (value is COSObject)
                {
                    COSBase cosObject = ((COSObject)value).XlSbq();
                    // A reference whose target is null is still queued; doWriteObject then writes
                    // its body as null.
                    if (cosObject is zBsZ || cosObject == null)
                    {
                        addObjectToWrite(value);
                        writeReference(value);
                    }
                    else
                        cosObject.accept(this);
                }
                else
                    value.accept(this);
                XgUbq().X1Tbq();
            }
        }
        XgUbq().write(COSWriter.xOUcQ);
        XgUbq().X1Tbq();
    }

    public void visitFromDocument(COSDocument doc)
    {
    }

    public void visitFromFloat(COSFloat obj)
    {
        obj.writePDF(XgUbq());
    }

    public void visitFromInt(COSInteger obj)
    {
        obj.writePDF(XgUbq());
    }

    public void visitFromName(COSName obj)
    {
        obj.writePDF(XgUbq());
    }

    public void visitFromNull(COSNull obj)
    {
        obj.writePDF(XgUbq());
    }

    /// <summary>
    /// Writes the object number, the generation and R, using the same key that doWriteObject will
    /// use; if the object has no key yet, one is allocated here.
    /// </summary>
    public void writeReference(COSBase obj)
    {
        COSObjectKey key = getObjectKey(obj);
        XgUbq().write(JavaStringMethods.getBytes(key.XgTbq().ToString()));
        XgUbq().write(COSWriter.xPUcQ);
        XgUbq().write(JavaStringMethods.getBytes(key.XfTbq().ToString()));
        XgUbq().write(COSWriter.xPUcQ);

        XgUbq().write(COSWriter.xSUcQ);
    }
    /// <summary>
    /// The stream's dictionary entries are written first, each through its own visit method,
    /// followed by the stream keyword and the X5Tbq bytes. The bytes are encrypted under the
    /// current object's number when a key is set.
    /// </summary>
    public void visitFromStream(COSStream obj)
    {
        visitFromDictionary(obj);
        XgUbq().write(COSWriter.xZUcQ);
        XgUbq().XZTbq();
        byte[] bytes = obj.X5Tbq();
        if (m_bEncrypt)
        {
            bytes = PdfEncryptor.EncodeBytes(true, m_passwordKey, m_currentKey.XgTbq(), bytes);
        }
        XgUbq().write(bytes);
        XgUbq().XZTbq();
        XgUbq().write(COSWriter.xuUcQ);
        XgUbq().X1Tbq();
    }

    public void visitFromString(COSString obj)
    {
        // The key number is the object being written, not the string, because strings have no key
        // of their own.
        if (m_bEncrypt)
        {
            writeString(PdfEncryptor.EncodeBytes(true, m_passwordKey, m_currentKey.XgTbq(), obj.getBytes()), XgUbq());
        }
        else
        {
            writeString(obj.getBytes(), XgUbq());
        }
    }

    /// <summary>	 Write PDF bytes for a PDF string. </summary>
    /// <param name="bytes">raw string
    /// </param>
    /// <param name="output">PDF
    /// </param>
    // If the string holds no line breaks, we can just write it out
    // else we need to use a hex writer to write it out.
    // 
    // If there are any left or right parenthesis in the text, we need to escape them here.
    private static void writeString(byte[] bytes, COSOutputStream output)
    {
        // Only a CR (13) or LF (10) byte clears isASCII; bytes above 127 still take the literal
        // path.
        int i;
        bool isASCII = true;
        for (i = 0; i < bytes.Length; i++)
        {
            int val = bytes[i];
            if (val == 13 || val == 10)
            {
                isASCII = false;
                break;
            }
        }
        if( isASCII )
        {
            output.write((int)'(');
            for (i = 0; i < bytes.Length; i++)
            {
                int val = bytes[i];
                switch (val)
                {
                    // A parenthesis or backslash gets a backslash in front, so the bytes a(b are
                    // written as (a\(b).
                    case (int)'(':
                    case (int)')':
                    case (int)'\\':
                        {
                            output.write((int)'\\');
                            output.write(val);
                            break;
                        }
                    default:
                        {
                            output.write(val);
                            break;
                        }
                }
            }
            output.write((int)')');
        }
        else
        {
            // The hex form needs no escaping, because zyuZ.writeHexBytes writes the bytes as hex
            // digits between angle brackets.
            output.write((int)'<');
            try
            {
                zyuZ.writeHexBytes(bytes, output);
            }
            catch (java.io.IOException)
            {

            }
            output.write((int)'>');
        }
    }

}
