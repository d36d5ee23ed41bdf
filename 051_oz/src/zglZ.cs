/// <summary>
/// A polygon in device units (whole points), as a drawing surface passes it to the pattern drawer.
/// </summary>
internal class zglZ
{
    private readonly zGnZ[] points;
    private readonly int pointCount;

    public zglZ(zGnZ[] p, int count)
    {
        points = p;
        pointCount = count;
    }

    public zGnZ[] getPoints()
    {
        return points;
    }

    public int getSize()
    {
        return pointCount;
    }
}
