/// <summary>
/// One collected paragraph shape of the HWP saver's PARASHAPELIST: its Id, fixed line spacing,
/// alignment code, left and right margins and first-line indent.
/// </summary>
internal class HwpParaShape
{
    public int Id;
    public int LineSpacing;
    public int Align;
    public int LeftMargin;
    public int RightMargin;
    public int Indent;

    public HwpParaShape(int id, int lineSpacing, int align, int leftMargin, int rightMargin, int indent)
    {
        Id = id;
        LineSpacing = lineSpacing;
        Align = align;
        LeftMargin = leftMargin;
        RightMargin = rightMargin;
        Indent = indent;
    }
}
