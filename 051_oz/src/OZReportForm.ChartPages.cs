/*
 * Lays out one band's components on the page and reports how much of the band's height is left to
 * consume. setPageComp shifts each component by y and the band's offsets, then dispatches on its
 * type code. Chart, crosstab, table, gantt, region and note types go to their own paging routines.
 * Text-like types are checked against the per-name record in xxUbQ so repeated cells can be merged
 * vertically, and everything else is added to xaUbQ. The position in xvUbQ and the counter xcUbQ
 * are shared with those routines, and setPageComp compares them before and after each call.
 * setChartPage builds chart data, and setChartPage_WithChild places the shapes through
 * setChartBands (row-wise) or setChartBands2 (column-wise), saving and restoring xPTbQ around the
 * work.
 */
using System;
using System.Collections.Generic;

internal partial class OZReportForm : OZContainer
{
    /// <summary>
    /// Returns the band height still to be consumed after paging its components. For a band that is
    /// not auto-sized, the result is bandHeight - val, where val is the largest original bottom of
    /// the paged components. For example, a chart with top 20 and height 40 in a 100-high band
    /// gives val 60 and a result of 40. val becomes bandHeight after a successful table overflow,
    /// region or note, which makes the result 0. Auto-sized bands take a separate branch that also
    /// fills bandHeightNew.
    /// </summary>
    private double setPageComp(OZBand band, double y, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents,
        bool p_GLnewpagedForDetail, bool bNoneAutoSizeFuncOnBand, bool bAddExp, ref double bandHeightNew,
        ref bool pIsHorzPageMasterFixed)
    {
        double bandHeight = band.getHeight();
        // bandBottom is the page coordinate of the band's lower edge, so bandBottom - bandHeight
        // equals y.
        double bandBottom = bandHeight + y;
        double val = 0.0;
        double maxBottom = 0.0;
        double top;
        double limitTopMemory = 0.0;
        bool bNoInfopart = false;
        // These are snapshots of the xvUbQ top and the xcUbQ counter taken before any component is
        // paged. A failing paging call compares against oldTopSet to see whether anything has
        // moved the position yet.
        double oldTopSet = xvUbQ.getTop();
        int startColSet = xcUbQ;
        // startColSet, maxColSet and oldColSet all start at the current xcUbQ. maxColSet only
        // grows as auto-size tracking below sees xcUbQ advance.
        int maxColSet = xcUbQ;
        int oldColSet = xcUbQ;
        int tableMergeKey = -1;
        // xOTbQ and xRTbQ are cleared for every non-empty band. When xOTbQ was set, a pre-scan
        // first decides bNoInfopart.
        if (band.size() > 0)
        {
            if (xOTbQ)
            {
                // bNoInfopart ends true only if every component has one of the seven paged type
                // codes listed. The first component of any other type sets it false and stops the
                // scan.
                for (int i = 0; i < band.X5Zq().size(); i++)
                {
                    int compType = band.X5Zq().get(i).getType();
                    if (((compType == 0x21) || (compType == 0x20)) || ((compType == 0x22) || (compType == 0x29)) ||
                        (((compType == 40) || (compType == 0x2a)) || (compType == 0x2e)))
                    {
                        bNoInfopart = true;
                    }
                    else
                    {
                        bNoInfopart = false;
                        break;
                    }
                }
            }
            xOTbQ = false;
            xRTbQ = false;
        }
        // startTop holds the same value as oldTopSet. It is the base for the auto-size results at
        // the end.
        double startTop = xvUbQ.getTop();
        // tableColumns maps a table key (the top byte of a cell's xNubQ) to the smallest first
        // cell index merged into in this band. A value of 0 means the table was seen but nothing
        // was merged.
        IntIntMap tableColumns = new IntIntMap();
        int key = 0;
        bool is_changed_caption = false;
        bool is_autosizeBand = false;
        bool bTableCont = false;
        for (int i = 0; i < band.X5Zq().size(); i++)
        {
            OZCBaseComponent compMem = band.X5Zq().get(i);
            // top is taken before the component is moved: its bottom inside the band plus its Y
            // offset. It becomes this component's candidate for maxBottom unless a case below
            // overwrites it.
            top = (compMem.getTop() + compMem.getHeight()) + band.getYOffset(compMem.XsYq());
            // This converts the component to page coordinates. For example, y 200, top 10 and a Y
            // offset of 5 give 215. The left edge gets the band's X offset only.
            compMem.setTop(y + compMem.getTop() + band.getYOffset(compMem.XsYq()));
            compMem.setLeft(compMem.getLeft() + band.getXOffset(compMem.XsYq()));
            switch (compMem.getType())
            {
                case 0x22:
                    // With bAddExp the paged types are skipped entirely. The continue also skips
                    // the maxBottom and auto-size tracking after the switch.
                    if (bAddExp)
                    {
                        continue;
                    }
                    // Since top was shifted by y plus the offset, subtracting them again yields
                    // the component's original bottom. val keeps the largest such bottom seen so
                    // far.
                    val = (val >=
                           ((compMem.getTop() + compMem.getHeight()) - y) -
                           band.getYOffset(compMem.XsYq()))
                        ? val
                        : ((compMem.getTop() + compMem.getHeight()) - y) - band.getYOffset(compMem.XsYq());
                    compMem.setOwner(band);
                    // On failure, val is discarded only if nothing has moved the xvUbQ top since
                    // the band began, and top is set to 0 so this chart cannot raise maxBottom.
                    // Here the chart case breaks, so tracking still runs.
                    if (!setChartPage((OZChartComponent) compMem, ozds, gds, myHBand, parents))
                    {
                        if (oldTopSet == xvUbQ.getTop())
                        {
                            val = 0.0;
                        }
                        top = 0.0;
                    }
                    else
                    {
                        bNoInfopart = false;
                        if (band.isAutoSize())
                        {
                            is_autosizeBand = true;
                            // For an auto-sized band, this component's contribution becomes the
                            // distance the paging moved the position below the component's top.
                            top = xvUbQ.getTop() - compMem.getTop();
                        }
                    }
                    break;

                case 0x21:
                    if (bAddExp)
                    {
                        continue;
                    }
                    val = (val >=
                           ((compMem.getTop() + compMem.getHeight()) - y) -
                           band.getYOffset(compMem.XsYq()))
                        ? val
                        : ((compMem.getTop() + compMem.getHeight()) - y) - band.getYOffset(compMem.XsYq());
                    // Paging is skipped when the band reports XXKq() and the crosstab's Xf1q() is
                    // the very same dataset object as ozds. The short-circuit means setCTPage2 is
                    // not called then. Failure uses continue, so maxBottom tracking is skipped.
                    if ((band.XXKq() && ReferenceEquals(((CrosstabComponent) compMem).Xf1q(), ozds)) ||
                        !setCTPage2((CrosstabComponent) compMem, ozds, gds, myHBand, parents, ref pIsHorzPageMasterFixed))
                    {
                        if (oldTopSet == xvUbQ.getTop())
                        {
                            val = 0.0;
                        }
                        top = 0.0;
                        continue;
                    }
                    bNoInfopart = false;
                    if (band.isAutoSize())
                    {
                        is_autosizeBand = true;
                        top = xvUbQ.getTop() - compMem.getTop();
                    }
                    break;

                case 0x20:
                    if (bAddExp)
                    {
                        continue;
                    }
                    val = (val >=
                           ((compMem.getTop() + compMem.getHeight()) - y) -
                           band.getYOffset(compMem.XsYq()))
                        ? val
                        : ((compMem.getTop() + compMem.getHeight()) - y) - band.getYOffset(compMem.XsYq());
                    // The result of setCTPage is not checked. top keeps the pre-shift bottom
                    // computed above.
                    setCTPage((zcmZ) compMem);
                    bNoInfopart = false;
                    break;

                case 0x29:
                    if (bAddExp)
                    {
                        continue;
                    }
                    val = (val >=
                           ((compMem.getTop() + compMem.getHeight()) - y) -
                           band.getYOffset(compMem.XsYq()))
                        ? val
                        : ((compMem.getTop() + compMem.getHeight()) - y) - band.getYOffset(compMem.XsYq());
                    if (!setTablePage2((OZTableComponent) compMem, ozds, gds, myHBand, parents, band,
                        ref pIsHorzPageMasterFixed))
                    {
                        if (oldTopSet == xvUbQ.getTop())
                        {
                            val = 0.0;
                        }
                        top = 0.0;
                        continue;
                    }
                    bNoInfopart = false;
                    if (band.isAutoSize())
                    {
                        is_autosizeBand = true;
                        top = xvUbQ.getTop() - compMem.getTop();
                    }
                    // If the position plus the band height minus val passes xvUbQ.Xkabq(), val is
                    // set to bandHeight so a non-auto-size band returns 0. For example, top 700,
                    // height 100 and val 40 give 760, which exceeds 750.
                    if ((xvUbQ.getTop() + bandHeight) - val > xvUbQ.Xkabq())
                    {
                        val = bandHeight;
                    }
                    break;

                case 40:
                    if (bAddExp)
                    {
                        continue;
                    }
                    val = (val >=
                           ((compMem.getTop() + compMem.getHeight()) - y) -
                           band.getYOffset(compMem.XsYq()))
                        ? val
                        : ((compMem.getTop() + compMem.getHeight()) - y) - band.getYOffset(compMem.XsYq());
                    // This follows the same rule as the 0x21 crosstab case: skip when XXKq() holds
                    // and the dataset object matches, and continue on failure.
                    if ((band.XXKq() && ReferenceEquals(((CrosstabComponent) compMem).Xf1q(), ozds)) ||
                        !setCTPage2((CrosstabComponent) compMem, ozds, gds, myHBand, parents, ref pIsHorzPageMasterFixed))
                    {
                        if (oldTopSet == xvUbQ.getTop())
                        {
                            val = 0.0;
                        }
                        top = 0.0;
                        continue;
                    }
                    bNoInfopart = false;
                    if (band.isAutoSize())
                    {
                        is_autosizeBand = true;
                        top = xvUbQ.getTop() - compMem.getTop();
                    }
                    break;

                case 0x2e:
                    if (bAddExp)
                    {
                        continue;
                    }
                    val = (val >=
                           ((compMem.getTop() + compMem.getHeight()) - y) -
                           band.getYOffset(compMem.XsYq()))
                        ? val
                        : ((compMem.getTop() + compMem.getHeight()) - y) - band.getYOffset(compMem.XsYq());
                    // The gantt case uses the same dataset-match skip as the crosstabs. On failure
                    // it breaks rather than continuing, so top 0 still passes through the tracking
                    // after the switch.
                    if ((band.XXKq() && ReferenceEquals(((OZGanttComponent) compMem).Xf1q(), ozds)) ||
                        !setGanttPage((OZGanttComponent) compMem, ozds, gds, myHBand, parents, ref pIsHorzPageMasterFixed))
                    {
                        if (oldTopSet == xvUbQ.getTop())
                        {
                            val = 0.0;
                        }
                        top = 0.0;
                    }
                    else
                    {
                        bNoInfopart = false;
                        if (band.isAutoSize())
                        {
                            is_autosizeBand = true;
                            top = xvUbQ.getTop() - compMem.getTop();
                        }
                    }
                    break;

                case 0x2a:
                    if (bAddExp)
                    {
                        continue;
                    }
                    // xWTbQ is cleared before setRegionPage runs, so the check below reads only
                    // what that call left in it. The region case never adds to val from geometry.
                    xWTbQ = false;
                    if (!setRegionPage((T_Component) compMem, ozds, gds, myHBand, parents, band, (OZBand) null,
                        ref pIsHorzPageMasterFixed))
                    {
                        if (oldTopSet == xvUbQ.getTop())
                        {
                            val = 0.0;
                        }
                        top = 0.0;
                    }
                    else if (xZTbQ)
                    {
                        xZTbQ = false;
                    }
                    else
                    {
                        if (!band.isAutoSize())
                        {
                            // If the position still lies within the band, between y and
                            // bandBottom, and xWTbQ is false, it snaps to the band's bottom. For
                            // example, y 200, height 100 and position 250 become 300. Otherwise
                            // the position advances by the region's xxTbQ.
                            if ((xvUbQ.getTop() >= (bandBottom - bandHeight)) && (xvUbQ.getTop() <= bandBottom) &&
                                !xWTbQ)
                            {
                                xvUbQ.setTop(bandBottom);
                            }
                            else
                            {
                                xvUbQ.setTop(xvUbQ.getTop() + ((T_Component) compMem).xxTbQ);
                            }
                        }
                        else
                        {
                            is_autosizeBand = true;
                            top = xvUbQ.getTop() - compMem.getTop();
                        }
                        // A successful region counts as filling the whole band, so a non-auto-size
                        // band returns 0.
                        val = bandHeight;
                        bNoInfopart = false;
                    }
                    break;

                case 0x2d:
                {
                    int bandType = band.getType();
                    // In band types 1 and 9, a note is retyped to 0x2c and added as is. It is then
                    // handled as a 0x2c component by the table pass after the loop.
                    if ((bandType == 1) || (bandType == 9))
                    {
                        compMem.setType(0x2c);
                        xaUbQ.addComponent(band.X5Zq().get(i));
                    }
                    else
                    {
                        ((NoteComponent) compMem).setNoteBottomMemory(bandHeight - ((NoteComponent) compMem).Xmbbq() - ((NoteComponent) compMem).Xlbbq());
                        // Before paging, the note stores a bottom memory of bandHeight - Xmbbq() -
                        // Xlbbq() and a top memory of Xmbbq() plus its Y offset.
                        double noteTopOffset = band.getYOffset(compMem.XsYq());
                        ((NoteComponent) compMem).setNoteTopMemory(((NoteComponent) compMem).Xmbbq() + band.getYOffset(compMem.XsYq()));
                        val = (val >=
                               ((compMem.getTop() + compMem.getHeight()) - y) -
                               band.getYOffset(compMem.XsYq()))
                            ? val
                            : ((compMem.getTop() + compMem.getHeight()) - y) - band.getYOffset(compMem.XsYq());
                        // Failure breaks rather than continuing, so top 0 still goes through
                        // maxBottom tracking. Success sets val to bandHeight.
                        if (!setNotePage((NoteComponent) compMem, ozds, gds, myHBand, parents, band.isAutoSize(),
                            noteTopOffset, bNoneAutoSizeFuncOnBand))
                        {
                            if (oldTopSet == xvUbQ.getTop())
                            {
                                val = 0.0;
                            }
                            top = 0.0;
                            break;
                        }
                        val = bandHeight;
                        if (band.isAutoSize())
                        {
                            is_autosizeBand = true;
                            top = xvUbQ.getTop() - compMem.getTop();
                        }
                    }
                    break;
                }

                case 0x2c:
                case 0x33:
                case 0x34:
                case 0x35:
                case 0x36:
                case 0x37:
                case 0x39:
                case 0x3a:
                case 0x3b:
                case 0x3c:
                case 0x52:
                case 0x57:
                case 0x58:
                {
                    LabelComponent textBase = (LabelComponent) compMem;
                    // Each text-like component is bound to the current dataset and group before
                    // its caption is examined.
                    textBase.SetADORecordSet(ozds, gds);
                    oldColSet = xcUbQ;
                    int textType = textBase.X6bbq();
                    // Only text type 6 takes part in the name-based merge logic below. Any other
                    // text type is added to xaUbQ directly.
                    if (textType != 6)
                    {
                        xaUbQ.addComponent(band.X5Zq().get(i));
                    }
                    else if (xxUbQ.containsKey(textBase.getName()))
                    {
                        // cellMem is the record kept in xxUbQ for this component name and persists
                        // across bands. xwSbQ equal to xAUbQ marks a repeat within the same xAUbQ,
                        // and xP1bQ is the last component added for the name.
                        ItemDrawState cellMem = xxUbQ.get(textBase.getName());
                        int mergeType = textBase.Xacbq();
                        // When xM1bQ is false, the record is from another xAUbQ and XKcbq() holds,
                        // the caption is replaced by the record's xL1bQ and then re-evaluated. A
                        // non-empty result is processed, with CRLF turned into LF when Xoebq() is
                        // true, and auto-sized if set.
                        if (!cellMem.xM1bQ && (cellMem.xwSbQ != xAUbQ) && textBase.XKcbq())
                        {
                            textBase.setCaption_internal(cellMem.xL1bQ);
                            textBase.XdLq();
                            is_changed_caption = true;
                            if (JavaStringMethods.length(textBase.getCaption()) > 0)
                            {
                                textBase.Xvbbq();
                                if (textBase.Xoebq())
                                {
                                    textBase.setCaption_internal(zyuZ.Replace(textBase.getCaption(), "\r\n", "\n"));
                                }
                            }
                            if (textBase.isAutoSize())
                            {
                                textBase.autoSizeProcess(xmjbQ.Xikbq(), band.X5Zq(), band.xVtbQ, band.xWtbQ);
                            }
                        }
                        // A component that starts a new run is added and becomes the record's
                        // xP1bQ, which later cells in the same xAUbQ are merged into.
                        if (cellMem.xM1bQ || ((cellMem.xwSbQ != xAUbQ) && textBase.XKcbq()))
                        {
                            xaUbQ.addComponent(band.X5Zq().get(i));
                            cellMem.xP1bQ = compMem;
                        }
                        else if ((mergeType == 2) || (mergeType == 3))
                        {
                            textBase.setCaption_internal("");
                            if (mergeType == 3)
                            {
                                textBase.XdLq();
                                is_changed_caption = true;
                                if (!zyuZ.IsEmpty(textBase.getCaption()))
                                {
                                    textBase.Xvbbq();
                                    if (textBase.Xoebq())
                                    {
                                        textBase.setCaption_internal(OZXmlUtil.replace(textBase.getCaption(),
                                            "\r\n", "\n"));
                                    }
                                    if (textBase.isAutoSize())
                                    {
                                        textBase.autoSizeProcess(xmjbQ.Xikbq(), band.X5Zq(), band.xVtbQ,
                                            band.xWtbQ);
                                    }
                                }
                            }
                            xaUbQ.addComponent(band.X5Zq().get(i));
                            cellMem.xP1bQ = compMem;
                        }
                        else if ((mergeType == 4) && (cellMem.xP1bQ != null))
                        {
                            // For merge type 4 with a record from another xAUbQ, the component is
                            // blanked, added and made xP1bQ only when xQ1bQ is set. Otherwise it
                            // is neither added nor recorded.
                            if (cellMem.xwSbQ != xAUbQ)
                            {
                                if (cellMem.xQ1bQ)
                                {
                                    textBase.setCaption_internal("");
                                    textBase.XdLq();
                                    is_changed_caption = true;
                                    if (JavaStringMethods.length(textBase.getCaption()) > 0)
                                    {
                                        textBase.Xvbbq();
                                        if (textBase.Xoebq())
                                        {
                                            textBase.setCaption_internal(zyuZ.Replace(textBase.getCaption(),
                                                "\r\n", "\n"));
                                        }
                                    }
                                    if (textBase.isAutoSize())
                                    {
                                        textBase.autoSizeProcess(xmjbQ.Xikbq(), band.X5Zq(), band.xVtbQ,
                                            band.xWtbQ);
                                    }
                                    xaUbQ.addComponent(band.X5Zq().get(i));
                                    cellMem.xP1bQ = compMem;
                                }
                            }
                            else if (textBase.XVbbq() != null)
                            {
                                // xR1bQ is decided once per record, when this cell's xKubQ is 0.
                                // It is true when the band's xYtbQ entry for the table has xFibQ
                                // equal to this cell's xMubQ.
                                if (!cellMem.xR1bQ && (textBase.XVbbq().xKubQ == 0))
                                {
                                    // The table key keeps only the top byte of xNubQ. For example,
                                    // 0x03000012 gives the key 0x03000000.
                                    tableMergeKey = (int) (textBase.XVbbq().xNubQ & 0xFF000000L);
                                    if (band.xYtbQ.containsKey(tableMergeKey))
                                    {
                                        cellMem.xR1bQ = band.xYtbQ.get(tableMergeKey).xFibQ ==
                                                        textBase.XVbbq().xMubQ;
                                    }
                                }
                                // The merge happens only when the previous component's bottom
                                // meets this top and its left and width match, all compared
                                // through zyuZ.unit_round_comp. The merged cell itself is not
                                // added to xaUbQ.
                                if (cellMem.xR1bQ &&
                                    zyuZ.unit_round_comp((cellMem.xP1bQ.getTop() + cellMem.xP1bQ.getHeight()),
                                        textBase.getTop()) &&
                                    zyuZ.unit_round_comp(cellMem.xP1bQ.getLeft(), textBase.getLeft()) &&
                                    zyuZ.unit_round_comp(cellMem.xP1bQ.getWidth(), textBase.getWidth()))
                                {
                                    LabelComponent beforeTextBase = (LabelComponent) cellMem.xP1bQ;
                                    var beforeTextBaseIndex = beforeTextBase.XVbbq();
                                    // The previous cell absorbs this one. Its cell index's last
                                    // value grows by this cell's xMubQ, and its height grows by
                                    // this height. For example, a previous cell at top 100 with
                                    // height 20 and a cell at 120 with height 20 give height 40.
                                    beforeTextBase.SetCellIndex(beforeTextBaseIndex.xNubQ,
                                        beforeTextBaseIndex.xJubQ, beforeTextBaseIndex.xKubQ,
                                        beforeTextBaseIndex.xLubQ,
                                        beforeTextBaseIndex.xMubQ + textBase.XVbbq().xMubQ);
                                    cellMem.xP1bQ.setHeight(cellMem.xP1bQ.getHeight() + textBase.getHeight());
                                    cellMem.xQ1bQ = true;
                                    tableMergeKey = (int) (beforeTextBaseIndex.xNubQ & 0xFF000000L);
                                    key = beforeTextBaseIndex.xNubQ;
                                    if (tableColumns.containsKey(tableMergeKey))
                                    {
                                        key = tableColumns.get(tableMergeKey);
                                    }
                                    // A stored 0 means unset, so the first merge stores xNubQ.
                                    // After that the smaller value is kept: 0x03000005 followed by
                                    // 0x03000002 keeps 0x03000002.
                                    key = key != 0
                                        ? zyuZ.__min(key, beforeTextBaseIndex.xNubQ)
                                        : beforeTextBaseIndex.xNubQ;
                                    tableColumns.put(tableMergeKey, key);
                                    bTableCont = true;
                                }
                            }
                            else if (zyuZ.unit_round_comp((cellMem.xP1bQ.getTop() + cellMem.xP1bQ.getHeight()),
                                         textBase.getTop()) &&
                                     zyuZ.unit_round_comp(cellMem.xP1bQ.getLeft(), textBase.getLeft()) &&
                                     zyuZ.unit_round_comp(cellMem.xP1bQ.getWidth(), textBase.getWidth()))
                            {
                                cellMem.xP1bQ.setHeight(cellMem.xP1bQ.getHeight() + textBase.getHeight());
                                cellMem.xQ1bQ = true;
                            }
                        }
                        // Every indexed text component registers its table with 0 if the table is
                        // not yet present. This is how unmerged tables still reach the pass after
                        // the loop.
                        if (textBase.XVbbq() != null)
                        {
                            tableMergeKey = (int) (textBase.XVbbq().xNubQ & 0xFF000000L);
                            if (!tableColumns.containsKey(tableMergeKey))
                            {
                                tableColumns.put(tableMergeKey, 0);
                                bTableCont = true;
                            }
                        }
                        // The record is stamped with the current xAUbQ, so the next component of
                        // this name in the same xAUbQ takes the merge branches.
                        cellMem.xwSbQ = xAUbQ;
                    }
                    // XRbbq() runs for every text-like component, whichever branch handled it.
                    textBase.XRbbq();
                    break;
                }

                default:
                    xaUbQ.addComponent(band.X5Zq().get(i));
                    break;
            }
            // maxBottom is the largest top contribution over all components that reached this
            // point.
            maxBottom = maxBottom >= top ? maxBottom : top;
            // Once any paged component in an auto-sized band succeeded, this tracking runs after
            // every later component. If xcUbQ has moved past both the start and the previous
            // maximum, the new maximum and the current top are recorded. At the maximum column,
            // the larger top is kept. For example, a chart that moves xcUbQ from 0 to 1 with top
            // 300 gives maxColSet 1 and limitTopMemory 300.
            if (is_autosizeBand)
            {
                double currentTop = xvUbQ.getTop();
                if ((xcUbQ > startColSet) && (xcUbQ > maxColSet))
                {
                    maxColSet = xcUbQ;
                    limitTopMemory = currentTop;
                }
                else if ((xcUbQ == maxColSet) && (limitTopMemory < currentTop))
                {
                    limitTopMemory = currentTop;
                }
            }
        }
        xYTbQ = false;
        // xOTbQ is set again only when the pre-scan found only paged types and no successful
        // paging call, and no processed 0x20 component, cleared bNoInfopart.
        if (bNoInfopart)
        {
            xOTbQ = true;
        }
        if (is_changed_caption)
        {
            // Changed captions can change component sizes, so the band recomputes them before
            // heights are read below.
            band.ProcessMaxSize();
        }
        // Only 0x2c components with a cell index are rewritten. They are rewritten when their
        // table has a nonzero merged column and an xYtbQ entry with xEibQ + xFibQ above 0. The
        // first index value becomes that column, and the third value is shifted by xEibQ + xFibQ.
        if (bTableCont)
        {
            for (int i = 0; i < band.X5Zq().size(); i++)
            {
                var compMem = band.X5Zq().get(i);
                if (compMem.getType() == 0x2c)
                {
                    var txtMem = (LabelComponent) compMem;
                    var beforeTextBaseIndex = txtMem.XVbbq();
                    if (beforeTextBaseIndex != null)
                    {
                        var tableKey = (int) (beforeTextBaseIndex.xNubQ & 0xFF000000L);
                        if (tableColumns.containsKey(tableKey))
                        {
                            var col = tableColumns.get(tableKey);
                            if ((col != 0) && band.xYtbQ.containsKey(tableKey))
                            {
                                var menoryBand = band.xYtbQ.get(tableKey);
                                if ((menoryBand.xEibQ + menoryBand.xFibQ) > 0)
                                {
                                    txtMem.SetCellIndex(col, beforeTextBaseIndex.xJubQ,
                                        beforeTextBaseIndex.xKubQ + menoryBand.xEibQ + menoryBand.xFibQ,
                                        beforeTextBaseIndex.xLubQ, beforeTextBaseIndex.xMubQ);
                                }
                            }
                        }
                    }
                }
            }
            // Afterwards each table's xYtbQ entry is updated. A table with no merge in this band
            // has xEibQ reset to 0, while a merged table accumulates xFibQ into xEibQ.
            foreach (System.Collections.Generic.KeyValuePair<int, int> pair in tableColumns)
            {
                int tablekey = pair.Key;
                if (pair.Value == 0)
                {
                    if (band.xYtbQ.containsKey(tablekey))
                    {
                        var value = band.xYtbQ.get(tablekey);
                        value.xEibQ = 0;
                        band.xYtbQ.put(tablekey, value);
                    }
                }
                else if (band.xYtbQ.containsKey(tablekey))
                {
                    var value = band.xYtbQ.get(tablekey);
                    value.xEibQ = value.xEibQ + value.xFibQ;
                    band.xYtbQ.put(tablekey, value);
                }
            }
        }
        if (band.isAutoSize())
        {
            // After caption changes, maxBottom is widened by the bottom of every non-paged
            // component relative to y. Unlike the loop, this does not subtract the Y offset.
            if (is_changed_caption)
            {
                for (int i = 0; i < band.X5Zq().size(); i++)
                {
                    var compMem = band.X5Zq().get(i);
                    switch (compMem.getType())
                    {
                        case 0x20:
                        case 0x21:
                        case 0x22:
                        case 40:
                        case 0x29:
                        case 0x2a:
                        case 0x2d:
                        case 0x2e:
                        {
                            continue;
                        }
                    }
                    top = (compMem.getTop() + compMem.getHeight()) - y;
                    maxBottom = maxBottom >= top ? maxBottom : top;
                }
            }
            // bandHeightNew defaults to how far the position moved since the band began.
            bandHeightNew = xvUbQ.getTop() - startTop;
            // val above 0 means at least one paged component contributed its geometry.
            if (val > 0.0)
            {
                // If xcUbQ advanced, the position returns to the top recorded at the highest
                // column. In the same column, limitTopMemory is used when it lies below maxBottom
                // + startTop. Otherwise the position is clamped to maxBottom + startTop when
                // limitTopMemory lies below startTop.
                if (maxColSet > oldColSet)
                {
                    xvUbQ.setTop(limitTopMemory);
                }
                else if ((maxColSet == oldColSet) && (limitTopMemory > (maxBottom + startTop)))
                {
                    xvUbQ.setTop(limitTopMemory);
                }
                else if ((maxColSet == oldColSet) && (limitTopMemory > startTop))
                {
                    xvUbQ.setTop(maxBottom + startTop);
                }
                // The band is treated as consumed when val plus xDTbQ reaches maxBottom.
                if ((val + xDTbQ) >= maxBottom)
                {
                    return 0.0;
                }
                xvUbQ.getTop();
                // Otherwise the remainder is maxBottom less the distance already moved. For
                // example, maxBottom 120, startTop 500 and position 560 give 60, and a result of 0
                // or less returns 0.
                double endval = maxBottom - (xvUbQ.getTop() - startTop);
                if (endval > 0.0)
                {
                    return endval;
                }
                return 0.0;
            }
            // With no paged contribution, both the new band height and the result are maxBottom.
            bandHeightNew = maxBottom;
            return maxBottom;
        }
        return bandHeight - val;
    }

    /// <summary>
    /// This builds the chart's shapes for the current dataset and group. A binding exception is
    /// sent to SEND_DEBUG and reported as false, as is a null result. Otherwise placement is
    /// delegated to setChartPage_WithChild.
    /// </summary>
    private bool setChartPage(OZChartComponent chart, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents)
    {
        OZList<OZList<OZCBaseComponent>> chartList = null;
        try
        {
            chartList = chart.makeChartData(ozds, gds);
        }
        catch (OZDataBindException e1)
        {
            zyuZ.SEND_DEBUG(e1.X6tq());
            return false;
        }
        if (chartList == null)
        {
            return false;
        }
        bool flag = setChartPage_WithChild(chart, ozds, gds, myHBand, parents, chartList);
        return flag;
    }

    /// <summary>
    /// Places the shape lists from makeChartData and returns false when there is nothing to place.
    /// xPTbQ is cleared for the duration and restored on every exit. val holds the starting top,
    /// which is restored on failure and passed as the limit memory to the band routines.
    /// </summary>
    private bool setChartPage_WithChild(OZChartComponent chart, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents,
        OZList<OZList<OZCBaseComponent>> chartList)
    {
        if (chartList.GetSize() < 1)
        {
            return false;
        }
        bool pPTbQ = xPTbQ;
        xPTbQ = false;
        double chartSize=0;
        double val = xvUbQ.getTop();
        // The right edge is reset to the form width unless xULbQ is set. With x7TbQ and x9TbQ
        // present, it is then reduced by x9TbQ's width.
        if (!xULbQ)
        {
            xvUbQ.setRight(getWidth());
        }
        // The chart's top is already in page coordinates from setPageComp, so the position starts
        // there.
        xvUbQ.setTop(chart.getTop());
        if (x7TbQ && (x9TbQ != null))
        {
            xvUbQ.setRight(xvUbQ.Xoabq() - x9TbQ.getWidth());
        }
        // Bind type 1 places only the first shape of the first list. The position then moves down
        // by that shape's height.
        if (chart.getBindType() == 1)
        {
            xvUbQ.setLeft(chart.getLeft());
            OZList<OZCBaseComponent> czp1DsMem = chartList.GetAt(0);
            if ((czp1DsMem != null) && (czp1DsMem.GetSize() > 0))
            {
                OZList<OZCBaseComponent> array = new OZList<OZCBaseComponent>();
                OZCBaseComponent firstChart = czp1DsMem.GetAt(0);
                chartSize = firstChart.getHeight();
                // When newPageAutoAdd reports true, xOTbQ is cleared and the master bands are laid
                // out again before the chart is placed.
                if (newPageAutoAdd(chartSize))
                {
                    xOTbQ = false;
                    setMasterBands(parents, myHBand, ozds, gds);
                }
                array.Add(firstChart);
                setChartBands(chart, array, false, ozds, gds, myHBand, parents, ref val);
                xvUbQ.setTop(xvUbQ.getTop() + chartSize);
                if (x7TbQ)
                {
                    xvUbQ.setLeft(xvUbQ.getLeft() + chart.getWidth());
                }
            }
            else
            {
                xvUbQ.setTop(val);
                xPTbQ = pPTbQ;
                return false;
            }
        }
        else if ((chart.getBindType() == 2) || (chart.getBindType() == 5))
        {
            xvUbQ.setLeft(chart.getLeft());
            OZList<OZCBaseComponent> firstChart = chartList.GetAt(0);
            if ((firstChart != null) && (firstChart.GetSize() > 0))
            {
                chartSize = firstChart.GetAt(0).getHeight();
            }
            else
            {
                xvUbQ.setTop(val);
                xPTbQ = pPTbQ;
                return false;
            }
            OZList<OZCBaseComponent> array = new OZList<OZCBaseComponent>();
            for (int i = 0; i < chartList.GetSize(); i++)
            {
                OZList<OZCBaseComponent> czp1DsMem = chartList.GetAt(i);
                if (czp1DsMem.GetSize() != 0)
                {
                    int j = 0;
                    while (j < czp1DsMem.GetSize())
                    {
                        array.Add(czp1DsMem.GetAt(j));
                        j++;
                    }
                }
            }
            if (newPageAutoAdd(chartSize))
            {
                xOTbQ = false;
                setMasterBands(parents, myHBand, ozds, gds);
            }
            setChartBands(chart, array, chart.getBindType() == 5, ozds, gds, myHBand, parents, ref val);
            xvUbQ.setTop(xvUbQ.getTop() + chartSize);
            if (x7TbQ)
            {
                xvUbQ.setLeft(xvUbQ.getLeft() + chart.getWidth());
            }
        }
        else if ((chart.getBindType() == 3) || (chart.getBindType() == 6))
        {
            xvUbQ.setLeft(chart.getLeft());
            OZList<OZCBaseComponent> firstChart = chartList.GetAt(0);
            if ((firstChart != null) && (firstChart.GetSize() > 0))
            {
                chartSize = firstChart.GetAt(0).getWidth();
            }
            else
            {
                xvUbQ.setTop(val);
                xPTbQ = pPTbQ;
                return false;
            }
            OZList<OZCBaseComponent> array = new OZList<OZCBaseComponent>();
            for (int i = 0; i < chartList.GetSize(); i++)
            {
                OZList<OZCBaseComponent> czp1DsMem = chartList.GetAt(i);
                if (czp1DsMem.GetSize() != 0)
                {
                    int j = 0;
                    while (j < czp1DsMem.GetSize())
                    {
                        array.Add(czp1DsMem.GetAt(j));
                        j++;
                    }
                }
            }
            if (needNewPage(chartSize))
            {
                XYibq();
            }
            setChartBands2(chart, array, chart.getBindType() == 6, ozds, gds, myHBand, parents, ref val);
        }
        else
        {
            OZList<OZCBaseComponent> czp1DsMem = chartList.GetAt(0);
            // If the first list is empty, xULbQ still advances the position past the chart's
            // height and VGap. Otherwise the starting top is restored.
            if ((czp1DsMem == null) || (czp1DsMem.GetSize() <= 0))
            {
                if (xULbQ)
                {
                    xvUbQ.setTop((xvUbQ.getTop() + chart.getHeight()) + chart.getVGap());
                    xvUbQ.setLimitTop(val);
                }
                else
                {
                    xvUbQ.setTop(val);
                }
                xPTbQ = pPTbQ;
                return false;
            }
            // Any other bind type places each non-empty list as its own row. Rows are separated by
            // VGap except after the last.
            for (int i = 0; i < chartList.GetSize(); i++)
            {
                xvUbQ.setLeft(chart.getLeft());
                czp1DsMem = chartList.GetAt(i);
                if (czp1DsMem.GetSize() != 0)
                {
                    chartSize = czp1DsMem.GetAt(0).getHeight();
                    if (newPageAutoAdd(chartSize))
                    {
                        xOTbQ = false;
                        setMasterBands(parents, myHBand, ozds, gds);
                        // After a new page, the remembered starting top no longer applies, so it
                        // becomes 0.
                        val = 0.0;
                    }
                    setChartBands(chart, czp1DsMem, false, ozds, gds, myHBand, parents, ref val);
                    if (i != (chartList.GetSize() - 1))
                    {
                        xvUbQ.setTop((xvUbQ.getTop() + chartSize) + chart.getVGap());
                    }
                    else
                    {
                        xvUbQ.setTop(xvUbQ.getTop() + chartSize);
                    }
                }
            }
        }
        // xULbQ and x7TbQ each add the chart width independently.
        if (xULbQ)
        {
            xvUbQ.setLeft(xvUbQ.getLeft() + chart.getWidth());
        }
        if (x7TbQ)
        {
            xvUbQ.setLeft(xvUbQ.getLeft() + chart.getWidth());
        }
        xPTbQ = pPTbQ;
        // The limit top is the starting top, or 0 if a new page reset it in the per-list branch.
        xvUbQ.setLimitTop(val);
        return true;
    }

    /// <summary>
    /// Places shapes left to right from the current position, with HGap between them. Each shape is
    /// added to xaUbQ at the position. For example, left 10 and width 100 put the next shape at
    /// 115. It always returns true and does not move the top past the last row.
    /// </summary>
    private bool setChartBands(OZChartComponent chart, OZList<OZCBaseComponent> chartShapes, bool b, OZGroupedDataSet ozds, int gds, OZBand myHBand,
        OZList<OZBand> parents, ref double limitTopMemory)
    {
        OZCBaseComponent chartObj;
        double width;
        double height;
        double restartLeft = 0.0;
        // restartLeft is where nextPage resumes: the current left when chart.XCMq() holds,
        // otherwise 0.
        if (chart.XCMq())
        {
            restartLeft = xvUbQ.getLeft();
        }
        for (int i = 0; i < chartShapes.GetSize(); i++)
        {
            chartObj = chartShapes.GetAt(i);
            width = chartObj.getWidth();
            height = chartObj.getHeight();
            // When needNewPage reports the width does not fit, one of three actions follows. In
            // wrap mode the position goes back to the chart's left, one row down, and may start a
            // new page with master bands. With x7TbQ an expander sequence runs at the remembered
            // limit top. Otherwise nextPage is called.
            if (needNewPage(width))
            {
                if (b)
                {
                    xvUbQ.setLeft(chart.getLeft());
                    xvUbQ.setTop((xvUbQ.getTop() + height) + chart.getVGap());
                    if (newPageAutoAdd(height))
                    {
                        xOTbQ = false;
                        setMasterBands(parents, myHBand, ozds, gds);
                        limitTopMemory = 0.0;
                    }
                }
                else if (x7TbQ)
                {
                    double tempPageTop = xvUbQ.getTop();
                    xvUbQ.setTop(limitTopMemory);
                    // xPTbQ is saved around setBasicExpander2 and then forced true after the new
                    // expander is set up. The page top is restored afterwards.
                    bool tempExp = xPTbQ;
                    setBasicExpander2(x9TbQ);
                    xPTbQ = tempExp;
                    XYibq();
                    setBasicExpander(x8TbQ, x9TbQ);
                    xPTbQ = true;
                    xSTbQ = true;
                    xvUbQ.setTop(tempPageTop);
                }
                else
                {
                    nextPage(restartLeft);
                }
            }
            chartObj.setTop(xvUbQ.getTop());
            chartObj.setLeft(xvUbQ.getLeft());
            xaUbQ.addComponent(chartObj);
            // Placing any shape clears xOTbQ and xRTbQ.
            xOTbQ = false;
            xRTbQ = false;
            if (i != (chartShapes.GetSize() - 1))
            {
                xvUbQ.setLeft((xvUbQ.getLeft() + width) + chart.getHGap());
            }
        }
        // Xjibq() runs only when x7TbQ is false.
        if (!x7TbQ)
        {
            Xjibq();
        }
        return true;
    }

    /// <summary>
    /// Places shapes top to bottom with VGap between them, starting a new column or page when
    /// needNewPage2 reports the height does not fit. chartShapes must not be empty, because the
    /// first element is read at the end. It always returns true.
    /// </summary>
    private bool setChartBands2(OZChartComponent chart, OZList<OZCBaseComponent> chartShapes, bool b, OZGroupedDataSet ozds, int gds, OZBand myHBand,
        OZList<OZBand> parents, ref double limitTopMemory)
    {
        double shapeWidth;
        double shapeHeight;
        OZList<OZCBaseComponent> array = new OZList<OZCBaseComponent>();
        double restartLeft = 0.0;
        if (chart.XCMq())
        {
            restartLeft = xvUbQ.getLeft();
        }
        for (int i = 0; i < chartShapes.GetSize(); i++)
        {
            OZCBaseComponent co1 = chartShapes.GetAt(i);
            shapeWidth = co1.getWidth();
            shapeHeight = co1.getHeight();
            if (needNewPage2(shapeHeight))
            {
                // In wrap mode the position returns to the chart's top and moves one column right.
                // That move can itself trigger the expander sequence or nextPage. Without wrap, a
                // new page with master bands is started only when newPageAutoAdd agrees.
                if (b)
                {
                    xvUbQ.setTop(chart.getTop());
                    xvUbQ.setLeft((xvUbQ.getLeft() + shapeWidth) + chart.getHGap());
                    if (needNewPage(shapeWidth))
                    {
                        if (x7TbQ)
                        {
                            double tempTop = xvUbQ.getTop();
                            xvUbQ.setTop(limitTopMemory);
                            bool tempExp = xPTbQ;
                            setBasicExpander2(x9TbQ);
                            xPTbQ = tempExp;
                            XYibq();
                            setBasicExpander(x8TbQ, x9TbQ);
                            xPTbQ = true;
                            xSTbQ = true;
                            xvUbQ.setTop(tempTop);
                        }
                        else
                        {
                            nextPage(restartLeft);
                        }
                    }
                }
                else if (newPageAutoAdd(shapeHeight))
                {
                    xOTbQ = false;
                    setMasterBands(parents, myHBand, ozds, gds);
                    limitTopMemory = 0.0;
                }
            }
            co1.setTop(xvUbQ.getTop());
            co1.setLeft(xvUbQ.getLeft());
            OZCBaseComponent ipt1Mem = co1;
            array.add(ipt1Mem);
            xaUbQ.addComponent(ipt1Mem);
            xOTbQ = false;
            xRTbQ = false;
            // The gap is added after every shape except the last. In wrap mode it is also added
            // after the last.
            if ((i != (chartShapes.GetSize() - 1)) || b)
            {
                xvUbQ.setTop((xvUbQ.getTop() + shapeHeight) + chart.getVGap());
            }
        }
        if (!x7TbQ)
        {
            Xjibq();
        }
        // In wrap mode the final top is the largest shape top plus the last shape's height.
        // Otherwise it is the current top plus the first shape's height.
        OZCBaseComponent czp1DsMem = chartShapes.GetAt(0);
        if (b)
        {
            double maxTop = 0.0;
            for (int i = 0; i < chartShapes.GetSize(); i++)
            {
                czp1DsMem = chartShapes.GetAt(i);
                maxTop = maxTop > czp1DsMem.getTop() ? maxTop : czp1DsMem.getTop();
            }
            xvUbQ.setTop(maxTop + czp1DsMem.getHeight());
        }
        else
        {
            xvUbQ.setTop(xvUbQ.getTop() + czp1DsMem.getHeight());
        }
        return true;
    }

    /// <summary>
    /// This overload passes no extra band and discards the horizontal master-fixed flag that the
    /// full overload reports.
    /// </summary>
    private bool setRegionPage(T_Component region, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, OZBand band)
    {
        bool is_horz_page_master_fixed = false;
        return setRegionPage(region, ozds, gds, myHBand, parents, band, (OZBand) null, ref is_horz_page_master_fixed);
    }
}
