/*
 * Groups positioned label components into export tables, then joins neighbouring tables into
 * larger grids. setTableInit registers each cell in pMapTable, keyed by the decimal string of its
 * table number, and adds each new table to exportList. As cells arrive it fills the table's cell
 * map, its row and column edge maps and its coordinate bounds. mergeTable later works on those two
 * shared collections: it joins tables side by side, can regroup tables that still overlap
 * vertically into one grid, and stacks tables top to bottom. Each absorbed table is removed from
 * both pMapTable and exportList. The chk_TableCell methods test single components by type code,
 * and checkSideLayoutTables only flags groups of side-by-side tables without merging anything.
 */
using System.Collections.Generic;


internal partial class HwpmlPageWriter
{
    /// <summary>
    /// Registers one cell with its table. Tables are keyed by the decimal string of cellInfo.xNubQ,
    /// so every cell with the same xNubQ lands in the same OZExportTable. This method only widens the
    /// table's bounds and spans and never shrinks them.
    /// </summary>
    public static void setTableInit(JavaMap<string, OZCBaseComponent> pMapTable, OZList<OZCBaseComponent> exportList, OZContainer pPage, OZTableCellInfo cellInfo, LabelComponent rcComp)
    {
        OZExportTable pOrgTable = null;
        // The lookup key is the decimal text of cellInfo.xNubQ. The same key string is used again
        // below when the table is stored back into pMapTable, so every cell of one table number
        // reaches the same object.
        if (!pMapTable.containsKey(oz.viewer.util.Convertor.IntToString(cellInfo.xNubQ)))
        {
            // Only the first cell seen for a table number creates the table and appends it to
            // exportList. exportList therefore holds tables in the order their first cells arrive,
            // and later cells only find the table in pMapTable.
            pOrgTable = new OZExportTable(pPage);
            pOrgTable.setType(56);
            pOrgTable.xSMQ = cellInfo.xNubQ;
            pOrgTable.setBandType(rcComp.XrYq());
            exportList.add(pOrgTable);
        }
        else
        {
            // The stored value is typed as OZCBaseComponent and is cast back here; pMapTable is
            // expected to hold only OZExportTable values under these keys.
            pOrgTable = (OZExportTable)pMapTable.get(oz.viewer.util.Convertor.IntToString(cellInfo.xNubQ));

        }
        // The component joins the table's component list, and x7MbQ keeps its cell info. The merge
        // methods later copy and renumber that cell info.
        pOrgTable.addComponent(rcComp);
        pOrgTable.x7MbQ.put(rcComp, cellInfo);

        // The end column of a cell is xJubQ + xLubQ and the end row is xKubQ + xMubQ. For example,
        // a cell at column 2 spanning 3 columns ends at 5, and that value is passed through
        // zyuZ.__max into xTMbQ.
        pOrgTable.xTMbQ = zyuZ.__max(pOrgTable.xTMbQ, cellInfo.xJubQ + cellInfo.xLubQ);
        pOrgTable.xSMbQ = zyuZ.__max(pOrgTable.xSMbQ, cellInfo.xKubQ + cellInfo.xMubQ);
        // Storing the table again under the same key changes nothing for an existing table, and it
        // stores a new table on its first cell.
        pMapTable.put(oz.viewer.util.Convertor.IntToString(cellInfo.xNubQ), pOrgTable);
        // x5MbQ maps a row-line index to the rounded top coordinate of that line, and x6MbQ does
        // the same for column-line indices and left coordinates. A cell at row 1 spanning 2 rows,
        // with top 100 and height 40, writes 1→100 and 3→140. A later cell on the same line
        // overwrites the entry.
        pOrgTable.x5MbQ.put(cellInfo.xKubQ, (int)zyuZ.unit_round(rcComp.getTop()));
        pOrgTable.x5MbQ.put(cellInfo.xKubQ + cellInfo.xMubQ, (int)zyuZ.unit_round(rcComp.getTop() + rcComp.getHeight()));
        pOrgTable.x6MbQ.put(cellInfo.xJubQ, (int)zyuZ.unit_round(rcComp.getLeft()));
        pOrgTable.x6MbQ.put(cellInfo.xJubQ + cellInfo.xLubQ, (int)zyuZ.unit_round(rcComp.getLeft() + rcComp.getWidth()));
        // xWMbQ, xXMbQ, xZMbQ and x1MbQ keep the table's top, bottom, left and right at half
        // scale: each coordinate is divided by 2.0 and passed to zyuZ._round. A top of 100 with
        // height 50 contributes 50 and 75. The grouping and merge passes compare tables by these
        // halved values.
        pOrgTable.xWMbQ = (int)zyuZ.__min(pOrgTable.xWMbQ, zyuZ._round(rcComp.getTop() / 2.0));
        pOrgTable.xXMbQ = (int)zyuZ.__max(pOrgTable.xXMbQ, zyuZ._round((rcComp.getTop() + rcComp.getHeight()) / 2.0));
        pOrgTable.xZMbQ = (int)zyuZ.__min(pOrgTable.xZMbQ, zyuZ._round(rcComp.getLeft() / 2.0));
        pOrgTable.x1MbQ = (int)zyuZ.__max(pOrgTable.x1MbQ, zyuZ._round((rcComp.getLeft() + rcComp.getWidth()) / 2.0));
        // xYMbQ and x2MbQ take the same end row and end column as xSMbQ and xTMbQ here. The merge
        // methods later read them as the row or column offset when appending another table.
        pOrgTable.xYMbQ = zyuZ.__max(pOrgTable.xYMbQ, cellInfo.xKubQ + cellInfo.xMubQ);
        pOrgTable.x2MbQ = zyuZ.__max(pOrgTable.x2MbQ, cellInfo.xJubQ + cellInfo.xLubQ);

        // x3MbQ and x4MbQ keep the top and bottom at full scale, without rounding.
        pOrgTable.x3MbQ = zyuZ.__min(pOrgTable.x3MbQ, rcComp.getTop());
        pOrgTable.x4MbQ = zyuZ.__max(pOrgTable.x4MbQ, rcComp.getTop() + rcComp.getHeight());
    }
    //선 테이블 내 셀만 검출..
    public static bool chk_TableCell(LabelComponent rcComp)
    {
        // The answer depends on the type code. For codes 51, 54, 58, 87, 88 and for every unlisted
        // code, it is true only when Xtcbq() returns 1 or 8. Codes 52 and 53 are always rejected.
        // Codes 57 and 82 pass only with an empty value, and codes 55, 59 and 60 pass only when
        // X4ebq() is false.
        int nType = rcComp.getType();
        switch (nType)
        {
            case 51:
            case 54:
            case 58:
            case 87:
            case 88:
                {
                    int xFjcbQ = rcComp.Xtcbq();
                    if (xFjcbQ == 1 || xFjcbQ == 8)
                    {
                        return true;
                    }
                    return false;
                }
            case 52:
            case 53:
                {
                    return false;
                }
            case 57:
            case 82:
                {
                    // For these codes the component is read as a zUmZ. Any value that zyuZ.IsEmpty
                    // does not report as empty rejects the component.
                    if (!zyuZ.IsEmpty(((zUmZ)rcComp).getValue()))
                    {
                        return false;
                    }
                    return true;
                }
            case 55:
            case 59:
            case 60:
                {
                    // Here the result is the negation of X4ebq(); the component itself is not
                    // otherwise inspected.
                    if (!((zUmZ)rcComp).X4ebq())
                    {
                        return true;
                    }
                    return false;
                }
            default:
                {
                    int xFjcbQ2 = rcComp.Xtcbq();
                    if (xFjcbQ2 == 1 || xFjcbQ2 == 8)
                    {
                        return true;
                    }
                    return false;
                }
        }
    }
    /// <summary>
    /// Gives the same answers as chk_TableCell except in two groups. Codes 52 and 53 are accepted,
    /// and codes 55, 59 and 60 are accepted without calling X4ebq().
    /// </summary>
    public static bool chk_TableCell2(LabelComponent rcComp)
    {
        int nType = rcComp.getType();
        switch (nType)
        {
            case 51:
            case 54:
            case 58:
            case 87:
            case 88:
                {
                    int xFjcbQ = rcComp.Xtcbq();
                    if (xFjcbQ == 1 || xFjcbQ == 8)
                    {
                        return true;
                    }
                    return false;
                }
            case 52:
            case 53:
                {
                    return true;
                }
            case 57:
            case 82:
                {
                    if (!zyuZ.IsEmpty(((zUmZ)rcComp).getValue()))
                    {
                        return false;
                    }
                    return true;
                }
            case 55:
            case 59:
            case 60:
                {
                    return true;
                }
            default:
                {
                    int xFjcbQ2 = rcComp.Xtcbq();
                    if (xFjcbQ2 == 1 || xFjcbQ2 == 8)
                    {
                        return true;
                    }
                    return false;
                }
        }
    }
    //테이블 연결 부분이 수평으로 길녀있는 부분 끊기
    public static void checkSideLayoutTables(JavaMap<string, OZCBaseComponent> pMapTable)
    {
        // Only tables whose half-scale left and right differ take part, so a table with no width
        // never joins a group.
        OZList<OZExportTable> listTables = new OZList<OZExportTable>();
        foreach (string key in pMapTable.Keys)
        {
            OZExportTable table = (OZExportTable)pMapTable.get(key);
            if (table.xZMbQ != table.x1MbQ)
            {
                listTables.AddTail(table);
            }
        }
        foreach (OZExportTable item in listTables)
        {
            // A table already flagged by an earlier group is not used as a new seed. It can still
            // be pulled into another seed's group, because the inner test does not read x9MbQ.
            if (!item.x9MbQ)
            {
                int nTop = item.xWMbQ;
                int nBottom = item.xXMbQ;
                IntMap<OZCBaseComponent> mapAdded = new IntMap<OZCBaseComponent>();
                OZList<OZExportTable> listGroup = new OZList<OZExportTable>();
                listGroup.Add(item);
                bool bFound;
                // The group's vertical range widens as members join, and the scan starts over from
                // the head of listTables after each addition. Take a seed spanning 0–10: table A
                // at 8–20 joins and the range becomes 0–20, then B at 15–30 joins on the next pass
                // even though it never overlapped the seed alone. The test is strict, so a table
                // at 10–20 only touches a 0–10 seed and does not join.
                do
                {
                    bFound = false;
                    foreach (OZExportTable other in listTables)
                    {
                        if (item != other && !mapAdded.containsKey(other.xSMQ) && nTop < other.xXMbQ && nBottom > other.xWMbQ)
                        {
                            listGroup.Add(other);
                            // mapAdded is keyed by table number xSMQ, so each table joins at most
                            // once. The do-loop ends after a full pass that adds nothing.
                            mapAdded.put(other.xSMQ, other);
                            nTop = zyuZ.__min(nTop, other.xWMbQ);
                            nBottom = zyuZ.__max(nBottom, other.xXMbQ);
                            bFound = true;
                            break;
                        }
                    }
                }
                while (bFound);
                // A seed with no overlapping partner is left unflagged.
                if (listGroup.length() <= 1)
                {
                    continue;
                }
                // Every member of the group, the seed included, gets x9MbQ set; nothing is merged
                // or removed here.
                for (int i = 0; i < listGroup.GetCount(); i++)
                {
                    OZExportTable groupTable = listGroup.GetAt(i);
                    groupTable.x9MbQ = true;
                }
            }
        }
    }
    /// <summary>
    /// Runs the default pass: side-by-side joining and then stacking, both requiring matching
    /// sizes.
    /// </summary>
    public static void mergeTable(JavaMap<string, OZCBaseComponent> pMapTable, OZList<OZCBaseComponent> exportList)
    {
        mergeTable(pMapTable, exportList, false, false);
    }
    /// <summary>
    /// With bFullMerge_H false, this only joins tables side by side and then stacks them. With it
    /// true, tables that still overlap vertically after the side-by-side pass are regrouped into
    /// one grid by mergeTable_Fully before stacking. bIgnoreCellSize_V reaches mergeTable_V only.
    /// </summary>
    public static void mergeTable(JavaMap<string, OZCBaseComponent> pMapTable, OZList<OZCBaseComponent> exportList, bool bFullMerge_H, bool bIgnoreCellSize_V)
    {
        if (bFullMerge_H)
        {
            // Side-by-side joining runs first without ignoring sizes. The regrouping below
            // therefore only sees tables that the simple join left apart.
            mergeTable_H(pMapTable, exportList, false);
            OZList<OZExportTable> listTables = new OZList<OZExportTable>();
            foreach (string key in pMapTable.Keys)
            {
                OZExportTable table = (OZExportTable)pMapTable.get(key);
                // Zero-width tables are left out, as in checkSideLayoutTables.
                if (table.xZMbQ != table.x1MbQ)
                {
                    listTables.AddTail(table);
                }
            }
            // The loop runs over a copy because members absorbed by an earlier group are removed
            // from listTables inside it.
            OZList<OZExportTable> listCopy = new OZList<OZExportTable>();
            listCopy.Copy(listTables);
            foreach (OZExportTable item in listCopy)
            {
                // A table absorbed into an earlier group is no longer in pMapTable, so it is
                // skipped as a seed.
                if (!pMapTable.containsKey(oz.viewer.util.Convertor.IntToString(item.xSMQ)))
                {
                    continue;
                }
                int nTop = item.xWMbQ;
                int nBottom = item.xXMbQ;
                IntMap<OZCBaseComponent> mapAdded = new IntMap<OZCBaseComponent>();
                OZList<OZExportTable> listGroup = new OZList<OZExportTable>();
                listGroup.Add(item);
                bool bFound;
                // This is the same restart-after-each-addition grouping used in
                // checkSideLayoutTables, with the strict overlap test on half-scale top and
                // bottom.
                do
                {
                    bFound = false;
                    foreach (OZExportTable other in listTables)
                    {
                        if (item != other && !mapAdded.containsKey(other.xSMQ) && nTop < other.xXMbQ && nBottom > other.xWMbQ)
                        {
                            listGroup.Add(other);
                            mapAdded.put(other.xSMQ, other);
                            nTop = zyuZ.__min(nTop, other.xWMbQ);
                            nBottom = zyuZ.__max(nBottom, other.xXMbQ);
                            bFound = true;
                            break;
                        }
                    }
                }
                while (bFound);
                if (listGroup.length() <= 1)
                {
                    continue;
                }
                // mergeTable_RemoveFolder drops candidates whose outlines collide in the group's
                // grid. It empties the list when any outline cannot be placed, which is why the
                // length is checked again.
                mergeTable_RemoveFolder(listGroup);
                if (listGroup.length() <= 1)
                {
                    continue;
                }
                // mergeTable_Fully keeps listGroup[0], which is item itself, as the surviving
                // table. Every other member is removed from listTables, exportList and pMapTable.
                // This cleanup is skipped when mergeTable_Fully returns false.
                if (!mergeTable_Fully(listGroup))
                {
                    continue;
                }
                for (int i = 0; i < listGroup.GetCount(); i++)
                {
                    OZExportTable mergedTable = listGroup.GetAt(i);
                    if (item != mergedTable)
                    {
                        listTables.removeValue(mergedTable);
                        // exportList is searched by reference and only the first match is removed.
                        // Breaking right after the removal also stops the loop from reading past
                        // the shortened list.
                        int nCount = exportList.size();
                        for (int j = 0; j < nCount; j++)
                        {
                            if (mergedTable == exportList.get(j))
                            {
                                exportList.removeAt(j);
                                break;
                            }
                        }
                        // With its key gone, the absorbed table is not seen by mergeTable_V, which
                        // reads pMapTable afresh.
                        pMapTable.remove(oz.viewer.util.Convertor.IntToString(mergedTable.xSMQ));
                    }
                }
            }
        }
        else
        {
            mergeTable_H(pMapTable, exportList, false);
        }
        // Stacking always runs last, over whatever tables remain in pMapTable.
        mergeTable_V(pMapTable, exportList, bIgnoreCellSize_V);
    }
    //폴더 있는지 찾음.
    private static void mergeTable_RemoveFolder(OZList<OZExportTable> list_CandidateTable)
    {
        IntTreeMap<int> mapCols = new IntTreeMap<int>();
        IntTreeMap<int> mapRows = new IntTreeMap<int>();
        for (int i = 0; i < list_CandidateTable.GetCount(); i++)
        {
            OZExportTable table = list_CandidateTable.GetAt(i);
            mapCols.put(table.xZMbQ, 0);
            mapCols.put(table.x1MbQ, 0);
            mapRows.put(table.xWMbQ, 0);
            mapRows.put(table.xXMbQ, 0);
        }
        OZTreeMap<int, int>.Entry entry = mapCols.getMin();
        int nCols = 0;
        while (entry != null)
        {
            int nKey = entry.getKey();
            // The next entry is taken before put rewrites the current key's value, so the walk
            // continues from the right place.
            entry = mapCols.nextEntry(entry);
            mapCols.put(nKey, nCols);
            nCols++;
        }
        int nRows = 0;
        entry = mapRows.getMin();
        while (entry != null)
        {
            int nKey = entry.getKey();
            entry = mapRows.nextEntry(entry);
            mapRows.put(nKey, nRows);
            nRows++;
        }
        // nCols and nRows become counts of gaps between lines, so three column lines give two
        // columns. A group with less than one gap in either direction is emptied.
        nCols--;
        nRows--;
        if (nCols < 1 || nRows < 1)
        {
            list_CandidateTable.RemoveAll();
        }
        // listGrid has one list per row, and each slot records the candidate whose outline covers
        // it.
        OZList<OZList<OZExportTable>> listGrid = new OZList<OZList<OZExportTable>>();
        OZList<OZExportTable> listRow = null;
        for (int j = 0; j < nRows; j++)
        {
            listRow = new OZList<OZExportTable>(nCols);
            listGrid.Add(listRow);
        }
        bool bInvalid = false;
        // Each candidate's row, column and spans come from the indices of the lines found for its
        // half-scale edges. An edge with no line, or a span that is not positive, marks the whole
        // group invalid.
        for (int k = 0; k < list_CandidateTable.GetCount(); k++)
        {
            OZExportTable candidate = list_CandidateTable.GetAt(k);
            entry = mapCols.findFirstKeyAfter(candidate.xZMbQ);
            if (entry == null)
            {
                bInvalid = true;
                break;
            }
            int nCol = entry.getValue();
            entry = mapCols.findFirstKeyAfter(candidate.x1MbQ);
            if (entry == null)
            {
                bInvalid = true;
                break;
            }
            int nColSpan = entry.getValue();
            nColSpan -= nCol;
            if (nColSpan <= 0)
            {
                bInvalid = true;
                break;
            }
            entry = mapRows.findFirstKeyAfter(candidate.xWMbQ);
            if (entry == null)
            {
                bInvalid = true;
                break;
            }
            int nRow = entry.getValue();
            entry = mapRows.findFirstKeyAfter(candidate.xXMbQ);
            if (entry == null)
            {
                bInvalid = true;
                break;
            }
            int nRowSpan = entry.getValue();
            nRowSpan -= nRow;
            if (nRowSpan <= 0)
            {
                bInvalid = true;
                break;
            }
            bool bOverlap = false;
            // Slots are filled from the candidate's bottom-right corner backwards. The first slot
            // already held by another candidate marks an overlap and stops the filling.
            for (int nRowIdx = nRowSpan - 1; nRowIdx >= 0; nRowIdx--)
            {
                for (int nColIdx = nColSpan - 1; nColIdx >= 0; nColIdx--)
                {
                    if (listGrid.get(nRow + nRowIdx).GetAt(nCol + nColIdx) != null)
                    {
                        bOverlap = true;
                        break;
                    }
                    listGrid.get(nRow + nRowIdx).SetAt(nCol + nColIdx, candidate);
                }
                if (bOverlap)
                {
                    break;
                }
            }
            if (bOverlap)
            {
                // The overlapping candidate is dropped, and k is stepped back so that the next
                // candidate, now at the same index, is not skipped.
                list_CandidateTable.RemoveAt(k);
                k--;
            }
        }
        // An invalid group is emptied, so the caller's length check skips it.
        if (bInvalid)
        {
            list_CandidateTable.RemoveAll();
        }
    }
    /// <summary>
    /// Rebuilds the first candidate's grid so that it holds the components of every candidate, and
    /// returns true once done. Row and column lines come from the rounded full-scale edges of each
    /// component, not from the halved table bounds used for grouping.
    /// </summary>
    private static bool mergeTable_Fully(OZList<OZExportTable> list_CandidateTable)
    {
        OZExportTable baseTable = list_CandidateTable.GetAt(0);
        IntTreeMap<int> mapRows = new IntTreeMap<int>();
        IntTreeMap<int> mapCols = new IntTreeMap<int>();
        for (int i = 0; i < list_CandidateTable.GetCount(); i++)
        {
            OZExportTable table = list_CandidateTable.GetAt(i);
            OZList<OZCBaseComponent> listComps = table.X5Zq();
            int nCount = listComps.size();
            for (int j = 0; j < nCount; j++)
            {
                OZCBaseComponent comp = listComps.get(j);
                int nTop = (int)zyuZ.unit_round(comp.getTop());
                int nBottom = (int)zyuZ.unit_round(comp.getTop() + comp.getHeight());
                mapRows.put(nTop, 0);
                mapRows.put(nBottom, 0);
                int nLeft = (int)zyuZ.unit_round(comp.getLeft());
                int nRight = (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth());
                mapCols.put(nLeft, 0);
                mapCols.put(nRight, 0);
            }
        }
        // Every row key is first given its rank in sorted order.
        OZTreeMap<int, int>.Entry entry = mapRows.getMin();
        int nRowIndex = 0;
        while (entry != null)
        {
            int nKey = entry.getKey();
            entry = mapRows.nextEntry(entry);
            mapRows.put(nKey, nRowIndex);
            nRowIndex++;
        }
        entry = mapRows.getMax();
        int nPrevKey = -1;
        while (entry != null)
        {
            int nKey = entry.getKey();
            int nValue = entry.getValue();
            entry = mapRows.prevEntry(entry);
            if (nPrevKey == nKey + 1)
            {
                int nRemoved = nKey;
                mapRows.Remove(nRemoved);
                OZTreeMap<int, int>.Entry next = mapRows.findFirstKeyAfter(nRemoved);
                while (next != null)
                {
                    nKey = next.getKey();
                    nValue = next.getValue();
                    next = mapRows.nextEntry(next);
                    mapRows.put(nKey, nValue - 1);
                }
            }
            else
            {
                nPrevKey = nKey;
            }
        }
        // Column lines are ranked and collapsed in the same way as the rows.
        int nColIndex = 0;
        entry = mapCols.getMin();
        while (entry != null)
        {
            int nKey = entry.getKey();
            entry = mapCols.nextEntry(entry);
            mapCols.put(nKey, nColIndex);
            nColIndex++;
        }
        entry = mapCols.getMax();
        nPrevKey = -1;
        while (entry != null)
        {
            int nKey = entry.getKey();
            int nValue = entry.getValue();
            entry = mapCols.prevEntry(entry);
            if (nPrevKey == nKey + 1)
            {
                int nRemoved = nKey;
                mapCols.Remove(nRemoved);
                OZTreeMap<int, int>.Entry next = mapCols.findFirstKeyAfter(nRemoved);
                while (next != null)
                {
                    nKey = next.getKey();
                    nValue = next.getValue();
                    next = mapCols.nextEntry(next);
                    mapCols.put(nKey, nValue - 1);
                }
            }
            else
            {
                nPrevKey = nKey;
            }
        }
        // This check pass runs the same lookups as the placement below, before any field of
        // baseTable is reset. A component that cannot be placed therefore returns false with all
        // candidates still as they were.
        for (int v = 0; v < list_CandidateTable.GetCount(); v++)
        {
            OZList<OZCBaseComponent> listCheck = list_CandidateTable.GetAt(v).X5Zq();
            for (int w = 0; w < listCheck.size(); w++)
            {
                OZCBaseComponent comp = listCheck.get(w);
                if (!canPlaceSpan(mapRows, (int)zyuZ.unit_round(comp.getTop()), (int)zyuZ.unit_round(comp.getTop() + comp.getHeight())) || !canPlaceSpan(mapCols, (int)zyuZ.unit_round(comp.getLeft()), (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth())))
                {
                    return false;
                }
            }
        }
        // From here on, baseTable's counts and edge maps are rebuilt from scratch. x7MbQ is not
        // cleared, but the entry of each placed component is overwritten.
        baseTable.xTMbQ = 0;
        baseTable.xSMbQ = 0;
        baseTable.x2MbQ = 0;
        baseTable.xYMbQ = 0;
        baseTable.x5MbQ.Clear();
        baseTable.x6MbQ.Clear();
        for (int k = 0; k < list_CandidateTable.GetCount(); k++)
        {
            OZExportTable table = list_CandidateTable.GetAt(k);
            OZList<OZCBaseComponent> listComps = table.X5Zq();
            int nCount = listComps.size();
            for (int l = 0; l < nCount; l++)
            {
                OZCBaseComponent comp = listComps.get(l);
                entry = mapRows.findFirstKeyAfter((int)zyuZ.unit_round(comp.getTop()));
                if (entry == null)
                {
                    return false;
                }
                int nRow = entry.getValue();
                entry = mapRows.findFirstKeyAfter((int)zyuZ.unit_round(comp.getTop() + comp.getHeight()));
                if (entry == null)
                {
                    return false;
                }
                int nRowSpan = entry.getValue();
                nRowSpan -= nRow;
                if (nRowSpan <= 0)
                {
                    return false;
                }
                entry = mapCols.findFirstKeyAfter((int)zyuZ.unit_round(comp.getLeft()));
                if (entry == null)
                {
                    return false;
                }
                int nCol = entry.getValue();
                entry = mapCols.findFirstKeyAfter((int)zyuZ.unit_round(comp.getLeft() + comp.getWidth()));
                if (entry == null)
                {
                    return false;
                }
                int nColSpan = entry.getValue();
                nColSpan -= nCol;
                if (nColSpan <= 0)
                {
                    return false;
                }
                // Components of the other candidates are added to baseTable, while baseTable's own
                // components are only renumbered.
                if (baseTable != table)
                {
                    baseTable.addComponent(comp);
                }
                OZTableCellInfo cell = table.x7MbQ.get((LabelComponent)comp);
                // A copy is made so the cell info held by the absorbed table is not changed. A
                // component with no cell info gets a new OZTableCellInfo.
                cell = ((cell != null) ? new OZTableCellInfo(cell) : new OZTableCellInfo());
                // The copied cell now carries baseTable's number and the row, column and spans
                // found on the shared lines.
                cell.xNubQ = baseTable.xSMQ;
                cell.xKubQ = nRow;
                cell.xMubQ = nRowSpan;
                cell.xJubQ = nCol;
                cell.xLubQ = nColSpan;
                baseTable.x7MbQ.put((LabelComponent)comp, cell);
                // Counts grow with each placed cell. A cell at row 3 spanning 2 rows raises the
                // row counts to at least 5.
                baseTable.xTMbQ = zyuZ.__max(baseTable.xTMbQ, cell.xJubQ + cell.xLubQ);
                baseTable.xSMbQ = zyuZ.__max(baseTable.xSMbQ, cell.xKubQ + cell.xMubQ);
                baseTable.x2MbQ = zyuZ.__max(baseTable.x2MbQ, cell.xJubQ + cell.xLubQ);
                baseTable.xYMbQ = zyuZ.__max(baseTable.xYMbQ, cell.xKubQ + cell.xMubQ);
                baseTable.x6MbQ.put(cell.xJubQ, (int)zyuZ.unit_round(comp.getLeft()));
                baseTable.x6MbQ.put(cell.xJubQ + cell.xLubQ, (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth()));
                baseTable.x5MbQ.put(cell.xKubQ, (int)zyuZ.unit_round(comp.getTop()));
                baseTable.x5MbQ.put(cell.xKubQ + cell.xMubQ, (int)zyuZ.unit_round(comp.getTop() + comp.getHeight()));
            }
            // Once a candidate's components are placed, its half-scale and full-scale bounds are
            // folded into baseTable's bounds.
            baseTable.xZMbQ = zyuZ.__min(baseTable.xZMbQ, table.xZMbQ);
            baseTable.x1MbQ = zyuZ.__max(baseTable.x1MbQ, table.x1MbQ);
            baseTable.xWMbQ = zyuZ.__min(baseTable.xWMbQ, table.xWMbQ);
            baseTable.xXMbQ = zyuZ.__max(baseTable.xXMbQ, table.xXMbQ);
            baseTable.x3MbQ = zyuZ.__min(baseTable.x3MbQ, table.x3MbQ);
            baseTable.x4MbQ = zyuZ.__max(baseTable.x4MbQ, table.x4MbQ);
        }
        return true;
    }
    /// <summary>
    /// True when both edges find a line in map and the end's line index is greater than the
    /// start's, meaning the span covers at least one row or column. mergeTable_Fully uses it to
    /// test every component before changing anything.
    /// </summary>
    private static bool canPlaceSpan(IntTreeMap<int> map, int nStart, int nEnd)
    {
        OZTreeMap<int, int>.Entry first = map.findFirstKeyAfter(nStart);
        OZTreeMap<int, int>.Entry last = map.findFirstKeyAfter(nEnd);
        return first != null && last != null && last.getValue() - first.getValue() > 0;
    }
    private static void mergeTable_V(JavaMap<string, OZCBaseComponent> pMapTable, OZList<OZCBaseComponent> exportList, bool bIgnoreCellSize)
    {
        // Tables are bucketed by half-scale top. A table whose top equals another table's
        // half-scale bottom is a stacking candidate for it, and zero-height tables are left out.
        IntTreeMap<OZList<OZExportTable>> mapByTop = new IntTreeMap<OZList<OZExportTable>>();
        OZList<OZExportTable> listTables = new OZList<OZExportTable>();
        foreach (string key in pMapTable.Keys)
        {
            OZExportTable table = (OZExportTable)pMapTable.get(key);
            if (table.xWMbQ != table.xXMbQ)
            {
                if (!mapByTop.containsKey(table.xWMbQ))
                {
                    OZList<OZExportTable> listNew = new OZList<OZExportTable>();
                    mapByTop.put(table.xWMbQ, listNew);
                }
                OZList<OZExportTable> listSameTop = mapByTop.get(table.xWMbQ);
                listSameTop.AddTail(table);
                listTables.AddTail(table);
            }
        }
        // listTables still holds absorbed tables. The bContained test below skips them, because a
        // successful merge removes the lower table from its bucket.
        foreach (OZExportTable item in listTables)
        {
            OZExportTable baseTable = item;
            if (!mapByTop.containsKey(baseTable.xWMbQ))
            {
                continue;
            }
            OZList<OZExportTable> listCandidates = mapByTop.get(baseTable.xWMbQ);
            bool bContained = false;
            foreach (OZExportTable item2 in listCandidates)
            {
                OZExportTable other = item2;
                if (baseTable == other)
                {
                    bContained = true;
                    break;
                }
            }
            if (!bContained)
            {
                continue;
            }
            bool bMerged;
            // After each merge, baseTable's bottom has moved to the absorbed table's bottom. The
            // loop then looks up the bucket for the new bottom and keeps stacking until no
            // candidate merges.
            do
            {
                if (!mapByTop.containsKey(baseTable.xXMbQ))
                {
                    break;
                }
                listCandidates = mapByTop.get(baseTable.xXMbQ);
                bMerged = false;
                foreach (OZExportTable item3 in listCandidates)
                {
                    OZExportTable lowerTable = item3;
                    if (__mergeTable_V(baseTable, lowerTable, bIgnoreCellSize))
                    {
                        // The bucket is changed inside its own foreach, so the loop breaks at once
                        // after a successful merge.
                        listCandidates.removeValue(lowerTable);
                        int nCount = exportList.size();
                        for (int i = 0; i < nCount; i++)
                        {
                            if (lowerTable == exportList.get(i))
                            {
                                exportList.removeAt(i);
                                break;
                            }
                        }
                        // Removing the key keeps the absorbed table out of any later pass over
                        // pMapTable.
                        pMapTable.remove(oz.viewer.util.Convertor.IntToString(lowerTable.xSMQ));
                        bMerged = true;
                        break;
                    }
                }
            }
            while (bMerged);
        }
    }
    /// <summary>
    /// Appends pTmp below pTable when their columns can be aligned, and returns true on success.
    /// pTmp's components are added to pTable, and the caller removes pTmp from the map and the
    /// export list.
    /// </summary>
    private static bool __mergeTable_V(OZExportTable pTable, OZExportTable pTmp, bool bIgnoreCellSize)
    {
        // Fast path: both tables have the same number of column edges and the same half-scale left
        // and right, and their column-edge maps are then compared entry by entry in enumeration
        // order.
        if (pTable.x6MbQ.Count == pTmp.x6MbQ.Count && pTable.xZMbQ == pTmp.xZMbQ && pTable.x1MbQ == pTmp.x1MbQ)
        {
            IEnumerator<KeyValuePair<int, int>> itTable = pTable.x6MbQ.GetEnumerator();
            IEnumerator<KeyValuePair<int, int>> itTmp = pTmp.x6MbQ.GetEnumerator();
            bool bSame = true;
            while (itTable.MoveNext() && itTmp.MoveNext())
            {
                KeyValuePair<int, int> pairTable = itTable.Current;
                KeyValuePair<int, int> pairTmp = itTmp.Current;
                if (pairTable.Key != pairTmp.Key)
                {
                    bSame = false;
                    break;
                }
                if (pairTable.Value != pairTmp.Value)
                {
                    bSame = false;
                    break;
                }
            }
            if (bSame)
            {
                OZList<OZCBaseComponent> listTmpComps = pTmp.X5Zq();
                int count = listTmpComps.size();
                for (int i = 0; i < count; i++)
                {
                    OZCBaseComponent comp = listTmpComps.get(i);
                    pTable.addComponent(comp);
                    OZTableCellInfo cell = pTmp.x7MbQ.get((LabelComponent)comp);
                    cell = ((cell != null) ? new OZTableCellInfo(cell) : new OZTableCellInfo());
                    cell.xNubQ = pTable.xSMQ;
                    // Rows of the lower table are shifted by the upper table's row count, xYMbQ.
                    // With 2 upper rows, lower row 0 becomes row 2, and xYMbQ then grows by the
                    // lower table's count.
                    cell.xKubQ += pTable.xYMbQ;
                    pTable.xSMbQ = zyuZ.__max(pTable.xSMbQ, cell.xKubQ + cell.xMubQ);
                    pTable.x7MbQ.put((LabelComponent)comp, cell);
                    pTable.x5MbQ.put(cell.xKubQ, (int)zyuZ.unit_round(comp.getTop()));
                    pTable.x5MbQ.put(cell.xKubQ + cell.xMubQ, (int)zyuZ.unit_round(comp.getTop() + comp.getHeight()));
                }
                // The merged bottom is taken straight from pTmp, since pTmp lies directly below.
                pTable.xXMbQ = pTmp.xXMbQ;
                pTable.xYMbQ += pTmp.xYMbQ;
                pTable.x4MbQ = pTmp.x4MbQ;
                return true;
            }
        }
        // Without bIgnoreCellSize, a differing half-scale left or right ends the attempt.
        if (pTable.xZMbQ != pTmp.xZMbQ || pTable.x1MbQ != pTmp.x1MbQ)
        {
            if (!bIgnoreCellSize)
            {
                return false;
            }
        }
        // Slow path: column lines are collected from the rounded edges of every component of both
        // tables.
        IntTreeMap<int> mapCols = new IntTreeMap<int>();
        int nLeftTable = 0;
        int nLeftTmp = 0;
        int nRightTable = 0;
        int nRightTmp = 0;
        OZList<OZCBaseComponent> listComps = pTable.X5Zq();
        int nCount = listComps.size();
        for (int j = 0; j < nCount; j++)
        {
            OZCBaseComponent comp = listComps.get(j);
            int nLeft = (int)zyuZ.unit_round(comp.getLeft());
            int nRight = (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth());
            mapCols.put(nLeft, 0);
            mapCols.put(nRight, 0);
            nLeftTable = zyuZ.__min(nLeftTable, nLeft);
            nRightTable = zyuZ.__max(nRightTable, nRight);
        }
        listComps = pTmp.X5Zq();
        nCount = listComps.size();
        for (int k = 0; k < nCount; k++)
        {
            OZCBaseComponent comp = listComps.get(k);
            int nLeft = (int)zyuZ.unit_round(comp.getLeft());
            int nRight = (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth());
            mapCols.put(nLeft, 0);
            mapCols.put(nRight, 0);
            nLeftTmp = zyuZ.__min(nLeftTmp, nLeft);
            nRightTmp = zyuZ.__max(nRightTmp, nRight);
        }
        // A difference in these component extents also fails unless bIgnoreCellSize is set.
        if (nLeftTable != nLeftTmp || nRightTable != nRightTmp)
        {
            if (!bIgnoreCellSize)
            {
                return false;
            }
        }
        OZTreeMap<int, int>.Entry entry = mapCols.getMin();
        int nIndex = 0;
        while (entry != null)
        {
            int nKey = entry.getKey();
            entry = mapCols.nextEntry(entry);
            mapCols.put(nKey, nIndex);
            nIndex++;
        }
        // Lines one unit apart are collapsed into one, as in mergeTable_Fully.
        entry = mapCols.getMax();
        int nPrevKey = -1;
        while (entry != null)
        {
            int nKey = entry.getKey();
            int nValue = entry.getValue();
            entry = mapCols.prevEntry(entry);
            if (nPrevKey == nKey + 1)
            {
                int nRemoved = nKey;
                mapCols.Remove(nRemoved);
                OZTreeMap<int, int>.Entry next = mapCols.FindFirstKeyAfter(nRemoved);
                while (next != null)
                {
                    nKey = next.getKey();
                    nValue = next.getValue();
                    next = mapCols.nextEntry(next);
                    mapCols.put(nKey, nValue - 1);
                }
            }
            else
            {
                nPrevKey = nKey;
            }
        }
        // New column positions for both tables are worked out into tableCell and tmpCell before
        // pTable is touched, so every false return leaves pTable unchanged. Row indices are
        // carried over from the copied cell infos.
        JavaMap<LabelComponent, OZTableCellInfo> tableCell = new JavaMap<LabelComponent, OZTableCellInfo>();
        listComps = pTable.X5Zq();
        nCount = listComps.size();
        for (int l = 0; l < nCount; l++)
        {
            OZCBaseComponent comp = listComps.get(l);
            entry = mapCols.findFirstKeyAfter((int)zyuZ.unit_round(comp.getLeft()));
            if (entry == null)
            {
                return false;
            }
            int nCol = entry.getValue();
            entry = mapCols.findFirstKeyAfter((int)zyuZ.unit_round(comp.getLeft() + comp.getWidth()));
            if (entry == null)
            {
                return false;
            }
            int nColSpan = entry.getValue();
            nColSpan -= nCol;
            if (nColSpan <= 0)
            {
                return false;
            }
            OZTableCellInfo cell = pTable.x7MbQ.get((LabelComponent)comp);
            cell = ((cell != null) ? new OZTableCellInfo(cell) : new OZTableCellInfo());
            cell.xJubQ = nCol;
            cell.xLubQ = nColSpan;
            tableCell.put((LabelComponent)comp, cell);
        }
        JavaMap<LabelComponent, OZTableCellInfo> tmpCell = new JavaMap<LabelComponent, OZTableCellInfo>();
        listComps = pTmp.X5Zq();
        nCount = listComps.size();
        for (int m = 0; m < nCount; m++)
        {
            OZCBaseComponent comp = listComps.get(m);
            entry = mapCols.findFirstKeyAfter((int)zyuZ.unit_round(comp.getLeft()));
            if (entry == null)
            {
                return false;
            }
            int nCol = entry.getValue();
            entry = mapCols.findFirstKeyAfter((int)zyuZ.unit_round(comp.getLeft() + comp.getWidth()));
            if (entry == null)
            {
                return false;
            }
            int nColSpan = entry.getValue();
            nColSpan -= nCol;
            if (nColSpan <= 0)
            {
                return false;
            }
            OZTableCellInfo cell = pTmp.x7MbQ.get((LabelComponent)comp);
            cell = ((cell != null) ? new OZTableCellInfo(cell) : new OZTableCellInfo());
            cell.xJubQ = nCol;
            cell.xLubQ = nColSpan;
            tmpCell.put((LabelComponent)comp, cell);
        }
        // pTable's counts and x7MbQ are rebuilt from tableCell, and x6MbQ is rebuilt from the
        // recomputed column indices of its own components.
        pTable.xTMbQ = 0;
        pTable.xSMbQ = 0;
        pTable.x2MbQ = 0;
        pTable.xYMbQ = 0;
        pTable.x7MbQ.clear();
        foreach (LabelComponent key in tableCell.Keys)
        {
            LabelComponent comp = key;
            OZTableCellInfo cell = tableCell.get(comp);
            pTable.xTMbQ = zyuZ.__max(pTable.xTMbQ, cell.xJubQ + cell.xLubQ);
            pTable.xSMbQ = zyuZ.__max(pTable.xSMbQ, cell.xKubQ + cell.xMubQ);
            pTable.x2MbQ = zyuZ.__max(pTable.x2MbQ, cell.xJubQ + cell.xLubQ);
            pTable.xYMbQ = zyuZ.__max(pTable.xYMbQ, cell.xKubQ + cell.xMubQ);
            pTable.x7MbQ.put(comp, cell);
        }
        listComps = pTable.X5Zq();
        nCount = listComps.size();
        pTable.x6MbQ.Clear();
        for (int n = 0; n < nCount; n++)
        {
            OZCBaseComponent comp = listComps.get(n);
            OZTableCellInfo cell = pTable.x7MbQ.get((LabelComponent)comp);
            if (cell != null)
            {
                pTable.x6MbQ.put(cell.xJubQ, (int)zyuZ.unit_round(comp.getLeft()));
                pTable.x6MbQ.put(cell.xJubQ + cell.xLubQ, (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth()));
            }
        }
        // nRowOffset is pTable's row count after the rebuild, so the lower table's row 0 lands on
        // the first row after pTable's last.
        int nRowOffset = pTable.xYMbQ;
        foreach (LabelComponent key in tmpCell.Keys)
        {
            LabelComponent comp = key;
            OZTableCellInfo cell = tmpCell.get(comp);
            if (cell == null)
            {
                cell = new OZTableCellInfo();
            }
            cell.xNubQ = pTable.xSMQ;
            cell.xKubQ += nRowOffset;
            pTable.xTMbQ = zyuZ.__max(pTable.xTMbQ, cell.xJubQ + cell.xLubQ);
            pTable.xSMbQ = zyuZ.__max(pTable.xSMbQ, cell.xKubQ + cell.xMubQ);
            pTable.x2MbQ = zyuZ.__max(pTable.x2MbQ, cell.xJubQ + cell.xLubQ);
            pTable.xYMbQ = zyuZ.__max(pTable.xYMbQ, cell.xKubQ + cell.xMubQ);
            pTable.x7MbQ.put(comp, cell);
        }
        // pTmp's components are added only after their cells are in x7MbQ, and both edge maps
        // receive their entries. pTable's existing x5MbQ entries are kept as they were.
        listComps = pTmp.X5Zq();
        nCount = listComps.size();
        for (int idx = 0; idx < nCount; idx++)
        {
            OZCBaseComponent comp = listComps.get(idx);
            pTable.addComponent(comp);
            OZTableCellInfo cell = pTable.x7MbQ.get((LabelComponent)comp);
            if (cell != null)
            {
                pTable.x6MbQ.put(cell.xJubQ, (int)zyuZ.unit_round(comp.getLeft()));
                pTable.x6MbQ.put(cell.xJubQ + cell.xLubQ, (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth()));
                pTable.x5MbQ.put(cell.xKubQ, (int)zyuZ.unit_round(comp.getTop()));
                pTable.x5MbQ.put(cell.xKubQ + cell.xMubQ, (int)zyuZ.unit_round(comp.getTop() + comp.getHeight()));
            }
        }
        // The bounds of both tables are folded together, as at the end of mergeTable_Fully.
        pTable.xZMbQ = zyuZ.__min(pTable.xZMbQ, pTmp.xZMbQ);
        pTable.x1MbQ = zyuZ.__max(pTable.x1MbQ, pTmp.x1MbQ);
        pTable.xWMbQ = zyuZ.__min(pTable.xWMbQ, pTmp.xWMbQ);
        pTable.xXMbQ = zyuZ.__max(pTable.xXMbQ, pTmp.xXMbQ);
        pTable.x3MbQ = zyuZ.__min(pTable.x3MbQ, pTmp.x3MbQ);
        pTable.x4MbQ = zyuZ.__max(pTable.x4MbQ, pTmp.x4MbQ);
        return true;
    }
    /// <summary>
    /// Appends pTmp to the right of pTable when their rows can be aligned, and returns true on
    /// success; the mirror of __mergeTable_V, with rows and columns, tops and lefts exchanged.
    /// pTmp itself is left in place; the caller removes it from the map and the export list.
    /// </summary>
    private static bool __mergeTable_H(OZExportTable pTable, OZExportTable pTmp, bool bIgnoreCellSize)
    {
        // Fast path: both tables have the same vertical bounds and the same row-index-to-edge
        // map, compared entry by entry in enumeration order. Columns are then simply appended.
        if (pTable.x5MbQ.Count == pTmp.x5MbQ.Count && pTable.xWMbQ == pTmp.xWMbQ && pTable.xXMbQ == pTmp.xXMbQ)
        {
            IEnumerator<KeyValuePair<int, int>> itTable = pTable.x5MbQ.GetEnumerator();
            IEnumerator<KeyValuePair<int, int>> itTmp = pTmp.x5MbQ.GetEnumerator();
            bool bSame = true;
            while (itTable.MoveNext() && itTmp.MoveNext())
            {
                KeyValuePair<int, int> pairTable = itTable.Current;
                KeyValuePair<int, int> pairTmp = itTmp.Current;
                if (pairTable.Key != pairTmp.Key || pairTable.Value != pairTmp.Value)
                {
                    bSame = false;
                    break;
                }
            }
            if (bSame)
            {
                OZList<OZCBaseComponent> listTmpComps = pTmp.X5Zq();
                int count = listTmpComps.size();
                for (int i = 0; i < count; i++)
                {
                    OZCBaseComponent comp = listTmpComps.get(i);
                    pTable.addComponent(comp);
                    OZTableCellInfo cell = pTmp.x7MbQ.get((LabelComponent)comp);
                    cell = ((cell != null) ? new OZTableCellInfo(cell) : new OZTableCellInfo());
                    cell.xNubQ = pTable.xSMQ;
                    // Columns of the right table are shifted by the left table's column count,
                    // x2MbQ. For example, with 3 left columns, right column 0 becomes column 3.
                    cell.xJubQ += pTable.x2MbQ;
                    pTable.xTMbQ = zyuZ.__max(pTable.xTMbQ, cell.xJubQ + cell.xLubQ);
                    pTable.x7MbQ.put((LabelComponent)comp, cell);
                    pTable.x6MbQ.put(cell.xJubQ, (int)zyuZ.unit_round(comp.getLeft()));
                    pTable.x6MbQ.put(cell.xJubQ + cell.xLubQ, (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth()));
                }
                // The right table's half-scale right edge becomes the merged right edge, and the
                // column count grows by the right table's count.
                pTable.x1MbQ = pTmp.x1MbQ;
                pTable.x2MbQ += pTmp.x2MbQ;
                return true;
            }
        }
        // When the bounds differ, merging continues only with bIgnoreCellSize, by building a
        // shared set of row edges.
        if (pTable.xWMbQ != pTmp.xWMbQ || pTable.xXMbQ != pTmp.xXMbQ)
        {
            if (!bIgnoreCellSize)
            {
                return false;
            }
        }
        IntTreeMap<int> mapRows = new IntTreeMap<int>();
        int nTopTable = 0;
        int nTopTmp = 0;
        int nBottomTable = 0;
        int nBottomTmp = 0;
        OZList<OZCBaseComponent> listComps = pTable.X5Zq();
        int nCount = listComps.size();
        for (int j = 0; j < nCount; j++)
        {
            OZCBaseComponent comp = listComps.get(j);
            int nTop = (int)zyuZ.unit_round(comp.getTop());
            int nBottom = (int)zyuZ.unit_round(comp.getTop() + comp.getHeight());
            mapRows.put(nTop, 0);
            mapRows.put(nBottom, 0);
            nTopTable = zyuZ.__min(nTopTable, nTop);
            nBottomTable = zyuZ.__max(nBottomTable, nBottom);
        }
        listComps = pTmp.X5Zq();
        nCount = listComps.size();
        for (int k = 0; k < nCount; k++)
        {
            OZCBaseComponent comp = listComps.get(k);
            int nTop = (int)zyuZ.unit_round(comp.getTop());
            int nBottom = (int)zyuZ.unit_round(comp.getTop() + comp.getHeight());
            mapRows.put(nTop, 0);
            mapRows.put(nBottom, 0);
            nTopTmp = zyuZ.__min(nTopTmp, nTop);
            nBottomTmp = zyuZ.__max(nBottomTmp, nBottom);
        }
        if (nTopTable != nTopTmp || nBottomTable != nBottomTmp)
        {
            if (!bIgnoreCellSize)
            {
                return false;
            }
        }
        OZTreeMap<int, int>.Entry entry = mapRows.getMin();
        int nIndex = 0;
        while (entry != null)
        {
            int nKey = entry.getKey();
            entry = mapRows.nextEntry(entry);
            mapRows.put(nKey, nIndex);
            nIndex++;
        }
        // Edges one unit apart count as one row line, as for the columns in __mergeTable_V.
        entry = mapRows.getMax();
        int nPrevKey = -1;
        while (entry != null)
        {
            int nKey = entry.getKey();
            int nValue = entry.getValue();
            entry = mapRows.prevEntry(entry);
            if (nPrevKey == nKey + 1)
            {
                int nRemoved = nKey;
                mapRows.Remove(nRemoved);
                OZTreeMap<int, int>.Entry next = mapRows.FindFirstKeyAfter(nRemoved);
                while (next != null)
                {
                    nKey = next.getKey();
                    nValue = next.getValue();
                    next = mapRows.nextEntry(next);
                    mapRows.put(nKey, nValue - 1);
                }
            }
            else
            {
                nPrevKey = nKey;
            }
        }
        // New row positions for both tables are computed in full before pTable is changed. If any
        // component cannot be placed, false is returned with pTable still as it was.
        JavaMap<LabelComponent, OZTableCellInfo> tableCell = new JavaMap<LabelComponent, OZTableCellInfo>();
        if (!PlaceRows(pTable, mapRows, tableCell))
        {
            return false;
        }
        JavaMap<LabelComponent, OZTableCellInfo> tmpCell = new JavaMap<LabelComponent, OZTableCellInfo>();
        if (!PlaceRows(pTmp, mapRows, tmpCell))
        {
            return false;
        }
        pTable.xTMbQ = 0;
        pTable.xSMbQ = 0;
        pTable.x2MbQ = 0;
        pTable.xYMbQ = 0;
        // x7MbQ is made anew from the recomputed cells. Column indices of the left table are kept,
        // and only the row indices change.
        pTable.x7MbQ.clear();
        foreach (LabelComponent key in tableCell.Keys)
        {
            OZTableCellInfo cell = tableCell.get(key);
            pTable.xTMbQ = zyuZ.__max(pTable.xTMbQ, cell.xJubQ + cell.xLubQ);
            pTable.xSMbQ = zyuZ.__max(pTable.xSMbQ, cell.xKubQ + cell.xMubQ);
            pTable.x2MbQ = zyuZ.__max(pTable.x2MbQ, cell.xJubQ + cell.xLubQ);
            pTable.xYMbQ = zyuZ.__max(pTable.xYMbQ, cell.xKubQ + cell.xMubQ);
            pTable.x7MbQ.put(key, cell);
        }
        listComps = pTable.X5Zq();
        nCount = listComps.size();
        pTable.x5MbQ.Clear();
        for (int n = 0; n < nCount; n++)
        {
            OZCBaseComponent comp = listComps.get(n);
            OZTableCellInfo cell = pTable.x7MbQ.get((LabelComponent)comp);
            if (cell != null)
            {
                pTable.x5MbQ.put(cell.xKubQ, (int)zyuZ.unit_round(comp.getTop()));
                pTable.x5MbQ.put(cell.xKubQ + cell.xMubQ, (int)zyuZ.unit_round(comp.getTop() + comp.getHeight()));
            }
        }
        // The column offset is read after the left table's columns are recounted, so the right
        // table starts right after them.
        int nColOffset = pTable.x2MbQ;
        foreach (LabelComponent key in tmpCell.Keys)
        {
            OZTableCellInfo cell = tmpCell.get(key);
            if (cell == null)
            {
                cell = new OZTableCellInfo();
            }
            cell.xNubQ = pTable.xSMQ;
            cell.xJubQ += nColOffset;
            pTable.xTMbQ = zyuZ.__max(pTable.xTMbQ, cell.xJubQ + cell.xLubQ);
            pTable.xSMbQ = zyuZ.__max(pTable.xSMbQ, cell.xKubQ + cell.xMubQ);
            pTable.x2MbQ = zyuZ.__max(pTable.x2MbQ, cell.xJubQ + cell.xLubQ);
            pTable.xYMbQ = zyuZ.__max(pTable.xYMbQ, cell.xKubQ + cell.xMubQ);
            pTable.x7MbQ.put(key, cell);
        }
        // Components of the right table are added only here, after their cells are in x7MbQ, and
        // the edge maps are filled from those cells.
        listComps = pTmp.X5Zq();
        nCount = listComps.size();
        for (int idx = 0; idx < nCount; idx++)
        {
            OZCBaseComponent comp = listComps.get(idx);
            pTable.addComponent(comp);
            OZTableCellInfo cell = pTable.x7MbQ.get((LabelComponent)comp);
            if (cell != null)
            {
                pTable.x6MbQ.put(cell.xJubQ, (int)zyuZ.unit_round(comp.getLeft()));
                pTable.x6MbQ.put(cell.xJubQ + cell.xLubQ, (int)zyuZ.unit_round(comp.getLeft() + comp.getWidth()));
                pTable.x5MbQ.put(cell.xKubQ, (int)zyuZ.unit_round(comp.getTop()));
                pTable.x5MbQ.put(cell.xKubQ + cell.xMubQ, (int)zyuZ.unit_round(comp.getTop() + comp.getHeight()));
            }
        }
        // The bounds of both tables are folded together, as in __mergeTable_V.
        pTable.xZMbQ = zyuZ.__min(pTable.xZMbQ, pTmp.xZMbQ);
        pTable.x1MbQ = zyuZ.__max(pTable.x1MbQ, pTmp.x1MbQ);
        pTable.xWMbQ = zyuZ.__min(pTable.xWMbQ, pTmp.xWMbQ);
        pTable.xXMbQ = zyuZ.__max(pTable.xXMbQ, pTmp.xXMbQ);
        pTable.x3MbQ = zyuZ.__min(pTable.x3MbQ, pTmp.x3MbQ);
        pTable.x4MbQ = zyuZ.__max(pTable.x4MbQ, pTmp.x4MbQ);
        return true;
    }

    /// <summary>
    /// Gives each cell of the table its row and row span on the shared row lines; false when a cell
    /// falls on no line or would span no row.
    /// </summary>
    private static bool PlaceRows(OZExportTable table, IntTreeMap<int> mapRows, JavaMap<LabelComponent, OZTableCellInfo> cells)
    {
        OZList<OZCBaseComponent> listComps = table.X5Zq();
        int nCount = listComps.size();
        for (int i = 0; i < nCount; i++)
        {
            OZCBaseComponent comp = listComps.get(i);
            // Top and bottom are rounded with zyuZ.unit_round before the lookup, the same rounding
            // used when the row lines were collected.
            OZTreeMap<int, int>.Entry entry = mapRows.findFirstKeyAfter((int)zyuZ.unit_round(comp.getTop()));
            if (entry == null)
            {
                return false;
            }
            int nRow = entry.getValue();
            entry = mapRows.findFirstKeyAfter((int)zyuZ.unit_round(comp.getTop() + comp.getHeight()));
            if (entry == null)
            {
                return false;
            }
            int nRowSpan = entry.getValue() - nRow;
            if (nRowSpan <= 0)
            {
                return false;
            }
            // The cell info is copied, so the table's own x7MbQ stays unchanged even if a later
            // component fails. Column fields are carried over as they were.
            OZTableCellInfo cell = table.x7MbQ.get((LabelComponent)comp);
            cell = ((cell != null) ? new OZTableCellInfo(cell) : new OZTableCellInfo());
            cell.xKubQ = nRow;
            cell.xMubQ = nRowSpan;
            cells.put((LabelComponent)comp, cell);
        }
        return true;
    }
    private static void mergeTable_H(JavaMap<string, OZCBaseComponent> pMapTable, OZList<OZCBaseComponent> exportList, bool bIgnoreCellSize)
    {
        // Mirrors mergeTable_V. Tables are bucketed by half-scale left, and each table's right
        // edge is looked up as a bucket key to find the tables directly to its right. Zero-width
        // tables are left out.
        IntTreeMap<OZList<OZExportTable>> mapByLeft = new IntTreeMap<OZList<OZExportTable>>();
        OZList<OZExportTable> listTables = new OZList<OZExportTable>();
        foreach (string key in pMapTable.Keys)
        {
            OZExportTable table = (OZExportTable)pMapTable.get(key);
            if (table.xZMbQ != table.x1MbQ)
            {
                if (!mapByLeft.containsKey(table.xZMbQ))
                {
                    OZList<OZExportTable> listNew = new OZList<OZExportTable>();
                    mapByLeft.put(table.xZMbQ, listNew);
                }
                OZList<OZExportTable> listSameLeft = mapByLeft.get(table.xZMbQ);
                listSameLeft.AddTail(table);
                listTables.AddTail(table);
            }
        }
        // Absorbed tables remain in listTables but are gone from their bucket, so the bContained
        // test skips them.
        foreach (OZExportTable item in listTables)
        {
            if (!mapByLeft.containsKey(item.xZMbQ))
            {
                continue;
            }
            OZList<OZExportTable> listCandidates = mapByLeft.get(item.xZMbQ);
            bool bContained = false;
            foreach (OZExportTable item2 in listCandidates)
            {
                if (item == item2)
                {
                    bContained = true;
                    break;
                }
            }
            if (!bContained)
            {
                continue;
            }
            // Joining repeats from the new right edge, so a run of several adjacent tables chains
            // into one.
            bool bMerged;
            do
            {
                if (!mapByLeft.containsKey(item.x1MbQ))
                {
                    break;
                }
                listCandidates = mapByLeft.get(item.x1MbQ);
                bMerged = false;
                // The bucket is modified inside its own foreach, and breaking right after the
                // removal keeps the enumerator from being advanced.
                foreach (OZExportTable item3 in listCandidates)
                {
                    if (__mergeTable_H(item, item3, bIgnoreCellSize))
                    {
                        listCandidates.removeValue(item3);
                        int nCount = exportList.size();
                        for (int i = 0; i < nCount; i++)
                        {
                            if (item3 == exportList.get(i))
                            {
                                exportList.removeAt(i);
                                break;
                            }
                        }
                        // Dropped from pMapTable so that the regrouping and stacking passes see
                        // only the merged table.
                        pMapTable.remove(oz.viewer.util.Convertor.IntToString(item3.xSMQ));
                        bMerged = true;
                        break;
                    }
                }
            }
            while (bMerged);
        }
    }
}
