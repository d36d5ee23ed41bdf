/*
 * Runs the main frame's page navigation, multi-document printing, form-input export, document
 * closing, text search and comment-mode switching, working mostly over the report documents held
 * in m_wndContainer. Page moves read the current page and page count through GetWantPageInfo,
 * drive the active document's page control (cached in m_pPageCtrl), set m_bPageKeyPress and can
 * scroll the view back to the top. Input export has each document fill a CJOZAttributeList with
 * dotted names and values through getInputs, then MakeInputXML nests those names into elements and
 * MakeInputJSON into a JSON tree. Several actions also report what they did as user action
 * commands built from OZCJson objects.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using oz.client.util;
using oz.main;
using oz.viewer.doc;
using oz.viewer.opt;
using oz.viewer.print;
using oz.viewer.report;
using oz.viewer.util;
using oz.viewer.view;
using CommonUtil = zyuZ;
using CharBuffer = TextBuilder;
using TokenUtil = StringUtil;
using XmlUtil = OZXmlUtil;
using JsonTokenTree = JSONObject;

namespace oz.viewer.frame
{
internal partial class OZCMainFrame
{
    /// <summary>
    /// Paints only the active view, onto the graphics object of the given context; with no active
    /// view nothing is drawn.
    /// </summary>
    public void DrawForBrowser(DrawContext pDC)
    {
        if (GetAcitveView() == null)
        {
            return;
        }
        GetAcitveView().OnDraw(pDC.Graphics);
    }

    public void SetApp(ViewerApplication pApp)
    {
        m_pApp = pApp;
    }

    /// <summary>
    /// Only hides the dialogs that have been created; none of them is closed or released.
    /// </summary>
    public void HideAllDialogs()
    {
        if (m_pNavigator != null)
        {
            m_pNavigator.setVisible(false);
        }
        if (m_pRefresh != null)
        {
            m_pRefresh.setVisible(false);
        }
        if (m_pSearchDlg != null)
        {
            m_pSearchDlg.setVisible(false);
        }
        if (m_pParameter != null)
        {
            m_pParameter.setVisible(false);
        }
    }

    /// <summary>
    /// Prints every visible document in the container with its own CPrintWorker, either on a print
    /// thread or at once through BeginPrint. When user action commands are on, one result object
    /// per document is gathered into a "printinfo" array and sent as "MultiPrint". The
    /// unprintable-paper message is shown when every visible document's print option is set to
    /// skip, and also when no document is visible, since bIsAllSkipped starts out true.
    /// </summary>
    public void MultidocumentPrint(OZCViewerOptPrint pPrint)
    {
        OZCJsonArray array = new OZCJsonArray();
        OZCJson subObject = new OZCJson();
        bool bStartPrint = false;
        OZCViewerReportDoc pDoc = null;
        // Documents keep their own printer name only when pages are concatenated and each
        // document's own print option is used; in every other case the printer chosen in pPrint is
        // written into each document's print option.
        bool bConcatUsePrintOpt = (GetDocument().GetOptAll().GetOptGlobal().IsConcatPage() && GetDocument().GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage());
        bool bIsAllSkipped = true;
        for (int iDocLoop = 0; iDocLoop < m_wndContainer.GetSize(); iDocLoop++)
        {
            pDoc = m_wndContainer.GetAt(iDocLoop).GetDocument();
            if (pDoc.IsHidden())
            {
                continue;
            }
            CPrintWorker pPrintWorker = new CPrintWorker(true, this, pDoc);
            if (!bConcatUsePrintOpt)
            {
                pDoc.GetOptAll().GetOptPrint().SetPrinterName(pPrint.GetPrinterName());
            }
            pPrintWorker.SetObjects(pDoc.GetReportManager(), pDoc.GetOptAll().GetOptPrint());
            // The threaded path is taken when print stop is enabled and the image progress bar is
            // off; bStartPrint is then set to true without waiting for a result.
            if (pDoc.GetOptAll().GetOptPrint().isUsePrintStop() && !pDoc.GetOptAll().GetOptApplet().GetUseImageProgressBar())
            {
                bool usePrintControl = pPrintWorker.GetDriver().UsePrintControl();
                // The worker for pDoc is handed to PrintByThread on the report manager of the
                // active document, not on pDoc's own manager.
                GetDocument().GetReportManager().PrintByThread(pPrintWorker);
                if (usePrintControl)
                {
                    pDoc.GetReportView().m_pPrintWorker = pPrintWorker;
                }
                bStartPrint = true;
                if (!pDoc.GetOptAll().GetOptPrint().IsSkip())
                {
                    bIsAllSkipped = false;
                }
            }
            else
            {
                // Synchronous path: bStartPrint takes the value BeginPrint returns for this
                // document.
                bStartPrint = pPrintWorker.BeginPrint();
                if (!pDoc.GetOptAll().GetOptPrint().IsSkip())
                {
                    bIsAllSkipped = false;
                }

                // The worker is kept on the report view only when its driver uses print control;
                // otherwise it is disposed here, straight after printing.
                if (!pPrintWorker.GetDriver().UsePrintControl())
                {
                    pPrintWorker.Dispose();
                    pPrintWorker = null;
                }
                else
                {
                    pDoc.GetReportView().m_pPrintWorker = pPrintWorker;
                }
            }
            if (isUserActionCommand())
            {
                // The same subObject is reused for every document, so StringEmpty is called on it
                // before this document's result is written.
                subObject.StringEmpty();
                subObject.setAttribute("code", bStartPrint, true);
                // The worker passed here is whatever the report view holds, which this loop sets
                // only when the driver uses print control.
                PrintResult(subObject, pDoc, pDoc.GetReportView().m_pPrintWorker, GetAcitveView(), "");
                array.setAttribute("", subObject);
            }
        }
        if (isUserActionCommand())
        {
            OZCJson obj = new OZCJson();
            obj.setAttribute("printinfo", array);
            UserActionCommand("MultiPrint", obj.GetString());
        }
        if (bIsAllSkipped)
        {
            this.getController().UnprintablePaperMessage();
        }
    }

    /// <summary>
    /// Whether the documents a print reaches are in step for printing nCopies copies: every one
    /// of them has finished binding. All visible documents are reached when bAllDoc is set or the
    /// pages are concatenated (page numbers run across documents); otherwise only the document at
    /// nDocIndex. With no copy to print there is nothing to print.
    /// </summary>
    public bool CheckSyncAllDoc(bool bAllDoc, int nCopies, int nDocIndex)
    {
        if (nCopies < 1)
        {
            return false;
        }
        // With no container there is no document to wait for, so the check passes.
        if (m_wndContainer == null)
        {
            return true;
        }
        bool bEvery = bAllDoc || GetGlobalOptAll().GetOptGlobal().IsConcatPage();
        for (int iDocLoop = 0; iDocLoop < m_wndContainer.GetSize(); iDocLoop++)
        {
            OZCViewerReportDoc pDoc = m_wndContainer.GetAt(iDocLoop).GetDocument();
            // Null and hidden documents never block printing; when bEvery is false, documents
            // whose GetIndex differs from nDocIndex are skipped too. For example, with bAllDoc
            // false, no concatenation and nDocIndex 1, only the document with index 1 is checked.
            if (pDoc == null || pDoc.IsHidden() || (!bEvery && pDoc.GetIndex() != nDocIndex))
            {
                continue;
            }
            if (!pDoc.GetReportManager().IsBindFinished())
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// GetWantPageInfo(false) is used as a zero-based page, so the next page is passed to
    /// PageToMovePage as nCurrentPage + 2. For example, current 0 of 5 pages moves to page 2.
    /// </summary>
    public bool PageNext()
    {
        int nCurrentPage = GetWantPageInfo(false);
        int nPageCount = GetWantPageInfo(true);
        // Already on the last page: with 5 pages and current 4, 4 + 1 >= 5, so nothing moves and
        // false is returned.
        if (nCurrentPage + 1 >= nPageCount)
        {
            return false;
        }
        OZCViewerReportDoc pDoc = GetDocument();
        if (pDoc == null)
        {
            return false;
        }
        // The page control is taken again from the active document on each call, so m_pPageCtrl
        // follows whichever document is active.
        m_pPageCtrl = pDoc.GetPagesControl();
        // In page display mode 2 an even current page is moved up by one before the jump, as long
        // as that stays inside the count. For example, current 0 of 6 becomes 1 and
        // PageToMovePage(3) is called.
        if (GetDocument().GetReportManager().GetPageDisplay() == 2)
        {
            if (nCurrentPage % 2 == 0 && (nCurrentPage + 2 < nPageCount))
            {
                nCurrentPage++;
            }
        }
        m_pPageCtrl.PageToMovePage(nCurrentPage + 2);
        // Set after every successful move, whichever of the four move methods made it.
        m_bPageKeyPress = true;
        if (GetDocument().GetOptAll().GetOptApplet().IsScrollToTopAtPageMoved())
        {
            // Scrolling back to the top needs the option to be on and bit 16 of the page display
            // to be clear; the same test is repeated in every move method.
            if ((GetDocument().GetReportManager().GetPageDisplay() & 16) == 0)
            {
                GetReportView().topToScrollPosition();
            }
        }
        return true;
    }
    /// <summary>
    /// The previous page is passed as nCurrentPage, since the zero-based current page equals the
    /// one-based number of the page before it. For example, current 3 moves to page 3, the third
    /// page.
    /// </summary>
    public bool PagePrevious()
    {
        int nCurrentPage = GetWantPageInfo(false);
        if (nCurrentPage <= 0)
        {
            return false;
        }
        OZCViewerReportDoc pDoc = GetDocument();
        if (pDoc == null)
        {
            return false;
        }
        m_pPageCtrl = pDoc.GetPagesControl();
        if (GetDocument().GetReportManager().GetPageDisplay() == 2)
        {
            // In page display mode 2 an odd current page above 1 is lowered by one first. For
            // example, current 3 becomes 2 and PageToMovePage(2) is called.
            if (nCurrentPage % 2 == 1 && nCurrentPage > 1)
            {
                nCurrentPage--;
            }
        }
        m_pPageCtrl.PageToMovePage(nCurrentPage);
        // When bit 0 of the toolbar's m_nCurrentPage is set, the page edit box is updated with the
        // new page string; PageNext and PageNextmost leave it alone.
        if ((m_pToolCtrl.m_nCurrentPage & 1) == 1)
        {
            GetToolBar().m_wndEditPages.SetMovePageString(nCurrentPage);
        }
        m_bPageKeyPress = true;
        if (GetDocument().GetOptAll().GetOptApplet().IsScrollToTopAtPageMoved())
        {
            if ((GetDocument().GetReportManager().GetPageDisplay() & 16) == 0)
            {
                GetReportView().topToScrollPosition();
            }
        }
        return true;
    }

    /// <summary>
    /// Jumps to the first page through PageToTop; it returns false when the current page is already
    /// 0 or there is no active document.
    /// </summary>
    public bool PagePreviousmost()
    {
        int nCurrentPage = GetWantPageInfo(false);
        if (nCurrentPage <= 0)
        {
            return false;
        }
        OZCViewerReportDoc pDoc = GetDocument();
        if (pDoc == null)
        {
            return false;
        }
        m_pPageCtrl = pDoc.GetPagesControl();
        m_pPageCtrl.PageToTop(true);
        if ((m_pToolCtrl.m_nCurrentPage & 1) == 1)
        {
            // The page edit box is set to 1, the first page, under the same toolbar bit test as
            // PagePrevious.
            GetToolBar().m_wndEditPages.SetMovePageString(1);
        }
        m_bPageKeyPress = true;
        if (GetDocument().GetOptAll().GetOptApplet().IsScrollToTopAtPageMoved())
        {
            if ((GetDocument().GetReportManager().GetPageDisplay() & 16) == 0)
            {
                GetReportView().topToScrollPosition();
            }
        }
        return true;
    }

    /// <summary>
    /// Maps scroll codes to moves: 0 previous, 1 next, 2 first, 3 last. Any other code moves
    /// nothing and returns false.
    /// </summary>
    public bool ScrollMovePage(int nPosition)
    {
        switch (nPosition) {
            case 1:
                return PageNext();
            case 0:
                return PagePrevious();
            case 3:
                return PageNextmost();
            case 2:
                return PagePreviousmost();
            default:
                return false;
        }
    }

    /// <summary>
    /// Jumps to the last page through PageToBottom; it returns false when already on the last page
    /// or when there is no active document.
    /// </summary>
    public bool PageNextmost()
    {
        int nCurrentPage = GetWantPageInfo(false);
        int nPageCount = GetWantPageInfo(true);
        if (nCurrentPage + 1 >= nPageCount)
        {
            return false;
        }
        OZCViewerReportDoc pDoc = GetDocument();
        if (pDoc == null)
        {
            return false;
        }
        m_pPageCtrl = pDoc.GetPagesControl();
        m_pPageCtrl.PageToBottom(false);
        m_bPageKeyPress = true;
        if (GetDocument().GetOptAll().GetOptApplet().IsScrollToTopAtPageMoved())
        {
            if ((GetDocument().GetReportManager().GetPageDisplay() & 16) == 0)
            {
                GetReportView().topToScrollPosition();
            }
        }
        return true;
    }

    public void OnClose()
    {
        // For viewer type 3 hosted in an OLE control, message 2450 is sent and the method returns
        // without shutting anything down; in all other cases the whole WPF application is shut
        // down.
        if (mi != null && mi.VIEWER_TYPE == 3)
        {
            if (m_pOleControl != null)
            {
                SendMessage(2450, 0, 0);
                return;
            }
        }
        System.Windows.Application.Current.Shutdown();
    }

    public void DeleteTreeToc(int index)
    {
        if (GetReportView() == null)
        {
            return;
        }
        // The work runs on the UI thread, and the tree item at index is selected before the
        // table-of-contents entry at that same index is deleted.
        UIInvoker.InvokeUI(() =>
        {
            m_pWndTreeView.SelectItem(index);
            GetTreeView().DeleteToc(index);
        });
        return;
    }

    /// <summary>
    /// Loads a type with a fixed name from the external module and caches it in m_hUserExport. Once
    /// the cache is set, later calls return it whatever module name they pass.
    /// </summary>
    public Type GetUserExportHandle(string strExternalModule)
    {
        if (m_hUserExport == null)
        {
            // Forward slashes are turned into backslashes so that the separator test below sees
            // either style.
            strExternalModule = strExternalModule.Replace("/", "\\");
            String strModule;
            int nPos = strExternalModule.IndexOf("\\");
            if (nPos > 0)
            {
                strModule = strExternalModule;
            }
            else
            {
                String szFilePath = "";
                strModule = String.Format("{0}{1}",
                    szFilePath, strExternalModule);
            }
            m_hUserExport = AssemblyLoader.getAssemblyType(strModule, "OZPrintBarcodeEX.OZPrintBarcodeEX");
        }
        return m_hUserExport;
    }

    public void RunExternalExport(OZCViewerReportDoc pDoc)
    {
        Type hExternalModule = GetUserExportHandle(pDoc.GetOptAll().GetOptExport().GetExternalModule());
        if (hExternalModule == null)
        {
            return;
        }

        // When the loaded type is the one already held in m_hBarCodePrint, the document reuses its
        // print TLS index for export and setWorkPath is not called.
        if (m_hBarCodePrint == hExternalModule)
        {
            pDoc.dwExportEx_TlsIndex = pDoc.dwPrintEx_TlsIndex;
            return;
        }

        // setWorkPath is looked up by name and invoked with a null target, so it has to be a
        // static method; when it is absent nothing is called.
        System.Reflection.MethodInfo setWorkPath = hExternalModule.GetMethod("setWorkPath");
        if (setWorkPath != null)
        {
            setWorkPath.Invoke(null, new object[] { mi.GetWorkingFolder() });
        }
    }

    /// <summary>
    /// Hides the loading dialog and then closes its underlying Window on the UI thread, clearing
    /// cancelOnClose before the close. Does nothing when no dialog exists.
    /// </summary>
    private void destroyLoadingDlg()
    {
        UIInvoker.InvokeUIDelegate f = null;
        if (m_loadingDlg != null)
        {
            m_loadingDlg.setVisible(false);
            if (f == null)
            {
                f = new UIInvoker.InvokeUIDelegate(() => {
                    if (m_loadingDlg.getOriginal() is Window)
                    {
                        m_loadingDlg.cancelOnClose = false;
                        ((Window)(object)m_loadingDlg.getOriginal()).Close();
                    }
                });
            }
            UIInvoker.InvokeUI(f);
            // The field is cleared right after the close is handed to the UI thread.
            m_loadingDlg = null;
        }
    }

    /// <summary>
    /// Same steps as destroyLoadingDlg, applied to the global progress dialog m_ProgressGlobal.
    /// </summary>
    private void destroyGlobalLoadingDlg()
    {
        UIInvoker.InvokeUIDelegate f = null;
        if (m_ProgressGlobal != null)
        {
            m_ProgressGlobal.setVisible(false);
            if (f == null)
            {
                f = new UIInvoker.InvokeUIDelegate(() => {
                    if (m_ProgressGlobal.getOriginal() is Window)
                    {
                        m_ProgressGlobal.cancelOnClose = false;
                        ((Window)(object)m_ProgressGlobal.getOriginal()).Close();
                    }
                });
            }
            UIInvoker.InvokeUI(f);
            m_ProgressGlobal = null;
        }
    }

    /// <summary>
    /// Forwards the resize timer tick to the report view of every document that has one.
    /// </summary>
    private void _onSizeTimer_Tick(object sender, EventArgs e)
    {
        if (m_wndContainer == null)
        {
            return;
        }
        OZCViewerReportDoc pDoc = null;
        for (int i=0;i<m_wndContainer.GetSize();i++)
        {
            pDoc = m_wndContainer.GetAt(i).GetDocument();
            if (pDoc != null  && pDoc.GetReportView() != null)
            {
                pDoc.GetReportView()._onSizeTimer_Tick(sender, e);
                // This check is inside the loop, so a visible thumbnail view gets the tick once
                // for each document that has a report view.
                if (GetThumbnailView() != null  &&  GetThumbnailView().isVisible() == true)
                {
                    GetThumbnailView()._onSizeTimer_Tick(sender, e);
                }
            }
        }
    }

    /// <summary>
    /// Returns null when there is no container, so callers such as DrawForBrowser have to test the
    /// result.
    /// </summary>
    public OZCViewerReportView GetAcitveView()
    {
        if (m_wndContainer != null)
        {
            return m_wndContainer.GetAcitveView();
        }
        return null;
    }

	public string GetInputXML(bool bAll)
	{
		return GetInputXML(bAll, false);
	}
	/// <summary>
	/// Returns an empty string unless Environment.s_beForm is set. Grouped output has one report
	/// element per document inside a single ozform element; ungrouped output merges all gathered
	/// inputs into one list and builds the XML once.
	/// </summary>
	public string GetInputXML(bool bAll, bool bGroupByReport)
	{
        if (!oz.cframework.cp.io.Environment.s_beForm)
		{
			return "";
		}
		CJOZAttributeList _param = new CJOZAttributeList();
		if (bGroupByReport)
		{
			string rst = "";
			// All visible documents are grouped when bAll is set or pages are concatenated;
			// otherwise only the active document is used.
			if (bAll || GetGlobalOptAll().GetOptGlobal().IsConcatPage())
			{
				int n = m_wndContainer.GetSize();
				if (n == 0)
				{
					return "";
				}
				for (int i=0;i<n;i++)
				{
					OZCViewerReportDoc pDoc = m_wndContainer.GetAt(i).GetDocument();
					if(!pDoc.IsHidden())
					{
						pDoc.getInputs(pDoc.GetTemplate(), _param);
						rst += MakeInputXML(_param, pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), true);
						// The list is cleared after each document so that each report element
						// holds only that document's inputs.
						_param.clear();
					}
				}
			}
			else
			{
				OZCViewerReportDoc pDoc = GetDocument();
				if (pDoc == null)
				{
					return "";
				}
                pDoc.getInputs(pDoc.GetTemplate(), _param);
                rst += MakeInputXML(_param, pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), true);
			}
        
            // The ozform wrapper is added even when no document gave any input.
            rst = "<ozform>" + rst + "</ozform>";

			return rst;
		}
        
		if (bAll)
		{
			int n = m_wndContainer.GetSize();
			if (n == 0)
			{
				return "";
			}
			for (int i=0;i<n;i++)
			{
				OZCViewerReportDoc pDoc = m_wndContainer.GetAt(i).GetDocument();
				if(!pDoc.IsHidden())
				{
					pDoc.getInputs(pDoc.GetTemplate(), _param);
				}
			}
		}
		else
		{
            OZCViewerReportDoc pDoc = GetDocument();
			if (pDoc == null)
			{
				return "";
			}
			// Under concatenated pages or concatenated preview, inputs come from the document that
			// owns the current page, found through GetPageStructure(true) and the current vertical
			// and horizontal page.
			if(GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
			{
				PageComponent pPage = pDoc.GetReportManager().GetPageStructure(true).GetPageComponent(pDoc.GetReportManager().GetCurrentVPage(), pDoc.GetReportManager().GetCurrentHPage());
				if (pPage == null)
				{
					return "";
				}
				pDoc = pPage.Owner.GetDocument();
			}
            pDoc.getInputs(pDoc.GetTemplate(), _param);
		}
        
		return MakeInputXML(_param);
	}

	/// <summary>
	/// Like GetInputXML(bAll), but reads only the inputs that getInputs finds on the given page of
	/// the given document.
	/// </summary>
	public string GetInputXML(OZCViewerReportDoc pDoc, PageComponent pPage)
	{
        if (!oz.cframework.cp.io.Environment.s_beForm)
		{
			return "";
		}
		CJOZAttributeList _param = new CJOZAttributeList();
        pDoc.getInputs(pDoc.GetTemplate(), _param, pPage);
		return MakeInputXML(_param);
    }

    /// <summary>
    /// Same page-limited gathering as the XML overload, but the output is JSON.
    /// </summary>
    public string GetInputJSON(OZCViewerReportDoc pDoc, PageComponent pPage)
    {
        if (!oz.cframework.cp.io.Environment.s_beForm)
        {
            return "";
        }
        CJOZAttributeList _param = new CJOZAttributeList();
        pDoc.getInputs(pDoc.GetTemplate(), _param, pPage);
        return MakeInputJSON(_param);
    }

	/// <summary>
	/// Removes every bracketed segment from a tag name. For example, "item[2]" becomes "item" and
	/// "a[1]b[2]" becomes "ab". A '[' with no later ']' stops the loop, so "a[1" is returned as it
	/// is.
	/// </summary>
	static string TrimInputXMLTag(string strTag)
	{
        int nPos2 = strTag.IndexOf('[');
		while(nPos2 >= 0)
		{
			int nPos = strTag.IndexOf(']', nPos2);
			if (nPos < 0)
			{
				break;
			}

			strTag = CommonUtil.substr(strTag, 0, nPos2)+CommonUtil.substr(strTag, nPos+1);
			nPos2 = strTag.IndexOf('[');
        }
	    return strTag;
    }

	public string MakeInputXML(CJOZAttributeList _params)
	{
		return MakeInputXML(_params, "");
	}
	public string MakeInputXML(CJOZAttributeList _params, string strDisplayName)
	{
		return MakeInputXML(_params, strDisplayName, false);
	}
	/// <summary>
	/// Turns dotted names into nested elements: each segment but the last is a parent element and
	/// the last one holds the value. curString is the stack of parent names still open, stored
	/// untrimmed. For each name the common prefix with the stack is found, deeper elements are
	/// closed, the missing parents are opened and the leaf is written. Input must be ordered so
	/// that names sharing parents are next to each other; otherwise the same parent element is
	/// closed and opened again.
	/// </summary>
	public string MakeInputXML(CJOZAttributeList _params, string strDisplayName, bool bGroupByReport)
	{
		int nLength = _params.getLength();
		
		int rootcount = 0;
		CharBuffer sb = new CharBuffer();
		CArray<string> curString = new CArray<string>();
		if (bGroupByReport)
		{
			sb.write("<report name=\"");
			sb.write(strDisplayName);
			sb.write("\">");
		}
		for (int i=0; i<nLength ; i++)
		{
			string strName = _params.getName(i);
			if (CommonUtil.IsEmpty(strName))
			{
				continue;
			}
			string[] p = TokenUtil.split(".", strName);
            if (p.Length < 1)
            {
                continue;
            }
            int to_delete = -1;
			// to_delete ends as the index of the last parent segment matching the open stack, or
			// -1 when none match. Example: stack [a,b] and name "a.c.x" give to_delete 0, so b is
			// closed, c is opened and <x> is written under a.
			for (int j = 0;j<p.Length-1;j++)
			{
				if (curString.GetCount() > j)
				{
					// Comparison uses untrimmed names, so "list[0].x" and then "list[1].x" give
					// <list><x>…</x></list><list><x>…</x></list>: the second name does not match
					// list[0], the first list element is closed and a new one is opened.
					if(zyuZ.equals(curString.GetAt(j), p[j]))
					{
						to_delete = j;
					}
					else
					{
						to_delete = j-1;
						break;
					}

				}
			}
			for (int j = curString.GetCount() - 1; j > to_delete; j--)
			{
				sb.writeChar('<');
				sb.writeChar('/');
				sb.write(TrimInputXMLTag(curString.GetAt(j)));
				sb.writeChar('>');
			}
			curString.SetCount(to_delete + 1);
            // An empty stack here means a new top-level element starts; rootcount counts those,
            // including top-level leaves with no parent.
            if (curString.GetCount() == 0)
            {
                rootcount++;
            }
            for (int j = to_delete + 1; j < p.Length-1; j++)
			{
				string temp = p[j];
				sb.writeChar('<');
                sb.write(TrimInputXMLTag(temp));
				sb.writeChar('>');
                curString.Add(temp);
			}
			sb.writeChar('<');
			sb.write(TrimInputXMLTag(p[p.Length-1]));
			sb.writeChar('>');
            string strValue = _params.getValue(i);
			// Only the value passes through XmlUtil.convertREF; tag names are written after
			// bracket trimming alone.
			sb.write(XmlUtil.convertREF(strValue));
			sb.writeChar('<');
			sb.writeChar('/');
			sb.write(TrimInputXMLTag(p[p.Length-1]));
			sb.writeChar('>');
		}
		// Closes whatever parents are still open after the last name, innermost first.
		for (int j = curString.GetCount() - 1; j >= 0; j--)
		{
			sb.writeChar('<');
			sb.writeChar('/');
			sb.write(TrimInputXMLTag(curString.GetAt(j)));
			sb.writeChar('>');
		}
        if (bGroupByReport)
		{
			sb.write("</report>");
		}
        
        // Ungrouped output with more than one top-level element is wrapped in ozform so that it
        // has a single root; the list example above would get this wrapper. Grouped output is not
        // wrapped, because GetInputXML adds ozform around all reports itself.
        if (!bGroupByReport && rootcount > 1)
        {
            sb.write("</ozform>");
            return "<ozform>" + sb.toString();
        }
        
		return sb.toString();
	}
    
    public string GetInputJSON(bool bAll)
    {
        return GetInputJSON(bAll, false);
    }
    
    /// <summary>
    /// Mirrors GetInputXML: returns an empty string unless s_beForm is set. Grouped output is a
    /// JSON array with one object per visible document; ungrouped output merges all inputs into one
    /// object.
    /// </summary>
    public string GetInputJSON(bool bAll, bool bGroupByReport)
    {
        if (!oz.cframework.cp.io.Environment.s_beForm)
        {
            return "";
        }
        CJOZAttributeList _param = new CJOZAttributeList();
        if (bGroupByReport)
        {
            string rst = "";
            if (bAll || GetGlobalOptAll().GetOptGlobal().IsConcatPage())
            {
                int n = m_wndContainer.GetSize();
                if (n == 0)
                {
                    return "";
                }
                for (int i = 0; i < n; i++)
                {
                    OZCViewerReportDoc pDoc = m_wndContainer.GetAt(i).GetDocument();
                    if (!pDoc.IsHidden())
                    {
                        pDoc.getInputs(pDoc.GetTemplate(), _param);
                        // Report objects are joined with commas, and the brackets are added only
                        // when at least one object was written.
                        if (!CommonUtil.IsEmpty(rst))
                        {
                            rst += ",";
                        }
                        rst += MakeInputJSON(_param, pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), true);
                        _param.clear();
                    }
                }
            }
            else
            {
                OZCViewerReportDoc pDoc = GetDocument();
                if (pDoc == null)
                {
                    return "";
                }
                pDoc.getInputs(pDoc.GetTemplate(), _param);
                rst += MakeInputJSON(_param, pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), true);
            }
            
            if(!CommonUtil.IsEmpty(rst)) rst = "[" + rst + "]";
            
            return rst;
        }
        
        if (bAll)
        {
            int n = m_wndContainer.GetSize();
            if (n == 0)
            {
                return "";
            }
            for (int i = 0; i < n; i++)
            {
                OZCViewerReportDoc pDoc = m_wndContainer.GetAt(i).GetDocument();
                if (!pDoc.IsHidden())
                {
                    pDoc.getInputs(pDoc.GetTemplate(), _param);
                }
            }
        }
        else
        {
            OZCViewerReportDoc pDoc = GetDocument();
            if (pDoc == null)
            {
                return "";
            }
            if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
            {
                // Unlike the XML version, the page owner is found through GetPageStructure(false),
                // and a null owning document also gives an empty string.
                PageComponent pPage = pDoc.GetReportManager().GetPageStructure(false).GetPageComponent(pDoc.GetReportManager().GetCurrentVPage(), pDoc.GetReportManager().GetCurrentHPage());
                if (pPage == null)
                {
                    return "";
                }
                pDoc = pPage.Owner.GetDocument();
                if (pDoc == null)
                {
                    return "";
                }
            }
            pDoc.getInputs(pDoc.GetTemplate(), _param);
        }
        
        return MakeInputJSON(_param);
    }
    
    public string MakeInputJSON(CJOZAttributeList _params)
    {
        return MakeInputJSON(_params, "", false);
    }
    
    /// <summary>
    /// Each dotted name is split into segments and handed to putToken from segment 0 with its
    /// value. Grouped output wraps the tree as an object with ReportDisplayName and Input.
    /// </summary>
    public string MakeInputJSON(CJOZAttributeList _params, string strDisplayName, bool bGroupByReport)
    {
        int nLength = _params.getLength();
        
        JsonTokenTree json = new JsonTokenTree();
        for (int i=0; i<nLength ; i++)
        {
            string strName = _params.getName(i);
            if (CommonUtil.IsEmpty(strName))
            {
                continue;
            }
            string[] p = TokenUtil.split(".", strName);
            if (p.Length < 1)
            {
                continue;
            }
            json.putToken(p, 0, _params.getValue(i));
        }
        
        string rst = "";
        
        if (bGroupByReport)
        {
            rst = "{\"ReportDisplayName\":\"" + strDisplayName + "\",\"Input\":" + json.stringify() + "}";
        }
        else
        {
            rst = json.stringify();
        }
        
        // An empty ungrouped object "{}" is returned as an empty string; a grouped result is
        // always returned, even when its Input is empty.
        if (zyuZ.equals(rst, "{}"))
        {
            if (!bGroupByReport)
            {
                return "";
            }
        }
        
        return rst;
    }
    
    /// <summary>
    /// Raises OZPageBindCommand once for every multiple of the interval crossed when the page count
    /// grows by nAddPage to nPage. For example, interval 10, nPage 25 and nAddPage 7 give 25/10 -
    /// 18/10 = 1 call, while nPage 30 and nAddPage 25 give 3 - 0 = 3 calls.
    /// </summary>
    public void PageBindCommand(OZCViewerReportDoc pDoc, bool bLastPage, int nPageCount, int nAddPage)
    {
        if (pDoc == null)
        {
            return;
        }
        int nInterval = pDoc.GetOptAll().GetOptApplet().GetPageBindCommandInterval();
        // An interval below 1 turns the command off, which also keeps the division below from
        // being by zero.
        if (nInterval < 1)
        {
            return;
        }
        int nPage = nPageCount;
        // A count of -1 means the caller did not pass one, so the page count is read through
        // GetWantPageInfo(true).
        if (nPageCount == -1)
        {
            nPage = GetWantPageInfo(true);
        }
        int nCallCount = 0;
        if (!bLastPage)
        {
            nCallCount = nPage / nInterval - (nPage - nAddPage) / nInterval;
        }
        if (nCallCount == 0)
        {
            // On the last page exactly one call is made; the crossing count is not computed there.
            if (bLastPage)
            {
                nCallCount = 1;
            }
        }
        // Every call in the loop sends the same values, the document index and nPage.
        for (int i = 0; i < nCallCount; i++)
        {
            string strName = "OZPageBindCommand";
            CArray<string> values = new CArray<string>();
            values.Add(CommonUtil._toString(pDoc.GetIndex()));
            values.Add(CommonUtil._toString(nPage));
            // Viewer type 2 sends the values through the system-out notifier; every other viewer
            // type posts message 1127 with the command name.
            if (mi.VIEWER_TYPE != 2)
            {
                PostMessage_Flash(1127, strName, values);
            }
            else
            {
                oz.viewer.notify.CNotifierToSystemOut.PageBindEventOut(values);
            }
        }
    }

    //====================================================================================
    // Close
    // 파일 닫기
    public void DocClose(OZCViewerReportDoc pDoc)
    {
        // Closing stops when there is no report manager, when m_bSelectReport is false, or when
        // bit 2 of the toolbar close option is set.
        if (pDoc.GetReportManager() == null)
        {
            return;
        }
        if (!m_bSelectReport)
        {
            return;
        }
        if (pDoc != null)
        {
            int nClose = pDoc.GetOptAll().GetOptToolbar().GetClose();
            if ((nClose & 2) != 0)
            {
                return;
            }

            // The Close user action is raised before the running-thread check, so it is sent even
            // if that check then stops the close.
            if (pDoc.GetOptAll().GetOptApplet().IsUserActionCommand())
            {
                String strFileName = pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree();
                int nIndex = pDoc.GetIndex();
                OZCJson obj = new OZCJson();
                obj.setAttribute("reportname", strFileName);
                obj.setAttribute("index", nIndex);
                UserActionCommand("Close", obj.GetString());
            }

            // While the report manager's thread runs, message 28 with a string resource is shown
            // and the document stays open.
            if (pDoc.GetReportManager().IsThreadRunning())
            {
                SENDMESSAGE(28, oz.viewer.res.CStringResource.GetStringResource("61035"));
                return;
            }
            _CloseAllWindows(pDoc, true);
            // With concatenated pages, closing one document closes them all and builds new, empty
            // report structures from the applet page display settings; m_flag is reset to 0.
            if (m_pOpt.GetOptGlobal().IsConcatPage())
            {
                CloseAllDocument();
                if (m_pRStructures != null)
                {
                    m_pRStructures = null;
                }
                m_pRStructures = new oz.viewer.report.OZCViewerReportStructures(null);
                m_pRStructures.SetPageDisplay(
                    m_pOpt.GetOptApplet().GetPageDisplay(),
                    m_pOpt.GetOptApplet().GetShowPageMargin(),
                    null);
                m_pRStructures.SetConcatPage(m_pOpt.GetOptGlobal().IsConcatPage());
                m_flag = 0;
            }
            else if (m_pOpt.GetOptGlobal().IsConcatPreview())//문서 전체로 보기
            {
                // With concatenated preview, every wrapper is emptied first, then the document's
                // report structure is removed by its index before the child document is closed.
                int nSize = m_wndContainer.GetSize();
                int i;
                for (i = 0; i < nSize; i++)
                {
                    m_wndContainer.GetAt(i).EmptyWrap();
                }
                int nIndex = pDoc.GetIndex();
                int nCnt = CloseChildDocumentReal(pDoc);
                m_pRStructures.RemoveReportStructure(nIndex);
                m_pRStructures.SetConcatPreview(true);
                CloseChildDocument(pDoc);

                if (GetDocument() != null)
                {
                    // The combined page display is rebuilt from the settings of whichever document
                    // is active after the close.
                    m_pRStructures.SetPageDisplay(
                        GetDocument().GetReportManager().GetPageDisplay(),
                        GetDocument().GetReportManager().GetShowPageMargin(),
                        GetDocument());
                }
                nSize = m_wndContainer.GetSize();
                for (i = 0; i < nSize; i++)
                {
                    OZCViewerReportDoc pFormDocTemplate = m_wndContainer.GetAt(i).GetDocument();
                    if (pFormDocTemplate != null)
                    {
                        RefreshUIControl(pFormDocTemplate);
                        pFormDocTemplate.InitSizes();
                        if (pFormDocTemplate.GetReportView() != null)
                        {
                            pFormDocTemplate.GetReportView().UpdateSize_Post();
                        }
                    }
                }

                if (nSize > 0)
                {
                    // The report to select is nCnt when that index still exists, otherwise nCnt -
                    // 1. For example, with 2 documents left and nCnt 2, report 1 is selected.
                    SetActiveReport((m_wndContainer.GetSize() > nCnt) ? nCnt : nCnt - 1);
                }
            }
            else
            {
                CloseChildDocument(pDoc);
            }
            // Once no document remains, the left tree bar is hidden if it is showing.
            if (m_wndContainer != null && m_wndContainer.GetSize() == 0)
            {
                if (m_pWndTreeBar != null && m_pWndTreeBar.IsWindowVisible())
                {
                    m_pWndTreeBar.hideLeftTree();
                }
            }
        }
    }

    //
    // DocIndex로 Report를 선택합니다.
    //
    public void SetActiveReportByDocIndex(int nDocIndex)
    {
        // find index
        OZCViewerReportDoc pDoc = null;
        // Finds by GetDocIndex, not by the position GetIndex; pDoc is reset to null on each
        // mismatch, so it is set after the loop only when a match was found.
        for (int i = 0; i < m_wndContainer.GetSize(); ++i)
        {
            pDoc = m_wndContainer.GetAt(i).GetDocument();
            if (pDoc.GetDocIndex() == nDocIndex)
            {
                break;
            }
            pDoc = null;
        }
        if (pDoc != null)
        {
            SetActiveReport(pDoc.GetIndex(), false);
        }
    }

    //
    // DocIndex로 Close
    //
    private void OnCloseDocByDocIndex(object wParam, object lParam)
    {
        // wParam has to hold a boxed int document index and lParam a string, which is passed to
        // the parent callback.
        int nDocIndex = ((int)wParam);
        string pParam = ((string)lParam);
        OZCViewerReportDoc pClosedDoc = null;
        OZCViewerReportDoc pDoc;
        for (int i = 0; i < m_wndContainer.GetSize(); ++i)
        {
            pDoc = m_wndContainer.GetAt(i).GetDocument();
            if (pDoc.GetDocIndex() == nDocIndex)
            {
                pClosedDoc = pDoc;
                break;
            }
        }
        if (pClosedDoc == null)
        {
            return;
        }
        // The parent document index and callback index are read before DocClose, since the closed
        // document is not used after that.
        int parentDocIndex = pClosedDoc.m_parent_docindex;
        int parentFuncIndex = pClosedDoc.m_parent_callbackfunc;
        DocClose(pClosedDoc);
        // A negative parent index means no callback. Otherwise the parent is looked up again after
        // the close, and its callback runs whether or not DocClose actually closed the child.
        if (parentDocIndex >= 0)
        {
            pClosedDoc = null;
            for (int i = 0; i < m_wndContainer.GetSize(); ++i)
            {
                pDoc = m_wndContainer.GetAt(i).GetDocument();
                if (pDoc.GetDocIndex() == parentDocIndex)
                {
                    pClosedDoc = pDoc;
                    break;
                }
            }
            if (pClosedDoc != null)
            {
                pClosedDoc.GetTemplate().InvokeCallBackJSFunc(parentFuncIndex, new object[] { pParam });
            }
        }
    }

    public bool IsRunFromScript()
    {
        return m_bRunFromScript;
    }

    /// <summary>
    /// Returns at once for an empty search string or when there is no active document.
    /// </summary>
    public void FindReplaceInternal(bool isSilent, string strFindString, int dwFlags)
    {
        if (JavaStringMethods.length(strFindString) == 0)
        {
            return;
        }
        OZCViewerReportDoc pDoc = controller.mf.GetDocument();
        if (pDoc == null)
        {
            return;
        }
        OZCViewerReportManager pReportMgr = controller.mf.GetDocument().GetReportManager();
        OZSearchOpt opt;
        // Search options come from the open search dialog if there is one, else from the cached
        // m_pSearchOpt. The first time that cache is created, m_pSearcher.Start() is called once.
        if (m_pSearchDlg != null)
        {
            opt = m_pSearchDlg.opt;
        }
        else
        {
            if (m_pSearchOpt != null)
            {
                opt = m_pSearchOpt;
            }
            else
            {
                m_pSearchOpt = new OZSearchOpt();
                opt = m_pSearchOpt;
                m_pSearcher.Start();
            }
        }
        // Without a valid component position the options are reset and the search starts from the
        // report's current vertical and horizontal page.
        if (opt.getHCComp() == null || !opt.getHCComp().IsValid())
        {
            opt.Init();
            opt.setVPage(pReportMgr.GetCurrentVPage());
            opt.setHPage(pReportMgr.GetCurrentHPage());
        }
        if (m_pSearcher.Find(opt, dwFlags, strFindString, pDoc.GetPagesControl(), pDoc.GetReportManager()))
        {
            if (isUserActionCommand())
            {
                OZCJson obj = new OZCJson();
                obj.setAttribute("str", strFindString);
                // Flag bits: 1 searches upward, 2 clears "checkword", 4 clears "checkmatchcase".
                // For example, dwFlags 5 gives direction up, checkword true and checkmatchcase
                // false.
                obj.setAttribute("checkword", !((dwFlags & 2) != 0), true);
                obj.setAttribute("checkmatchcase", !((dwFlags & 4) != 0), true);
                if ((dwFlags & 1) == 0)
                {
                    obj.setAttribute("direction", "down");
                }
                else
                {
                    obj.setAttribute("direction", "up");
                }
                string strFileName = GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
                obj.setAttribute("reportname", strFileName);
                UserActionCommand("Find", obj.GetString());
            }
            return;
        }
        {
            // When nothing is found, the not-found message is shown; a visible search dialog is
            // disabled while it shows and enabled again afterwards.
            if (m_pSearchDlg != null && m_pSearchDlg.isVisible())
            {
                m_pSearchDlg.setEnabled(false);
                oz.viewer.ui.item.OZUIConst.sendInfoMessage(null, oz.viewer.ui.item.OZUIConst.getResource("find.dlg.error.detail.label"));
                m_pSearchDlg.setEnabled(true);
                return;
            }
            else
            {
                oz.viewer.ui.item.OZUIConst.sendInfoMessage(null, oz.viewer.ui.item.OZUIConst.getResource("find.dlg.error.detail.label"));
                return;
            }
        }
    }

    //====================================================================================
    //입력전용 편집모드 표시
    public void Mode_input_all()
    {
        // Switches to input mode only when it is not already on; the screen comment tool is turned
        // off before the mode changes and the comment view is refreshed afterwards.
        OZCViewerReportDoc pDoc = GetDocument();
        if (!GetGlobalOptAll().GetOptComment().IsInputMode())
        {
            controller.SetScreenToolComment(false); // 캡쳐시 해제
            GetGlobalOptAll().GetOptComment().SetInputMode(true);
            pDoc.GetReportView().UpdateCommentView();
        }
    }

    //====================================================================================
    //편집모드 표시
    public void Mode_comment_all()
    {
        // Leaves input mode for comment editing, only in form mode and only when input mode is on.
        if (!oz.cframework.cp.io.Environment.s_beForm)
        {
            return;
        }
        OZCViewerReportDoc pDoc = GetDocument();
        if (GetGlobalOptAll().GetOptComment().IsInputMode())
        {
            controller.SetScreenToolComment(false); // 캡쳐시 해제
            GetGlobalOptAll().GetOptComment().SetInputMode(false);
            pDoc.GetReportView().UpdateCommentView();
        }
    }

    //====================================================================================
    //편집바 표시
    public void Show_commentbar_all()
    {
        if (!oz.cframework.cp.io.Environment.s_beForm)
        {
            return;
        }
        OZCViewerReportDoc pDoc = GetDocument();
        // The comment bar is shown only outside input mode. Both toolbars are rebuilt and docked
        // before RecalcLayout, so the layout sees their new contents.
        if (!GetGlobalOptAll().GetOptComment().IsInputMode())
        {
            GetGlobalOptAll().GetOptComment().SetAll(true);
            pDoc.GetReportView().UpdateCommentView();
            m_pToolCtrl.InitToolbars(m_pOpt.GetOptToolbar());
            m_pToolCtrl.DockingToolBar();
            
            UpdateZoomScale(pDoc);
            RefreshUIControl(pDoc);
            m_pCommentToolCtrl.InitToolbars(m_pOpt.GetOptComment());
            m_pCommentToolCtrl.DockingToolBar();
            // Beyond 의 Comment-Toolbar부분만 화면에 표시해야 함.
            if (GetCommentToolBar().getComponentCount() > 0 && GetCommentToolBar().getOriginal().Parent != null)
            {
                ElementUtil.setVisible((UIElement)GetCommentToolBar().getOriginal().Parent, true);
            }

            RecalcLayout();
        }
    }

    //====================================================================================
    //편집바 숨김
    public void Hide_commentbar_all()
    {
        if (!oz.cframework.cp.io.Environment.s_beForm)
        {
            return;
        }
        OZCViewerReportDoc pDoc = GetDocument();
        // Unlike Show_commentbar_all, this runs whether or not input mode is on.
        GetGlobalOptAll().GetOptComment().SetAll(false);
        pDoc.GetReportView().UpdateCommentView();
        m_pToolCtrl.InitToolbars(m_pOpt.GetOptToolbar());
        m_pToolCtrl.DockingToolBar();
        RefreshUIControl(pDoc);
        m_pCommentToolCtrl.InitToolbars(m_pOpt.GetOptComment());
        m_pCommentToolCtrl.DockingToolBar();
        // Beyond 의 Comment-Toolbar부분만 숨김해야 함.
        if (GetCommentToolBar().getComponentCount() > 0 && GetCommentToolBar().getOriginal().Parent != null)
        {
            ElementUtil.setVisible((UIElement)GetCommentToolBar().getOriginal().Parent, false);
        }
 
        RecalcLayout();
    }
}
}
