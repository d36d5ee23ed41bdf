namespace oz.viewer.opt
{
    /// <summary>
    /// The bits of the page display option as the page structures read them: pages in a vertical
    /// run (1, one page at a time by default), two pages side by side (2), and pages laid out in one
    /// scrolling area (16).
    /// </summary>
    internal enum OZCViewerOptionConst
    {
        ePAGE_ROW = 1,
        ePAGE_BY_PAGE_NORMAL = 1,
        ePAGE_DOUBLE_COLUMN = 2,
        ePAGE_SYNC_BY_HPAGE = 16
    }
}
