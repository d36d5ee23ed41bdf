/*
 * Draws a chart in which each series can have its own style: for every series it builds a shape
 * object and its data points, then adds them to the layer list (xrmbQ.xopbQ) in a set order and
 * passes their tooltips to the tooltip store. The constructor computes barGap from the bar-series
 * count and the grouping mode. In stacked and percent modes it also sets xonbQ to 3 or 0,
 * depending on whether bar-class series come before all other series on each side. basicGraph
 * chooses the draw order, resets the shared counters and running-total arrays, and calls
 * basicSeries once per series. basicSeries walks the rows through xNmbQ.next() and turns each
 * value into pixel geometry, so it relies on the fields basicGraph has just reset. getGapL,
 * getGapR and getSpecialCheck give this state to the base class.
 */
using System;

internal class CombinationChartRenderer : ChartAxisRenderer {

    /// <summary>
    /// Horizontal pixel amount that getGapL and getGapR add on both sides, and that non-xy grouped
    /// bars subtract from the category x to find their left edge. Only the constructor sets it.
    /// </summary>
    private double barGap;

    /// <summary>
    /// Zero-based position of the current series among the bars drawn in this pass. It starts at -1
    /// and basicSeries increments it before use, so the first bar series gets 0. It moves grouped
    /// bars sideways by whole bar widths.
    /// </summary>
    private int barSeriesIndex;

    /// <summary>
    /// Counts series of custom style 4 in the same way as barSeriesIndex: reset to -1 in basicGraph
    /// and incremented in basicSeries.
    /// </summary>
    private int areaSeriesIndex;

    /// <summary>
    /// Counts series of custom style 8, reset to -1 in basicGraph and incremented in basicSeries.
    /// </summary>
    private int stepSeriesIndex;

    /// <summary>
    /// Value isAdditionalX returns when XRQq() is neither 1 nor 2. The constructor sets it to true
    /// only for xy plots that have at least one bar series.
    /// </summary>
    private bool additionalX;

    /// <summary>
    /// Highest series index with a non-negative getLRIndex, or -1 if there is none. In percent mode
    /// the top of this series is forced to 100 so the column ends exactly at the top.
    /// </summary>
    private int lastRightSeries;

    /// <summary>
    /// Highest series index with a negative getLRIndex, or -1 if there is none. The percent
    /// branches use it in the same way as lastRightSeries.
    /// </summary>
    private int lastLeftSeries;

    /// <summary>
    /// Number of series with a non-negative getLRIndex whose class style is 1. When both this and
    /// leftBarCount are positive, the two sides' bars are placed next to each other in one category
    /// instead of centred.
    /// </summary>
    private int rightBarCount;

    /// <summary>
    /// Number of series with a negative getLRIndex whose class style is 1.
    /// </summary>
    private int leftBarCount;

    /// <summary>
    /// Sets barGap, additionalX and, in stacked or percent mode, xonbQ, all from the model and data
    /// read through the base-class fields. Worked example for the side-by-side case: not xy, XPNq()
    /// not 2, three bar series, XoNq() = 20 gives barGap = 20 * 3 / 2 = 30. The three bars then
    /// start at nowX - 30, nowX - 10 and nowX + 10, so together they span nowX ± 30.
    /// </summary>
    public CombinationChartRenderer(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t) {
        // init instance variables
        additionalX = false;
        // The series counters start at -1 so that the first increment in basicSeries yields index
        // 0.
        barSeriesIndex = -1;
        areaSeriesIndex = -1;
        stepSeriesIndex = -1;

        // the gap between categories
        int count = xNmbQ.getColumnCount();
        // With no series there is nothing to place, so no extra gap is reserved.
        if(count < 1) {
            barGap = 0;
        }
        else {
            // group bar
            int binCnt = xlmbQ.getCustomBarCnt(count);
            // binCnt counts bar-style series. Zero means only non-bar styles, and the else branch
            // below leaves barGap at 0.
            if(binCnt > 0) {
                // In stacked or percent mode the bars of one side share a single column. Both
                // sides having bars needs two columns, so the gap is one full bar width; otherwise
                // half a width. With XoNq() = 20 that gives 20 or 10.
                if(xlmbQ.XARq() || xlmbQ.X4Rq()) {
                    if(!xnnbQ) {
                        lastRightSeries = -1;
                        lastLeftSeries = -1;
                        rightBarCount = 0;
                        leftBarCount = 0;
                        // Same right/left tally as in basicGraph. Here it only decides between the
                        // full and the half gap.
                        for(int i = 0 ; i < count ; i++) {
                            bool bLPlot = (xNmbQ.getLRIndex(i) < 0) ? false : true;// R:true L:false
                            int customSeriesStyle = xlmbQ.getCustomStyle_ToClass(i);
                            if(bLPlot == true) {
                                if(lastRightSeries < i) lastRightSeries = i;
                                if(customSeriesStyle == 1) rightBarCount++;
                            }
                            else {
                                if(lastLeftSeries < i) lastLeftSeries = i;
                                if(customSeriesStyle == 1) leftBarCount++;
                            }
                        }
                        // Both sides have bars: the right and left columns stand next to each
                        // other, each XoNq() wide, so each side needs one full bar width.
                        if(rightBarCount > 0 && leftBarCount > 0) {
                            barGap = xlmbQ.XoNq();
                        }
                        else {
                            barGap = xlmbQ.XoNq() / 2.0;
                        }
                    }
                    else {
                        barGap = xlmbQ.XoNq() / 2.0;
                    }
                }
                else if(xlmbQ.XPNq() == 2) {
                    barGap = xlmbQ.XoNq() / 2.0;
                }
                else {
                    // Bars next to each other: the gap is half the total width of all bar series.
                    // In xy plots the bars are placed from xUnbQ spacing instead, so no gap is
                    // added.
                    if(!xnnbQ) {
                        barGap = xlmbQ.XoNq() * binCnt / 2.0;
                    }
                    else {
                        barGap = 0;
                    }
                }
            }
            else {// only area
                barGap = 0;
            }
            // xy plots with bars switch on additionalX and drop the gap, because their bar
            // positions come from the xUnbQ spacing and offsetX rather than from barGap.
            if(xnnbQ && binCnt > 0) {
                additionalX = true;
                barGap = 0;
            }
        }

        // if is stacked = 100 bar chart.
        if(xlmbQ.XARq() || xlmbQ.X4Rq()) {
            // 如果 right area 的 style=bar 全部排在前
            // 如果 left area 的 style=bar 全部排在前
            xonbQ = 3;
            // bLeft stays true while only class-1 series have been seen on this side in index
            // order. The first non-bar series sets it to false, and any class-1 series after that
            // sets xonbQ to 0.
            bool bLeft = true;
            for(int i = 0 ; i < count ; i++) {
                if(xNmbQ.getLRIndex(i) >= 0) {// R
                    if(xlmbQ.getCustomStyle_ToClass(i) == 1) {
                        // A bar series that comes after a non-bar series on the same side breaks
                        // the bars-first order.
                        if(!bLeft) {
                            xonbQ = 0;
                            break;
                        }
                        xonbQ = 3;
                    }
                    else {
                        bLeft = false;
                    }
                }
            }
            // The left side is checked only if the right side kept the bars-first order.
            if(xonbQ == 3) {
                bLeft = true;
                for(int i = 0 ; i < count ; i++) {
                    if(xNmbQ.getLRIndex(i) < 0) {// L
                        if(xlmbQ.getCustomStyle_ToClass(i) == 1) {
                            if(!bLeft) {
                                xonbQ = 0;
                                break;
                            }
                            xonbQ = 3;
                        }
                        else {
                            bLeft = false;
                        }
                    }
                }
            }
            // Whatever the order, data that contains negative values sets xonbQ back to 3. That
            // turns on the custom stacking in basicSeries and the style list returned by
            // getSpecialCheck.
            if(xonbQ == 0 && xNmbQ.hasMinus()) {
                xonbQ = 3;
            }
        }
    }

    protected override bool isZ3D_Style() {
        return false;
    }

    protected override bool isAdditionalX() {// 칼럼사이가 점으로 떨어지는가 아님 메모리 선 사이에 칼럼이 들어가는가?
        // An XRQq() of 1 or 2 overrides the choice. Any other value falls back to the additionalX
        // computed in the constructor.
        int a = xlmbQ.XRQq();
        if(a == 1) return true;
        if(a == 2) return false;
        return additionalX;
    }

    /// @param d graph area
    protected override void basicGraph(OZSize d) {
        // count
        var count = xNmbQ.getColumnCount();
        // No series: nothing is built, and the existing xsmbQ is left unchanged.
        if(count < 1) return;

        // basic 1 (left, bottom)
        var a = new zWuZ(x3mbQ);
        // a holds one running total per column for series with a non-negative getLRIndex, and c
        // the same for series with a negative getLRIndex. basicSeries uses them as lastDataArr.
        a.setLength(x3mbQ);
        var c = new zWuZ(x3mbQ);
        c.setLength(x3mbQ);

        // basic 2
        var tmpY = xGmbQ.xCibQ + xPnbQ + getGapL();
        var tmpX = d.xHibQ - xGmbQ.xFibQ - xZmbQ;

        // init (left, bottom)
        for(var i = 0 ; i < x3mbQ ; i++) {
            a.@set(i, 0);
            c.@set(i, 0);
        }

        // The side counts are taken again from the current data, because basicSeries reads them
        // when it places right and left bars next to each other.
        lastRightSeries = -1;
        lastLeftSeries = -1;
        rightBarCount = 0;
        leftBarCount = 0;
        for(var i = 0 ; i < count ; i++) {
            var isR = (xNmbQ.getLRIndex(i) < 0) ? false : true;// R:true L:false
            var customSeriesStyle = xlmbQ.getCustomStyle_ToClass(i);
            if(isR == true) {
                if(lastRightSeries < i) lastRightSeries = i;
                if(customSeriesStyle == 1) rightBarCount++;
            }
            else {
                if(lastLeftSeries < i) lastLeftSeries = i;
                if(customSeriesStyle == 1) leftBarCount++;
            }
        }
        // Resetting to -1 makes each draw pass number its bar, area and step series from 0 again.
        barSeriesIndex = -1;
        areaSeriesIndex = -1;
        stepSeriesIndex = -1;

        // from back
        xrmbQ.xopbQ.xsmbQ = new OZList<OZChartItem>();
        xrmbQ.xopbQ.xsmbQ.SetCount(count);

        // Stacked or percent mode: every series is computed in index order with its side's arrays,
        // so each series stacks on the totals left by the series before it. The shapes are then
        // appended in two passes.
        if(xlmbQ.XARq() || xlmbQ.X4Rq()) {
            var bBarChartStyle_TwoValueTogether = new OZList<OZList<IChartToolTip>>();

            // specialCheck is the class style of every series. sumForX_Custom receives it when it
            // computes the column sums for percent values.
            var specialCheck = new IntArray();
            for(var i = 0 ; i < count ; i++) {
                specialCheck.Add(xlmbQ.getCustomStyle_ToClass(i));
            }

            // init (right, bottom)
            var b = new zWuZ(x3mbQ);
            b.setLength(x3mbQ);
            var d1 = new zWuZ(x3mbQ);
            d1.setLength(x3mbQ);

            // init (left, bottom)
            var c1 = new zWuZ(x3mbQ);
            c1.setLength(x3mbQ);
            var d2 = new zWuZ(x3mbQ);
            d2.setLength(x3mbQ);

            for(var i = 0 ; i < x3mbQ ; i++) {
                b.@set(i, 0);
                c1.@set(i, 0);
                d1.@set(i, 0);
                d2.@set(i, 0);
            }

            // draw first
            for(var i = 0 ; i < count ; i++) {
                // Each series gets its own tooltip list, so the tooltips can be registered in the
                // same two-pass order as the shapes.
                var bBarChartStyle_1ValueTogether = new OZList<IChartToolTip>();
                bool bLPlot = (xNmbQ.getLRIndex(i) < 0) ? false : true;
                ChartDataShape graph;
                if(bLPlot == true) {// R:true L:false
                    graph = basicSeries(d, count, i, a, b, d1, tmpY, tmpX, bBarChartStyle_1ValueTogether, specialCheck);
                }
                else {
                    graph = basicSeries(d, count, i, c, c1, d2, tmpY, tmpX, bBarChartStyle_1ValueTogether, specialCheck);
                }
                xrmbQ.xopbQ.xsmbQ.SetAt(i, graph);
                bBarChartStyle_TwoValueTogether.Add(bBarChartStyle_1ValueTogether);
            }

            // print tooltip ...
            for(var i = 0 ; i < count ; i++) {
                var custom = xlmbQ.getCustomStyle_ToClass(i);
                if(custom != 1 && custom != 4 && custom != 8) continue;
                if(xrmbQ.xopbQ.xsmbQ.@get(i) != null) xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.@get(i));// draw last
                var ttips = bBarChartStyle_TwoValueTogether.GetAt(i);
                for(var j = 0 ; j < ttips.length() ; j++) xEmbQ.addToolTip(ttips.GetAt(j));
            }
            for(var i = 0 ; i < count ; i++) {
                var custom = xlmbQ.getCustomStyle_ToClass(i);
                if(custom == 1 || custom == 4 || custom == 8) continue;
                if(xrmbQ.xopbQ.xsmbQ.@get(i) != null) xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.@get(i));// draw last
                var ttips = bBarChartStyle_TwoValueTogether.GetAt(i);
                for(var j = 0 ; j < ttips.length() ; j++) xEmbQ.addToolTip(ttips.GetAt(j));
            }
        }
        else {
            // init (right, bottom)
            var b = new zWuZ(x3mbQ);
            var d1 = new zWuZ(x3mbQ);

            // init (left, bottom)
            var c1 = new zWuZ(x3mbQ);
            var d2 = new zWuZ(x3mbQ);

            // init
            for(var i = 0 ; i < x3mbQ ; i++) {
                b.@set(i, 0);
                c1.@set(i, 0);
                d1.@set(i, 0);
                d2.@set(i, 0);
            }

            // One tooltip list is shared by all groups. It is registered once at the end, in the
            // order the series were processed.
            var bBarChartStyle_1ValueTogether = new OZList<IChartToolTip>();

            // Custom kind 4 comes first. Its shapes are appended from the highest series index
            // down, so lower-indexed series end up later in xopbQ.
            for(var i = 0 ; i < count ; i++) {
                var kind = xlmbQ.getCustomStyle_ToInt(i);
                if(kind == 4) {
                    bool bLPlot = (xNmbQ.getLRIndex(i) < 0) ? false : true;
                    ChartDataShape graph;
                    if(bLPlot == true) {// R:true L:false
                        graph = basicSeries(d, count, i, a, b, d1, tmpY, tmpX, bBarChartStyle_1ValueTogether, null);
                    }
                    else {
                        graph = basicSeries(d, count, i, c, c1, d2, tmpY, tmpX, bBarChartStyle_1ValueTogether, null);
                    }
                    xrmbQ.xopbQ.xsmbQ.SetAt(i, graph);
                }
            }
            // from back
            for(var i = count - 1 ; i >= 0 ; i--) {
                var kind = xlmbQ.getCustomStyle_ToInt(i);
                if(kind == 4) if(xrmbQ.xopbQ.xsmbQ.GetAt(i) != null) xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.GetAt(i));
            }

            // Zeroing the totals keeps the kind-8 series from stacking on top of the kind-4
            // totals.
            for(var i = 0 ; i < x3mbQ ; i++) {
                a.SetAt(i, 0);
                c.SetAt(i, 0);
                b.@set(i, 0);
                d1.@set(i, 0);
                c1.@set(i, 0);
                d2.@set(i, 0);
            }
            for(var i = 0 ; i < count ; i++) {
                var kind = xlmbQ.getCustomStyle_ToInt(i);
                if(kind == 8) {
                    bool bLPlot = (xNmbQ.getLRIndex(i) < 0) ? false : true;
                    ChartDataShape graph;
                    if(bLPlot == true) {// R:true L:false
                        graph = basicSeries(d, count, i, a, b, d1, tmpY, tmpX, bBarChartStyle_1ValueTogether, null);
                    }
                    else {
                        graph = basicSeries(d, count, i, c, c1, d2, tmpY, tmpX, bBarChartStyle_1ValueTogether, null);
                    }
                    xrmbQ.xopbQ.xsmbQ.SetAt(i, graph);
                }
            }
            for(var i = count - 1 ; i >= 0 ; i--) {
                var kind = xlmbQ.getCustomStyle_ToInt(i);
                if(kind == 8) {
                    if(xrmbQ.xopbQ.xsmbQ.GetAt(i) != null) xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.GetAt(i));// draw last
                }
            }

            // Totals are zeroed again so the kind-1 series start their own stacks.
            for(var i = 0 ; i < x3mbQ ; i++) {
                a.SetAt(i, 0);
                c.SetAt(i, 0);
                b.@set(i, 0);
                d1.@set(i, 0);
                c1.@set(i, 0);
                d2.@set(i, 0);
            }
            for(var i = 0 ; i < count ; i++) {
                var kind = xlmbQ.getCustomStyle_ToInt(i);
                if(kind == 1) {
                    bool bLPlot = (xNmbQ.getLRIndex(i) < 0) ? false : true;
                    ChartDataShape graph;
                    if(bLPlot == true) {// R:true L:false
                        graph = basicSeries(d, count, i, a, b, d1, tmpY, tmpX, bBarChartStyle_1ValueTogether, null);
                    }
                    else {
                        graph = basicSeries(d, count, i, c, c1, d2, tmpY, tmpX, bBarChartStyle_1ValueTogether, null);
                    }
                    xrmbQ.xopbQ.xsmbQ.SetAt(i, graph);
                }
            }
            for(var i = count - 1 ; i >= 0 ; i--) {
                var kind = xlmbQ.getCustomStyle_ToInt(i);
                if(kind == 1) {
                    if(xrmbQ.xopbQ.xsmbQ.GetAt(i) != null) xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.GetAt(i));// draw last
                }
            }

            // Only a and c are zeroed because the remaining series get null for the positive and
            // negative arrays.
            for(var i = 0 ; i < x3mbQ ; i++) {
                a.SetAt(i, 0);
                c.SetAt(i, 0);
            }

            // draw first
            for(var i = 0 ; i < count ; i++) {
                var kind = xlmbQ.getCustomStyle_ToInt(i);
                if(kind == 1) continue;
                if(kind == 4) continue;
                if(kind == 8) continue;
                bool bLPlot = (xNmbQ.getLRIndex(i) < 0) ? false : true;
                ChartDataShape graph = null;
                if(bLPlot == true) {
                    graph = basicSeries(d, count, i, a, null, null, tmpY, tmpX, bBarChartStyle_1ValueTogether, null);
                }
                else {
                    graph = basicSeries(d, count, i, c, null, null, tmpY, tmpX, bBarChartStyle_1ValueTogether, null);
                }
                // A null shape, returned for kinds basicSeries does not handle, keeps its null
                // slot but is not appended.
                if(graph != null) xrmbQ.xopbQ.Add(graph);// draw last
                xrmbQ.xopbQ.xsmbQ.SetAt(i, graph);
            }
            for(var i = 0 ; i < bBarChartStyle_1ValueTogether.length() ; i++) xEmbQ.addToolTip(bBarChartStyle_1ValueTogether.GetAt(i));
        }
        // Drops the local references to the base totals once all series are built.
        a = null;
        c = null;
    }

    /// <summary>
    /// Builds one series' shape. It picks the drawing kind and clipping, then loops over the rows
    /// and converts each value to a pixel height with calV. By kind it adds line segments, polygon
    /// points or bar rectangles, plus a data point per row. The totals arrays are changed in place,
    /// so the order of calls in basicGraph decides what each series stacks on. tmpX is the left
    /// edge and tmpY the bottom edge, and y pixels are tmpY minus a height. The method returns null
    /// for kinds not listed in the final switch.
    /// </summary>
    protected ChartDataShape basicSeries(OZSize d, int count, int series, zWuZ lastDataArr, zWuZ lastDataArr1, zWuZ lastDataArr2, double tmpX, double tmpY, OZList<IChartToolTip> tooltips, IntArray specialCheck) {
        var binCnt = xlmbQ.getCustomBarCnt(count);
        var binCnt_area = xlmbQ.getCustomAreaCnt(count);
        var binCnt_step = xlmbQ.getCustomStepCnt(count);
        var LRIndex = xNmbQ.getLRIndex(series);
        // reSetV runs with this series' side index before the first calV of the series.
        reSetV(LRIndex);

        var xlRPlot = (xNmbQ.getLRIndex(series) < 0) ? false : true;
        var bToolTips = xlmbQ.XaYq();

        // vA0 is the pixel height of xMnbQ. Area polygons start from this height and bars extend
        // from it, growing up or down.
        var vA0 = calV(xinbQ, xMnbQ, xhnbQ);

        var tColor = new OZList<zbjZ>();
        zbjZ dplot = null;
        zbjZ prevDplot = null;

        OZList<zajZ> graphArea = null;

        int kind;
        // When XiDq() ends in 9 (e.g. 19), each series takes its own kind from
        // getCustomStyle_ToInt and advances the matching counter. Otherwise every series uses
        // XiDq() as its kind.
        if(xlmbQ.XiDq() % 10 == 9) {
            kind = xlmbQ.getCustomStyle_ToInt(series);
            if(kind == 1) {
                barSeriesIndex++;
            }
            else if(kind == 4) {
                areaSeriesIndex++;
            }
            else if(kind == 8) {
                stepSeriesIndex++;
            }
        }
        else {
            kind = xlmbQ.XiDq();
        }

        // setClipping
        var customStack = false;
        var clipping = false;
        switch(kind) {
            case 0:
            case 10:
            case 20:
                clipping = true; // CLIPPING
                break;
            case 2:
            case 12:
            case 22:
                clipping = true;
                break;
            case 11:
            case 21:
                if(xonbQ == 3) customStack = true;
                clipping = false;
                break;
            case 1:
            default:
                clipping = false;
                break;
        }

        // Label of the previous row. Kind 8 creates each row's cell one row late, when the next x
        // is known.
        ChartDataPoint prevTooltipDataLabel = null;
        var xPos = 0.0;
        // maxRight is the right plot edge. Kind 8 uses it as the outer edge of the first cell when
        // the x direction is reversed.
        var maxRight = d.xGibQ - xGmbQ.xDibQ - xQnbQ - getGapR();
        var previousY1 = 0.0;

        // prevTInvalid tells whether the previous row was empty. skip_prevTInvalid marks that a
        // skipped empty row broke the line, so the next valid point starts a new piece instead of
        // joining the last segment.
        var prevTInvalid = false;
        var skip_prevTInvalid = false;
        var x = 0.0;
        var up = 0.0;
        var nowX = 0.0;
        var prevX = 0.0;
        var prevPrevX = 0.0;
        var firstX = 0.0;
        var lastX = 0.0;
        // Starts at -1 and is incremented at the top of each row, so it is the zero-based row
        // index used to read and write the per-column totals.
        var prevColumnTop = -1;
        var count2 = 0;
        var offsetX = 0.0;

        // xy plots place rows by accumulated spacing: xPos starts at xUnbQ times first(). When
        // isAdditionalX() is true, points shift by half a step to sit between grid lines.
        if(xnnbQ) {// for xy plot
            xPos += (xUnbQ * xNmbQ.first());
            if(isAdditionalX()) offsetX = xUnbQ / 2.0;
        }
        else {
            xNmbQ.first();
        }

        // print
        var low = 0.0;
        var tmpY_max = double.NaN;
        var tmpY_min = double.NaN;
        // Line kinds keep the ends of their error bars at least cutoff pixels (XfPq() + 1) away
        // from the point.
        var cutoff = xlmbQ.XfPq() + 1.0;
        var dataPoint = new OZChartItemList();
        double div;
        double barWidth;
        double nx0;
        // next() returns how many positions the row spans. In xy plots xPos advances by xUnbQ
        // times that count.
        while((count2 = xNmbQ.next()) > 0) {
            prevColumnTop++;
            tmpY_max = double.NaN;
            tmpY_min = double.NaN;

            var tPrevValue = xNmbQ.getValueAt(series);
            var tValue = tPrevValue;

            // Non-xy rows with a NaN x are dropped entirely. The row index has already advanced,
            // but prevX and the other history values stay unchanged.
            if(xnnbQ == false) {
                x = xNmbQ.getRowValue();
                if(double.IsNaN(x)) continue;
            }

            var skip = false;
            // An empty value is replaced by xinbQ or xhnbQ, chosen by xqnbQ, so geometry can still
            // be computed. skip is set only in non-xy plots whose empty cells are not flagged by
            // getEmptyAt.
            var empty = double.IsNaN(tValue);
            if(empty == true) {
                if(!xnnbQ && !xNmbQ.getEmptyAt(series)) skip = true;
                if(xqnbQ) tValue = xinbQ; else tValue = xhnbQ;
            }

            var curValue_Left = 0.0;
            // Custom stacking: non-negative values add to lastDataArr1 and negative ones to
            // lastDataArr2, so the two stacks grow away from each other. Example with zero totals,
            // values 5 then -3 in one column: the first series spans heights 0 to 5, the second
            // gets up = height(0) and low = height(-3). xqnbQ swaps which of up and low gets the
            // old and the new total.
            if(xlmbQ.XARq() && customStack != false) {
                if(empty == false) {
                    if(tValue >= 0) {
                        if(xqnbQ) up = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ); else low = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                        lastDataArr1.@set(prevColumnTop, lastDataArr1.@get(prevColumnTop) + tValue);
                        tValue = lastDataArr1.@get(prevColumnTop);
                        if(xqnbQ) low = calV(xinbQ, tValue, xhnbQ); else up = calV(xinbQ, tValue, xhnbQ); // change : compare Y value of graph

                        curValue_Left = up - low;
                    }
                    else {
                        if(xqnbQ) low = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); else up = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                        lastDataArr2.@set(prevColumnTop, lastDataArr2.@get(prevColumnTop) + tValue);
                        tValue = lastDataArr2.@get(prevColumnTop);
                        if(xqnbQ) up = calV(xinbQ, tValue, xhnbQ); else low = calV(xinbQ, tValue, xhnbQ); // change : compare Y value of graph

                        curValue_Left = up - low;
                    }
                }
                else {
                    tValue = lastDataArr1.@get(prevColumnTop);
                    up = calV(xinbQ, tValue, xhnbQ); // change : compare Y value of graph
                    curValue_Left = 0;
                }
            }
            else if(xlmbQ.XARq()) {
                up = 0.0;
                if(xqnbQ) up = calV(xinbQ, lastDataArr.@get(prevColumnTop), xhnbQ);
                else low = (series == 0) ? 0.0 : calV(xinbQ, lastDataArr.@get(prevColumnTop), xhnbQ);
                if(!empty) lastDataArr.@set(prevColumnTop, lastDataArr.@get(prevColumnTop) + tValue);
                tValue = lastDataArr.@get(prevColumnTop);
                if(xqnbQ) low = calV(xinbQ, lastDataArr.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                else up = calV(xinbQ, lastDataArr.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph

                curValue_Left = up - low;
            }
            else if(xlmbQ.X4Rq() && customStack != false) {
                if(!empty) {
                    div = xNmbQ.sumForX_Custom(xlRPlot ? 1 : -1, specialCheck, true);
                    if(div == 0) empty = true;
                    else tValue = (tValue / div) * 100;

                    if(tValue >= 0) {
                        up = 0;
                        if(xqnbQ) up = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ);
                        else low = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ);
                        lastDataArr1.@set(prevColumnTop, lastDataArr1.@get(prevColumnTop) + tValue);
                        tValue = lastDataArr1.@get(prevColumnTop);
                        // If the column has no negative total, the last series of either side is
                        // set to exactly 100 so the stack reaches the top despite rounding. The
                        // negative branch below does the same with -100.
                        if(lastDataArr2.@get(prevColumnTop) == 0) {
                            tValue = (series == lastRightSeries || series == lastLeftSeries) ? 100 : tValue;
                        }
                        if(xqnbQ) low = calV(xinbQ, tValue, xhnbQ); // change : compare Y value of graph
                        else up = calV(xinbQ, tValue, xhnbQ); // change : compare Y value of graph

                        curValue_Left = up - low;
                    }
                    else {
                        if(xqnbQ) low = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); else up = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ);
                        lastDataArr2.@set(prevColumnTop, lastDataArr2.@get(prevColumnTop) + tValue);

                        tValue = lastDataArr2.@get(prevColumnTop);
                        if(lastDataArr1.@get(prevColumnTop) == 0) {
                            tValue = (series == lastRightSeries || series == lastLeftSeries) ? -100 : tValue;
                        }

                        if(xqnbQ) up = calV(xinbQ, tValue, xhnbQ);
                        else low = calV(xinbQ, tValue, xhnbQ);

                        curValue_Left = up - low;
                    }
                }
                else {
                    tValue = lastDataArr1.@get(prevColumnTop);
                    up = calV(xinbQ, tValue, xhnbQ);
                    curValue_Left = 0;
                }
            }
            else if(xlmbQ.X4Rq()) {
                up = 0.0;
                if(xqnbQ) up = calV(xinbQ, lastDataArr.@get(prevColumnTop), xhnbQ);
                else low = calV(xinbQ, lastDataArr.@get(prevColumnTop), xhnbQ);
                if(!empty) {
                    if(xonbQ == 3) {
                        div = xNmbQ.sumForX_Custom(xlRPlot ? 1 : -1, specialCheck, false);
                    }
                    else {
                        div = xNmbQ.sumForX(xlRPlot ? 1 : -1);
                    }

                    if(div == 0) empty = true;
                    else tValue = (tValue / div) * 100;

                    lastDataArr.@set(prevColumnTop, lastDataArr.@get(prevColumnTop) + tValue);
                }
                tValue = lastDataArr.@get(prevColumnTop);
                if(series == lastRightSeries || series == lastLeftSeries) {
                    if(xhnbQ == 0) tValue = 100;
                }

                if(xqnbQ) low = calV(xinbQ, tValue, xhnbQ); // change : compare Y value of graph
                else up = calV(xinbQ, tValue, xhnbQ); // change : compare Y value of graph

                curValue_Left = up - low;
            }
            else {
                curValue_Left = calV(xinbQ, tValue, xhnbQ);
                up = curValue_Left;
            }
            // Negative pixel heights are clamped to 0, so nothing is drawn below the bottom edge.
            curValue_Left = Math.Max(curValue_Left, 0);
            up = Math.Max(up, 0);

            // xy x position: rows lie at xPos, measured from xmnbQ when xpnbQ reverses the
            // direction. Example: xUnbQ = 40, first() = 0, one position per row gives 0, 40, 80.
            // With additionalX, lastX extends one step further.
            if(xnnbQ) {// for xy plot
                if(xpnbQ) {
                    nowX = xmnbQ - xPos;
                    if(prevColumnTop == 0) firstX = nowX;
                    if(isAdditionalX()) {
                        nowX -= (xUnbQ * count2);
                        lastX = nowX;
                    }
                    else {
                        lastX = nowX;
                    }
                }
                else {
                    nowX = xPos;
                    if(prevColumnTop == 0) firstX = nowX;
                    if(isAdditionalX()) {
                        lastX = nowX + (xUnbQ * count2);
                    }
                    else {
                        lastX = nowX;
                    }
                }
                xPos += (xUnbQ * count2);
            }
            else {
                // Non-xy x comes from calV_X on the row value, clamped to 0. The first and last
                // positions are kept for the widening pass after the loop.
                nowX = calV_X(xmnbQ, x, xPmbQ);
                nowX = Math.Max(nowX, 0);
                if(prevColumnTop == 0) firstX = nowX;
                lastX = nowX;
            }

            // print
            ChartDataPoint tooltipDataLabel;
            // Line-like kinds draw a segment from the previous point to this one. In stacked or
            // percent mode every segment is connected and kept in tColor.
            switch(kind) {
                case 0: case 2: case 5:
                case 10: case 12: case 15:
                case 20: case 22: case 25:
                    if(!xlmbQ.XARq() && !xlmbQ.X4Rq()) {
                        // xy plots and skipped empty rows: an empty row draws its segment but
                        // leaves it out of tColor and marks the break. After an empty row, the
                        // next point starts with a zero-length segment.
                        if(xnnbQ || skip) {
                            if(empty) {
                                dplot = new zbjZ(offsetX + (tmpX + prevX), tmpY - previousY1, offsetX + (tmpX + nowX), tmpY - up);
                                skip_prevTInvalid = true;
                            }
                            else if(prevTInvalid) {
                                dplot = new zbjZ(offsetX + (tmpX + nowX), tmpY - up, offsetX + (tmpX + nowX), tmpY - up);
                                tColor.Add(new zbjZ(dplot));
                            }
                            else {
                                dplot = new zbjZ(offsetX + (tmpX + prevX), tmpY - previousY1, offsetX + (tmpX + nowX), tmpY - up);
                                tColor.Add(new zbjZ(dplot));
                            }
                        }
                        else if(empty == false) {
                            // After a skipped empty row, a zero-length segment starts a new piece.
                            // After a flagged empty row, the segment bridges from the end of the
                            // last kept segment in tColor.
                            if(skip_prevTInvalid) {
                                dplot = new zbjZ(tmpX + nowX, tmpY - curValue_Left, tmpX + nowX, tmpY - curValue_Left);
                            }
                            else if(prevTInvalid && tColor.GetCount() > 0) {
                                dplot = new zbjZ(tColor.GetAt(tColor.GetCount() - 1).xDibQ, tColor.GetAt(tColor.GetCount() - 1).xFibQ, tmpX + nowX, tmpY - curValue_Left);
                            }
                            else {
                                dplot = new zbjZ(tmpX + prevX, tmpY - previousY1, tmpX + nowX, tmpY - curValue_Left);
                            }
                            tColor.Add(new zbjZ(dplot));
                            skip_prevTInvalid = false;
                        }
                        else {
                            // An empty row flagged by getEmptyAt gets a segment for its marker
                            // only, not added to tColor, so no line is drawn through it.
                            dplot = new zbjZ(tmpX + prevX, tmpY - previousY1, tmpX + nowX, tmpY - curValue_Left);
                        }
                    }
                    else {
                        dplot = new zbjZ(offsetX + (tmpX + prevX), tmpY - previousY1, offsetX + (tmpX + nowX), tmpY - up);
                        tColor.Add(new zbjZ(dplot));
                    }

                    tooltipDataLabel = setTooltipDataLabel(series, tValue);

                    // Error bars: a positive top error nE sets the upper end, clamped to stay at
                    // least cutoff pixels away from the point. Example without xqnbQ: point height
                    // 50, cutoff 3, error height 51 gives an end at 53. The end is then converted
                    // to a screen y as tmpY minus that height.
                    var nE = xNmbQ.getTErrorAt(series);
                    if(double.IsNaN(nE) || nE <= 0) {
                        tmpY_max = double.NaN;
                    }
                    else {
                        tmpY_max = calV(xinbQ, tValue + nE, xhnbQ);
                        tmpY_max = Math.Max(tmpY_max, 0);
                        if(xqnbQ) tmpY_max = Math.Min(tmpY_max, curValue_Left - cutoff); else tmpY_max = Math.Max(tmpY_max, curValue_Left + cutoff);
                        tmpY_max = tmpY - tmpY_max;
                    }
                    var nG = xNmbQ.getBErrorAt(series);
                    if(double.IsNaN(nG) || nG <= 0) {
                        tmpY_min = double.NaN;
                    }
                    else {
                        tmpY_min = calV(xinbQ, tValue - nG, xhnbQ);
                        tmpY_min = Math.Max(tmpY_min, 0);
                        if(xqnbQ) tmpY_min = Math.Max(tmpY_min, curValue_Left + cutoff); else tmpY_min = Math.Min(tmpY_min, curValue_Left - cutoff);
                        tmpY_min = tmpY - tmpY_min;
                    }
                    var linePoint = new ErrorBarMarker(series, dplot, tmpY_max, tmpY_min, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, tooltipDataLabel, xlmbQ.getDataStringPos2(1));
                    linePoint.SetShow(clipping);
                    linePoint.initLabelPos();
                    dataPoint.Add(linePoint);

                    // Markers of empty rows are hidden and never get tooltips. Visible ones get
                    // tooltips only when XaYq() is true.
                    if(empty) {
                        linePoint.SetVisible(false);
                    }
                    else if(bToolTips) {
                        tooltips.Add(linePoint);
                    }
                    break;
                // Kind 8 builds a stepped polygon whose vertical edges lie at the midpoints
                // between neighbouring x positions. Example: prevX = 0, nowX = 40, heights 10 then
                // 30 add (tmpX+20, tmpY-10) and (tmpX+20, tmpY-30). The first row rises from the
                // bottom, and the row at x3mbQ - 1 also closes back down to it.
                case 8:
                    if(graphArea == null) graphArea = new OZList<zajZ>();
                    // Several step series with XPNq() == 2 stack: up becomes this column's running
                    // positive or negative total instead of the value's own height.
                    if(binCnt_step > 1 && xlmbQ.XPNq() == 2) {
                        if(!empty) {
                            if(tValue >= 0) {
                                lastDataArr1.@set(prevColumnTop, lastDataArr1.@get(prevColumnTop) + tValue);
                                up = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                            }
                            else {
                                lastDataArr2.@set(prevColumnTop, lastDataArr2.@get(prevColumnTop) + tValue);
                                up = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                            }
                        }
                        else {
                            curValue_Left = 0;
                            up = 0;
                        }
                    }
                    if(xpnbQ) {
                        if(prevColumnTop == 0) {
                            graphArea.push(new zajZ(offsetX + tmpX + nowX, tmpY));
                            graphArea.push(new zajZ(offsetX + tmpX + nowX, tmpY - up));
                        }
                        else if(prevColumnTop == x3mbQ - 1) {
                            graphArea.push(new zajZ(offsetX + (tmpX + nowX + (prevX - nowX) / 2.0), tmpY - previousY1));
                            graphArea.push(new zajZ(offsetX + (tmpX + nowX + (prevX - nowX) / 2.0), tmpY - up));
                            graphArea.push(new zajZ(offsetX + tmpX, tmpY - up));
                            graphArea.push(new zajZ(offsetX + tmpX, tmpY));
                        }
                        else {
                            graphArea.push(new zajZ(offsetX + (tmpX + nowX + (prevX - nowX) / 2.0), tmpY - previousY1));
                            graphArea.push(new zajZ(offsetX + (tmpX + nowX + (prevX - nowX) / 2.0), tmpY - up));
                        }
                    }
                    else {
                        if(prevColumnTop == 0) {
                            graphArea.push(new zajZ(offsetX + tmpX, tmpY));
                            graphArea.push(new zajZ(offsetX + tmpX, tmpY - up));
                        }
                        else if(prevColumnTop == x3mbQ - 1) {
                            graphArea.push(new zajZ(offsetX + (tmpX + (prevX + nowX) / 2.0), tmpY - previousY1));
                            graphArea.push(new zajZ(offsetX + (tmpX + (prevX + nowX) / 2.0), tmpY - up));
                            graphArea.push(new zajZ(offsetX + tmpX + nowX, tmpY - up));
                            graphArea.push(new zajZ(offsetX + tmpX + nowX, tmpY));
                        }
                        else {
                            graphArea.push(new zajZ(offsetX + (tmpX + (prevX + nowX) / 2.0), tmpY - previousY1));
                            graphArea.push(new zajZ(offsetX + (tmpX + (prevX + nowX) / 2.0), tmpY - up));
                        }
                    }

                    tooltipDataLabel = setTooltipDataLabel(series, tValue);

                    // A row's cell needs the next x for its right midpoint, so the previous row's
                    // cell is created now, with the previous label and previous empty flag. The
                    // last row's cell is created in the same step.
                    OZColumnTypeCell tempArea = null;
                    if(xpnbQ) {
                        // Reversed direction: the first row's cell runs from its midpoint out to
                        // maxRight, and later cells span from one midpoint to the next.
                        if(prevColumnTop == 1) {
                            tempArea = new OZColumnTypeCell(series, new zbjZ(maxRight - (prevX - nowX) / 2.0, tmpY - previousY1, maxRight, tmpY), xlmbQ.getSeriesColor(series), prevColumnTop - 1, xlmbQ, prevTooltipDataLabel, xlmbQ.getDataStringPos2(3));
                        }
                        else if(prevColumnTop > 1) {
                            tempArea = new OZColumnTypeCell(series, new zbjZ(tmpX + nowX + (prevX - nowX) / 2.0, tmpY - previousY1, tmpX + prevX + (prevPrevX - prevX) / 2.0, tmpY), xlmbQ.getSeriesColor(series), prevColumnTop - 1, xlmbQ, prevTooltipDataLabel, xlmbQ.getDataStringPos2(3));
                        }

                        if(tempArea != null) {
                            tempArea.SetShow(false);
                            tempArea.initLabelPos();
                            dataPoint.Add(tempArea);
                            if(prevTInvalid == true) {
                                tempArea.SetVisible(false);
                            }
                            else if(bToolTips) {
                                tooltips.Add(tempArea);
                            }
                        }
                        if(prevColumnTop == x3mbQ - 1) {
                            tempArea = new OZColumnTypeCell(series, new zbjZ(offsetX + (tmpX + nowX + (prevX - nowX) / 2.0), tmpY - up, offsetX + tmpX - (prevX - nowX) / 2.0, tmpY), xlmbQ.getSeriesColor(series), prevColumnTop, xlmbQ, tooltipDataLabel, xlmbQ.getDataStringPos2(3));
                            tempArea.SetShow(false);
                            tempArea.initLabelPos();
                            dataPoint.Add(tempArea);
                            if(empty) {
                                tempArea.SetVisible(false);
                            }
                            else if(bToolTips) {
                                tooltips.Add(tempArea);
                            }
                        }
                    }
                    else {
                        if(prevColumnTop == 1) {
                            tempArea = new OZColumnTypeCell(series, new zbjZ(tmpX, tmpY - previousY1, tmpX + (prevX + nowX) / 2.0, tmpY), xlmbQ.getSeriesColor(series), prevColumnTop - 1, xlmbQ, prevTooltipDataLabel, xlmbQ.getDataStringPos2(3));
                        }
                        else if(prevColumnTop > 1) {
                            tempArea = new OZColumnTypeCell(series, new zbjZ(tmpX + (prevX + prevPrevX) / 2.0, tmpY - previousY1, tmpX + (prevX + nowX) / 2.0, tmpY), xlmbQ.getSeriesColor(series), prevColumnTop - 1, xlmbQ, prevTooltipDataLabel, xlmbQ.getDataStringPos2(3));
                        }

                        if(tempArea != null) {
                            tempArea.SetShow(false);
                            tempArea.initLabelPos();
                            dataPoint.Add(tempArea);
                            if(prevTInvalid == true) {
                                tempArea.SetVisible(false);
                            }
                            else if(bToolTips) {
                                tooltips.Add(tempArea);
                            }
                        }
                        if(prevColumnTop == x3mbQ - 1) {
                            tempArea = new OZColumnTypeCell(series, new zbjZ(offsetX + (tmpX + (prevX + nowX) / 2.0), tmpY - up, offsetX + tmpX + nowX, tmpY), xlmbQ.getSeriesColor(series), prevColumnTop, xlmbQ, tooltipDataLabel, xlmbQ.getDataStringPos2(3));
                            tempArea.SetShow(false);
                            tempArea.initLabelPos();
                            dataPoint.Add(tempArea);
                            if(empty) {
                                tempArea.SetVisible(false);
                            }
                            else if(bToolTips) {
                                tooltips.Add(tempArea);
                            }
                        }
                    }

                    prevTooltipDataLabel = tooltipDataLabel;
                    break;
                // Area kinds add one polygon point per row at height up. The first included point
                // is preceded by a point at the vA0 height, which PLINE uses to close the shape.
                // Empty non-xy rows are left out of the polygon.
                case 4:
                case 14:
                case 24:
                    if(graphArea == null) {
                        graphArea = new OZList<zajZ>();
                    }
                    zajZ areaNode = null;
                    // Several area series with XPNq() == 2 stack their values on the side's
                    // positive or negative totals.
                    if(binCnt_area > 1 && xlmbQ.XPNq() == 2) {
                        if(!empty) {
                            if(tValue >= 0) {
                                lastDataArr1.@set(prevColumnTop, lastDataArr1.@get(prevColumnTop) + tValue);
                                up = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                            }
                            else {
                                lastDataArr2.@set(prevColumnTop, lastDataArr2.@get(prevColumnTop) + tValue);
                                up = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                            }
                        }
                        else {
                            curValue_Left = 0;
                            up = 0;
                        }
                        areaNode = new zajZ(offsetX + (tmpX + nowX), tmpY - up);
                        if(xnnbQ || !empty) {
                            if(graphArea.GetCount() == 0) graphArea.Add(new zajZ(offsetX + (tmpX + nowX), tmpY - vA0));
                            graphArea.Add(new zajZ(areaNode));
                        }
                    }
                    else {
                        areaNode = new zajZ(offsetX + (tmpX + nowX), tmpY - up);
                        if(xnnbQ || !empty) {
                            if(graphArea.GetCount() == 0) graphArea.Add(new zajZ(offsetX + (tmpX + nowX), tmpY - vA0));
                            graphArea.Add(new zajZ(areaNode));
                        }
                    }

                    tooltipDataLabel = setTooltipDataLabel(series, tValue);

                    var areaPoint = new ChartPointMarker(series, areaNode, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, tooltipDataLabel, xlmbQ.getDataStringPos2(1));
                    areaPoint.SetShow(false);
                    areaPoint.initLabelPos();
                    dataPoint.Add(areaPoint);

                    if(empty) {
                        areaPoint.SetVisible(false);
                    }
                    else if(bToolTips) {
                        tooltips.Add(areaPoint);
                    }
                    break;
                // Bars span from height vA0 to up: barTop is the higher edge, and reverse is set
                // when the bar hangs below vA0.
                case 1: // bar chart
                    curValue_Left = Math.Min(curValue_Left, up);
                    var barTop = up > vA0 ? tmpY - up : tmpY - vA0;
                    var barHeight = Math.Abs(up - vA0);
                    var binIndex = 1;
                    var reverse = up < vA0;
                    // With several bar series and XPNq() == 1 the bars stand next to each other.
                    // In non-xy plots bar k spans nowX - barGap + XoNq()*k to +XoNq(), e.g. k = 1,
                    // width 20, gap 30 gives nowX-10 to nowX+10.
                    if(binCnt > 1) {
                        if(xlmbQ.XPNq() == 1) {
                            if(xnnbQ) {// for xy plot
                                // xy layout: div is the width each bar can take. barWidth is
                                // capped at XoNq(), and nx0 is then the spacing left over.
                                // Example: xUnbQ=100, xunbQ=20, xvnbQ=0.5, two bars: div=35,
                                // barWidth=30, nx0=40/1.5≈26.7.
                                div = (xUnbQ - xunbQ + xvnbQ * xunbQ) / binCnt - xvnbQ * xunbQ;
                                barWidth = Math.Min(div, xlmbQ.XoNq());
                                barWidth = Math.Max(barWidth, 0);
                                if(barWidth == div) {
                                    nx0 = xunbQ;
                                }
                                else {
                                    nx0 = (xUnbQ - barWidth * binCnt) / ((binCnt - 1) * xvnbQ + 1.0);
                                }
                                if(isAdditionalX() == false) {
                                    offsetX = xUnbQ / 2.0;
                                }
                                else {
                                    offsetX = 0;
                                }

                                dplot = new zbjZ(tmpX + nowX + (barWidth + xvnbQ * nx0) * barSeriesIndex + nx0 / 2.0 - offsetX, barTop, tmpX + nowX + (barWidth + xvnbQ * nx0) * barSeriesIndex + nx0 / 2.0 + barWidth - offsetX, barTop + barHeight);
                            }
                            else {
                                dplot = new zbjZ(tmpX + nowX - barGap + xlmbQ.XoNq() * barSeriesIndex, barTop, tmpX + nowX - barGap + xlmbQ.XoNq() * (barSeriesIndex + 1), barTop + barHeight);
                            }
                            binIndex = 1;
                        }
                        else {
                            if(!empty) {
                                if(tValue >= 0) {
                                    if(xqnbQ) up = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ); else low = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                                    lastDataArr1.@set(prevColumnTop, lastDataArr1.@get(prevColumnTop) + tValue);
                                    if(xqnbQ) low = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ); else up = calV(xinbQ, lastDataArr1.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                                    curValue_Left = up - low;
                                    reverse = xqnbQ;
                                }
                                else {
                                    if(xqnbQ) low = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); else up = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                                    lastDataArr2.@set(prevColumnTop, lastDataArr2.@get(prevColumnTop) + tValue);
                                    if(xqnbQ) up = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); else low = calV(xinbQ, lastDataArr2.@get(prevColumnTop), xhnbQ); // change : compare Y value of graph
                                    curValue_Left = up - low;
                                    reverse = !xqnbQ;
                                }
                            }
                            else {
                                curValue_Left = 0;
                                up = 0;
                            }
                            if(xnnbQ) {// for xy plot
                                if(isAdditionalX() == false) {
                                    offsetX = xUnbQ / 2.0;
                                }
                                else {
                                    offsetX = 0;
                                }
                                // Both sides have bars: right-side bars take slot 0 and left-side
                                // bars slot 1 within the category.
                                if(rightBarCount > 0 && leftBarCount > 0) {
                                    div = (xUnbQ - xunbQ + xvnbQ * xunbQ) / 2.0 - xvnbQ * xunbQ;
                                    barWidth = Math.Min(div, xlmbQ.XoNq());
                                    barWidth = Math.Max(barWidth, 0);
                                    if(barWidth == div) {
                                        nx0 = xunbQ;
                                    }
                                    else {
                                        nx0 = (xUnbQ - barWidth * 2.0) / (xvnbQ + 1.0);
                                    }
                                    dplot = new zbjZ(tmpX + nowX + (barWidth + xvnbQ * nx0) * ((xlRPlot) ? 0 : 1) + nx0 / 2.0 - offsetX, tmpY - up, tmpX + nowX + (barWidth + xvnbQ * nx0) * ((xlRPlot) ? 0 : 1) + nx0 / 2.0 + barWidth - offsetX, tmpY - up + curValue_Left);
                                }
                                else {
                                    barWidth = Math.Min(xUnbQ - xunbQ, xlmbQ.XoNq());
                                    barWidth = Math.Max(barWidth, 0);
                                    dplot = new zbjZ(tmpX + nowX + xunbQ / 2.0 + (xUnbQ - xunbQ - barWidth) / 2.0 - offsetX, tmpY - up, tmpX + nowX + xunbQ / 2.0 + (xUnbQ - xunbQ + barWidth) / 2.0 - offsetX, tmpY - up + curValue_Left);
                                }
                            }
                            else {
                                barWidth = xlmbQ.XoNq();
                                barWidth = Math.Max(barWidth, 0);
                                // Non-xy, both sides with bars: the right column covers nowX -
                                // barGap to nowX - barGap + width and the left column the next
                                // width. xpnbQ swaps the two. With one side only, the column is
                                // centred on nowX.
                                if(rightBarCount > 0 && leftBarCount > 0) {
                                    dplot = new zbjZ(tmpX + nowX - barGap + barWidth * ((xpnbQ) ? 1 - ((xlRPlot) ? 0 : 1) : ((xlRPlot) ? 0 : 1)), tmpY - up, tmpX + nowX - barGap + barWidth * ((xpnbQ) ? 1 - ((xlRPlot) ? 0 : 1) + 1 : ((xlRPlot) ? 0 : 1) + 1), tmpY - up + curValue_Left);
                                }
                                else {
                                    dplot = new zbjZ(offsetX + (tmpX + nowX - barWidth / 2.0), tmpY - up, offsetX + (tmpX + nowX + barWidth / 2.0), tmpY - up + curValue_Left);
                                }
                            }
                            binIndex = 3;
                        }
                    }
                    else {
                        // A single bar series is centred on its x, XoNq() wide. In xy plots it is
                        // also capped at xUnbQ - xunbQ.
                        barWidth = (xnnbQ) ? Math.Min(xUnbQ - xunbQ, xlmbQ.XoNq()) : xlmbQ.XoNq();
                        barWidth = Math.Max(barWidth, 0);
                        dplot = new zbjZ(offsetX + (tmpX + nowX - barWidth / 2.0), barTop, offsetX + (tmpX + nowX + barWidth / 2.0), barTop + barHeight);
                        binIndex = 1;
                    }

                    tooltipDataLabel = setTooltipDataLabel(series, tValue);

                    // Bar error bars are clamped only to the bar's own top, without the cutoff
                    // used for line kinds.
                    var nE2 = xNmbQ.getTErrorAt(series);
                    if(double.IsNaN(nE2) || nE2 <= 0) {
                        tmpY_max = double.NaN;
                    }
                    else {
                        tmpY_max = calV(xinbQ, tValue + nE2, xhnbQ);
                        tmpY_max = Math.Max(tmpY_max, 0);
                        if(xqnbQ) tmpY_max = Math.Min(tmpY_max, curValue_Left); else tmpY_max = Math.Max(tmpY_max, curValue_Left);
                        tmpY_max = tmpY - tmpY_max;
                    }
                    var nG2 = xNmbQ.getBErrorAt(series);
                    if(double.IsNaN(nG2) || nG2 <= 0) {
                        tmpY_min = double.NaN;
                    }
                    else {
                        tmpY_min = calV(xinbQ, tValue - nG2, xhnbQ);
                        tmpY_min = Math.Max(tmpY_min, 0);
                        if(xqnbQ) tmpY_min = Math.Max(tmpY_min, curValue_Left); else tmpY_min = Math.Min(tmpY_min, curValue_Left);
                        tmpY_min = tmpY - tmpY_min;
                    }
                    // checkColorRule(count) chooses between colouring by series and colouring by
                    // row index. binIndex picks the label position.
                    var dataPointBar = new ErrorBarColumnCell(series, dplot, tmpY_max, tmpY_min, xlmbQ.getSeriesColor(checkColorRule(count) ? series : prevColumnTop), series, xlmbQ, tooltipDataLabel, xlmbQ.getDataStringPos2(binIndex));
                    dataPointBar.setReversePos(reverse);
                    dataPoint.Add(dataPointBar);

                    if(empty) {
                        dataPointBar.SetVisible(false);
                    }
                    else if(bToolTips) {
                        tooltips.Add(dataPointBar);
                    }
                    break;
                // Kinds 11 and 21 draw column cells from the up and curValue_Left computed in the
                // stacking block above. They are positioned like the stacked bars in case 1.
                case 11:
                case 21:
                    curValue_Left = Math.Min(curValue_Left, up);

                    if(xnnbQ) {// for xy plot
                        if(isAdditionalX() == false) {
                            offsetX = xUnbQ / 2.0;
                        }
                        else {
                            offsetX = 0;
                        }
                        if(rightBarCount > 0 && leftBarCount > 0) {
                            div = (xUnbQ - xunbQ + xvnbQ * xunbQ) / 2.0 - xvnbQ * xunbQ;
                            barWidth = Math.Min(div, xlmbQ.XoNq());
                            barWidth = Math.Max(barWidth, 0);
                            if(barWidth == div) {
                                nx0 = xunbQ;
                            }
                            else {
                                nx0 = (xUnbQ - barWidth * 2.0) / (xvnbQ + 1.0);
                            }
                            dplot = new zbjZ(tmpX + nowX + (barWidth + xvnbQ * nx0) * ((xlRPlot) ? 0 : 1) + nx0 / 2.0 - offsetX, tmpY - up, tmpX + nowX + (barWidth + xvnbQ * nx0) * ((xlRPlot) ? 0 : 1) + nx0 / 2.0 + barWidth - offsetX, tmpY - up + curValue_Left);
                        }
                        else {
                            barWidth = Math.Min(xUnbQ - xunbQ, xlmbQ.XoNq());
                            barWidth = Math.Max(barWidth, 0);
                            dplot = new zbjZ(tmpX + nowX + xunbQ / 2.0 + (xUnbQ - xunbQ - barWidth) / 2.0 - offsetX, tmpY - up, tmpX + nowX + xunbQ / 2.0 + (xUnbQ - xunbQ + barWidth) / 2.0 - offsetX, tmpY - up + curValue_Left);
                        }
                    }
                    else {
                        barWidth = xlmbQ.XoNq();
                        barWidth = Math.Max(barWidth, 0);
                        if(rightBarCount > 0 && leftBarCount > 0) {
                            dplot = new zbjZ(tmpX + nowX - barGap + xlmbQ.XoNq() * ((xpnbQ) ? 1 - ((xlRPlot) ? 0 : 1) : ((xlRPlot) ? 0 : 1)), tmpY - up, tmpX + nowX - barGap + xlmbQ.XoNq() * ((xpnbQ) ? 1 - ((xlRPlot) ? 0 : 1) + 1 : ((xlRPlot) ? 0 : 1) + 1), tmpY - up + curValue_Left);
                        }
                        else {
                            dplot = new zbjZ(offsetX + (tmpX + nowX - xlmbQ.XoNq() / 2.0), tmpY - up, offsetX + (tmpX + nowX + xlmbQ.XoNq() / 2.0), tmpY - up + curValue_Left);
                        }
                    }

                    tooltipDataLabel = setTooltipDataLabel(series, tValue);

                    var dataPointBarColumn = new OZColumnTypeCell(series, dplot, xlmbQ.getSeriesColor(series), series, xlmbQ, tooltipDataLabel, xlmbQ.getDataStringPos2(3));
                    dataPointBarColumn.initLabelPos();
                    dataPoint.Add(dataPointBarColumn);

                    if(empty) {
                        dataPointBarColumn.SetVisible(false);
                    }
                    else if(bToolTips) {
                        tooltips.Add(dataPointBarColumn);
                    }

                    // When XjSq() is set, a grid line joins each column to the one before it.
                    // xpnbQ chooses which horizontal edges meet, and xqnbQ which vertical edges.
                    // It is skipped only when both this row and the previous row are empty.
                    if(empty == false || prevTInvalid == false) {
                        if(xlmbQ.XjSq() && prevDplot != null) {
                            switch(kind) {
                                case 11:
                                case 21:
                                case 212:
                                case 222:
                                    var x1 = xpnbQ ? prevDplot.xCibQ : prevDplot.xDibQ;
                                    var x2 = xqnbQ ? prevDplot.xFibQ : prevDplot.xEibQ;
                                    var x3 = xpnbQ ? dplot.xDibQ : dplot.xCibQ;
                                    var x4 = xqnbQ ? dplot.xFibQ : dplot.xEibQ;
                                    xrmbQ.xvpbQ.Add(new ChartGridLine(new zbjZ(x1, x2, x3, x4), xlmbQ.XsPq(), xlmbQ.XtPq(), xlmbQ.XuPq(), xlmbQ.XvPq(), xlmbQ));
                                    break;
                            }
                        }
                    }
                    // prevDplot is updated for empty rows too, so the next connector starts from
                    // the last column built.
                    prevDplot = dplot;
                    break;
            }

            // Shift the history. The step cells and segments of the next row read these previous
            // positions and heights.
            prevPrevX = prevX;
            prevX = nowX;
            previousY1 = up;
            prevTInvalid = empty;
        }

        // Clipping kinds: each point's x range is widened to the midpoints between its own xDibQ
        // and its neighbours'. The first starts at tmpX + firstX and the last ends at tmpX +
        // lastX. Example: centres 100, 140, 180 give ranges [tmpX+firstX,120], [120,160],
        // [160,tmpX+lastX].
        if(clipping == true) {
            var ckArea = dataPoint.XeGq();
            var ckArea_Length = ckArea.GetCount();
            for(var i = 0 ; i < ckArea_Length ; i++) {
                var point = ((BarDataShape)ckArea.GetAt(i));
                if(i == 0) {
                    point.xcqbQ.xCibQ = tmpX + firstX;
                }
                else {
                    point.xcqbQ.xCibQ = (point.xcqbQ.xDibQ + ((BarDataShape)ckArea.GetAt(i - 1)).xcqbQ.xDibQ) / 2.0;
                }
                if(i == (ckArea_Length - 1)) {
                    point.xcqbQ.xEibQ = tmpX + lastX;
                }
                else {
                    point.xcqbQ.xEibQ = (point.xcqbQ.xDibQ + ((BarDataShape)ckArea.GetAt(i + 1)).xcqbQ.xDibQ) / 2.0;
                }
            }
        }

        // The final shape type depends only on kind. Kinds not listed return null, which
        // basicGraph stores but does not append.
        switch(kind) {
            case 0: case 5: case 10: case 15: case 20: case 25:
                return new LineSeriesShape(series, tColor, xlmbQ.getSeriesColor(series), xlmbQ, dataPoint, xNmbQ.getColPivot(series));
            case 4: case 14: case 24:
                return PLINE(series, graphArea, dataPoint, true);
            case 8:
                return PLINE(series, graphArea, dataPoint, false);
            case 2: case 12: case 22:
                return new zVkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, dataPoint, xNmbQ.getColPivot(series));
            case 1: case 11: case 21:
                return new zKkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, dataPoint, xNmbQ.getColPivot(series));
            default:
                return null;
        }
    }

    /// <summary>
    /// Wraps the collected points in a polygon shape. When close is set and there are points, it
    /// appends a point at the last x and the first point's y, which for areas is the vA0 height, so
    /// the outline returns to its starting level.
    /// </summary>
    private ChartAreaShape PLINE(int series, OZList<zajZ> graphArea, OZChartItemList dataPoint, bool close) {
        if(close && graphArea.length() > 0) {
            graphArea.@add(new zajZ(graphArea.@get(graphArea.length() - 1).xT3Q, graphArea.@get(0).xU3Q));
        }
        var len = graphArea.length();
        var polygon = new OZShapePolygon(graphArea, len);
        return new ChartAreaShape(series, polygon, xlmbQ.getSeriesColor(series), xlmbQ, dataPoint, xNmbQ.getColPivot(series));
    }

    /// <summary>
    /// Adds barGap on the left, so the outermost bars of the first category stay inside the plot.
    /// </summary>
    protected override double getGapL() {
        return xlmbQ.getGapL() + barGap;
    }
    /// <summary>
    /// Adds barGap on the right in the same way. basicSeries also subtracts getGapR() when
    /// computing maxRight.
    /// </summary>
    protected override double getGapR() {
        return xlmbQ.getGapR() + barGap;
    }

    /// <summary>
    /// Gives the base class a per-series style list, or null. When xonbQ is 3 it returns the class
    /// style of every series. Otherwise it returns the int style of every series, but only if some
    /// bar, area or step style occurs more than once and the chart is stacked, percent, or has
    /// XPNq() == 2. It returns null when there are no series.
    /// </summary>
    protected override IntArray getSpecialCheck() {
        var count = xNmbQ.getColumnCount();
        if(count < 1) return null;

        if(xonbQ == 3) {
            var specialCheck = new IntArray();// for special case
            for(var i = 0 ; i < count ; i++) {
                specialCheck.Add(xlmbQ.getCustomStyle_ToClass(i));
            }
            return specialCheck;
        }
        else {
            var binCnt = xlmbQ.getCustomBarCnt(count);
            var binCnt_area = xlmbQ.getCustomAreaCnt(count);
            var binCnt_step = xlmbQ.getCustomStepCnt(count);
            if(binCnt > 1 || binCnt_area > 1 || binCnt_step > 1) {//다양하게 존재하는 케이스만 특별한 케이스 ok
                if(xlmbQ.XARq() || xlmbQ.X4Rq() || xlmbQ.XPNq() == 2) {
                    var specialCheck = new IntArray();// for special case
                    for(var i = 0 ; i < count ; i++) {
                        specialCheck.Add(xlmbQ.getCustomStyle_ToInt(i));
                    }
                    return specialCheck;
                }
            }
            return null;
        }
    }
}
