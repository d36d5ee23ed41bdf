/// <summary>
/// Sheet writer of the web-archive workbook for save mode 1: the items are placed on the edge grid
/// of the mode 1 sheet writer and written as one HTML sheet part, each item spanning the columns
/// and rows between its edges.
/// </summary>
internal class WebArchiveEdgeGridExporter : ExcelEdgeGridExporter
{
    /// <summary>The folder of the workbook's parts.</summary>
    public string xoccQ;
    private string sheetFileName;

    public WebArchiveEdgeGridExporter(oz.viewer.opt.OZCViewerOptExcel pExcel, oz.viewer.frame.OZCMainFrame pFrame, string strSaveDir, string strSheetFileName)
        : base(pExcel, pFrame, false)
    {
        xoccQ = strSaveDir;
        sheetFileName = strSheetFileName;
    }

    public virtual void Dispose()
    {
        if (xkccQ)
        {
            xlccQ = null;
            xmccQ = null;
            xqccQ = null;
        }
    }

    /// <summary>
    /// Builds the edge grid and writes the sheet part. The cell style and shared-name maps of the
    /// workbook are taken as they come; the cell styles live in the style map.
    /// </summary>
    public void makeColumn(JavaMap<string, WebArchiveCellStyle> pMapStyleInfo, JavaMap<string, string> pMapSheets, JavaMap<string, string> pMapImages,
        JavaMap<string, OZSize> pMapCellStyles, JavaMap<string, string> pSharedNames,
        OZPage page, oz.viewer.report.OZCViewerReportManager pManager, OZList<string> pSheetXml,
        string strTitleRows, string strTitleColumns, bool bPageOrder)
    {
        if (!xkccQ)
        {
            return;
        }
        makeXY();
        double[] widths = new double[xtccQ];
        double[] heights = new double[xuccQ];
        for (int i = 0; i < widths.Length; i++)
        {
            widths[i] = columnWidth(i);
        }
        for (int j = 0; j < heights.Length; j++)
        {
            heights[j] = rowHeight(j);
        }
        int[] colSpans = new int[xI3bQ];
        int[] rowSpans = new int[xI3bQ];
        for (int i = 0; i < xI3bQ; i++)
        {
            ExportSheetCell cell = xlccQ.get(i);
            cell.xT3Q = cell.xzbcQ;
            cell.xU3Q = cell.xBbcQ;
            colSpans[i] = spanOf(cell.xzbcQ, cell.xAbcQ);
            rowSpans[i] = spanOf(cell.xBbcQ, cell.xCbcQ);
        }
        WebArchiveSheetExporter.writeSheet(xFbcQ, xlccQ, xI3bQ, pManager, pMapStyleInfo, pMapSheets, xoccQ, sheetFileName, pSheetXml,
            strTitleRows, strTitleColumns, bPageOrder, widths, heights, colSpans, rowSpans);
    }
}
