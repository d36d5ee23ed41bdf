/*
 * Keeps an ordered list of child components and carries container-wide operations down to them.
 * Cloning, disposal, owner and cross-reference setup, event dispatch and template assignment each
 * walk the children in list order. The report-level passes touch only children of type 42, which
 * they handle as OZReportForm. Children can be found by name, with a second pass into table,
 * crosstab and Gantt components, or by type, and removed singly or by range. _ProcessMaxSize
 * groups cell components by table key, derives shared column and row edges on a grid, and rewrites
 * each cell's bounds to them.
 */
using System.Collections.Generic;

class OZContainer : OZCBaseComponent
{
    /// <summary>
    /// Child components in insertion order; lookups return the first match, and events and passes
    /// run in this order.
    /// </summary>
    protected OZList<OZCBaseComponent> xvKbQ = new OZList<OZCBaseComponent>();
    internal OZContainer(OZContainer p) 
        : base(p)
    {
    }
    /// <summary>
    /// Each child of comp is cloned with this new container as its parent and pushed in the same
    /// order. The copy starts from its own fresh list, so later edits to the copy's list do not
    /// touch comp's.
    /// </summary>
    internal OZContainer(OZContainer comp, OZContainer p) 
        : base((OZCBaseComponent)comp, p)
    {
        {
            OZCBaseComponent child;
            int count = comp.xvKbQ.length();
            int index = 0;
            for (; index < count; index++)
            {
                child = comp.xvKbQ.get(index).Clone(this);
                xvKbQ.push(child);
            }
        }
    }
    /// <summary>
    /// Containers have no parent name; OZBand overrides this with its PARENT value.
    /// </summary>
    public virtual string getParentName()
    {
        return "";
    }
    /// <summary>
    /// Returns the child list itself, so callers that change it change this container.
    /// </summary>
    public OZList<OZCBaseComponent> X5Zq()
    {
        return xvKbQ;
    }
    /// <summary>
    /// Index i is passed straight to the list with no check here.
    /// </summary>
    public OZCBaseComponent getComponent(int i)
    {
        return xvKbQ.get(i);
    }
    public int size()
    {
        return xvKbQ.length();
    }
    public override OZCBaseComponent Clone(OZContainer p)
    {
        OZContainer copy = new OZContainer(this, p);
        return copy;
    }
    public override OZContainer getOwner()
    {
        return this;
    }
    /// <summary>
    /// The data band this band takes its rows from, as the group functions follow it: a data band
    /// itself; a header (5), footer (7) or group header (76) the data band its parent name names;
    /// a data footer (21) that of the data band or group header its parent name names; any other
    /// band none (null).
    /// </summary>
    public OZBandDataInfo getConnectedChild()
    {
        // Checked before the report lookup, so an OZBandDataInfo resolves to itself even without a
        // report form.
        if (this is OZBandDataInfo)
            return (OZBandDataInfo)this;
        OZReportForm report = XPCq();
        if (!(this is OZBand) || report == null)
            return null;
        switch (getType())
        {
            case 5:
            case 7:
            case 76:
                // The as cast turns a found band that is not an OZBandDataInfo into null instead
                // of throwing.
                return report.getDataBandByName(getParentName()) as OZBandDataInfo;
            case 21:
                OZBand parent = report.getDataBandByName(getParentName());
                if (parent == null)
                    parent = report.getGroupFooterByName(getParentName());
                // The self check stops a band whose parent name resolves to itself from recursing
                // forever; any other parent is resolved by its own getConnectedChild call.
                return parent == null || parent == this ? null : parent.getConnectedChild();
        }
        return null;
    }
    public virtual void addComponent(OZCBaseComponent pObj)
    {
        xvKbQ.add(pObj);
    }
    /// <summary>
    /// Removes only the first entry that is the same object, by reference, and then stops; an
    /// object not in the list leaves it unchanged.
    /// </summary>
    public void removeComponent(object pObj)
    {
        for (int count = xvKbQ.length(), index = 0; index < count; index++)
        {
            if (pObj == xvKbQ.get(index))
            {
                xvKbQ.removeAt(index);
                return;
            }
        }
    }
    /// <summary>
    /// Removes indices from through to - 1, walking backwards so each removal leaves the lower
    /// indices still to be removed in place. For example, from 2 to 5 removes 4, 3 and 2, and to
    /// &lt;= from removes nothing.
    /// </summary>
    public void removeComponentAt(int from, int to)
    {
        for (int index = to - 1; index > from - 1; index--)
        {
            xvKbQ.removeAt(index);
        }
    }
    /// <summary>
    /// Makes two passes over the children. The first checks their own names, so a direct child wins
    /// over a nested one with the same name. The second asks each table, crosstab or Gantt child,
    /// in order, to search inside itself. The result is null when neither pass finds the name.
    /// </summary>
    public virtual OZCBaseComponent getComponentByName(string name)
    {
        int count = xvKbQ.length();
        int index = 0;
        for (; index < count; index++)
        {
            if (JavaStringMethods.equals(xvKbQ.get(index).getName(), name))
            {
                return xvKbQ.get(index);
            }
        }
        index = 0;
        for (; index < count; index++)
        {
            OZCBaseComponent found;
            if (xvKbQ.get(index) is OZTableComponent)
            {
                found = ((OZTableComponent)xvKbQ.get(index)).getComponentByName(name);
                if (found != null)
                {
                    return found;
                }
            }
            else if (xvKbQ.get(index) is CrosstabComponent)
            {
                found = ((CrosstabComponent)xvKbQ.get(index)).getComponentByName(name);
                if (found != null)
                {
                    return found;
                }
            }
            else if (xvKbQ.get(index) is OZGanttComponent)
            {
                found = ((OZGanttComponent)xvKbQ.get(index)).getComponentByName(name);
                if (found != null)
                {
                    return found;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Appends to rt without clearing it, adding at most one child per requested name (the first in
    /// child order) in the order of the name list. Names with no match add nothing, and a repeated
    /// name adds the same child again. Each match is cast to T, which throws for a child of another
    /// type.
    /// </summary>
    public void getComponentsByName<T>(OZList<string> name, OZList<T> rt) where T : OZCBaseComponent
    {
        int count = xvKbQ.length();
        for (int nameIndex = 0; nameIndex < name.length(); nameIndex++)
        {
            for (int compIndex = 0; compIndex < count; compIndex++)
            {
                string compName = xvKbQ.get(compIndex).getName();
                if (JavaStringMethods.equals(name.get(nameIndex), compName))
                {
                    rt.add((T)xvKbQ.get(compIndex));
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Appends every child whose type equals type, in child order, cast to T.
    /// </summary>
    public void getComponentsByType<T>(int type, OZList<T> rt) where T : OZCBaseComponent
    {
        for (int count = xvKbQ.length(), index = 0; index < count; index++)
        {
            if (xvKbQ.get(index).getType() == type)
            {
                rt.add((T)xvKbQ.get(index));
            }
        }
    }
    /// <summary>
    /// Disposes this component through the base first, then each child in order.
    /// </summary>
    public override void DisposeMe()
    {
        base.DisposeMe();
        {
            OZCBaseComponent comp;
            int count = xvKbQ.length();
            int index = 0;
            for (; index < count; index++)
            {
                comp = xvKbQ.get(index);
                comp.DisposeMe();
            }
        }
    }
    public override void paintMySelf(OZCDC pDC, double x, double y)
    {
    }
    /// <summary>
    /// Each child gets xncbQ as its owner before its own makeCrossRef runs, so the child's pass
    /// already sees the new owner.
    /// </summary>
    public override void makeCrossRef()
    {
        base.makeCrossRef();
        {
            int count = xvKbQ.length();
            OZCBaseComponent comp;
            int index = 0;
            for (; index < count; index++)
            {
                comp = xvKbQ.get(index);
                comp.setOwner(xncbQ);
                comp.makeCrossRef();
            }
        }
    }
    /// <summary>
    /// Only type-42 children, handled as OZReportForm, receive the pass, with this container as
    /// their parent; other children are not descended into.
    /// </summary>
    public virtual void makeGDSRef(OZContainer pParent, JavaMap<string, OZList<GroupingInfo>> groupingInfosMap)
    {
        {
            int count = xvKbQ.size();
            OZCBaseComponent comp;
            int index = 0;
            for (; index < count; index++)
            {
                comp = xvKbQ.get(index);
                if (comp.getType() == 42)
                {
                    ((OZReportForm)comp).makeGDSRef(this, groupingInfosMap);
                }
            }
        }
    }
    /// <summary>
    /// Uses the same type-42 filter as makeGDSRef.
    /// </summary>
    public virtual void makeReportRef()
    {
        {
            int count = xvKbQ.size();
            OZCBaseComponent comp;
            int index = 0;
            for (; index < count; index++)
            {
                comp = xvKbQ.get(index);
                if (comp.getType() == 42)
                {
                    ((OZReportForm)comp).makeReportRef();
                }
            }
        }
    }
    /// <summary>
    /// Sets each type-42 child's owner to xncbQ before its second pass, as makeCrossRef does for
    /// all children.
    /// </summary>
    public virtual void makeCrossRef2()
    {
        {
            int count = xvKbQ.size();
            OZCBaseComponent comp;
            int index = 0;
            for (; index < count; index++)
            {
                comp = xvKbQ.get(index);
                if (comp.getType() == 42)
                {
                    comp.setOwner(xncbQ);
                    ((OZReportForm)comp).makeCrossRef2();
                }
            }
        }
    }
    /// <summary>
    /// Aligns the cells of tables keyed in staticTableAutoMap. Cells are grouped by table key, and
    /// each group's column and row edges are built from the cells' positions and sizes. Every cell
    /// is then stretched to the edges of the columns and rows it spans, so cells sharing a column
    /// get the same left and width.
    /// </summary>
    public void _ProcessMaxSize(IntIntMap staticTableAutoMap)
    {
        // With no table key recorded there is nothing to align.
        if (staticTableAutoMap.size() < 1)
        {
            return;
        }
        IntMap<OZList<LabelComponent>> groupComps = new IntMap<OZList<LabelComponent>>();
        IntMap<IntSize> groupSizes = new IntMap<IntSize>();
        OZList<OZCBaseComponent> comps = X5Zq();
        OZCBaseComponent comp;
        OZList<LabelComponent> members;
        IntSize gridSize = default(IntSize);
        int tableKey;
        LabelComponent cellComp;
        OZTableCellInfo cell;
        int colIndex, rowIndex, compIndex;
        // First pass: only components of type 44 or an input-component type that carry cell info
        // take part. The cell's xNubQ masked by the constant gives the table key, and only keys
        // present in staticTableAutoMap are kept.
        for (compIndex = 0; compIndex < comps.length(); compIndex++)
        {
            comp = comps.get(compIndex);
            if (comp.getType() == 44 || InputComponentTypes.isOneICType(comp.getType()))
            {
                cellComp = (LabelComponent)comp;
                cell = cellComp.XVbbq();
                if (cell != null)
                {
                    tableKey = (int)(cell.xNubQ & 4278190080L);
                    if (staticTableAutoMap.containsKey(tableKey))
                    {
                        if (groupComps.containsKey(tableKey))
                        {
                            members = groupComps.get(tableKey);
                        }
                        else
                        {
                            members = new OZList<LabelComponent>();
                            groupComps.put(tableKey, members);
                        }
                        if (groupSizes.containsKey(tableKey))
                        {
                            gridSize = groupSizes.get(tableKey);
                        }
                        else
                        {
                            gridSize = new IntSize(-1, -1);
                            groupSizes.put(tableKey, gridSize);
                        }
                        members.push(cellComp);
                        // The column count is the largest xJubQ + xLubQ (start column plus span),
                        // and the row count is the largest xKubQ + xMubQ; a cell at column 2
                        // spanning 2 columns needs at least 4 columns.
                        gridSize.xGibQ = zyuZ.__max(gridSize.xGibQ, cell.xJubQ + cell.xLubQ);
                        gridSize.xHibQ = zyuZ.__max(gridSize.xHibQ, cell.xKubQ + cell.xMubQ);
                    }
                }
            }
        }
        OZList<LabelComponent> grid;
        int memberCount;
        double minLeft, minTop;
        int memberIndex;
        zWuZ colEdges, rowEdges;
        double edge;
        int edgeIndex;
        double start, end, value;
        int placeIndex;
        foreach (System.Collections.Generic.KeyValuePair<int, OZList<LabelComponent>> entry in groupComps)
        {
            tableKey = entry.Key;
            members = groupComps.get(tableKey);
            if (groupSizes.containsKey(tableKey))
            {
                gridSize = groupSizes.get(tableKey);
                // Groups without a positive column and row count are skipped.
                if (gridSize.xGibQ >= 1 && gridSize.xHibQ >= 1)
                {
                    grid = new OZList<LabelComponent>();
                    // The grid is column-major, with slot = column * rowCount + row. Each cell is
                    // written into every slot it spans, so with 3 rows a cell at column 1, row 2
                    // fills slot 5.
                    grid.length(gridSize.xGibQ * gridSize.xHibQ);
                    memberCount = members.length();
                    // Edge 0 of the columns is the largest left among cells starting in column 0,
                    // and edge 0 of the rows is the largest top among cells starting in row 0;
                    // with no such cell it stays double.MinValue.
                    minLeft = double.MinValue;
                    minTop = double.MinValue;
                    for (memberIndex = 0; memberIndex < memberCount; memberIndex++)
                    {
                        cellComp = members.get(memberIndex);
                        cell = cellComp.XVbbq();
                        for (colIndex = 0; colIndex < cell.xLubQ; colIndex++)
                        {
                            for (rowIndex = 0; rowIndex < cell.xMubQ; rowIndex++)
                            {
                                grid.set((cell.xJubQ + colIndex) * gridSize.xHibQ + cell.xKubQ + rowIndex, cellComp);
                            }
                        }
                        if (cell.xJubQ == 0)
                        {
                            minLeft = zyuZ.__max(minLeft, cellComp.getLeft());
                        }
                        if (cell.xKubQ == 0)
                        {
                            minTop = zyuZ.__max(minTop, cellComp.getTop());
                        }
                    }
                    // Column and row edge arrays hold count + 1 positions, with NaN meaning not
                    // known yet.
                    colEdges = new zWuZ(gridSize.xGibQ + 1, double.NaN);
                    rowEdges = new zWuZ(gridSize.xHibQ + 1, double.NaN);
                    colEdges.set(0, minLeft);
                    rowEdges.set(0, minTop);
                    edge = 0d;
                    // Column pass, columns outer: each cell is handled once, at its top-left slot.
                    // An unknown start edge takes the cell's left. The end edge is start plus
                    // width, raised to any larger value already there, and every later edge is
                    // raised to at least that, so edges never decrease. With edge 0 at 10 and
                    // widths 30 and 50 in column 0, edge 1 ends at 60.
                    for (colIndex = 0; colIndex < gridSize.xGibQ; colIndex++)
                    {
                        for (rowIndex = 0; rowIndex < gridSize.xHibQ; rowIndex++)
                        {
                            if (grid.get(colIndex * gridSize.xHibQ + rowIndex) != null)
                            {
                                cellComp = grid.get(colIndex * gridSize.xHibQ + rowIndex);
                                cell = cellComp.XVbbq();
                                if (colIndex == cell.xJubQ && rowIndex == cell.xKubQ)
                                {
                                    if (double.IsNaN(colEdges.get(cell.xJubQ)))
                                    {
                                        edge = cellComp.getLeft();
                                        colEdges.set(cell.xJubQ, edge);
                                        for (edgeIndex = cell.xJubQ + 1; edgeIndex <= gridSize.xGibQ; edgeIndex++)
                                        {
                                            if (double.IsNaN(colEdges.get(edgeIndex)))
                                            {
                                                colEdges.set(edgeIndex, edge);
                                            }
                                            else
                                            {
                                                colEdges.set(edgeIndex, zyuZ.__max(edge, colEdges.get(edgeIndex)));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        edge = colEdges.get(cell.xJubQ);
                                    }
                                    edge = edge + cellComp.getWidth();
                                    if (!double.IsNaN(colEdges.get(cell.xJubQ + cell.xLubQ)))
                                    {
                                        edge = zyuZ.__max(edge, colEdges.get(cell.xJubQ + cell.xLubQ));
                                    }
                                    colEdges.set(cell.xJubQ + cell.xLubQ, edge);
                                    for (edgeIndex = cell.xJubQ + cell.xLubQ + 1; edgeIndex <= gridSize.xGibQ; edgeIndex++)
                                    {
                                        if (double.IsNaN(colEdges.get(edgeIndex)))
                                        {
                                            colEdges.set(edgeIndex, edge);
                                        }
                                        else
                                        {
                                            colEdges.set(edgeIndex, zyuZ.__max(edge, colEdges.get(edgeIndex)));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Row pass: the same steps applied to tops and heights, with rows as the outer
                    // loop.
                    for (rowIndex = 0; rowIndex < gridSize.xHibQ; rowIndex++)
                    {
                        for (colIndex = 0; colIndex < gridSize.xGibQ; colIndex++)
                        {
                            if (grid.get(colIndex * gridSize.xHibQ + rowIndex) != null)
                            {
                                cellComp = grid.get(colIndex * gridSize.xHibQ + rowIndex);
                                cell = cellComp.XVbbq();
                                if (colIndex == cell.xJubQ && rowIndex == cell.xKubQ)
                                {
                                    if (double.IsNaN(rowEdges.get(cell.xKubQ)))
                                    {
                                        edge = cellComp.getTop();
                                        rowEdges.set(cell.xKubQ, edge);
                                        for (edgeIndex = cell.xKubQ + 1; edgeIndex <= gridSize.xHibQ; edgeIndex++)
                                        {
                                            if (double.IsNaN(rowEdges.get(edgeIndex)))
                                            {
                                                rowEdges.set(edgeIndex, edge);
                                            }
                                            else
                                            {
                                                rowEdges.set(edgeIndex, zyuZ.__max(edge, rowEdges.get(edgeIndex)));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        edge = rowEdges.get(cell.xKubQ);
                                    }
                                    edge = edge + cellComp.getHeight();
                                    if (!double.IsNaN(rowEdges.get(cell.xKubQ + cell.xMubQ)))
                                    {
                                        edge = zyuZ.__max(edge, rowEdges.get(cell.xKubQ + cell.xMubQ));
                                    }
                                    rowEdges.set(cell.xKubQ + cell.xMubQ, edge);
                                    for (edgeIndex = cell.xKubQ + cell.xMubQ + 1; edgeIndex <= gridSize.xHibQ; edgeIndex++)
                                    {
                                        if (double.IsNaN(rowEdges.get(edgeIndex)))
                                        {
                                            rowEdges.set(edgeIndex, edge);
                                        }
                                        else
                                        {
                                            rowEdges.set(edgeIndex, zyuZ.__max(edge, rowEdges.get(edgeIndex)));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    grid = null;
                    // Each member takes its left and width from its column edges, then its top and
                    // height from its row edges; a NaN at any step stops the remaining updates for
                    // that member.
                    for (placeIndex = 0; placeIndex < memberCount; placeIndex++)
                    {
                        cellComp = members.get(placeIndex);
                        cell = cellComp.XVbbq();
                        value = colEdges.get(cell.xJubQ);
                        if (!double.IsNaN(value))
                        {
                            start = value;
                            cellComp.setLeft(start);
                            value = colEdges.get(cell.xJubQ + cell.xLubQ);
                            if (!double.IsNaN(value))
                            {
                                end = value;
                                cellComp.setWidth(end - start);
                                value = rowEdges.get(cell.xKubQ);
                                if (!double.IsNaN(value))
                                {
                                    start = value;
                                    cellComp.setTop(start);
                                    value = rowEdges.get(cell.xKubQ + cell.xMubQ);
                                    if (!double.IsNaN(value))
                                    {
                                        end = value;
                                        cellComp.setHeight(end - start);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// No-op here; OZBand overrides it to run _ProcessMaxSize on its own map.
    /// </summary>
    public virtual void ProcessMaxSize()
    {
    }
    /// <summary>
    /// No-op here; OZBand overrides both setters to record the values.
    /// </summary>
    public virtual void SetTableAutoMap(int k, int v)
    {

    }
    public virtual void SetTableAllMap(int k, IntRect r)
    {

    }
    /// <summary>
    /// Runs this container's own handler before its children's, so an event reaches the tree
    /// top-down in child order.
    /// </summary>
    public override void RunEventLoop(int nEventID)
    {
        _OnEvent(nEventID);
        {
            int count = xvKbQ.size();
            OZCBaseComponent comp;
            int index = 0;
            for (; index < count; index++)
            {
                comp = xvKbQ.get(index);
                comp.RunEventLoop(nEventID);
            }
        }
    }
    /// <summary>
    /// Orders by top, then by left, each rounded to int with zyuZ.unit_round. Positions that round
    /// alike compare equal, so the sort keeps their order.
    /// </summary>
    static int CompareCompsOrdered(OZCBaseComponent f1, OZCBaseComponent f2)
    {
        int value1 = (int)zyuZ.unit_round(f1.getTop());
        int value2 = (int)zyuZ.unit_round(f2.getTop());
        if (value1 < value2)
        {
            return -1;
        }
        else if (value1 > value2)
        {
            return 1;
        }
        value1 = (int)zyuZ.unit_round(f1.getLeft());
        value2 = (int)zyuZ.unit_round(f2.getLeft());
        if (value1 < value2)
        {
            return -1;
        }
        else if (value1 > value2)
        {
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Bubble sort in place, repeating passes until one makes no swap. Swapping only on a strictly
    /// greater comparison keeps equal components in their original order. Lists of 0 or 1 items
    /// finish after one pass.
    /// </summary>
    public static void SortCompsByLayOut(OZList<OZCBaseComponent> comps)
    {
        int count = comps.GetCount();
        OZCBaseComponent temp;
        int index;
        bool sorted = false;
        while (!sorted)
        {
            sorted = true;
            for (index = 1; index < count; index++)
            {
                if (CompareCompsOrdered(comps.get(index - 1), comps.get(index)) > 0)
                {
                    temp = comps.get(index - 1);
                    comps.set(index - 1, comps.get(index));
                    comps.set(index, temp);
                    sorted = false;
                }
            }
        }
    }
    /// <summary>
    /// Forwards every argument to each type-42 child's detailGPSet; other children are skipped.
    /// </summary>
    public void detailGPSet_subband(string odi_key, string dset_name, int index, int hcIndex, int myDSIndex, int myHCDSIndex, string strParentBandName)
    {
        {
            OZCBaseComponent comp;
            int count = xvKbQ.size();
            int compIndex = 0;
            for (; compIndex < count; compIndex++)
            {
                comp = xvKbQ.get(compIndex);
                if (comp.getType() == 42)
                {
                    ((OZReportForm)comp).detailGPSet(odi_key, dset_name, index, hcIndex, myDSIndex, myHCDSIndex, strParentBandName);
                }
            }
        }
    }
    /// <summary>
    /// Matches under the name of the OZBandDataInfo that XBYq returns, or this component's own name
    /// when XBYq returns null. It returns true at the first report-form child that finds the entry,
    /// and false when none does, including with no children.
    /// </summary>
    public bool find_detailGPSet_(string odi_key, string dset_name)
    {
        OZCBaseComponent comp;
        string bandName;
        OZBandDataInfo group = XBYq();
        if (group == null)
        {
            bandName = getName();
        }
        else
        {
            bandName = group.getName();
        }
        for (int count = xvKbQ.size(), index = 0; index < count; index++)
        {
            comp = xvKbQ.get(index);
            if (comp.getType() == 42 && ((OZReportForm)comp).find_detailGPSet(odi_key, dset_name, bandName))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Sorts the whole list by cell row (xKubQ), then column (xJubQ), then original position, using
    /// the comparer below; every element must be a LabelComponent with cell info.
    /// </summary>
    public static void SortByCellIndex(OZList<OZCBaseComponent> datas)
    {
        datas.QuickNBubbleSortKeepOrder(0, datas.size() - 1, true, new OZCCompCellIndex_SORT());
    }
    /// <summary>
    /// Sets the template on this component first, then on each child.
    /// </summary>
    public override void setTemplate(OZReportTemplate t)
    {
        base.setTemplate(t);
        {
            int count = xvKbQ.size();
            OZCBaseComponent comp;
            int index = 0;
            for (; index < count; index++)
            {
                comp = xvKbQ.get(index);
                comp.setTemplate(t);
            }
        }
    }
    /// <summary>
    /// Puts the lower row first, then the lower column, then the lower original index. Equal cells
    /// therefore keep input order, and only an element compared with itself yields 0.
    /// </summary>
    class OZCCompCellIndex_SORT : OZList<OZCBaseComponent>.QuickNBubbleSortKeepOrderCompare<OZCBaseComponent>
    {
        public int compare(OZCBaseComponent nValue1, int nIndex1, OZCBaseComponent nValue2, int nIndex2)
        {
            OZTableCellInfo cell1 = ((LabelComponent)nValue1).XVbbq();
            OZTableCellInfo cell2 = ((LabelComponent)nValue2).XVbbq();
            if (cell1.xKubQ < cell2.xKubQ)
            {
                return -1;
            }
            else if (cell1.xKubQ == cell2.xKubQ)
            {
                if (cell1.xJubQ < cell2.xJubQ)
                {
                    return -1;
                }
                else if (cell1.xJubQ == cell2.xJubQ)
                {
                    if (nIndex1 < nIndex2)
                    {
                        return -1;
                    }
                    else if (nIndex1 == nIndex2)
                    {
                        return 0;
                    }
                    return 1;
                }
                return 1;
            }
            return 1;
        }
    }
}
