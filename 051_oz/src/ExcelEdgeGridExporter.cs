/// <summary>
/// Sheet grid for save mode 1: every left, right, top and bottom edge of the placed items becomes a
/// grid line, lines nearer than the allowed distance (xyccQ across, xzccQ down) fall together, and
/// an item takes the cells between its edges. Items are written into their first cell, the cells
/// they span are merged, and the column widths and row heights follow the line spacing.
/// </summary>
internal class ExcelEdgeGridExporter : GridSheetExporter
{
    /// <summary>Column lines (left positions), xtccQ of them.</summary>
    protected zWuZ xqccQ;
    protected int xyccQ = 5;
    protected int xzccQ = 5;
    protected int xtccQ;
    protected int xuccQ;
    protected OZSize reportSize;

    public ExcelEdgeGridExporter(oz.viewer.opt.OZCViewerOptExcel pExcel, oz.viewer.frame.OZCMainFrame pFrame, bool bXlsx)
        : base(pExcel, pFrame, bXlsx)
    {
    }

    /// <summary>
    /// The smallest column width and row height a grid cell may have.
    /// </summary>
    public void setAllowDis(int minWidth, int minHeight)
    {
        xyccQ = minWidth;
        xzccQ = minHeight;
    }

    /// <summary>
    /// The report's page size; the last column reaches to its right edge.
    /// </summary>
    public void SetReportSize(OZSize size)
    {
        reportSize = size;
    }

    protected override void makeXY()
    {
        makeXY(null);
    }

    /// <summary>
    /// Builds the row lines (xmccQ) and column lines (xqccQ) from the item edges in order; a line
    /// within the allowed distance of the previous one is the same line. Columns past the sheet's
    /// limit (256, or 16384 for xlsx) are dropped. Each item gets its first and last column line
    /// (xzbcQ, xAbcQ) and row line (xBbcQ, xCbcQ); an item whose right edge was dropped reaches to
    /// the last column.
    /// </summary>
    protected virtual void makeXY(IExcelWriter IExcel)
    {
        DoubleTreeMap<int> rowMap = new DoubleTreeMap<int>();
        DoubleTreeMap<int> colMap = new DoubleTreeMap<int>();
        for (int i = 0; i < xI3bQ; i++)
        {
            ExportSheetCell cell = xlccQ.get(i);
            rowMap.put(cell.xKbbQ, 0);
            rowMap.put(cell.xKbbQ + cell.xMbbQ, 0);
            colMap.put(cell.xJbbQ, 0);
            colMap.put(cell.xJbbQ + cell.xLbbQ, 0);
        }
        xqccQ = new zWuZ();
        xmccQ = new zWuZ();
        int lineIndex = -1;
        double lastPos = -10000.0;
        OZTreeMap<double, int>.Entry entry = rowMap.getMin();
        while (entry != null)
        {
            double key = entry.getKey();
            entry = rowMap.nextEntry(entry);
            if (lastPos + xzccQ <= key)
            {
                lastPos = key;
                lineIndex++;
                xmccQ.Add(key);
            }
            rowMap.put(key, lineIndex);
        }
        int maxColumn = xcccQ ? 16383 : 255;
        lastPos = -10000.0;
        lineIndex = -1;
        entry = colMap.getMin();
        while (entry != null)
        {
            double key = entry.getKey();
            entry = colMap.nextEntry(entry);
            if (lineIndex <= maxColumn)
            {
                if (lastPos + xyccQ <= key)
                {
                    lastPos = key;
                    lineIndex++;
                    xqccQ.Add(key);
                }
                colMap.put(key, lineIndex);
            }
            else
            {
                colMap.Remove(key);
            }
        }
        xtccQ = xqccQ.size();
        xuccQ = xmccQ.size();
        for (int i = 0; i < xI3bQ; i++)
        {
            ExportSheetCell cell = xlccQ.get(i);
            if (colMap.containsKey(cell.xJbbQ))
            {
                cell.xzbcQ = colMap.get(cell.xJbbQ);
            }
            if (colMap.containsKey(cell.xJbbQ + cell.xLbbQ))
            {
                cell.xAbcQ = colMap.get(cell.xJbbQ + cell.xLbbQ);
            }
            cell.xBbcQ = rowMap.get(cell.xKbbQ);
            cell.xCbcQ = rowMap.get(cell.xKbbQ + cell.xMbbQ);
            if (cell.xzbcQ != -1 && cell.xAbcQ == -1)
            {
                cell.xAbcQ = xtccQ - 1;
            }
        }
    }

    protected override int getXNum()
    {
        return xtccQ;
    }

    /// <summary>
    /// The number of columns and rows an item spans, at least one each.
    /// </summary>
    protected static int spanOf(int first, int last)
    {
        return (last > first) ? last - first : 1;
    }

    /// <summary>
    /// The width of grid column i: up to the next line, or for the last column up to the report's
    /// right edge.
    /// </summary>
    protected double columnWidth(int i)
    {
        if (i + 1 < xtccQ)
        {
            return xqccQ.get(i + 1) - xqccQ.get(i);
        }
        return (reportSize != null && reportSize.xGibQ > xqccQ.get(i)) ? reportSize.xGibQ - xqccQ.get(i) : xyccQ;
    }

    /// <summary>
    /// The height of grid row j: up to the next line; the last line is the lowest bottom edge.
    /// </summary>
    protected double rowHeight(int j)
    {
        return (j + 1 < xuccQ) ? xmccQ.get(j + 1) - xmccQ.get(j) : xzccQ;
    }

    /// <summary>
    /// Writes the items into their first cells (through the grid writer), then sets the column
    /// widths and row heights of the grid and merges the cells each item spans.
    /// </summary>
    public new void makeColumn(IExcelWriter IExcel, int default_CellFormat, OZPage page, oz.viewer.report.OZCViewerReportManager pManager)
    {
        if (!xkccQ)
        {
            return;
        }
        makeXY(IExcel);
        for (int i = 0; i < xI3bQ; i++)
        {
            ExportSheetCell cell = xlccQ.get(i);
            cell.xT3Q = (cell.xzbcQ < 0) ? int.MaxValue : cell.xzbcQ;
            cell.xU3Q = cell.xBbcQ;
        }
        writeExcel(IExcel, default_CellFormat, page, pManager);
        for (int i = 0; i < xtccQ; i++)
        {
            // The same scale as the grid writer: about 24.7 units per character width.
            double dummy = columnWidth(i) * 10 * 1.7;
            double width = (dummy < 16) ? dummy / 16 : (dummy - 7) / 9;
            width = System.Math.Min(width, 2550) * 24.685;
            IExcel.SetColWidth(i, (int)System.Math.Max(width, 20));
        }
        for (int j = 0; j < xuccQ; j++)
        {
            double height = zyuZ._round(System.Math.Min(rowHeight(j) * 10, 4090) * 2.06);
            IExcel.SetRowHeight(j, (int)System.Math.Max(height, 15));
        }
        for (int i = 0; i < xI3bQ; i++)
        {
            ExportSheetCell cell = xlccQ.get(i);
            if (cell.xzbcQ < 0 || cell.xBbcQ < 0)
            {
                continue;
            }
            int cols = spanOf(cell.xzbcQ, cell.xAbcQ);
            int rows = spanOf(cell.xBbcQ, cell.xCbcQ);
            if (cols > 1 || rows > 1)
            {
                IExcel.MergeCells(cell.xzbcQ, cell.xBbcQ, cell.xzbcQ + cols - 1, cell.xBbcQ + rows - 1);
            }
        }
    }
}
