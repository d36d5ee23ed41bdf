/// <summary>
/// A point in whole units (pixels, or a row and column pair): xT3Q across, xU3Q down.
/// </summary>
internal class zGnZ
{
    public int xT3Q;
    public int xU3Q;

    public zGnZ()
    {
    }

    public zGnZ(int x, int y)
    {
        xT3Q = x;
        xU3Q = y;
    }

    public zGnZ(zGnZ p)
    {
        xT3Q = p.xT3Q;
        xU3Q = p.xU3Q;
    }

    /// <summary>
    /// A screen point, its coordinates cut to whole pixels.
    /// </summary>
    public zGnZ(System.Windows.Point p)
    {
        xT3Q = (int)p.X;
        xU3Q = (int)p.Y;
    }
}
