using oz.viewer.print;
using oz.viewer.report;

/// <summary>
/// Binds a report for printing without a preview: the bound rows go to the report manager, and
/// when the binding ends the print worker prints them.
/// </summary>
internal class z4fZ : BookTarget
{
    private CPrintWorker m_pWorker;
    private string m_strDisplayName;

    public z4fZ(OZCViewerReportManager pManager, CPrintWorker pWorker, string strDisplayName)
        : base(pManager, pManager.GetReportTemplate(), false)
    {
        m_pWorker = pWorker;
        m_strDisplayName = strDisplayName;
    }

    public override void finish()
    {
        m_pManager.SetFinished();
        if (!IsBindError() && m_pWorker != null)
        {
            m_pWorker.BeginPrint();
        }
    }
}
