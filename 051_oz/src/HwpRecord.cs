/// <summary>
/// One record of a word-processor document stream: a tag, a level (one deeper than the parent
/// record's) and the data that flush writes into xJLcQ. writeToStream writes the record header
/// (tag in bits 0-9, level in bits 10-19, size in bits 20-31, or 0xFFF and the size in a second
/// 32-bit word when it does not fit) and then the data.
/// </summary>
internal class HwpRecord : StreamWritable
{
    /// <summary>The record's data, filled anew by flush on every write.</summary>
    protected OZMemoryStream xJLcQ = new OZMemoryStream();
    private int tag;
    private HwpRecord parent;

    public HwpRecord(HwpRecord parent)
    {
        this.parent = parent;
    }

    public void setTag(int value)
    {
        tag = value;
    }

    /// <summary>
    /// Places the record under another one after it was made (the document information's style
    /// records are made on their own and added under the id mappings record).
    /// </summary>
    public void setParent(HwpRecord value)
    {
        parent = value;
    }

    /// <summary>
    /// The parent record, or null for a record at the top level.
    /// </summary>
    public HwpRecord XDYq()
    {
        return parent;
    }

    /// <summary>
    /// The record's level: 0 at the top, one more than the parent's below it.
    /// </summary>
    public int XmRbq()
    {
        return parent == null ? 0 : parent.XmRbq() + 1;
    }

    /// <summary>
    /// Writes the record's data into xJLcQ.
    /// </summary>
    protected virtual void flush()
    {
    }

    public override void writeToStream(OZStreamBase stream)
    {
        xJLcQ = new OZMemoryStream();
        flush();
        int size = xJLcQ.GetLength();
        int header = (tag & 0x3FF) | ((XmRbq() & 0x3FF) << 10);
        if (size < 0xFFF)
        {
            stream.WriteInt32_L(header | (size << 20));
        }
        else
        {
            stream.WriteInt32_L(header | (0xFFF << 20));
            stream.WriteInt32_L(size);
        }
        stream.WriteStream(xJLcQ, 0, size);
    }
}

/// <summary>
/// A control header record: the four-character control id, then the control's own data; the
/// records added with addCtrlData follow the control in the stream.
/// </summary>
internal class CtrlHeader : HwpRecord
{
    private int controlId;
    private OZList<StreamWritable> ctrlData = new OZList<StreamWritable>();

    public CtrlHeader(HwpRecord parent) : base(parent)
    {
        setTag(71);
    }

    public void setControlId(int value)
    {
        controlId = value;
    }

    /// <summary>
    /// The control id, four characters packed big-endian ("tbl " is 0x74626C20).
    /// </summary>
    public int XZPbq()
    {
        return controlId;
    }

    public void addCtrlData(StreamWritable data)
    {
        ctrlData.Add(data);
    }

    /// <summary>
    /// The records written after the control.
    /// </summary>
    public OZList<StreamWritable> X1Pbq()
    {
        return ctrlData;
    }

    protected override void flush()
    {
        xJLcQ.WriteUInt32_L(controlId);
    }
}

/// <summary>
/// A page header or footer control; its data says on which pages it applies (0 both, 1 even, 2
/// odd).
/// </summary>
internal class HeaderFooterCtrl : CtrlHeader
{
    private int applyPageType;

    public HeaderFooterCtrl(HwpRecord parent) : base(parent)
    {
    }

    public void setApplyPageType(int value)
    {
        applyPageType = value;
    }

    protected override void flush()
    {
        base.flush();
        xJLcQ.WriteUInt32_L(applyPageType);
    }
}

/// <summary>
/// An automatic number control (page, footnote, picture, table ... number): the number type in bits
/// 0-3 and its shape in bits 4-11 of the properties, then the number (0, taken from the position)
/// and empty user symbol, prefix and suffix characters.
/// </summary>
internal class AutoNumberCtrl : CtrlHeader
{
    private int autoNoType;
    private int autoNoShapeType;

    public AutoNumberCtrl(HwpRecord parent) : base(parent)
    {
    }

    public void setAutoNoType(int value)
    {
        autoNoType = value;
    }

    public void setAutoNoShapeType(int value)
    {
        autoNoShapeType = value;
    }

    protected override void flush()
    {
        base.flush();
        xJLcQ.WriteUInt32_L((autoNoType & 0xF) | ((autoNoShapeType & 0xFF) << 4));
        xJLcQ.WriteUInt16(0);
        xJLcQ.WriteUInt16(0);
        xJLcQ.WriteUInt16(0);
        xJLcQ.WriteUInt16(0);
    }
}

/// <summary>
/// A field start control (a bookmark, for example): properties, extra properties, an empty command
/// and the field id; the field's parameters follow as control data.
/// </summary>
internal class FieldStartCtrl : CtrlHeader
{
    public FieldStartCtrl(HwpRecord parent) : base(parent)
    {
    }

    protected override void flush()
    {
        base.flush();
        xJLcQ.WriteUInt32_L(0);
        xJLcQ.WriteByte(0);
        xJLcQ.WriteUInt16(0);
        xJLcQ.WriteUInt32_L(0);
    }
}

/// <summary>
/// A drawn object's control (table, picture, line, rectangle, ...) with the properties every such
/// object has: the property bits (bits 3-4 vertical reference, 8-9 horizontal reference, 14 overlap
/// allowed, 20 size protected, 21-23 text flow), the offsets and size, the z order, the outer
/// margins (left, right, top, bottom), the instance id, page-break prevention and a description.
/// Lengths are in HWP units (1/7200 inch).
/// </summary>
internal class GenShapeObjectCtrl : CtrlHeader
{
    private int properties;
    private int vertOffset;
    private int horzOffset;
    private int width;
    private int height;
    private int zOrder;
    private short[] margins = new short[4];
    private int instanceId;
    private int preventPageBreak;
    private string description = "";

    public GenShapeObjectCtrl(HwpRecord parent) : base(parent)
    {
    }

    public void setProperties(int value)
    {
        properties = value;
    }

    private void setBits(int shift, int mask, int value)
    {
        properties = (properties & ~(mask << shift)) | ((value & mask) << shift);
    }

    public void setVertRelTo(int value)
    {
        setBits(3, 0x3, value);
    }

    public void setHorzRelTo(int value)
    {
        setBits(8, 0x3, value);
    }

    public void setAllowOverrapping(bool value)
    {
        setBits(14, 0x1, value ? 1 : 0);
    }

    public void setSizeProtection(bool value)
    {
        setBits(20, 0x1, value ? 1 : 0);
    }

    public void setTextFlow(int value)
    {
        setBits(21, 0x7, value);
    }

    public void setVertOffset(int value)
    {
        vertOffset = value;
    }

    public void setHorzOffset(int value)
    {
        horzOffset = value;
    }

    public void setObjectWidth(int value)
    {
        width = value;
    }

    public void setObjectHeight(int value)
    {
        height = value;
    }

    public void setZOrder(int value)
    {
        zOrder = value;
    }

    /// <summary>
    /// direction 1 left, 2 right, 3 top, 4 bottom; 0 sets all four.
    /// </summary>
    public void setObjectMargin(int direction, short value)
    {
        if (direction == 0)
        {
            for (int i = 0; i < 4; i++)
            {
                margins[i] = value;
            }
        }
        else if (direction >= 1 && direction <= 4)
        {
            margins[direction - 1] = value;
        }
    }

    public void setInstanceId(int value)
    {
        instanceId = value;
    }

    public void setPreventPageBreak(int value)
    {
        preventPageBreak = value;
    }

    public void setObjectDescription(string value)
    {
        description = value ?? "";
    }

    protected override void flush()
    {
        base.flush();
        xJLcQ.WriteUInt32_L(properties);
        xJLcQ.WriteInt32_L(vertOffset);
        xJLcQ.WriteInt32_L(horzOffset);
        xJLcQ.WriteUInt32_L(width);
        xJLcQ.WriteUInt32_L(height);
        xJLcQ.WriteInt32_L(zOrder);
        for (int i = 0; i < 4; i++)
        {
            xJLcQ.WriteInt16_L(margins[i]);
        }
        xJLcQ.WriteUInt32_L(instanceId);
        xJLcQ.WriteInt32_L(preventPageBreak);
        xJLcQ.WriteUInt16(description.Length);
        for (int i = 0; i < description.Length; i++)
        {
            xJLcQ.WriteUInt16(description[i]);
        }
    }
}
