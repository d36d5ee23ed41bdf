/// <summary>
/// Sheet writer for save mode 3 of the native workbook: the grid of the mode 3 web sheet writer
/// (columns and rows snapped independently), written through the native grid writer.
/// </summary>
internal class ztpZ : zppZ
{
    public ztpZ(oz.viewer.opt.OZCViewerOptExcel pExcel, oz.viewer.frame.OZCMainFrame pFrame, bool bXlsx)
        : base(pExcel, pFrame, null, null)
    {
        xcccQ = bXlsx;
    }
}
