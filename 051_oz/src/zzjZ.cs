/*
 * Renders chart series in a 3D style, drawing each series as bars, a line or a filled area
 * according to its class style code. The constructor checks whether any series has a bar class
 * style. That flag widens both side gaps by xanbQ and sets the default of isAdditionalX.
 * basicGraph picks a layout by XiDq(): 49 staggers line and area series diagonally by index, and
 * 449 sets them side by side in equal slots. Each basicSeries_* method walks the rows with
 * xNmbQ.first()/next(), turns values into pixels with calV and calV_X, registers tooltips on
 * xEmbQ, and returns a series shape that the layout adds to xrmbQ.xopbQ.
 */
using System;
using oz.client.util;

class zzjZ : ChartAxisRenderer {
    /// <summary>
    /// Extra space added to both the left and the right gap. It is half of XoNq() when a bar style
    /// series exists and neither xWnbQ nor xnnbQ is set, and 0 otherwise; with XoNq() = 20, each
    /// side grows by 10.
    /// </summary>
    protected double xanbQ;
    /// <summary>
    /// True when any column's class style is one of the bar codes listed below; isAdditionalX falls
    /// back to it when XRQq() gives neither 1 nor 2.
    /// </summary>
    private bool hasBarSeries;
    public zzjZ(OZCDC pDC, OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
        : base(pDC, m, p, s, t) {
        xonbQ = (xlmbQ.XARq() || xlmbQ.X4Rq()) ? 2 : 0;
        
        hasBarSeries = false;
        int columnCount = xNmbQ.getColumnCount();

        // The break only leaves the switch, so every column is checked; one match is enough to set
        // the flag.
        for (int n = 0; n < columnCount; n++) {
            switch (xlmbQ.getCustomStyle_ToClass(n)) {
                case 41:
                case 71:
                case 242:
                case 244:
                case 246:
                case 272:
                case 274:
                case 276:
                    hasBarSeries = true;
                    break;
            }
        }

        // No extra gap when there are zero columns, in either the xWnbQ or the xnnbQ mode, or when
        // no bar series was found.
        if (xWnbQ || xnnbQ || columnCount < 1 || !hasBarSeries) {
            xanbQ = 0;
            return;
        }
        xanbQ = xlmbQ.XoNq() / 2;
    }

    protected override bool isZ3D_Style() {
        return true;
    }

    /// <summary>
    /// Both gap getters add xanbQ to the model's value. The drawing methods subtract both gaps from
    /// the plot width and add getGapL to the X origin.
    /// </summary>
    protected override double getGapL() {
        return xlmbQ.getGapL() + xanbQ;
    }

    protected override double getGapR() {
        return xlmbQ.getGapR() + xanbQ;
    }

    /// <summary>
    /// XRQq() of 1 forces true and 2 forces false; any other value follows hasBarSeries. The answer
    /// decides whether category X positions are shifted by half a span.
    /// </summary>
    protected override bool isAdditionalX() {
        int isAdded = xlmbQ.XRQq();
        if (isAdded == 1) {
            return true;
        }
        else if (isAdded == 2) {
            return false;
        }
        else
            return hasBarSeries;
    }

    /// <summary>
    /// Draws nothing when there are no columns or when XiDq() is neither 49 nor 449.
    /// </summary>
    protected override void basicGraph(OZSize d) {
        int columnCount = xNmbQ.getColumnCount();
        if (columnCount < 1) {
            return;
        }
        if (xlmbQ.XiDq() == 49) {
            drawCustomGraph3D_Z(d);
        }
        else if (xlmbQ.XiDq() == 449) {
            drawCustomGraph3D_Z2(d);
        }
    }

    /// <summary>
    /// Layout in which every series keeps the depth XpNq(), and line and area series are pushed
    /// right and up by (depth + xtnbQ) per step, with series 0 furthest out. With n = 3, depth 10
    /// and xtnbQ 2, series 0 moves by 24, series 1 by 12 and series 2 by 0. Bars receive the
    /// unshifted origin because basicSeries_Bar adds its own per-series offset.
    /// </summary>
    protected void drawCustomGraph3D_Z(OZSize d)
    {
        int n = xNmbQ.getColumnCount();
        if (n < 1)
            return;
        double _thick3D = xlmbQ.XpNq();
        // The X origin is the left inset xGmbQ.xCibQ plus xPnbQ plus the left gap. The Y origin is
        // the plot bottom: the height less xGmbQ.xFibQ and xZmbQ. Shapes place Y as tmpY minus a
        // pixel height, so larger values sit higher.
        double tmpX = 0 + xGmbQ.xCibQ + xPnbQ + getGapL();
        double tmpY = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
        ChartDataShape ans;
        for (int j = 0; j < n; j++)
        {
            switch (xlmbQ.getCustomStyle_ToClass(j)) {
                case 41:
                case 71:
                case 242:
                case 244:
                case 246:
                case 272:
                case 274:
                case 276:
                    ans = basicSeries_Bar(d, n, j, tmpX, tmpY, _thick3D);
                    break;
                case 0:
                case 2:
                case 5:
                case 40:
                    // Class style 1 and every code not matched above fall through to the area
                    // builder.
                    ans = basicSeries_Line(d, n, j, tmpX + (_thick3D + xtnbQ) * (n - j - 1), tmpY - (_thick3D + xtnbQ) * (n - j - 1), _thick3D);
                    break;
                case 1:
                default:
                    ans = basicSeries_Area(d, n, j, tmpX + (_thick3D + xtnbQ) * (n - j - 1), tmpY - (_thick3D + xtnbQ) * (n - j - 1), _thick3D);
                    break;
            }
            // A builder returns null when it produces no series shape, such as an area with no
            // plotted row or a style with no bar wrapper, and nothing is added then.
            if (ans != null)
                xrmbQ.xopbQ.Add(ans);
        }
    }

    /// <summary>
    /// Layout that splits the usable width into 3n - 1 equal units: each series gets two units of
    /// depth, and one unit of space follows every series but the last. With a usable width of 290
    /// and n = 3, thickA is 36.25 and the depth is 72.5. Series j starts at tmpX + 108.75 * j, so
    /// series 2 ends exactly at 290.
    /// </summary>
    protected void drawCustomGraph3D_Z2(OZSize d)
    {
        int n = xNmbQ.getColumnCount();
        if (n < 1)
            return;
        double tmpX = xGmbQ.xCibQ + xPnbQ + getGapL();
        double tmpY = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
        // The usable width is d.xGibQ less the insets xGmbQ.xDibQ and xGmbQ.xCibQ, xPnbQ, xQnbQ,
        // both gaps and xVnbQ. n is at least 1 here, so the divisor is at least 2.
        double thickA = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ) / (3 * n - 1);
        double _thick3D = thickA * 2;
        ChartDataShape ans;
        for (int j = 0; j < n; j++) {
            switch (xlmbQ.getCustomStyle_ToClass(j)) {
                case 41:
                case 71:
                case 242:
                case 244:
                case 246:
                case 272:
                case 274:
                case 276:
                    ans = basicSeries_Bar(d, n, j, tmpX, tmpY, _thick3D);
                    break;
                case 0:
                case 2:
                case 5:
                case 40:
                    ans = basicSeries_Line(d, n, j, tmpX + (_thick3D + thickA) * j, tmpY, _thick3D);
                    break;
                case 1:
                default:
                    ans = basicSeries_Area(d, n, j, tmpX + (_thick3D + thickA) * j, tmpY, _thick3D);
                    break;
            }
            if (ans != null)
                xrmbQ.xopbQ.Add(ans);
        }
    }

    /// <summary>
    /// Builds one shape per row for a bar series and gathers them in StackObject. The box geometry
    /// is chosen by the style code from getCustomStyle_ToInt: 71 and 272-276 shift each series
    /// diagonally by depth, while 471-476 place series side by side. Returns a series wrapper for
    /// the pairs 71/471, 272/472, 274/474 and 276/476, and null for any other style.
    /// </summary>
    protected ChartDataShape basicSeries_Bar(OZSize d, int count, int series, double tmpX, double tmpY, double _thick3D) {
        int i = xNmbQ.getLRIndex(series);
        reSetV(i);

        bool showToolTip = xlmbQ.XaYq();
        zbjZ bounds = null;
        double upperSize = Double.NaN;
        double lowerSize = Double.NaN;
        int style = xlmbQ.getCustomStyle_ToInt(series);
        // Depth of one series step: XpNq() when XzRq() holds, otherwise 0. It is also the default
        // bar depth for the 71 and 27x styles.
        double depthGap = xlmbQ.XzRq() ? xlmbQ.XpNq() : 0;
        double barDepth = depthGap;
        // Same 3 * count - 1 unit split as the side-by-side layout, with xrmbQ.xBpbQ added to the
        // width; each bar is two units wide. Only the 47x styles use gapW and barW.
        double gapW = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ) / (3 * count - 1);
        double barW = gapW * 2;
        int labelPos = 1;
        bool isReversed = false;
        // Pixel position of xMnbQ. Each bar spans from this pivot to its value, and a value below
        // the pivot marks the bar reversed.
        double pivotY = calV(xinbQ, xMnbQ, xhnbQ);
        double accX = 0;

        bool isNull;
        double posY, value;
        double rowValue = 0;
        double posX;
        double barY = 0;
        int rowIndex = -1;
        int span = 1;
        // In xnnbQ mode, first() returns a span count that becomes a leading X offset of xUnbQ per
        // span; in the other mode its result is not used.
        if (xnnbQ)
            accX += (xUnbQ * xNmbQ.first());
        else
            xNmbQ.first();

        double topError = Double.NaN, bottomError = Double.NaN;
        xlmbQ.XfPq();
        double offset = 0;

        OZChartItemList StackObject = new OZChartItemList();
        // next() returns the row's span, and the loop ends when it is 0 or less. rowIndex counts
        // every row, including rows skipped below.
        while ((span = xNmbQ.next()) > 0) {
            rowIndex++;
            topError = Double.NaN;
            bottomError = Double.NaN;
            posY = xNmbQ.getValueAt(series);
            value = posY;
            // Outside xnnbQ mode, a row whose row value is NaN is skipped and gets no shape.
            // rowIndex has already advanced, so later rows keep the per-row color index of their
            // position.
            if (!xnnbQ) {
                rowValue = xNmbQ.getRowValue();
                if (Double.IsNaN(rowValue))
                    continue;
            }

            isNull = Double.IsNaN(value);
            // A missing value is pinned to xinbQ when xqnbQ is set and to xhnbQ otherwise, so a
            // shape is still built; it is hidden afterwards.
            if (isNull) {
                if (xqnbQ) {
                    value = xinbQ;
                }
                else {
                    value = xhnbQ;
                }
            }
            // Category X: in reversed mode (xpnbQ), X counts back from xmnbQ after accX advances;
            // in normal mode, accX is used before it advances. With xUnbQ 40, span 1, first() 0,
            // xmnbQ 400 and isAdditionalX false, reversed row 0 gets 360 + 20 = 380 and normal row
            // 0 gets 0 - 20 = -20.
            if (xnnbQ) {
                if (xpnbQ) {
                    accX += (xUnbQ * span);
                    posX = xmnbQ - accX;
                    if (!isAdditionalX())
                        posX += (xUnbQ * span) / 2;
                }
                else {
                    posX = accX;
                    accX += (xUnbQ * span);
                    if (!isAdditionalX())
                        posX -= (xUnbQ * span) / 2;
                }
            }
            else {
                // In the other mode, X comes from the row value scaled by calV_X and is clamped at
                // 0.
                posX = calV_X(xmnbQ, rowValue, xPmbQ);
                posX = zyuZ.__max(posX, 0);
            }
            posY = calV(xinbQ, value, xhnbQ);
            barY = posY;

            double terrorV;
            terrorV = xNmbQ.getTErrorAt(series);
            // Only a positive, non-NaN error counts. The top end is clamped at 0 and kept from
            // crossing posY (min under xqnbQ, max otherwise), then turned into a screen Y by
            // subtracting it from tmpY. The bottom end mirrors this.
            if (Double.IsNaN(terrorV) || terrorV <= 0)
                topError = Double.NaN;
            else {
                topError = calV(xinbQ, value + terrorV, xhnbQ);
                topError = zyuZ.__max(topError, 0);
                if (xqnbQ)
                    topError = zyuZ.__min(topError, posY);
                else
                    topError = zyuZ.__max(topError, posY);
                topError = tmpY - topError;
            }
            double berrorV;
            berrorV = xNmbQ.getBErrorAt(series);
            if (Double.IsNaN(berrorV) || berrorV <= 0)
                bottomError = Double.NaN;
            else {
                bottomError = calV(xinbQ, value - berrorV, xhnbQ);
                bottomError = zyuZ.__max(bottomError, 0);
                if (xqnbQ)
                    bottomError = zyuZ.__max(bottomError, posY);
                else
                    bottomError = zyuZ.__min(bottomError, posY);
                bottomError = tmpY - bottomError;
            }

            // Clamping to 0 comes after the error ends, which were compared against the unclamped
            // posY.
            posY = zyuZ.__max(posY, 0);
            barY = zyuZ.__max(barY, 0);

            switch (style) {
                case 71:
                case 272:
                case 274:
                case 276:
                    // Diagonal layout: series k is offset by xVnbQ - (depthGap + xtnbQ) * (k + 1)
                    // + xtnbQ, and the offset is added to X and subtracted from Y. With xVnbQ 30,
                    // depthGap 10 and xtnbQ 2, series 0 gets 20 and series 1 gets 8.
                    offset = xVnbQ - (depthGap + xtnbQ) * (series + 1) + xtnbQ;
                    if (xnnbQ) {
                        
                        // The bar width is XoNq(), but no more than the slot xUnbQ - xtnbQ and no
                        // less than 0, and the box is centred in that slot.
                        double thick3Dtmp = zyuZ.__min(xUnbQ - xtnbQ, xlmbQ.XoNq());
                        thick3Dtmp = zyuZ.__max(thick3Dtmp, 0);

                        // The top edge comes from the larger of barY and pivotY, and the height is
                        // their difference. With tmpY 300, barY 120, pivotY 20 and offset 0, the
                        // box runs from 180 to 280.
                        bounds = new zbjZ(tmpX + posX + xtnbQ/2 + offset + (xUnbQ - xtnbQ - thick3Dtmp) / 2, (barY > pivotY) ? (tmpY - barY - offset) : (tmpY - pivotY - offset), tmpX + posX + xtnbQ/2 + offset + (xUnbQ - xtnbQ + thick3Dtmp) / 2, ((barY > pivotY) ? (tmpY - barY - offset) : (tmpY - pivotY - offset)) + Math.Abs(barY - pivotY));
                    }
                    else {
                        bounds = new zbjZ(tmpX + posX + xtnbQ/2 + offset - xlmbQ.XoNq() / 2, (barY > pivotY) ? (tmpY - barY - offset) : (tmpY - pivotY - offset), tmpX + posX + xtnbQ/2 + offset + xlmbQ.XoNq() / 2, ((barY > pivotY) ? (tmpY - barY - offset) : (tmpY - pivotY - offset)) + Math.Abs(barY - pivotY));
                    }
                    labelPos = 1;
                    isReversed = barY < pivotY;
                    // Cone and pyramid styles put the box size XWDq() on one end and 0 on the
                    // other, swapping the ends when the bar is reversed. These sizes are only
                    // passed on for those styles.
                    switch (style) {
                        case 274:
                        case 276:
                            if (isReversed) {
                                upperSize = 0;
                                lowerSize = bounds.XWDq();
                            }
                            else {
                                upperSize = bounds.XWDq();
                                lowerSize = 0;
                            }
                            break;
                    }
                    break;
                case 471:
                case 472:
                case 474:
                case 476:
                    // Side-by-side layout: series k moves right by (barW + gapW) * k, and the
                    // box's Y is also reduced by posX, so later rows sit higher. Bar depth is
                    // min(xUnbQ / 2, XoNq()) in xnnbQ mode and XoNq() otherwise.
                    offset = (barW + gapW) * series;
                    if (xnnbQ) {
                        
                        double thick3Dtmp = zyuZ.__min(xUnbQ / 2, xlmbQ.XoNq());
                        thick3Dtmp = zyuZ.__max(thick3Dtmp, 0);

                        bounds = new zbjZ(tmpX + posX + offset + xUnbQ / 4 + (xUnbQ / 2 - thick3Dtmp) / 2, (barY > pivotY) ? (tmpY - barY - posX - xUnbQ / 4 - (xUnbQ / 2 - thick3Dtmp) / 2) : (tmpY - pivotY - posX - xUnbQ / 4 - (xUnbQ / 2 - thick3Dtmp) / 2), tmpX + posX + offset + xUnbQ / 4 + (xUnbQ / 2 - thick3Dtmp) / 2 + barW, ((barY > pivotY) ? (tmpY - barY - posX - xUnbQ / 4 - (xUnbQ / 2 - thick3Dtmp) / 2) : (tmpY - pivotY - posX - xUnbQ / 4 - (xUnbQ / 2 - thick3Dtmp) / 2)) + Math.Abs(barY - pivotY));
                        barDepth = thick3Dtmp;
                    }
                    else {
                        barDepth = xlmbQ.XoNq();
                        bounds = new zbjZ(tmpX + posX + offset - barDepth / 2, (barY > pivotY) ? (tmpY - barY - posX + barDepth / 2) : (tmpY - pivotY - posX + barDepth / 2), tmpX + posX + offset - barDepth / 2 + barW, ((barY > pivotY) ? (tmpY - barY - posX + barDepth / 2) : (tmpY - pivotY - posX + barDepth / 2)) + Math.Abs(barY - pivotY));
                    }
                    labelPos = 1;
                    isReversed = barY < pivotY;
                    switch (style) {
                        case 474:
                        case 476:
                            if (isReversed) {
                                upperSize = 0;
                                lowerSize = bounds.XWDq();
                            }
                            else {
                                upperSize = bounds.XWDq();
                                lowerSize = 0;
                            }
                            break;
                    }
                    break;
                // These style codes build no box and no shape, so bounds keeps its last assigned
                // value.
                case 273:
                case 275:
                    break;
                case 473:
                case 475:
                    break;
            }

            // For missing rows, the label uses the substituted value.
            ChartDataPoint barLabelV2 = setTooltipDataLabel(series, value);

            BarDataShape obj = null;

            // checkColorRule(count) chooses the color index: the series index when it is true,
            // otherwise the row index, which gives each row its own color.
            switch(style)
            {
                case 71:
                case 471:
                    obj = new Bar3DShape(series, bounds, barDepth,
                            xlmbQ.getSeriesColor(checkColorRule(count) ? series : rowIndex), checkColorRule(count) ? series : rowIndex,
                            xlmbQ, barLabelV2, xlmbQ.getDataStringPos2(labelPos));
                    break;
                case 272:
                case 472:
                    obj = new CylinderShape(series, bounds, barDepth,
                            xlmbQ.getSeriesColor(checkColorRule(count) ? series : rowIndex), xlmbQ, barLabelV2, xlmbQ.getDataStringPos2(labelPos));
                    break;
                case 274:
                case 474:
                    obj = new zWkZ(series, bounds, barDepth, xlmbQ.getSeriesColor(checkColorRule(count) ? series : rowIndex),
                        xlmbQ, upperSize, lowerSize, barLabelV2, xlmbQ.getDataStringPos2(labelPos));
                    break;
                case 276:
                case 476:
                    obj = new PyramidBarShape(series, bounds, barDepth, xlmbQ.getSeriesColor(checkColorRule(count) ? series : rowIndex),
                        xlmbQ, upperSize, lowerSize, barLabelV2, xlmbQ.getDataStringPos2(labelPos));
                    break;
                case 273:
                case 275:
                    break;
                case 473:
                case 475:
                    break;
            }
            if (obj != null) {
                obj.setReversePos(isReversed);
                StackObject.Add(obj);
                // With xWnbQ set and xpnbQ clear, row shapes are held back and added to
                // xrmbQ.xopbQ in reverse after the loop; otherwise each shape is added now in row
                // order. A missing row's shape is hidden either way and gets no tooltip.
                if (xWnbQ && !xpnbQ) {
                    if (isNull)
                        obj.SetVisible(false);
                }
                else {
                    xrmbQ.xopbQ.Add(obj);
                    if (isNull) {
                        obj.SetVisible(false);
                    }
                    else {
                        if (showToolTip)
                            xEmbQ.addToolTip(obj);
                    }
                }
            }
        }
        // Adds the held-back shapes last row first, with tooltips only for the visible ones.
        if (xWnbQ && !xpnbQ) {
            for (int j = StackObject.XeGq().length() - 1; j > -1; j--) {
                xrmbQ.xopbQ.Add(StackObject.XeGq().GetAt(j));
                if (showToolTip && StackObject.XeGq().GetAt(j).IsVisible())
                    xEmbQ.addToolTip((IChartToolTip)StackObject.XeGq().GetAt(j));
            }
        }
        // The row shapes and the wrappers cover the same eight codes, so any other style builds
        // nothing and returns null.
        switch (style) {
            case 71:
            case 471:
                return new zLkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, StackObject, xNmbQ.getColPivot(series), false);
            case 272:
            case 472:
                return new zPkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, StackObject, xNmbQ.getColPivot(series), false);
            case 274:
            case 474:
                return new Cone3DSeriesShape(series, xlmbQ.getSeriesColor(series), xlmbQ, StackObject, xNmbQ.getColPivot(series), false);
            case 276:
            case 476:
                return new zUkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, StackObject, xNmbQ.getColPivot(series), false);
			default:
				return null;
        }
    }

    /// <summary>
    /// Builds a filled 3D area. It makes an outline that starts and ends on the baseline with one
    /// point per plotted row, a quad side face between each pair of consecutive outline points, and
    /// two end caps. It also makes one marker per row for labels and tooltips. Returns null when no
    /// row contributed a point.
    /// </summary>
    protected ChartDataShape basicSeries_Area(OZSize d, int count, int series, double tmpX, double tmpY, double _thick3D) {
        int i = xNmbQ.getLRIndex(series);
        reSetV(i);

        bool showToolTip = xlmbQ.XaYq();

        OZList<OZShapePolygon> sideFaces = null;
        sideFaces = new OZList<OZShapePolygon>();
        OZList<zajZ> points = new OZList<zajZ>();

        double accX = 0;
        bool isNull;
        double rawValue = 0;
        double rowValue = 0;
        double posY = 0;
        double posX = 0;
        double value;
        int rowIndex = -1;
        int span = 1;
        if (xnnbQ)
            accX += (xUnbQ * xNmbQ.first());
        else
            xNmbQ.first();

        OZChartItemList labels = new OZChartItemList();
        // xsmbQ is a holding list used only when xWnbQ is set and xpnbQ is clear; its markers are
        // added in reverse after the loop.
        if (xWnbQ && !xpnbQ)
            labels.xsmbQ = new OZList<OZChartItem>();
        while ((span = xNmbQ.next()) > 0) {
            rowIndex++;
            rawValue = xNmbQ.getValueAt(series);
            value = rawValue;
            if (!xnnbQ) {
                rowValue = xNmbQ.getRowValue();
                if (Double.IsNaN(rowValue))
                    continue;
            }

            isNull = Double.IsNaN(value);
            if (isNull) {
                if (xqnbQ) {
                    value = xinbQ;
                }
                else {
                    value = xhnbQ;
                }
            }
            posY = calV(xinbQ, value, xhnbQ);
            posY = zyuZ.__max(posY, 0);

            // Unlike the bar builder, this shifts by half a span when isAdditionalX is true, and
            // accX advances after use. With xUnbQ 40 and first() 0, normal rows land at 0, 40 and
            // 80, plus 20 each when isAdditionalX is true.
            if (xnnbQ) {
                if (xpnbQ) {
                    posX = xmnbQ - accX;
                    if (isAdditionalX())
                        posX -= ((xUnbQ * span) / 2);
                }
                else {
                    posX = accX;
                    if (isAdditionalX())
                        posX += ((xUnbQ * span) / 2);
                }
                accX += (xUnbQ * span);
            }
            else {
                posX = calV_X(xmnbQ, rowValue, xPmbQ);
            }

            zajZ point;
            // In xWnbQ mode, a point is moved right by _thick3D and up by posX, and its side face
            // extrudes _thick3D to the left. Otherwise the face extrudes diagonally, by +_thick3D
            // in X and -_thick3D in Y.
            if (xWnbQ)
                point = new zajZ(tmpX + _thick3D + posX, tmpY - posY - posX);
            else
                point = new zajZ(tmpX + posX, tmpY - posY);
            // Outside xnnbQ mode, missing rows add no outline point; in xnnbQ mode, they add a
            // point at the substituted value.
            if (xnnbQ || !isNull) {
                if (xWnbQ) {
                    // The first outline point lies on the baseline below the first plotted point,
                    // so the polygon rises from the axis.
                    if (points.length() == 0) {
                        points.push(new zajZ(tmpX + _thick3D + posX, tmpY - posX));
                    }
                    points.push(new zajZ(point));
                    // A face joins the last two outline points. On row 0, no face is made.
                    // rowIndex also counts skipped and missing rows, so when earlier rows were
                    // skipped or missing, a face also joins the baseline start to the first
                    // plotted point.
                    if (rowIndex > 0) {
                        zajZ[] face = new zajZ[4];
                        int i2 = points.length();
                        face[0] = new zajZ(points.@get(i2 - 2).xT3Q, points.@get(i2 - 2).xU3Q);
                        face[1] = new zajZ(points.@get(i2 - 1).xT3Q, points.@get(i2 - 1).xU3Q);
                        face[2] = new zajZ(points.@get(i2 - 1).xT3Q - _thick3D, points.@get(i2 - 1).xU3Q);
                        face[3] = new zajZ(points.@get(i2 - 2).xT3Q - _thick3D, points.@get(i2 - 2).xU3Q);
                        sideFaces.Add(new OZShapePolygon(face, 4));
                    }
                }
                else {
                    if (points.length() == 0) {
                        points.push(new zajZ(tmpX + posX, tmpY));
                    }
                    points.push(new zajZ(point));
                    if (rowIndex > 0) {
                        zajZ[] face = new zajZ[4];
                        int i2 = points.length();
                        face[0] = new zajZ(points.@get(i2 - 2).xT3Q, points.@get(i2 - 2).xU3Q);
                        face[1] = new zajZ(points.@get(i2 - 1).xT3Q, points.@get(i2 - 1).xU3Q);
                        face[2] = new zajZ(points.@get(i2 - 1).xT3Q + _thick3D, points.@get(i2 - 1).xU3Q - _thick3D);
                        face[3] = new zajZ(points.@get(i2 - 2).xT3Q + _thick3D, points.@get(i2 - 2).xU3Q - _thick3D);
                        sideFaces.Add(new OZShapePolygon(face, 4));
                    }
                }
            }

            ChartDataPoint label = setTooltipDataLabel(series, value);
            if (xWnbQ) {
                // The outline already took its own zajZ built from point. This half-depth nudge
                // moves the marker's point instead: left in xWnbQ mode, and diagonally otherwise.
                point.xT3Q -= _thick3D / 2;
            } else {
                point.xT3Q += _thick3D / 2;
                point.xU3Q -= _thick3D / 2;
            }

            // Markers are created with SetShow(false) and then get initLabelPos(); missing rows
            // are also made invisible.
            ChartPointMarker obj = new ChartPointMarker(series, point, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, label, xlmbQ.getDataStringPos2(1));
            obj.SetShow(false);
            obj.initLabelPos();

            if (xWnbQ && !xpnbQ) {
                labels.xsmbQ.push(obj);
                if (isNull)
                    obj.SetVisible(false);
            }
            else {
                labels.Add(obj);
                if (isNull) {
                    obj.SetVisible(false);
                }
                else {
                    if (showToolTip)
                        xEmbQ.addToolTip(obj);
                }
            }
        }
        if (xWnbQ && !xpnbQ) {
            for (int j = labels.xsmbQ.length() - 1; j > -1; j--) {
                labels.Add(labels.xsmbQ.GetAt(j));
                if (showToolTip && labels.xsmbQ.GetAt(j).IsVisible())
                    xEmbQ.addToolTip((IChartToolTip)labels.xsmbQ.GetAt(j));
            }
        }

        // The closing point drops from the last outline X straight to the baseline. In xWnbQ mode,
        // the baseline is tmpY - posX, using the latest posX.
        int pointCount = points.length();
        if (xWnbQ) {
            if (pointCount != 0) {
                points.push(new zajZ(points.@get(pointCount - 1).xT3Q, tmpY - posX));
            }
        } else {
            if (pointCount != 0) {
                points.push(new zajZ(points.@get(pointCount - 1).xT3Q, tmpY));
            }
        }

        pointCount = points.length();
        ChartDataShape ans = null;
        // Any plotted row yields at least three outline points, so only an empty outline leaves
        // ans null.
        if (pointCount > 1) {
            if (xWnbQ) {
                zajZ[] x1, x2;
                zajZ w, z;
                double edgeY;
                x1 = new zajZ[4];
                // End caps: each quad spans from an outline end point to the height of its
                // neighbour and is extruded like the side faces. xpnbQ swaps which end is x1 and
                // which is x2, and the two branches pick opposite ends for the same xpnbQ value.
                w = points.@get(!xpnbQ ? pointCount - 1 : 0);
                edgeY = points.@get(!xpnbQ ? pointCount - 2 : 1).xU3Q;
                x1[0] = new zajZ(w.xT3Q, w.xU3Q);
                x1[1] = new zajZ(w.xT3Q - _thick3D, w.xU3Q);
                x1[2] = new zajZ(w.xT3Q - _thick3D, edgeY);
                x1[3] = new zajZ(w.xT3Q, edgeY);
                x2 = new zajZ[4];
                z = points.@get(xpnbQ ? pointCount - 1 : 0);
                edgeY = points.@get(xpnbQ ? pointCount - 2 : 1).xU3Q;
                x2[0] = new zajZ(z.xT3Q, z.xU3Q);
                x2[1] = new zajZ(z.xT3Q - _thick3D, z.xU3Q);
                x2[2] = new zajZ(z.xT3Q - _thick3D, edgeY);
                x2[3] = new zajZ(z.xT3Q, edgeY);
                ans = new ChartArea3DShape(series,
                    new OZShapePolygon(points.toArray(), points.length()),
                    new OZShapePolygon(x1, 4),
                    new OZShapePolygon(x2, 4),
                    sideFaces,
                    xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series));
            } else {
                zajZ[] x1, x2;
                zajZ w, z;
                double edgeY;
                x1 = new zajZ[4];
                w = points.@get(!xpnbQ ? 0 : pointCount - 1);
                edgeY = points.@get(!xpnbQ ? 1 : pointCount - 2).xU3Q;
                x1[0] = new zajZ(w.xT3Q, w.xU3Q);
                x1[1] = new zajZ(w.xT3Q + _thick3D, w.xU3Q - _thick3D);
                x1[2] = new zajZ(w.xT3Q + _thick3D, edgeY - _thick3D);
                x1[3] = new zajZ(w.xT3Q, edgeY);
                x2 = new zajZ[4];
                z = points.@get(xpnbQ ? 0 : pointCount - 1);
                edgeY = points.@get(xpnbQ ? 1 : pointCount - 2).xU3Q;
                x2[0] = new zajZ(z.xT3Q, z.xU3Q);
                x2[1] = new zajZ(z.xT3Q + _thick3D, z.xU3Q - _thick3D);
                x2[2] = new zajZ(z.xT3Q + _thick3D, edgeY - _thick3D);
                x2[3] = new zajZ(z.xT3Q, edgeY);
                ans = new ChartArea3DShape(series,
                    new OZShapePolygon(points.toArray(), points.length()),
                    new OZShapePolygon(x1, 4),
                    new OZShapePolygon(x2, 4),
                    sideFaces,
                    xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series));
            }
        }

        points = null;

        return ans;
    }

    /// <summary>
    /// Builds a line series: one segment per row into segments and one marker per row into labels.
    /// It then returns a 3D line, a flat line or a marker-only series, chosen by the style code
    /// from getCustomStyle_ToInt.
    /// </summary>
    protected ChartDataShape basicSeries_Line(OZSize d, int count, int series, double tmpX, double tmpY, double _thick3D) {
        int i = xNmbQ.getLRIndex(series);
        reSetV(i);

        bool showToolTip = xlmbQ.XaYq();

        OZList<zbjZ> segments = new OZList<zbjZ>();

        int style = xlmbQ.getCustomStyle_ToInt(series);
        bool isShowB = false;
        // Styles 0 and 2 show their markers; all other styles create markers with SetShow(false).
        switch (style) {
            case 0:
            case 2:
                isShowB = true;
                break;
            default:
                isShowB = false;
                break;
        }

        zbjZ segment = null;
        double accX = 0;
        double prevY = 0;
        double prevX = 0;
        bool isNull;
        bool isGap;
        bool isBroken = false;
        bool isPrevNull = false;
        double rawValue, value, posY, posX, topErrorV;
        double rowValue = 0;
        int rowIndex = -1;
        int span = 1;
        if (xnnbQ)
            accX += (xUnbQ * xNmbQ.first());
        else
            xNmbQ.first();

        double topError = Double.NaN, bottomError = Double.NaN;
        // Minimum distance in pixels kept between a point and its error-bar ends. With XfPq() = 3
        // it is 4, so outside xqnbQ mode, a top end at posY + 2 is moved to posY + 4.
        double _capW = (xlmbQ.XfPq() + 1);
        OZChartItemList labels = new OZChartItemList();
        if (xWnbQ && !xpnbQ)
            labels.xsmbQ = new OZList<OZChartItem>();
        while ((span = xNmbQ.next()) > 0) {
            rowIndex++;
            topError = Double.NaN;
            bottomError = Double.NaN;
            rawValue = xNmbQ.getValueAt(series);
            value = rawValue;
            if (!xnnbQ) {
                rowValue = xNmbQ.getRowValue();
                if (Double.IsNaN(rowValue))
                    continue;
            }

            isGap = false;
            isNull = double.IsNaN(value);
            if (isNull) {
                // Outside xnnbQ mode, a missing value is a gap when getEmptyAt reports false. Gap
                // rows, and all rows in xnnbQ mode, break the line at missing values, while other
                // missing rows are bridged.
                if (!xnnbQ && !xNmbQ.getEmptyAt(series)) {
                    isGap = true;
                }
                if (xqnbQ) {
                    value = xinbQ;
                }
                else {
                    value = xhnbQ;
                }
            }
            posY = zyuZ.__max(calV(xinbQ, value, xhnbQ), 0);

            if (xnnbQ) {
                if (xpnbQ) {
                    posX = xmnbQ - accX;
                    if (isAdditionalX())
                        posX -= ((xUnbQ * span) / 2);
                }
                else {
                    posX = accX;
                    if (isAdditionalX())
                        posX += ((xUnbQ * span) / 2);
                }
                accX += (xUnbQ * span);
            }
            else {
                posX = calV_X(xmnbQ, rowValue, xPmbQ);
                posX = zyuZ.__max(posX, 0);
            }
            // Break rule: a plotted row after a missing one starts a zero-length segment;
            // otherwise it joins from the previous point. A missing row builds a segment only for
            // its marker and sets isBroken. Bridge rule: after a break, a zero-length segment
            // starts again. After a bridged missing row, the segment starts at xDibQ, xFibQ of the
            // last stored segment; otherwise it starts from the previous point. Only plotted rows
            // store segments.
            if (xWnbQ) {
                if (xnnbQ || isGap) {
                    if (!isNull) {
                        if (isPrevNull) {
                            segment = new zbjZ(tmpX + _thick3D / 2 + posX, tmpY - posY - posX, tmpX + _thick3D / 2 + posX, tmpY - posY - posX);
                        }
                        else {
                            segment = new zbjZ(tmpX + _thick3D / 2 + prevX, tmpY - prevY - prevX, tmpX + _thick3D / 2 + posX, tmpY - posY - posX);
                        }
                        segments.Add(new zbjZ(segment));
                    }
                    else {
                        segment = new zbjZ(tmpX + _thick3D / 2 + prevX, tmpY - prevY - prevX, tmpX + _thick3D / 2 + posX, tmpY - posY - posX);
                        isBroken = true;
                    }
                } else {
                    if (!isNull) {
                        if (isBroken)
                            segment = new zbjZ(tmpX + _thick3D / 2 + posX, tmpY - posY - posX, tmpX + _thick3D / 2 + posX, tmpY - posY - posX);
                        else if (isPrevNull && segments.GetCount() > 0)
                            segment = new zbjZ(segments.GetAt(segments.GetCount() - 1).xDibQ, segments.GetAt(segments.GetCount() - 1).xFibQ, tmpX + _thick3D / 2 + posX, tmpY - posY - posX);
                        else
                            segment = new zbjZ(tmpX + _thick3D / 2 + prevX, tmpY - prevY - prevX, tmpX + _thick3D / 2 + posX, tmpY - posY - posX);
                        segments.Add(new zbjZ(segment));
                        isBroken = false;
                    }
                    else {
                        segment = new zbjZ(tmpX + _thick3D / 2 + prevX, tmpY - prevY - prevX, tmpX + _thick3D / 2 + posX, tmpY - posY - posX);
                    }
                }
                
            }
            else {
                // Same rules without xWnbQ: Y is lifted by half the depth instead of by posX.
                if (xnnbQ || isGap) {
                    if (!isNull) {
                        if (isPrevNull) {
                            segment = new zbjZ(tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY, tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY);
                        }
                        else {
                            segment = new zbjZ(tmpX + _thick3D / 2 + prevX, tmpY - _thick3D / 2 - prevY, tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY);
                        }
                        segments.Add(new zbjZ(segment));
                    }
                    else {
                        segment = new zbjZ(tmpX + _thick3D / 2 + prevX, tmpY - _thick3D / 2 - prevY, tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY);
                        isBroken = true;
                    }
                } else {
                    if (!isNull) {
                        if (isBroken)
                            segment = new zbjZ(tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY, tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY);
                        else if (isPrevNull && segments.GetCount() > 0)
                            segment = new zbjZ(segments.GetAt(segments.GetCount() - 1).xDibQ, segments.GetAt(segments.GetCount() - 1).xFibQ, tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY);
                        else
                            segment = new zbjZ(tmpX + _thick3D / 2 + prevX, tmpY - _thick3D / 2 - prevY, tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY);
                        segments.Add(new zbjZ(segment));
                        isBroken = false;
                    }
                    else {
                        segment = new zbjZ(tmpX + _thick3D / 2 + prevX, tmpY - _thick3D / 2 - prevY, tmpX + _thick3D / 2 + posX, tmpY - _thick3D / 2 - posY);
                    }
                }
                
            }

            // The error ends follow the bar builder, except that they are pushed at least _capW
            // away from posY.
            topErrorV = xNmbQ.getTErrorAt(series);
            if (Double.IsNaN(topErrorV) || topErrorV <= 0)
                topError = Double.NaN;
            else {
                topError = calV(xinbQ, value + topErrorV, xhnbQ);
                topError = zyuZ.__max(topError, 0);
                if (xqnbQ)
                    topError = zyuZ.__min(topError, posY - _capW);
                else
                    topError = zyuZ.__max(topError, posY + _capW);
                topError = tmpY - topError;
            }
            double bottomErrorV;
            bottomErrorV = xNmbQ.getBErrorAt(series);
            if (Double.IsNaN(bottomErrorV) || bottomErrorV <= 0)
                bottomError = Double.NaN;
            else {
                bottomError = calV(xinbQ, value - bottomErrorV, xhnbQ);
                bottomError = zyuZ.__max(bottomError, 0);
                if (xqnbQ)
                    bottomError = zyuZ.__max(bottomError, posY + _capW);
                else
                    bottomError = zyuZ.__min(bottomError, posY - _capW);
                bottomError = tmpY - bottomError;
            }
            ChartDataPoint label = setTooltipDataLabel(series, value);

            ChartPointMarker obj;

            // Styles 40 and 440 use the segment's xDibQ, xFibQ as the marker point and drop the
            // segment. The other styles pass the segment and the error ends to ErrorBarMarker.
            // Every branch above assigns segment, so it is not null here.
            if (style == 40 || style == 440) {
                zajZ tmpP = new zajZ(segment.xDibQ, segment.xFibQ);
                obj = new ChartPointMarker(series, tmpP, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, label, xlmbQ.getDataStringPos2(1));
                segment = null;
            }
            else
                obj = new ErrorBarMarker(series, segment, topError, bottomError, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, label, xlmbQ.getDataStringPos2(1));
            obj.SetShow(isShowB);
            obj.initLabelPos();

            if (xWnbQ && !xpnbQ) {
                labels.xsmbQ.push(obj);
                if (isNull)
                    obj.SetVisible(false);
            }
            else {
                labels.Add(obj);
                if (isNull) {
                    obj.SetVisible(false);
                }
                else {
                    if (showToolTip)
                        xEmbQ.addToolTip(obj);
                }
            }

            // The previous values are kept for missing rows as well, at their substituted value,
            // so a segment built for a following missing row starts there.
            prevX = posX;
            prevY = posY;
            isPrevNull = isNull;
        }
        // Held-back markers are added last row first, with tooltips only for the visible ones.
        if (xWnbQ && !xpnbQ) {
            for (int j = labels.xsmbQ.GetCount() - 1; j > -1; j--) {
                labels.Add(labels.xsmbQ.GetAt(j));
                if (showToolTip && labels.xsmbQ.GetAt(j).IsVisible())
                    xEmbQ.addToolTip((IChartToolTip)labels.xsmbQ.GetAt(j));
            }
        }

        // Styles 40 and 440 return a 3D line with depth _thick3D, and 0, 5, 610 and 615 return a
        // flat line. Any other style, including 2, returns zVkZ without the segments.
        switch (style) {
            case 40:
            case 440:
                return new Line3DSeriesShape(series, segments, xlmbQ.getSeriesColor(series), _thick3D, xlmbQ, labels, xNmbQ.getColPivot(series));
            case 0:
            case 5:
            case 610:
            case 615:
                return new LineSeriesShape(series, segments, xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series));
            default:
                segments = null;
                return new zVkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series));
        }
    }
}
