global using zTxZ = zajZ;
/// <summary>
/// A point in report coordinates: xT3Q across, xU3Q down.
/// </summary>
internal class zajZ
{
    public double xT3Q;
    public double xU3Q;

    public zajZ()
    {
    }

    public zajZ(double x, double y)
    {
        xT3Q = x;
        xU3Q = y;
    }

    public zajZ(zajZ p)
    {
        xT3Q = p.xT3Q;
        xU3Q = p.xU3Q;
    }

    /// <summary>xT3Q, as the viewer's files name it.</summary>
    public double x
    {
        get { return xT3Q; }
        set { xT3Q = value; }
    }

    /// <summary>xU3Q, as the viewer's files name it.</summary>
    public double y
    {
        get { return xU3Q; }
        set { xU3Q = value; }
    }
}
