/// <summary>
/// Packs line settings into one int that writeToStream emits. Each setter clears its bit field with
/// a mask and then ORs in the new value. The fields are type in bits 0–5, cap in 6–9, head type in
/// 10–15, tail type in 16–21, head size in 22–25 and tail size in 26–29. The head and tail filled
/// flags sit in bits 30 and 31.
/// </summary>
internal class LineAttribute : StreamWritable
{
    private int m_nAttribute;

    private bool isHeadTailFilledType(int type)
    {
        return type == 7 || type == 8 || type == 9;
    }

    public LineAttribute()
    {
        this.m_nAttribute = 0;
    }

    public override void writeToStream(OZStreamBase stream)
    {
        stream.WriteInt32_L(m_nAttribute);
    }

    public void setLineType(int type)
    {
        this.m_nAttribute &= -64;
        this.m_nAttribute |= 63 & type;
    }

    public void setLineCapType(int type)
    {
        this.m_nAttribute &= -961;
        this.m_nAttribute |= (15 & type) << 6;
    }

    public void setLineHeadType(int type)
    {
        this.m_nAttribute &= -64513;
        // Types 7 and above are stored 3 lower, and types 7–9 also set the filled flag. For
        // example, type 8 stores 5 in bits 10–15 and sets bit 30.
        this.m_nAttribute |= ((63 & type) < 7 ? type : type - 3) << 10;
        this.m_nAttribute &= -1073741825;
        int num = this.isHeadTailFilledType(type) ? 1 : 0;
        this.m_nAttribute |= (1 & num) << 30;
    }

    public void setLineTailType(int type)
    {
        this.m_nAttribute &= -4128769;
        this.m_nAttribute |= ((63 & type) < 7 ? type : type - 3) << 16;
        this.m_nAttribute &= int.MaxValue;
        int num = this.isHeadTailFilledType(type) ? 1 : 0;
        this.m_nAttribute |= (1 & num) << 31;
    }

    public void setLineHeadSize(int size)
    {
        this.m_nAttribute &= -62914561;
        this.m_nAttribute |= (15 & size) << 22;
    }

    public void setLineTailSize(int size)
    {
        this.m_nAttribute &= -1006632961;
        this.m_nAttribute |= (15 & size) << 26;
    }
}
