using System;

using oz.viewer.doc;
using oz.viewer.opt;
using oz.viewer.util;
using oz.viewer.view;

namespace oz.viewer.frame
{
    internal partial class OZCMainFrame
    {
        /// <summary>The next document's lasting number (GetDocIndex), which links keep.</summary>
        private int m_nNextDocIndex = 0;

        /// <summary>
        /// Numbers a new document: its place after the open views, and a lasting number that no
        /// other document of this frame had.
        /// </summary>
        public void SetIndex(OZCViewerReportDoc pDoc)
        {
            pDoc.SetIndex(GetDocCount());
            pDoc.SetDocIndex(m_nNextDocIndex++);
        }

        /// <summary>
        /// A report was put before nIndex: the documents from nIndex on move one place up.
        /// </summary>
        public void ChangeDocIndex(int nIndex)
        {
            ChangeDocIndex(nIndex, true);
        }

        /// <summary>
        /// With bInsert the documents from nIndex on move one place up; without, the report at
        /// nIndex was closed and the documents after it move one place down.
        /// </summary>
        public void ChangeDocIndex(int nIndex, bool bInsert)
        {
            for (int i = 0; i < GetDocCount(); i++)
            {
                OZCViewerReportDoc pDoc = GetDocAt(i);
                if (bInsert)
                {
                    if (pDoc.GetIndex() >= nIndex)
                    {
                        pDoc.SetIndex(pDoc.GetIndex() + 1);
                    }
                }
                else if (pDoc.GetIndex() > nIndex)
                {
                    pDoc.SetIndex(pDoc.GetIndex() - 1);
                }
            }
        }

        /// <summary>
        /// The index of the report to activate for nIndex: nIndex when that report is shown, else
        /// the first shown report; -1 when none is shown.
        /// </summary>
        public int ValidDocIndex(int nIndex)
        {
            int nFirst = -1;
            for (int i = 0; i < GetDocCount(); i++)
            {
                OZCViewerReportDoc pDoc = GetDocAt(i);
                if (pDoc.IsHidden())
                {
                    continue;
                }
                if (pDoc.GetIndex() == nIndex)
                {
                    return nIndex;
                }
                if (nFirst == -1)
                {
                    nFirst = pDoc.GetIndex();
                }
            }
            return nFirst;
        }

        /// <summary>
        /// After a job ends or fails: a direct job's document (pDoc, or any with null) is let go,
        /// and the current document becomes the active view's.
        /// </summary>
        public void InitMembers(OZCViewerReportDoc pDoc)
        {
            if (pDoc == null || pDoc == m_pDirectDoc)
            {
                m_pDirectDoc = null;
            }
            if (pDoc == null || pDoc == m_pCurrentDoc)
            {
                OZCViewerReportView pView = m_wndContainer == null ? null : m_wndContainer.GetAcitveView();
                m_pCurrentDoc = pView == null ? null : pView.GetDocument();
            }
        }

        //==================================================================================== tree

        /// <summary>
        /// Adds the report's entry to the report tree: under its parent report when it is a child
        /// report, else at the top.
        /// </summary>
        public void InsertItemIntoTree(OZCViewerReportDoc pDoc, bool isShow)
        {
            if (m_pWndTreeView == null || pDoc == null)
            {
                return;
            }
            OZCViewerOptApplet pApplet = pDoc.GetOptAll().GetOptApplet();
            bool bChild = pApplet.IsChild() || pApplet.IsMultiDocAsSub();
            m_pWndTreeView.InsertItem(pDoc.GetIndex(), pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree(), bChild, pDoc.GetIndex() == 0,
                pApplet.GetParentIndex(), isShow, pDoc.IsHidden(), pApplet.GetID(), pApplet.GetParentID(), pApplet.GetMultiDocFocus());
        }

        /// <summary>
        /// Takes the report's entry out of the report tree; with isHide the report stays open,
        /// hidden.
        /// </summary>
        public void DeleteItemTree(int nIndex, bool isHide)
        {
            if (m_pWndTreeView != null)
            {
                m_pWndTreeView.DeleteItem(nIndex, isHide);
            }
        }

        public void SelectTreeItem(int nIndex)
        {
            if (m_pWndTreeView != null)
            {
                m_pWndTreeView.SelectItem(nIndex);
            }
        }

        /// <summary>
        /// Builds the report tree again from the open reports.
        /// </summary>
        public void RefreshTreeView()
        {
            if (m_pWndTreeView == null)
            {
                return;
            }
            m_pWndTreeView.InitTree();
            for (int i = 0; i < GetDocCount(); i++)
            {
                OZCViewerReportDoc pDoc = GetDocAt(i);
                if (!pDoc.IsHidden() && !pDoc.IsErrorReport())
                {
                    InsertItemIntoTree(pDoc, true);
                }
            }
            if (GetDocument() != null)
            {
                m_pWndTreeView.SelectItem(GetDocument().GetIndex());
            }
        }

        public void SelectThumbnailItem(int nPageIndex)
        {
            if (m_pWndThumbnailView != null)
            {
                m_pWndThumbnailView.SelectItem(nPageIndex);
            }
        }

        /// <summary>
        /// Tells the host that the report at nIndex was shown (bShow) or hidden in the tree.
        /// </summary>
        public void CallUserActionCommand(int nIndex, bool bShow)
        {
            if (!isUserActionCommand() || nIndex < 0 || nIndex >= GetDocCount())
            {
                return;
            }
            OZCJson obj = new OZCJson();
            obj.setAttribute("index", nIndex);
            obj.setAttribute("reportname", GetDocAt(nIndex).GetOptAll().GetOptConnection().GetDisplayNameForTree());
            UserActionCommand(bShow ? "ShowReport" : "HideReport", obj.GetString());
        }

        //==================================================================================== windows

        /// <summary>
        /// The links opened from the report with this lasting number are forgotten.
        /// </summary>
        public void RemoveLinkOpt(int nDocIndex)
        {
            if (m_pLinkHandler != null)
            {
                m_pLinkHandler.RemoveLink(nDocIndex);
            }
        }

        /// <summary>
        /// Hides the frame's dialogs; with bDestroy also the script message boxes go.
        /// </summary>
        public void CloseAllWindows(bool bDestroy)
        {
            HideAllDialogs();
            if (bDestroy)
            {
                DestroyScriptMsgBox();
                m_pScriptMsgBox = new OZList<UIDialog>();
            }
        }

        /// <summary>
        /// Before a report closes: the dialogs showing it are closed when it is the active one.
        /// </summary>
        private void _CloseAllWindows(OZCViewerReportDoc pDoc, bool bDestroy)
        {
            if (pDoc != null && pDoc == GetDocument())
            {
                CloseAllWindows(bDestroy);
            }
        }

        /// <summary>
        /// With bInit the scroll state goes back to its start (no scrolling seen yet).
        /// </summary>
        public void SetScrollStatus(bool bInit)
        {
            if (bInit)
            {
                _VScrollStatus = SCROLL_STATUS_INIT;
                _HScrollStatus = SCROLL_STATUS_INIT;
            }
        }

        /// <summary>
        /// The toolbar's view mode option: the active report is fitted as its view mode option says.
        /// </summary>
        public void SetToolbarViewMode()
        {
            OZCViewerReportDoc pDoc = GetDocument();
            if (pDoc == null)
            {
                return;
            }
            pDoc.SetZoomScale(zyuZ._toString((int)pDoc.GetZoomScale()));
            UpdateZoomScale(pDoc);
        }

        //==================================================================================== inputs

        public void Enable_input_all()
        {
            SetInputEnable(-1, true);
        }

        public void Disable_input_all()
        {
            SetInputEnable(-1, false);
        }

        public void Enable_input_at(string strDocIndex)
        {
            SetInputEnable(Convertor.strToInt(strDocIndex), true);
        }

        public void Disable_input_at(string strDocIndex)
        {
            SetInputEnable(Convertor.strToInt(strDocIndex), false);
        }

        /// <summary>
        /// Lets the user type into the inputs of the report at nIndex (every report with -1), or not.
        /// </summary>
        private void SetInputEnable(int nIndex, bool bEnable)
        {
            for (int i = 0; i < GetDocCount(); i++)
            {
                OZCViewerReportView pView = m_wndContainer.GetAt(i);
                if (nIndex != -1 && pView.GetDocument().GetIndex() != nIndex)
                {
                    continue;
                }
                pView.m_isInputEnable = bEnable;
                pView.UpdateInputEnable();
            }
        }

        //==================================================================================== jobs

        /// <summary>
        /// Builds the report of a new document: the document's e-form and memo data are applied,
        /// the report is loaded and bound, and then it is shown (its view, its tree entry, its
        /// pages) or, for a job without the viewer, printed and exported. False when the report
        /// could not be built.
        /// </summary>
        public bool GenerateReportDocument(OZCViewerReportDoc pDoc, JSONObject pInputValues_JSON_4Rebind)
        {
            SettingReportDocumentData(pDoc);
            if (IsDirectJob(pDoc))
            {
                oz.viewer.direct.CDirectJobManager pJob = new oz.viewer.direct.CDirectJobManager(pDoc, this);
                return pJob.DoDirectJob(null, pInputValues_JSON_4Rebind);
            }
            CreateScrollView(pDoc.GetReportView());
            if (!pDoc.Preview(false, false, null, false, false, pInputValues_JSON_4Rebind))
            {
                CloseChildDocument(pDoc, true);
                return false;
            }
            InsertItemIntoTree(pDoc, false);
            SetActiveReport(pDoc.GetIndex(), true);
            pDoc.GetReportView().UpdateSize_Post();
            pDoc.DrawPage();
            return true;
        }

        /// <summary>
        /// The print and export jobs of a launch run on the document: each as the launch asks
        /// (with the print options of bUseFramePrintOpt's frame when set).
        /// </summary>
        public void DoMultiJob(OZCViewerReportDoc pDoc, bool bUseFramePrintOpt)
        {
            if (pDoc == null)
            {
                return;
            }
            oz.viewer.direct.CDirectJobManager pJob = new oz.viewer.direct.CDirectJobManager(pDoc, this);
            pJob.DoMultiJob(bUseFramePrintOpt ? m_pOptPrint : null);
        }

        /// <summary>The print options the frame's next print uses.</summary>
        public void SetPrintOption(OZCViewerOptPrint pPrint)
        {
            m_pOptPrint = pPrint;
        }

        /// <summary>
        /// Adds what was printed to the result of a print for the host: the report, the printer,
        /// the copies and the pages.
        /// </summary>
        public static void PrintResult(OZCJson json, OZCViewerReportDoc pDoc, oz.viewer.print.CPrintWorker pWorker, OZCViewerReportView pView, string strPrinter)
        {
            if (json == null || pDoc == null)
            {
                return;
            }
            OZCViewerOptPrint pPrint = pDoc.GetOptAll().GetOptPrint();
            json.setAttribute("reportname", pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree());
            json.setAttribute("index", pDoc.GetIndex());
            json.setAttribute("printername", zyuZ.IsEmpty(strPrinter) ? pPrint.GetPrinterName() : strPrinter);
            json.setAttribute("copies", pPrint.GetCopies());
            json.setAttribute("pages", pPrint.GetPrintPageString());
            json.setAttribute("pagesrange", pPrint.GetPrintPagesRange());
        }

        /// <summary>The view of the active report.</summary>
        public OZCViewerReportView GetReportView()
        {
            return GetAcitveView();
        }

        //==================================================================================== memos

        /// <summary>
        /// The memos of the shown reports (all of them with bAll, else the active one) as the
        /// inputs are written (MakeInputXML): memo1, memo2, ... with their text.
        /// </summary>
        public string GetMemoXML(bool bAll)
        {
            return GetMemoXML(bAll, false);
        }

        /// <summary>With bGroupByReport each report's memos stand in an element of their own.</summary>
        public string GetMemoXML(bool bAll, bool bGroupByReport)
        {
            return GetMemos(bAll, bGroupByReport, false);
        }

        public string GetMemoXML(OZCViewerReportDoc pDoc, OZPage pPage)
        {
            if (!oz.cframework.cp.io.Environment.s_beForm || pDoc == null)
            {
                return "";
            }
            oz.client.util.CJOZAttributeList _param = new oz.client.util.CJOZAttributeList();
            pDoc.getMemos(_param, pPage);
            return MakeInputXML(_param);
        }

        public string GetMemoJSON(bool bAll)
        {
            return GetMemoJSON(bAll, false);
        }

        public string GetMemoJSON(bool bAll, bool bGroupByReport)
        {
            return GetMemos(bAll, bGroupByReport, true);
        }

        public string GetMemoJSON(OZCViewerReportDoc pDoc, OZPage pPage)
        {
            if (!oz.cframework.cp.io.Environment.s_beForm || pDoc == null)
            {
                return "";
            }
            oz.client.util.CJOZAttributeList _param = new oz.client.util.CJOZAttributeList();
            pDoc.getMemos(_param, pPage);
            return MakeInputJSON(_param);
        }

        private string GetMemos(bool bAll, bool bGroupByReport, bool bJSON)
        {
            if (!oz.cframework.cp.io.Environment.s_beForm)
            {
                return "";
            }
            oz.client.util.CJOZAttributeList _param = new oz.client.util.CJOZAttributeList();
            OZList<OZCViewerReportDoc> docs = new OZList<OZCViewerReportDoc>();
            if (bAll || (bGroupByReport && GetGlobalOptAll().GetOptGlobal().IsConcatPage()))
            {
                for (int i = 0; i < GetDocCount(); i++)
                {
                    if (!GetDocAt(i).IsHidden())
                    {
                        docs.Add(GetDocAt(i));
                    }
                }
            }
            else if (GetDocument() != null)
            {
                docs.Add(GetDocument());
            }
            if (!bGroupByReport)
            {
                for (int i = 0; i < docs.GetSize(); i++)
                {
                    docs.GetAt(i).getMemos(_param, null);
                }
                return bJSON ? MakeInputJSON(_param) : MakeInputXML(_param);
            }
            string rst = "";
            for (int i = 0; i < docs.GetSize(); i++)
            {
                OZCViewerReportDoc pDoc = docs.GetAt(i);
                pDoc.getMemos(_param, null);
                string name = pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree();
                if (bJSON && !zyuZ.IsEmpty(rst))
                {
                    rst += ",";
                }
                rst += bJSON ? MakeInputJSON(_param, name, true) : MakeInputXML(_param, name, true);
                _param.clear();
            }
            if (bJSON)
            {
                return zyuZ.IsEmpty(rst) ? rst : "[" + rst + "]";
            }
            return "<ozform>" + rst + "</ozform>";
        }

        /// <summary>
        /// The report's inputs that are not filled in as they must be, as a JSON list: each with
        /// its name, the kind of fault, its page, its tool tip and its form.
        /// </summary>
        /// <summary>
        /// The document's data as a JSON list: per data set of each data source (ODI), its ODI
        /// name, its name and its number of rows.
        /// </summary>
        public string GetDataInfo(OZCViewerReportDoc pDoc)
        {
            OZCJsonArray array = new OZCJsonArray();
            if (pDoc == null || pDoc.GetTemplate() == null)
            {
                return array.GetString();
            }
            OZList<OZDataObject> odis = pDoc.GetTemplate().XVkbq();
            for (int i = 0; odis != null && i < odis.GetSize(); i++)
            {
                OZDataObject odi = odis.GetAt(i);
                if (odi == null || odi.xCMbQ == null)
                {
                    continue;
                }
                foreach (OZGroupedDataSet dataSet in odi.xCMbQ.Values)
                {
                    OZCJson obj = new OZCJson();
                    obj.setAttribute("odiname", odi.getKey());
                    obj.setAttribute("datasetname", dataSet.getDataSourceName());
                    obj.setAttribute("rowcount", (int)dataSet.getTotalSetRowCount());
                    array.setAttribute("", obj);
                }
            }
            return array.GetString();
        }

        public string MakeInvalidInfo(OZCViewerReportDoc pDoc)
        {
            if (pDoc == null || pDoc.GetTemplate() == null)
            {
                return "";
            }
            JavaMap<string, OZInputInvalidInfo> infos = new JavaMap<string, OZInputInvalidInfo>();
            OZList<string> names = new OZList<string>();
            pDoc.GetInputInvalidInfo(pDoc.GetTemplate(), infos, names);
            OZCJsonArray array = new OZCJsonArray();
            for (int i = 0; i < names.GetSize(); i++)
            {
                string name = names.GetAt(i);
                OZInputInvalidInfo info = infos.get(name);
                if (info == null)
                {
                    continue;
                }
                OZCJson obj = new OZCJson();
                obj.setAttribute("name", name);
                obj.setAttribute("invalidtype", info.m_strInvalidType);
                obj.setAttribute("pageindex", info.m_nPageIndex);
                obj.setAttribute("tooltiptext", info.m_strTooltipText);
                obj.setAttribute("formid", info.m_strFormID);
                array.setAttribute("", obj);
            }
            return array.GetString();
        }

        /// <summary>
        /// Whether the export of the given format ("pdf", "xls", ... as OZCViewerOptExport.TYPE_VALUES
        /// names it) runs as a large bundle: the format's own option page answers, else the export
        /// options.
        /// </summary>
        public bool GetLargeBundleValue(OZCViewerOptAll pOpt, string strType)
        {
            foreach (int format in OZCViewerOptExport.TYPE_VALUES.keySet())
            {
                if (string.Compare(OZCViewerOptExport.TYPE_VALUES.get(format), strType, StringComparison.OrdinalIgnoreCase) != 0)
                    continue;
                OZCViewerOptBase pBase = oz.viewer.export.CExportWorker.GetExportOpt(pOpt, format);
                if (pBase != null)
                    return pBase.GetCheckLargeBundleExport();
                break;
            }
            return pOpt.GetOptExport().GetCheckLargeBundleExport();
        }

        /// <summary>
        /// Starts the document's external modules before its report runs, as RunWithOpt does: the
        /// print module's answer (-1 stops, also 0 without a 2D barcode address; 1 means the module
        /// took the job; 2 marks the 2D barcode as local), else the export module is set up.
        /// Returns -1 to stop, 1 when the module took the job, 0 to go on.
        /// </summary>
        private int InitExternal(OZCViewerReportDoc pDoc)
        {
            if (!zyuZ.IsEmpty(pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx()))
            {
                int nResult = RunOZDWithExternal(pDoc);
                if (nResult == 2)
                {
                    m_b2DBarcodeOnLocal = true;
                    return 0;
                }
                if (nResult == -1 || (nResult == 0 && zyuZ.IsEmpty(pDoc.GetOptAll().GetOptConnection().Get2DBarcodeURL())))
                    return -1;
                return nResult == 1 ? 1 : 0;
            }
            if (!zyuZ.IsEmpty(pDoc.GetOptAll().GetOptExport().GetExternalModule()))
                RunExternalExport(pDoc);
            return 0;
        }
    }
}
