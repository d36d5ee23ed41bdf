/// <summary>
/// Holds a paragraph's header fields and writes them in a fixed order: the length word, the control
/// mask, the shape and style ids, a flag byte, the char shape count and eight fixed bytes. ParaText
/// and ParaCharShape keep the length and char shape count current through the setters. The
/// first-paragraph mask bit 0x0004 and flag bits 0x01 and 0x02 are added at flush time, and only
/// when isFirst is set and XmRbq() returns 0.
/// </summary>
internal class ParaHeader : HwpRecord
{
    private int controlMask = 0;
    private short paraShapeId = 0;
    private byte paraStyleId = 0;
    private short charShapeCount = 0;
    private bool isFirst = false;
    private bool isLast = false;
    private bool doStartPage = false;

    /// <summary>
    /// Count of 16-bit text units that ParaText sets through setDataLength; it stays 1 when nothing
    /// has been added.
    /// </summary>
    private int dataLength = 1;

    protected override void flush()
    {
        int nFlag = 0;

        // The top bit marks the last paragraph and sits above the length, so dataLength 12 with
        // isLast writes 0x8000000C.
        if (this.isLast)
            nFlag |= unchecked((int)0x80000000);

        this.xJLcQ.WriteInt32_L(nFlag + this.dataLength);

        if (this.isFirst && this.XmRbq() == 0)
        {
            this.controlMask |= 0x0004;
        }

        this.xJLcQ.WriteInt32_L(this.controlMask);
        this.xJLcQ.WriteUInt16(this.paraShapeId);
        this.xJLcQ.WriteByte(this.paraStyleId);

        byte bitFlag = 0;

        if (this.isFirst && this.XmRbq() == 0)
        {
            bitFlag |= 0x01;
            bitFlag |= 0x02; // do not show the section text and do not reflect the application of page number -> 구역정의 코드구분을 순수 문단으로 인식시키기 위해
        }

        if (this.doStartPage)
            bitFlag |= 0x04; // start page of page

        this.xJLcQ.WriteByte(bitFlag);
        this.xJLcQ.WriteInt16_L(this.charShapeCount);

        byte[] reserved = { 0, 0, 1, 0, 0, 0, 0, 0 };
        this.xJLcQ.Write(reserved, 0, reserved.Length);
    }

    public ParaHeader(HwpRecord parent)
        : base(parent)
    {
        this.setTag(66);
        this.controlMask = 0;
        this.dataLength = 1;
        this.paraShapeId = 0;
        this.paraStyleId = 0;
        this.charShapeCount = 1;
        this.isFirst = false;
        this.isLast = false;
        this.doStartPage = false;
    }

    public void setControlMask(int value)
    {
        // Bits are ORed in and never cleared, so every control added to the paragraph leaves its
        // bit set.
        this.controlMask |= value;
    }

    public void setDataLength(int length)
    {
        dataLength = length;
    }

    public void setParaShapeId(short shapeId)
    {
        this.paraShapeId = shapeId;
    }

    public void setParaStyleId(byte styleId)
    {
        this.paraStyleId = styleId;
    }

    public void setCharShapeCount(short charShapeCount)
    {
        this.charShapeCount = charShapeCount;
    }

    public void setFirstParagraph(bool isFirst)
    {
        this.isFirst = isFirst;
    }

    public void setLastParagraph(bool isLast)
    {
        this.isLast = isLast;
    }

    public void setDoStartPage(bool doStartPage)
    {
        this.doStartPage = doStartPage;
    }
}
