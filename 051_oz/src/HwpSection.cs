/// <summary>
/// One section of the document body: its paragraphs in order, written one after the other into the
/// section's stream. The first paragraph carries the section definition.
/// </summary>
internal class HwpSection : StreamWritable
{
    private OZList<SectionParagraph> paragraphs = new OZList<SectionParagraph>();

    /// <summary>
    /// Appends a new paragraph and returns it. Only the newest paragraph is marked as the last one.
    /// </summary>
    public SectionParagraph XWQbq()
    {
        SectionParagraph para = new SectionParagraph();
        HwpListHeader.append(paragraphs, para);
        para.XGvbq().setFirstParagraph(paragraphs.GetCount() == 1);
        return para;
    }

    public int XXQbq()
    {
        return paragraphs.GetCount();
    }

    public SectionParagraph getParagraph(int index)
    {
        return paragraphs.GetAt(index);
    }

    public OZList<SectionParagraph> XYQbq()
    {
        return paragraphs;
    }

    public override void writeToStream(OZStreamBase stream)
    {
        for (int i = 0; i < paragraphs.GetCount(); i++)
        {
            paragraphs.GetAt(i).writeToStream(stream);
        }
    }
}

/// <summary>
/// A paragraph list header (header, footer or page background): the paragraph count and the list
/// properties (text direction in bits 0-2, vertical alignment in bits 5-6), then the text area size
/// and reference bytes. The paragraphs are written after it by the control that holds the list, on
/// the list header's own level.
/// </summary>
internal class HwpListHeader : HwpRecord
{
    private OZList<SectionParagraph> paragraphs = new OZList<SectionParagraph>();
    private int listProperties;

    public HwpListHeader(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_LIST_HEADER);
    }

    internal static void append(OZList<SectionParagraph> list, SectionParagraph para)
    {
        if (list.GetCount() > 0)
        {
            list.GetAt(list.GetCount() - 1).XGvbq().setLastParagraph(false);
        }
        para.setIndex(list.GetCount());
        para.XGvbq().setLastParagraph(true);
        list.Add(para);
    }

    /// <summary>
    /// Appends a new paragraph on the list header's level and returns it.
    /// </summary>
    public SectionParagraph XWQbq()
    {
        SectionParagraph para = new SectionParagraph(XDYq());
        append(paragraphs, para);
        return para;
    }

    public int XXQbq()
    {
        return paragraphs.GetCount();
    }

    public OZList<SectionParagraph> XYQbq()
    {
        return paragraphs;
    }

    public void setTextDirection(int direction)
    {
        listProperties = (listProperties & ~0x7) | (direction & 0x7);
    }

    public void setTextVAlign(int vAlign)
    {
        listProperties = (listProperties & ~(0x3 << 5)) | ((vAlign & 0x3) << 5);
    }

    protected void setListBit(int bit, bool value)
    {
        listProperties = value ? (listProperties | (1 << bit)) : (listProperties & ~(1 << bit));
    }

    protected void writeListHead()
    {
        xJLcQ.WriteInt32_L(paragraphs.GetCount());
        xJLcQ.WriteUInt32_L(listProperties);
    }

    protected override void flush()
    {
        writeListHead();
        xJLcQ.WriteUInt32_L(0);
        xJLcQ.WriteUInt32_L(0);
        xJLcQ.WriteByte(0);
        xJLcQ.WriteByte(0);
    }
}

/// <summary>
/// A table cell: the list header followed by the cell's address, span, size, inner margins and
/// border fill id (HwpCellInfo).
/// </summary>
internal class HwpTableCell : HwpListHeader
{
    private HwpCellInfo cellInfo = new HwpCellInfo();

    public HwpTableCell(HwpRecord parent) : base(parent)
    {
    }

    public HwpCellInfo Xpxbq()
    {
        return cellInfo;
    }

    /// <summary>
    /// Bit 16 of the list properties says the cell uses its own inner margins instead of the
    /// table's.
    /// </summary>
    public void setUseCellInnerMargin(bool value)
    {
        setListBit(16, value);
    }

    protected override void flush()
    {
        writeListHead();
        cellInfo.writeToStream(xJLcQ);
    }
}

/// <summary>
/// The text inside a rectangle: the list header, the four text margins (left, right, top, bottom)
/// and the text width.
/// </summary>
internal class HwpTextBoxHeader : HwpListHeader
{
    private short[] margins = new short[4];
    private int textWidth;

    public HwpTextBoxHeader(HwpRecord parent) : base(parent)
    {
    }

    public void setTextWidth(int value)
    {
        textWidth = value;
    }

    /// <summary>
    /// direction 1 left, 2 right, 3 top, 4 bottom; 0 sets all four.
    /// </summary>
    public void setTextMargin(int direction, short value)
    {
        HwpTableInfo.setSide(margins, direction, value);
    }

    protected override void flush()
    {
        writeListHead();
        for (int i = 0; i < 4; i++)
        {
            xJLcQ.WriteInt16_L(margins[i]);
        }
        xJLcQ.WriteUInt32_L(textWidth);
    }
}
