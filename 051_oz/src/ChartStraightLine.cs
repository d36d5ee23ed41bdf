/// <summary>
/// A straight chart line (ticks, leader lines) from the rectangle's left-top corner to its
/// right-bottom corner, in one color; the width is 1 unless given.
/// </summary>
internal class ChartStraightLine : ChartShape
{
    private zbjZ line;
    private int color;
    private double thick;

    public ChartStraightLine(zbjZ r, int c, ChartProperty p) : this(r, c, p, 1)
    {
    }

    public ChartStraightLine(zbjZ r, int c, ChartProperty p, double t) : base(p)
    {
        line = r;
        color = c;
        thick = t;
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }
        drawThickLine(pDC, line.xCibQ, line.xEibQ, line.xDibQ, line.xFibQ, color, thick);
    }

    public void Offset(double x, double y)
    {
        line.OffsetRect(x, y);
    }
}
