/// <summary>
/// The component as the report view and the frame name its owners: its page (m_pOwnerPage,
/// m_pLogPage), its template (m_pOzScr, m_pDoc, Template) and its id.
/// </summary>
internal partial class OZCBaseComponent
{
    public int GetCompID()
    {
        return XsYq();
    }

    public OZPage m_pOwnerPage
    {
        get { return getPage(); }
    }

    public OZPage m_pLogPage
    {
        get { return getPage(); }
    }

    public OZReportTemplate m_pOzScr
    {
        get { return xmjbQ; }
    }

    public OZReportTemplate m_pDoc
    {
        get { return xmjbQ; }
    }

    public OZReportTemplate Template
    {
        get { return xmjbQ; }
    }

    /// <summary>The band that owns the component (xncbQ), as the cross-tab names it.</summary>
    public OZContainer mOwnerPage
    {
        get { return xncbQ; }
    }

    /// <summary>The report template, as the cross-tab names it.</summary>
    public OZReportTemplate mApp
    {
        get { return xmjbQ; }
    }

    public int hashCode()
    {
        return GetHashCode();
    }
}
