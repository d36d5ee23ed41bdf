/// <summary>
/// A point in whole units (pixels, or a row and column pair): xT3Q across, xU3Q down.
/// </summary>
internal class IntPoint
{
    public int xT3Q;
    public int xU3Q;

    public IntPoint()
    {
    }

    public IntPoint(int x, int y)
    {
        xT3Q = x;
        xU3Q = y;
    }

    /// <summary>xT3Q, as the viewer's files name it.</summary>
    public int x
    {
        get { return xT3Q; }
        set { xT3Q = value; }
    }

    /// <summary>xU3Q, as the viewer's files name it.</summary>
    public int y
    {
        get { return xU3Q; }
        set { xU3Q = value; }
    }

    public IntPoint(IntPoint p)
    {
        xT3Q = p.xT3Q;
        xU3Q = p.xU3Q;
    }

    /// <summary>
    /// A screen point, its coordinates cut to whole pixels.
    /// </summary>
    public IntPoint(System.Windows.Point p)
    {
        xT3Q = (int)p.X;
        xU3Q = (int)p.Y;
    }
}
