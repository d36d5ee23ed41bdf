/// <summary>
/// Table (type 41): a header row of title labels and a body row of value labels, the body repeated
/// once for every row of the table's data set. With titles on (HAVETITLE), the children whose top
/// is the smallest form the header and the others the body; with titles off every child is body.
/// Children stand in table coordinates. makeTable lays the rows out down the first page area and
/// goes on in the next page area when a row no longer fits, with the header again on every page
/// when the titles are fixed (FIXTITLE).
/// </summary>
internal class OZTableComponent : OZContainer
{
    private string odiName = "";
    private string dataSourceName = "";
    private OZGroupedDataSet dataSet;
    private int groupIndex;
    private int dataCount;

    private int rowCount;
    private bool fixForm;
    private bool showRowNumber;
    private bool haveTitle;
    private bool fixTitle;
    private bool evenHeightAtGrouping;
    private bool emptyLabelToPageEnd;
    private bool fixedPosition;
    private int emptyTableRowCount;
    private bool autoSize;
    private int outerLineType;

    private OZBorderThick borderTop;
    private OZBorderThick borderLeft;
    private OZBorderThick borderBottom;
    private OZBorderThick borderRight;
    private OZStrokeDash borderDashTop;
    private OZStrokeDash borderDashLeft;
    private OZStrokeDash borderDashBottom;
    private OZStrokeDash borderDashRight;
    private double borderDashOffsetTop;
    private double borderDashOffsetLeft;
    private double borderDashOffsetBottom;
    private double borderDashOffsetRight;
    private OZBorderRadius borderRadiusTopLeft;
    private OZBorderRadius borderRadiusTopRight;
    private OZBorderRadius borderRadiusBottomRight;
    private OZBorderRadius borderRadiusBottomLeft;

    // Where the last makeTable ended: right edge, bottom of the last row, bottom of its page area.
    private double limitLeft;
    private double limitTop;
    private double limitBottom;

    /// <summary>
    /// A new table has titles, thin solid borders and no fixed rows.
    /// </summary>
    public OZTableComponent(OZContainer p)
        : base(p)
    {
        setType(41);
        haveTitle = true;
        borderTop = new OZBorderThick(0.125);
        borderLeft = new OZBorderThick(0.125);
        borderBottom = new OZBorderThick(0.125);
        borderRight = new OZBorderThick(0.125);
        borderDashTop = new OZStrokeDash("");
        borderDashLeft = new OZStrokeDash("");
        borderDashBottom = new OZStrokeDash("");
        borderDashRight = new OZStrokeDash("");
        borderDashOffsetTop = double.NaN;
        borderDashOffsetLeft = double.NaN;
        borderDashOffsetBottom = double.NaN;
        borderDashOffsetRight = double.NaN;
        borderRadiusTopLeft = OZBorderRadius.XFCq();
        borderRadiusTopRight = OZBorderRadius.XFCq();
        borderRadiusBottomRight = OZBorderRadius.XFCq();
        borderRadiusBottomLeft = OZBorderRadius.XFCq();
    }

    /// <summary>
    /// Copy constructor: the children are cloned by the base; the bound data set is shared.
    /// </summary>
    public OZTableComponent(OZTableComponent comp, OZContainer p)
        : base(comp, p)
    {
        odiName = comp.odiName;
        dataSourceName = comp.dataSourceName;
        dataSet = comp.dataSet;
        groupIndex = comp.groupIndex;
        rowCount = comp.rowCount;
        fixForm = comp.fixForm;
        showRowNumber = comp.showRowNumber;
        haveTitle = comp.haveTitle;
        fixTitle = comp.fixTitle;
        evenHeightAtGrouping = comp.evenHeightAtGrouping;
        emptyLabelToPageEnd = comp.emptyLabelToPageEnd;
        fixedPosition = comp.fixedPosition;
        emptyTableRowCount = comp.emptyTableRowCount;
        autoSize = comp.autoSize;
        outerLineType = comp.outerLineType;
        borderTop = comp.borderTop;
        borderLeft = comp.borderLeft;
        borderBottom = comp.borderBottom;
        borderRight = comp.borderRight;
        borderDashTop = comp.borderDashTop;
        borderDashLeft = comp.borderDashLeft;
        borderDashBottom = comp.borderDashBottom;
        borderDashRight = comp.borderDashRight;
        borderDashOffsetTop = comp.borderDashOffsetTop;
        borderDashOffsetLeft = comp.borderDashOffsetLeft;
        borderDashOffsetBottom = comp.borderDashOffsetBottom;
        borderDashOffsetRight = comp.borderDashOffsetRight;
        borderRadiusTopLeft = comp.borderRadiusTopLeft;
        borderRadiusTopRight = comp.borderRadiusTopRight;
        borderRadiusBottomRight = comp.borderRadiusBottomRight;
        borderRadiusBottomLeft = comp.borderRadiusBottomLeft;
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        return new OZTableComponent(this, p);
    }

    //=========================================================================
    // Attributes by name
    //=========================================================================
    public override bool setAttr(string name, string v)
    {
        switch (name)
        {
            case "ODINAME": odiName = v; return true;
            case "DATASETNAME": dataSourceName = v; return true;
            case "ROWCOUNT": rowCount = zyuZ._ttoi(v); return true;
            case "ISFIXFORM": fixForm = s_isTrue(v); return true;
            case "SHOWCOUNT": showRowNumber = s_isTrue(v); return true;
            case "HAVETITLE": haveTitle = s_isTrue(v); return true;
            case "FIXTITLE": fixTitle = s_isTrue(v); return true;
            case "EVENHEIGHTATGROUPING": evenHeightAtGrouping = s_isTrue(v); return true;
            case "EMPTYLABELTOPAGEEND": emptyLabelToPageEnd = s_isTrue(v); return true;
            case "TABLEFIXEDPOS": fixedPosition = s_isTrue(v); return true;
            case "EMPTYTABLEROWCOUNT": emptyTableRowCount = zyuZ._ttoi(v); return true;
        }
        return base.setAttr(name, v);
    }

    /// <summary>
    /// The row count comes back as an OZInteger, the flags as booleans.
    /// </summary>
    public override object getAttr(string name)
    {
        switch (name)
        {
            case "ODINAME": return odiName;
            case "DATASETNAME": return dataSourceName;
            case "ROWCOUNT": return new zwxZ(rowCount);
            case "ISFIXFORM": return fixForm;
            case "SHOWCOUNT": return showRowNumber;
            case "HAVETITLE": return haveTitle;
            case "FIXTITLE": return fixTitle;
            case "EVENHEIGHTATGROUPING": return evenHeightAtGrouping;
            case "EMPTYLABELTOPAGEEND": return emptyLabelToPageEnd;
            case "TABLEFIXEDPOS": return fixedPosition;
            case "EMPTYTABLEROWCOUNT": return new zwxZ(emptyTableRowCount);
        }
        return base.getAttr(name);
    }

    private static bool s_isTrue(string v)
    {
        return zyuZ.CompareNoCase(v, "true") == 0 || v == "1";
    }

    public void SetShowRowNumber(bool b)
    {
        showRowNumber = b;
    }

    public int GetEmptyTableRowCount()
    {
        return emptyTableRowCount;
    }

    public void SetEmptyTableRowCount(int n)
    {
        emptyTableRowCount = n;
    }

    public string getODIName()
    {
        return odiName;
    }

    public void setODIName(string s)
    {
        odiName = s;
    }

    public string getDataSourceName()
    {
        return dataSourceName;
    }

    public void setDataSourceName(string s)
    {
        dataSourceName = s;
    }

    public override bool isAutoSize()
    {
        return autoSize;
    }

    public void setAutoSize(bool b)
    {
        autoSize = b;
    }

    /// <summary>Outer frame: 0 none, 1 around the whole table, 2 around each page's part.</summary>
    public int getOuterLineType()
    {
        return outerLineType;
    }

    public void setOuterLineType(int n)
    {
        outerLineType = n;
    }

    public OZBorderThick getBorderTop() { return borderTop; }
    public void setBorderTop(OZBorderThick b) { borderTop = b; }
    public OZBorderThick getBorderLeft() { return borderLeft; }
    public void setBorderLeft(OZBorderThick b) { borderLeft = b; }
    public OZBorderThick getBorderBottom() { return borderBottom; }
    public void setBorderBottom(OZBorderThick b) { borderBottom = b; }
    public OZBorderThick getBorderRight() { return borderRight; }
    public void setBorderRight(OZBorderThick b) { borderRight = b; }

    public OZStrokeDash getBorderDashTop() { return borderDashTop; }
    public void setBorderDashTop(OZStrokeDash d) { borderDashTop = d; }
    public OZStrokeDash getBorderDashLeft() { return borderDashLeft; }
    public void setBorderDashLeft(OZStrokeDash d) { borderDashLeft = d; }
    public OZStrokeDash getBorderDashBottom() { return borderDashBottom; }
    public void setBorderDashBottom(OZStrokeDash d) { borderDashBottom = d; }
    public OZStrokeDash getBorderDashRight() { return borderDashRight; }
    public void setBorderDashRight(OZStrokeDash d) { borderDashRight = d; }

    public double getBorderDashOffsetTop() { return borderDashOffsetTop; }
    public void setBorderDashOffsetTop(double f) { borderDashOffsetTop = f; }
    public double getBorderDashOffsetLeft() { return borderDashOffsetLeft; }
    public void setBorderDashOffsetLeft(double f) { borderDashOffsetLeft = f; }
    public double getBorderDashOffsetBottom() { return borderDashOffsetBottom; }
    public void setBorderDashOffsetBottom(double f) { borderDashOffsetBottom = f; }
    public double getBorderDashOffsetRight() { return borderDashOffsetRight; }
    public void setBorderDashOffsetRight(double f) { borderDashOffsetRight = f; }

    public OZBorderRadius getBorderRadiusTopLeft() { return borderRadiusTopLeft; }
    public void setBorderRadiusTopLeft(OZBorderRadius r) { borderRadiusTopLeft = r; }
    public OZBorderRadius getBorderRadiusTopRight() { return borderRadiusTopRight; }
    public void setBorderRadiusTopRight(OZBorderRadius r) { borderRadiusTopRight = r; }
    public OZBorderRadius getBorderRadiusBottomRight() { return borderRadiusBottomRight; }
    public void setBorderRadiusBottomRight(OZBorderRadius r) { borderRadiusBottomRight = r; }
    public OZBorderRadius getBorderRadiusBottomLeft() { return borderRadiusBottomLeft; }
    public void setBorderRadiusBottomLeft(OZBorderRadius r) { borderRadiusBottomLeft = r; }

    //=========================================================================
    // Header and body
    //=========================================================================
    private double HeaderTop()
    {
        double top = double.MaxValue;
        for (int i = 0; i < xvKbQ.size(); i++)
        {
            top = zyuZ.__min(top, xvKbQ.get(i).getTop());
        }
        return top;
    }

    /// <summary>The title labels, in child order; empty with titles off.</summary>
    public OZList<OZCBaseComponent> GetTableTitles()
    {
        OZList<OZCBaseComponent> titles = new OZList<OZCBaseComponent>();
        if (!haveTitle)
        {
            return titles;
        }
        double top = HeaderTop();
        for (int i = 0; i < xvKbQ.size(); i++)
        {
            if (xvKbQ.get(i).getTop() == top)
            {
                titles.Add(xvKbQ.get(i));
            }
        }
        return titles;
    }

    /// <summary>The value labels of the body row, in child order.</summary>
    public OZList<OZCBaseComponent> GetTableValues()
    {
        OZList<OZCBaseComponent> values = new OZList<OZCBaseComponent>();
        double top = haveTitle ? HeaderTop() : double.NaN;
        for (int i = 0; i < xvKbQ.size(); i++)
        {
            if (xvKbQ.get(i).getTop() != top)
            {
                values.Add(xvKbQ.get(i));
            }
        }
        return values;
    }

    /// <summary>
    /// Takes the value label at index (as GetTableValues counts) out of the body.
    /// </summary>
    public void removeBody(int index)
    {
        OZList<OZCBaseComponent> values = GetTableValues();
        if (index < 0 || index >= values.size())
        {
            return;
        }
        removeComponent(values.get(index));
    }

    //=========================================================================
    // Data
    //=========================================================================
    /// <summary>
    /// With no data set yet, the one named by the ODI and data set names is looked up; the group
    /// index is the caller's when the caller's data set is the table's, else 0.
    /// </summary>
    public void setUpDataSet(OZGroupedDataSet ozds, int gds)
    {
        if (dataSet == null)
        {
            int v = 0;
            dataSet = OZDataSourceFinder.getDataSource(xmjbQ, ozds, gds, this, odiName, dataSourceName, "", ref v) as OZGroupedDataSet;
            groupIndex = v < 0 ? 0 : v;
            return;
        }
        groupIndex = dataSet == ozds ? gds : 0;
    }

    public override OZGroupedDataSet getJScriptDataSource(ref int gds)
    {
        if (dataSet == null)
        {
            return base.getJScriptDataSource(ref gds);
        }
        gds = groupIndex;
        return dataSet;
    }

    public void XdLq()
    {
        runscript_(XGYq(), null, 0);
    }

    /// <summary>The count of data rows makeTableData found.</summary>
    public int XTmbq()
    {
        return dataCount;
    }

    /// <summary>
    /// Puts the data set's cursor before the first row of the table's group and counts the rows;
    /// false when there is no data set or no row.
    /// </summary>
    public bool makeTableData(OZCDC pDC, OZGroupedDataSet ozds, int gds)
    {
        dataCount = 0;
        if (dataSet == null)
        {
            setUpDataSet(ozds, gds);
        }
        if (dataSet == null)
        {
            return false;
        }
        RewindData();
        while (dataSet.nextRow(groupIndex))
        {
            dataCount++;
        }
        RewindData();
        return dataCount > 0;
    }

    private void RewindData()
    {
        if (dataSet.getGroupIndex(groupIndex) < 0)
        {
            dataSet.setGroupPosition(groupIndex, 0, 0);
        }
        else
        {
            dataSet.first(groupIndex);
        }
    }

    //=========================================================================
    // Layout
    //=========================================================================
    public double getLimitLeft()
    {
        return limitLeft;
    }

    public double getLimitTop()
    {
        return limitTop;
    }

    public double getLimitBottom()
    {
        return limitBottom;
    }

    /// <summary>
    /// The table's rows as pages: vertical pages, each one horizontal page, each the labels placed
    /// on it. The first page is init, the next ones newOne (their left edge is the table's). The
    /// body takes one row for each data row, then, in a fixed form, empty rows up to ROWCOUNT, then
    /// EMPTYTABLEROWCOUNT more empty rows, and with EMPTYLABELTOPAGEEND empty rows down to the end
    /// of the last page.
    /// </summary>
    public OZList<OZList<OZList<LabelComponent>>> makeTable(OZLimit init, OZLimit newOne, OZGroupedDataSet ozds, int gds, bool bNewVersion)
    {
        OZList<OZList<OZList<LabelComponent>>> pages = new OZList<OZList<OZList<LabelComponent>>>();
        OZList<OZCBaseComponent> titles = GetTableTitles();
        OZList<OZCBaseComponent> values = GetTableValues();
        double titleTop = RowTop(titles);
        double titleHeight = RowBottom(titles) - titleTop;
        double bodyTop = RowTop(values);
        double bodyHeight = RowBottom(values) - bodyTop;
        double x = init.getLeft();
        double y = init.getTop();
        double bottom = init.Xkabq();
        double right = x;
        OZList<LabelComponent> cells = new OZList<LabelComponent>();
        int rowsOnPage = 0;

        if (haveTitle && titles.size() > 0)
        {
            right = zyuZ.__max(right, PlaceRow(titles, titleTop, x, y, cells, false));
            y += titleHeight;
        }
        int rows = 0;
        if (dataSet != null && values.size() > 0)
        {
            RewindData();
            while (dataSet.nextRow(groupIndex))
            {
                if (rowsOnPage > 0 && y + bodyHeight > bottom)
                {
                    NextPage(pages, ref cells, newOne, ref y, ref bottom, titles, titleTop, titleHeight, x);
                    rowsOnPage = 0;
                }
                right = zyuZ.__max(right, PlaceRow(values, bodyTop, x, y, cells, true));
                y += bodyHeight;
                rowsOnPage++;
                rows++;
            }
        }
        int emptyRows = (fixForm && rowCount > rows ? rowCount - rows : 0) + zyuZ.__max(emptyTableRowCount, 0);
        for (int i = 0; i < emptyRows && values.size() > 0 && bodyHeight > 0; i++)
        {
            if (rowsOnPage > 0 && y + bodyHeight > bottom)
            {
                NextPage(pages, ref cells, newOne, ref y, ref bottom, titles, titleTop, titleHeight, x);
                rowsOnPage = 0;
            }
            PlaceEmptyRow(values, bodyTop, x, y, cells);
            y += bodyHeight;
            rowsOnPage++;
        }
        if (emptyLabelToPageEnd && values.size() > 0 && bodyHeight > 0)
        {
            while (y + bodyHeight <= bottom)
            {
                PlaceEmptyRow(values, bodyTop, x, y, cells);
                y += bodyHeight;
            }
        }
        if (cells.size() > 0)
        {
            OZList<OZList<LabelComponent>> page = new OZList<OZList<LabelComponent>>();
            page.Add(cells);
            pages.Add(page);
        }
        limitLeft = right;
        limitTop = y;
        limitBottom = bottom;
        return pages;
    }

    private void NextPage(OZList<OZList<OZList<LabelComponent>>> pages, ref OZList<LabelComponent> cells, OZLimit newOne, ref double y, ref double bottom,
        OZList<OZCBaseComponent> titles, double titleTop, double titleHeight, double x)
    {
        OZList<OZList<LabelComponent>> page = new OZList<OZList<LabelComponent>>();
        page.Add(cells);
        pages.Add(page);
        // The previous page ends at its area's bottom; the caller moves on from there.
        limitBottom = bottom;
        cells = new OZList<LabelComponent>();
        y = newOne.getTop();
        bottom = newOne.Xkabq();
        if (haveTitle && fixTitle && titles.size() > 0)
        {
            PlaceRow(titles, titleTop, x, y, cells, false);
            y += titleHeight;
        }
    }

    private static double RowTop(OZList<OZCBaseComponent> row)
    {
        double top = row.size() > 0 ? double.MaxValue : 0;
        for (int i = 0; i < row.size(); i++)
        {
            top = zyuZ.__min(top, row.get(i).getTop());
        }
        return top;
    }

    private static double RowBottom(OZList<OZCBaseComponent> row)
    {
        double bottom = 0;
        for (int i = 0; i < row.size(); i++)
        {
            bottom = zyuZ.__max(bottom, row.get(i).getTop() + row.get(i).getHeight());
        }
        return bottom;
    }

    /// <summary>
    /// Places a copy of each label of the row with its top at y; a body copy takes its caption
    /// from the data set's current row. Returns the right edge of the row.
    /// </summary>
    private double PlaceRow(OZList<OZCBaseComponent> row, double rowTop, double x, double y, OZList<LabelComponent> cells, bool bBind)
    {
        double right = x;
        for (int i = 0; i < row.size(); i++)
        {
            LabelComponent label = row.get(i) as LabelComponent;
            if (label == null)
            {
                continue;
            }
            LabelComponent cell = (LabelComponent)label.Clone(this);
            cell.setLeft(x + label.getLeft());
            cell.setTop(y + label.getTop() - rowTop);
            if (bBind)
            {
                cell.setDataSource(dataSet, groupIndex);
                cell.setBindCaption();
                cell.XRbbq();
            }
            cells.Add(cell);
            right = zyuZ.__max(right, cell.getLeft() + cell.getWidth());
        }
        return right;
    }

    private void PlaceEmptyRow(OZList<OZCBaseComponent> row, double rowTop, double x, double y, OZList<LabelComponent> cells)
    {
        for (int i = 0; i < row.size(); i++)
        {
            LabelComponent label = row.get(i) as LabelComponent;
            if (label == null)
            {
                continue;
            }
            LabelComponent cell = (LabelComponent)label.Clone(this);
            cell.setLeft(x + label.getLeft());
            cell.setTop(y + label.getTop() - rowTop);
            cell.setCaption_internal("");
            cells.Add(cell);
        }
    }
}
