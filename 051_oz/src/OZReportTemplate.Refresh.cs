/// <summary>
/// What the template's view shows again once a realtime refresh of its document stops.
/// </summary>
internal partial class OZReportTemplate
{
    /// <summary>
    /// The view of the template's document sets its input controls enabled and visible as the
    /// refreshed template has them.
    /// </summary>
    public void RefreshUpdateUI()
    {
        oz.viewer.doc.OZCViewerReportDoc doc = Xwkbq();
        if (doc == null || doc.GetReportView() == null)
        {
            return;
        }
        doc.GetReportView().UpdateInputEnable();
        doc.GetReportView().UpdateScreenTool();
    }

    /// <summary>
    /// Each input component of the template marks its page to be rewritten and redrawn, so
    /// pages written out later carry the refreshed values.
    /// </summary>
    public void RefreshExcelUpdateUI()
    {
        for (int i = 0; i < m_inputComps.size(); i++)
        {
            m_inputComps.get(i).UpdatePage(true);
        }
    }
}
