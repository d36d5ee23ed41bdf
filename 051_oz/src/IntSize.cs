/// <summary>
/// A size in whole pixels: xGibQ is the width, xHibQ the height (also read as width and height,
/// or cx and cy).
/// </summary>
internal class IntSize
{
    public int xGibQ;
    public int xHibQ;

    public IntSize()
    {
    }

    public IntSize(int width, int height)
    {
        xGibQ = width;
        xHibQ = height;
    }

    public int width { get { return xGibQ; } set { xGibQ = value; } }

    public int height { get { return xHibQ; } set { xHibQ = value; } }

    public int cx { get { return xGibQ; } set { xGibQ = value; } }

    public int cy { get { return xHibQ; } set { xHibQ = value; } }
}
