global using OZReportTemplate = z4mZ;
global using OZCReportTemplate = z4mZ;
global using ReportTemplate = z4mZ;

/// <summary>
/// The report template as the viewer names it.
/// </summary>
internal partial class z4mZ
{
    public oz.viewer.doc.OZCViewerReportDoc GetReportDoc()
    {
        return Xwkbq();
    }

    public oz.viewer.doc.OZCViewerReportDoc GetDocument()
    {
        return Xwkbq();
    }
}
