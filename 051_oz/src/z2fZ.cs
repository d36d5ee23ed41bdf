/// <summary>
/// A bind listener that hands each bound row of pages on to the listener it was made for and
/// counts the rows it passed on (XVqq), so the template sees whether a report produced pages. It
/// keeps the position of the report being bound on its template, and gives the drawing context
/// the binder measures with.
/// </summary>
internal class z2fZ : IBookTarget
{
    private readonly IBookTarget m_parent;
    private readonly OZCDC m_pDC;
    private double m_reportXPos;
    private double m_reportYPos;
    private int m_rowCount;

    public z2fZ(IBookTarget parent, OZCDC pDC)
    {
        m_parent = parent;
        m_pDC = pDC;
    }

    public void SetReportXPos(double x)
    {
        m_reportXPos = x;
    }

    public void SetReportYPos(double y)
    {
        m_reportYPos = y;
    }

    /// <summary>The number of bound rows passed on so far.</summary>
    public int XVqq()
    {
        return m_rowCount;
    }

    public virtual void oneRowBinded(OZList<OZPage> aRow, int index, bool bPage, bool blastPageAdd)
    {
        m_rowCount++;
        if (m_parent != null)
        {
            m_parent.oneRowBinded(aRow, index, bPage, blastPageAdd);
        }
    }

    public virtual void finish()
    {
        if (m_parent != null)
        {
            m_parent.finish();
        }
    }

    public OZCDC GetDC()
    {
        return m_pDC != null || m_parent == null ? m_pDC : m_parent.GetDC();
    }

    public virtual void Dispose()
    {
    }
}
