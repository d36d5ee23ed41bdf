/// <summary>
/// A bar cell that keeps a pattern index and renders itself as the flat rectangle xcqbQ.
/// Hit-testing, painting and the rectangle check all return early when XaGq() is false or the color
/// xZ3Q equals -268435456, so such a cell can be neither hit nor drawn.
/// </summary>
class z2kZ : BarDataShape
{
    protected int x6pbQ;
    public z2kZ(int i, zbjZ r, int c, int patternIndex, ChartProperty p, ChartDataPoint t, int labelPos) 
        : base(i, r, c, p, t, labelPos)
    {
        x6pbQ = patternIndex;
    }

    public override OZChartItem contains(double X, double Y)
    {
        if (!XaGq())
            return null;

        if (xZ3Q == -268435456)
            return null;

        zajZ p = new zajZ();
        p.xT3Q = X;
        p.xU3Q = Y;

        if (xcqbQ.PtInRect(p))
            return this;

        return null;
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
            return;

        if (xZ3Q == -268435456)
            return;

        // A transparent fill draws only a one-unit outline in the series color and skips the
        // gradient, pattern and border below.
        if (xlmbQ.isTransparent())
        {
            drawThickRect(pDC, xcqbQ, xZ3Q, 1);
            return;
        }

        int t = xlmbQ.XHNq();
        // The gradient runs from xZ3Q to a shade of it set by XkOq(), with t from XHNq(). It is
        // skipped in grayscale, where the pattern below is drawn instead.
        int c_color = zyuZ.darker_brighter(xZ3Q, xlmbQ.XkOq());
        if (!pDC.isChartAreaFiguresAtGrayScale())
            pDC.Gradient(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.XaEq(), xcqbQ.XWDq(), 6, xZ3Q, c_color, t);

        // x6pbQ selects the series area for the pattern. In grayscale the pattern is forced on and
        // drawn in white, with 255 in place of t.
        if (xlmbQ.XMRq() || pDC.isChartAreaFiguresAtGrayScale())
            OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(x6pbQ), xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.XaEq(), xcqbQ.XWDq(), pDC.isChartAreaFiguresAtGrayScale(), pDC.isChartAreaFiguresAtGrayScale() ? zyuZ.RGB(255, 255, 255) : xZ3Q,
                pDC.isChartAreaFiguresAtGrayScale() ? 255 : t, xlmbQ.X5Nq());
        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
        {
            // In grayscale the border is black; otherwise it is a shade of xZ3Q set by XYOq().
            if (pDC.isChartAreaFiguresAtGrayScale())
                c_color = zyuZ.RGB(0, 0, 0);
            else
                c_color = zyuZ.darker_brighter(xZ3Q, xlmbQ.XYOq());
            drawThickRect(pDC, xcqbQ, c_color, 1);
        }
    }

    public override void paintSelected(OZCDC pDC)
    {
        pDC.Rectangle(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ);
    }

    public override bool checkInRect(zbjZ r)
    {
        if (!XaGq())
            return false;

        if (xZ3Q == -268435456)
            return false;

        return xcqbQ.checkInRect(r);
    }

    public override int getChartType()
    {
        return xbmbQ;
    }
}
