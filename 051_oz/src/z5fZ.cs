using oz.viewer.export;
using oz.viewer.report;

/// <summary>
/// Binds a report for export without a preview: the bound rows go to the report manager, and
/// when the binding ends the export worker writes them out.
/// </summary>
internal class z5fZ : BookTarget
{
    private CExportWorker m_pWorker;

    public z5fZ(OZCViewerReportManager pManager, CExportWorker pWorker)
        : base(pManager, pManager.GetReportTemplate(), false)
    {
        m_pWorker = pWorker;
    }

    public override void finish()
    {
        m_pManager.SetFinished();
        if (!IsBindError() && m_pWorker != null)
        {
            m_pWorker.Export();
        }
    }
}
