/// <summary>
/// Draws a list marker right-aligned within a fixed slot and adds a period after numeric markers.
/// GetData and GetContents append ". " or " " so that the plain-text form matches what is drawn.
/// </summary>
internal class ListMarkText : DrawingText
{
    private bool numeric;
    protected override void OnPaint(OZCDC dc, double offsetX, double offsetY, double justifySize, double clientHeight, double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
    {
        // The baseline sits one font ascent above the bottom of the client area.
        double baseline = offsetY + clientHeight - Xgkcq().GetAscent(dc);
        string data = base.GetData();
        // The ends of the text are trimmed only when justification is active, following the x7jdQ
        // and x6jdQ flags.
        if (justifySize != 0)
        {
            if (x7jdQ)
                data = zyuZ.TrimLeft(data);
            if (x6jdQ)
                data = zyuZ.TrimRight(data);
        }
        double numberWidth = Xgkcq().GetExtentWidth(dc, spacing, data);
        // The marker text ends at the slot edge. For example, a numeric slot is 24*0.75 = 18, so
        // text 10 wide starts at delta 8. A non-numeric slot is 24 wide.
        double delta = (X5kcq() ? 24 : 32) * 0.75 - numberWidth;
        // base.GetData is used in OnPaint so the ". " suffix added by this class's GetData is not
        // drawn. The period is drawn separately after the number.
        Xgkcq().TextOut(dc, spacing, printAndSymbol, bForceColor, clrForce, offsetX + delta, baseline, x6jdQ ? justifySize : 0, data, -1);
        if (X5kcq())
            Xgkcq().TextOut(dc, spacing, printAndSymbol, bForceColor, clrForce, offsetX + delta + numberWidth, baseline, x6jdQ ? justifySize : 0, ".", -1);
    }

    public ListMarkText(string data, bool isNumeric) : this(data, isNumeric, null) { }

    public ListMarkText(string data, bool isNumeric, DrawingFont font) : base(data, font)
    {
        this.numeric = isNumeric;
    }

    public override DrawingItem Clone()
    {
        // The clone is built with the same text, numeric flag and font, and CopyFrom then brings
        // over the remaining state.
        ListMarkText result = new ListMarkText(GetData(), X5kcq(), Xgkcq());
        result.CopyFrom(this);
        return result;
    }
    public bool X5kcq() { return numeric; }
    public override double GetWidth(OZCDC dc, double spacing, bool bJustifyChek)
    {
        // The width is fixed at 30 whatever the text, so every marker takes the same space in a
        // line.
        return 30;
    }
    public override string GetData()
    {
        if (X5kcq())
        {
            return base.GetData() + ". ";
        }
        return base.GetData() + " ";
    }

    public override void GetContents(System.Text.StringBuilder sb)
    {
        base.GetContents(sb);
        if (X5kcq())
        {
            sb.Append(".");
        }
        sb.Append(" ");
    }

}
