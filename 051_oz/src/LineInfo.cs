/// <summary>
/// Holds one line's colour, thickness, attribute bits and outline style. writeToStream emits them
/// in that order: colour and thickness as ints, then the LineAttribute's own output, then the
/// outline style as one byte.
/// </summary>
internal class LineInfo : StreamWritable
{
    private int m_nLineColor;
    private short m_sLineThickness;
    private byte m_byOutlineStyle;
    private LineAttribute m_lineAttribute = new LineAttribute();

    public LineInfo()
    {
        this.setLineColor(zyuZ.RGB(0, 0, 0));
        this.setLineThickness((short)33);
        // Replaces the instance made by the field initializer, so cap 1 and type 1 are set on this
        // new object.
        this.m_lineAttribute = new LineAttribute();
        this.m_lineAttribute.setLineCapType(1);
        this.m_lineAttribute.setLineType(1);
        this.setOutlineStyle((byte)1);
    }

    public override void writeToStream(OZStreamBase stream)
    {
        stream.WriteInt32_L(m_nLineColor);
        stream.WriteInt32_L(m_sLineThickness);
        this.m_lineAttribute.writeToStream(stream);
        stream.WriteByte(this.m_byOutlineStyle);
    }

    public void setLineColor(int lineColor)
    {
        this.m_nLineColor = lineColor;
    }

    public void setLineThickness(short lineThickness)
    {
        this.m_sLineThickness = lineThickness;
    }

    public void setOutlineStyle(byte outlineStyle)
    {
        this.m_byOutlineStyle = outlineStyle;
    }

    /// <summary>
    /// This method and XfLbq both return the live object, so setters called on the result change
    /// what writeToStream emits later.
    /// </summary>
    public LineAttribute GetLineAttribute()
    {
        return this.m_lineAttribute;
    }

    public LineAttribute XfLbq()
    {
        return this.m_lineAttribute;
    }
}
