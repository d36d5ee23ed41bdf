/// <summary>
/// Stores a fill description that writeToStream serializes, with bits of the fill type deciding
/// which blocks follow the type. The constructor sets type 0, a white background, a black pattern
/// colour and pattern type -1, so by default only the type itself is written.
/// </summary>
internal class FillInfo
{
    private int m_nFillType;
    private int m_nBackgroundColor;
    private int m_nPatternColor;
    private int m_nPatternType;
    private int m_nImageId;
    private int m_nImageType;

    public FillInfo()
    {
        this.setFillType(0);
        this.setFillBackgroundColor(zyuZ.RGB(255, 255, 255));
        this.setFillPatternColor(zyuZ.RGB(0, 0, 0));
        this.setFillPatternType(-1);
    }

    public void writeToStream(OZStreamBase stream)
    {
        stream.WriteInt32_L(this.m_nFillType);
        // Bit 1 adds the colour block: background, pattern colour and pattern type, in that order.
        if ((this.m_nFillType & 1) != 0)
        {
            stream.WriteInt32_L(this.m_nBackgroundColor);
            stream.WriteInt32_L(this.m_nPatternColor);
            stream.WriteInt32_L(this.m_nPatternType);
        }
        if ((this.m_nFillType & 2) != 0)
        {
            // Bit 2 adds the image block: a type byte, three zero bytes, a 16-bit image id, then
            // fillType & 4. So fill type 6 writes 4 here and fill type 2 writes 0.
            stream.WriteByte(this.m_nImageType);
            stream.WriteByte(0);
            stream.WriteByte(0);
            stream.WriteByte(0);
            stream.WriteUInt16(this.m_nImageId);
            stream.WriteInt32_L(this.m_nFillType & 4);
        }
    }

    public void setFillType(int fillType)
    {
        this.m_nFillType = fillType;
    }

    public void setFillBackgroundColor(int color)
    {
        this.m_nBackgroundColor = color;
    }

    public void setFillPatternColor(int color)
    {
        this.m_nPatternColor = color;
    }

    public void setFillPatternType(int patternType)
    {
        this.m_nPatternType = patternType;
    }

    public void setFillImageID(int imageID)
    {
        this.m_nImageId = imageID;
    }

    public void setFillImageType(int imageType)
    {
        this.m_nImageType = imageType;
    }
}
