using System;
using System.Windows;
using System.Windows.Input;
using oz.viewer.doc;
using oz.viewer.opt;
using oz.viewer.print;
using oz.viewer.res;
using oz.viewer.ui.dlg;
using oz.viewer.ui.item;
using oz.viewer.ui.main;
using oz.viewer.view;

namespace oz.viewer.frame
{
    /// <summary>
    /// The commands of the viewer's toolbars, menus, keys and script calls, run on the main frame
    /// (mf) and its active report: files, printing and saving in each format, pages, zoom and
    /// page layout, screen tools, comments and the frame's side windows. The listener routes the
    /// clicks of the toolbars and menus here.
    /// </summary>
    internal class OZCMainFrameController
    {
        public readonly OZCMainFrame mf;

        public readonly OZToolBarNMenuListener listener;

        private OZKeyAction m_keyAction;

        public OZCMainFrameController(OZCMainFrame frame)
        {
            mf = frame;
            listener = new OZToolBarNMenuListener(this);
        }

        public OZCMainFrame getMainFrame()
        {
            return mf;
        }

        public CToolbarManager getToolBar()
        {
            return mf.GetToolBar();
        }

        public CCommentToolbarManager getCommentToolBar()
        {
            return mf.GetCommentToolBar();
        }

        public oz.viewer.main.IContainer getContainer()
        {
            return mf.getContainer();
        }

        private OZCViewerReportDoc Doc()
        {
            return mf.GetDocument();
        }

        private OZCPagesControl Pages()
        {
            OZCViewerReportDoc pDoc = Doc();
            return pDoc == null ? null : pDoc.GetPagesControl();
        }

        /// <summary>
        /// The keys of the frame's window (OZKeyAction) are routed to these commands and to the
        /// active view.
        /// </summary>
        public void initShortCutKey()
        {
            if (m_keyAction != null || mf.thisPanel == null)
            {
                return;
            }
            m_keyAction = new OZKeyAction(this);
            ViewerContext.InvokeUI(() => mf.thisPanel.getOriginal().KeyDown += m_keyAction.actionPerformed);
        }

        //==================================================================================== files

        /// <summary>
        /// Opens a saved report (.ozz) chosen by the user.
        /// </summary>
        public void OnOZZOpen()
        {
            string fileName = null;
            ViewerContext.InvokeUI(() =>
            {
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.Filter = "OZZ (*.ozz)|*.ozz";
                if (dlg.ShowDialog() == true)
                {
                    fileName = dlg.FileName;
                }
            });
            if (!string.IsNullOrEmpty(fileName))
            {
                mf.RunWithOZZ(fileName);
            }
        }

        public void KEY_OPEN()
        {
            OnOZZOpen();
        }

        /// <summary>
        /// The save dialog with every format the options allow.
        /// </summary>
        public void OnFileEtcsave()
        {
            ShowExport(100);
        }

        public void OnExportOZD() { ShowExport(OZConstants.EXPORT_OZD); }
        public void OnExportPDF() { ShowExport(OZConstants.EXPORT_PDF); }
        public void OnExportXLS() { ShowExport(OZConstants.EXPORT_EXCEL); }
        public void OnExportXLSX() { ShowExport(OZConstants.EXPORT_XLSX); }
        public void OnExportNXL() { ShowExport(OZConstants.EXPORT_NEXCEL); }
        public void OnExportDOC() { ShowExport(OZConstants.EXPORT_WORD); }
        public void OnExportPPT() { ShowExport(OZConstants.EXPORT_PPT); }
        public void OnExportHTML() { ShowExport(OZConstants.EXPORT_HTML); }
        public void OnExportTXT() { ShowExport(OZConstants.EXPORT_TEXT); }
        public void OnExportCSV() { ShowExport(OZConstants.EXPORT_CSV); }
        public void OnExportTIF() { ShowExport(OZConstants.EXPORT_TIFF); }
        public void OnExportSVG() { ShowExport(OZConstants.EXPORT_SVG); }
        public void OnExportJPG() { ShowExport(OZConstants.EXPORT_JPG); }
        public void OnExportPNG() { ShowExport(OZConstants.EXPORT_PNG); }
        public void OnExportGIF() { ShowExport(OZConstants.EXPORT_GIF); }
        public void OnExportHWP() { ShowExport(OZConstants.EXPORT_HWP_30_LOW); }
        public void OnExportHML97() { ShowExport(OZConstants.EXPORT_HWP_97); }
        public void OnExportMht() { ShowExport(OZConstants.EXPORT_MHT); }

        /// <summary>
        /// The save dialog for one format (100: any format) on the active report.
        /// </summary>
        private void ShowExport(int nExportType)
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null || mf.m_pModalDlg != null)
            {
                return;
            }
            ViewerContext.InvokeUI(() =>
            {
                OZCExport dlg = new OZCExport(false, mf, null, nExportType);
                dlg.SetDocument(pDoc);
                mf.m_pModalDlg = dlg;
                dlg.setModal(true);
                dlg.DoModal(delegate (object sender, EventArgs e)
                {
                    mf.m_pModalDlg = null;
                    dlg.Dispose();
                });
            });
        }

        /// <summary>
        /// Saves the report's data (its data modules) through the save dialog's data format.
        /// </summary>
        public void OnHCData()
        {
            ShowExport(OZConstants.EXPORT_OZD);
        }

        /// <summary>
        /// The file filter of the save dialog for the file's extension ("*.pdf").
        /// </summary>
        public OZFileFilter getFileFilter(string fileName)
        {
            return new OZFileFilter(fileName);
        }

        /// <summary>
        /// Prints the shown reports: each visible report of a concatenated view, or the active
        /// report, with its print options.
        /// </summary>
        public void OnFilePrint()
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null)
            {
                return;
            }
            OZCViewerOptPrint pPrint = pDoc.GetOptAll().GetOptPrint();
            if (mf.GetGlobalOptAll().GetOptGlobal().IsConcatPage() && mf.GetDocCount() > 1)
            {
                mf.MultidocumentPrint(pPrint);
                return;
            }
            pPrint.SetScaled(!pDoc.GetOptAll().GetOptApplet().IsAutoAdjustMargin() && !pPrint.GetUseDefaultPaper());
            CPrintWorker pWorker = new CPrintWorker(pPrint.GetMode() == 1, mf, pDoc);
            pWorker.SetObjects(pDoc.GetReportManager(), pPrint);
            pDoc.Print(pWorker);
        }

        public void KEY_PRINT()
        {
            OnFilePrint();
        }

        public void OnBankbookPrint()
        {
            mf.BankbookPrint();
        }

        /// <summary>
        /// Told when nothing was printed because no page fits the printer's paper (the pages were
        /// skipped).
        /// </summary>
        public void UnprintablePaperMessage()
        {
            oz.viewer.error.OZCMessage.Showerrmsg(1020020000, 1020020002, false);
        }

        public void OnFileClose()
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc != null)
            {
                mf.DocClose(pDoc);
            }
        }

        public void OnFileCloseAll()
        {
            mf.CloseAllDocument();
        }

        /// <summary>
        /// Closes every report but the first one opened.
        /// </summary>
        public void CloseExceptFirstReport()
        {
            for (int i = mf.GetDocCount() - 1; i > 0; i--)
            {
                OZCViewerReportDoc pDoc = mf.GetDocAt(i);
                if (pDoc != null)
                {
                    mf.DocClose(pDoc);
                }
            }
        }

        /// <summary>
        /// Leaves the viewer run as a program.
        /// </summary>
        public void OnOzExeExit()
        {
            mf.mi.exit(mf.m_pOleControl);
        }

        public void OnSendMail()
        {
            ShowExport(100);
        }

        //==================================================================================== pages

        public void OnPageTop() { Move(p => p.PageToHome(true)); }
        public void OnPageBottom() { Move(p => p.PageToEnd(true)); }
        public void OnPageUp() { Move(p => p.PageToPrevious(true)); }
        public void OnPageDown() { Move(p => p.PageToNext(true)); }
        public void OnPageLeftmost() { Move(p => p.PageToHome(false)); }
        public void OnPageRightmost() { Move(p => p.PageToEnd(false)); }
        public void OnPageLeft() { Move(p => p.PageToPrevious(false)); }
        public void OnPageRight() { Move(p => p.PageToNext(false)); }

        private void Move(Action<OZCPagesControl> move)
        {
            OZCPagesControl pPages = Pages();
            if (pPages != null)
            {
                move(pPages);
            }
        }

        /// <summary>
        /// The next page in reading order (rows left to right, then down).
        /// </summary>
        public void OnPageNext()
        {
            MoveToPage(CurrentPage() + 1);
        }

        public void OnPagePrevious()
        {
            MoveToPage(CurrentPage() - 1);
        }

        public void OnPageNextmost()
        {
            OnPageNextmost(false);
        }

        /// <summary>
        /// The last page; with bAll, of every report.
        /// </summary>
        public void OnPageNextmost(bool bAll)
        {
            ForDocs(bAll, pDoc =>
            {
                if (pDoc.GetPageStructure(false) != null)
                {
                    pDoc.GetPagesControl().PageToMovePage(pDoc.GetPageStructure(false).GetTotalPage());
                }
            });
        }

        public void OnPagePreviousmost()
        {
            OnPagePreviousmost(false);
        }

        public void OnPagePreviousmost(bool bAll)
        {
            ForDocs(bAll, pDoc => pDoc.GetPagesControl().PageToMovePage(1));
        }

        /// <summary>
        /// Moves to the page number typed (from 1).
        /// </summary>
        public void KEY_MOVEPAGE(string strPage)
        {
            int nPage = zyuZ._ttoi(zyuZ.IsEmpty(strPage) ? "0" : strPage.Trim());
            if (nPage > 0)
            {
                MoveToPage(nPage);
            }
        }

        /// <summary>
        /// The active report's current page, from 1.
        /// </summary>
        private int CurrentPage()
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null || pDoc.GetPageStructure(false) == null)
            {
                return 0;
            }
            return pDoc.GetPageStructure(false).GetCurPage() + 1;
        }

        private void MoveToPage(int nPage)
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null || pDoc.GetPageStructure(false) == null)
            {
                return;
            }
            if (nPage < 1 || nPage > pDoc.GetPageStructure(false).GetTotalPage())
            {
                return;
            }
            pDoc.GetPagesControl().PageToMovePage(nPage);
        }

        /// <summary>
        /// The page navigator window: shown or hidden, with the page button showing its state.
        /// </summary>
        public void OnPageControl()
        {
            if (mf.m_pNavigator == null)
            {
                mf.CreateNavigator();
            }
            if (mf.m_pNavigator == null)
            {
                return;
            }
            bool show = !mf.m_pNavigator.isVisible();
            if (show && mf.m_pPageCtrl != null)
            {
                mf.m_pNavigator.SetPageControl(mf.m_pPageCtrl);
            }
            mf.m_pNavigator.setVisible(show);
            changeNavigatorToggle();
        }

        /// <summary>
        /// Sets the page button to the navigator's state.
        /// </summary>
        public void changeNavigatorToggle()
        {
            if (getToolBar() != null && getToolBar().pageButton != null)
            {
                getToolBar().pageButton.setSelected(mf.m_pNavigator != null && mf.m_pNavigator.isVisible());
            }
        }

        //==================================================================================== zoom

        public void OnZoomIn() { ZoomIn(); }
        public void OnZoomOut() { ZoomOut(); }
        public void OnZoomReset() { ZoomReset(); }

        public void ZoomIn()
        {
            Zoom(pDoc => pDoc.SetZoomIn());
        }

        public void ZoomOut()
        {
            Zoom(pDoc => pDoc.SetZoomOut());
        }

        public void ZoomReset()
        {
            Zoom(pDoc => pDoc.SetZoomReset());
        }

        /// <summary>
        /// Sets the zoom (a percentage) of the active report.
        /// </summary>
        public void ZoomValue(int nZoom)
        {
            Zoom(pDoc => pDoc.SetZoomValue(nZoom));
        }

        /// <summary>
        /// The smallest zoom the zoom buttons reach.
        /// </summary>
        public void ZoomValueMin(int nZoom)
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc != null)
            {
                pDoc.GetOptAll().GetOptApplet().SetZoomMin(nZoom);
                getToolBar().SetZoomMinMax(nZoom, pDoc.GetOptAll().GetOptApplet().GetZoomMax());
            }
        }

        /// <summary>
        /// Sets the zoom of the active report or, with bAll, of every report.
        /// </summary>
        public void ZoomValue(int nZoom, bool bAll)
        {
            ForDocs(bAll, pDoc =>
            {
                pDoc.SetZoomValue(nZoom);
                mf.UpdateZoomScale(pDoc);
            });
        }

        public void ZoomValueMin(int nZoom, bool bAll)
        {
            if (!bAll)
            {
                ZoomValueMin(nZoom);
                return;
            }
            ForDocs(true, pDoc => pDoc.GetOptAll().GetOptApplet().SetZoomMin(nZoom));
            ZoomValueMin(nZoom);
        }

        public void ZoomValueMax(int nZoom, bool bAll)
        {
            if (!bAll)
            {
                ZoomValueMax(nZoom);
                return;
            }
            ForDocs(true, pDoc => pDoc.GetOptAll().GetOptApplet().SetZoomMax(nZoom));
            ZoomValueMax(nZoom);
        }

        public void ZoomValueMax(int nZoom)
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc != null)
            {
                pDoc.GetOptAll().GetOptApplet().SetZoomMax(nZoom);
                getToolBar().SetZoomMinMax(pDoc.GetOptAll().GetOptApplet().GetZoomMin(), nZoom);
            }
        }

        /// <summary>
        /// Drags a rectangle to zoom into (the edit screen tool selects it on the page).
        /// </summary>
        public void OnZoomSelection()
        {
            mf.m_bZoomSelected = true;
            SetScreenTool(OZCViewerOptApplet.SCREENTOOL_SELECT);
        }

        private void Zoom(Func<OZCViewerReportDoc, int> zoom)
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null)
            {
                return;
            }
            zoom(pDoc);
            mf.UpdateZoomScale(pDoc);
        }

        //==================================================================================== layout

        public void OnViewNormal(bool bAll) { SetViewMode(OZCViewerOptApplet.VIEW_NORMAL, bAll); }
        public void OnViewFittoFrame(bool bAll) { SetViewMode(OZCViewerOptApplet.VIEW_FITTOFRAME, bAll); }
        public void OnViewFittoWidth(bool bAll) { SetViewMode(OZCViewerOptApplet.VIEW_FITTOWIDTH, bAll); }
        public void OnViewFittoContents(bool bAll) { SetViewMode(OZCViewerOptApplet.VIEW_FITTOCONTENTS, bAll); }
        public void OnViewPrintSize(bool bAll) { SetViewMode(OZCViewerOptApplet.VIEW_PRINTSIZE, bAll); }

        /// <summary>
        /// Sets how the pages are fitted to the window (normal, frame, width, contents, print
        /// size) for the active report or, with bAll, every report.
        /// </summary>
        private void SetViewMode(int nViewMode, bool bAll)
        {
            ForDocs(bAll, pDoc =>
            {
                pDoc.GetOptAll().GetOptApplet().SetViewMode(nViewMode);
                pDoc.SetZoomScale(zyuZ._toString((int)pDoc.GetZoomScale()));
                mf.UpdateZoomScale(pDoc);
            });
        }

        public void OnViewSinglePage() { OnViewSinglePage(false); }
        public void OnViewSinglePageContinuous() { OnViewSinglePageContinuous(false); }
        public void OnViewContinuous() { OnViewContinuous(false); }

        public void OnViewSinglePage(bool bAll) { SetPageDisplay(OZCViewerOptApplet.PAGEDISPLAY_SINGLE_PAGE, bAll); }
        public void OnViewSinglePageContinuous(bool bAll) { SetPageDisplay(OZCViewerOptApplet.PAGEDISPLAY_SINGLE_PAGE_CONTINUOUS, bAll); }
        public void OnViewContinuous(bool bAll) { SetPageDisplay(OZCViewerOptApplet.PAGEDISPLAY_CONTINUOUS, bAll); }

        /// <summary>
        /// One page at a time fitted to the window.
        /// </summary>
        public void OnSinglePage_FitToFrame()
        {
            SetPageDisplay(OZCViewerOptApplet.PAGEDISPLAY_SINGLE_PAGE, false);
            SetViewMode(OZCViewerOptApplet.VIEW_FITTOFRAME, false);
        }

        /// <summary>
        /// The pages one below the other, fitted to the window's width.
        /// </summary>
        public void OnSinglePageContinuous_FitToWidth()
        {
            SetPageDisplay(OZCViewerOptApplet.PAGEDISPLAY_SINGLE_PAGE_CONTINUOUS, false);
            SetViewMode(OZCViewerOptApplet.VIEW_FITTOWIDTH, false);
        }

        /// <summary>
        /// Lays the pages out anew: one page, pages one below the other, or pages side by side.
        /// </summary>
        private void SetPageDisplay(int nPageDisplay, bool bAll)
        {
            ForDocs(bAll, pDoc =>
            {
                pDoc.GetOptAll().GetOptApplet().SetPageDisplay(nPageDisplay);
                pDoc.GetReportManager().SetPageDisplay(nPageDisplay, true);
                pDoc.RefreshDoc();
            });
        }

        /// <summary>
        /// The page setup dialog of the active report; its paper applies when it is closed with
        /// OK.
        /// </summary>
        public void OnViewPageSetup()
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null || !_checkPageSetup(pDoc))
            {
                return;
            }
            ViewerContext.InvokeUI(() =>
            {
                OZCPageSetup dlg = new OZCPageSetup(pDoc, mf);
                dlg.DoModal(delegate
                {
                    pDoc.RefreshDoc();
                    mf.UpdateZoomScale(pDoc);
                });
            });
        }

        /// <summary>
        /// The page setup is offered only when the report allows it.
        /// </summary>
        public bool _checkPageSetup(OZCViewerReportDoc pDoc)
        {
            return pDoc != null && (pDoc.GetOptAll().GetOptToolbar().GetPageSetup() & 0x01) != 0;
        }

        /// <summary>
        /// Turns the paper (portrait and landscape) of the active report.
        /// </summary>
        public void OnInversePaper()
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null || !_checkInversePaper(pDoc))
            {
                return;
            }
            pDoc.Preview(true, false, null, true, true, null);
        }

        public bool _checkInversePaper(OZCViewerReportDoc pDoc)
        {
            return pDoc != null && pDoc.IsAvaibleInversePaper();
        }

        //==================================================================================== windows

        /// <summary>
        /// Shows or hides the report tree at the left of the reports.
        /// </summary>
        public void OnViewReportExplorer()
        {
            SetWindowStyleByOptions(mf.m_pWndTreeBar == null || !mf.m_pWndTreeBar.IsWindowVisible());
        }

        public void SetWindowStyleByOptions(bool bShowTree)
        {
            if (mf.m_pWndTreeBar == null || mf.m_pWndTreeView == null)
            {
                return;
            }
            if (bShowTree)
            {
                mf.m_pWndTreeBar.showLeftTree(mf.m_pWndTreeView);
            }
            else
            {
                mf.m_pWndTreeBar.hideLeftTree();
            }
            if (getToolBar() != null && getToolBar().treeButton != null)
            {
                getToolBar().treeButton.setSelected(bShowTree);
            }
            if (mf.m_pMenu != null && mf.m_pMenu.treeItem != null)
            {
                mf.m_pMenu.treeItem.setSelected(bShowTree);
            }
        }

        /// <summary>
        /// Shows or hides the page thumbnails.
        /// </summary>
        public void OnViewReportThumbnail()
        {
            SetThumbnailWindowStyleByOptions(mf.m_pWndThumbnailView == null || !mf.m_pWndThumbnailView.isVisible());
        }

        public void SetThumbnailWindowStyleByOptions(bool bShow)
        {
            OZCThumbnailView pView = mf.m_pWndThumbnailView;
            if (pView == null)
            {
                return;
            }
            pView.setVisible(bShow);
            if (bShow)
            {
                pView.UpdateSize_Post();
                if (Doc() != null && Doc().GetPageStructure(false) != null)
                {
                    pView.SelectItem(Doc().GetPageStructure(false).GetCurPage());
                }
            }
            if (getToolBar() != null && getToolBar().thumbnailButton != null)
            {
                getToolBar().thumbnailButton.setSelected(bShow);
            }
            if (mf.m_pMenu != null && mf.m_pMenu.thumbnailItem != null)
            {
                mf.m_pMenu.thumbnailItem.setSelected(bShow);
            }
        }

        /// <summary>
        /// The find dialog over the active report.
        /// </summary>
        public void OnSearch()
        {
            if (Doc() == null)
            {
                return;
            }
            if (mf.m_pSearchDlg == null)
            {
                mf.m_pSearchDlg = new OZCSearchDlg("", OZCSearchDlg.FR_DOWN, this);
            }
            mf.m_pSearchDlg.setVisible(true);
        }

        /// <summary>
        /// The report's parameters, to bind the report again with other values.
        /// </summary>
        public void OnSearchParam()
        {
            OnOptParameters();
        }

        public void OnOptParameters()
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null)
            {
                return;
            }
            if (mf.m_pParameter == null)
            {
                mf.m_pParameter = new OZCParameter(this);
            }
            mf.m_pParameter.SetDocument(pDoc);
            mf.m_pParameter.setVisible(true);
        }

        /// <summary>
        /// The refresh dialog: binds the active report again, now or at intervals.
        /// </summary>
        public void OnOptRefresh()
        {
            OZCViewerReportDoc pDoc = Doc();
            if (pDoc == null)
            {
                return;
            }
            if (mf.m_pRefresh == null)
            {
                mf.m_pRefresh = new OZCRealtime(this);
            }
            mf.m_pRefresh.SetDocument(pDoc);
            mf.m_pRefresh.setVisible(true);
        }

        public void OnAppAbout()
        {
            ViewerContext.InvokeUI(() => new CRAboutDlg(mf).DoModal());
        }

        /// <summary>
        /// Asks the host for the viewer's help (the "Help" command).
        /// </summary>
        public void OnViewerHelp()
        {
            mf.PostMessage_Flash(1127, "Help", new OZList<string>());
        }

        public void KEY_HELP()
        {
            OnViewerHelp();
        }

        /// <summary>
        /// Shows the viewer's console (the debug output window).
        /// </summary>
        public void KEY_CONSOLE()
        {
            if (mf.m_wndOutputExplorer != null)
            {
                mf.m_wndOutputExplorer.setVisible(!mf.m_wndOutputExplorer.isVisible());
            }
        }

        /// <summary>
        /// The menu of the other commands (etc button), under the mouse.
        /// </summary>
        public void OnETC()
        {
            Point p = new Point();
            ViewerContext.InvokeUI(() => p = Mouse.GetPosition(mf.thisPanel.getOriginal()));
            OZEtcMenu menu = new OZEtcMenu(mf);
            menu.init();
            menu.TrackPopupMenu((int)p.X, (int)p.Y, null);
        }

        /// <summary>
        /// Copies the input values of the active report to the clipboard as XML.
        /// </summary>
        public void OnCopyInputDataXml()
        {
            string text = mf.GetInputXML(false);
            ViewerContext.InvokeUI(() => Clipboard.SetText(text ?? ""));
        }

        public void OnCopyInputDataJson()
        {
            string text = mf.GetInputJSON(false);
            ViewerContext.InvokeUI(() => Clipboard.SetText(text ?? ""));
        }

        //==================================================================================== tools

        public void OnScreenToolHand() { SetScreenTool(OZCViewerOptApplet.SCREENTOOL_HAND); }
        public void OnScreenToolEdit() { SetScreenTool(OZCViewerOptApplet.SCREENTOOL_EDIT); }
        public void OnScreenToolTextSelect() { SetScreenTool(OZCViewerOptApplet.SCREENTOOL_TEXTSELECT); }

        /// <summary>
        /// The mouse's tool on the pages of every report: hand, edit, text selection.
        /// </summary>
        private void SetScreenTool(int nScreenTool)
        {
            SetScreenToolComment(false);
            ForDocs(true, pDoc =>
            {
                pDoc.GetOptAll().GetOptApplet().SetScreenTool(nScreenTool);
                if (pDoc.GetTemplate() != null)
                {
                    pDoc.GetTemplate().SetScreenTool(nScreenTool);
                }
                if (pDoc.GetReportView() != null)
                {
                    pDoc.GetReportView().UpdateScreenTool();
                }
            });
            RefreshToolButtons(nScreenTool);
        }

        private void RefreshToolButtons(int nScreenTool)
        {
            CToolbarManager bar = getToolBar();
            if (bar != null)
            {
                if (bar.handtoolButton != null) bar.handtoolButton.setSelected(nScreenTool == OZCViewerOptApplet.SCREENTOOL_HAND);
                if (bar.edittoolButton != null) bar.edittoolButton.setSelected(nScreenTool == OZCViewerOptApplet.SCREENTOOL_EDIT);
                if (bar.textselecttoolButton != null) bar.textselecttoolButton.setSelected(nScreenTool == OZCViewerOptApplet.SCREENTOOL_TEXTSELECT);
            }
            if (mf.m_pMenu != null)
            {
                if (mf.m_pMenu.handItem != null) mf.m_pMenu.handItem.setSelected(nScreenTool == OZCViewerOptApplet.SCREENTOOL_HAND);
                if (mf.m_pMenu.editItem != null) mf.m_pMenu.editItem.setSelected(nScreenTool == OZCViewerOptApplet.SCREENTOOL_EDIT);
                if (mf.m_pMenu.textselectItem != null) mf.m_pMenu.textselectItem.setSelected(nScreenTool == OZCViewerOptApplet.SCREENTOOL_TEXTSELECT);
            }
        }

        /// <summary>
        /// The comment tool: writing on the pages with the comment pens.
        /// </summary>
        public void OnScreenToolComment()
        {
            bool bComment = !mf.GetGlobalOptAll().GetOptComment().IsAll();
            SetScreenToolComment(bComment);
            if (bComment)
            {
                mf.Mode_comment_all();
                mf.Show_commentbar_all();
            }
            else
            {
                mf.Mode_input_all();
                mf.Hide_commentbar_all();
            }
        }

        /// <summary>
        /// Turns the comment tool on or off and shows it on its button and menu item.
        /// </summary>
        public void SetScreenToolComment(bool bComment)
        {
            mf.GetGlobalOptAll().GetOptComment().SetAll(bComment);
            SetScreenToolComment_(bComment);
        }

        /// <summary>
        /// Shows the comment tool's state on its button and menu item and redraws the comments.
        /// </summary>
        public void SetScreenToolComment_(bool bComment)
        {
            if (getToolBar() != null && getToolBar().commenttoolButton != null)
            {
                getToolBar().commenttoolButton.setSelected(mf.GetGlobalOptAll().GetOptComment().IsAll());
            }
            if (mf.m_pMenu != null && mf.m_pMenu.commentItem != null)
            {
                mf.m_pMenu.commentItem.setSelected(mf.GetGlobalOptAll().GetOptComment().IsAll());
            }
            if (mf.GetAcitveView() != null)
            {
                mf.GetAcitveView().InvalidateComment();
            }
        }

        public void OnCommentPen() { Commentbar_pen_all(); }
        public void OnCommentHPen() { Commentbar_highlightpen_all(); }
        public void OnCommentEraser() { Commentbar_eraser_all(); }
        public void OnCommentClear() { Commentbar_clear_all(); }

        public void Commentbar_pen_all()
        {
            SelectPen(OZCViewerOptComment._NORMAL_PEN);
        }

        public void Commentbar_highlightpen_all()
        {
            SelectPen(OZCViewerOptComment._HIGHLIGHT_PEN);
        }

        public void Commentbar_eraser_all()
        {
            SelectPen(OZCViewerOptComment._ERASER_PEN);
        }

        /// <summary>
        /// Erases the comments written on the pages of the active report, after asking when the
        /// options say so.
        /// </summary>
        public void Commentbar_clear_all()
        {
            OZCViewerOptComment pComment = mf.GetGlobalOptAll().GetOptComment();
            if (pComment.IsConfirmClear())
            {
                MessageBoxResult result = MessageDialog.showConfirmDialog(mf.getTopComponent(), CStringResource.GetStringResource("62033"), "", MessageDialog.QUESTION_MESSAGE, MessageBoxButton.YesNo);
                if (result != MessageBoxResult.Yes)
                {
                    return;
                }
            }
            pComment.SetClear(true);
            if (mf.GetAcitveView() != null)
            {
                mf.GetAcitveView().UpdateCommentView();
            }
            pComment.SetClear(false);
        }

        private void SelectPen(int nPen)
        {
            OZCViewerOptComment pComment = mf.GetGlobalOptAll().GetOptComment();
            pComment.SetSelectedPen(nPen);
            pComment.SetPenSelected(nPen == OZCViewerOptComment._NORMAL_PEN);
            pComment.SetHPenSelected(nPen == OZCViewerOptComment._HIGHLIGHT_PEN);
            pComment.SetEraserSelected(nPen == OZCViewerOptComment._ERASER_PEN);
            if (getCommentToolBar() != null)
            {
                getCommentToolBar().RedrawToolBar();
            }
        }

        public void OnCommentSize1() { SetPenThick(2); }
        public void OnCommentSize10() { SetPenThick(10); }
        public void OnCommentSize18() { SetPenThick(18); }

        /// <summary>
        /// The thickness of the pen chosen (the highlight pen's when that one is chosen).
        /// </summary>
        private void SetPenThick(int nThick)
        {
            OZCViewerOptComment pComment = mf.GetGlobalOptAll().GetOptComment();
            if (pComment.GetSelectedPen() == OZCViewerOptComment._HIGHLIGHT_PEN)
            {
                pComment.SetHighlightPenThick(nThick);
            }
            else
            {
                pComment.SetPenThick(nThick);
            }
            if (getCommentToolBar() != null)
            {
                getCommentToolBar().RedrawToolBar();
            }
        }

        public void OnCommentColor1() { SetPenColor(0); }
        public void OnCommentColor2() { SetPenColor(1); }
        public void OnCommentColor3() { SetPenColor(2); }
        public void OnCommentColor4() { SetPenColor(3); }
        public void OnCommentColor5() { SetPenColor(4); }
        public void OnCommentColor6() { SetPenColor(5); }

        /// <summary>
        /// The color of the pen chosen, from the pen's colors in the options (1 to 6).
        /// </summary>
        private void SetPenColor(int nIndex)
        {
            OZCViewerOptComment pComment = mf.GetGlobalOptAll().GetOptComment();
            bool bHighlight = pComment.GetSelectedPen() == OZCViewerOptComment._HIGHLIGHT_PEN;
            OZList<string> colors = bHighlight ? pComment.GetHPenColors() : pComment.GetPenColors();
            if (colors == null || nIndex >= colors.size())
            {
                return;
            }
            if (bHighlight)
            {
                pComment.SetHighlightPenColor(colors.get(nIndex));
            }
            else
            {
                pComment.SetPenColor(colors.get(nIndex));
            }
            if (getCommentToolBar() != null)
            {
                getCommentToolBar().RedrawToolBar();
            }
        }

        /// <summary>
        /// Shows or hides the comments written on the pages.
        /// </summary>
        public void OnCommentHide()
        {
            OZCViewerOptComment pComment = mf.GetGlobalOptAll().GetOptComment();
            pComment.SetHideAtInputMode(!pComment.IsHideAtInputMode());
            SetScreenToolComment_(pComment.IsAll());
        }

        /// <summary>
        /// A memo, line, arrow, rectangle or circle is drawn on the page next.
        /// </summary>
        public void OnOptLabel() { SetAddComponent(OZViewerDesignEventHandler.xEabQ); }
        public void OnOptAddLine() { SetAddComponent(OZViewerDesignEventHandler.xHabQ); }
        public void OnOptAddArrow() { SetAddComponent(OZViewerDesignEventHandler.xIabQ); }
        public void OnOptAddRectangle() { SetAddComponent(OZViewerDesignEventHandler.xFabQ); }
        public void OnOptAddCircle() { SetAddComponent(OZViewerDesignEventHandler.xGabQ); }

        private void SetAddComponent(int nType)
        {
            OZCViewerReportView pView = mf.GetAcitveView();
            if (pView == null)
            {
                return;
            }
            OZViewerDesignEventHandler handler = pView.eventHandler as OZViewerDesignEventHandler;
            if (handler != null)
            {
                mf.addMemoMode = true;
                handler.setAddMemoMode(nType);
            }
        }

        //==================================================================================== helpers

        /// <summary>
        /// Runs the job on the active report or, with bAll, on every report.
        /// </summary>
        private void ForDocs(bool bAll, Action<OZCViewerReportDoc> job)
        {
            if (!bAll)
            {
                OZCViewerReportDoc pDoc = Doc();
                if (pDoc != null)
                {
                    job(pDoc);
                }
                return;
            }
            for (int i = 0; i < mf.GetDocCount(); i++)
            {
                OZCViewerReportDoc pDoc = mf.GetDocAt(i);
                if (pDoc != null)
                {
                    job(pDoc);
                }
            }
        }
    }
}
