using oz.viewer.report;

/// <summary>
/// Receives the pages the preview binder makes and hands each bound row to the report manager;
/// at the end it marks the binding finished and, unless the binding failed, runs the steps after
/// it (table of contents, drawing, the end-bind scripts). Pages are measured on a drawing context
/// made from the template's font settings.
/// </summary>
internal class BookTarget : IBookTarget
{
    protected OZCViewerReportManager m_pManager;
    protected OZReportTemplate m_template;
    private bool m_bUseThread;
    private bool m_bBindError;
    private OZCDC m_pDC;

    public BookTarget(OZCViewerReportManager pManager, OZReportTemplate template) : this(pManager, template, true)
    {
    }

    public BookTarget(OZCViewerReportManager pManager, OZReportTemplate template, bool busethread)
    {
        m_pManager = pManager;
        m_template = template;
        m_bUseThread = busethread;
    }

    public void SetBindError(bool b)
    {
        m_bBindError = b;
    }

    public bool IsBindError()
    {
        return m_bBindError;
    }

    public virtual void oneRowBinded(OZList<OZPage> aRow, int index, bool bPage, bool blastPageAdd)
    {
        m_pManager.addARow(aRow, GetDC());
    }

    public virtual void finish()
    {
        m_pManager.SetFinished();
        if (!m_bBindError)
        {
            m_pManager.SetPostFinished();
        }
    }

    public OZCDC GetDC()
    {
        if (m_pDC == null && m_template != null)
        {
            m_pDC = new OZCanvasDC((System.Windows.Controls.Canvas)null, m_template.xQWbQ, false, m_template.X5kbq(), m_template.xxWbQ, m_template.Xxkbq());
        }
        return m_pDC;
    }

    public void Dispose()
    {
        if (m_pDC != null)
        {
            m_pDC.Dispose();
            m_pDC = null;
        }
    }
}
