/// <summary>
/// An ellipse a chart piece is picked by: its center (xT3Q, xU3Q) and its radii (xtrbQ, xurbQ).
/// </summary>
internal class EllipseRegion
{
    public double xT3Q;
    public double xU3Q;
    public double xtrbQ;
    public double xurbQ;

    public EllipseRegion(double cx, double cy, double rx, double ry)
    {
        xT3Q = cx;
        xU3Q = cy;
        xtrbQ = rx;
        xurbQ = ry;
    }

    /// <summary>
    /// The ellipse inscribed in the rectangle.
    /// </summary>
    public EllipseRegion(zbjZ r) : this((r.xCibQ + r.xDibQ) / 2, (r.xEibQ + r.xFibQ) / 2, r.XaEq() / 2, r.XWDq() / 2)
    {
    }

    /// <summary>
    /// Whether the point lies inside the ellipse or on its edge; an ellipse with a zero radius
    /// holds no point.
    /// </summary>
    public bool contains(double x, double y)
    {
        if (xtrbQ <= 0 || xurbQ <= 0)
        {
            return false;
        }
        double dx = (x - xT3Q) / xtrbQ;
        double dy = (y - xU3Q) / xurbQ;
        return dx * dx + dy * dy <= 1;
    }

    /// <summary>
    /// Whether the rectangle encloses the whole ellipse; touching edges still pass.
    /// </summary>
    public bool checkInRect(zbjZ rect)
    {
        return new zbjZ(xT3Q - xtrbQ, xU3Q - xurbQ, xT3Q + xtrbQ, xU3Q + xurbQ).checkInRect(rect);
    }

    public void Offset(double x, double y)
    {
        xT3Q += x;
        xU3Q += y;
    }
}
