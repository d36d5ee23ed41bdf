/// <summary>
/// The dash pattern of each side of a border.
/// </summary>
internal class OZBorderColor
{
    public OZStrokeDash borderLeft;
    public OZStrokeDash borderTop;
    public OZStrokeDash borderRight;
    public OZStrokeDash borderBottom;

    public OZBorderColor()
    {
    }

    public OZBorderColor(OZStrokeDash left, OZStrokeDash top, OZStrokeDash right, OZStrokeDash bottom)
    {
        borderLeft = left;
        borderTop = top;
        borderRight = right;
        borderBottom = bottom;
    }
}
