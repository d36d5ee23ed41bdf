/// <summary>
/// A chart grid or base line from the rectangle's left-top corner to its right-bottom corner, in
/// one color and width, dashed by (dash, gap) when both are positive.
/// </summary>
internal class ChartGridLine : ChartShape
{
    private zbjZ line;
    private int color;
    private double dash;
    private double gap;
    private double thick;

    public ChartGridLine(zbjZ r, int c, double d, double g, double t, ChartProperty p) : base(p)
    {
        line = r;
        color = c;
        dash = d;
        gap = g;
        thick = t;
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }
        pDC.drawThinLine(line.xCibQ, line.xEibQ, line.xDibQ, line.xFibQ, thick, dash, gap, color);
    }
}

/// <summary>
/// A set of chart grid lines of one style: each rectangle is one line from its left-top corner to
/// its right-bottom corner, dashed by (dash, gap) when both are positive.
/// </summary>
internal class ChartGridLineSet : ChartShape
{
    private OZList<zbjZ> lines;
    private int color;
    private double dash;
    private double gap;
    private double thick;

    public ChartGridLineSet(OZList<zbjZ> r, int c, double d, double g, double t, ChartProperty p) : base(p)
    {
        lines = r;
        color = c;
        dash = d;
        gap = g;
        thick = t;
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq() || lines == null)
        {
            return;
        }
        for (int i = 0; i < lines.GetCount(); i++)
        {
            zbjZ l = lines.GetAt(i);
            pDC.drawThinLine(l.xCibQ, l.xEibQ, l.xDibQ, l.xFibQ, thick, dash, gap, color);
        }
    }
}

/// <summary>
/// A set of thin solid chart lines in one color (the separators between label levels): each
/// rectangle is one line from its left-top corner to its right-bottom corner.
/// </summary>
internal class ChartThinLineSet : ChartShape
{
    private OZList<zbjZ> lines;
    private int color;

    public ChartThinLineSet(OZList<zbjZ> r, int c, ChartProperty p) : base(p)
    {
        lines = r;
        color = c;
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq() || lines == null)
        {
            return;
        }
        for (int i = 0; i < lines.GetCount(); i++)
        {
            zbjZ l = lines.GetAt(i);
            drawThickLine(pDC, l.xCibQ, l.xEibQ, l.xDibQ, l.xFibQ, color, 1);
        }
    }
}
