/// <summary>
/// The thickness of each side of a border.
/// </summary>
internal class OZBorder
{
    public z4iZ borderLeft;
    public z4iZ borderTop;
    public z4iZ borderRight;
    public z4iZ borderBottom;

    public OZBorder()
    {
    }

    public OZBorder(z4iZ left, z4iZ top, z4iZ right, z4iZ bottom)
    {
        borderLeft = left;
        borderTop = top;
        borderRight = right;
        borderBottom = bottom;
    }
}
