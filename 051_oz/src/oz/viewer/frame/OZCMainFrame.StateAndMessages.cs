using System;
using System.Collections;

using oz.api;
using oz.main;
using oz.viewer.doc;
using oz.viewer.notify;
using oz.viewer.opt;
using oz.viewer.res;
using oz.viewer.ui.main;
using oz.viewer.util;
using oz.viewer.view;
using oz.viewer.app;
using oz.viewer.ui.dlg;
using oz.viewer.report;

namespace oz.viewer.frame
{
    internal partial class OZCMainFrame
    {
        /// <summary>Message 81 of the frame's timer: the posted messages are handled.</summary>
        private const int TIMER_POSTMESSAGE = 81;
        /// <summary>Message 2127 of the frame's timer: the toolbar follows the document.</summary>
        private const int TIMER_TOOLBAR = 2127;
        /// <summary>Message 1 of the frame's timer: the status text goes back to its idle text.</summary>
        private const int TIMER_STATUSBAR = 1;

        /// <summary>
        /// The document the frame works on: the direct job's while one runs, else the active one.
        /// </summary>
        public OZCViewerReportDoc GetDocument()
        {
            return m_pDirectDoc != null ? m_pDirectDoc : m_pCurrentDoc;
        }

        public OZCViewerOptAll GetGlobalOptAll()
        {
            return m_pOpt;
        }

        /// <summary>
        /// The options the frame starts with (read from the parameters); nViewerType is the viewer
        /// type the launch runs as.
        /// </summary>
        public void SetGlobalOpt(OZCViewerOptAll pOpt, int nViewerType)
        {
            m_pOpt = pOpt;
            m_pOpt.GetOptInformation().VIEWERTYPE = nViewerType;
        }

        public OZList<OZCViewerReportDoc> GetAryDoc()
        {
            return m_pAryDoc;
        }

        /// <summary>
        /// The documents shown in the container, in its order.
        /// </summary>
        public int GetDocCount()
        {
            return m_wndContainer == null ? 0 : m_wndContainer.GetSize();
        }

        public OZCViewerReportDoc GetDocAt(int i)
        {
            return m_wndContainer.GetAt(i).GetDocument();
        }

        /// <summary>
        /// The view of the document whose index is nIndex; null when none.
        /// </summary>
        public OZCViewerReportView FindView(int nIndex)
        {
            if (m_wndContainer == null)
            {
                return null;
            }
            for (int i = 0; i < m_wndContainer.GetSize(); i++)
            {
                OZCViewerReportView pView = m_wndContainer.GetAt(i);
                if (pView != null && pView.GetDocument() != null && pView.GetDocument().GetIndex() == nIndex)
                {
                    return pView;
                }
            }
            return null;
        }

        /// <summary>
        /// A document run without a preview (direct print or export).
        /// </summary>
        public bool IsDirectJob(OZCViewerReportDoc pDoc)
        {
            return pDoc != null && !pDoc.GetOptAll().GetOptApplet().IsPreview();
        }

        public bool IsDirectJob()
        {
            return IsDirectJob(GetDocument());
        }

        public OZCErrorMsgLoader GetViewerResource()
        {
            return m_pViewerRes != null ? m_pViewerRes : s_pViewerRes;
        }

        public CToolbarManager GetToolBar()
        {
            return m_pToolCtrl;
        }

        public CCommentToolbarManager GetCommentToolBar()
        {
            return m_pCommentToolCtrl;
        }

        /// <summary>
        /// The toolbar follows the current document: its zoom box shows the document's zoom.
        /// </summary>
        public void UpdateToolBar()
        {
            UpdateToolBar(GetDocument());
        }

        public void UpdateToolBar(OZCViewerReportDoc pDoc)
        {
            if (pDoc == null || m_pToolCtrl == null || m_pToolCtrl.m_wndComboZoom == null)
            {
                return;
            }
            string str = (int)zyuZ._round(pDoc.GetOptAll().GetOptApplet().GetZoom()) + "%";
            if (str != m_strShownZoom)
            {
                m_strShownZoom = str;
                m_pToolCtrl.m_wndComboZoom.SetZoomString(str);
            }
        }

        /// <summary>The zoom text the toolbar shows.</summary>
        private string m_strShownZoom;

        public OZCViewerTreeView GetTreeView()
        {
            return m_pWndTreeView;
        }

        public OZCThumbnailView GetThumbnailView()
        {
            return m_pWndThumbnailView;
        }

        public CLinkHandler GetLinkHandler()
        {
            return m_pLinkHandler;
        }

        public IReportStructure GetReportStructures()
        {
            return m_pRStructures;
        }

        public void SetSaveFullPath(string strPath)
        {
            m_strSaveFullPath = strPath;
        }

        public string GetSaveFullPath()
        {
            return m_strSaveFullPath;
        }

        public void SetAboutProductName(string str)
        {
            m_strAboutProductName = str;
        }

        public string GetAboutProductName()
        {
            return m_strAboutProductName;
        }

        public void SetAboutProductIcon(string str)
        {
            m_strAboutProductIcon = str;
        }

        public string GetAboutProductIcon()
        {
            return m_strAboutProductIcon;
        }

        public void IncreaseErrorReportCount()
        {
            m_nErrorReportCount++;
        }

        public int GetErrorReportCount()
        {
            return m_nErrorReportCount;
        }

        /// <summary>
        /// Keeps the number of reports each launch opened, in launch order.
        /// </summary>
        public void InsertReportCount(int nCount)
        {
            m_arrReportCount.Add(nCount);
        }

        public void SetScriptedParameterDefine(bool b)
        {
            m_bScriptedParamterDefined = b;
        }

        public void SetEFormInputsIndexInit()
        {
            m_nEFormInputsIndex = 0;
        }

        /// <summary>
        /// Drops the e-form input data read at the launch.
        /// </summary>
        public void DeleteEformData()
        {
            if (m_pEFormInputs != null)
            {
                m_pEFormInputs.RemoveAll();
                m_pEFormInputs = null;
            }
            m_nEFormInputsIndex = 0;
        }

        public bool isUserActionCommand()
        {
            return m_pOpt != null && m_pOpt.GetOptApplet().IsUserActionCommand();
        }

        /// <summary>
        /// Tells the host what the user did: the action's name and its details as JSON.
        /// </summary>
        public void UserActionCommand(string strAction, string strJSON)
        {
            OZArray<string> args = new OZArray<string>();
            args.Add(strAction);
            args.Add(strJSON);
            if (mi != null && mi.VIEWER_TYPE == OZCViewerInformation.TYPE_EXE)
            {
                CNotifierToSystemOut.UserActionEventOut(args);
            }
            else if (m_pNotifier != null)
            {
                m_pNotifier.OZNotify(CNotifierToEvent.UserActionCommand, args);
            }
        }

        /// <summary>
        /// Tells the host how far a report's loading went: the report, the step and its state.
        /// </summary>
        public void OZProgressNotify(OZCViewerReportDoc pDoc, string strCommand, OZList<string> args)
        {
            if (mi != null && mi.VIEWER_TYPE == OZCViewerInformation.TYPE_EXE)
            {
                if (args.GetSize() > 2)
                {
                    CNotifierToSystemOut.ProgressWorkEventOut(args.GetAt(0), args.GetAt(1), args.GetAt(2));
                }
            }
            else if (m_pNotifier != null)
            {
                m_pNotifier.OZNotify(strCommand, args);
            }
        }

        /// <summary>
        /// The timing lines of the BMT option (information.bmt), written to the log.
        /// </summary>
        public void BMTOUT(string str)
        {
            zyuZ.SEND_INFO(str);
        }

        // ------------------------------------------------------------------ memory export

        public Hashtable GetMemExportFileMap()
        {
            return m_memExportFileMap;
        }

        /// <summary>
        /// The zip archives of the export, by their path, with the files that go into each.
        /// </summary>
        public JavaMap<string, OZZipInfo> GetZipPathToZipInfo()
        {
            return m_pZipPathToZipInfo;
        }

        public void RemoveZipPathToZipInfo()
        {
            m_pZipPathToZipInfo.clear();
        }

        public void SetMemExportFileMap(Hashtable map)
        {
            m_memExportFileMap = map;
        }

        /// <summary>
        /// Exported files go to memory (file name to bytes) from now on.
        /// </summary>
        public void preLoadMemExport()
        {
            m_memExportFileMap = new Hashtable();
        }

        /// <summary>
        /// Hands the files exported to memory to the host (OZExportMemoryStreamCallBack): a JSON
        /// object from each file name to the URL its bytes are read under; then exports go to
        /// files again.
        /// </summary>
        public void postLoadMemExport()
        {
            if (m_memExportFileMap == null)
            {
                return;
            }
            OZCJson json = new OZCJson();
            foreach (DictionaryEntry e in m_memExportFileMap)
            {
                json.setAttribute((string)e.Key, OZReportAPI.MakeOZBinaryURL((byte[])e.Value));
            }
            m_memExportFileMap = null;
            OZArray<string> args = new OZArray<string>();
            args.Add(json.GetString());
            PostMessage_Flash(1127, CNotifierToEvent.ExportMemoryStreamCallBack, args);
        }

        /// <summary>
        /// A memory export begins; the files go to the host when the last one that began ends.
        /// </summary>
        public void MemExportCheckIn()
        {
            if (m_pMemExportRefCountInfo == null)
            {
                m_pMemExportRefCountInfo = new OZMemExportRefCountInfo();
            }
            m_pMemExportRefCountInfo.m_nCheckCount++;
        }

        public void MemExportCheckOut()
        {
            if (m_pMemExportRefCountInfo == null)
            {
                return;
            }
            m_pMemExportRefCountInfo.m_nCheckCount--;
            if (m_pMemExportRefCountInfo.m_nCheckCount <= 0)
            {
                m_pMemExportRefCountInfo = null;
                postLoadMemExport();
            }
        }

        // ------------------------------------------------------------------ messages

        /// <summary>
        /// Queues a message for the frame's timer (the UI thread) to handle.
        /// </summary>
        public void PostMessage_Flash(int nType, object param1, object param2)
        {
            lock (postMessage)
            {
                postMessage.Enqueue(new MessageVo(nType, param1, param2));
            }
        }

        /// <summary>
        /// Handles a message at once, on the UI thread.
        /// </summary>
        public void SendMessage(int nType, object param1, object param2)
        {
            UIThread.InvokeUI(delegate ()
            {
                OnMessage(nType, param1, param2);
            });
        }

        /// <summary>
        /// The frame's timers: the posted messages (81), the toolbar (2127) and the status text
        /// (1).
        /// </summary>
        public void OnTimer(int nIDEvent)
        {
            if (isDestroyed)
            {
                return;
            }
            if (nIDEvent == TIMER_POSTMESSAGE)
            {
                while (true)
                {
                    MessageVo msg;
                    lock (postMessage)
                    {
                        if (postMessage.Count == 0)
                        {
                            break;
                        }
                        msg = postMessage.Dequeue();
                    }
                    OnMessage(msg.type, msg.param1, msg.param2);
                }
            }
            else if (nIDEvent == TIMER_TOOLBAR)
            {
                UpdateToolBar();
            }
            else if (nIDEvent == TIMER_STATUSBAR)
            {
                if (m_wndStatusBar != null)
                {
                    m_wndStatusBar.SetText(OZCStatusBar.STATUS_INFORMATION, CStringResource.GetStringResource("61033"));
                }
            }
        }

        /// <summary>
        /// The frame's messages: host notifications (1127), the script and report calls of the
        /// host (10024 to 10027), closing (16), script message boxes (1130), tables of contents
        /// (1131), child reports (1136), a report's pages bound (1134, by its lasting number), a
        /// page to show (1146, by its number), the zoom changed (2133), a report refreshed, and the
        /// commands of the report templates (2131, 2132).
        /// </summary>
        private void OnMessage(int nType, object param1, object param2)
        {
            switch (nType)
            {
                case 16:
                    OnClose();
                    break;
                case 1127:
                    OnOZNotify((string)param1, param2 as OZList<string>);
                    break;
                case 1130:
                    OnScriptMsgBox(param1, param2);
                    break;
                case 1131:
                    OnInsertContents(param1 as ZArray<CONTENT>, (int)param2);
                    break;
                case 1136:
                    OnCreateChildReports(param1 as OZList<OZCViewerOptAll>);
                    break;
                case 1134:
                    for (int i = 0; i < GetDocCount(); i++)
                    {
                        if (GetDocAt(i).GetDocIndex() == (int)param1)
                        {
                            RefreshUIControl(GetDocAt(i), (bool)param2);
                            break;
                        }
                    }
                    break;
                case 1146:
                    if (GetDocument() != null && GetDocument().GetPagesControl() != null)
                    {
                        GetDocument().GetPagesControl().PageToMovePage((int)param1);
                    }
                    break;
                case 2133:
                    UpdateToolBar();
                    break;
                case OZCEventID.Id.OZ_REPORT_REFRESH:
                    if (param1 is OZCViewerReportDoc)
                    {
                        RefreshUIControl((OZCViewerReportDoc)param1);
                    }
                    break;
                case 2131:
                    OnCloseDocByDocIndex(param1, param2);
                    break;
                case 2132:
                    OnReBindByDocIndex(param1, param2);
                    break;
                case 10024:
                    ScriptFunction((string)param1);
                    break;
                case 10025:
                    {
                        string[] args = (string[])param2;
                        ScriptFunctionEx((string)param1, args[0], args[1]);
                    }
                    break;
                case 10026:
                    RunWithString((string)param1, (string)param2);
                    break;
                case 10027:
                    {
                        string[] args = (string[])param2;
                        ReBind((int)param1, args[0], args[1], args[2], zyuZ.CompareNoCase(args[3], "true") == 0, zyuZ.CompareNoCase(args[4], "true") == 0);
                    }
                    break;
            }
        }

        /// <summary>
        /// Fires a viewer command to the host: through the embedding control, or to the standard
        /// output of the viewer run as a program.
        /// </summary>
        private void OnOZNotify(string strFunction, OZList<string> args)
        {
            if (mi != null && mi.VIEWER_TYPE == OZCViewerInformation.TYPE_EXE)
            {
                OZArray<string> list = new OZArray<string>();
                if (args != null)
                {
                    for (int i = 0; i < args.GetSize(); i++)
                    {
                        list.Add(args.GetAt(i));
                    }
                }
                CNotifierToSystemOut.CommandEventOut(strFunction, list);
                return;
            }
            OZReportSilverlight control = (object)m_pOleControl as OZReportSilverlight;
            if (control != null)
            {
                control.FireOZCommand(strFunction, args);
            }
        }

        /// <summary>
        /// Adds a report's table of contents to the tree.
        /// </summary>
        private void OnInsertContents(ZArray<CONTENT> contents, int nIndex)
        {
            OZCViewerReportView pView = FindView(nIndex);
            if (contents == null || pView == null || m_pWndTreeView == null)
            {
                return;
            }
            OZCViewerReportDoc pDoc = pView.GetDocument();
            for (int i = 0; i < contents.GetSize(); i++)
            {
                CONTENT c = contents.GetAt(i);
                m_pWndTreeView.InsertContentItem(pDoc, c.caption, c.pCount, c.id, c.comp_id);
            }
        }

        /// <summary>
        /// Runs the child reports of a launch, one after the other.
        /// </summary>
        private void OnCreateChildReports(OZList<OZCViewerOptAll> opts)
        {
            if (opts == null)
            {
                return;
            }
            for (int i = 0; i < opts.GetSize(); i++)
            {
                OZCViewerOptAll pOpt = opts.GetAt(i);
                if (pOpt == null)
                {
                    continue;
                }
                ReleaseChildCount();
                RunWithOpt(pOpt);
            }
        }

        // ------------------------------------------------------------------ status bar

        public void SENDMESSAGE(int nType, string str)
        {
            SENDMESSAGE(nType, str, null);
        }

        /// <summary>
        /// Status of the loading and of the view: 27 is the information text, 28 the property
        /// text, 29 the page count text, 30 ("true"/"false") the busy bar; the steps of a report's
        /// loading (12 to 15 as they begin, 22 to 25 as they end) move the loading dialog. A
        /// message about a document other than the current one is left out.
        /// </summary>
        public void SENDMESSAGE(int nType, string str, OZCViewerReportDoc pDoc)
        {
            if (pDoc != null && GetDocument() != null && pDoc != GetDocument())
            {
                return;
            }
            switch (nType)
            {
                case 27:
                    if (m_wndStatusBar != null)
                    {
                        m_wndStatusBar.SetText(OZCStatusBar.STATUS_INFORMATION, str);
                    }
                    break;
                case 28:
                    if (m_wndStatusBar != null)
                    {
                        m_wndStatusBar.SetText(OZCStatusBar.STATUS_PROPERTY, str);
                    }
                    break;
                case 29:
                    if (m_wndStatusBar != null)
                    {
                        m_wndStatusBar.SetText(OZCStatusBar.STATUS_COUNT, str);
                    }
                    break;
                case 30:
                    if (m_wndStatusBar != null)
                    {
                        m_wndStatusBar.ShowProgressbar(zyuZ.CompareNoCase(str, "true") == 0);
                    }
                    break;
                case 12:
                case 13:
                case 14:
                case 15:
                case 22:
                case 23:
                case 24:
                case 25:
                    if (m_loadingDlg != null)
                    {
                        OZProgressDlg dlg = m_loadingDlg;
                        UIThread.InvokeUI(delegate ()
                        {
                            dlg.SetPos();
                        });
                    }
                    break;
            }
        }

        /// <summary>
        /// The title of the window holding the frame.
        /// </summary>
        public void SetWindowText(string str)
        {
            if (m_pApp != null)
            {
                m_pApp.setTitle(str);
            }
        }

        // ------------------------------------------------------------------ active report

        public void SetActiveReport(int nIndex)
        {
            SetActiveReport(nIndex, true, false, false);
        }

        public void SetActiveReport(int nIndex, bool bSelectTree)
        {
            SetActiveReport(nIndex, bSelectTree, false, false);
        }

        /// <summary>
        /// Makes the report shown at nIndex of the container the active one: its view comes to
        /// the front and the toolbars, zoom and navigator follow it. bSelectTree also selects it
        /// in the report tree; unless bIgnoreCommand the host is told (user action
        /// "SelectReport"); bRepaint draws the view again.
        /// </summary>
        public void SetActiveReport(int nIndex, bool bSelectTree, bool bIgnoreCommand, bool bRepaint)
        {
            OZCViewerReportView pView = m_wndContainer == null ? null : m_wndContainer.GetAt(nIndex);
            if (pView == null)
            {
                return;
            }
            OZCViewerReportDoc pDoc = pView.GetDocument();
            if (m_pCurrentDoc != pDoc)
            {
                m_pCurrentDoc = pDoc;
                m_wndContainer.SetActiveView(pView);
                if ((pDoc.GetOptAll().GetOptToolbar().GetParameter() & 1) != 0)
                {
                    RefreshToolBar(pDoc);
                    RefreshCommentToolBar(pDoc);
                }
            }
            RefreshUIControl(pDoc, !bSelectTree);
            if (bRepaint)
            {
                pView.Invalidate();
            }
            if (!bIgnoreCommand && isUserActionCommand())
            {
                OZCJson obj = new OZCJson();
                obj.setAttribute("index", nIndex);
                obj.setAttribute("reportname", pDoc.GetOptAll().GetOptConnection().GetDisplayNameForTree());
                UserActionCommand("SelectReport", obj.GetString());
            }
        }

        /// <summary>
        /// Selects the report's item in the report tree.
        /// </summary>
        public void SelectItemOnTree(OZCViewerReportDoc pDoc)
        {
            if (pDoc == null || m_pWndTreeView == null)
            {
                return;
            }
            m_pWndTreeView.SelectItem(pDoc.GetIndex());
        }

        /// <summary>
        /// Builds the comment toolbar again from the report's comment options (e-forms only).
        /// </summary>
        public void RefreshCommentToolBar(OZCViewerReportDoc pDoc)
        {
            if (m_pCommentToolCtrl == null || !oz.cframework.cp.io.Environment.s_beForm)
            {
                return;
            }
            if (pDoc == null)
            {
                pDoc = GetDocument();
            }
            OZCViewerOptComment pOpt = pDoc != null ? pDoc.GetOptAll().GetOptComment() : m_pOpt.GetOptComment();
            UIThread.InvokeUI(delegate ()
            {
                m_pCommentToolCtrl.InitToolbars(pOpt);
                m_pCommentToolCtrl.DockingToolBar();
            });
        }

        /// <summary>
        /// Hands a location update to the document's report, which runs its location script; the
        /// result is the script's answer, "" when there is no report.
        /// </summary>
        public string OnLocationUpdated(bool bSuccess, string strUpdateType, LocationInfoObj pInfo, OZCViewerReportDoc pDoc)
        {
            if (pDoc == null || pDoc.GetTemplate() == null)
            {
                return "";
            }
            return pDoc.GetTemplate().OnLocationUpdated(bSuccess, strUpdateType, pInfo);
        }
    }
}
