global using IPage = OZPage;
global using ReportPage = OZPage;
global using PageComponent = OZPage;
global using OZCPageComponent = OZPage;
global using OZCViewerWrappedPage = OZPage;
global using OZCViewerPageLayout = OZPage;

/// <summary>
/// The page as the viewer's report manager, structures and frame name its state: its place in
/// the concatenated book (GetVPage, GetPageIndex) and in its own document (GetVPageInDoc,
/// GetPageIndexInDoc), its flags, and its template and document.
/// </summary>
internal partial class OZPage
{
    /// <summary>
    /// The page count the report manager had when this page's row was laid out.
    /// </summary>
    public int m_nPCount
    {
        get { return xCSbQ; }
        set { xCSbQ = value; }
    }

    public OZReportTemplate m_pTemplate
    {
        get { return xmjbQ; }
    }

    /// <summary>
    /// The template the page belongs to; its document is the page's document.
    /// </summary>
    public OZReportTemplate m_pOwner
    {
        get { return xmjbQ; }
    }

    public int GetVPage()
    {
        return X1fbq();
    }

    public int GetVPageInDoc()
    {
        return X2fbq();
    }

    public int GetHPage()
    {
        return XHfbq();
    }

    public int GetPageIndex()
    {
        return XOfbq();
    }

    public int GetPageIndexInDoc()
    {
        return XPfbq();
    }

    /// <summary>
    /// The page's index (from 0) in the concatenated book.
    /// </summary>
    public int GetPageNoConcat()
    {
        return XOfbq();
    }

    public int GetDocIndex()
    {
        return Xwfbq();
    }

    /// <summary>
    /// The page's input components in the order the prev/next navigation walks them.
    /// </summary>
    public OZList<zUmZ> m_pvHighlights
    {
        get { return xKSbQ; }
    }

    /// <summary>The page's row in the page structure.</summary>
    public int GetPageFrameX()
    {
        return X1fbq();
    }

    /// <summary>The page's column in its row.</summary>
    public int GetPageFrameY()
    {
        return XHfbq();
    }

    /// <summary>
    /// A fixed frame of this page alone; pages carry none, so the report's own fixed frame (its
    /// report information's m_rFixedFrame) applies.
    /// </summary>
    public zbjZ m_rPageFixedFrame
    {
        get { return null; }
    }

    /// <summary>
    /// The index of the report (report information) the page belongs to within its document.
    /// </summary>
    public int GetComponentIndex()
    {
        return Xvfbq();
    }

    /// <summary>
    /// The page's number (from 0) as its page-number labels count it.
    /// </summary>
    public int GetPageNumber()
    {
        return Xufbq();
    }

    /// <summary>
    /// The template the page belongs to, as the frame and the page structures name it.
    /// </summary>
    public OZReportTemplate Owner
    {
        get { return xmjbQ; }
    }

    public OZReportTemplate m_pFile
    {
        get { return xmjbQ; }
    }

    /// <summary>
    /// True while the components are swapped out to the page file.
    /// </summary>
    public bool IsEmpty()
    {
        return X4iq();
    }

    /// <summary>
    /// True while the page's components are in memory, so positions taken on them still hold.
    /// </summary>
    public bool IsValid()
    {
        return !IsEmpty();
    }

    /// <summary>
    /// A placeholder page of a fixed-row layout that is not bound yet.
    /// </summary>
    public bool IsFixPage()
    {
        return Xlgbq();
    }

    /// <summary>
    /// True when the page has changes not yet written to its file.
    /// </summary>
    public bool IsModified()
    {
        return Xigbq();
    }

    public bool IsEndBindPending()
    {
        return Xhgbq();
    }

    /// <summary>
    /// Drops the components from memory; the page is read again from its file.
    /// </summary>
    public void ReleasePage()
    {
        Xrgbq();
    }

    /// <summary>
    /// The page's row is laid out: the components' add-to-page events run.
    /// </summary>
    public void CompleteRowAdd()
    {
        XBgbq();
    }

    /// <summary>
    /// The report tree's contents entry of the page (setTocTreeHandle).
    /// </summary>
    public clTreeNode GetTreeIndex()
    {
        return XWfbq();
    }

    /// <summary>The page's row in its own document.</summary>
    public int GetVIndex()
    {
        return X2fbq();
    }

    /// <summary>The page's row in the concatenated book.</summary>
    public int GetTotalVIndex()
    {
        return X1fbq();
    }

    public int GetHIndex()
    {
        return XHfbq();
    }

    /// <summary>The page's index (from 0) in the concatenated book.</summary>
    public int GetTotalPageIndex()
    {
        return XOfbq();
    }

    /// <summary>The page's top in the laid-out pages, page gaps not counted.</summary>
    public double GetTop()
    {
        return XXfbq();
    }

    /// <summary>The page's left in the laid-out pages, page gaps not counted.</summary>
    public double GetLeft()
    {
        return XKfbq();
    }

    public double GetHeight()
    {
        return getHeight();
    }
}
