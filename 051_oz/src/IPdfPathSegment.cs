/// <summary>
/// One step of a path the PDF drawing surface collects before it fills or strokes it: each step
/// draws itself on the PDF writer.
/// </summary>
internal interface IPdfPathSegment
{
    void draw(OZPdfWriter p);
}

/// <summary>
/// A path segment that closes the current figure.
/// </summary>
internal class PdfClosePath : IPdfPathSegment
{
    public void draw(OZPdfWriter p)
    {
        p.ClosePath();
    }
}

/// <summary>
/// A path segment that draws a quadratic curve through the control point to the end point.
/// </summary>
internal class PdfQuadTo : IPdfPathSegment
{
    private double x1, y1, x2, y2;

    public PdfQuadTo(double cx, double cy, double x, double y)
    {
        x1 = cx;
        y1 = cy;
        x2 = x;
        y2 = y;
    }

    public void draw(OZPdfWriter p)
    {
        p.QuadTo(x1, y1, x2, y2);
    }
}

/// <summary>
/// A path segment that draws a cubic curve through two control points to the end point.
/// </summary>
internal class zFhZ : IPdfPathSegment
{
    private double x1, y1, x2, y2, x3, y3;

    public zFhZ(double cx1, double cy1, double cx2, double cy2, double x, double y)
    {
        x1 = cx1;
        y1 = cy1;
        x2 = cx2;
        y2 = cy2;
        x3 = x;
        y3 = y;
    }

    public void draw(OZPdfWriter p)
    {
        p.CubicTo(x1, y1, x2, y2, x3, y3);
    }
}

/// <summary>
/// A path segment that draws the arc of the ellipse in the box from the start to the end angle
/// (degrees).
/// </summary>
internal class PdfArcTo : IPdfPathSegment
{
    private double x1, y1, x2, y2, start, end;
    private bool direct;

    public PdfArcTo(double left, double top, double right, double bottom, double startAngle, double endAngle, bool anticlockwise)
    {
        x1 = left;
        y1 = top;
        x2 = right;
        y2 = bottom;
        start = startAngle;
        end = endAngle;
        direct = anticlockwise;
    }

    public void draw(OZPdfWriter p)
    {
        p.ArcTo(x1, y1, x2, y2, start, end, direct);
    }
}

/// <summary>
/// A path segment that adds a rectangle from one corner to the other.
/// </summary>
internal class zJhZ : IPdfPathSegment
{
    private double x1, y1, x2, y2;

    public zJhZ(double left, double top, double right, double bottom)
    {
        x1 = left;
        y1 = top;
        x2 = right;
        y2 = bottom;
    }

    public void draw(OZPdfWriter p)
    {
        p.Rectangle(x1, y1, x2, y2);
    }
}
