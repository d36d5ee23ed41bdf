/// <summary>
/// Draws one bar as a cylinder from three polygons built once in the constructor: a bottom cap, a
/// top cap and a body joining them. ChartCurveFactory.makePolygon makes each cap from four points
/// near the xFibQ or xEibQ edge. MakeBody then keeps one arc of each cap between the points XyJq
/// and XwJq return, and joins the two arcs into a closed outline. paintShape fills bottom, body and
/// top in that order, so the top cap covers the body. contains accepts a point in any of the three
/// polygons, while checkInRect needs all three to pass. Offset moves the polygons together with the
/// base state.
/// </summary>
internal class CylinderShape : BarDataShape
{
    private const int EllipseDivisor = 10;

    protected OZShapePolygon topEllipse;

    protected OZShapePolygon bottomEllipse;

    protected OZShapePolygon body;

    protected double thickness;

    public CylinderShape(int i, zbjZ r, double thick, int c, ChartProperty p, ChartDataPoint t, int labelPos) : base(i, r, c, p, t,
        labelPos)
    {
        thickness = thick;
        OZList<zajZ> bottomPoints = new OZList<zajZ>();
        // Four points per cap: the midpoint of xCibQ and xDibQ near the edge, one point per side
        // pulled in by XaEq()/10, and that midpoint shifted by thick. Example with xCibQ=0,
        // xDibQ=20, XaEq()=20, thick=10 and xFibQ=100: (10,99), (23,95), (20,91), (7,95).
        bottomPoints.Add(new zajZ((r.xCibQ + r.xDibQ) / 2d, r.xFibQ - thick / 10d));
        bottomPoints.Add(new zajZ(r.xDibQ + thick / 2d - r.XaEq() / 10d, r.xFibQ - thick / 2d));
        bottomPoints.Add(new zajZ((r.xCibQ + r.xDibQ) / 2d + thick, r.xFibQ - thick + thick / 10d));
        bottomPoints.Add(new zajZ(r.xCibQ + thick / 2d + r.XaEq() / 10d, r.xFibQ - thick / 2d));
        bottomEllipse = ChartCurveFactory.makePolygon(bottomPoints);
        bottomPoints = null;
        OZList<zajZ> topPoints = new OZList<zajZ>();
        // The top cap repeats the bottom points, using xEibQ in place of xFibQ.
        topPoints.Add(new zajZ((r.xCibQ + r.xDibQ) / 2d, r.xEibQ - thick / 10d));
        topPoints.Add(new zajZ(r.xDibQ + thick / 2d - r.XaEq() / 10d, r.xEibQ - thick / 2d));
        topPoints.Add(new zajZ((r.xCibQ + r.xDibQ) / 2d + thick, r.xEibQ - thick + thick / 10d));
        topPoints.Add(new zajZ(r.xCibQ + thick / 2d + r.XaEq() / 10d, r.xEibQ - thick / 2d));
        topEllipse = ChartCurveFactory.makePolygon(topPoints);
        topPoints = null;
        // These four points are the ends of the arcs MakeBody keeps from each cap.
        zajZ bottomMin = bottomEllipse.XyJq();
        zajZ bottomMax = bottomEllipse.XwJq();
        zajZ topMin = topEllipse.XyJq();
        zajZ topMax = topEllipse.XwJq();
        body = MakeBody(topEllipse, bottomEllipse, bottomMin, bottomMax, topMin, topMax);
    }

    public static OZShapePolygon MakeBody(OZShapePolygon circle_top, OZShapePolygon circle_bottom, zajZ min_b, zajZ max_b, zajZ min_t, zajZ max_t)
    {
        // min_b must be a vertex of circle_bottom and max_t a vertex of circle_top, with both
        // coordinates exactly equal. Otherwise that cap's arc is left out, and the outline runs
        // straight between its two end points.
        OZList<zajZ> points = new OZList<zajZ>();
        points.Add(min_b);
        double slope;
        int startIndex = -1;
        int index;
        zajZ[] bottomPoints;
        int bottomCount;
        // A chord whose ends share xT3Q has no finite slope, so the arc is skipped and only the
        // end points are used.
        if (max_b.xT3Q != min_b.xT3Q)
        {
            bottomPoints = circle_bottom.XkJq();
            bottomCount = circle_bottom.getSize();
            // Bottom arc: points whose slope from min_b is at least the chord slope are kept.
            // Example with (xT3Q, xU3Q) pairs min_b (0,10) and max_b (20,10): the slope is 0, so
            // (10,14) with 0.4 is kept and (10,6) with −0.4 is dropped.
            slope = (max_b.xU3Q - min_b.xU3Q) / (max_b.xT3Q - min_b.xT3Q);
            index = 0;
            for (; index < bottomCount; index++)
            {
                if (bottomPoints[index].xT3Q == min_b.xT3Q && bottomPoints[index].xU3Q == min_b.xU3Q)
                {
                    startIndex = index;
                    break;
                }
            }

            if (startIndex >= 0)
            {
                index = startIndex;
                // The loop walks from min_b to the end, then wraps to the start, keeping the
                // polygon's order. Points that share min_b's xT3Q are skipped, which avoids
                // dividing by zero.
                for (; index < bottomCount; index++)
                {
                    if (bottomPoints[index].xT3Q != min_b.xT3Q && (bottomPoints[index].xU3Q - min_b.xU3Q) / (bottomPoints[index].xT3Q - min_b.xT3Q) >= slope)
                    {
                        points.Add(bottomPoints[index]);
                    }
                }

                index = 0;
                for (; index < startIndex; index++)
                {
                    if (bottomPoints[index].xT3Q != min_b.xT3Q && (bottomPoints[index].xU3Q - min_b.xU3Q) / (bottomPoints[index].xT3Q - min_b.xT3Q) >= slope)
                    {
                        points.Add(bottomPoints[index]);
                    }
                }
            }
        }

        points.Add(max_b);
        points.Add(max_t);
        zajZ[] topPoints;
        int topCount;
        if (max_t.xT3Q != min_t.xT3Q)
        {
            topPoints = circle_top.XkJq();
            topCount = circle_top.getSize();
            slope = (max_t.xU3Q - min_t.xU3Q) / (max_t.xT3Q - min_t.xT3Q);
            startIndex = -1;
            index = 0;
            for (; index < topCount; index++)
            {
                if (topPoints[index].xT3Q == max_t.xT3Q && topPoints[index].xU3Q == max_t.xU3Q)
                {
                    startIndex = index;
                    break;
                }
            }

            if (startIndex >= 0)
            {
                // The top arc runs backwards from the point before max_t down to index 0, then
                // from the last point down to max_t. It keeps points with slope at most the chord
                // slope, so the outline continues from max_t toward min_t.
                index = startIndex - 1;
                for (; index >= 0; index--)
                {
                    if (topPoints[index].xT3Q != max_t.xT3Q && (topPoints[index].xU3Q - max_t.xU3Q) / (topPoints[index].xT3Q - max_t.xT3Q) <= slope)
                    {
                        points.Add(topPoints[index]);
                    }
                }

                index = topCount - 1;
                for (; index >= startIndex; index--)
                {
                    if (topPoints[index].xT3Q != max_t.xT3Q && (topPoints[index].xU3Q - max_t.xU3Q) / (topPoints[index].xT3Q - max_t.xT3Q) <= slope)
                    {
                        points.Add(topPoints[index]);
                    }
                }
            }
        }

        points.Add(min_t);
        // min_b is added again so the outline closes where it began.
        points.Add(min_b);
        int count = points.GetCount();
        return new OZShapePolygon(points, count);
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }

        if (xZ3Q == -268435456)
        {
            return;
        }

        // Transparent series draw only the outlines of the three polygons.
        if (xlmbQ.isTransparent())
        {
            drawPolygon(pDC, bottomEllipse.XkJq(), bottomEllipse.getSize(), xZ3Q);
            drawPolygon(pDC, body.XkJq(), body.getSize(), xZ3Q);
            drawPolygon(pDC, topEllipse.XkJq(), topEllipse.getSize(), xZ3Q);
            return;
        }

        int alpha = xlmbQ.XHNq();
        // The caps are filled in the brightened colour. Each border, when X3Rq is set, is drawn
        // right after its own fill, so the next fill covers hidden edges.
        pDC.FillPolygon(bottomEllipse.XkJq(), bottomEllipse.getSize(), zyuZ.brighter(xZ3Q), alpha);
        if (xlmbQ.X3Rq())
        {
            drawPolygon2(pDC, bottomEllipse.XkJq(), bottomEllipse.getSize(), zyuZ.darker_brighter(zyuZ.brighter(xZ3Q), xlmbQ.XYOq()));
        }

        pDC.FillPolygon(body.XkJq(), body.getSize(), xZ3Q, alpha);
        if (xlmbQ.X3Rq())
        {
            drawPolygon2(pDC, body.XkJq(), body.getSize(), zyuZ.darker_brighter(xZ3Q, xlmbQ.XYOq()));
        }

        pDC.FillPolygon(topEllipse.XkJq(), topEllipse.getSize(), zyuZ.brighter(xZ3Q), alpha);
        if (xlmbQ.X3Rq())
        {
            drawPolygon2(pDC, topEllipse.XkJq(), topEllipse.getSize(), zyuZ.darker_brighter(zyuZ.brighter(xZ3Q), xlmbQ.XYOq()));
        }
    }

    public override void paintSelected(OZCDC pDC)
    {
        pDC.Polygon(body.XkJq(), body.getSize());
    }

    public override OZChartItem contains(double X, double Y)
    {
        if (!XaGq())
        {
            return null;
        }

        if (xZ3Q == -268435456)
        {
            return null;
        }

        // A hit on any of the three polygons selects the bar.
        if (body.contains(X, Y))
        {
            return this;
        }

        if (bottomEllipse.contains(X, Y))
        {
            return this;
        }

        if (topEllipse.contains(X, Y))
        {
            return this;
        }

        return null;
    }

    public override bool checkInRect(zbjZ rect)
    {
        if (!XaGq())
        {
            return false;
        }

        if (xZ3Q == -268435456)
        {
            return false;
        }

        // Unlike contains, this requires all three polygons to pass.
        if (!body.checkInRect(rect))
        {
            return false;
        }

        if (!bottomEllipse.checkInRect(rect))
        {
            return false;
        }

        if (!topEllipse.checkInRect(rect))
        {
            return false;
        }

        return true;
    }

    public override int getChartType()
    {
        return xambQ;
    }

    public override void Offset(double x, double y)
    {
        // The polygons are built once in the constructor, so they must move with barRect, or hits
        // and selection would lag behind the painted cylinder.
        base.Offset(x, y);
        if (topEllipse != null)
        {
            topEllipse.Offset(x, y);
        }

        if (bottomEllipse != null)
        {
            bottomEllipse.Offset(x, y);
        }

        if (body != null)
        {
            body.Offset(x, y);
        }
    }
}
