/// <summary>
/// A polygon in device units (whole points), as a drawing surface passes it to the pattern drawer.
/// </summary>
internal class DevicePolygon
{
    private readonly IntPoint[] points;
    private readonly int pointCount;

    public DevicePolygon(IntPoint[] p, int count)
    {
        points = p;
        pointCount = count;
    }

    public IntPoint[] getPoints()
    {
        return points;
    }

    public int getSize()
    {
        return pointCount;
    }
}
