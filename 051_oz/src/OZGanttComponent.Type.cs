/// <summary>
/// Gantt chart (type 46): one task row for each row of its data set. It keeps the chart's time
/// scale and bar settings as the report file gives them (start and end date sources, time unit,
/// week display and first weekday, progress and plan bars, today line, bar direction), the data set
/// it is bound to, and how its pages are fixed and fitted. makeGantt lays out its task rows: the
/// children whose top is the smallest form the title row, the others the task row, repeated once
/// for every data row, down the first page area and on in the next ones, with the title row again
/// on every page when the titles are fixed.
/// </summary>
internal class OZGanttComponent : OZContainer
{
    /// <summary>Fitting to the right margin: none, the last horizontal page, all pages.</summary>
    public const int FITTORIGHTMARGIN_NONE = 0;
    public const int FITTORIGHTMARGIN_LASTHORIZONTALPAGE = 1;
    public const int FITTORIGHTMARGIN_ALLPAGES = 2;

    private string odiName = "";
    private string dataSourceName = "";
    private OZGroupedDataSet dataSet;
    private int groupIndex;

    private bool fixedTitle;
    private bool fixedTable;
    private int fitToRightMargin;

    // Start date: 21 automatic, 22 from a parameter, 23 as set. End date: 31, 32, 33 the same.
    private int fromType = 21;
    private int toType = 31;
    // Time unit: 41 year, 42 quarter, 43 month, 44 week, 45 day.
    private int timeType = 45;
    // Week shown by date (141) or by ordinal (142); first weekday Sunday (101) or Monday (102).
    private int weekDisplayType = 141;
    private int sundayOrder = 101;
    // Progress bar 51, 52 or 53; plan bar 61; today line 81; bars horizontal (1) or vertical (2).
    private int prBarType = 51;
    private int planBarType = 61;
    private int todayType = 81;
    private int prType = 1;

    private int dataCount;
    private int currentRow;
    // Where the last makeGantt ended: right edge, bottom of the last row, bottom of its page area.
    private double limitLeft;
    private double limitTop;
    private double limitBottom;

    public OZGanttComponent(OZContainer p)
        : base(p)
    {
        setType(46);
    }

    /// <summary>
    /// Copy constructor: the children are cloned by the base; the bound data set is shared.
    /// </summary>
    public OZGanttComponent(OZGanttComponent comp, OZContainer p)
        : base(comp, p)
    {
        odiName = comp.odiName;
        dataSourceName = comp.dataSourceName;
        dataSet = comp.dataSet;
        groupIndex = comp.groupIndex;
        fixedTitle = comp.fixedTitle;
        fixedTable = comp.fixedTable;
        fitToRightMargin = comp.fitToRightMargin;
        fromType = comp.fromType;
        toType = comp.toType;
        timeType = comp.timeType;
        weekDisplayType = comp.weekDisplayType;
        sundayOrder = comp.sundayOrder;
        prBarType = comp.prBarType;
        planBarType = comp.planBarType;
        todayType = comp.todayType;
        prType = comp.prType;
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        return new OZGanttComponent(this, p);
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

    /// <summary>The title rows stay on every vertical page.</summary>
    public bool IsFixedTitle()
    {
        return fixedTitle;
    }

    public void setFixedTitle(bool b)
    {
        fixedTitle = b;
    }

    /// <summary>The task columns (the row pivot) stay on every horizontal page.</summary>
    public bool IsFixedRowPivot()
    {
        return fixedTable;
    }

    public void setFixedTable(bool b)
    {
        fixedTable = b;
    }

    public int getFitToRightMargin()
    {
        return fitToRightMargin;
    }

    public void setFitToRightMargin(int n)
    {
        fitToRightMargin = n;
    }

    public void setFromType(int n) { fromType = n; }
    public void setToType(int n) { toType = n; }
    public void setTimeType(int n) { timeType = n; }
    public void setWeekDisplayType(int n) { weekDisplayType = n; }
    public void setSundayOrder(int n) { sundayOrder = n; }
    public void setPrBarType(int n) { prBarType = n; }
    public void setPlanBarType(int n) { planBarType = n; }
    public void setTodayType(int n) { todayType = n; }
    public void setPrType(int n) { prType = n; }

    /// <summary>
    /// With no data set yet, the one named by the ODI and data set names is looked up; the group
    /// index is the caller's when the caller's data set is the chart's, else 0.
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

    public OZGroupedDataSet Xf1q()
    {
        return dataSet;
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

    /// <summary>
    /// Puts the data set's cursor before the chart's first row and counts the rows; false when
    /// there is no data set or no row.
    /// </summary>
    public bool makeGanttData(OZCDC pDC, OZGroupedDataSet ozds, int gds)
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

    /// <summary>The count of task rows the last makeGantt placed.</summary>
    public int XP3q()
    {
        return currentRow;
    }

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
    /// The chart's rows as pages: vertical pages, each one horizontal page, each the shapes placed
    /// on it. The first page is init, the next ones newOne (their left edge is the chart's).
    /// </summary>
    public OZList<OZList<OZList<OZCBaseComponent>>> makeGantt(OZLimit init, OZLimit newOne)
    {
        OZList<OZList<OZList<OZCBaseComponent>>> pages = new OZList<OZList<OZList<OZCBaseComponent>>>();
        double titleTop = double.MaxValue;
        for (int i = 0; i < xvKbQ.size(); i++)
        {
            titleTop = zyuZ.__min(titleTop, xvKbQ.get(i).getTop());
        }
        OZList<OZCBaseComponent> titles = new OZList<OZCBaseComponent>();
        OZList<OZCBaseComponent> tasks = new OZList<OZCBaseComponent>();
        for (int i = 0; i < xvKbQ.size(); i++)
        {
            (xvKbQ.get(i).getTop() == titleTop ? titles : tasks).Add(xvKbQ.get(i));
        }
        double titleHeight = RowBottom(titles) - titleTop;
        double taskTop = RowTop(tasks);
        double taskHeight = RowBottom(tasks) - taskTop;
        double x = init.getLeft();
        double y = init.getTop();
        double bottom = init.Xkabq();
        double right = x;
        OZList<OZCBaseComponent> shapes = new OZList<OZCBaseComponent>();
        int rowsOnPage = 0;
        currentRow = 0;

        right = zyuZ.__max(right, PlaceRow(titles, titleTop, x, y, shapes, false));
        y += titles.size() > 0 ? titleHeight : 0;
        if (dataSet != null && tasks.size() > 0)
        {
            RewindData();
            while (dataSet.nextRow(groupIndex))
            {
                if (rowsOnPage > 0 && y + taskHeight > bottom)
                {
                    OZList<OZList<OZCBaseComponent>> page = new OZList<OZList<OZCBaseComponent>>();
                    page.Add(shapes);
                    pages.Add(page);
                    limitBottom = bottom;
                    shapes = new OZList<OZCBaseComponent>();
                    y = newOne.getTop();
                    bottom = newOne.Xkabq();
                    rowsOnPage = 0;
                    if (fixedTitle && titles.size() > 0)
                    {
                        PlaceRow(titles, titleTop, x, y, shapes, false);
                        y += titleHeight;
                    }
                }
                right = zyuZ.__max(right, PlaceRow(tasks, taskTop, x, y, shapes, true));
                y += taskHeight;
                rowsOnPage++;
                currentRow++;
            }
        }
        if (shapes.size() > 0)
        {
            OZList<OZList<OZCBaseComponent>> page = new OZList<OZList<OZCBaseComponent>>();
            page.Add(shapes);
            pages.Add(page);
        }
        limitLeft = right;
        limitTop = y;
        limitBottom = bottom;
        return pages;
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
    /// Places a copy of each shape of the row with its top at y; a label of a task row takes its
    /// caption from the data set's current row. Returns the right edge of the row.
    /// </summary>
    private double PlaceRow(OZList<OZCBaseComponent> row, double rowTop, double x, double y, OZList<OZCBaseComponent> shapes, bool bBind)
    {
        double right = x;
        for (int i = 0; i < row.size(); i++)
        {
            OZCBaseComponent shape = row.get(i);
            OZCBaseComponent copy = shape.Clone(this);
            copy.setLeft(x + shape.getLeft());
            copy.setTop(y + shape.getTop() - rowTop);
            if (bBind && copy is LabelComponent)
            {
                ((LabelComponent)copy).setDataSource(dataSet, groupIndex);
                ((LabelComponent)copy).setBindCaption();
                ((LabelComponent)copy).XRbbq();
            }
            shapes.Add(copy);
            right = zyuZ.__max(right, copy.getLeft() + copy.getWidth());
        }
        return right;
    }
}
