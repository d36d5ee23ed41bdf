using System;
using System.Collections.Generic;

/// <summary>
/// Draws the hatch patterns of a chart's areas: a shape is filled with its background colour when
/// asked, then hatched with lines of the pattern colour, cut to the shape's outline. The pattern
/// codes are 1 left inclined, 2 scissor (both inclines), 3 horizontal, 4 right inclined, 5 plus
/// (horizontal and vertical), 6 vertical; 7 to 12 are the same patterns twice as dense; 0 and 13
/// draw no lines.
/// </summary>
internal static class OZPatternPainter
{
    /// <summary>The distance between the hatch lines, in document units.</summary>
    private const double PatternSize = 6.0;

    /// <summary>
    /// Hatches the rectangle at (x, y) of width w and height h.
    /// </summary>
    public static void drawPattern(OZCDC pDC, int style, double x, double y, double w, double h, bool fillBackground, int bgColor, int alpha, int color)
    {
        zajZ[] p = new zajZ[] {
            new zajZ(x, y), new zajZ(x + w, y), new zajZ(x + w, y + h), new zajZ(x, y + h)
        };
        drawPattern(pDC, style, new OZShapePolygon(p, 4), fillBackground, bgColor, alpha, color);
    }

    /// <summary>
    /// Hatches the polygon p. The drawing surface turns the polygon into device units and comes
    /// back through the device form below.
    /// </summary>
    public static void drawPattern(OZCDC pDC, int style, OZShapePolygon p, bool fillBackground, int bgColor, int alpha, int color)
    {
        if (p == null || p.getSize() < 3)
        {
            return;
        }
        if (fillBackground)
        {
            pDC.FillPolygon(p.XkJq(), p.getSize(), bgColor, alpha);
        }
        if (style < 1 || style > 12)
        {
            return;
        }
        double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
        zajZ[] pts = p.XkJq();
        for (int i = 0; i < p.getSize(); i++)
        {
            minX = Math.Min(minX, pts[i].x);
            minY = Math.Min(minY, pts[i].y);
            maxX = Math.Max(maxX, pts[i].x);
            maxY = Math.Max(maxY, pts[i].y);
        }
        LinePen oldPen = pDC.SelectPen(pDC.CreateThinPen(color));
        pDC.drawPattern(style, minX, minY, maxX, maxY, p, PatternSize);
        pDC.SelectPen(oldPen);
    }

    /// <summary>
    /// Hatches, in device units, the polygon p lying in the box (cx, cy) to (ex, ey) with the
    /// surface's current pen; size is the distance between the lines.
    /// </summary>
    public static void drawPattern(OZCDC pDC, int style, double cx, double cy, double ex, double ey, DevicePolygon p, double size)
    {
        if (p == null || p.getSize() < 3 || style < 1 || style > 12)
        {
            return;
        }
        if (style > 6)
        {
            style -= 6;
            size /= 2;
        }
        if (size < 2)
        {
            size = 2;
        }
        switch (style)
        {
            case 1:
                hatch(pDC, p, cx, cy, ex, ey, 1, 1, size);
                break;
            case 2:
                hatch(pDC, p, cx, cy, ex, ey, 1, 1, size);
                hatch(pDC, p, cx, cy, ex, ey, 1, -1, size);
                break;
            case 3:
                hatch(pDC, p, cx, cy, ex, ey, 1, 0, size);
                break;
            case 4:
                hatch(pDC, p, cx, cy, ex, ey, 1, -1, size);
                break;
            case 5:
                hatch(pDC, p, cx, cy, ex, ey, 1, 0, size);
                hatch(pDC, p, cx, cy, ex, ey, 0, 1, size);
                break;
            case 6:
                hatch(pDC, p, cx, cy, ex, ey, 0, 1, size);
                break;
        }
    }

    /// <summary>
    /// Draws the lines of direction (dx, dy) that lie size apart across the box, each cut to the
    /// parts inside the polygon (even-odd rule).
    /// </summary>
    private static void hatch(OZCDC pDC, DevicePolygon p, double cx, double cy, double ex, double ey, double dx, double dy, double size)
    {
        double len = Math.Sqrt(dx * dx + dy * dy);
        dx /= len;
        dy /= len;
        // (nx, ny) is the normal of the lines; each line is the set n . q = c.
        double nx = -dy, ny = dx;
        double c0 = double.MaxValue, c1 = double.MinValue;
        foreach (double[] corner in new double[][] { new[] { cx, cy }, new[] { ex, cy }, new[] { ex, ey }, new[] { cx, ey } })
        {
            double c = nx * corner[0] + ny * corner[1];
            c0 = Math.Min(c0, c);
            c1 = Math.Max(c1, c);
        }
        double step = size;
        IntPoint[] pts = p.getPoints();
        int n = p.getSize();
        List<double> cuts = new List<double>();
        for (double c = Math.Ceiling(c0 / step) * step; c <= c1; c += step)
        {
            cuts.Clear();
            for (int i = 0; i < n; i++)
            {
                IntPoint a = pts[i], b = pts[(i + 1) % n];
                double ca = nx * a.x + ny * a.y - c, cb = nx * b.x + ny * b.y - c;
                if ((ca < 0) == (cb < 0))
                {
                    continue;
                }
                double t = ca / (ca - cb);
                double qx = a.x + t * (b.x - a.x), qy = a.y + t * (b.y - a.y);
                cuts.Add(dx * qx + dy * qy);
            }
            cuts.Sort();
            for (int k = 0; k + 1 < cuts.Count; k += 2)
            {
                double s0 = cuts[k], s1 = cuts[k + 1];
                pDC.MoveTo_Core((int)Math.Round(nx * c + dx * s0), (int)Math.Round(ny * c + dy * s0));
                pDC.LineTo_Core((int)Math.Round(nx * c + dx * s1), (int)Math.Round(ny * c + dy * s1));
            }
        }
    }
}
