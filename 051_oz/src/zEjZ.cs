/*
 * Lays out the bar shapes of a chart in three modes chosen by xlmbQ: side-by-side series, stacked
 * totals (XARq) and percent-stacked totals (X4Rq). The constructor sizes seriesGap, which is half
 * the space one bar group needs along the category axis, and getGapL/getGapR add it to the base
 * edge gaps. basicGraph splits the series into two groups by the sign of getLRIndex and gives each
 * group its own pair of running-total arrays. It then calls basicSeries once per series.
 * basicSeries walks the model's points with first()/next(), builds one rectangle and BarDataShape
 * per point, and returns a per-series ChartDataShape. basicGraph then moves the point shapes into
 * xrmbQ.xppbQ and xEmbQ with negative segments at the front, and may build label managers for the
 * stacked modes.
 */
using System;
using System.Windows.Controls;

class zEjZ : zBjZ {
    private const int CONSIDERING_ADDITIONAL_X = 1;
    private const int NOT_CONSIDERING_ADDITIONAL_X = 2;

    #region[] double  seriesGap

    /// <summary>
    /// Half the extent of one category's bar group along the category axis. It is set once in the
    /// constructor, and both getGapL and getGapR add it.
    /// </summary>
    private double seriesGap;
    #endregion[] double  seriesGap
    #region[] int  lastLeftSeries

    /// <summary>
    /// Highest series index whose getLRIndex is non-negative, or -1 if there is none. basicSeries
    /// reads it to tell whether two bar groups share each slot, and to find the group's last series
    /// in percent mode.
    /// </summary>
    private int lastLeftSeries;
    #endregion[] int  lastLeftSeries
    #region[] int  lastRightSeries

    /// <summary>
    /// Same as lastLeftSeries, but for series whose getLRIndex is negative.
    /// </summary>
    private int lastRightSeries;
    #endregion[] int  lastRightSeries

    /// <summary>
    /// Example with bar width XoNq() = 10: three side-by-side series give seriesGap = 10 * 3 / 2 =
    /// 15. Stacked with both groups present gives 10, two bars halved. Stacked with one group gives
    /// 5.
    /// </summary>
    public zEjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
        : base(pDC, m, p, s, t) {
        int i;
        int count = xNmbQ.getColumnCount();
        // The xnnbQ branches of basicSeries place bars inside the xUnbQ slot and never read
        // seriesGap, so this case leaves no extra edge gap.
        if (xnnbQ || count < 1) {
            seriesGap = 0;
        }
        else if (xlmbQ.XARq() || xlmbQ.X4Rq()) {
            int oz_LRIndex;
            lastLeftSeries = -1;
            lastRightSeries = -1;
            // Because i only increases, each field ends as the last index seen in its own group.
            for (i = 0; i < count; i++) {
                oz_LRIndex = xNmbQ.getLRIndex(i) >= 0 ? 1 : 0;
                if (oz_LRIndex != 0) {
                    if (lastLeftSeries < i) lastLeftSeries = i;
                }
                else {
                    if (lastRightSeries < i) lastRightSeries = i;
                }
            }
            if (lastLeftSeries > -1 && lastRightSeries > -1) {
                seriesGap = xlmbQ.XoNq();
            }
            else {
                seriesGap = xlmbQ.XoNq() / 2d;
            }
        }
        else {
            seriesGap = xlmbQ.XoNq() * count / 2d;
        }

        xonbQ = xlmbQ.XARq() || xlmbQ.X4Rq() ? 1 : 0;
    }

    /// <summary>
    /// Only an XRQq() result equal to NOT_CONSIDERING_ADDITIONAL_X gives false; 1 and every
    /// unrecognised value give true. When this is false, basicSeries shifts evenly spaced positions
    /// by half a step.
    /// </summary>
    protected override bool isAdditionalX() {
        int v9afb = xlmbQ.XRQq();
        if (v9afb == CONSIDERING_ADDITIONAL_X) {
            return true;
        }
        else if (v9afb == NOT_CONSIDERING_ADDITIONAL_X) {
            return false;
        }
        return true;
    }

    protected override void basicGraph(OZSize d) {
        int count = xNmbQ.getColumnCount();
        // v is passed to basicSeries as tmpX, the category reference that bar positions are
        // measured back from. It subtracts getGapL(), which already includes seriesGap, and it is
        // computed before the empty check.
        double v = d.xHibQ - xGmbQ.xFibQ - xPnbQ - getGapL();

        if (count < 1) return;

        zWuZ lastDataArr1, lastDataArr2, lastMinusDataArr1, lastMinusDataArr2;
        // Four running-total arrays with one entry per point (x3mbQ). Arr1 accumulates
        // non-negative values and Arr2 negative ones. The Minus pair does the same for series with
        // a negative getLRIndex, so the two groups stack independently.
        lastDataArr1 = new zWuZ(x3mbQ);
        lastDataArr1.setLength(x3mbQ);
        lastDataArr2 = new zWuZ(x3mbQ);
        lastDataArr2.setLength(x3mbQ);
        lastMinusDataArr1 = new zWuZ(x3mbQ);
        lastMinusDataArr1.setLength(x3mbQ);
        lastMinusDataArr2 = new zWuZ(x3mbQ);
        lastMinusDataArr2.setLength(x3mbQ);

        double firstX;

        firstX = xGmbQ.xCibQ + xZmbQ;
        int i = 0;
        int oz_LRIndex;

        // Every point starts at a zero total, so each group's first segment begins at the position
        // of value 0.
        for (i = 0; i < x3mbQ; ++i) {
            lastDataArr1.set(i, 0);
            lastDataArr2.set(i, 0);
            lastMinusDataArr1.set(i, 0);
            lastMinusDataArr2.set(i, 0);
        }
        // These are recomputed here because the constructor fills them only in the stacked modes,
        // while basicSeries reads them in several pattern branches whatever the mode.
        lastLeftSeries = -1;
        lastRightSeries = -1;
        for (i = 0; i < count; i++) {
            oz_LRIndex = xNmbQ.getLRIndex(i) >= 0 ? 1 : 0;
            if (oz_LRIndex != 0) {
                if (lastLeftSeries < i) lastLeftSeries = i;
            }
            else {
                if (lastRightSeries < i) lastRightSeries = i;
            }
        }
        // basicSeries adds exactly one entry per point to both lists, series after series, so
        // entry k * x3mbQ + i is series k at point i. The loops below rely on each series yielding
        // x3mbQ points.
        OZList<OZChartItem> ab_comps = new OZList<OZChartItem>();
        BoolArrayList ac_minus = new BoolArrayList();

        ChartDataShape view;
        int i_s_size = count;
        // Each series stacks onto its own group's arrays, so a later series in the same group
        // starts from the totals that earlier ones left.
        for (i = 0; i < i_s_size; ++i) {
            oz_LRIndex = xNmbQ.getLRIndex(i) >= 0 ? 1 : 0;
            if (oz_LRIndex != 0) {
                view = basicSeries(d, count, i, lastDataArr1, lastDataArr2, v, firstX, ab_comps, ac_minus);
            }
            else {
                view = basicSeries(d, count, i, lastMinusDataArr1, lastMinusDataArr2, v, firstX, ab_comps, ac_minus);
            }
            // The returned series shape is added even when basicSeries returns null for an
            // unhandled pattern.
            xrmbQ.xopbQ.Add(view);
        }
        lastDataArr1 = null;
        lastDataArr2 = null;
        lastMinusDataArr1 = null;
        lastMinusDataArr2 = null;

        int k;

        // Tooltips are registered only when XaYq() is true and only for visible shapes, so hidden
        // null-data bars get none.
        bool _charttooltip = xlmbQ.XaYq();
        BarDataShape newComp = null;

        // With xpnbQ the points are walked from last to first, matching the reversed positions
        // basicSeries used; within a point, series go in order.
        if (xpnbQ) {
            for (i = x3mbQ - 1; i >= 0; i--) {
                for (k = 0; k < count; ++k) {
                    newComp = (BarDataShape)ab_comps.GetAt(k * x3mbQ + i);
                    if (newComp != null) {
                        // Negative segments are inserted at index 0 and the others appended. All
                        // negatives therefore end up before all positives, in both xppbQ and
                        // xEmbQ, and inserting at 0 reverses the negatives' order relative to the
                        // walk.
                        if (ac_minus.GetAt(k * x3mbQ + i)) {
                            xrmbQ.xppbQ.InsertAt(0, newComp);
                            if (_charttooltip && newComp.IsVisible()) {
                                xEmbQ.insertToolTip(0, newComp);
                            }
                        }
                        else {
                            xrmbQ.xppbQ.Add(newComp);
                            if (_charttooltip && newComp.IsVisible()) {
                                xEmbQ.addToolTip(newComp);
                            }
                        }
                    }
                }
            }
        }
        else {
            for (i = 0; i < x3mbQ; ++i) {
                for (k = 0; k < count; ++k) {
                    newComp = (BarDataShape)ab_comps.GetAt(k * x3mbQ + i);
                    if (newComp != null) {
                        if (ac_minus.GetAt(k * x3mbQ + i)) {
                            xrmbQ.xppbQ.InsertAt(0, newComp);
                            if (_charttooltip && newComp.IsVisible()) {
                                xEmbQ.insertToolTip(0, newComp);
                            }
                        }
                        else {
                            xrmbQ.xppbQ.Add(newComp);
                            if (_charttooltip && newComp.IsVisible()) {
                                xEmbQ.addToolTip(newComp);
                            }
                        }
                    }
                }
            }
        }

        // Label managers are built only when XWHq() holds and a stacked mode is on. The last
        // argument tells them whether both series groups share each slot.
        if (XWHq()) {
            int offset = lastLeftSeries > -1 && lastRightSeries > -1 ? 1 : 0;
            if (xlmbQ.XARq() || xlmbQ.X4Rq()) {
                LabelLayoutRoot.MakeManagers(xNmbQ, xrmbQ.xopbQ, false, firstX, firstX + d.xGibQ - xGmbQ.xDibQ - x1nbQ, offset != 0);
            }
        }
    }

    #region[] ChartDataShape  basicSeries()

    /// <summary>
    /// Walks the model's points for one series and returns its series shape. Every iteration adds
    /// one entry to comps and one to ac_minus, skipped rows included, which keeps basicGraph's
    /// indexing aligned. tmpX is the category reference that positions are subtracted from, and
    /// tmpY is the value-axis origin added to calV results.
    /// </summary>
    protected ChartDataShape basicSeries(OZSize d, int count, int series, zWuZ lastDataArr1, zWuZ lastDataArr2, double tmpX, double tmpY, OZList<OZChartItem> comps, BoolArrayList ac_minus) {
        int index = xNmbQ.getLRIndex(series);
        // reSetV receives the series' LR index before any calV call below.
        reSetV(index);
        int oz_LRIndex = xNmbQ.getLRIndex(series) >= 0 ? 1 : 0;
        xlmbQ.XaYq();

        double tmpZeroV;
        zbjZ new_rect = null;
        zbjZ old_rect = null;

        double headGap = double.NaN,
               tailGap = double.NaN;
        double error_min = double.NaN,
               error_max = double.NaN;
        // pb is passed as the thick argument of the solid shapes; it is 0 when XzRq() is false.
        int pattern = xlmbQ.XiDq();
        double pb = xlmbQ.XzRq() ? xlmbQ.XpNq() : 0;
        int digit = 1;
        bool reverse = false;
        bool minus = false, old_minus = false;
        double data, odata;
        bool nullData, onullData = false;
        double maxtV = 0, mintV = 0, v = 0;
        double pos, barPos;
        int x = -1;

        int flag = 1;

        // first() rewinds the point iterator and must run in both branches before the next() loop.
        // In evenly spaced (xnnbQ) layouts, its result also seeds _cur_P.
        double _cur_P = xjnbQ * xNmbQ.first();
        double fixed_P = 0;

        if (xnnbQ)
            _cur_P += xUnbQ * xNmbQ.first();
        else
            xNmbQ.first();

        double _error_max, _error_min;
        _error_max = _error_min = 0;

        nullData = false;

        xlmbQ.XfPq();
        // tmpZeroV is the value-axis position of xMnbQ, the baseline that side-by-side bars grow
        // from in either direction.
        tmpZeroV = calV(xinbQ, xMnbQ, xhnbQ);

        OZChartItemList rects = new OZChartItemList();
        // next() returns a positive step, and flag scales xUnbQ, so a step of 2 advances two
        // slots.
        while ((flag = xNmbQ.next()) > 0) {
            error_max = error_min = double.NaN;
            x++;
            data = xNmbQ.getValueAt(series);
            // Without xnnbQ, the category position comes from the row value. A NaN row adds
            // placeholders and skips the point, leaving old_rect, onullData and old_minus as they
            // were.
            if (!xnnbQ) {
                fixed_P = xNmbQ.getRowValue();
                if (double.IsNaN(fixed_P)) {
                    comps.Add(null);
                    ac_minus.Add(false);
                    continue;
                }
            }
            nullData = double.IsNaN(data);
            // Null data is replaced by xinbQ or xhnbQ, the bounds passed to every calV call, so
            // the geometry stays defined; the shape is hidden later.
            if (nullData) {
                if (xqnbQ)
                    data = xinbQ;
                else
                    data = xhnbQ;
            }
            if (xnnbQ) {
                // Example with xUnbQ = 40, flag = 1 and _cur_P = 80. Going forward, pos = 80 and
                // _cur_P becomes 120. Reversed, _cur_P becomes 120 first and pos = xmnbQ - 120.
                // When isAdditionalX() is false, pos moves by 20 in the opposite direction.
                if (xpnbQ) {
                    _cur_P += xUnbQ * flag;
                    pos = xmnbQ - _cur_P;
                    if (!isAdditionalX()) pos += (xUnbQ * flag) / 2d;
                }
                else {
                    pos = _cur_P;
                    _cur_P += xUnbQ * flag;
                    if (!isAdditionalX()) pos -= (xUnbQ * flag) / 2d;
                }
            }
            else {
                // Positions from calV_X are clamped at 0.
                pos = calV_X(xmnbQ, fixed_P, xPmbQ);
                pos = zyuZ.__max(pos, 0d);
            }

            minus = false;

            // In stacked mode the segment runs from the position of the previous running total to
            // the position of the new one, and data becomes the new total. For example, a positive
            // total of 30 plus data 20 gives calV(30) to calV(50). xqnbQ swaps which end goes into
            // maxtV and which into mintV.
            if (xlmbQ.XARq()) {
                if (!nullData) {
                    if (data >= 0) {
                        if (xqnbQ) {
                            maxtV = calV(xinbQ, lastDataArr1.get(x), xhnbQ);
                        }
                        else {
                            mintV = calV(xinbQ, lastDataArr1.get(x), xhnbQ);
                        }
                        lastDataArr1.set(x, lastDataArr1.get(x) + data);
                        data = lastDataArr1.get(x);
                        if (xqnbQ) {
                            mintV = calV(xinbQ, data, xhnbQ);
                        }
                        else {
                            maxtV = calV(xinbQ, data, xhnbQ);
                        }
                        v = maxtV - mintV;
                    }
                    else {
                        if (xqnbQ) {
                            mintV = calV(xinbQ, lastDataArr2.get(x), xhnbQ);
                        }
                        else {
                            maxtV = calV(xinbQ, lastDataArr2.get(x), xhnbQ);
                        }
                        lastDataArr2.set(x, lastDataArr2.get(x) + data);
                        data = lastDataArr2.get(x);
                        if (xqnbQ) {
                            maxtV = calV(xinbQ, data, xhnbQ);
                        }
                        else {
                            mintV = calV(xinbQ, data, xhnbQ);
                        }
                        v = maxtV - mintV;
                        minus = true;
                    }
                }
                else {
                    // A null point becomes a zero-length segment at the current positive total;
                    // the percent branch below does the same.
                    data = lastDataArr1.get(x);
                    maxtV = calV(xinbQ, data, xhnbQ);
                    v = 0;
                }
            }
            else if (xlmbQ.X4Rq()) {
                if (!nullData) {
                    // In percent mode each value is scaled by its group's sum at this point, so 25
                    // of a sum of 200 becomes 12.5. A zero sum marks the point null, but the
                    // stacking below still runs with the unscaled value.
                    double temp = xNmbQ.sumForX(oz_LRIndex != 0 ? 1 : -1);
                    if (temp == 0) {
                        nullData = true;
                    }
                    else {
                        data = (data / temp) * 100;
                    }
                    if (data >= 0) {
                        maxtV = 0;
                        if (xqnbQ) {
                            maxtV = calV(xinbQ, lastDataArr1.get(x), xhnbQ);
                        }
                        else {
                            mintV = calV(xinbQ, lastDataArr1.get(x), xhnbQ);
                        }

                        lastDataArr1.set(x, lastDataArr1.get(x) + data);
                        data = lastDataArr1.get(x);
                        // When the group has no negative total at this point, the group's last
                        // series is set to 100, so a stack such as 33.3 + 33.3 + 33.3 closes at
                        // 100, not 99.9.
                        if (lastDataArr2.get(x) == 0) {
                            data = (series == lastLeftSeries || series == lastRightSeries) ? 100 : data;
                        }
                        if (xqnbQ) {
                            mintV = calV(xinbQ, data, xhnbQ);
                        }
                        else {
                            maxtV = calV(xinbQ, data, xhnbQ);
                        }
                        v = maxtV - mintV;
                    }
                    else {
                        if (xqnbQ) {
                            mintV = calV(xinbQ, lastDataArr2.get(x), xhnbQ);
                        }
                        else {
                            maxtV = calV(xinbQ, lastDataArr2.get(x), xhnbQ);
                        }
                        lastDataArr2.set(x, lastDataArr2.get(x) + data);
                        data = lastDataArr2.get(x);
                        // Mirror rule: the group's last series is set to -100 when the group has
                        // no positive total.
                        if (lastDataArr1.get(x) == 0) {
                            data = (series == lastLeftSeries || series == lastRightSeries) ? -100 : data;
                        }
                        if (xqnbQ) {
                            maxtV = calV(xinbQ, data, xhnbQ);
                        }
                        else {
                            mintV = calV(xinbQ, data, xhnbQ);
                        }
                        v = maxtV - mintV;
                        minus = true;
                    }
                }
                else {
                    data = lastDataArr1.get(x);
                    maxtV = calV(xinbQ, data, xhnbQ);
                    v = 0;
                }
            }
            else {
                // In side-by-side mode, v is the position of the value itself, and no running
                // totals are touched.
                v = calV(xinbQ, data, xhnbQ);
                maxtV = v;

                _error_max = xNmbQ.getTErrorAt(series);

                // A top error that is NaN or not positive draws no upper whisker.
                if (double.IsNaN(_error_max) ||
                    _error_max <= 0) {
                    error_max = double.NaN;
                }
                else {
                    // The whisker end is clamped at 0 and shifted by tmpY. Under xqnbQ __min with
                    // v is used, otherwise __max, which keeps error_max on the far side of the bar
                    // end. error_min below uses the opposite pair.
                    error_max = calV(xinbQ, data + _error_max, xhnbQ);
                    error_max = zyuZ.__max(error_max, 0d);
                    if (xqnbQ)
                        error_max = zyuZ.__min(error_max, v);
                    else
                        error_max = zyuZ.__max(error_max, v);

                    error_max = tmpY + error_max;
                }
                _error_min = xNmbQ.getBErrorAt(series);

                if (double.IsNaN(_error_min) ||
                    _error_min <= 0) {
                    error_min = double.NaN;
                }
                else {
                    error_min = calV(xinbQ, data - _error_min, xhnbQ);
                    error_min = zyuZ.__max(error_min, 0d);
                    if (xqnbQ)
                        error_min = zyuZ.__max(error_min, v);
                    else
                        error_min = zyuZ.__min(error_min, v);

                    error_min = tmpY + error_min;
                }
            }

            // Negative positions are clamped to 0 before the rectangle is built.
            v = zyuZ.__max(v, 0d);
            maxtV = zyuZ.__max(maxtV, 0d);

            // These patterns draw one bar per series in each slot. A bar spans from tmpZeroV to
            // maxtV, so a value below the baseline gives a bar on the other side, with reverse
            // set.
            switch (pattern) {
                case 201:
                case 203:
                case 241:
                case 243:
                case 245:
                case 247:
                    v = zyuZ.__min(v, maxtV);
                    odata = maxtV > tmpZeroV ? tmpY + maxtV : tmpY + tmpZeroV;
                    double bar_h = System.Math.Abs(maxtV - tmpZeroV);
                    if (xnnbQ) {
                        // The slot xUnbQ holds count bars, count - 1 inner gaps of xvnbQ * xunbQ,
                        // and one outer gap of xunbQ. Example: xUnbQ 100, xunbQ 20, xvnbQ 0.5 and
                        // count 3 give (100 - 20 + 10) / 3 - 10 = 20, and 3 * 20 + 2 * 10 + 20 =
                        // 100.
                        double _w_2 = (xUnbQ - xunbQ + xvnbQ * xunbQ) / Convert.ToDouble(count) - xvnbQ * xunbQ;
                        double barwidth = zyuZ.__min(_w_2, xlmbQ.XoNq());
                        barwidth = zyuZ.__max(barwidth, 0d);
                        double blank;
                        // When XoNq() caps the width, the leftover space is shared out again. With
                        // XoNq() = 15, blank = (100 - 45) / (2 * 0.5 + 1) = 27.5, so each inner
                        // gap is 13.75.
                        if (barwidth == _w_2)
                            blank = xunbQ;
                        else
                            blank = (xUnbQ - (barwidth * count)) / ((count - 1) * xvnbQ + 1d);

                        // Bars are placed back from tmpX - pos. Series 0 ends half a blank inside
                        // the slot, and each further series sits one bar plus one inner gap beyond
                        // the previous one.
                        barPos = tmpX - pos - (barwidth + xvnbQ * blank) * series - blank / 2d - barwidth;
                        new_rect = new zbjZ(odata - bar_h, barPos, odata, barPos + barwidth);
                    }
                    else {
                        // Without xnnbQ the group is centred on pos using seriesGap. With XoNq()
                        // 10, count 3 and seriesGap 15, series 0 covers offsets 5 to 15 and series
                        // 2 covers -15 to -5; xpnbQ reverses this order.
                        barPos = tmpX - pos + seriesGap - xlmbQ.XoNq() * (xpnbQ ? (count - 1 - series + 1) : (series + 1));
                        new_rect = new zbjZ(odata - bar_h, barPos, odata, barPos + xlmbQ.XoNq());
                    }
                    digit = 1;
                    reverse = maxtV < tmpZeroV;

                    // Patterns 245 and 247 put new_rect.XaEq() into headGap, or into tailGap when
                    // reverse is set, and 0 at the other end.
                    switch (pattern) {
                        case 245:
                        case 247:
                            if (reverse) {
                                headGap = 0;
                                tailGap = new_rect.XaEq();
                            }
                            else {
                                headGap = new_rect.XaEq();
                                tailGap = 0;
                            }
                            break;
                    }
                    break;
                // Stacked patterns: the rectangle is the segment from odata - v to odata. When
                // both groups exist, each slot holds two bars, the non-negative LR group first,
                // sized by the same width formula with count 2.
                case 211:
                case 213:
                case 221:
                case 223:
                case 251:
                case 253:
                case 261:
                case 263:
                    v = zyuZ.__min(v, maxtV);
                    odata = tmpY + maxtV;
                    if (xnnbQ) {
                        if (lastLeftSeries > -1 && lastRightSeries > -1) {
                            double _w_2 = (xUnbQ - xunbQ + xvnbQ * xunbQ) / 2d - xvnbQ * xunbQ;
                            double plotmax = zyuZ.__min(_w_2, xlmbQ.XoNq());
                            plotmax = zyuZ.__max(plotmax, 0d);
                            double blank;
                            if (plotmax == _w_2)
                                blank = xunbQ;
                            else
                                blank = (xUnbQ - (plotmax * 2)) / (xvnbQ + 1d);
                            barPos = tmpX - pos - (plotmax + xvnbQ * blank) * (oz_LRIndex != 0 ? 0 : 1) - blank / 2d - plotmax;
                            new_rect = new zbjZ(odata - v, barPos, odata, barPos + plotmax);
                        }
                        else {
                            // With one group, a single bar is centred in the slot; barPos reduces
                            // to tmpX - pos - xUnbQ / 2 - plotmax / 2.
                            double plotmax = zyuZ.__min(xUnbQ - xunbQ, xlmbQ.XoNq());
                            plotmax = zyuZ.__max(plotmax, 0d);
                            barPos = tmpX - pos - xunbQ / 2d - (xUnbQ - xunbQ + plotmax) / 2d;
                            new_rect = new zbjZ(odata - v, barPos, odata, barPos + plotmax);
                        }
                    }
                    else {
                        if (lastLeftSeries > -1 && lastRightSeries > -1) {
                            // Here seriesGap equals XoNq(), so the non-negative group covers
                            // offsets 0 to XoNq() and the other group covers -XoNq() to 0, swapped
                            // under xpnbQ. A single group is centred on pos.
                            barPos = tmpX - pos + seriesGap - xlmbQ.XoNq() * (xpnbQ ? (2 - (oz_LRIndex != 0 ? 0 : 1)) : ((oz_LRIndex != 0 ? 0 : 1) + 1));
                            new_rect = new zbjZ(odata - v, barPos, odata, barPos + xlmbQ.XoNq());
                        }
                        else {
                            barPos = tmpX - pos - xlmbQ.XoNq() / 2d;
                            new_rect = new zbjZ(odata - v, barPos, odata, barPos + xlmbQ.XoNq());
                        }
                    }
                    // Stacked patterns pass 3 to getDataStringPos2 and take reverse from the
                    // segment's sign, flipped under xqnbQ.
                    digit = 3;
                    reverse = xqnbQ ? !minus : minus;
                    break;
                // Each segment's rectangle spans the group's whole total, from the position of 0
                // to that of the sum of positives or negatives. headGap and tailGap mark where
                // this segment sits inside that span.
                case 255:
                case 257:
                case 265:
                case 267:
                    v = zyuZ.__min(v, maxtV);
                    // In percent mode the total is rescaled like the values, and it becomes 0 when
                    // the group sum is 0.
                    double _total_ = minus ? xNmbQ.sumForX_Minus(oz_LRIndex != 0 ? 1 : -1) : xNmbQ.sumForX_Plus(oz_LRIndex != 0 ? 1 : -1);
                    if (xlmbQ.X4Rq()) {
                        double temp = xNmbQ.sumForX(oz_LRIndex != 0 ? 1 : -1);
                        if (temp == 0) {
                            _total_ = 0;
                        }
                        else {
                            _total_ = (_total_ / temp) * 100;
                        }
                    }
                    double _maxV_ = zyuZ.__max(0d, calV(xinbQ, _total_, xhnbQ));
                    double _minV_ = zyuZ.__max(0d, calV(xinbQ, 0d, xhnbQ));

                    double fixedY;

                    if (xnnbQ) {
                        if (lastLeftSeries > -1 && lastRightSeries > -1) {
                            double _w_2 = (xUnbQ - xunbQ + xvnbQ * xunbQ) / 2d - xvnbQ * xunbQ;
                            double barwidth = zyuZ.__min(_w_2, xlmbQ.XoNq());
                            barwidth = zyuZ.__max(barwidth, 0d);
                            double blank;
                            if (barwidth == _w_2)
                                blank = xunbQ;
                            else
                                blank = (xUnbQ - (barwidth * 2)) / (xvnbQ + 1d);
                            fixedY = tmpX - pos - (barwidth + xvnbQ * blank) * (oz_LRIndex != 0 ? 0 : 1) - blank / 2d - barwidth;
                            new_rect = new zbjZ(tmpY + zyuZ.__min(_maxV_, _minV_), fixedY, tmpY + zyuZ.__max(_maxV_, _minV_), fixedY + barwidth);
                        }
                        else {
                            double barwidth = zyuZ.__min(xUnbQ - xunbQ, xlmbQ.XoNq());
                            barwidth = zyuZ.__max(barwidth, 0d);
                            fixedY = tmpX - pos - xunbQ / 2d - (xUnbQ - xunbQ + barwidth) / 2d;
                            new_rect = new zbjZ(tmpY + zyuZ.__min(_maxV_, _minV_), fixedY, tmpY + zyuZ.__max(_maxV_, _minV_), fixedY + barwidth);
                        }
                    }
                    else {
                        if (lastLeftSeries > -1 && lastRightSeries > -1) {

                            fixedY = tmpX - pos + seriesGap - xlmbQ.XoNq() * ((oz_LRIndex != 0 ? 0 : 1) + 1);
                            new_rect = new zbjZ(tmpY + zyuZ.__min(_maxV_, _minV_), fixedY, tmpY + zyuZ.__max(_maxV_, _minV_), fixedY + xlmbQ.XoNq());
                        }
                        else {
                            fixedY = tmpX - pos - xlmbQ.XoNq() / 2d;
                            new_rect = new zbjZ(tmpY + zyuZ.__min(_maxV_, _minV_), fixedY, tmpY + zyuZ.__max(_maxV_, _minV_), fixedY + xlmbQ.XoNq());
                        }
                    }
                    digit = 3;
                    reverse = xqnbQ ? !minus : minus;
                    // Example, not reversed: with _maxV_ 100, segment top maxtV 60 and length v
                    // 20, headGap = 60 and tailGap = 40. These are the distances from the total's
                    // end to the segment's base and to its top.
                    if (reverse) {
                        tailGap = maxtV - _maxV_;
                        headGap = maxtV - v - _maxV_;
                    }
                    else {
                        headGap = _maxV_ - maxtV + v;
                        tailGap = _maxV_ - maxtV;
                    }
                    break;
                default:
                    break;
            }
            // Here data is the value after stacking or percent scaling, which is the running total
            // in those modes.
            ChartDataPoint tooTip = setTooltipDataLabel(series, data);
            BarDataShape newComp = null;

            // checkColorRule(count) chooses colouring by series; otherwise each point x gets its
            // own colour index.
            switch (pattern) {
                case 201:
                case 211:
                case 221:
                    newComp = new ztkZ(series, new_rect, error_max, error_min,
                                       xlmbQ.getSeriesColor(checkColorRule(count) ? series : x),
                                       checkColorRule(count) ? series : x,
                                       xlmbQ,
                                       tooTip,
                                       xlmbQ.getDataStringPos2(digit));
                    break;

                case 203:
                case 213:
                case 223:
                    newComp = new zflZ(series, new_rect,
                                       xlmbQ.getSeriesColor(checkColorRule(count) ? series : x),
                                       checkColorRule(count) ? series : x,
                                       xlmbQ,
                                       tooTip,
                                       xlmbQ.getDataStringPos2(digit));
                    break;

                case 241:
                case 251:
                case 261:
                    newComp = new zrkZ(series, new_rect, pb,
                                       xlmbQ.getSeriesColor(checkColorRule(count) ? series : x),
                                       checkColorRule(count) ? series : x,
                                       xlmbQ,
                                       tooTip,
                                       xlmbQ.getDataStringPos2(digit));
                    break;

                case 243:
                case 253:
                case 263:
                    newComp = new CylinderBarShape(series, new_rect, pb,
                                       xlmbQ.getSeriesColor(checkColorRule(count) ? series : x),
                                       xlmbQ,
                                       tooTip,
                                       xlmbQ.getDataStringPos2(digit));
                    break;

                case 245:
                case 255:
                case 265:
                    newComp = new zXkZ(series, new_rect, pb,
                                       xlmbQ.getSeriesColor(checkColorRule(count) ? series : x),
                                       xlmbQ, headGap, tailGap,
                                       tooTip,
                                       xlmbQ.getDataStringPos2(digit));
                    break;

                case 247:
                case 257:
                case 267:
                    newComp = new zslZ(series, new_rect, pb,
                                       xlmbQ.getSeriesColor(checkColorRule(count) ? series : x),
                                       xlmbQ, headGap, tailGap,
                                       tooTip,
                                       xlmbQ.getDataStringPos2(digit));
                    break;
                default: break;
            }

            // Each shape goes into comps for basicGraph and into rects for the series shape. Null
            // points stay in both and are only hidden.
            if (newComp != null) {
                newComp.setReversePos(reverse);
                comps.Add(newComp);
                rects.Add(newComp);
                if (nullData) {
                    newComp.SetVisible(false);
                }
                // A connector is skipped only when both this point and the previous one are null.
                if (!nullData || !onullData) {
                    if (xlmbQ.XjSq() && old_rect != null) {
                        switch (pattern) {
                            case 211:
                            case 213:
                            case 221:
                            case 223:
                                // Connectors apply to patterns 211 to 223. They join the previous
                                // bar's value edge (xCibQ or xDibQ by xqnbQ, or xCibQ if that bar
                                // was negative) to the new bar's matching edge, on the category
                                // sides that xpnbQ picks as facing each other.
                                double yy1 = xqnbQ ? old_rect.xCibQ : old_rect.xDibQ,
                                       yy2 = xpnbQ ? old_rect.xFibQ : old_rect.xEibQ,
                                       temp_y1 = xqnbQ ? new_rect.xCibQ : new_rect.xDibQ,
                                       temp_y2 = xpnbQ ? new_rect.xEibQ : new_rect.xFibQ;
                                if (old_minus) {
                                    yy1 = old_rect.xCibQ;
                                }
                                if (minus) {
                                    temp_y1 = new_rect.xCibQ;
                                }
                                xrmbQ.xvpbQ.Add(new ChartGridLine(new zbjZ(yy1, yy2, temp_y1, temp_y2),
                                xlmbQ.XsPq(),
                                xlmbQ.XtPq(),
                                xlmbQ.XuPq(),
                                xlmbQ.XvPq(),
                                xlmbQ));
                                break;
                        }
                    }
                }
                old_rect = new_rect;
            }
            else {
                comps.Add(null);
                // Clearing old_rect stops a connector from bridging a point that has no shape.
                old_rect = null;
            }
            ac_minus.Add(minus);

            onullData = nullData;
            old_minus = minus;
        }

        // The series shape follows the same pattern groups as the point shapes; an unhandled
        // pattern returns null.
        switch (pattern) {
            case 201:
            case 211:
            case 221:
                return new zKkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, rects, xNmbQ.getColPivot(series), false);
            case 203:
            case 213:
            case 223:
                return new zOkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, rects, xNmbQ.getColPivot(series), false);
            case 241:
            case 251:
            case 261:
                return new zLkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, rects, xNmbQ.getColPivot(series), false);
            case 243:
            case 253:
            case 263:
                return new zPkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, rects, xNmbQ.getColPivot(series), false);
            case 245:
            case 255:
            case 265:
                return new Cone3DSeriesShape(series, xlmbQ.getSeriesColor(series), xlmbQ, rects, xNmbQ.getColPivot(series), false);
            case 247:
            case 257:
            case 267:
                return new zUkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, rects, xNmbQ.getColPivot(series), false);
            default: break;
        }
        return null;
    }
    #endregion[] ChartDataShape  basicSeries()

    /// <summary>
    /// Both edges add seriesGap on top of xlmbQ's own gap.
    /// </summary>
    protected override double getGapL()
    {
        return xlmbQ.getGapL() + seriesGap;
    }

    protected override double getGapR()
    {
        return xlmbQ.getGapR() + seriesGap;
    }

}
