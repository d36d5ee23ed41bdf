/*
 * Lays out the cells of one bar-type chart on a two-dimensional axis. The constructor works out
 * sideGap, which widens both plot gaps through getGapL and getGapR and centers bar groups on their
 * category position. basicGraph resets per-row running totals and finds the last series on each
 * axis side. It then calls basicSeries once per series, which walks the rows through
 * xNmbQ.first/next, maps each value, picks a rectangle by chart type and wraps it in a cell shape.
 * The cells are collected in a flat list and later reordered row by row into the draw list and the
 * tooltip store. lastLeftSeries and lastRightSeries are shared: basicGraph recomputes them before
 * any basicSeries call reads them.
 */
using System;

/**
 * zSjZ는 2차원 막대 그래프를 위한 클래스입니다.
 */
class zSjZ : ChartAxisRenderer
{
    /// <summary>
    /// Extra width added to both the left and right gaps, and subtracted from a bar's category
    /// position to center a group of bars. It is set only in the constructor.
    /// </summary>
    private double sideGap = 0.0;
    /// <summary>
    /// Index of the highest series on the left side (getLRIndex &gt;= 0), or -1 when there is none.
    /// Set in the constructor for the two stacked modes and again at the start of every basicGraph.
    /// </summary>
    private int lastLeftSeries = 0;
    /// <summary>
    /// Index of the highest series on the right side (getLRIndex &lt; 0), or -1 when there is none.
    /// </summary>
    private int lastRightSeries = 0;

    public zSjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
        : base(pDC, m, p, s, t)
    {
        int columnCount = xNmbQ.getColumnCount();
        // No side gap when xWnbQ or xnnbQ is set or there are no series. In xnnbQ mode bars are
        // placed inside a slot of width xUnbQ instead.
        if (xWnbQ || xnnbQ || columnCount < 1)
        {
            sideGap = 0.0;
        }
        else if (xlmbQ.XARq() || xlmbQ.X4Rq())
        {
            // In the stacked modes (XARq or X4Rq), one bar per axis side sits at each category. If
            // both sides have series, two bars of width XoNq share the category, giving sideGap =
            // XoNq (for example 20). With one side only, sideGap = XoNq/2 = 10.
            lastLeftSeries = -1;
            lastRightSeries = -1;
            for (int i = 0; i < columnCount; i++)
            {
                bool left = xNmbQ.getLRIndex(i) >= 0 ? true : false;
                if (left)
                {
                    if (lastLeftSeries < i)
                        lastLeftSeries = i;
                }
                else
                {
                    if (lastRightSeries < i)
                        lastRightSeries = i;
                }
            }

            if (lastLeftSeries > -1 && lastRightSeries > -1)
                sideGap = xlmbQ.XoNq();
            else
                sideGap = xlmbQ.XoNq() / 2.0;
        }
        else if (isZ3D_Style())
        {
            sideGap = xlmbQ.XoNq() / 2.0;
        }
        else
        {
            // Side-by-side bars: with XoNq = 20 and 3 series, the group is 60 wide, so sideGap =
            // 20*3/2 = 30 centers it on the category point.
            sideGap = xlmbQ.XoNq() * columnCount / 2.0;
        }
        
        // xonbQ becomes 1 only in the stacked or percent-stacked modes.
        xonbQ = xlmbQ.XARq() || xlmbQ.X4Rq() ? 1 : 0;
    }

    protected override bool isAdditionalX()
    {
        // XRQq() == 2 gives false; 1 and every other value give true. basicSeries reads this in
        // xnnbQ mode, and false shifts magX back by half a slot.
        int tmp = xlmbQ.XRQq();
        if (tmp == 1)
            return true;
        else if (tmp == 2)
            return false;
        else
            return true;
    }

    protected override void basicGraph(OZSize d)
    {
        // With no series nothing is built, and xrmbQ receives no shapes.
        int columnCount = xNmbQ.getColumnCount();
        if (columnCount < 1)
            return;

        // Running totals per row, sized by x3mbQ: the ...1 arrays hold positive totals and the
        // ...2 arrays negative totals. The unsuffixed pair serves left-side series and the L pair
        // right-side series, so each side stacks on its own.
        zWuZ lastDataArr1 = new zWuZ(x3mbQ);
        lastDataArr1.setLength(x3mbQ);
        zWuZ lastDataArr2 = new zWuZ(x3mbQ);
        lastDataArr2.setLength(x3mbQ);
        zWuZ lastDataArrL1 = new zWuZ(x3mbQ);
        lastDataArrL1.setLength(x3mbQ);
        zWuZ lastDataArrL2 = new zWuZ(x3mbQ);
        lastDataArrL2.setLength(x3mbQ);

        // basicX is the left edge of the plotting area, including the configured left gap and
        // sideGap. basicY is the baseline y that mapped heights are subtracted from.
        double basicX = xGmbQ.xCibQ + xPnbQ + getGapL();
        double basicY = d.xHibQ - xGmbQ.xFibQ - xZmbQ;

        int i;
        // The totals are set to zero explicitly before any series adds to them.
        for (i = 0; i < x3mbQ; i++)
        {
            lastDataArr1.set(i, 0);
            lastDataArr2.set(i, 0);
            lastDataArrL1.set(i, 0);
            lastDataArrL2.set(i, 0);
        }

        // Recomputed here in every mode, because the constructor fills these only in the stacked
        // modes. basicSeries uses them for the two-axis layout and for the percent-mode clamp to
        // 100.
        lastLeftSeries = -1;
        lastRightSeries = -1;
        for (i = 0; i < columnCount; i++)
        {
            bool left = xNmbQ.getLRIndex(i) >= 0 ? true : false;
            if (left)
            {
                if (lastLeftSeries < i)
                    lastLeftSeries = i;
            }
            else
            {
                if (lastRightSeries < i)
                    lastRightSeries = i;
            }
        }

        // comps gets one entry per processed row of each series, null for skipped rows, and
        // ac_minus gets a matching flag. The reordering below reads series j, row i at j * x3mbQ +
        // i, so each basicSeries call must push exactly x3mbQ entries.
        OZList<OZChartItem> comps = new OZList<OZChartItem>();
        BoolArrayList ac_minus = new BoolArrayList();
        for (i = 0; i < columnCount; i++)
        {
            ChartDataShape col;
            bool left = xNmbQ.getLRIndex(i) >= 0 ? true : false;
            // Each series receives the running-total pair for its own axis side.
            if (left)
                col = basicSeries(d, columnCount, i, lastDataArr1, lastDataArr2, basicX, basicY, comps, ac_minus);
            else
                col = basicSeries(d, columnCount, i, lastDataArrL1, lastDataArrL2, basicX, basicY, comps, ac_minus);
            // Every series result is added, including null when the chart type is not handled.
            xrmbQ.xopbQ.Add(col);
        }
        lastDataArr1 = null;
        lastDataArr2 = null;
        lastDataArrL1 = null;
        lastDataArrL2 = null;

        bool toolVisible = xlmbQ.XaYq();
        BarDataShape next = null;
        // Reordering into xppbQ goes row by row with series as the inner loop. When xWnbQ is set,
        // rows run forward if xpnbQ is set and backward otherwise. Null cells are skipped, and
        // only visible cells get a tooltip, and only when XaYq() is set.
        if (xWnbQ)
        {
            if (xpnbQ)
            {
                for (i = 0; i < x3mbQ; i++)
                {
                    for (int j = 0; j < columnCount; j++)
                    {
                        next = (BarDataShape)comps.GetAt(j * x3mbQ + i);
                        if (next != null)
                        {
                            xrmbQ.xppbQ.Add(next);
                            if (toolVisible && next.IsVisible())
                                xEmbQ.addToolTip(next);
                        }
                    }
                }
            }
            else
            {
                for (i = x3mbQ - 1; i > -1; i--)
                {
                    for (int j = 0; j < columnCount; j++)
                    {
                        next = (BarDataShape)comps.GetAt(j * x3mbQ + i);
                        if (next != null)
                        {
                            xrmbQ.xppbQ.Add(next);
                            if (toolVisible && next.IsVisible())
                                xEmbQ.addToolTip(next);
                        }
                    }
                }
            }
        }
        else
        {
            // Without xWnbQ the row direction is inverted relative to the branch above. Cells
            // flagged in ac_minus are inserted at the front of xppbQ, and insertToolTip(0) keeps
            // the tooltip store in the same order.
            if (xpnbQ)
            {
                for (i = x3mbQ - 1; i >= 0; i--)
                {
                    for (int j = 0; j < columnCount; j++)
                    {
                        next = (BarDataShape)comps.GetAt(j * x3mbQ + i);
                        if (next != null)
                        {
                            if (ac_minus.GetAt(j * x3mbQ + i))
                            {
                                xrmbQ.xppbQ.InsertAt(0, next);
                                if (toolVisible && next.IsVisible())
                                    xEmbQ.insertToolTip(0, next);
                            }
                            else
                            {
                                xrmbQ.xppbQ.Add(next);
                                if (toolVisible && next.IsVisible())
                                    xEmbQ.addToolTip(next);
                            }
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < x3mbQ; i++)
                {
                    for (int j = 0; j < columnCount; j++)
                    {
                        next = (BarDataShape)comps.GetAt(j * x3mbQ + i);
                        if (next != null)
                        {
                            if (ac_minus.GetAt(j * x3mbQ + i))
                            {
                                xrmbQ.xppbQ.InsertAt(0, next);
                                if (toolVisible && next.IsVisible())
                                    xEmbQ.insertToolTip(0, next);
                            }
                            else
                            {
                                xrmbQ.xppbQ.Add(next);
                                if (toolVisible && next.IsVisible())
                                    xEmbQ.addToolTip(next);
                            }
                        }
                    }
                }
            }
        }

        // Label layout managers are built only in the stacked modes. The last argument tells them
        // whether series exist on both axis sides.
        if (XWHq())
        {
            if (xlmbQ.XARq() || xlmbQ.X4Rq())
                LabelLayoutRoot.MakeManagers(xNmbQ, xrmbQ.xopbQ, true, xGmbQ.xEibQ, basicY, lastLeftSeries > -1 && lastRightSeries > -1);
        }
    }

    protected ChartDataShape basicSeries(OZSize d, int count, int series, zWuZ lastDataArr1, zWuZ lastDataArr2, double tmpX, double tmpY, OZList<OZChartItem> comps, BoolArrayList ac_minus)
    {
        // reSetV receives the series' axis side index before any value of this series is mapped
        // through calV.
        int lrIndex = xNmbQ.getLRIndex(series);
        reSetV(lrIndex);

        bool left = xNmbQ.getLRIndex(series) >= 0 ? true : false;

        zbjZ prev = null;
        zbjZ temp = null;
        double pErr = double.NaN;
        double nErr = double.NaN;

        // zType picks both the rectangle geometry and the cell class; the two switches and the
        // final one must list the same types. For any other type, each row yields a null cell and
        // the method returns null.
        int zType = xlmbQ.XiDq();
        // comp is the XpNq() depth when XzRq() is set, else 0. fatW starts as comp and is handed
        // to the 3D-style cells, but the 47x types overwrite it.
        double comp = xlmbQ.XzRq() ? xlmbQ.XpNq() : 0.0;
        double fatW = comp;
        // Remaining plot width split into 3*count-1 units, used only by the 47x types: gapL = 2
        // units per bar and gapI = 1 unit between bars. For example, 290 free and 3 series give
        // gapI = 290/8 = 36.25 and gapL = 72.5, so each series steps by 108.75.
        double gapI = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ) / (3 * count - 1);
        double gapL = gapI * 2;

        int addIndex = 1;

        bool minus = false;
        bool addMinus = false;
        bool preAddMinus = false;
        // v0 is the mapped height of xMnbQ, the base that non-stacked bars grow from, up when mapY
        // > v0 and down otherwise.
        double v0 = calV(xinbQ, xMnbQ, xhnbQ);
        double sliceV = 0.0;

        bool null_flag;
        bool prev_null_flag = false;
        double v;
        double vx;
        double x_pos = 0.0;

        double magX;
        double magY;
        double mapY = 0.0;
        double mapY0 = 0.0;
        double barW;
        double barGap;

        // pos becomes 0 on the first row and indexes the running totals. It also advances for rows
        // skipped with a NaN row value.
        int pos = -1;
        int cidx = 1;

        // In xnnbQ mode the value returned by first() sets the starting offset in slots; otherwise
        // it only rewinds the row cursor.
        if (xnnbQ)
            x_pos += xUnbQ * xNmbQ.first();
        else
            xNmbQ.first();

        double ErrorLine = Double.NaN;
        double _ErrorLine = Double.NaN;
        xlmbQ.XfPq();

        double tmp2 = 0.0;
        double tErr;
        double bErr;

        OZChartItemList barComp = new OZChartItemList();

        // The loop runs while next() returns a positive count. In xnnbQ mode that count, cidx,
        // scales how many xUnbQ slots the row takes.
        while ((cidx = xNmbQ.next()) > 0)
        {
            pos++;
            // Error lines are cleared per row so a stacked row never inherits the previous row's
            // values.
            ErrorLine = Double.NaN;
            _ErrorLine = Double.NaN;

            v = xNmbQ.getValueAt(series);
            vx = v;
            if (!xnnbQ)
            {
                x_pos = xNmbQ.getRowValue();
                // A row with a NaN position pushes a placeholder into both lists, so the j * x3mbQ
                // + i indexing stays aligned, and builds no cell.
                if (double.IsNaN(x_pos))
                {
                    comps.push(null);
                    ac_minus.Add(false);
                    continue;
                }
            }

            null_flag = Double.IsNaN(vx);
            // A missing value is replaced by xinbQ or xhnbQ depending on xqnbQ. The cell is still
            // built but hidden further down.
            if (null_flag)
            {
                if (xqnbQ)
                    vx = xinbQ;
                else
                    vx = xhnbQ;
            }

            if (xnnbQ)
            {
                // With xpnbQ, positions are measured back from xmnbQ, mirroring the axis. Example:
                // xUnbQ = 40, cidx = 1, x_pos = 0 without xpnbQ gives magX = 0 and the next x_pos
                // = 40; if isAdditionalX() is false, magX becomes -20.
                if (xpnbQ)
                {
                    x_pos += xUnbQ * cidx;
                    magX = xmnbQ - x_pos;
                    if (!isAdditionalX())
                        magX += xUnbQ * cidx / 2.0;
                }
                else
                {
                    magX = x_pos;
                    x_pos += xUnbQ * cidx;
                    if (!isAdditionalX())
                        magX -= xUnbQ * cidx / 2.0;
                }
            }
            else
            {
                // Otherwise the row value is mapped and clamped so a bar never starts left of the
                // axis origin.
                magX = calV_X(xmnbQ, x_pos, xPmbQ);
                magX = zyuZ.__max(magX, 0);
            }

            addMinus = false;
            // Stacked mode: the bar spans from the current total to the new total, positives on
            // lastDataArr1 and negatives on lastDataArr2. xqnbQ swaps which end is mapY and which
            // is sliceV. Example: a total of 10 and a value of 5 give a bar from map(10) to
            // map(15) and a total of 15, and vx becomes 15 for the tooltip.
            if (xlmbQ.XARq())
            {
                if (!null_flag)
                {
                    if (vx >= 0)
                    {
                        if (xqnbQ)
                            mapY = calV(xinbQ, lastDataArr1.get(pos), xhnbQ);
                        else
                            sliceV = calV(xinbQ, lastDataArr1.get(pos), xhnbQ);
                        lastDataArr1.set(pos, lastDataArr1.get(pos) + vx);
                        vx = lastDataArr1.get(pos);
                        if (xqnbQ)
                            sliceV = calV(xinbQ, vx, xhnbQ);
                        else
                            mapY = calV(xinbQ, vx, xhnbQ);
                        magY = mapY - sliceV;
                    }
                    else
                    {
                        if (xqnbQ)
                            sliceV = calV(xinbQ, lastDataArr2.get(pos), xhnbQ);
                        else
                            mapY = calV(xinbQ, lastDataArr2.get(pos), xhnbQ);
                        lastDataArr2.set(pos, lastDataArr2.get(pos) + vx);
                        vx = lastDataArr2.get(pos);
                        if (xqnbQ)
                            mapY = calV(xinbQ, vx, xhnbQ);
                        else
                            sliceV = calV(xinbQ, vx, xhnbQ);
                        magY = mapY - sliceV;
                        addMinus = true;
                    }
                }
                else
                {
                    // A missing value in a stacked series becomes a zero-height bar at the current
                    // positive total.
                    vx = lastDataArr1.get(pos);
                    mapY = calV(xinbQ, vx, xhnbQ);
                    magY = 0;
                }
            }
            else if (xlmbQ.X4Rq())
            {
                if (!null_flag)
                {
                    // Percent mode divides by the row sum for this axis side (sumForX(1) or
                    // sumForX(-1)) and multiplies by 100. A zero sum marks the cell as null, so it
                    // is hidden.
                    tmp2 = xNmbQ.sumForX(left ? 1 : -1);
                    if (tmp2 == 0)
                        null_flag = true;
                    else
                        vx = vx / tmp2 * 100;
                    if (vx >= 0)
                    {
                        mapY = 0;
                        if (xqnbQ)
                            mapY = calV(xinbQ, lastDataArr1.get(pos), xhnbQ);
                        else
                            sliceV = calV(xinbQ, lastDataArr1.get(pos), xhnbQ);
                        lastDataArr1.set(pos, lastDataArr1.get(pos) + vx);
                        vx = lastDataArr1.get(pos);
                        // When the row has no negative part, the last series of either side is
                        // forced to exactly 100, so 33.3 + 33.3 + 33.3 still reaches the top.
                        if (lastDataArr2.get(pos) == 0)
                            vx = series == lastLeftSeries || series == lastRightSeries ? 100 : vx;
                        if (xqnbQ)
                            sliceV = calV(xinbQ, vx, xhnbQ);
                        else
                            mapY = calV(xinbQ, vx, xhnbQ);
                        magY = mapY - sliceV;
                    }
                    else
                    {
                        if (xqnbQ)
                            sliceV = calV(xinbQ, lastDataArr2.get(pos), xhnbQ);
                        else
                            mapY = calV(xinbQ, lastDataArr2.get(pos), xhnbQ);
                        lastDataArr2.set(pos, lastDataArr2.get(pos) + vx);
                        vx = lastDataArr2.get(pos);
                        // Mirror of the positive case: with no positive part, the last series ends
                        // at exactly -100.
                        if (lastDataArr1.get(pos) == 0)
                            vx = series == lastLeftSeries || series == lastRightSeries ? -100 : vx;
                        if (xqnbQ)
                            mapY = calV(xinbQ, vx, xhnbQ);
                        else
                            sliceV = calV(xinbQ, vx, xhnbQ);
                        magY = mapY - sliceV;
                        addMinus = true;
                    }
                }
                else
                {
                    vx = lastDataArr1.get(pos);
                    mapY = calV(xinbQ, vx, xhnbQ);
                    magY = 0;
                }
            }
            else
            {
                // Plain bars use the mapped value directly, and only positive, non-NaN error
                // amounts produce error lines.
                magY = calV(xinbQ, vx, xhnbQ);

                mapY = magY;

                tErr = xNmbQ.getTErrorAt(series);
                if (Double.IsNaN(tErr) || tErr <= 0)
                {
                    ErrorLine = Double.NaN;
                }
                else
                {
                    // The upper error end is clamped to 0 and kept on the outer side of the bar
                    // end (min when xqnbQ, max otherwise), then converted to a y coordinate by
                    // subtracting from tmpY.
                    ErrorLine = calV(xinbQ, vx + tErr, xhnbQ);
                    ErrorLine = zyuZ.__max(ErrorLine, 0);
                    if (xqnbQ)
                        ErrorLine = zyuZ.__min(ErrorLine, magY);
                    else
                        ErrorLine = zyuZ.__max(ErrorLine, magY);
                    ErrorLine = tmpY - ErrorLine;
                }

                bErr = xNmbQ.getBErrorAt(series);
                if (Double.IsNaN(bErr) || bErr <= 0)
                {
                    _ErrorLine = Double.NaN;
                }
                else
                {
                    // The lower error end is clamped the opposite way so it never passes the bar
                    // end toward the outside.
                    _ErrorLine = calV(xinbQ, vx - bErr, xhnbQ);
                    _ErrorLine = zyuZ.__max(_ErrorLine, 0);
                    if (xqnbQ)
                        _ErrorLine = zyuZ.__max(_ErrorLine, magY);
                    else
                        _ErrorLine = zyuZ.__min(_ErrorLine, magY);
                    _ErrorLine = tmpY - _ErrorLine;
                }
            }

            // Negative mapped extents are clamped to 0 before any rectangle is formed.
            magY = zyuZ.__max(magY, 0);
            mapY = zyuZ.__max(mapY, 0);
            switch (zType)
            {
                // Side-by-side types: the top edge is tmpY - max(mapY, v0) and the height is |mapY
                // - v0|. Example: tmpY = 300, v0 = 50 and mapY = 120 give a top at 180 and a
                // height of 70.
                case 1:
                case 41:
                case 202:
                case 242:
                case 244:
                case 246:
                    magY = zyuZ.__min(magY, mapY);
                    double mapSo = mapY > v0 ? tmpY - mapY : tmpY - v0;
                    double pict = Math.Abs(mapY - v0);
                    if (xnnbQ)
                    {
                        // The slot xUnbQ is divided among count bars, and the width is capped at
                        // XoNq. Example: xUnbQ = 100, xunbQ = 10, xvnbQ = 0 and count = 3 give
                        // mapY0 = 30. With XoNq = 20, barW = 20 and barGap = (100 - 60)/1 = 40, so
                        // series 0 starts 20 into the slot and the bars fill 20..80.
                        mapY0 = (xUnbQ - xunbQ + xvnbQ * xunbQ) / count - xvnbQ * xunbQ;
                        barW = zyuZ.__min(mapY0, xlmbQ.XoNq());
                        barW = zyuZ.__max(barW, 0);
                        if (barW == mapY0)
                            barGap = xunbQ;
                        else
                            barGap = (xUnbQ - barW * count) / ((count - 1) * xvnbQ + 1.0);
                        temp = new zbjZ(tmpX + magX + (barW + xvnbQ * barGap) * series + barGap / 2.0,
                            mapSo, tmpX + magX + (barW + xvnbQ * barGap) * series + barGap / 2.0 + barW, mapSo + pict);
                    }
                    else
                    {
                        // When xpnbQ is set, the series order is mirrored (count - 1 - series) so
                        // the bars read in reverse.
                        temp = new zbjZ(tmpX + magX - sideGap + xlmbQ.XoNq() * (xpnbQ ? count - 1 - series : series), mapSo,
                            tmpX + magX - sideGap + xlmbQ.XoNq() * (xpnbQ ? count - 1 - series + 1 : series + 1), mapSo + pict);
                    }

                    // addIndex selects the label position variant: 1 for bars measured from v0 and
                    // 3 for stacked pieces. minus marks bars below the base.
                    addIndex = 1;
                    minus = mapY < v0;

                    switch (zType)
                    {
                        case 244:
                        case 246:
                            // For the types built as zWkZ or PyramidBarShape, the rectangle's
                            // XWDq() goes to pErr or nErr, depending on the side the bar grows
                            // toward, and the other is 0.
                            if (minus)
                            {
                                pErr = 0;
                                nErr = temp.XWDq();
                            }
                            else
                            {
                                pErr = temp.XWDq();
                                nErr = 0;
                            }
                            break;
                    }
                    break;
                case 11:
                case 21:
                case 51:
                case 61:
                case 212:
                case 222:
                case 252:
                case 262:
                    // Stacked types: each piece runs from tmpY - mapY with height magY. When both
                    // axis sides have series, the left-side stack takes the first of two columns
                    // in the slot and the right-side stack the second.
                    magY = zyuZ.__min(magY, mapY);
                    if (xnnbQ)
                    {
                        if (lastLeftSeries > -1 && lastRightSeries > -1)
                        {
                            mapY0 = (xUnbQ - xunbQ + xvnbQ * xunbQ) / 2.0 - xvnbQ * xunbQ;
                            barW = zyuZ.__min(mapY0, xlmbQ.XoNq());
                            barW = zyuZ.__max(barW, 0);
                            if (barW == mapY0)
                                barGap = xunbQ;
                            else
                                barGap = (xUnbQ - barW * 2.0) / (xvnbQ + 1.0);
                            temp = new zbjZ(tmpX + magX + (barW + xvnbQ * barGap) * (left ? 0 : 1) + barGap / 2.0,
                                tmpY - mapY, tmpX + magX + (barW + xvnbQ * barGap) * (left ? 0 : 1) + barGap / 2.0 + barW,
                                tmpY - mapY + magY);
                        }
                        else
                        {
                            // A single axis side gives one bar centered in the slot, its width
                            // capped at both xUnbQ - xunbQ and XoNq.
                            barW = zyuZ.__min(xUnbQ - xunbQ, xlmbQ.XoNq());
                            barW = zyuZ.__max(barW, 0);
                            temp = new zbjZ(tmpX + magX + xunbQ / 2.0 + (xUnbQ - xunbQ - barW) / 2.0, tmpY - mapY,
                                tmpX + magX + xunbQ / 2.0 + (xUnbQ - xunbQ + barW) / 2.0, tmpY - mapY + magY);
                        }
                    }
                    else
                    {
                        if (lastLeftSeries > -1 && lastRightSeries > -1)
                        {
                            // Non-slot layout with both sides: with sideGap = XoNq, the two bars
                            // occupy [magX - XoNq, magX] and [magX, magX + XoNq], and xpnbQ swaps
                            // which side takes the left one.
                            temp = new zbjZ(tmpX + magX - sideGap + xlmbQ.XoNq() * (xpnbQ ? 1 - (left ? 0 : 1) : (left ? 0 : 1)), tmpY - mapY,
                                tmpX + magX - sideGap + xlmbQ.XoNq() * (xpnbQ ? 1 - (left ? 0 : 1) + 1 : (left ? 0 : 1) + 1), tmpY - mapY + magY);
                        }
                        else
                        {
                            temp = new zbjZ(tmpX + magX - xlmbQ.XoNq() / 2.0, tmpY - mapY,
                                tmpX + magX + xlmbQ.XoNq() / 2.0, tmpY - mapY + magY);
                        }
                    }
                    addIndex = 3;
                    // For stacked pieces, minus follows the negative stack, inverted when xqnbQ is
                    // set.
                    minus = xqnbQ ? !addMinus : addMinus;
                    break;
                case 71:
                case 272:
                case 274:
                case 276:
                    // sliceV shifts each series both right and up by the same amount. Example:
                    // xVnbQ = 60, comp = 10 and xtnbQ = 5 give offsets of 50, 35 and 20 for series
                    // 0, 1 and 2, a step of comp + xtnbQ = 15.
                    sliceV = xVnbQ - (comp + xtnbQ) * (series + 1) + xtnbQ;
                    if (xnnbQ)
                    {
                        barW = zyuZ.__min(xUnbQ - xtnbQ, xlmbQ.XoNq());
                        barW = zyuZ.__max(barW, 0);
                        temp = new zbjZ(tmpX + magX + xtnbQ / 2.0 + sliceV + (xUnbQ - xtnbQ - barW) / 2.0,
                            mapY > v0 ? tmpY - mapY - sliceV : tmpY - v0 - sliceV, tmpX + magX + xtnbQ / 2.0
                            + sliceV + (xUnbQ - xtnbQ + barW) / 2.0, (mapY > v0 ? tmpY - mapY - sliceV : tmpY - v0 - sliceV)
                            + Math.Abs(mapY - v0));
                    }
                    else
                    {
                        temp = new zbjZ(tmpX + magX + xtnbQ / 2.0 + sliceV - xlmbQ.XoNq() / 2.0, mapY > v0 ? tmpY - mapY
                            - sliceV : tmpY - v0 - sliceV, tmpX + magX + xtnbQ / 2.0 + sliceV + xlmbQ.XoNq()
                            / 2.0, (mapY > v0 ? tmpY - mapY - sliceV : tmpY - v0 - sliceV) + Math.Abs(mapY - v0));
                    }
                    addIndex = 1;
                    minus = mapY < v0;

                    switch (zType)
                    {
                        case 274:
                        case 276:
                            if (minus)
                            {
                                pErr = 0;
                                nErr = temp.XWDq();
                            }
                            else
                            {
                                pErr = temp.XWDq();
                                nErr = 0;
                            }
                            break;
                    }
                    break;
                case 471:
                case 472:
                case 474:
                case 476:
                    // The 47x types place series gapI + gapL apart horizontally, with rectangles
                    // gapL wide. magX is also subtracted from the top edge, so a later category
                    // sits higher as well as further right.
                    tmp2 = (gapI + gapL) * series;

                    if (xnnbQ)
                    {
                        barW = zyuZ.__min(xUnbQ / 2.0, xlmbQ.XoNq());
                        barW = zyuZ.__max(barW, 0);
                        temp = new zbjZ(tmpX + magX + tmp2 + xUnbQ / 4.0 + (xUnbQ / 2.0 - barW) / 2.0,
                            mapY > v0 ? tmpY - mapY - magX - xUnbQ / 4.0 - (xUnbQ / 2.0 - barW) / 2.0
                            : tmpY - v0 - magX - xUnbQ / 4.0 - (xUnbQ / 2.0 - barW) / 2.0, tmpX + magX + tmp2 + xUnbQ / 4.0 + (xUnbQ / 2.0
                             - barW) / 2.0 + gapL, (mapY > v0 ? tmpY - mapY - magX - xUnbQ / 4.0 - (xUnbQ / 2.0 - barW) / 2.0
                             : tmpY - v0 - magX - xUnbQ / 4.0 - (xUnbQ / 2.0 - barW) / 2.0) + Math.Abs(mapY - v0));
                        // fatW takes the capped slot width here, or XoNq in the other branch,
                        // replacing the comp value.
                        fatW = barW;
                    }
                    else
                    {
                        fatW = xlmbQ.XoNq();
                        temp = new zbjZ(tmpX + magX + tmp2 - fatW / 2.0,
                            mapY > v0 ? tmpY - mapY - magX + fatW / 2.0 : tmpY - v0 - magX + fatW / 2.0, tmpX + magX + tmp2 - fatW
                             / 2.0 + gapL, (mapY > v0 ? tmpY - mapY - magX + fatW / 2.0 : tmpY - v0 - magX + fatW / 2.0) + Math.Abs(mapY - v0));
                    }

                    addIndex = 1;
                    minus = mapY < v0;

                    switch (zType)
                    {
                        case 474:
                        case 476:
                            if (minus)
                            {
                                pErr = 0;
                                nErr = temp.XWDq();
                            }
                            else
                            {
                                pErr = temp.XWDq();
                                nErr = 0;
                            }
                            break;
                    }
                    break;
                case 254:
                case 256:
                case 264:
                case 266:
                    // Cone and pyramid stacks size the whole stack from the row's positive or
                    // negative sum (as a percentage in percent mode). Every piece's rectangle
                    // spans from mapped 0 to that mapped total.
                    magY = zyuZ.__min(magY, mapY);
                    sliceV = addMinus ? xNmbQ.sumForX_Minus(left ? 1 : -1) : xNmbQ.sumForX_Plus(left ? 1 : -1);
                    if (xlmbQ.X4Rq())
                    {
                        tmp2 = xNmbQ.sumForX(left ? 1 : -1);
                        sliceV = tmp2 == 0 ? 0 : sliceV / tmp2 * 100;
                    }

                    double tmpMap = zyuZ.__max(0, calV(xinbQ, sliceV, xhnbQ));
                    double tmpMap2 = zyuZ.__max(0, calV(xinbQ, 0, xhnbQ));

                    if (xnnbQ)
                    {
                        if (lastLeftSeries > -1 && lastRightSeries > -1)
                        {
                            mapY0 = (xUnbQ - xunbQ + xvnbQ * xunbQ) / 2.0 - xvnbQ * xunbQ;
                            barW = zyuZ.__min(mapY0, xlmbQ.XoNq());
                            barW = zyuZ.__max(barW, 0);
                            if (barW == mapY0)
                                barGap = xunbQ;
                            else
                                barGap = (xUnbQ - barW * 2.0) / (xvnbQ + 1.0);
                            temp = new zbjZ(tmpX + magX + (barW + xvnbQ * barGap) * (left ? 0 : 1) + barGap / 2.0,
                                tmpY - zyuZ.__max(tmpMap, tmpMap2), tmpX + magX + (barW + xvnbQ * barGap) * (left ? 0 : 1) 
                                + barGap / 2.0 + barW, tmpY - zyuZ.__min(tmpMap, tmpMap2));
                        }
                        else
                        {
                            barW = zyuZ.__min(xUnbQ - xunbQ, xlmbQ.XoNq());
                            barW = zyuZ.__max(barW, 0);
                            temp = new zbjZ(tmpX + magX + xunbQ / 2.0 + (xUnbQ - xunbQ - barW) / 2.0,
                                tmpY - zyuZ.__max(tmpMap, tmpMap2), tmpX + magX + xunbQ / 2.0 + (xUnbQ - xunbQ + barW) / 2.0, 
                                tmpY - zyuZ.__min(tmpMap, tmpMap2));
                        }
                    }
                    else
                    {
                        if (lastLeftSeries > -1 && lastRightSeries > -1)
                        {
                            temp = new zbjZ(tmpX + magX - sideGap + xlmbQ.XoNq() * (left ? 0 : 1), tmpY - zyuZ.__max(tmpMap, tmpMap2),
                                tmpX + magX - sideGap + xlmbQ.XoNq() * ((left ? 0 : 1) + 1), tmpY - zyuZ.__min(tmpMap, tmpMap2));
                        }
                        else
                        {
                            temp = new zbjZ(tmpX + magX - xlmbQ.XoNq() / 2.0, tmpY - zyuZ.__max(tmpMap, tmpMap2),
                                tmpX + magX + xlmbQ.XoNq() / 2.0, tmpY - zyuZ.__min(tmpMap, tmpMap2));
                        }
                    }

                    addIndex = 3;
                    minus = xqnbQ ? !addMinus : addMinus;
                    // pErr and nErr locate this piece relative to the mapped total. Example, not
                    // minus: tmpMap = 200, mapY = 120 and magY = 40 give pErr = 120 and nErr = 80.
                    if (minus)
                    {
                        nErr = mapY - tmpMap;
                        pErr = mapY - magY - tmpMap;
                    }
                    else
                    {
                        pErr = tmpMap - mapY + magY;
                        nErr = tmpMap - mapY;
                    }
                    break;
            }

            BarDataShape curr;
            // The tooltip receives vx, which in the stacked modes is the running total or
            // percentage, not the raw value.
            ChartDataPoint tipData = setTooltipDataLabel(series, vx);
            switch (zType)
            {
                case 1:
                case 11:
                case 21:
                    curr = new ErrorBarColumnCell(series, temp, ErrorLine, _ErrorLine, xlmbQ.getSeriesColor(checkColorRule(count) ? series : pos), checkColorRule(count) ? series : pos, xlmbQ, tipData, xlmbQ.getDataStringPos2(addIndex));
                    break;
                case 202:
                case 212:
                case 222:
                    curr = new z2kZ(series, temp, xlmbQ.getSeriesColor(checkColorRule(count) ? series : pos), checkColorRule(count) ? series : pos, xlmbQ, tipData, xlmbQ.getDataStringPos2(addIndex));
                    break;
                case 41:
                case 51:
                case 61:
                case 71:
                case 471:
                    curr = new Bar3DShape(series, temp, fatW, xlmbQ.getSeriesColor(checkColorRule(count) ? series : pos), checkColorRule(count) ? series : pos, xlmbQ, tipData, xlmbQ.getDataStringPos2(addIndex));
                    break;
                case 242:
                case 252:
                case 262:
                case 272:
                case 472:
                    curr = new CylinderShape(series, temp, fatW, xlmbQ.getSeriesColor(checkColorRule(count) ? series : pos), xlmbQ, tipData, xlmbQ.getDataStringPos2(addIndex));
                    break;
                case 244:
                case 254:
                case 264:
                case 274:
                case 474:
                    curr = new zWkZ(series, temp, fatW, xlmbQ.getSeriesColor(checkColorRule(count) ? series : pos), xlmbQ, pErr, nErr, tipData, xlmbQ.getDataStringPos2(addIndex));
                    break;
                case 246:
                case 256:
                case 266:
                case 276:
                case 476:
                    curr = new PyramidBarShape(series, temp, fatW, xlmbQ.getSeriesColor(checkColorRule(count) ? series : pos), xlmbQ, pErr, nErr, tipData, xlmbQ.getDataStringPos2(addIndex));
                    break;
                default:
                    curr = null;
                    break;
            }

            if (curr != null)
            {
                // Only non-null cells go into barComp, which becomes the series shape's cell list.
                // comps also gets the null entries.
                curr.setReversePos(minus);
                comps.push(curr);
                barComp.Add(curr);

                if (null_flag)
                    curr.SetVisible(false);

                // Connecting lines are skipped only when both this row and the previous one are
                // null. They are drawn just for types 11, 21, 212 and 222 when XjSq() is set and a
                // previous rectangle exists.
                if (!null_flag || !prev_null_flag)
                {
                    if (xlmbQ.XjSq() && prev != null)
                    {
                        switch (zType)
                        {
                            case 11:
                            case 21:
                            case 212:
                            case 222:
                                // The line joins the previous bar's trailing edge to this bar's
                                // leading edge, and xpnbQ swaps the sides. A negative piece takes
                                // its edge from xFibQ so the line meets the end of that piece.
                                double lineX1 = xpnbQ ? prev.xCibQ : prev.xDibQ;
                                double lineY1 = xqnbQ ? prev.xFibQ : prev.xEibQ;
                                double lineX2 = xpnbQ ? temp.xDibQ : temp.xCibQ;
                                double lineY2 = xqnbQ ? temp.xFibQ : temp.xEibQ;
                                if (preAddMinus)
                                    lineY1 = prev.xFibQ;
                                if (addMinus)
                                    lineY2 = temp.xFibQ;
                                xrmbQ.xvpbQ.Add(new ChartGridLine(new zbjZ(lineX1, lineY1, lineX2, lineY2), xlmbQ.XsPq(), xlmbQ.XtPq(), xlmbQ.XuPq(), xlmbQ.XvPq(), xlmbQ));
                                break;
                        }
                    }
                }

                prev = temp;
            }
            else
            {
                // A row that yields no cell clears prev, so no line crosses it. A row skipped for
                // a NaN position leaves prev unchanged and is bridged.
                comps.push(null);
                prev = null;
            }

            // One ac_minus flag per processed row, matching the comps entry pushed above.
            ac_minus.Add(addMinus);

            prev_null_flag = null_flag;
            preAddMinus = addMinus;
        }

        // The series shape class follows the same type groups as the cells, but its color is taken
        // by series index regardless of checkColorRule.
        switch (zType)
        {
            case 1:
            case 11:
            case 21:
                return new zKkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, barComp, xNmbQ.getColPivot(series), false);
            case 202:
            case 212:
            case 222:
                return new zOkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, barComp, xNmbQ.getColPivot(series), false);
            case 41:
            case 51:
            case 61:
            case 71:
            case 471:
                return new zLkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, barComp, xNmbQ.getColPivot(series), false);
            case 242:
            case 252:
            case 262:
            case 272:
            case 472:
                return new zPkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, barComp, xNmbQ.getColPivot(series), false);
            case 244:
            case 254:
            case 264:
            case 274:
            case 474:
                return new Cone3DSeriesShape(series, xlmbQ.getSeriesColor(series), xlmbQ, barComp, xNmbQ.getColPivot(series), false);
            case 246:
            case 256:
            case 266:
            case 276:
            case 476:
                return new zUkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, barComp, xNmbQ.getColPivot(series), false);
            default:
                return null;
        }
    }

    protected override double getGapL()
    {
        // The configured gaps are widened by sideGap. This feeds basicX in basicGraph and the free
        // width computed for gapI.
        return xlmbQ.getGapL() + sideGap;
    }
    protected override double getGapR()
    {
        return xlmbQ.getGapR() + sideGap;
    }
}
