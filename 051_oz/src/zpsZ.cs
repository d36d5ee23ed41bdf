using System.IO;
using System.IO.Compression;

/// <summary>
/// The file header stream: the 32-byte signature, the format version, the properties (bit 0: the
/// other streams are compressed) and reserved bytes up to 256.
/// </summary>
internal class zpsZ : StreamWritable
{
    private bool compression;

    public void setCompression(bool value)
    {
        compression = value;
    }

    public override void writeToStream(OZStreamBase stream)
    {
        byte[] signature = new byte[32];
        byte[] text = System.Text.Encoding.ASCII.GetBytes("HWP Document File");
        System.Array.Copy(text, signature, text.Length);
        stream.Write(signature, 0, signature.Length);
        stream.WriteUInt32_L(HwpRecordUtil.FILE_VERSION);
        stream.WriteUInt32_L(compression ? 1 : 0);
        byte[] reserved = new byte[216];
        stream.Write(reserved, 0, reserved.Length);
    }
}

/// <summary>
/// The document information stream: the document properties, the id mappings (how many binary
/// items, faces per language, border fills, character shapes, tab definitions, numberings, bullets,
/// paragraph shapes and styles there are), then those records. Each add method returns the id the
/// body uses for the record: faces, character shapes and paragraph shapes count from 0, border fills
/// and binary items from 1.
/// </summary>
internal class HwpDocInfo : StreamWritable
{
    private int sectionCount;
    private IdMappings idMappings;
    private OZList<HwpBinData> binDataList = new OZList<HwpBinData>();
    private OZList<FaceName> faceNames = new OZList<FaceName>();
    private OZList<HwpBorderFill> borderFills = new OZList<HwpBorderFill>();
    private OZList<HwpCharShape> charShapes = new OZList<HwpCharShape>();
    private OZList<HwpParagraphShape> paraShapes = new OZList<HwpParagraphShape>();

    public HwpDocInfo()
    {
        idMappings = new IdMappings(this);
    }

    /// <summary>
    /// Writes a string as its length in 16-bit units followed by the UTF-16 units.
    /// </summary>
    internal static void writeString(OZStreamBase stream, string value)
    {
        stream.WriteUInt16(value.Length);
        for (int i = 0; i < value.Length; i++)
        {
            stream.WriteUInt16(value[i]);
        }
    }

    public void setSectionCount(int value)
    {
        sectionCount = value;
    }

    public int addFaceName(FaceName face)
    {
        face.setParent(idMappings);
        faceNames.Add(face);
        return faceNames.GetCount() - 1;
    }

    public int addCharShape(HwpCharShape shape)
    {
        shape.setParent(idMappings);
        charShapes.Add(shape);
        return charShapes.GetCount() - 1;
    }

    public int addParaShape(HwpParagraphShape shape)
    {
        shape.setParent(idMappings);
        paraShapes.Add(shape);
        return paraShapes.GetCount() - 1;
    }

    public int addBorderFill(HwpBorderFill borderFill)
    {
        borderFill.setParent(idMappings);
        borderFills.Add(borderFill);
        return borderFills.GetCount();
    }

    public int addPicture(HwpBinData binData)
    {
        binData.setParent(idMappings);
        binDataList.Add(binData);
        return binData.XyPbq();
    }

    public OZList<HwpBinData> XbSbq()
    {
        return binDataList;
    }

    public override void writeToStream(OZStreamBase stream)
    {
        new DocumentProperties(sectionCount).writeToStream(stream);
        idMappings.writeToStream(stream);
        for (int i = 0; i < binDataList.GetCount(); i++)
        {
            binDataList.GetAt(i).writeToStream(stream);
        }
        // The same faces stand for each of the seven languages.
        for (int lang = 0; lang < 7; lang++)
        {
            for (int i = 0; i < faceNames.GetCount(); i++)
            {
                faceNames.GetAt(i).writeToStream(stream);
            }
        }
        for (int i = 0; i < borderFills.GetCount(); i++)
        {
            borderFills.GetAt(i).writeToStream(stream);
        }
        for (int i = 0; i < charShapes.GetCount(); i++)
        {
            charShapes.GetAt(i).writeToStream(stream);
        }
        new TabDef(idMappings).writeToStream(stream);
        for (int i = 0; i < paraShapes.GetCount(); i++)
        {
            paraShapes.GetAt(i).writeToStream(stream);
        }
        new Style(idMappings).writeToStream(stream);
    }

    /// <summary>
    /// The section count, the start numbers of pages, footnotes, endnotes, pictures, tables and
    /// equations (all 1) and the caret position (list, paragraph and character 0).
    /// </summary>
    private class DocumentProperties : HwpRecord
    {
        private int sectionCount;

        public DocumentProperties(int sectionCount) : base(null)
        {
            setTag(HwpRecordUtil.TAG_DOCUMENT_PROPERTIES);
            this.sectionCount = sectionCount;
        }

        protected override void flush()
        {
            xJLcQ.WriteUInt16(sectionCount);
            for (int i = 0; i < 6; i++)
            {
                xJLcQ.WriteUInt16(1);
            }
            xJLcQ.WriteUInt32_L(0);
            xJLcQ.WriteUInt32_L(0);
            xJLcQ.WriteUInt32_L(0);
        }
    }

    private class IdMappings : HwpRecord
    {
        private HwpDocInfo info;

        public IdMappings(HwpDocInfo info) : base(null)
        {
            setTag(HwpRecordUtil.TAG_ID_MAPPINGS);
            this.info = info;
        }

        protected override void flush()
        {
            xJLcQ.WriteInt32_L(info.binDataList.GetCount());
            for (int lang = 0; lang < 7; lang++)
            {
                xJLcQ.WriteInt32_L(info.faceNames.GetCount());
            }
            xJLcQ.WriteInt32_L(info.borderFills.GetCount());
            xJLcQ.WriteInt32_L(info.charShapes.GetCount());
            xJLcQ.WriteInt32_L(1);
            xJLcQ.WriteInt32_L(0);
            xJLcQ.WriteInt32_L(0);
            xJLcQ.WriteInt32_L(info.paraShapes.GetCount());
            xJLcQ.WriteInt32_L(1);
        }
    }

    /// <summary>
    /// The one tab definition: no properties and no tab stops.
    /// </summary>
    private class TabDef : HwpRecord
    {
        public TabDef(HwpRecord parent) : base(parent)
        {
            setTag(HwpRecordUtil.TAG_TAB_DEF);
        }

        protected override void flush()
        {
            xJLcQ.WriteUInt32_L(0);
            xJLcQ.WriteInt32_L(0);
        }
    }

    /// <summary>
    /// The one paragraph style, "Normal" (Korean name first), on paragraph shape 0 and character
    /// shape 0.
    /// </summary>
    private class Style : HwpRecord
    {
        public Style(HwpRecord parent) : base(parent)
        {
            setTag(HwpRecordUtil.TAG_STYLE);
        }

        protected override void flush()
        {
            writeString(xJLcQ, "바탕글");
            writeString(xJLcQ, "Normal");
            xJLcQ.WriteByte(0);
            xJLcQ.WriteByte(0);
            xJLcQ.WriteInt16_L(1042);
            xJLcQ.WriteUInt16(0);
            xJLcQ.WriteUInt16(0);
        }
    }
}

/// <summary>
/// A stream that collects what is written and gives it back deflated (raw deflate, no header), the
/// compression of the document's streams.
/// </summary>
internal class zvrZ : OZMemoryStream
{
    public OZMemoryStream XaLbq()
    {
        byte[] plain = getBytes();
        MemoryStream packed = new MemoryStream();
        using (DeflateStream deflate = new DeflateStream(packed, CompressionLevel.Optimal, true))
        {
            deflate.Write(plain, 0, plain.Length);
        }
        return new OZMemoryStream(packed.ToArray());
    }
}
