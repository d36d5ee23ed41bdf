/// <summary>
/// A width and height (xQrQ, xRrQ), also read as width and height.
/// </summary>
internal class Dimension2D
{
    public double xQrQ;
    public double xRrQ;

    public Dimension2D()
    {
    }

    public Dimension2D(double width, double height)
    {
        xQrQ = width;
        xRrQ = height;
    }

    public double width { get { return xQrQ; } set { xQrQ = value; } }

    public double height { get { return xRrQ; } set { xRrQ = value; } }

    public double getWidth()
    {
        return xQrQ;
    }

    public double getHeight()
    {
        return xRrQ;
    }

    public void setSize(double width, double height)
    {
        xQrQ = width;
        xRrQ = height;
    }
}
