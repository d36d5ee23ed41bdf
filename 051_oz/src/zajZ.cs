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
}
