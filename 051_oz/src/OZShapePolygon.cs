using oz.@internal;

/// <summary>
/// A polygon of report points (zajZ). The tests on it (point inside, inside or crossing a
/// rectangle, bounds) are those of oz.internal.OZPolygon, run on a copy of the points.
/// </summary>
internal class OZShapePolygon
{
    private zajZ[] points;
    private int pointCount;

    /// <summary>The array is kept without copying; only the first count points are read.</summary>
    public OZShapePolygon(zajZ[] p, int count)
    {
        points = p;
        pointCount = count;
    }

    public OZShapePolygon(OZList<zajZ> p, int count)
        : this(p.toArray(), count)
    {
    }

    /// <summary>The points.</summary>
    public zajZ[] XkJq()
    {
        return points;
    }

    public int getSize()
    {
        return pointCount;
    }

    private static OZPoint[] ToOZ(zajZ[] p, int count)
    {
        OZPoint[] r = new OZPoint[count];
        for (int i = 0; i < count; i++)
        {
            r[i] = new OZPoint(p[i].xT3Q, p[i].xU3Q);
        }
        return r;
    }

    private OZPolygon AsOZ()
    {
        return new OZPolygon(ToOZ(points, pointCount), pointCount);
    }

    public bool contains(double x, double y)
    {
        return contains_util(x, y, points, pointCount);
    }

    public bool contains2(double x, double y)
    {
        return AsOZ().contains2(x, y);
    }

    public bool checkInRect(OZRect rect)
    {
        return checkInRect_util(rect, points, pointCount);
    }

    public bool IntersectRect(OZRect rect)
    {
        return AsOZ().IntersectRect(rect);
    }

    public static bool contains_util(double x, double y, zajZ[] p, int count)
    {
        return OZPolygon.contains_util(x, y, ToOZ(p, count), count);
    }

    public static bool checkInRect_util(OZRect rect, zajZ[] p, int count)
    {
        return OZPolygon.checkInRect_util(rect, ToOZ(p, count), count);
    }

    /// <summary>The bounds.</summary>
    public OZRect XjJq()
    {
        return AsOZ().getBounds();
    }

    /// <summary>Moves the points in place.</summary>
    public void Offset(double x, double y)
    {
        for (int i = 0; i < pointCount; i++)
        {
            points[i].xT3Q += x;
            points[i].xU3Q += y;
        }
    }

    /// <summary>A copy with its own points.</summary>
    public OZShapePolygon X1dq()
    {
        zajZ[] p = new zajZ[pointCount];
        for (int i = 0; i < pointCount; i++)
        {
            p[i] = new zajZ(points[i]);
        }
        return new OZShapePolygon(p, pointCount);
    }

    /// <summary>The left-most point (the last of equals).</summary>
    public zajZ XzJq()
    {
        return Extreme(0, false);
    }

    /// <summary>The right-most point.</summary>
    public zajZ XxJq()
    {
        return Extreme(0, true);
    }

    /// <summary>The top-most point.</summary>
    public zajZ XyJq()
    {
        return Extreme(1, false);
    }

    /// <summary>The bottom-most point.</summary>
    public zajZ XwJq()
    {
        return Extreme(1, true);
    }

    private zajZ Extreme(int axis, bool greatest)
    {
        zajZ best = null;
        for (int i = 0; i < pointCount; i++)
        {
            double v = axis == 0 ? points[i].xT3Q : points[i].xU3Q;
            if (best == null || (greatest ? v >= (axis == 0 ? best.xT3Q : best.xU3Q) : v <= (axis == 0 ? best.xT3Q : best.xU3Q)))
            {
                best = points[i];
            }
        }
        return best;
    }
}
