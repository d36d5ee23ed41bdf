/// <summary>
/// The chart legend's box and series symbols. The first rectangle is the legend box, painted with
/// the chart's legend box settings (shadow, background, frame) when the box is shown; each further
/// rectangle is the symbol of one series in the color at the same index: a line with a dot for line
/// charts drawn with figures, a dot for point charts drawn with figures, a framed block otherwise.
/// </summary>
internal class OZLegendShape : ChartShape
{
    private OZList<int> colors;
    private OZList<zbjZ> shapes;
    private int symbolSize;

    public OZLegendShape(OZList<int> c, OZList<zbjZ> s, ChartProperty p, int nSeriesCount, int nSymbolSize) : base(p)
    {
        colors = c;
        shapes = s;
        symbolSize = nSymbolSize;
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq() || shapes.GetCount() < 1 || !xlmbQ.XDOq())
        {
            return;
        }
        zbjZ box = shapes.GetAt(0);
        double sx = xlmbQ.XBOq();
        double sy = xlmbQ.XCOq();
        if (sx != 0 || sy != 0)
        {
            pDC.FillSolidRect(box.xCibQ + sx, box.xEibQ + sy, box.XaEq(), box.XWDq(), xlmbQ.XAOq());
        }
        if (!xlmbQ.XFOq())
        {
            pDC.FillSolidRect(box.xCibQ, box.xEibQ, box.XaEq(), box.XWDq(), xlmbQ.XwOq());
        }
        if (xlmbQ.XEOq() > 0)
        {
            drawThickRect(pDC, box, xlmbQ.XyOq(), xlmbQ.XEOq());
        }
    }

    public override void paintData(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }
        int type = xlmbQ.XiDq();
        bool figure = xlmbQ.XMRq();
        for (int i = 1; i < shapes.GetCount() && i < colors.GetCount(); i++)
        {
            zbjZ r = shapes.GetAt(i);
            int c = colors.GetAt(i);
            double cx = (r.xCibQ + r.xDibQ) / 2;
            zbjZ dot = new zbjZ(cx - symbolSize / 2.0, r.xEibQ, cx + symbolSize / 2.0, r.xFibQ);
            if (figure && xlmbQ.isLineFigure(type))
            {
                double cy = (r.xEibQ + r.xFibQ) / 2;
                drawThickLine(pDC, r.xCibQ, cy, r.xDibQ, cy, c, 1);
                fillOval(pDC, dot, c, c);
            }
            else if (figure && xlmbQ.isPointFigure(type))
            {
                fillOval(pDC, dot, c, c);
            }
            else
            {
                pDC.FillSolidRect(r.xCibQ, r.xEibQ, r.XaEq(), r.XWDq(), c);
                drawThickRect(pDC, r, colors.GetAt(0), 1);
            }
        }
    }
}
