// The sheet writers name their cell entry ExportSheetCell, ExportSheetCell, ExportSheetCell and ExportSheetCell: one class.

/// <summary>
/// One component of a page placed on an export sheet: the page and the component's index on it,
/// its box (left xJbbQ, top xKbbQ, width xLbbQ, height xMbbQ, moved and cut by the writer) and the
/// grid cells it takes (column xT3Q, row xU3Q; first and last row xzbcQ/xAbcQ and first and last
/// column xBbcQ/xCbcQ, -1 while unset).
/// </summary>
internal class ExportSheetCell
{
    private readonly OZPage page;
    private readonly int index;

    public double xJbbQ;
    public double xKbbQ;
    public double xLbbQ;
    public double xMbbQ;

    public int xT3Q = -1;
    public int xU3Q = -1;

    public int xzbcQ = -1;
    public int xAbcQ = -1;
    public int xBbcQ = -1;
    public int xCbcQ = -1;

    public ExportSheetCell(OZCBaseComponent comp, OZPage page, int index)
    {
        this.page = page;
        this.index = index;
        xJbbQ = comp.getLeft();
        xKbbQ = comp.getTop();
        xLbbQ = comp.getWidth();
        xMbbQ = comp.getHeight();
    }

    /// <summary>
    /// The component, read from its page.
    /// </summary>
    public OZCBaseComponent getComp(oz.viewer.report.OZCViewerReportManager pManager)
    {
        return page.X5Zq().get(index);
    }
}
