/// <summary>
/// The dash pattern of each side of a border.
/// </summary>
internal class OZBorderColor
{
    public zZiZ borderLeft;
    public zZiZ borderTop;
    public zZiZ borderRight;
    public zZiZ borderBottom;

    public OZBorderColor()
    {
    }

    public OZBorderColor(zZiZ left, zZiZ top, zZiZ right, zZiZ bottom)
    {
        borderLeft = left;
        borderTop = top;
        borderRight = right;
        borderBottom = bottom;
    }
}
