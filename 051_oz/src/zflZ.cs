/*
 * Paints a flat bar rectangle (xcqbQ) in layers and places its data label. The layers are a
 * gradient fill, an optional pattern and an outline. A colour of FILL_NULL draws nothing, and a
 * transparent property draws only the outline.
 */
using System.Windows.Controls;

class zflZ : z2kZ {

    private const int FILL_NULL = -268435456;
    private const int GRADIENT_STYLE = 5;

    public zflZ(int i, zbjZ r, int c, int patternIndex, ChartProperty p, ChartDataPoint t, int labelPos)
        : base(i, r, c, patternIndex, p, t, labelPos) {

    }

    #region[0~9] OZChartItem's methods

    #region[] paintShape()

    public override void paintShape(OZCDC pDC) {
        if (!XaGq()) return;

        #region[]

        if (xZ3Q == FILL_NULL)
            return;

        // A transparent bar gets only drawThickRect with the fill colour and width 1.
        if (xlmbQ.isTransparent()) {
            drawThickRect(pDC, xcqbQ, xZ3Q, 1);
            return;
        }

        int color_rgb = xlmbQ.XHNq();
        int temp = zyuZ.darker_brighter(xZ3Q, xlmbQ.XkOq());

        // The gradient runs from xZ3Q to a shade made by darker_brighter with XkOq(), together
        // with XHNq(). It is skipped when isChartAreaFiguresAtGrayScale() is true; in that mode
        // the pattern and a black outline are always drawn instead.
        if (!pDC.isChartAreaFiguresAtGrayScale())
            pDC.Gradient((xcqbQ.xCibQ), (xcqbQ.xEibQ),
                        (xcqbQ.XaEq()), (xcqbQ.XWDq()),
                        GRADIENT_STYLE,
                        xZ3Q, temp, color_rgb);

        // In gray-scale mode the pattern uses white and 0xff in place of the series colours.
        if (xlmbQ.XMRq() || pDC.isChartAreaFiguresAtGrayScale()) {
            OZPatternPainter.drawPattern(pDC,
                           xlmbQ.getSeriesArea(x6pbQ), (xcqbQ.xCibQ),
                           (xcqbQ.xEibQ), (xcqbQ.XaEq()),
                            (xcqbQ.XWDq()), pDC.isChartAreaFiguresAtGrayScale(),

                            pDC.isChartAreaFiguresAtGrayScale() ? zyuZ.RGB(255, 255, 255) : xZ3Q,
                            pDC.isChartAreaFiguresAtGrayScale() ? 0xff : color_rgb,
                            xlmbQ.X5Nq());
        }

        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale()) {
            if (pDC.isChartAreaFiguresAtGrayScale())
                temp = zyuZ.RGB(0, 0, 0);
            else
                temp = zyuZ.darker_brighter(xZ3Q, xlmbQ.XYOq());
            this.drawThickRect(pDC, xcqbQ, temp, 1);
        }
        #endregion[]
    }

    #endregion[] paintShape()
    #region[] initLabelPos()

    public override void initLabelPos() {
        if (xGobQ == null) return;
        // The label's first coordinate is the rectangle's middle, its xCibQ end, or its xDibQ end.
        // The second is always the midpoint of xEibQ and xFibQ.
        if (xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(), !xAobQ)) {
            initBarLabelPos((xcqbQ.xCibQ + xcqbQ.xDibQ) / 2,
                             (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2, false);
        }
        else if (xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(), !xAobQ)) {
            initBarLabelPos((xcqbQ.xCibQ),
                             (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2, false);
        }
        else {
            initBarLabelPos((xcqbQ.xDibQ),
                             (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2, false);
        }
    }

    #endregion[] initLabelPos()
    #region[] getChartType()

    public override int getChartType() {
        return xbmbQ;
    }

    #endregion[] getChartType()

    #endregion[0~9] OZChartItem's methods




}
