/*
 * Provides a pie-arc shape with painting, hit testing and bounding boxes, two series shapes that
 * differ only in the chart type they report, and a polyline. PieArcShape keeps its start angle in
 * [0, 360) and draws inside the xcqbQ rectangle, treating arcThickness as the fraction of the
 * radius that forms a ring. Its contains and checkInRect rely on the static CheckContains and
 * GetMaxBound. ChartPolyline draws its points with a width taken from the properties, and its
 * Offset_4Pie_Side is called from LeaderLineDataShape.Offset.
 */
using System;

class PieArcShape : LeaderLineDataShape
{
    private int arcStart;
    private int arcSweep;
    private double arcThickness;

    public PieArcShape(int index,ChartDataPoint t, zbjZ r, int sa, int aa,
        double circleThick, int c, ChartProperty p)
        : base(index, r, c, p, t, 0)
    {
        arcStart = sa;
        arcSweep = aa;
        arcThickness = circleThick;

        // The start angle is normalised, so 725 becomes 5 and -90 becomes 270; the sweep is kept
        // as given.
        while (arcStart >= 360)
        {
            arcStart -= 360;
        }
        while (arcStart < 0)
        {
            arcStart += 360;
        }
    }
    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
            return;

        // When the color is -268435456, the arc draws nothing here and is never hit in contains or
        // checkInRect.
        if (xZ3Q == -268435456)
            return;

        // A transparent arc gets only an outline in its own color, with no fill, pattern or extra
        // border.
        if (xlmbQ.isTransparent())
        {
            pDC.drawArc2(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ, arcStart, arcSweep, arcThickness, xZ3Q);
            return;
        }

        int nTransparency = xlmbQ.XHNq();

        // In grayscale the fill is white and 255 is passed in place of the XHNq transparency.
        pDC.fillArc2(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ, arcStart, arcSweep, arcThickness,
            ((pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : xZ3Q),
            (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : nTransparency);

        if (xlmbQ.XMRq() || pDC.isChartAreaFiguresAtGrayScale())
        {
            pDC.drawPatternArc2(xlmbQ.getSeriesArea(xHQ),
                                xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ, arcStart, arcSweep, arcThickness,
                                xlmbQ.X5Nq());
        }

        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
        {
            int color;

            // The border is black in grayscale; otherwise it is the fill color passed through
            // darker_brighter with XYOq.
            if (pDC.isChartAreaFiguresAtGrayScale())
                color = zyuZ.RGB(0, 0, 0);
            else
                color = zyuZ.darker_brighter(xZ3Q, xlmbQ.XYOq());

            pDC.drawArc2(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ, arcStart, arcSweep, arcThickness, color);
        }
    }
    public override bool removal()
    {
        return false;
    }
    public override OZChartItem contains(double X, double Y)
    {
        if (!XaGq())
            return null;

        if (xZ3Q == -268435456)
            return null;

        // A sweep below 1 degree never hits, which matches the same check in CheckContains.
        if (arcSweep < 1)
            return null;

        zajZ rc = xcqbQ.XRDq();
        OZSize size = xcqbQ.Size();

        if (CheckContains(rc, size, arcStart, arcSweep, arcThickness, X, Y, true))
            return this;

        return null;
    }
    public override bool checkInRect(zbjZ r)
    {
        if (!XaGq())
            return false;

        if (xZ3Q == -268435456)
            return false;

        // The arc's bounding box from GetMaxBound is tested instead of the whole xcqbQ rectangle.
        zbjZ max_rect = GetMaxBound(xcqbQ, arcStart, arcSweep, arcThickness);

        bool bIn = max_rect.checkInRect(r);
        max_rect = null;

        return bIn;
    }

    public static bool CheckContains(zajZ center, OZSize size, int startAngle, int arcAngle, double circleThick,
	                        double X, double Y, bool bCheckThick)
    {
        X = X - center.xT3Q;
        Y = Y - center.xU3Q;

        if (bCheckThick)
        {
            // Gives the elliptical radius scaled so the outer edge is 1. For example, with width
            // 100, height 50 and the point (25, 0), r is 0.5, so a thickness of 0.3 (ring 0.7 to
            // 1) rejects it.
            double r = Math.Sqrt(X * X / ((double)size.xGibQ / 2 * size.xGibQ / 2) + Y * Y / ((double)size.xHibQ / 2 * size.xHibQ / 2));

            if (r < 1 && r >= (1 - circleThick))
                ;
            else
                return false;
        }

        // Gives an angle in (0, 360] measured counterclockwise on screen: 90 is above the centre,
        // 180 is to the left and 270 is below. Scaling by width and height makes it the ellipse's
        // parameter angle.
        double theta = Math.Atan2(Y * size.xGibQ, -X * size.xHibQ) * 180 / Math.PI + 180;

		// The start angle is normalised again because this static method can be called with
		// unnormalised angles.
		for (;startAngle >=  360; startAngle -= 360)
        {}
        for (;startAngle <  0; startAngle += 360)
        {}

        if (arcAngle < 1)
            return false;
        
        // If the arc does not cross 0, theta must lie strictly between its ends; start 30 with
        // sweep 60 accepts (30, 90). Otherwise, start 300 with sweep 90 rejects only (30, 300),
        // and a 360 sweep from 0 accepts every angle.
        if ((startAngle)%360 < (startAngle+arcAngle)%360) {
            if ((startAngle)%360 < theta && theta < (startAngle+arcAngle)%360)
                return true;
        }
        else {
            if ( !((startAngle+arcAngle)%360 < theta && theta < (startAngle)%360))
                return true;
        }
        return false;
    }
    public static zbjZ GetMaxBound(zbjZ rect, int startAngle, int arcAngle, double circleThick)
    {
        zajZ center = rect.XRDq();
        OZSize size = rect.Size();
        double DEGTORAD = Math.PI / 180;
        double th1, th2, dbAngle1, dbAngle2;

        dbAngle1 = startAngle * (DEGTORAD);
        dbAngle2 = (startAngle + arcAngle) * (DEGTORAD);

        double x0 = (rect.xCibQ + rect.xDibQ) / 2;
        double y0 = (rect.xEibQ + rect.xFibQ) / 2;
        double width = rect.xDibQ - rect.xCibQ;
        double height = rect.xFibQ - rect.xEibQ;

        // The arc end points on the outer ellipse; y is subtracted so that angles turn
        // counterclockwise on screen.
        double x1 = x0 + width * Math.Cos(dbAngle1) / 2;
        double y1 = y0 - height * Math.Sin(dbAngle1) / 2;
        double x2 = x0 + width * Math.Cos(dbAngle2) / 2;
        double y2 = y0 - height * Math.Sin(dbAngle2) / 2;

        // The same end points on the inner ellipse, scaled by 1 - circleThick.
        double x1_th = x0 + width * (1 - circleThick) * Math.Cos(dbAngle1) / 2;
        double y1_th = y0 - height * (1 - circleThick) * Math.Sin(dbAngle1) / 2;
        double x2_th = x0 + width * (1 - circleThick) * Math.Cos(dbAngle2) / 2;
        double y2_th = y0 - height * (1 - circleThick) * Math.Sin(dbAngle2) / 2;

        // The box starts from the four end points, and the edges are widened below wherever the
        // arc passes an axis.
        zbjZ rMax = new zbjZ(x1, y1, x1, y1);

        rMax.xCibQ = zyuZ.__min(rMax.xCibQ, x2);	// left
        rMax.xCibQ = zyuZ.__min(rMax.xCibQ, x1_th);	// left
        rMax.xCibQ = zyuZ.__min(rMax.xCibQ, x2_th);	// left

        rMax.xDibQ = zyuZ.__max(rMax.xDibQ, x2);	// right
        rMax.xDibQ = zyuZ.__max(rMax.xDibQ, x1_th);	// right
        rMax.xDibQ = zyuZ.__max(rMax.xDibQ, x2_th);	// right

        rMax.xEibQ = zyuZ.__min(rMax.xEibQ, y2);	// top
        rMax.xEibQ = zyuZ.__min(rMax.xEibQ, y1_th);	// top
        rMax.xEibQ = zyuZ.__min(rMax.xEibQ, y2_th);	// top

        rMax.xFibQ = zyuZ.__max(rMax.xFibQ, y2);	// bottom
        rMax.xFibQ = zyuZ.__max(rMax.xFibQ, y1_th);	// bottom
        rMax.xFibQ = zyuZ.__max(rMax.xFibQ, y2_th);	// bottom

        // Where the arc passes 0 degrees the box reaches the right edge, and where it passes 180
        // degrees it reaches the left; a large arc may pass both.
        int loAngle = Math.Min(startAngle, startAngle + arcAngle);
        // For start 30 with sweep -60, loAngle is -30 and 0 degrees lies 30 ≤ 60 past it, so the
        // right edge extends; for start 30 with sweep 60, only the 90 degree test passes.
        int spanAngle = Math.Abs(arcAngle);
        if (((0 - loAngle) % 360 + 360) % 360 <= spanAngle)
        {				//if There are the border points on 0 degree
            rMax.xDibQ = x0 + width / 2;
        }
        if (((180 - loAngle) % 360 + 360) % 360 <= spanAngle)
        {
            rMax.xCibQ = x0 - width / 2;
        }

        // Where the arc passes 90 degrees the box reaches the top, and where it passes 270
        // degrees it reaches the bottom; a large arc may pass both.
        if (((90 - loAngle) % 360 + 360) % 360 <= spanAngle)
        {				//if There are the border points on 90 degree
            rMax.xEibQ = y0 - height / 2;
        }
        if (((270 - loAngle) % 360 + 360) % 360 <= spanAngle)
        {
            rMax.xFibQ = y0 + height / 2;
        }

        return rMax;
    }
    public override int getChartType()
    {
        return xcmbQ;
    }
}
class zTkZ : ChartSeriesShape
{
    /// <summary>
    /// The short constructor passes true for bDeleteChild.
    /// </summary>
    public zTkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : this(i, c, p, pChild, colP, true)
    {
    }
    public zTkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP,
        bool bDeleteChild) : base(i, c, p, pChild, colP, bDeleteChild)
    {
    }
    /// <summary>
    /// This class differs from zSkZ only in returning xYlbQ instead of xXlbQ.
    /// </summary>
    public override int getChartType()
    {
        return xYlbQ;
    }
}
class zSkZ : ChartSeriesShape
{
    public zSkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP)
        : this(i, c, p, pChild, colP, true)
    {
    }
    public zSkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP,
        bool bDeleteChild) : base(i, c, p, pChild, colP, bDeleteChild)
    {
    }
    public override int getChartType()
    {
        return xXlbQ;
    }
}
class ChartPolyline : ChartShape
{
    private zajZ[] points;
    private int pointCount;
    private int lineColor;

    public ChartPolyline(zajZ[] po, int cn, int c, ChartProperty p) : base(p)
    {
        // The caller's array is kept as it is, so Offset_4Pie_Side changes the caller's points as
        // well.
        this.points = po;
        this.pointCount = cn;
        this.lineColor = c;
    }
    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
	        return;

        if (lineColor == -268435456)
            return;

        double width = 1;
        int ngType = xlmbQ.XfOq();

        // The width is 1 unless XfOq returns 3, 4 or 5, in which case X1Nq supplies it.
        if (ngType == 3 || ngType == 4 || ngType == 5) 
            width = xlmbQ.X1Nq();

        drawPolyline(pDC, points, pointCount, lineColor, width);
    }
    public void Offset_4Pie_Side(double x, double y)
    {
        // This applies only to exactly four points: the first two move fully, the third moves only
        // vertically, and the fourth stays fixed; any other count is left unchanged.
        if (pointCount == 4)
        {
            points[0].xT3Q += x;
            points[0].xU3Q += y;
            points[1].xT3Q += x;
            points[1].xU3Q += y;
            points[2].xU3Q += y;
        }
    }
}
