/*
 * Runs reports in the main viewer frame and keeps the frame's UI in step with whichever report
 * document is active. It moves to a table-of-contents target, refreshes the zoom, the page-count
 * label and the toolbars, and handles an interrupted binding. It also loads language resources and
 * builds option sets from option objects or parameter strings. Most methods share frame state:
 * m_pCurrentDoc, m_pPageCtrl, m_pRStructures, m_pOpt, m_pResFile and m_pExportWorker.
 * SetInformation must run before RunWithString or GetReader, because both read the viewer
 * information object mi. RunWithString copies the new options into m_pOpt and then either
 * re-previews the current report or creates a new document and runs its child reports.
 */
using System;
using oz.viewer;
using oz.viewer.ui.dlg;
using oz.viewer.res;
using oz.viewer.frame;
using oz.viewer.ui.main;
using oz.viewer.doc;
using oz.viewer.opt;
using oz.viewer.view;
using oz.viewer.error;
using oz.viewer.report;
using oz.viewer.main;
using oz.viewer.app;
using oz.viewer.param;
using oz.viewer.util;
using oz.api;
using OZStringUtil = JavaStringMethods;
using OZLangUtil = zyuZ;
using OZCComponent = OZPage;

namespace oz.viewer.frame
{
    partial class OZCMainFrame
    {
    #region SET ACTIVE CONTENT
        /// <summary>
        /// Shows the page and component chosen from a table-of-contents entry. nPageNum is 1-based:
        /// it is compared with GetCurPage() + 1. In concatenated page or preview mode it is shifted
        /// by the count m_pRStructures gives for the previous document index, so a page number
        /// local to the document addresses the joined sequence.
        /// </summary>
        public void SetActiveContent(string strCaption, int nDocIndex, int nTocLevel, int nCompID, int nPageNum)
	    {
		    m_bSelectReport=false;
		    oz.viewer.doc.OZCViewerReportDoc pDoc = null;
		    oz.viewer.view.OZCViewerReportView pView = null;

		    if(m_pOpt.GetOptGlobal().IsConcatPage() || m_pOpt.GetOptGlobal().IsConcatPreview()) {
				int nTotalPage = m_pRStructures.GetTotalAccPage(nDocIndex - 1);
				nPageNum += nTotalPage;
			}
			// With no view for this index the method ends here, after only the flag reset and the
			// page shift; no UI changes.
			pView = FindView( nDocIndex);
		    if(pView == null) {
                return;
            }
		    pDoc = pView.GetDocument();
            // m_pPageCtrl is reassigned even when the document is already current, so the page
            // move below works on this document's pages.
            m_pPageCtrl = pDoc.GetPagesControl();

            // Only a change of document reactivates the view and rebuilds layout. Toolbars and
            // zoom are refreshed only when bit 1 of the toolbar parameter is set. RefreshUIControl
            // gets bBinder true, so it skips its own zoom and tree update.
            if (m_pCurrentDoc != pDoc)
		    {
			    m_pCurrentDoc = pDoc;
                m_wndContainer.SetActiveView(pDoc.GetReportView());
			    if((pDoc.GetOptAll().GetOptToolbar().GetParameter() & 1) != 0)
			    {
				    RefreshToolBar(pDoc);
				    RefreshCommentToolBar(pDoc);
                    UpdateZoomScale(m_pCurrentDoc);
		        }

                RecalcLayout();
                RefreshUIControl(pDoc, true);
            }
            OZCComponent pPageComp = null;
            // A move happens only when the target differs from the current page, because
            // GetCurPage is zero-based. For example, current index 4 and nPageNum 5 reuse the
            // component at the current vertical and horizontal page.
            if (pDoc.GetPageStructure(true).GetCurPage() + 1 != nPageNum)
            {
                pPageComp = m_pPageCtrl.PageToMovePage(nPageNum, false);
            }
            else
            {
                pPageComp = pDoc.GetPageStructure(true).GetPageComponent(pDoc.GetPageStructure(true).GetCurVPage(), pDoc.GetPageStructure(true).GetCurHPage());
            }
            m_bRunFromScript = false;
            bool bPointUpTOCLabel = pDoc.GetOptAll().GetOptApplet().IsPointUpTOCLabel();
		    if( pPageComp != null)
		    {
                // Highlights component nCompID on that page. It is skipped when no page component
                // was found.
                m_pSearcher.SelectComponent(pPageComp, m_pPageCtrl, nCompID, bPointUpTOCLabel);
            }

            if (m_pWndTreeView.GetTreeCtrl().getSelectedItem() != null)
            {
                OZTreeItem hSel = m_pWndTreeView.GetTreeCtrl().getSelectedItem();
                if (hSel != null)
                {
                    m_pWndTreeView.SyncTreeViewImage(hSel, pDoc.GetIndex());
                }
		    }

		    // Reports the TOC selection as JSON with report name, caption and level. The report
		    // name comes from GetDocument(), not from pDoc.
		    if( isUserActionCommand()) {
                OZCJson param = new OZCJson();
				string reportName = GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
				param.setAttribute("reportname",reportName);
				param.setAttribute("tocname", strCaption);
				param.setAttribute("toclevel", nTocLevel);
				UserActionCommand("Toc", param.GetString());
			}
	    }
    #endregion
	    
        /// <summary>
        /// Same as the two-argument form with bBinder false, so zoom and tree selection are also
        /// refreshed.
        /// </summary>
        public void RefreshUIControl(oz.viewer.doc.OZCViewerReportDoc pDoc)
        {
		    RefreshUIControl(pDoc, false);
	    }

        /// <summary>
        /// Does nothing for direct jobs. Otherwise the work runs through OZUIInvoker. Only the zoom
        /// and tree step uses pDoc; everything after it uses m_pCurrentDoc and stops when that is
        /// null.
        /// </summary>
        public void RefreshUIControl(oz.viewer.doc.OZCViewerReportDoc pDoc, bool bBinder)
        {
		    if(IsDirectJob(pDoc))
			    return;
            OZUIInvoker.InvokeUI(delegate()
            {
                    if(!bBinder) {
                        UpdateZoomScale(pDoc);
                        SelectItemOnTree(pDoc); 
                    }
                    if(m_pCurrentDoc == null ) {
                        return;
                    }
                    // The page control is taken again from the current document and handed to the
                    // navigator, so navigation follows the active report.
                    m_pPageCtrl = m_pCurrentDoc.GetPagesControl();

                    if(m_pPageCtrl != null  && m_pNavigator != null ) {
                        m_pNavigator.SetPageControl(m_pPageCtrl);
                    }
				    // The total-page label is updated only when the page UI exists and m_bPageSel
				    // is false. GetWantPageInfo returns -1 when there is no document, control or
				    // structure, and then nothing is written.
				    if(m_pToolCtrl.m_bPage) {
					    if(!m_pToolCtrl.m_bPageSel) {
						    int wantPage = GetWantPageInfo(true);
						    if (wantPage != -1 ) {
                                string strPage = wantPage + "";
							    // When the fixed page display size is off, the page box widens by
							    // 6 units per digit beyond two. For example, 12345 pages gives
							    // nLen 5 and tempUI 18; a stored width of 12 becomes 18 and the
							    // toolbars are rebuilt. The width only grows.
							    if( !m_pCurrentDoc.GetOptAll().GetOptToolbar().GetPageDisplaySize()) {
								    int nLen = OZStringUtil.length( strPage);
								    if ( nLen > 2 ) {
									    int uiPageWidth = m_pCurrentDoc.GetOptAll().GetOptToolbar().GetUIPageDisplaySize();
									    int tempUI = 6*(nLen-2);
									    if ( uiPageWidth < tempUI ) {
										    m_pCurrentDoc.GetOptAll().GetOptToolbar().SetUIPageDisplaySize(tempUI);
										    // Rebuilding the toolbars can reset the page edit box,
										    // so its text is captured first and put back
										    // afterwards.
										    String beforeString="";
										    if(m_pToolCtrl.m_wndEditPages != null && nLen > 2 ) {
											    beforeString = m_pToolCtrl.m_wndEditPages.getText();
										    }
										    RefreshToolBar(pDoc);
										    RefreshCommentToolBar(pDoc);
                                            if (m_pToolCtrl.m_wndEditPages != null)
                                                m_pToolCtrl.m_wndEditPages.setText(beforeString);
									    }
								    }
							    }
							    if(m_pToolCtrl.m_wndStaticPages != null) {
                                    // Writes, for example, " / 12345" next to the page edit box.
                                    string strTemp = string.Format(" / {0}", strPage);
                                    m_pToolCtrl.m_wndStaticPages.setText(strTemp);
							    }
						    }
					    }
				    }
            });
	    }

        /// <summary>
        /// Leaves the zoom box untouched while large-bundle printing or export is set. Otherwise
        /// the applet zoom is rounded to an int with OZLangUtil._round and shown in the combo, if
        /// it exists.
        /// </summary>
        public void UpdateZoomScale(oz.viewer.doc.OZCViewerReportDoc pDoc)
        {
            if(pDoc.GetOptAll().GetOptPrint().GetLargeBundlePrintingByPage() || pDoc.GetOptAll().GetOptExport().GetLargeBundleExport() || pDoc.GetOptAll().GetOptExport().GetLargeBundleExportByPage() ) {
			    return;
		    }
            int scale = (int)OZLangUtil._round(pDoc.GetOptAll().GetOptApplet().GetZoom());
	        if(m_pToolCtrl.m_wndComboZoom!=null) {
                m_pToolCtrl.m_wndComboZoom.SetZoomString(scale);
            } 
        }

        /// <summary>
        /// Gives the frame document's total pages when nflag is true, and its current page
        /// otherwise. It returns -1 if the document, its pages control or the page structure is
        /// missing.
        /// </summary>
        public int GetWantPageInfo(bool nflag)
        {
            oz.viewer.doc.OZCViewerReportDoc pDoc = GetDocument();
            if(pDoc == null)
                return -1;
            oz.viewer.view.OZCPagesControl pViewCtrl = pDoc.GetPagesControl();
            if(pViewCtrl==null)
                return -1;
            IReportStructure pRStructure = pViewCtrl.GetPageStructure();
            if(pRStructure == null)
                return -1;
            if (nflag)
                return pRStructure.GetTotalPage();
            else
                return pRStructure.GetCurPage();
        }

        public void ReArraneManager(int nNew, int nOld)
        {
            m_pRStructures.ReArrangeManager(nNew, nOld);
        }
        #region CHECK_ERROR_OCCUARRENCE
        /// <summary>
        /// The flag is set only through SetErrOccurred. ShowBindStopDlg skips all its handling
        /// while it is true.
        /// </summary>
        public bool IsErrOccurred()
        {
            return m_bErrorOccurred;
        }

        /// <summary>
        /// Runs only when the preview-stop option is on and no error has been recorded. An
        /// unfinished binding is handled first with the modal stop dialog. An invalid document is
        /// then reported and closed, and the optional refresh reactivates whatever document
        /// remains.
        /// </summary>
        public void ShowBindStopDlg(oz.viewer.doc.OZCViewerReportDoc pDoc, bool bRefresh)
        {
            OZCViewerOptAll optAll = pDoc.GetOptAll();
            // Interrupt
            if (optAll.GetOptApplet().IsPreviewStop() && !IsErrOccurred())
            {
                // stop binding..
                if (!pDoc.GetReportManager().IsBindFinished())
                {
                    // The loading dialog is destroyed before the stop dialog is shown.
                    destroyLoadingDlg();
                    OZUIInvoker.InvokeUI(delegate()
                    {
                        m_pBindStopDlg = new OZBindStopDlg(controller, CStringResource.GetStringResource("61035"));
                        m_pBindStopDlg.SetDocument(pDoc);
                        m_pBindStopDlg.doModal();
                    });
                    // The dialog reference is hidden and cleared so a later call starts from a
                    // fresh dialog.
                    if (m_pBindStopDlg != null)
                    {
                        m_pBindStopDlg.setVisible(false);
                        m_pBindStopDlg = null;
                    }
                }
                // Error occurrence
                if (!pDoc.IsValid(true))
                {
                    // Code 1020070001 is used both to look up the message text and as the
                    // notification code passed to OZNotify.
                    String strMsg = GetViewerResource().GetExceptionMsg(1020070001, "60013");
                    if (optAll.GetOptApplet().IsShowErrorMessage())
                    {
                        string strCaption = CStringResource.GetStringResource("60012");
                        OZUIInvoker.InvokeUI(delegate()
                        {
                            OZOptionPane.showMessageDialog(thisPanel, strMsg, strCaption, 2);
                        });
                    }
                    OZCMessage.OZNotify( OZLangUtil._toString(1020070001), strMsg, "", optAll.GetOptConnection().GetDisplayNameForTree(), optAll.GetOptApplet().IsErrorCommand() );
                    OZLangUtil.SEND_ERROR(strMsg);
                    // Message 30 with "false" is sent before the document is closed.
                    SENDMESSAGE(30, "false", pDoc);
                    CloseChildDocument(pDoc, bRefresh);
                    // After the child document is closed, pDoc switches to the frame's current
                    // document, which may be null. The refresh below checks for that.
                    pDoc = GetDocument();
                }
                if (bRefresh)
                {
                    if (pDoc != null)
                    {
                        SetActiveReport(pDoc.GetIndex());
                        if (GetAcitveView() != null)
                            GetAcitveView().Invalidate();
                    }
                }
            }
        }
        #endregion
        #region INITIALIZE SEARCH OBJECTS
        /// <summary>
        /// Clears the search selection and resets the search dialog. Each step is skipped when its
        /// object is null.
        /// </summary>
        public void InitSearch(bool bPointUpTOCLabel)
        {
            if (m_pSearcher != null)
                m_pSearcher.Deselect(bPointUpTOCLabel);
            if (m_pSearchDlg != null)
                m_pSearchDlg.Init();
        }
        #endregion
        #region CONTROL CHILD COUNT
        /// <summary>
        /// Negative counts are ignored and leave the stored count unchanged.
        /// </summary>
        public void SetChildCount(int nCount)
        {
           if(nCount > -1)
               m_nChildCount = nCount;
        }

        public int GetChildCount()
        {
            return m_nChildCount;
        }

        /// <summary>
        /// Decrements but never goes below zero; a count of 0 stays 0.
        /// </summary>
        public void ReleaseChildCount()
        {
            if(m_nChildCount > 0)
                m_nChildCount--;
        }
        #endregion
        #region STOP BRIDGE & DL
        /// <summary>
        /// When the component is hidden, all windows are closed with the true flag.
        /// </summary>
        public void componentHidden(object sebder, EventArgs e)
        {
            CloseAllWindows(true);
        }
        #endregion
        #region QUERY META INFO
        /// <summary>
        /// Only stores the reference; no view or toolbar is refreshed here.
        /// </summary>
        public void SetDocument(OZCViewerReportDoc pDoc)
        {
            m_pCurrentDoc = pDoc;
        }

        public void SetDirectDocument(OZCViewerReportDoc pDoc)
        {
            m_pDirectDoc = pDoc;
        }

        #endregion

        /// <summary>
        /// Returns an empty name when no export worker exists. RunWithString uses this name for
        /// children that save into one file without their own file name.
        /// </summary>
        public string GetExportWorkerFileName() {
            if(m_pExportWorker == null) {
                return "";
            }
            return m_pExportWorker.m_strFile;
        }

        /// <summary>
        /// Creates the worker lazily and only when a frame document exists; otherwise it can return
        /// null. The first call fixes the mode flag: with bDirect it is true only for export mode
        /// 3, and without bDirect it is true. Later calls ignore bDirect.
        /// </summary>
        public oz.viewer.export.CExportWorker GetExportWorker(bool bDirect)
        {
            if (m_pExportWorker == null)
            {
                if (GetDocument() != null)
                    m_pExportWorker = new oz.viewer.export.CExportWorker( bDirect ? (GetDocument().GetOptAll().GetOptExport().GetMode() == 3) : true, this);
            }
            return m_pExportWorker;
        }

        #region LOAD RESOURCE
        /// <summary>
        /// In API mode, one error-message loader (built with list 1 and 6), one resource-file
        /// loader and one chart resource are made per process. SetInformation later fills them.
        /// </summary>
        static OZCMainFrame()
        {
            if (OZReportAPI.isAPI())
            {
                IntArray aList = new IntArray();
                aList.Add(1);
                aList.Add(6);
                s_pViewerRes = new OZCErrorMsgLoader(aList);
                aList.RemoveAll();
                s_pResFile = new OZResourceFileLoader();
                s_pChartRes = new OZCChartResource();

            }
        }

        #region SERVER
        /// <summary>
        /// Stores mi and links it back to this frame. In API mode the shared static resources are
        /// filled only once, with the first caller's path and language, and every later frame
        /// reuses them. Otherwise each frame builds its own resources.
        /// </summary>
        public void SetInformation(OZCViewerInformation mi)
        {
            this.mi = mi;
            mi.SetFrame(this);
            if (OZReportAPI.isAPI())
            {
                // The flag is set inside the lock before loading. A concurrent caller therefore
                // waits on the lock and then sees the flag already true, so loading never runs
                // twice.
                lock (OZReportAPI.OZSERVERURL)
                {
                    if (!_res_init_for_server)
                    {
                        _res_init_for_server = true;
                        s_pChartRes.CreateServerResource(mi.GetPath(), m_pOpt.GetOptGlobal().GetLang());
                        s_pViewerRes.CreateErrorResource(mi.GetPath(), m_pOpt.GetOptGlobal().GetLang());
                        s_pResFile.CreateResourceString(m_pOpt.GetOptApplet().GetResourceFile(), m_pOpt.GetOptGlobal().GetLang());
                    }
                }
                m_pChartRes = s_pChartRes;
                m_pViewerRes = s_pViewerRes;
                m_pResFile = s_pResFile;
            }
            else
            {
                CreateViewerResource();
                CreateChartResource();
            }
        }
        #endregion
        #region CLIENT
        /// <summary>
        /// Only fills m_pChartRes; the object must already exist.
        /// </summary>
        private void CreateChartResource()
        {
            m_pChartRes.CreateServerResource(mi.GetPath(), m_pOpt.GetOptGlobal().GetLang());
        }

        /// <summary>
        /// The resource file named in the global options is preferred. The applet option is used
        /// only when the global one is empty.
        /// </summary>
        private void CreateViewerResource()
        {
            m_pViewerRes.CreateErrorResource(mi.GetPath(), m_pOpt.GetOptGlobal().GetLang());
            String strFileName = m_pOpt.GetOptGlobal().GetResourceFile();
            if (OZLangUtil.IsEmpty(strFileName))
            {
                strFileName = m_pOpt.GetOptApplet().GetResourceFile();
            }
            m_pResFile.CreateResourceString(strFileName, m_pOpt.GetOptGlobal().GetLang());
        }
        #endregion
        #endregion

        public void RunWithOpt(OZCViewerOptAll optAll)
        {
            RunWithOpt(optAll, false);
        }

        /// <summary>
        /// Stops without creating anything for an empty-frame option outside direct mode, or for
        /// the file name "oz_blank" (any case). Otherwise it creates the document and handles an
        /// external module before choosing how to run the report.
        /// </summary>
        public void RunWithOpt(OZCViewerOptAll pOptAll, bool bDirect)
        {
            if(pOptAll.GetOptApplet().IsEmptyFrame() && !bDirect) {
                pOptAll = null;
                return;
            }
			if(OZLangUtil.CompareNoCase(pOptAll.GetOptConnection().GetFullFileName(), "oz_blank") == 0) {
				pOptAll = null;
				return;
			}
			
			OZCViewerReportDoc pDoc = CreateReportDocument(pOptAll, bDirect);
            
			// External module results are handled this way. 2 marks local 2D barcode use and stops
			// only when neither a direct nor a current document exists. 0 without a barcode URL,
			// or -1, resets members and stops. Any other result stops when no document exists,
			// when it is 1, or when the URL is empty. So 0 with a URL continues.
			if(!OZLangUtil.IsEmpty(pOptAll.GetOptPrint().GetExternalModuleEx())) {
                int nResult = RunOZDWithExternal(pDoc);
                if (nResult == 2)
                {
                    m_b2DBarcodeOnLocal = true;
                    if (m_pDirectDoc == null && m_pCurrentDoc == null)
                    {
                        return;
                    }
                }
                else
                {
                    if (nResult == 0 && OZLangUtil.IsEmpty(pDoc.GetOptAll().GetOptConnection().Get2DBarcodeURL()))
			        {
				        InitMembers(pDoc);
				        return;
			        } 
			        if (nResult == -1 ) 
			        {
				        InitMembers(pDoc);
				        return;
			        }
			        if(m_pDirectDoc == null && m_pCurrentDoc == null) {
				        return;
			        }
			        if(nResult == 1 || OZLangUtil.IsEmpty(pOptAll.GetOptConnection().Get2DBarcodeURL())) {
				        return;
			        }
                }
		    } else if (!OZLangUtil.IsEmpty(pDoc.GetOptAll().GetOptExport().GetExternalModule())) {
                // Used only when no print external module is set.
                RunExternalExport(pDoc);
            }

            // Only the first open-page file is checked. If its name starts with OZD or OZP (any
            // case), the list is cleared and that file is run as the single open file.
            OZList<string> list = new OZList<string>();
            if (pOptAll.GetOptConnection().GetOpenpageFiles(list))
            {
                String filename = list.GetAt(0);
                if (filename.ToUpper().StartsWith("OZD") || filename.ToUpper().StartsWith("OZP"))
                {
                    pOptAll.GetOptConnection().SetOpenpageFilesEmpty();
                    pOptAll.GetOptConnection().SetOpenFile(filename);
                    RunWithOZZ(pDoc);
                    return;
                }
            }
            if (OZStringUtil.length(pOptAll.GetOptConnection().GetOpenFile()) != 0)
            {
                // If opening the file fails, the frame document, if any, is reactivated and
                // nothing else runs.
                if (!RunWithOZZ(pDoc))
                {
                    OZCViewerReportDoc doc = GetDocument();
                    if (doc != null)
                        SetActiveReport(doc.GetIndex());
                    return;
                }
            }
            else
            {
                // The preview check uses the frame options m_pOpt, while the execute-file flag
                // comes from the passed options. Document data settings are applied only outside
                // direct mode.
                if (!m_pOpt.GetOptApplet().IsPreview())
                {
                    mi.SetDirect(true);
                    mi.SetExcuteFile(pOptAll.GetOptExport().IsExecuteFile());
                }
                if (!bDirect)
                    SettingReportDocumentData(pDoc);
                NewReport(pDoc, null);
            }
            if (bDirect)
                    pDoc = null;
        }

        /// <summary>
        /// Clearing the flag also closes the global progress window, on the UI thread, when it
        /// wraps a WPF Window. cancelOnClose is turned off just before Close.
        /// </summary>
        public void SetErrOccurred(bool bOccurred)
        {
            m_bErrorOccurred = bOccurred;
            if (!bOccurred && m_ProgressGlobal != null)
            {
                OZUIInvoker.InvokeUI(delegate()
                {
                    object original = m_ProgressGlobal.getOriginal();
                    if (original is System.Windows.Window)
                    {
                        m_ProgressGlobal.cancelOnClose = false;
                        ((System.Windows.Window)original).Close();
                    }
                });
                m_ProgressGlobal = null;
            }
        }

        /// <summary>
        /// Config mode 3 reads only the config file loaded from the codebase. Mode 1 combines the
        /// parameter string, mi's parameter map and that file. Any other mode returns null, and
        /// RunWithString then keeps the options parsed from the string alone.
        /// </summary>
        public oz.viewer.param.reader.CIReader GetReader(OZCViewerOptApplet pOpt, string str_param, string strSeparator, string strchild)
        {
            if (pOpt.GetConfigMode() == 3)
            {
                oz.viewer.param.reader.OZDefaultReader pReader = new oz.viewer.param.reader.OZDefaultReader(null, mi.GetPath());
                string strFile = CResourceLoader.GetResourceString(pOpt.GetCodebase(), pOpt.GetConfigFromFile());
                pReader.SetParam(strFile);
                pReader.SetChild(strchild); 
                return pReader;
            }
            if (pOpt.GetConfigMode() == 1)
            {
                oz.viewer.param.reader.CCombinedReader pReader = new oz.viewer.param.reader.CCombinedReader(mi.GetPath(), str_param, mi.getParamMap());
                pReader.SetChild(strchild);
                string strFile = CResourceLoader.GetResourceString(pOpt.GetCodebase(), pOpt.GetConfigFromFile());
                pReader.SetParam(null, strFile, strSeparator);
                return pReader;
            }
            return null;
        }
        #region RUN WITH STRING
        /// <summary>
        /// Parameters are split on newlines by default.
        /// </summary>
        public void RunWithString(string str_param)
        {
            RunWithString(str_param, "\n");
        }

        /// <summary>
        /// Parses the string into options and replaces them when the config mode supplies a reader.
        /// It carries the frame's concat flags over, then copies the result into m_pOpt. Then it
        /// either re-previews the current report or creates a new document with its children.
        /// </summary>
        public void RunWithString(string param, string strSeparator)
        {
            OZCViewerParameter pParams = new OZCViewerParameter();
            // from scripts.
            oz.viewer.param.reader.OZDefaultReader pReader = new oz.viewer.param.reader.OZDefaultReader(null, mi.GetPath());
            pReader.SetParam(param, strSeparator);
            OZCViewerOptAll optAll = pParams.getTotalOpt(pReader);
            oz.viewer.param.reader.CIReader pParam = GetReader(optAll.GetOptApplet(), param, strSeparator, "");
            if (pParam != null)
            {
                optAll = null;
                optAll = pParams.getTotalOpt(pParam);
            }
            if (!OZReportAPI.isAPI() && optAll.GetOptGlobal().GetLang() != m_pOpt.GetOptGlobal().GetLang())
            {
                // Outside API mode a language change in the new options loads resources for that
                // language.
                CResourceLoader.GetResource(optAll.GetOptGlobal().GetLang());
            }
            if (m_pOpt.GetOptGlobal().IsConcatPage())
                optAll.GetOptGlobal().SetConcatPage(m_pOpt.GetOptGlobal().IsConcatPage());
            if (m_pOpt.GetOptGlobal().IsConcatPreview())
            {
                optAll.GetOptGlobal().SetConcatPreview(m_pOpt.GetOptGlobal().IsConcatPreview());
                optAll.GetOptApplet().SetChildCount_Int(optAll.GetOptApplet().GetChildCount());
            }
            if (m_pOpt.GetOptGlobal().GetReUseDatamoduleType() == 1)
            {
                // Reuse type 1 of the frame options becomes the "odi" setting on the new options.
                optAll.GetOptGlobal().SetReUseDatamoduleType("odi");
            }

            // Clone copies from the caller into its argument, as the m_pOpt.Clone(pOptAll1) use
            // below shows. From here on m_pOpt holds the new options.
            optAll.Clone(m_pOpt);

            string strFileName = m_pOpt.GetOptGlobal().GetResourceFile();
            if (OZLangUtil.IsEmpty(strFileName))
            {
                strFileName = m_pOpt.GetOptApplet().GetResourceFile();
            }
            // The resource strings are rebuilt from the updated m_pOpt, with the global file
            // preferred over the applet file.
            m_pResFile.CreateResourceString(strFileName, m_pOpt.GetOptGlobal().GetLang());
            ReGenerateUIByScriptedParameters(optAll);
            OZCViewerReportDoc pDoc = GetDocument();
            // Reuses the open report: the string is parsed again on top of that document's options
            // and no new document is created. Only when no open file is given does it preview and
            // redraw.
            if (optAll.GetOptApplet().IsUsedCurrentReport() && pDoc != null)
            {
                oz.viewer.param.reader.OZDefaultReader pReader1 = new oz.viewer.param.reader.OZDefaultReader(null, mi.GetPath());
                pReader1.SetParam(param, strSeparator);

                OZCViewerOptAll pOpt1 = pParams.getTotalOpt(pReader1, pDoc.GetOptAll());

                if (OZStringUtil.length(pOpt1.GetOptConnection().GetOpenFile()) == 0)
                {
                    // With pre-saved data and no cached form, both form and data come from temp
                    // files in the working folder. With a cached form, only the data does. The
                    // server flags are turned off accordingly.
                    if (pOpt1.GetOptConnection().GetPreSaveData() && !pOpt1.GetOptConnection().GetCashedForm())
                    {
                        // Builds the path as working folder, a backslash, then the temp name.
                        string strName = string.Format("{0}{1}{2}", mi.GetWorkingFolder(), "\\", pOpt1.GetOptConnection().GetTempFormName());
                        pOpt1.GetOptConnection().SetReportName(strName);
                        strName = string.Format("{0}{1}{2}", mi.GetWorkingFolder(), "\\", pOpt1.GetOptConnection().GetTempDataName());
                        pOpt1.GetOptConnection().SetUseScheduledData(strName);

                        pOpt1.GetOptConnection().SetFormFromServer(false);
                        pOpt1.GetOptConnection().SetDataFromServer(false);
                    }
                    else if (pOpt1.GetOptConnection().GetCashedForm())
                    {
                        string strName = string.Format("{0}{1}{2}", mi.GetWorkingFolder(), "\\", pOpt1.GetOptConnection().GetTempDataName());
                        pOpt1.GetOptConnection().SetUseScheduledData(strName);
                        pOpt1.GetOptConnection().SetDataFromServer(false);
                    }

                    pDoc.Preview(false, true, null, false, true, null);
                    pDoc.DrawPage();
                }
                optAll = null;
            }
            else
            {
                // bUsePreview is true exactly when the new options are not in preview mode.
                // Together with concat page mode, it decides below that children run one by one.
                bool bUsePreview = !optAll.GetOptApplet().IsPreview() ? true : false;

                // running opt for each doc.
                m_pOpt.GetOptGlobal().SetConcatPage(optAll.GetOptGlobal().IsConcatPage());
                m_pOpt.GetOptApplet().SetMultiDocFocus(OZLangUtil.valueOf(optAll.GetOptApplet().GetMultiDocFocus()));
                // In concatenated preview the concat count grows by this run's child count, so
                // repeated runs add up. Concatenated page mode instead closes every document and
                // starts fresh structures with count equal to the child count.
                if (m_pOpt.GetOptGlobal().IsConcatPreview())
                {
                    ((OZCViewerReportStructures)m_pRStructures).SetConcatCount(m_pOpt.GetOptApplet().GetChildCount() + ((OZCViewerReportStructures)m_pRStructures).GetConcatCount());
                    m_pRStructures.SetConcatPreview(true);
                }
                else if (m_pOpt.GetOptGlobal().IsConcatPage())
                {
                    m_nCurReportIndex = 0;

                    CloseAllDocument();
                    if (m_pRStructures != null)
                        m_pRStructures = null;
                    m_pRStructures = new OZCViewerReportStructures(null);
                    m_pRStructures.SetPageDisplay(m_pOpt.GetOptApplet().GetPageDisplay(), m_pOpt.GetOptApplet().GetShowPageMargin(), null);
                    m_pRStructures.SetConcatPage(true);
                    ((OZCViewerReportStructures)m_pRStructures).SetConcatCount(m_pOpt.GetOptApplet().GetChildCount());
                }
                else
                {
                    if (m_pRStructures != null)
                        m_pRStructures = null;
                }
                // eform
                DeleteEformData();
                string strEformFile = optAll.GetOptGlobal().GetEformDataFile();

                if (!OZLangUtil.IsEmpty(strEformFile))
                {
                    global::common.io.CJDataInputStream objectInputStream = null;

                    try
                    {
                        objectInputStream = new global::common.io.CJDataInputStream(new java.io.BufferedInputStream(new global::common.io.file.OZFileInputStream(strEformFile)));

                        m_pEFormInputs = new OZList<OZCEFormInput>();
                        oz.viewer.ozz.COZZManager.s_LoadEFormInputs(m_pEFormInputs, objectInputStream);
                        SetEFormInputsIndexInit();
                    }
                    catch (Exception)
                    {
                    }

                    if (objectInputStream != null)
                        try
                        {
                            objectInputStream = null;
                        }
                        catch (Exception)
                        {
                        }
                }
                // eform end
                pDoc = CreateReportDocument(optAll);
                bool bExportOneFile = false;
                if (pDoc.GetOptAll().GetOptExport().IsSaveOneFile())
                    bExportOneFile = true;
                int nChildCount = pDoc.GetOptAll().GetOptApplet().GetChildCount();
                // When the parameter string itself ends in "ozd" (any case) and no open file is
                // set, the whole string is used as the file to open.
                if ( OZLangUtil.CompareNoCase(OZLangUtil.right(param, 3), "ozd") == 0 && OZStringUtil.length( pDoc.GetOptAll().GetOptConnection().GetOpenFile()) == 0 ) {
                    pDoc.GetOptAll().GetOptConnection().SetOpenFile(param);
                }
                int nResult;
                // InitExternal result -1 aborts after clearing e-form data. A result of 1 skips
                // running the main document but still processes children. A failed open file
                // resets members and aborts. With no open file, a new report is built.
                nResult = InitExternal(pDoc);
                if (nResult == -1)
                {
                    DeleteEformData();
                    return;
                }
                else if (nResult == 1)
                {
                }
                else if (OZStringUtil.length(pDoc.GetOptAll().GetOptConnection().GetOpenFile()) != 0 && RunWithOZZ(pDoc) == false)
                {
                    InitMembers(null);
                    DeleteEformData();
                    return;
                }
                else if (OZStringUtil.length(pDoc.GetOptAll().GetOptConnection().GetOpenFile()) == 0)
                {
                    if (!m_pOpt.GetOptApplet().IsPreview())
                    {
                        mi.SetDirect(true);
                        mi.SetExcuteFile(m_pOpt.GetOptExport().IsExecuteFile());
                    }
                    SettingReportDocumentData(pDoc);
                    NewReport(pDoc, null);
                }
                InsertReportCount(m_wndContainer.GetSize());

                String strChildName;
                oz.viewer.param.OZCViewerParameter pPr = new oz.viewer.param.OZCViewerParameter();
                bool bIsParamInherited = m_pOpt.GetOptGlobal().IsInheritParameter();
                bool bRunEachOption = true;
                // Child option sets read keys with prefixes "child1." through "childN.". With
                // inheritance, each child starts from a copy of the frame options with the open
                // file cleared and category "/". Without it the base is null.
                if (bUsePreview && m_pOpt.GetOptGlobal().IsConcatPage())
                {
                    for (int i = 1; i <= nChildCount; i++)
                    {
                        strChildName = string.Format("child{0}.", i);
                        oz.viewer.param.reader.OZDefaultReader reader = new oz.viewer.param.reader.OZDefaultReader();
                        reader.SetParam(param, strSeparator);
                        reader.SetChild(strChildName);
                        OZCViewerOptAll pOptAll1 = null;
                        if (bIsParamInherited)
                        {
                            pOptAll1 = new OZCViewerOptAll();
                            m_pOpt.Clone(pOptAll1);
                            pOptAll1.GetOptConnection().SetOpenFile("");
                            pOptAll1.GetOptConnection().SetCategoryPath("/");
                        }
                        OZCViewerOptAll pOpt1 = pPr.getTotalOpt(reader, pOptAll1);
                        if (pOpt1.GetOptExport().IsSaveOneFile() && OZStringUtil.length(pOpt1.GetOptExport().GetFileName()) == 0)
                        {
                            // Children saving into one file without their own name share the
                            // export worker's file name, which is empty when no worker exists.
                            pOpt1.GetOptExport().SetFileName(GetExportWorkerFileName());
                        }
                        if (bExportOneFile)
                        {
                            pOpt1.GetOptExport().SetIsChild(true);
                        }
                        // In concatenated page preview each child runs synchronously through
                        // RunWithOpt.
                        RunWithOpt(pOpt1);
                    }
                    if (bExportOneFile)
                    {
                        // For one-file export, each collected document runs its job with its own
                        // page structure set and rolled back afterwards. The child count is
                        // released per document, and the export worker is deleted at the end.
                        for (int i = 0; i < m_pAryDoc.GetSize(); i++)
                        {
                            m_pCounter.Remove();
                            pDoc = m_pAryDoc.GetAt(i);
                            pDoc.GetReportManager().SetPageStructure(pDoc.GetIndex());
                            DoMultiJob(pDoc, false);
                            pDoc.GetReportManager().RollBackPageStructure();
                            ReleaseChildCount();
                            pDoc = null;
                        }
                        DeleteExportWorker();
                    }
                    else
                    {
                        // Otherwise only the focused document runs its job. A negative focus falls
                        // back to index 0, and afterwards the document list is emptied.
                        int nFocus = optAll.GetOptApplet().GetMultiDocFocus();
                        nFocus = nFocus > -1 ? nFocus : 0;
                        pDoc = m_pAryDoc.GetAt(nFocus);
                        DoMultiJob(pDoc, false);
                        for (int i = 0; i < m_pAryDoc.GetSize(); i++)
                        {
                            m_pCounter.Remove();
                            pDoc = m_pAryDoc.GetAt(i);
                            pDoc = null;
                        }
                        m_pAryDoc.RemoveAll();
                        if (m_pDirectDoc != null)
                            m_pDirectDoc = null;
                    }
                }
                else
                {
                    // In the other modes the child options are only collected. They are posted as
                    // message 1136 with a new child report id, recorded as false in the map. The
                    // id is then incremented.
                    OZList<oz.viewer.opt.OZCViewerOptAll> aList = new OZList<oz.viewer.opt.OZCViewerOptAll>();
                    SetChildCount(m_pOpt.GetOptApplet().GetChildCount());
                    for (int i = 1; i <= nChildCount; i++)
                    {
                        strChildName = string.Format("child{0}.", i);
                        oz.viewer.param.reader.OZDefaultReader reader = new oz.viewer.param.reader.OZDefaultReader();
                        reader.SetParam(param, strSeparator);
                        reader.SetChild(strChildName);
                        OZCViewerOptAll pOptAll1 = null;
                        if (bIsParamInherited)
                        {
                            pOptAll1 = new OZCViewerOptAll();
                            m_pOpt.Clone(pOptAll1);
                            pOptAll1.GetOptConnection().SetOpenFile("");
                            pOptAll1.GetOptConnection().SetCategoryPath("/");
                        }
                        OZCViewerOptAll pOpt1 = pPr.getTotalOpt(reader, pOptAll1);
                        aList.Add(pOpt1);
                    }
                    m_childReportID_Map.put(m_nChildReportID, false);
                    PostMessage_Flash(1136, aList, m_nChildReportID++);
                    // E-form data is kept in this branch, which only posts the children; the other
                    // branch deletes it after its children have run.
                    bRunEachOption = false;
                }
                if (bRunEachOption)
                {
                    DeleteEformData();
                }
                
                if (bExportOneFile)
                    DeleteExportWorker();

            }
        }
        #endregion
        #region CLOSE ALL DOCUMENT
        /// <summary>
        /// Closes documents from the last container index down to the first, so removing one does
        /// not shift those still to be closed. The page control is detached from the navigator only
        /// when one counter entry remains and the document is not a direct job.
        /// </summary>
        public void CloseAllDocument()
        {
            m_nClosedDocCount = 0;
            int nSize = 0;
            if(m_wndContainer!=null) {
                nSize = m_wndContainer.GetSize();
            }
            for(int i=nSize;i>0;i--)
            {
                OZCViewerReportDoc pDoc = m_wndContainer.GetAt(i-1).GetDocument();
                if (m_pCounter.GetSize() == 1 && !IsDirectJob(pDoc))
                {
                    m_pPageCtrl = null;
                    if( m_pNavigator != null) {
                        m_pNavigator.SetPageControl(null);
                    }
                }
                m_pCounter.Remove();
                RemoveLinkOpt(pDoc.GetDocIndex());
                DeleteItemTree(pDoc.GetIndex(), false);
                m_wndContainer.DeleteChildView(pDoc.GetReportView());
                pDoc.Delete();
                pDoc = null;
                InitMembers(null);
            }
            // After all views are gone, the tree is cleared and the comment input mode turned on.
            // The toolbars are rebuilt for whatever GetDocument now returns.
            if (m_pWndTreeView != null)
            {
                m_pWndTreeView.DeleteAllItems();
            }
            GetGlobalOptAll().GetOptComment().SetInputMode(true);
            RefreshToolBar(GetDocument());
		    RefreshCommentToolBar(GetDocument());
            SetScrollStatus(true);
        }
        #endregion

        /// <summary>
        /// Passes null to the one-argument form.
        /// </summary>
        private void ReGenerateUIByScriptedParameters()
        {
            ReGenerateUIByScriptedParameters(null);
        }
    }
}
