using oz.client.util;

/// <summary>
/// The cross-tab's data and trees: the data table built from the bound data set (makeCTData), the
/// row and column trees over it (makeTree), the check of the fixed title cells against the page
/// (IsPossibleSetFixedValueCells) and the page bottoms the layout recorded (getLimitBottom).
/// </summary>
partial class zdmZ : zbmZ
{
    /// <summary>
    /// The marker of a cell that has no value yet.
    /// </summary>
    private const string VIRTUAL_NULL = "^%OZ_VIRTUAL_NULL$#";

    /// <summary>
    /// Checks that at least one column and one row of cells fit beside and below the fixed title
    /// cells on every page; when none fits, the fixed titles of that axis are turned off
    /// (xKLbQ, xJLbQ set to 0).
    /// </summary>
    public void IsPossibleSetFixedValueCells(zcnZ pRowTree, zcnZ pColTree)
    {
        x5LbQ = 0;
        x4LbQ = 0;

        zImZ shapeLimit = new zImZ();

        // The width of the fixed value cells of one row: all value columns side by side in layout
        // 2, else one value cell.
        double valueWidth = 0;
        int valueLoopCount = x4KbQ ? xsLbQ : 1;
        for (int r = 0; r < xKLbQ; r++)
        {
            for (int c = 0; c < valueLoopCount; c++)
            {
                valueWidth += xVLbQ.GetAt(xsLbQ * r + c).getWidth();
            }
        }

        // Cuts the columns into pages, as many as each page's width holds, from x5LbQ on.
        while (xKLbQ > 0)
        {
            if (x5LbQ >= x3LbQ)
            {
                break;
            }

            if (x5LbQ == 0)
            {
                shapeLimit.setTop(xLLbQ.getTop());
                shapeLimit.setBottom(xLLbQ.Xkabq());
                shapeLimit.setLeft(xRLbQ);
                shapeLimit.setRight(xLLbQ.Xoabq());
            }
            else
            {
                zImZ limit = xTLbQ ? xLLbQ : xMLbQ;
                shapeLimit.setTop(limit.getTop());
                shapeLimit.setBottom(limit.Xkabq());
                shapeLimit.setLeft(xeLbQ ? xMLbQ.getLeft() + xRLbQ + valueWidth : xMLbQ.getLeft());
                shapeLimit.setRight(limit.Xoabq());
            }

            int nColcount;
            // The first page, or a fixed position, uses the main limit, so its left offset is
            // taken off the width.
            if (x5LbQ == 0 || xTLbQ)
            {
                nColcount = getColCount(x5LbQ, shapeLimit.getWidth() - xLLbQ.getLeft());
            }
            else
            {
                nColcount = getColCount(x5LbQ, shapeLimit.getWidth());
            }

            // Not even one column fits: the fixed column titles are turned off, or the loop would
            // never end.
            if (nColcount < 1)
            {
                xKLbQ = 0;
                zyuZ.SEND_ERROR("CrossTab Error: Can't display column cells because Fixed column cell size is too big!!");
                break;
            }
            x5LbQ += nColcount;
        }

        // The height of the fixed value cells of one column: one value cell a title row in layout
        // 2, else xsLbQ stacked value cells; the index steps over whole column blocks of x3LbQ.
        double valueHeight = 0;
        int valueHeightLoopCount = x4KbQ ? 1 : xsLbQ;
        int valueHeightLoopCount1 = x4KbQ ? xsLbQ : 1;
        for (int c = 0; c < xJLbQ; c++)
        {
            for (int r = 0; r < valueHeightLoopCount; r++)
            {
                valueHeight += xVLbQ.GetAt(x3LbQ * valueHeightLoopCount1 * (c * valueHeightLoopCount + r)).getHeight();
            }
        }
        while (xJLbQ > 0)
        {
            if (x4LbQ >= x2LbQ)
            {
                break;
            }

            if (x4LbQ == 0)
            {
                shapeLimit.setLeft(xLLbQ.getLeft());
                shapeLimit.setRight(xLLbQ.Xoabq());
                shapeLimit.setTop(xSLbQ);
                shapeLimit.setBottom(xLLbQ.Xkabq());
            }
            else
            {
                zImZ limit = xTLbQ ? xLLbQ : xMLbQ;
                shapeLimit.setLeft(limit.getLeft());
                shapeLimit.setRight(limit.Xoabq());
                shapeLimit.setTop(xeLbQ ? xSLbQ + valueHeight : 0.0);
                shapeLimit.setBottom(limit.Xkabq());
            }
            // A zero bottom leaves no page area to fill, so the loop stops.
            if (shapeLimit.Xkabq() == 0.0)
            {
                break;
            }

            int nRowcount;
            if (x4LbQ == 0 || xTLbQ)
            {
                nRowcount = getRowCount(x4LbQ, shapeLimit.Xlabq() - xLLbQ.getTop());
            }
            else
            {
                nRowcount = getRowCount(x4LbQ, shapeLimit.Xlabq() - xMLbQ.getTop());
            }

            if (nRowcount < 1)
            {
                xJLbQ = 0;
                zyuZ.SEND_ERROR("CrossTab Error: Can't display row cells because fixed row cell size is too big!!");
                break;
            }
            x4LbQ += nRowcount;
        }

        x5LbQ = 0;
        x4LbQ = 0;
    }

    /// <summary>
    /// The number of keys a data row has: every row and column pivot, or, in the converted
    /// layout, the pivots of one axis and one more.
    /// </summary>
    private int getTitleNumVector()
    {
        if (!x6LbQ)
        {
            return xqLbQ + xrLbQ;
        }
        return x8LbQ ? xqLbQ + 1 : xrLbQ + 1;
    }

    /// <summary>
    /// Keeps the group of the data set when it is the one bound to the cross-tab, else group 0.
    /// </summary>
    public void setUpDataSet(zXhZ ozds, int gds)
    {
        x6ubQ = xkjbQ == ozds ? gds : 0;
    }

    /// <summary>
    /// Reads the rows of the bound data set's group into the cross data table: each row's pivot
    /// values make its key, the value pivots are summed up per cell (SUM, AVG, MAX, MIN, CNT,
    /// running totals and percentages, or the texts joined by line feeds). False when there is no
    /// data set or no data, or a row cannot be read; the data set is released after one build.
    /// </summary>
    public bool makeCTData(zzhZ pDC, zXhZ ozds, int gds)
    {
        xFmbQ = pDC;
        OZCDataKey tmpKey;
        zZmZ tmpAttr;

        int tmpRowPivotSize = xqLbQ;

        if (xkjbQ == null)
        {
            return false;
        }

        if (xkjbQ == ozds)
        {
            xkjbQ.first(x6ubQ);
        }
        else if (xkjbQ.getGroupIndex(x6ubQ) < 0)
        {
            // No group positioned yet: the cursor goes to the start of group 0.
            xkjbQ.setGroupPosition(x6ubQ, 0, 0);
        }
        else
        {
            xkjbQ.first(x6ubQ);
        }

        if (!xkjbQ.isContainData(x6ubQ))
        {
            return false;
        }

        bool tmpIgnoreNullData = true;
        // In the converted layout null rows must reach the summaries.
        if (xbMbQ)
        {
            tmpIgnoreNullData = xkjbQ.getIgnoreNullData();
            xkjbQ.setIgnoreNullData(false);
        }

        // The converted layout of earlier versions: one invisible pivot stands for the other axis.
        if (x6LbQ && x7LbQ)
        {
            tmpAttr = new zZmZ();
            tmpAttr.setInvisible(true);
            tmpAttr.setNoSummaryBind(true);
            if (x8LbQ)
            {
                addRowPivots(tmpAttr);
                xqLbQ++;
                tmpRowPivotSize++;
            }
            else
            {
                addColPivots(tmpAttr);
                xrLbQ++;
            }
        }

        // Number values summed up by number, the others kept as text.
        z2uZ tmpSummaryValueType = new z2uZ();
        try
        {
            for (int i = 0; i < xsLbQ; i++)
            {
                tmpAttr = xpLbQ.GetAt(i);
                switch (xkjbQ.getFieldType(tmpAttr.getFieldName()))
                {
                    case -6:
                    case -5:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        tmpSummaryValueType.Add(IsNumberSummary(tmpAttr.XXabq()) ? 2 : 3);
                        break;
                    default:
                        tmpSummaryValueType.Add(3);
                        break;
                }
            }
        }
        catch (System.Exception e)
        {
            zyuZ.SEND_ERROR("CrossTab Error : " + e.Message);
            // The cursor is run to the end of the group, so later readers don't resume mid-group.
            while (xkjbQ.nextRow(x6ubQ)) { }
            return false;
        }

        z2uZ tmpRowPivotSort = new z2uZ();
        for (int i = 0; i < xnLbQ.GetSize(); i++)
        {
            tmpRowPivotSort.Add(xnLbQ.GetAt(i).XHhbq());
        }
        z2uZ tmpColPivotSort = new z2uZ();
        for (int i = 0; i < xoLbQ.GetSize(); i++)
        {
            tmpColPivotSort.Add(xoLbQ.GetAt(i).XHhbq());
        }

        // The extra number column, index xsLbQ, holds the source row of each cell.
        tmpSummaryValueType.Add(2);
        int tmpCrossKeySize = getTitleNumVector();
        xCLbQ = new OZDataTable_Cross(-1, xkjbQ.getRowCount(x6ubQ),
            tmpRowPivotSort, tmpColPivotSort, tmpSummaryValueType,
            tmpCrossKeySize, tmpRowPivotSize, xmjbQ.Xolbq());

        z1uZ<string, double> tmpHash = new z1uZ<string, double>();
        z1uZ<string, double> tmpAvgHash = new z1uZ<string, double>();

        while (xkjbQ.nextRow(x6ubQ))
        {
            tmpKey = new OZCDataKey(tmpCrossKeySize);
            try
            {
                FillKey(tmpKey);
            }
            catch (System.Exception e)
            {
                zyuZ.SEND_ERROR("CrossTab Error : " + e.Message);
                while (xkjbQ.nextRow(x6ubQ)) { }
                xCLbQ = null;
                return false;
            }

            bool r;
            try
            {
                if (tmpKey.getSize() == 0)
                {
                    while (xkjbQ.nextRow(x6ubQ)) { }
                    xCLbQ = null;
                    return false;
                }
                r = xCLbQ.init(tmpKey, xkjbQ.getCurrentRow(x6ubQ));
            }
            catch (System.Exception)
            {
                while (xkjbQ.nextRow(x6ubQ)) { }
                xCLbQ = null;
                return false;
            }

            if (r)
            {
                // The cell exists: the row's value is added to it.
                for (int i = 0; i < xsLbQ; i++)
                {
                    tmpAttr = xpLbQ.GetAt(i);
                    string field = tmpAttr.getFieldName();
                    string summary = tmpAttr.XXabq();
                    string v = xCLbQ.get_String(i);
                    try
                    {
                        if (zYuZ.equals(summary, "SUM") || zYuZ.equals(summary, "H_ACC") || zYuZ.equals(summary, "H_PER")
                            || zYuZ.equals(summary, "V_ACC") || zYuZ.equals(summary, "V_PER"))
                        {
                            double value = zyuZ._ttof(FieldValue(field));
                            v = zyuZ.valueOf(zYuZ.equals(v, VIRTUAL_NULL) ? value : zyuZ._ttof(v) + value);
                        }
                        else if (zYuZ.equals(summary, "AVG"))
                        {
                            // The running sum and count per cell and value column; the cell shows the
                            // running mean: rows 4, 6 and 8 give 4, 5, then 6.
                            string key = tmpKey.getAllKey() + field + zyuZ._toString(i);
                            double newValue = zyuZ._ttof(FieldValue(field));
                            if (!tmpHash.containsKey(key))
                            {
                                newValue = zyuZ._ttof(v) + newValue;
                            }
                            else
                            {
                                newValue = tmpHash.get(key) + newValue;
                            }
                            tmpHash.put(key, newValue);

                            int nCount;
                            if (!tmpAvgHash.containsKey(key))
                            {
                                nCount = !xbMbQ && zYuZ.equals(v, VIRTUAL_NULL) ? 1 : 2;
                            }
                            else
                            {
                                nCount = (int)tmpAvgHash.get(key) + 1;
                            }
                            tmpAvgHash.put(key, nCount);
                            v = (newValue / nCount).ToString();
                        }
                        else if (zYuZ.equals(summary, "MAX"))
                        {
                            string value = FieldValue(field);
                            if (zYuZ.equals(v, VIRTUAL_NULL) || zyuZ._ttof(v) < zyuZ._ttof(value))
                            {
                                v = value;
                            }
                        }
                        else if (zYuZ.equals(summary, "MIN"))
                        {
                            string value = FieldValue(field);
                            if (zYuZ.equals(v, VIRTUAL_NULL) || zyuZ._ttof(v) > zyuZ._ttof(value))
                            {
                                v = value;
                            }
                        }
                        else if (zYuZ.equals(summary, "CNT"))
                        {
                            // In the unconverted layout an unreadable field skips the count.
                            if (!xbMbQ)
                            {
                                FieldValue(field);
                            }
                            v = v.Equals(VIRTUAL_NULL) ? "1" : zyuZ._toString(zyuZ._ttoi(v) + 1);
                        }
                        else
                        {
                            // Other summaries keep every row's text, joined by line feeds.
                            string value = FieldValue(field);
                            v = zYuZ.equals(v, VIRTUAL_NULL) ? value : v + "\n" + value;
                        }
                    }
                    catch (zZhZ)
                    {
                        continue;
                    }
                    xCLbQ.put_String(i, v);
                }
            }
            else
            {
                // A new cell takes the row's values as they stand.
                for (int j = 0; j < xsLbQ; j++)
                {
                    tmpAttr = xpLbQ.GetAt(j);
                    string field = tmpAttr.getFieldName();
                    string v;
                    try
                    {
                        v = FieldValue(field);
                        if (zYuZ.equals(tmpAttr.XXabq(), "CNT"))
                        {
                            v = "1";
                        }
                    }
                    catch (zZhZ)
                    {
                        // An unreadable value: the count starts at 0 (unconverted layout) or 1, any
                        // other cell gets the no-value marker.
                        v = zYuZ.equals(tmpAttr.XXabq(), "CNT") ? (xbMbQ ? "1" : "0") : VIRTUAL_NULL;
                    }
                    xCLbQ.put_String(j, v);
                }
                xCLbQ.put_double(xsLbQ, xkjbQ.getCurrentRow(x6ubQ));
            }
        }

        // Running totals and percentages need every cell filled first.
        for (int i = 0; i < xsLbQ; i++)
        {
            string summary = xpLbQ.GetAt(i).XXabq();
            if (zYuZ.equals(summary, "H_ACC"))
            {
                xCLbQ.calHacc(i);
            }
            else if (zYuZ.equals(summary, "V_ACC"))
            {
                xCLbQ.calVacc(i);
            }
            else if (zYuZ.equals(summary, "H_PER"))
            {
                xCLbQ.calHper(i);
            }
            else if (zYuZ.equals(summary, "V_PER"))
            {
                xCLbQ.calVper(i);
            }
        }

        if (xbMbQ)
        {
            xkjbQ.setIgnoreNullData(tmpIgnoreNullData);
        }

        xkjbQ = null;
        return true;
    }

    private static bool IsNumberSummary(string summary)
    {
        return zYuZ.equals(summary, "SUM") || zYuZ.equals(summary, "H_ACC") || zYuZ.equals(summary, "H_PER")
            || zYuZ.equals(summary, "V_ACC") || zYuZ.equals(summary, "V_PER") || zYuZ.equals(summary, "AVG")
            || zYuZ.equals(summary, "MAX") || zYuZ.equals(summary, "MIN") || zYuZ.equals(summary, "CNT");
    }

    /// <summary>
    /// The current row's text in the field; zZhZ for a field the data set does not have.
    /// </summary>
    private string FieldValue(string field)
    {
        return xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
    }

    /// <summary>
    /// Puts the current row's pivot values into the key: row pivots at 0 to xqLbQ - 1, column
    /// pivots after them. In the converted layout the other axis gets one slot, "dummy", and the
    /// invisible pivot of the earlier versions a counter, so that every row is a cell of its own.
    /// A pivot field the data set does not have leaves its slot empty.
    /// </summary>
    private void FillKey(OZCDataKey key)
    {
        if (!x6LbQ)
        {
            AddPivotValues(key, xnLbQ, xqLbQ, 0);
            AddPivotValues(key, xoLbQ, xrLbQ, xqLbQ);
        }
        else if (x7LbQ)
        {
            if (x8LbQ)
            {
                AddPivotValues(key, xnLbQ, xqLbQ - 1, 0);
                key.add(zyuZ._toString(x9LbQ++), xqLbQ - 1);
                key.add("dummy", xqLbQ);
            }
            else
            {
                key.add("dummy", 0);
                AddPivotValues(key, xoLbQ, xrLbQ - 1, xqLbQ);
                key.add(zyuZ._toString(x9LbQ++), xrLbQ - 1 + xqLbQ);
            }
        }
        else if (x8LbQ)
        {
            AddPivotValues(key, xnLbQ, xqLbQ, 0);
            key.add("dummy", xqLbQ);
        }
        else
        {
            key.add("dummy", 0);
            AddPivotValues(key, xoLbQ, xrLbQ, xqLbQ);
        }
    }

    private void AddPivotValues(OZCDataKey key, zQuZ<zZmZ> pivots, int count, int offset)
    {
        for (int i = 0; i < count; i++)
        {
            try
            {
                key.add(FieldValue(pivots.GetAt(i).getFieldName()), i + offset);
            }
            catch (zZhZ)
            {
            }
        }
    }

    /// <summary>
    /// The bottom the layout recorded for the limitBottomIdx-th vertical page; the list is released
    /// once its last entry is read.
    /// </summary>
    public double getLimitBottom(int limitBottomIdx)
    {
        double v = x1LbQ.get(limitBottomIdx);
        if (limitBottomIdx + 1 >= x1LbQ.size())
        {
            x1LbQ = null;
        }
        return v;
    }

    /// <summary>
    /// Builds the row tree and the column tree from the data table, then the title leaves of each
    /// top-level heading. False when the data has no row or no column keys.
    /// </summary>
    private bool makeTree(zcnZ pRowTree, zcnZ pColTree)
    {
        OZCIntSearchKey key = new OZCIntSearchKey(getTitleNumVector());

        if (!rowTreeMaking(pRowTree, -1, xqLbQ - 1, key, pRowTree.Xdnbq()))
        {
            return false;
        }
        if (!colTreeMaking(pColTree, -1, xrLbQ - 1, key, pColTree.Xdnbq()))
        {
            return false;
        }

        zQmZ root = pRowTree.Xdnbq();
        pRowTree.setCurNode(root);
        zQuZ<zQmZ> heads = root.XOabq();
        int number = root.XQabq();
        for (int i = 0; i < number; i++)
        {
            zQmZ head = heads.GetAt(i);
            rowVTadd(pRowTree, head, head.XYabq());
        }

        root = pColTree.Xdnbq();
        pColTree.setCurNode(root);
        heads = root.XOabq();
        number = root.XQabq();
        for (int i = 0; i < number; i++)
        {
            zQmZ head = heads.GetAt(i);
            colVTadd(pColTree, head, head.XYabq());
        }
        return true;
    }
}
