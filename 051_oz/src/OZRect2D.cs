/// <summary>
/// A rectangle: left (xT3Q), top (xU3Q), width (xQrQ) and height (xRrQ), also read as x, y,
/// width and height.
/// </summary>
internal class OZRect2D
{
    public double xT3Q;
    public double xU3Q;
    public double xQrQ;
    public double xRrQ;

    public OZRect2D(double x, double y, double width, double height)
    {
        xT3Q = x;
        xU3Q = y;
        xQrQ = width;
        xRrQ = height;
    }

    public double x { get { return xT3Q; } set { xT3Q = value; } }

    public double y { get { return xU3Q; } set { xU3Q = value; } }

    public double width { get { return xQrQ; } set { xQrQ = value; } }

    public double height { get { return xRrQ; } set { xRrQ = value; } }
}
