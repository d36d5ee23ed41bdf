/// <summary>
/// A report form whose pages are drawn from a PDF named by pdfUrl. Each PDF page band that is added
/// or swapped in receives an index into reportInfos, which holds one report-information entry per
/// distinct page size. During a non-immediate bind, the form places itself between the base binder
/// and the caller's listener. A page index recorded through SetPDFPage is then stamped on the first
/// page of the next bound row before the row is passed on. paintPDFPage loads the document on first
/// use and renders the page's PDF page into the canvas handle.
/// </summary>
class PdfReportForm : OZReportForm, IBookTarget, System.IDisposable
{

    /// <summary>
    /// Set only for the duration of a non-immediate bind_. The forwarding members do nothing while
    /// it is null.
    /// </summary>
    private IBookTarget bindListener;
    /// <summary>
    /// A value of -1 means no page is waiting. SetPDFPage sets it and oneRowBinded consumes it.
    /// </summary>
    private int pendingPdfPage;

    private OZList<oz.viewer.report.OZCViewerReportInformation> reportInfos
        = new OZList<oz.viewer.report.OZCViewerReportInformation>();

    private string pdfUrl = "";

    private string pdfPassword = "";

    private object pdfDoc;
    /// <summary>
    /// Set before the first load attempt, so a failed load is not retried and pdfDoc stays null.
    /// </summary>
    private bool pdfDocLoaded;

    public PdfReportForm(OZContainer p)
        : base(p)
    {
        setType(300);
        pendingPdfPage = - 1;
        pdfDoc = (object)null;
        pdfDocLoaded = false; }

    /// <summary>
    /// The copy takes the URL and password but starts with an empty reportInfos list and no loaded
    /// document.
    /// </summary>
    public PdfReportForm(PdfReportForm comp, OZContainer p)
        : base((OZReportForm)comp, p)
    {
        pendingPdfPage = - 1;
        pdfUrl = comp.pdfUrl;
        pdfPassword = comp.pdfPassword;

        pdfDoc = (object)null;
        pdfDocLoaded = false; }

    public string Xwhbq()
    {
        return pdfUrl;
    }

    public void setPDFURL(string str)
    {
        pdfUrl = str;
    }

    public string Xvhbq()
    {
        return pdfPassword;
    }

    public void setPDFPassword(string str)
    {
        pdfPassword = str;
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        PdfReportForm copy = new PdfReportForm(this, p);
        return (OZCBaseComponent)copy;
    }

    /// <summary>
    /// Returns 1 for an empty list; GetReportInformation(0) then falls back to xtSbQ.
    /// </summary>
    public override int GetReportInformationCount()
    {
        int count = reportInfos.GetCount();

        if (count > 0)
            return count;
        return 1;
    }

    public override oz.viewer.report.OZCViewerReportInformation
        GetReportInformation(int idx)
    {
        int count = reportInfos.GetCount();
        if (count > idx)
        {
            return reportInfos.GetAt(idx);
        }
        else
        {
            // An index at or past the list length gets the default entry.
            return xtSbQ;
        }
    }

    public void addReportInformation(
        oz.viewer.report.OZCViewerReportInformation info)
    {
        reportInfos.Add(info);

        // The first entry added becomes the default xtSbQ.
        if (reportInfos.GetCount() == 1)
        {
            xtSbQ = info;
        }
    }

    /// <summary>
    /// Returns the index of the entry whose size equals w and h exactly, or appends a new one.
    /// Example: with one 595×842 entry, 595×842 returns 0 and 842×595 appends index 1.
    /// </summary>
    public int addPageInfo(double w, double h)
    {
        int found = -1;
        int count = reportInfos.GetCount();

        for (int i = 0; i < count; i++)
        {
            OZSize size = reportInfos.GetAt(i).GetReportSize();
            if (size.xGibQ == w && size.xHibQ == h)
            {
                found = i;
                break;
            }
        }

        if (found < 0)
        {
            // The new entry copies its document and report index from xtSbQ, so xtSbQ must be set
            // before the first call on an empty list. Its own index is the old count.
            oz.viewer.report.OZCViewerReportInformation info = new oz.viewer.report.OZCViewerReportInformation(
                xtSbQ.GetDoc(), xtSbQ.GetReportIndex(), count,
                    new OZSize(w, h), 0, 0, 0, 0);

            info.SetPaperType(0);
            reportInfos.Add(info);
            found = count;
            if (found == 0)
            {
                xtSbQ = info;
            }
        }

        return found;
    }

    protected override bool bind_(bool bImmediatelyPage, OZSystemDataSource sysSource,
        int _pageCounter, int _pageIndex, int _pageNum, IBookTarget l,
        string strParentODIName, string strParentDataSetName)
    {

        // Immediate binding goes straight to the base class without the listener interposition.
        if (bImmediatelyPage)
        {
            bool immediateResult = base.bind_(
                bImmediatelyPage, sysSource,
                _pageCounter, _pageIndex, _pageNum, l,
                strParentODIName, strParentDataSetName);
            return immediateResult;
        }

        bindListener = l;
        pendingPdfPage = -1;

        OZCBaseComponent comp;
        int i;

        // The first type-78 child, cast as a PDF page band, sets the form's size and selects the
        // report information by its page index.
        for (i = 0; i < xvKbQ.size(); i++)
        {
            comp = xvKbQ.get(i);
            if (comp.getType() == 78)
            {
                setWidth(comp.getWidth());
                setHeight(comp.getHeight());
                xtSbQ = GetReportInformation(((OZPDFPageBand)comp).XAhbq());
                break;
            }
        }

        // Passing this as the listener sends rows through oneRowBinded before they reach l.
        bool result = base.bind_(
            bImmediatelyPage, sysSource,
            _pageCounter, _pageIndex, _pageNum, this,
            strParentODIName, strParentDataSetName);

        // Cleared after the base bind, so later callbacks are not forwarded.
        bindListener = null;

        object doc = Xuhbq();
        if (doc != null)
        {
            oz.client.util.OZPDFDocManager doc_manager
                = xmjbQ.Xwkbq().GetPDFDocManager();

            doc_manager.GetPageCount(doc);
        }

        return result;
    }

    public void oneRowBinded
        (OZList<OZPage> aRow, int index, bool bPage, bool blastPageAdd)
    {
        if (bindListener == null)
            return;
        // A pending index applies only to the first page of this row and is then cleared, even
        // when the row is empty.
        if (pendingPdfPage >= 0)
        {
            if (aRow.GetCount() > 0)
            {
                aRow.GetAt(0).SetPDFPage(pendingPdfPage);
            }
            pendingPdfPage = - 1;
        }
        bindListener.oneRowBinded(aRow, index, bPage, blastPageAdd);
    }

    public void finish()
    {
        if (bindListener == null)
            return;
        bindListener.finish();
    }

    public OZCDC GetDC()
    {
        if (bindListener == null)
            return null;
        return bindListener.GetDC();
    }

    public void Dispose()
    {
        if (bindListener == null)
            return;
        bindListener.Dispose();
    }

    /// <summary>
    /// Only records the index; oneRowBinded attaches it to the next bound row.
    /// </summary>
    protected override void SetPDFPage(int index)
    {
        pendingPdfPage = index;
    }

    public override void addComponent(OZCBaseComponent o)
    {
        base.addComponent(o);
        // PDF page bands receive the index of the reportInfos entry that matches their size.
        if (o.getType() == 78)
        {
            ((OZPDFPageBand)o).SetPageInReportIndex(addPageInfo(
                o.getWidth(), o.getHeight()));
        }
    }

    protected override OZBand _replaceBand(OZBand band, OZList<OZBand> bandList)
    {
        OZBand replaced = (OZBand)base._replaceBand(band, bandList);

        // A replacement PDF page band is indexed by its size in the same way as an added one.
        if(replaced != null && replaced.getType() == 78)
        {
            ((OZPDFPageBand)replaced).SetPageInReportIndex(addPageInfo(replaced.getWidth(),
                replaced.getHeight()));
        }
        return replaced;
    }

    public override bool setAttr(string name, string v)
    {
        if (base.setAttr(name, v) == true)
        {
            return true;
        }

        // PDFSRC is the only attribute added here. Other names that the base class did not accept
        // return false.
        if (((JavaStringMethods.equals(name, "PDFSRC"))) == true)
        {
            pdfUrl = v;
        }
        else
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Looks up pdfUrl in the document manager first and, only on a miss, fetches the bytes and
    /// registers them. A fetch exception leaves data null, so the result is null.
    /// </summary>
    public object Xuhbq()
    {
        if (pdfDocLoaded == false)
        {
            pdfDocLoaded = true;

            oz.client.util.OZPDFDocManager doc_manager = xmjbQ.Xwkbq().GetPDFDocManager();
            pdfDoc = doc_manager.GetDoc(pdfUrl);

            if (pdfDoc == null)
            {
                byte[] data = null;

                try
                {
                    data = xmjbQ.X9kbq().GetItemBinary(pdfUrl, false, false);
                }
                catch (System.Exception) { }

                if (data != null)
                {
                    pdfDoc = doc_manager.AddDoc(xmjbQ.XUkbq(), pdfUrl, data, "");
                }
            }
        }

        return pdfDoc;
    }

    public void paintPDFPage(OZPage curPage, OZCanvasDC pDC)
    {
        object pdf_doc = Xuhbq();
        if (pdf_doc != null)
        {
            int pageNo = curPage.XQfbq();
            // The page number must lie between 0 and page_count-1; otherwise nothing is drawn.
            if (pageNo >= 0)
            {
                oz.client.util.OZPDFDocManager doc_manager = xmjbQ.Xwkbq().GetPDFDocManager();

                int page_count = doc_manager.GetPageCount(pdf_doc);

                if (pageNo < page_count)
                {
                    global::System.IntPtr hdc = pDC.GetSafeMyHdc();

                    float scale = (float)pDC.get_dc_scale();
                    // A page DC is rendered in printing mode.
                    bool printing = pDC is OZCPageDC;
                    doc_manager.RenderPage(
                            pdf_doc, pageNo, hdc, printing, scale,
                            (float)pDC.get_x_dc_offset(),
                            (float)pDC.get_y_dc_offset());

                    // The handle taken above is released after rendering.
                    pDC.ReleaseSafeMyHdc(hdc);
                }
            }
        }
    }
}
