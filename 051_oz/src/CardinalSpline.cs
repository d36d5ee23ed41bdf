using System;

/// <summary>
/// A smooth curve through a row of points (a chart's smoothed line, curve type 2): a cardinal
/// spline, each segment a cubic Bezier whose control points follow the neighbouring points, scaled
/// by the tension (0.5 unless given). The curve is sampled into points to draw or to outline.
/// </summary>
internal class CardinalSpline
{
    /// <summary>Points sampled on each segment.</summary>
    protected const int Steps = 16;

    protected readonly zajZ[] points;
    protected readonly int count;
    protected readonly double tension;

    public CardinalSpline(OZList<zajZ> p, int count)
        : this(p, count, 0.5)
    {
    }

    public CardinalSpline(OZList<zajZ> p, int count, double tension)
    {
        this.count = Math.Min(count, p.GetCount());
        points = new zajZ[this.count];
        for (int i = 0; i < this.count; i++)
        {
            points[i] = p.GetAt(i);
        }
        this.tension = tension;
    }

    /// <summary>
    /// The two inner control points of the segment from point i to point i + 1; closed curves take
    /// the neighbours around the ends.
    /// </summary>
    protected virtual void controlPoints(int i, bool closed, out zajZ c1, out zajZ c2)
    {
        zajZ p0 = at(i - 1, closed), p1 = at(i, closed), p2 = at(i + 1, closed), p3 = at(i + 2, closed);
        double t = tension / 3.0;
        c1 = new zajZ(p1.x + t * (p2.x - p0.x), p1.y + t * (p2.y - p0.y));
        c2 = new zajZ(p2.x - t * (p3.x - p1.x), p2.y - t * (p3.y - p1.y));
    }

    /// <summary>
    /// Point i, wrapped around on a closed curve and held at the end points on an open one.
    /// </summary>
    protected zajZ at(int i, bool closed)
    {
        if (closed)
        {
            return points[((i % count) + count) % count];
        }
        return points[Math.Max(0, Math.Min(count - 1, i))];
    }

    private void sample(OZList<zajZ> arr, bool closed)
    {
        if (count < 1)
        {
            return;
        }
        arr.Add(new zajZ(points[0]));
        int segments = closed ? count : count - 1;
        for (int i = 0; i < segments; i++)
        {
            zajZ c1, c2;
            controlPoints(i, closed, out c1, out c2);
            zajZ p1 = at(i, closed), p2 = at(i + 1, closed);
            for (int s = 1; s <= Steps; s++)
            {
                double u = (double)s / Steps, v = 1 - u;
                double b0 = v * v * v, b1 = 3 * v * v * u, b2 = 3 * v * u * u, b3 = u * u * u;
                arr.Add(new zajZ(b0 * p1.x + b1 * c1.x + b2 * c2.x + b3 * p2.x,
                    b0 * p1.y + b1 * c1.y + b2 * c2.y + b3 * p2.y));
            }
        }
    }

    /// <summary>
    /// Adds the points of the curve from the first point to the last.
    /// </summary>
    public void addPoint(OZList<zajZ> arr)
    {
        sample(arr, false);
    }

    /// <summary>
    /// Adds the points of the closed curve, which runs on from the last point back to the first.
    /// </summary>
    public void addPoint2(OZList<zajZ> arr)
    {
        sample(arr, true);
    }

    private zajZ[] curve()
    {
        OZList<zajZ> arr = new OZList<zajZ>();
        addPoint(arr);
        return arr.ToArray();
    }

    /// <summary>
    /// Draws the curve as a line of the given colour and thickness.
    /// </summary>
    public void draw(OZCDC pDC, int color, double thick)
    {
        zajZ[] p = curve();
        if (p.Length < 2 || thick <= 0)
        {
            return;
        }
        LinePen oldPen = pDC.SelectPen(pDC.CreateLinePen(thick, color));
        pDC.Polyline(p, p.Length);
        pDC.SelectPen(oldPen);
    }

    /// <summary>
    /// Draws the curve as a dashed line: dashes of length dash with gaps of length gap, the pattern
    /// running on along the curve.
    /// </summary>
    public void drawDash(OZCDC pDC, int color, double thick, double dash, double gap)
    {
        zajZ[] p = curve();
        if (p.Length < 2 || thick <= 0)
        {
            return;
        }
        if (dash <= 0 || gap <= 0)
        {
            draw(pDC, color, thick);
            return;
        }
        LinePen oldPen = pDC.SelectPen(pDC.CreateLinePen(thick, color));
        double run = 0;
        for (int i = 1; i < p.Length; i++)
        {
            run = pDC.drawReturnLine(p[i - 1].x, p[i - 1].y, p[i].x, p[i].y, dash, gap, run);
        }
        pDC.SelectPen(oldPen);
    }
}

/// <summary>
/// A smooth curve through a row of points as chained cubic Bezier segments (the chart's default
/// smoothing): the control points lie on the line through the neighbouring points, a third of the
/// segment's length away, so short segments do not overshoot.
/// </summary>
internal class z3xZ : CardinalSpline
{
    public z3xZ(OZList<zajZ> p, int count)
        : base(p, count)
    {
    }

    protected override void controlPoints(int i, bool closed, out zajZ c1, out zajZ c2)
    {
        zajZ p0 = at(i - 1, closed), p1 = at(i, closed), p2 = at(i + 1, closed), p3 = at(i + 2, closed);
        double len = Math.Sqrt((p2.x - p1.x) * (p2.x - p1.x) + (p2.y - p1.y) * (p2.y - p1.y)) / 3.0;
        c1 = along(p1, p2.x - p0.x, p2.y - p0.y, len);
        c2 = along(p2, p1.x - p3.x, p1.y - p3.y, len);
    }

    private static zajZ along(zajZ from, double dx, double dy, double len)
    {
        double d = Math.Sqrt(dx * dx + dy * dy);
        if (d == 0)
        {
            return new zajZ(from);
        }
        return new zajZ(from.x + dx / d * len, from.y + dy / d * len);
    }
}
