/// <summary>
/// Makes the smooth curves of a chart's line series from its line segments, and the closed
/// outline of a cylinder's or cone's end from four points.
/// </summary>
internal class ChartCurveFactory
{
    /// <summary>
    /// Each segment's end point (right, bottom) becomes a point of a curve. With split, a segment
    /// that does not start where the previous one ended starts a new curve; runs of fewer than two
    /// points are dropped. bBezier makes z3xZ curves, else cardinal splines (CardinalSpline).
    /// </summary>
    public static OZList<CardinalSpline> newInstance(OZList<zbjZ> rect, bool split, bool bBezier)
    {
        OZList<CardinalSpline> vecPolys = new OZList<CardinalSpline>();
        OZList<zajZ> vecPoints = new OZList<zajZ>();
        if (rect.GetCount() < 1)
        {
            return vecPolys;
        }
        if (split)
        {
            zbjZ rect0 = rect.GetAt(0);
            double prevX = rect0.xDibQ;
            double prevY = rect0.xFibQ;
            vecPoints.Add(new zajZ(prevX, prevY));
            for (int i = 1; i < rect.GetCount(); i++)
            {
                zbjZ rect1 = rect.GetAt(i);
                // A segment that starts where the previous one ended continues the run, and one
                // that also ends there replaces the last point instead of repeating it.
                if (prevX == rect1.xCibQ && prevY == rect1.xEibQ)
                {
                    if (prevX == rect1.xDibQ && prevY == rect1.xFibQ)
                    {
                        vecPoints.SetAt(vecPoints.GetCount() - 1, new zajZ(rect1.xDibQ, rect1.xFibQ));
                    }
                    else
                    {
                        vecPoints.Add(new zajZ(rect1.xDibQ, rect1.xFibQ));
                    }
                }
                else
                {
                    addCurve(vecPolys, vecPoints, bBezier);
                    vecPoints = new OZList<zajZ>();
                    vecPoints.Add(new zajZ(rect1.xDibQ, rect1.xFibQ));
                }
                prevX = rect1.xDibQ;
                prevY = rect1.xFibQ;
            }
            addCurve(vecPolys, vecPoints, bBezier);
        }
        else
        {
            // Without splitting, every end point joins one curve; only repeated points are
            // skipped.
            zajZ prev = new zajZ(rect.GetAt(0).xDibQ, rect.GetAt(0).xFibQ);
            vecPoints.Add(new zajZ(prev));
            for (int i = 1; i < rect.GetCount(); i++)
            {
                if (prev.x != rect.GetAt(i).xDibQ || prev.y != rect.GetAt(i).xFibQ)
                {
                    prev = new zajZ(rect.GetAt(i).xDibQ, rect.GetAt(i).xFibQ);
                    vecPoints.Add(new zajZ(prev));
                }
            }
            addCurve(vecPolys, vecPoints, bBezier);
        }
        return vecPolys;
    }

    private static void addCurve(OZList<CardinalSpline> vecPolys, OZList<zajZ> vecPoints, bool bBezier)
    {
        if (vecPoints.GetCount() > 1)
        {
            vecPolys.Add(bBezier ? new z3xZ(vecPoints, vecPoints.GetCount()) : new CardinalSpline(vecPoints, vecPoints.GetCount()));
        }
    }

    /// <summary>
    /// The closed smooth outline through the control points (a cardinal spline of tension 1), as a
    /// polygon.
    /// </summary>
    public static OZShapePolygon makePolygon(OZList<zajZ> ControlPoints)
    {
        CardinalSpline points = new CardinalSpline(ControlPoints, ControlPoints.GetCount(), 1.0);
        OZList<zajZ> PolygonPoints = new OZList<zajZ>();
        points.addPoint2(PolygonPoints);
        return new OZShapePolygon(PolygonPoints.ToArray(), PolygonPoints.GetCount());
    }
}
