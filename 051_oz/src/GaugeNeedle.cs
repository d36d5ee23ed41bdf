/// <summary>
/// Draws one gauge needle as a line from the centre of its rectangle to a small ellipse, the tip
/// marker, placed along the needle's angle. The constructor computes the marker once. Painting, hit
/// testing and rectangle checks all use it and do nothing when it is null, so a needle without a
/// marker is neither drawn nor hit. Offset moves the marker together with the base shape.
/// </summary>
internal class GaugeNeedle : LeaderLineDataShape
{
    protected double needleAngle;
    protected EllipseRegion tipMarker;

    public GaugeNeedle(int i, double tic, zbjZ r, int c, ChartProperty p, ChartDataPoint t) : base(i, r, c, p, t, 0)
    {
        // tic is in radians, and the marker lies along (-cos tic, -sin tic) from the centre of the
        // inherited xcqbQ rectangle.
        needleAngle = tic;
        tipMarker = null;
        if (r == null)
        {
            return;
        }
        // XJPq gives the marker's width and height; XjOq is the band thickness as a percentage.
        double markerSize = xlmbQ.XJPq();
        double thickness = xlmbQ.XjOq() / 100d;
        double centerX = (xcqbQ.xCibQ + xcqbQ.xDibQ) / 2d;
        double centerY = (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2d;
        double width = xcqbQ.XaEq();
        double height = xcqbQ.XWDq();
        double dirX = -System.Math.Cos(tic);
        double dirY = -System.Math.Sin(tic);
        int markerMode = xlmbQ.XdOq();
        // Only marker mode 0 creates a marker; any other mode leaves the needle without one.
        if (markerMode != 0)
        {
            return;
        }
        // XcOq places the marker: 1 on the outer edge, 0 at the band middle and 2 at the inner
        // edge; other values leave no marker.
        switch (xlmbQ.XcOq())
        {
            case 1:
                tipMarker = new EllipseRegion(centerX + width / 2d * dirX, centerY + height / 2d * dirY, markerSize, markerSize);
                break;
            case 0:
                tipMarker = new EllipseRegion(centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY, markerSize, markerSize);
                break;
            case 2:
                tipMarker = new EllipseRegion(centerX + (width * (1d - thickness) / 2d) * dirX, centerY + (height * (1d - thickness) / 2d) * dirY, markerSize, markerSize);
                break;
        }
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq() || xZ3Q == -268435456)
        {
            return;
        }
        if (tipMarker == null)
        {
            return;
        }
        int lineWidth = xlmbQ.XhOq();
        double centerX = (xcqbQ.xCibQ + xcqbQ.xDibQ) / 2d;
        double centerY = (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2d;
        // With XMRq set, the line is dashed using the pattern from getSeriesLine(xHQ); otherwise
        // it is a solid line of width XhOq.
        if (xlmbQ.XMRq())
        {
            zajZ seriesLine = xlmbQ.getSeriesLine(xHQ);
            pDC.drawDashLine(centerX, centerY, tipMarker.xT3Q, tipMarker.xU3Q, seriesLine.xT3Q, seriesLine.xU3Q, lineWidth, xZ3Q);
            return;
        }
        drawThickLine(pDC, centerX, centerY, tipMarker.xT3Q, tipMarker.xU3Q, xZ3Q, lineWidth);
    }

    public override OZChartItem contains(double X, double Y)
    {
        if (!XaGq() || xZ3Q == -268435456)
        {
            return null;
        }
        if (tipMarker != null && tipMarker.contains(X, Y))
        {
            return this;
        }
        return null;
    }

    public override bool checkInRect(zbjZ rect)
    {
        if (!XaGq() || xZ3Q == -268435456)
        {
            return false;
        }
        return tipMarker != null && tipMarker.checkInRect(rect);
    }

    public override int getChartType()
    {
        return xembQ;
    }

    public override void Offset(double x, double y)
    {
        // The marker holds absolute coordinates, so it must be shifted along with the base shape.
        base.Offset(x, y);
        if (tipMarker != null)
        {
            tipMarker.Offset(x, y);
        }
    }
}
