/// <summary>
/// The thickness of each side of a border.
/// </summary>
internal class OZBorder
{
    public OZBorderThick borderLeft;
    public OZBorderThick borderTop;
    public OZBorderThick borderRight;
    public OZBorderThick borderBottom;

    public OZBorder()
    {
    }

    public OZBorder(OZBorderThick left, OZBorderThick top, OZBorderThick right, OZBorderThick bottom)
    {
        borderLeft = left;
        borderTop = top;
        borderRight = right;
        borderBottom = bottom;
    }
}
