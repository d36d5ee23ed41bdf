/// <summary>
/// Lays out and builds a two-value numeric chart in which each row of each series becomes one
/// point. Column 0 sets the vertical position, column 1 sets the horizontal position, and up to two
/// further columns are rescaled into a configured range and carried with the point. commonjob must
/// run first: it fixes the insets, the axis ranges and the pixels per step in a set order, because
/// each stage reads fields written by the one before. etcGraph then adds the axes, grid, ticks,
/// labels and titles, and basicGraph adds one renderer per series using the same shared scale
/// fields.
/// </summary>
internal class zvjZ : OZChart_basic
{
    /// <summary>
    /// The chart model cast to its concrete type so that row iteration, per-column min and max, and
    /// titles are reachable. The constructor throws if the model is another type.
    /// </summary>
    protected oz.client.util.OZChartModel3 xNmbQ;

    /// <summary>
    /// Vertical axis minimum value, written by XJGq.
    /// </summary>
    protected double xOmbQ;

    /// <summary>
    /// Horizontal axis minimum value, written by XIGq.
    /// </summary>
    protected double xPmbQ;

    /// <summary>
    /// Pixels per vertical step, written by calibrateGraph_Y.
    /// </summary>
    protected double xQmbQ;

    /// <summary>
    /// Pixels per horizontal step, written by calibrateGraph_X.
    /// </summary>
    protected double xRmbQ;

    /// <summary>
    /// Value covered by one vertical step.
    /// </summary>
    protected double xSmbQ;

    /// <summary>
    /// Value covered by one horizontal step.
    /// </summary>
    protected double xTmbQ;

    /// <summary>
    /// Number of vertical steps between the minimum and the maximum.
    /// </summary>
    protected int xUmbQ;

    /// <summary>
    /// Number of horizontal steps between the minimum and the maximum.
    /// </summary>
    protected int xVmbQ;

    /// <summary>
    /// Vertical value at which the crossing line, tick and extra label are placed, clamped into the
    /// axis range.
    /// </summary>
    protected double xWmbQ;

    /// <summary>
    /// Horizontal value at which the crossing line, tick and extra label are placed, clamped into
    /// the axis range.
    /// </summary>
    protected double xXmbQ;

    /// <summary>
    /// Left inset reserved for the vertical axis labels plus the side title.
    /// </summary>
    protected double xYmbQ;

    /// <summary>
    /// Bottom inset reserved for the horizontal axis labels plus the bottom title.
    /// </summary>
    protected double xZmbQ;

    /// <summary>
    /// Width of the vertical axis labels alone, without the title; drawYAxisLabel uses it as the
    /// label box width.
    /// </summary>
    protected double x1mbQ;

    /// <summary>
    /// Height of the horizontal axis labels alone, without the title.
    /// </summary>
    protected double x2mbQ;

    protected int x3mbQ;

    /// <summary>
    /// Count of extra value columns per row, taken as the last decimal digit of the model's value
    /// type. Those columns start at column 2.
    /// </summary>
    protected int x4mbQ;

    /// <summary>
    /// Per extra column: the data minimum found by calcW.
    /// </summary>
    protected zWuZ x5mbQ;

    /// <summary>
    /// Per extra column: the scale factor from data units to output units; 0 when the column cannot
    /// be scaled.
    /// </summary>
    protected zWuZ x6mbQ;

    /// <summary>
    /// Per extra column: the lower end of the configured output range, which every scaled value is
    /// offset from.
    /// </summary>
    protected zWuZ x7mbQ;

    public zvjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
        : base(pDC, m, p, s, t)
    {
        xOmbQ = 0d;
        xPmbQ = 0d;
        xQmbQ = 0d;
        xRmbQ = 0d;
        xSmbQ = 0d;
        xTmbQ = 0d;
        xUmbQ = 0;
        xVmbQ = 0;
        xWmbQ = 0d;
        xXmbQ = 0d;
        xYmbQ = 0d;
        xZmbQ = 0d;
        x1mbQ = 0d;
        x2mbQ = 0d;
        xNmbQ = (oz.client.util.OZChartModel3)m;
        x3mbQ = xNmbQ.getCount();
        // Example: a value type of 52 gives 2 extra columns, so columns 2 and 3 are read per row.
        x4mbQ = xNmbQ.getValueType() % 10;
        x5mbQ = new zWuZ(x4mbQ);
        x6mbQ = new zWuZ(x4mbQ);
        x7mbQ = new zWuZ(x4mbQ);
    }
    /// <summary>
    /// Splits the plot height left after the top and bottom insets into xUmbQ equal steps. Example:
    /// height 400, bottom inset 20, top inset 30 and label inset 50 leave 300 pixels; with 5 steps
    /// that gives 60 pixels per step. xZmbQ must already come from calcLabelXInset.
    /// </summary>
    protected void calibrateGraph_Y(OZSize d)
    {
        xQmbQ = (double)((d.xHibQ - xGmbQ.xFibQ - xGmbQ.xEibQ - xZmbQ) / xUmbQ);
    }
    /// <summary>
    /// Splits the plot width left after the side insets, the label inset and both gaps into xVmbQ
    /// equal steps, so xYmbQ and xVmbQ must be set first.
    /// </summary>
    protected void calibrateGraph_X(OZSize d)
    {
        xRmbQ = (double)((d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xYmbQ - getGapL() - getGapR()) / xVmbQ);
    }
    /// <summary>
    /// Converts a value distance above the vertical minimum into pixels. Example: a distance of 25,
    /// a step of 10 and 60 pixels per step give 150 pixels. A zero step or a negative distance
    /// gives 0, so points never fall below the baseline.
    /// </summary>
    protected double calV_Y(double d)
    {
        if (xSmbQ == 0d || d < 0d) return 0d;

        return d / xSmbQ * xQmbQ;
    }
    /// <summary>
    /// Half of calV_Y, with the same guards.
    /// </summary>
    protected double calV2_Y(double d)
    {
        if (xSmbQ == 0d || d < 0d) return 0d;

        return d / xSmbQ * xQmbQ / 2d;
    }
    /// <summary>
    /// Horizontal counterpart of calV_Y, using the horizontal step value and pixels per step.
    /// </summary>
    protected double calV_X(double d)
    {
        if (xTmbQ == 0d || d < 0d) return 0d;

        return d / xTmbQ * xRmbQ;
    }
    /// <summary>
    /// Half of calV_X, with the same guards.
    /// </summary>
    protected double calV2_X(double d)
    {
        if (xTmbQ == 0d || d < 0d) return 0d;

        return d / xTmbQ * xRmbQ / 2d;
    }
    /// <summary>
    /// Scales a distance above the column minimum by the factor calcW stored for that column;
    /// negative distances give 0.
    /// </summary>
    protected double calV_W(double d, int idx)
    {
        if (d < 0d) return 0d;

        return d * x6mbQ.get(idx);
    }
    /// <summary>
    /// Adds the height of the top title to the top inset, only when that title is enabled and not
    /// empty. The inset grows on every call, so it relies on xGmbQ having just been fetched fresh
    /// in commonjob.
    /// </summary>
    protected void XGGq()
    {
        xImbQ = 0d;
        if (xlmbQ.XrSq() == true)
        {
            if (JavaStringMethods.length(xNmbQ.getYTitle_L()) != 0)
                xImbQ = getLabelHeight(4, xNmbQ.getYTitle_L());
        }
        else
            xImbQ = 0d;

        xGmbQ.xEibQ = xGmbQ.xEibQ + xImbQ;
    }
    /// <summary>
    /// Fixes a linear map from the data range of extra column idx to the configured output range.
    /// Example: data from 10 to 50 and configured ends 4 and 20 give base 4 and scale 16/40 = 0.4,
    /// so the value 30 maps to 4 + 20 × 0.4 = 12. If every value is equal, or both ends are equal,
    /// the scale is 0 and every value maps to the base.
    /// </summary>
    protected void calcW(int idx)
    {
        double max = xNmbQ.seriesMax(2 + idx);
        x5mbQ.set(idx, xNmbQ.seriesMin(2 + idx));
        double gap = System.Math.Abs(xlmbQ.XoNq() - xlmbQ.XfPq());
        x7mbQ.set(idx, zyuZ.__min(xlmbQ.XoNq(), xlmbQ.XfPq()));

        if (x5mbQ.get(idx) >= max || gap == 0d)
        {
            x6mbQ.set(idx, 0d);
            return;
        }
        x6mbQ.set(idx, (double)gap / (max - x5mbQ.get(idx)));
    }
    /// <summary>
    /// Sets the horizontal axis from series column 1: maximum, minimum, crossing value, step and
    /// step count. A configured maximum or minimum is used unless it equals the fixed constant
    /// tested here; otherwise the value is derived from the data and rounded by calUpper or
    /// calLower.
    /// </summary>
    protected void XIGq()
    {
        double yAxis1Max;

        if (xlmbQ.XGQq() != -3.65441351e+08d)
        {
            yAxis1Max = xlmbQ.XGQq();
        }
        else
        {
            yAxis1Max = xNmbQ.seriesMax(1);
            yAxis1Max = calUpper(yAxis1Max, xlmbQ.XLOq());
            // When the step count is not fixed, one extra step of headroom is added above the
            // rounded maximum.
            if (xlmbQ.XZRq() == false)
                yAxis1Max += xlmbQ.XTQq();
        }

        if (xlmbQ.XIQq() != 3.65441351e+08d)
        {
            xPmbQ = xlmbQ.XIQq();
        }
        else
        {
            xPmbQ = xNmbQ.seriesMin(1);
            xPmbQ = calLower(xPmbQ, xlmbQ.XQOq());
            // A positive derived minimum is dropped to 0 when it is at most 20% of the data range.
            // Example: min 15 and max 100 give 15/85 ≈ 0.18, so the axis starts at 0.
            if ((xPmbQ > 0d && (xPmbQ / (xNmbQ.seriesMax(1) - xNmbQ.seriesMin(1))) <= 0.2)
                    || xlmbQ.XIQq() == 0d)
                xPmbQ = 0d;
        }

        xXmbQ = xlmbQ.XWOq();
        // The crossing value falls back to the maximum when it equals the negative constant or
        // lies above the maximum. It falls back to the minimum when it equals the positive
        // constant or lies below the minimum.
        if (xXmbQ == -3.65441351e+08d || (xXmbQ != 3.65441351e+08d && xXmbQ > yAxis1Max))
        {
            xXmbQ = yAxis1Max;
        }
        else if (xXmbQ == 3.65441351e+08d || (xXmbQ != -3.65441351e+08d && xXmbQ < xPmbQ))
        {
            xXmbQ = xPmbQ;
        }

        // In fixed-count mode the step is the range divided by the configured count. Otherwise the
        // count is the range divided by the configured step, rounded. Example: a range of 0 to 100
        // with a step of 20 gives 5 steps.
        if (xlmbQ.XZRq() == true)
        {
            xVmbQ = xlmbQ.XUOq();
            xTmbQ = (yAxis1Max - xPmbQ) / xVmbQ;
        }
        else
        {
            xTmbQ = xlmbQ.XTQq();
            xVmbQ = (int)zyuZ._round((yAxis1Max - xPmbQ) / xTmbQ);
        }
    }
    /// <summary>
    /// Vertical counterpart of XIGq, working on series column 0, with an extra full-scale mode.
    /// </summary>
    protected void XJGq()
    {
        double yAxis0Max;

        // In this mode the axis is fixed to 0 to 100, the crossing value is 0, and the configured
        // count divides 100 into steps.
        if (xlmbQ.X4Rq() == true)
        {
            yAxis0Max = 100d;
            xOmbQ = 0d;
            xWmbQ = 0d;
            xUmbQ = xlmbQ.XTOq();
            xSmbQ = yAxis0Max / xUmbQ;
            return;
        }

        if (xlmbQ.XFQq() != -3.65441351e+08d)
        {
            yAxis0Max = xlmbQ.XFQq();
        }
        else
        {
            // When enabled, the maximum comes from seriesSumMax rather than the largest single
            // value.
            if (xlmbQ.XARq() == true)
            {
                yAxis0Max = xNmbQ.seriesSumMax(0);
            }
            else
            {
                yAxis0Max = xNmbQ.seriesMax(0);
            }
            yAxis0Max = calUpper(yAxis0Max, xlmbQ.XKOq());
            if (xlmbQ.XYRq() == false)
                yAxis0Max += xlmbQ.XSQq();
        }

        if (xlmbQ.XHQq() != 3.65441351e+08d)
        {
            xOmbQ = xlmbQ.XHQq();
        }
        else
        {
            xOmbQ = xNmbQ.seriesMin(0);
            xOmbQ = calLower(xOmbQ, xlmbQ.XPOq());
            if ((xOmbQ > 0d && (xOmbQ / (xNmbQ.seriesMax(0) - xNmbQ.seriesMin(0))) <= 0.2)
                    || xlmbQ.XHQq() == 0d)
                xOmbQ = 0d;
        }

        xWmbQ = xlmbQ.XVOq();
        if (xWmbQ == -3.65441351e+08d || (xWmbQ != 3.65441351e+08d && xWmbQ > yAxis0Max))
        {
            xWmbQ = yAxis0Max;
        }
        else if (xWmbQ == 3.65441351e+08d || (xWmbQ != -3.65441351e+08d && xWmbQ < xOmbQ))
        {
            xWmbQ = xOmbQ;
        }

        if (xlmbQ.XYRq() == true)
        {
            xUmbQ = xlmbQ.XTOq();
            xSmbQ = (yAxis0Max - xOmbQ) / xUmbQ;
        }
        else
        {
            xSmbQ = xlmbQ.XSQq();
            xUmbQ = (int)zyuZ._round((yAxis0Max - xOmbQ) / xSmbQ);
        }
    }
    /// <summary>
    /// Measures the left inset as the widest vertical axis label plus 4, with 2 as the floor. Only
    /// steps 0, k, 2k and so on are measured, where k is the label interval, because those are the
    /// only steps drawYAxisLabel labels. Example: k = 2 and 5 steps measure steps 0, 2 and 4. It
    /// needs the step, minimum and count from XJGq.
    /// </summary>
    protected void XFGq()
    {
        if (xlmbQ.XtSq() == false)
        {
            xYmbQ = 2d;
        }
        else
        {
            xYmbQ = 2d;
            int cntTmp = xlmbQ.X4Oq();
            int loopCnt = cntTmp;
            for (int i = 0; i <= xUmbQ; i++)
            {
                if (i == 0 || i == loopCnt)
                {
                    xYmbQ = zyuZ.__max(xYmbQ, getLabelWidth(7, zyuZ._toJavaString(xSmbQ * i + xOmbQ)) + 4d);
                    if (i != 0)
                        loopCnt += cntTmp;
                }
            }
        }

        // The label width alone is kept before the side title width is added, so label boxes do
        // not include the title.
        x1mbQ = xYmbQ;
        if (xlmbQ.XsSq() == true && JavaStringMethods.length(xNmbQ.getYTitle_L2()) >= 1)
            xYmbQ += getLabelWidth(5, xNmbQ.getYTitle_L2());

    }
    /// <summary>
    /// Measures the bottom inset as the tallest horizontal axis label, with 2 as the floor. Each
    /// label is word-wrapped to the width of one label interval, so xRmbQ from calibrateGraph_X
    /// must already be set. The bottom title height is then added on top.
    /// </summary>
    protected void calcLabelXInset()
    {
        if (xlmbQ.XnSq() == false)
        {
            xZmbQ = 2d;
        }
        else
        {
            xZmbQ = 2d;
            OZChartLabel temp = xlmbQ.xTzbQ.get(6).copyLabel();
            temp.applyWordWrap(true);

            int cntTmp = xlmbQ.X3Oq();
            int loopCnt = cntTmp;
            for (int i = 0; i <= xVmbQ; i++)
            {
                if (i == 0 || i == loopCnt)
                {
                    temp.setWidth(xRmbQ * cntTmp);
                    temp.setCaption(zyuZ._toJavaString(xTmbQ * i + xPmbQ));
                    temp.autoSizeOffSet(xFmbQ, 51);
                    xZmbQ = zyuZ.__max(xZmbQ, temp.getHeight());
                    if (i != 0)
                        loopCnt += cntTmp;
                }
            }
            // The label is only a measuring copy and is never added to the chart.
            temp = null;
        }
        x2mbQ = xZmbQ;
        if (xlmbQ.XmSq() == true && JavaStringMethods.length(xNmbQ.getXTitle2()) > 0)
            xZmbQ += getLabelHeight(3, xNmbQ.getXTitle2());
    }

    /// <summary>
    /// Width the horizontal axis title needs beside the plot, with 6 extra, or 0 when that title is
    /// hidden.
    /// </summary>
    protected override double getXTitle_Width_Legend()
    {
        if (xlmbQ.XlSq() == true)
            return getLabelWidth(2, xNmbQ.getXTitle()) + 6d;
        return 0d;
    }
    /// <summary>
    /// Gives no inset on the left side. On the other side, when the horizontal axis title is shown
    /// and an axis exists, the inset is the bottom inset plus the bottom margin plus half the title
    /// height. drawXAxisTitle centres that title on the axis line, so half of it hangs below the
    /// axis.
    /// </summary>
    protected override double getLabelXInsets_Col_Legend(bool isLeft, bool haveXAxis)
    {
        double result;

        if (isLeft == true)
        {
            result = 0d;
        }
        else if (xlmbQ.XlSq() == true && haveXAxis != false)
        {
            double h = getLabelHeight(2, xNmbQ.getXTitle());
            result = xZmbQ + h / 2d + xGmbQ.xFibQ;
        }
        else
        {
            result = 0d;
        }
        return result;
    }
    protected void drawAxis(OZSize d)
    {
        zbjZ p1;

        // The vertical axis line runs from the top inset to 3 pixels below the baseline.
        if (xlmbQ.XqSq() == true)
        {
            p1 = new zbjZ(xGmbQ.xCibQ + xYmbQ, xGmbQ.xEibQ, xGmbQ.xCibQ + xYmbQ
                    , d.xHibQ - xGmbQ.xFibQ - xZmbQ + 3);
            xrmbQ.xqpbQ.Add(new ChartGridLine(p1, xlmbQ.XBQq(), xlmbQ.XCQq(), xlmbQ.XDQq()
                    , xlmbQ.XEQq(), xlmbQ));
        }

        // The horizontal axis line starts 3 pixels left of the vertical axis, so the two lines
        // overlap at the corner.
        if (xlmbQ.XkSq() == true)
        {
            p1 = new zbjZ(xGmbQ.xCibQ + xYmbQ - 3, d.xHibQ - xGmbQ.xFibQ - xZmbQ
                    , d.xGibQ - xGmbQ.xDibQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
            xrmbQ.xqpbQ.Add(new ChartGridLine(p1, xlmbQ.X6Pq(), xlmbQ.X7Pq(), xlmbQ.X8Pq()
                    , xlmbQ.X9Pq(), xlmbQ));
        }
    }
    /// <summary>
    /// Computes the plot rectangle once: left and right x, then the baseline y and the top y. Both
    /// grid passes share it.
    /// </summary>
    protected void drawGrid(OZSize d)
    {
        double x1 = xGmbQ.xCibQ + xYmbQ;
        double x2 = d.xGibQ - xGmbQ.xDibQ;
        double y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
        double y2 = xGmbQ.xEibQ;

        drawGridY(d, x1, x2, y1, y2);
        drawGridX(d, x1, x2, y1, y2);
    }
    /// <summary>
    /// Adds horizontal grid lines for steps 1 to count − 1; the two ends coincide with the axis
    /// lines and are skipped. Every k-th step, where k is the major interval, gets a major line and
    /// resets the minor counter. Otherwise a line is added every m-th step since the last major
    /// one. Example: k = 4 and m = 2 give lines at steps 2 (minor) and 4 (major).
    /// </summary>
    protected void drawGridY(OZSize d, double X1, double X2, double Y1, double Y2)
    {
        int colAxis = xlmbQ.XZQq();
        int colMaj = xlmbQ.XhRq();
        int cntMaj = xlmbQ.X4Oq();
        int cntMin = xlmbQ.X1Oq();
        int cntMinCnter = 0;
        double tmp = 0d;
        int loopCnt = cntMaj;
        zbjZ p1;

        for (int i = 1; i < xUmbQ; i++)
        {
            tmp = Y1 - xQmbQ * i;
            p1 = new zbjZ(X1 + 2, tmp, X2, tmp);

            if (i == loopCnt)
            {
                if (xlmbQ.XvSq() == true)
                    xrmbQ.xqpbQ.Add(new ChartGridLine(p1, colAxis, xlmbQ.XXQq(), xlmbQ.XYQq()
                            , xlmbQ.XBPq(), xlmbQ));
                loopCnt += cntMaj;
                cntMinCnter = 0;
            }
            else if ((cntMinCnter + 1) % cntMin == 0)
            {
                cntMinCnter++;
                if (xlmbQ.XwSq() == true)
                    xrmbQ.xqpbQ.Add(new ChartGridLine(p1, colMaj, xlmbQ.XfRq(), xlmbQ.XgRq()
                            , xlmbQ.XEPq(), xlmbQ));
            }
            else
                cntMinCnter++;
        }

        // A line is also added at the crossing value unless it lands on the baseline. It is
        // skipped when the result is NaN, for example 0/0 with a zero step.
        if (xlmbQ.XvSq() == true)
        {
            tmp = Y1 - ((xWmbQ - xOmbQ) / xSmbQ * xQmbQ);
            if (!double.IsNaN(tmp) && tmp != Y1)
            {
                p1 = new zbjZ(X1 + 2, tmp, X2, tmp);
                xrmbQ.xqpbQ.Add(new ChartGridLine(p1, colAxis, xlmbQ.XXQq(), xlmbQ.XYQq()
                        , xlmbQ.XBPq(), xlmbQ));
            }
        }
    }
    /// <summary>
    /// Vertical grid lines, counted as in drawGridY but over steps 0 to count inclusive, with step
    /// 0 treated as major. The left edge is shifted by the left gap to match the point positions.
    /// </summary>
    protected void drawGridX(OZSize d, double X1, double X2, double Y1, double Y2)
    {
        X1 += getGapL();
        int colAxis = xlmbQ.XoQq();
        int colMaj = xlmbQ.XwQq();
        int cntMaj = xlmbQ.X3Oq();
        int cntMin = xlmbQ.XZOq();
        int cntMinCnter = 0;
        double tmp = 0d;
        int loopCnt = cntMaj;
        zbjZ p1;

        for (int i = 0; i <= xVmbQ; i++)
        {
            tmp = X1 + xRmbQ * i;
            p1 = new zbjZ(tmp, Y1 - 2, tmp, Y2);

            if (i == 0 || i == loopCnt)
            {
                if (xlmbQ.XoSq() == true)
                    xrmbQ.xqpbQ.Add(new ChartGridLine(p1, colAxis, xlmbQ.XmQq(), xlmbQ.XnQq()
                            , xlmbQ.XyPq(), xlmbQ));
                if (i > 0)
                    loopCnt += cntMaj;
                cntMinCnter = 0;
            }
            else if ((cntMinCnter + 1) % cntMin == 0)
            {
                cntMinCnter++;
                if (xlmbQ.XpSq() == true)
                    xrmbQ.xqpbQ.Add(new ChartGridLine(p1, colMaj, xlmbQ.XuQq(), xlmbQ.XvQq()
                            , xlmbQ.XAPq(), xlmbQ));
            }
            else
                cntMinCnter++;
        }

        if (xlmbQ.XoSq() == true)
        {
            tmp = X1 + (xXmbQ - xPmbQ) / xTmbQ * xRmbQ;
            if (!double.IsNaN(tmp) && tmp != X1)
            {
                p1 = new zbjZ(tmp, Y1 - 2, tmp, Y2);
                xrmbQ.xqpbQ.Add(new ChartGridLine(p1, colAxis, xlmbQ.XmQq(), xlmbQ.XnQq()
                        , xlmbQ.XyPq(), xlmbQ));
            }
        }
    }
    /// <summary>
    /// Adds a tick to the vertical axis at every step using the same major and minor counting as
    /// drawGridY, including both ends. It then adds one major-style tick at the crossing value
    /// unless that lands on the baseline or is NaN.
    /// </summary>
    protected void drawYAxisTicks(OZSize d)
    {
        double x1 = xGmbQ.xCibQ + xYmbQ;
        double y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;

        int colAxis = xlmbQ.XZQq();
        int colMaj = xlmbQ.XhRq();
        int cntMaj = xlmbQ.X4Oq();
        int cntMin = xlmbQ.X1Oq();
        int cntMinCnter = 0;
        double tmp = 0d;
        int loopCnt = cntMaj;

        for (int i = 0; i <= xUmbQ; i++)
        {
            tmp = y1 - (xQmbQ * i);
            if (i == 0 || i == loopCnt)
            {
                drawThickL(xlmbQ.X2Qq(), (int)xlmbQ.X1Qq(), colAxis, x1, tmp);
                if (i != 0)
                    loopCnt += cntMaj;
                cntMinCnter = 0;
            }
            else if ((cntMinCnter + 1) % cntMin == 0)
            {
                cntMinCnter++;
                drawThickL(xlmbQ.XjRq(), (int)xlmbQ.XiRq(), colMaj, x1, tmp);
            }
            else
                cntMinCnter++;
        }

        tmp = y1 - ((xWmbQ - xOmbQ) / xSmbQ * xQmbQ);
        if (!double.IsNaN(tmp) && tmp != y1)
            drawThickL(xlmbQ.X2Qq(), (int)xlmbQ.X1Qq(), colAxis, x1, tmp);
    }
    /// <summary>
    /// Horizontal counterpart of drawYAxisTicks. It is offset by the left gap and reads the
    /// horizontal interval, colour and style settings.
    /// </summary>
    protected void drawXAxisTicks(OZSize d)
    {
        double x1 = xGmbQ.xCibQ + xYmbQ + getGapL();
        double y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
        int colAxis = xlmbQ.XoQq();
        int colMaj = xlmbQ.XwQq();
        int cntMaj = xlmbQ.X3Oq();
        int cntMin = xlmbQ.XZOq();
        int cntMinCnter = 0;
        double tmp = 0d;
        int loopCnt = cntMaj;

        for (int i = 0; i <= xVmbQ; i++)
        {
            tmp = x1 + (xRmbQ * i);
            if (i == 0 || i == loopCnt)
            {
                drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), colAxis, tmp, y1);
                if (i > 0)
                    loopCnt += cntMaj;
                cntMinCnter = 0;
            }
            else if ((cntMinCnter + 1) % cntMin == 0)
            {
                cntMinCnter++;
                drawThickB(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), colMaj, tmp, y1);
            }
            else
                cntMinCnter++;
        }

        tmp = x1 + ((xXmbQ - xPmbQ) / xTmbQ * xRmbQ);
        if (!double.IsNaN(tmp) && tmp != x1)
            drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), colAxis, tmp, y1);
    }
    /// <summary>
    /// Adds vertical axis labels at steps 0, k, 2k and so on, each in a box of the measured label
    /// width, ending 2 pixels left of the axis and centred on its tick.
    /// </summary>
    protected void drawYAxisLabel(OZSize d)
    {
        if (xlmbQ.XtSq() == true)
        {
            double vLeft = xGmbQ.xCibQ + xYmbQ - x1mbQ;
            double yp = d.xHibQ - xGmbQ.xFibQ - xZmbQ;

            int cntTmp = xlmbQ.X4Oq();
            int loopCnt = cntTmp;
            bool check = false;
            OZChartLabel temp;

            for (int i = 0; i <= xUmbQ; i++)
            {
                if (i == 0 || i == loopCnt)
                {
                    temp = xlmbQ.xTzbQ.get(7).copyLabel();
                    temp.setCaption(zyuZ._toJavaString(xSmbQ * i + xOmbQ));
                    temp.autoSizeOffSet(xFmbQ, 51);

                    temp.setWidth(x1mbQ);
                    temp.setLeft(vLeft - 2);
                    temp.setTop(yp - (xQmbQ * i) - temp.getHeight() / 2);

                    xrmbQ.xlpbQ.Add(temp);
                    // Exact comparison: the crossing value counts as already labelled only when it
                    // equals a labelled step value bit for bit.
                    if (xWmbQ == (xSmbQ * i + xOmbQ))
                        check = true;
                    if (i != 0)
                        loopCnt += cntTmp;
                }
            }

            // The crossing value gets its own label when no step label matched it. This label is
            // not given the common width.
            if (check == false)
            {
                temp = xlmbQ.xTzbQ.get(7).copyLabel();
                temp.setCaption(zyuZ._toJavaString(xWmbQ));
                temp.autoSizeOffSet(xFmbQ, 51);
                temp.setLeft(vLeft - 2);
                temp.setTop(yp - calV_Y(xWmbQ - xOmbQ) - temp.getHeight() / 2);
                xrmbQ.xlpbQ.Add(temp);
            }
        }
    }
    /// <summary>
    /// Adds horizontal axis labels at steps 0, k, 2k and so on. Each is word-wrapped to one label
    /// interval and centred under its tick, 2 pixels below the axis. The crossing value gets an
    /// extra label when no step label matched it exactly.
    /// </summary>
    protected void drawXAxisLabel(OZSize d)
    {
        if (xlmbQ.XnSq() == true)
        {
            OZChartLabel temp = xlmbQ.xTzbQ.get(6).copyLabel();
            temp.applyWordWrap(true);
            OZChartLabel temp2;

            double vLeft = xGmbQ.xCibQ + xYmbQ + getGapL();
            double vTop = d.xHibQ - xGmbQ.xFibQ - xZmbQ + 2;
            int cntTmp = xlmbQ.X3Oq();
            int loopCnt = cntTmp;
            bool check = false;
            for (int i = 0; i <= xVmbQ; i++)
            {
                if (i == 0 || i == loopCnt)
                {
                    temp2 = temp.copyLabel();
                    temp2.setWidth(xRmbQ * cntTmp);
                    temp2.setCaption(zyuZ._toJavaString(xTmbQ * i + xPmbQ));
                    temp2.autoSizeOffSet(xFmbQ, 51);
                    temp2.setLeft(vLeft + (xRmbQ * i) - (temp2.getWidth() / 2));
                    temp2.setTop(vTop);
                    xrmbQ.xjpbQ.Add(temp2);
                    if (xXmbQ == (xTmbQ * i + xPmbQ))
                        check = true;
                    if (i != 0)
                        loopCnt += cntTmp;
                }
            }

            if (check == false)
            {
                temp2 = temp.copyLabel();
                temp2.setWidth(xRmbQ * cntTmp);
                temp2.setCaption(zyuZ._toJavaString(xXmbQ));
                temp2.autoSizeOffSet(xFmbQ, 51);
                temp2.setLeft(vLeft + calV_X(xXmbQ - xPmbQ) - (temp2.getWidth() / 2));
                temp2.setTop(vTop);
                xrmbQ.xjpbQ.Add(temp2);
            }

            temp = null;
        }
    }
    /// <summary>
    /// Places the top title above the plot area, centred on the vertical axis but never left of the
    /// left inset. The side title sits at the left inset, centred over the plot height; the + 3
    /// matches the axis overshoot below the baseline.
    /// </summary>
    protected void drawYAxisTitle(OZSize d)
    {
        OZChartLabel temp = null;

        if (xlmbQ.XrSq() == true)
        {
            temp = xlmbQ.xTzbQ.get(4).copyLabel();
            temp.setCaption(xNmbQ.getYTitle_L());
            temp.autoSizeOffSet(xFmbQ, 51);
            temp.setLeft(xGmbQ.xCibQ + zyuZ.__max(xYmbQ - (temp.getWidth() / 2), 0d));
            temp.setTop(xGmbQ.xEibQ - 3d - temp.getHeight());
            xrmbQ.xhpbQ.Add(temp);
            temp.setKey("OZ_YLeftAxisTopTitle");
        }

        if (xlmbQ.XsSq() == true)
        {
            temp = xlmbQ.xTzbQ.get(5).copyLabel();
            temp.setCaption(xNmbQ.getYTitle_L2());
            temp.autoSizeOffSet(xFmbQ, 51);
            temp.setLeft(xGmbQ.xCibQ);
            temp.setTop(xGmbQ.xEibQ + ((d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - 0 - xZmbQ + 3 - temp.getHeight()) / 2));
            xrmbQ.xhpbQ.Add(temp);
            temp.setKey("OZ_YLeftAxisLeftTitle");
        }
    }
    /// <summary>
    /// Places the right-hand title 3 pixels past the plot's right edge, centred on the axis line.
    /// The bottom title is centred under the plot width and sits against the bottom margin.
    /// </summary>
    protected void drawXAxisTitle(OZSize d)
    {
        OZChartLabel temp;

        if (xlmbQ.XlSq() == true)
        {
            temp = xlmbQ.xTzbQ.get(2).copyLabel();
            temp.setCaption(xNmbQ.getXTitle());
            temp.autoSizeOffSet(xFmbQ, 51);
            temp.setLeft(d.xGibQ - xGmbQ.xDibQ + 3);
            temp.setTop(d.xHibQ - xGmbQ.xFibQ - xZmbQ - (temp.getHeight() / 2));
            xrmbQ.xhpbQ.Add(temp);
            temp.setKey("OZ_XAxisRightTitle");
        }

        if (xlmbQ.XmSq() == true)
        {
            temp = xlmbQ.xTzbQ.get(3).copyLabel();
            temp.setCaption(xNmbQ.getXTitle2());
            temp.autoSizeOffSet(xFmbQ, 51);
            temp.setLeft(xGmbQ.xCibQ + xYmbQ + ((d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - xYmbQ - temp.getWidth()) / 2));
            temp.setTop(d.xHibQ - xGmbQ.xFibQ - temp.getHeight());
            xrmbQ.xhpbQ.Add(temp);
            temp.setKey("OZ_XAxisBottomTitle");
        }
    }
    /// <summary>
    /// Adds the plot background first when enabled, so it comes before the legend, axes, grid,
    /// ticks, labels and titles in the shared list. It needs the insets and scales from commonjob.
    /// </summary>
    protected void etcGraph(OZSize d)
    {
        if (xlmbQ.XNRq() == true)
            xrmbQ.xqpbQ.Add(new ChartFilledRect(new zbjZ(xGmbQ.xCibQ + xYmbQ, xGmbQ.xEibQ
                    , d.xGibQ - xGmbQ.xDibQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ)
                    , xlmbQ.XuNq(), xlmbQ));

        drawLegend(d, true);
        drawAxis(d);
        drawGrid(d);
        drawYAxisTicks(d);
        drawYAxisLabel(d);
        drawYAxisTitle(d);
        drawXAxisTicks(d);
        drawXAxisLabel(d);
        drawXAxisTitle(d);
    }
    /// <summary>
    /// Builds one series per model column, all measured from the baseline y and the gap-shifted
    /// left x. Nothing is added when the model has no columns.
    /// </summary>
    protected void basicGraph(OZSize d)
    {
        int idx = xNmbQ.getColumnCount();
        if (idx < 1)
            return;

        double vTop = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
        double vLeft = xGmbQ.xCibQ + xYmbQ + getGapL();

        for (int i = 0; i < idx; i++)
            basicSeries(d, i, vLeft, vTop);
    }
    /// <summary>
    /// Walks every model row and turns it into one point. Column 1 gives the x offset and column 0
    /// the upward y offset, each measured from its axis minimum and floored at 0. When either value
    /// is NaN the row adds no point, though its extra columns are still read. The collected points
    /// go to one renderer chosen by the interpolation code.
    /// </summary>
    protected void basicSeries(OZSize d, int series, double tmpX, double tmpY)
    {
        bool isTooltipOn = xlmbQ.XaYq();
        int lineGraphInterpolate = xlmbQ.XiDq();
        OZList<zbjZ> vArray = new OZList<zbjZ>();

        bool isNaN2, isState;
        double xValue, xVal, yVal, baseX, startY;
        zWuZ tmpVal = null, baseY = null;
        if (x4mbQ > 0)
        {
            tmpVal = new zWuZ(x4mbQ);
            baseY = new zWuZ(x4mbQ);
        }

        int i = -1;
        xNmbQ.first();
        while (xNmbQ.next() > 0)
        {
            i++;
            xValue = xNmbQ.getValueAt(series, 0);
            xVal = xValue;
            yVal = xNmbQ.getValueAt(series, 1);
            isNaN2 = double.IsNaN(yVal) || double.IsNaN(xVal);
            if (isNaN2)
            {
                yVal = xPmbQ;
                xVal = xOmbQ;
                baseX = 0d;
                startY = 0d;
            }
            else
            {
                baseX = calV_X(yVal - xPmbQ);
                startY = calV_Y(xVal - xOmbQ);
                baseX = zyuZ.__max(baseX, 0d);
                startY = zyuZ.__max(startY, 0d);
            }

            // Each extra column value is mapped through calcW's scaling. A NaN value maps to the
            // lower end of the output range.
            for (int j = 0; j < x4mbQ; j++)
            {
                tmpVal.set(j, xNmbQ.getValueAt(series, 2 + j));
                if (double.IsNaN(tmpVal.get(j)))
                {
                    tmpVal.set(j, x5mbQ.get(j));
                    baseY.set(j, x7mbQ.get(j));
                }
                else
                {
                    baseY.set(j, calV_W(tmpVal.get(j) - x5mbQ.get(j), j));
                    baseY.set(j, x7mbQ.get(j) + zyuZ.__max(baseY.get(j), 0d));
                }
            }

            if (isNaN2 == false)
            {
                // The last two point fields hold the scaled extras: -1 and -1 when there are none,
                // the same value twice when there is one, and the first two values otherwise.
                if (x4mbQ < 1)
                    vArray.Add(new zbjZ(tmpX + baseX, tmpY - startY, -1, -1));
                else if (x4mbQ == 1)
                    vArray.Add(new zbjZ(tmpX + baseX, tmpY - startY, baseY.get(0), baseY.get(0)));
                else
                    vArray.Add(new zbjZ(tmpX + baseX, tmpY - startY, baseY.get(0), baseY.get(1)));

                // The tooltip area is a square of half-size unitTmp centred on the point just
                // added.
                if (isTooltipOn == true)
                {
                    double unitTmp = xlmbQ.XJPq();
                    xEmbQ.addToolTip(new zzkZ(new ChartDataPoint(xNmbQ.getRowPivot(), xNmbQ.getColPivot(series)
                            , xlmbQ.truncDataStr(xVal), xNmbQ.getCaptionAt(series), xValue)
                            , new zbjZ(vArray.get(vArray.length() - 1).xCibQ - unitTmp, vArray.get(vArray.length() - 1).xEibQ - unitTmp
                            , vArray.get(vArray.length() - 1).xCibQ + unitTmp, vArray.get(vArray.length() - 1).xEibQ + unitTmp)));
                }
            }
        }

        if (x4mbQ > 0)
        {
            tmpVal = null;
            baseY = null;
        }

        isState = (x4mbQ > 0);
        // Codes 101, 100 and 105 each pick a renderer; any other code adds nothing for the series.
        // isState tells the first two renderers whether extra values are present.
        switch (lineGraphInterpolate)
        {
            case 101:
                xrmbQ.xqpbQ.Add(new zllZ(series, vArray, isState, xlmbQ.getSeriesColor(series), xlmbQ));
                break;

            case 100:
                xrmbQ.xqpbQ.Add(new zmlZ(series, vArray, isState, xlmbQ.getSeriesColor(series), xlmbQ));
                break;

            case 105:
                xrmbQ.xqpbQ.Add(new zilZ(series, vArray, xlmbQ.getSeriesColor(series), xlmbQ));
                break;
        }
    }
    /// <summary>
    /// Prepares every shared layout field in dependency order. It fetches fresh insets and then
    /// adds the title and legend space. Extra columns are scaled before the vertical axis. The left
    /// label width needs the vertical scale, and the horizontal axis is set after it. Horizontal
    /// pixels per step need the left inset. The bottom label height needs horizontal pixels per
    /// step, and vertical pixels per step need the bottom inset. Reordering these calls would read
    /// stale or zero fields.
    /// </summary>
    protected void commonjob(OZSize d, bool haveXAxis)
    {
        xGmbQ = xlmbQ.XlOq();
        XjGq();
        XGGq();
        XhGq();
        calLegend(d, haveXAxis);

        for (int i = 0; i < x4mbQ; i++)
            calcW(i);

        XJGq();
        XFGq();
        XIGq();

        calibrateGraph_X(d);
        calcLabelXInset();
        calibrateGraph_Y(d);
        drawTitle(d);
        drawBottomTitle(d);
    }
    public override void paintBasic(OZSize d)
    {
    }
}
