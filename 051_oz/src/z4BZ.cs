/// <summary>
/// A rectangle: left (xT3Q), top (xU3Q), width (xQrQ) and height (xRrQ).
/// </summary>
internal class z4BZ
{
    public double xT3Q;
    public double xU3Q;
    public double xQrQ;
    public double xRrQ;

    public z4BZ(double x, double y, double width, double height)
    {
        xT3Q = x;
        xU3Q = y;
        xQrQ = width;
        xRrQ = height;
    }
}
