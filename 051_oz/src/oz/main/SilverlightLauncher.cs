/*
 * Sets up the main report frame and runs the requested report together with any child reports. The
 * caller stores options with SetParam, builds the frame with CreateFrame, may queue child options
 * with AddChildOpt, and then calls LoadEmbeddedAable. LoadEmbeddedAable attaches the frame
 * according to preview mode and viewer type, loads e-form input data and runs the main report. It
 * then runs the child reports or posts them to the frame, and in direct mode finishes one-spool
 * printing, export cleanup and exit. The frame, the options and the child list live in fields
 * shared by these steps.
 */
using System;
using java.io;
using oz.viewer;
using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.util;
using oz.viewer.app;
using oz.viewer.print;
using oz.viewer.error;
using oz.viewer.opt;
using oz.viewer.param;
using oz.viewer.ozz;
using common.io;
using common.io.file;
using oz;
using oz.api;
using oz.cframework.cp.io;
using common;
using System.Windows;
using System.Windows.Threading;
using System.Runtime.InteropServices;

namespace oz.main
{
    internal class SilverlightLauncher
    {
        public OZCViewerOptAll m_pOptAll;
        private OZCViewerInformation m_pMi;
        private String m_str_param;
        public bool m_bDirect;
        public bool m_bIEBrowser;
        private bool m_bSaveOneFile;
        private OZList<OZCViewerOptAll> m_pChildReport;

        public OZCMainFrame pFrame;

        private OZCApplet m_pControl;

        /// <summary>
        /// Runs once before the class is first used; it attaches the handler only outside API mode
        /// and only when an application object exists.
        /// </summary>
        static SilverlightLauncher()
        {
            if (!OZReportAPI.isAPI() && Application.Current != null)
            {
                Application.Current.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(Application_DispatcherUnhandledException);
            }
        }

        static void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Only a COMException carrying this one error code is marked handled; every other
            // exception keeps its normal unhandled path.
            COMException exception = e.Exception as COMException;

            if (exception != null && exception.ErrorCode == -2147221040)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Starts with no options, an empty child list and every mode flag off; pFrame stays null
        /// until CreateFrame runs.
        /// </summary>
        public SilverlightLauncher(OZCApplet pControl, OZCViewerInformation pInfo, String str_param)
        {
            this.m_pOptAll = null;

            this.m_pMi = pInfo;
            this.m_str_param = str_param;
            this.m_pChildReport = new OZList<OZCViewerOptAll>();
            this.m_bDirect = false;
            this.m_bIEBrowser = false;
            this.m_bSaveOneFile = false;
            this.m_pControl = pControl;
        }

        /// <summary>
        /// Needs SetParam first, because it passes the stored options and the viewer type to the
        /// new frame.
        /// </summary>
        public void CreateFrame(FrameWindow frame)
        {
            this.pFrame = new OZCMainFrame();
            this.pFrame.SetApp(frame);
            this.pFrame.SetGlobalOpt(this.m_pOptAll, this.m_pMi.VIEWER_TYPE);
            this.pFrame.SetInformation(this.m_pMi);
        }

        /// <summary>
        /// Links the window to the main frame and applies visibility. It switches the panel to
        /// right-to-left when the system check reports it, and sets the title only when it is
        /// non-empty. A null window only updates the main frame's app reference.
        /// </summary>
        private FrameWindow CreateViewFrame(FrameWindow frame, bool isVisible, String title)
        {
            pFrame.SetApp(frame);
            if (frame != null)
            {
                ((OZReportFrame)frame).setMainFrame(pFrame);
                frame.setVisible(isVisible);
                if(SystemInfo.XIgcq())
                {
                    this.pFrame.thisPanel.getOriginal().FlowDirection = FlowDirection.RightToLeft;
                }
                if (JavaStringMethods.length(title) > 0)
                {
                    frame.setTitle(title);
                }
            }
            return frame;
        }

        /// <summary>
        /// Clones the options, stamps the clone with the viewer type from the information object,
        /// and turns direct mode on whenever preview is off.
        /// </summary>
        public void SetParam(OZCViewerOptAll pOptAll)
        {
            this.m_pOptAll = new OZCViewerOptAll();
            pOptAll.Clone(this.m_pOptAll);
            
	        this.m_pOptAll.GetOptInformation().VIEWERTYPE = this.m_pMi.VIEWER_TYPE;

            if (!m_pOptAll.GetOptApplet().IsPreview())
            {
                m_bDirect = true;
            }
        }

        /// <summary>
        /// Does nothing until CreateFrame has built the frame.
        /// </summary>
        public void LoadOZInformation()
        {
	        if(pFrame != null)
	        {
                pFrame.mozv.WriteInformation();
	        }
        }


        /// <summary>
        /// In direct mode, runs each queued child report one after another in this call. Otherwise
        /// hands the whole list to the frame in a posted child-create message and drops this
        /// launcher's reference to it.
        /// </summary>
        public void CreateChildReport()
        {
	        if(this.pFrame == null)
	        {
		        return;
	        }

	        if(this.m_bDirect == true)
	        {
		        // Each child is marked as a child export. A single-file export without a name
		        // takes the frame's export worker file name, and any single-file child sets
		        // m_bSaveOneFile so the export worker is deleted later.
		        for(int i = 0 ; i < this.m_pChildReport.GetSize() ; i++)
		        {
			        this.pFrame.ReleaseChildCount() ;
    			
                    OZCViewerOptAll pOpt = this.m_pChildReport.GetAt(i);
                    pOpt.GetOptExport().SetIsChild(true);
                    if (pOpt.GetOptExport().IsSaveOneFile() && JavaStringMethods.length(pOpt.GetOptExport().GetFileName()) == 0)
                    {
                        pOpt.GetOptExport().SetFileName(this.pFrame.GetExportWorkerFileName());
                    }
                    if (pOpt.GetOptExport().IsSaveOneFile())
                    {
                        this.m_bSaveOneFile = true;
                    }
    			
			        // Read before the run, because the list entry is cleared right after it.
			        bool bStopChildWhenError = pOpt.GetOptGlobal().IsStopChildWhenError();
			        bool bShowMessage = pOpt.GetOptApplet().IsShowErrorMessage();
    			
			        try
			        {
                        this.pFrame.RunWithOpt(pOpt);
			        }
            		
			        catch(IOException e1)
			        {
				        // IO failures are rethrown wrapped in CJIOException, which ends the loop.
				        throw new CJIOException(e1);
			        }
    			
    			
			        // Releases the finished child's options from the list.
			        this.m_pChildReport.SetAt(i, null);
			        // After a failed child, that child's own stop setting decides what happens
			        // next. When it is set, the message uses the parent's applet options, the
			        // error flag is reset and the remaining children are skipped; otherwise the
			        // loop goes on.
			        if(this.pFrame.IsErrOccurred() == true)
			        {
				        if(bStopChildWhenError == true)
				        {
					        OZCMessage.Showerrmsg(OZCVMessageID.Id.ID_ERROR, OZCVMessageID.Id.ID_INFO_WillNotPrintFurther, "", this.m_pOptAll.GetOptApplet(),
							        true, false) ;
					        this.pFrame.SetErrOccurred(false);
					        break ;
				        }
			        }
    		
		        }
		        return ;
	        }
	
	        this.pFrame.PostMessage_Flash(OZCEventID.Id.OZ_CHILDREPORT_CREATE, this.m_pChildReport, 0);
	        // After posting, the field no longer references the list.
	        this.m_pChildReport = null ;
        }

        /// <summary>
        /// Stores a newly cloned options object rather than the caller's instance.
        /// </summary>
        public void AddChildOpt(OZCViewerOptAll pOptAll)
        {
	        OZCViewerOptAll pAddedOpt = new OZCViewerOptAll();
	        pOptAll.Clone(pAddedOpt);
	        this.m_pChildReport.Add(pAddedOpt);
        }

        
        /// <summary>
        /// Shorthand that allows no multiple frames, passes no app window and does not run OZZ
        /// input.
        /// </summary>
        public OZCMainFrame LoadEmbeddedAable(OZWebBrowser web)
        {
	        return LoadEmbeddedAable(web, false, null, false);
        }

        public OZCMainFrame LoadEmbeddedAable(OZWebBrowser pIWeb, bool bAllowMultiFrame, FrameWindow pApp, bool bOZZ)
        {
            // Returns null when CreateFrame has not run.
            if (pFrame == null)
            {
                return null;
            }
            String title = this.m_pOptAll.GetOptApplet().GetFrameTitle();
            // Attachment is checked in this order. Preview in _VIEWER_MODE_ALL attaches the frame
            // to the control. Preview in _VIEWER_MODE_FLASH enables the hook and opens a new
            // visible report frame. Other preview modes use the given app window, visible only
            // when multiple frames are allowed. Non-preview runs with an external module use that
            // window hidden, or attach to the control. A plain non-preview _VIEWER_MODE_ALL run
            // attaches without init.
            if (m_pOptAll.GetOptApplet().IsPreview() && this.m_pMi.VIEWER_TYPE == OZCConstants._VIEWER_MODE_ALL)
            {
                ((OZReportSilverlight)this.m_pControl).setMainFrame(pFrame);

                if (SystemInfo.XIgcq())
                {
                    this.pFrame.thisPanel.getOriginal().FlowDirection = FlowDirection.RightToLeft;
                }
            }
            else if (m_pOptAll.GetOptApplet().IsPreview() && this.m_pMi.VIEWER_TYPE == OZCConstants._VIEWER_MODE_FLASH)
            {
                pFrame.m_bUseHook = true;
                ((OZReportSilverlight)this.m_pControl).setMainFrame(pFrame);
                CreateViewFrame(new OZReportFrame(), true, title);
                pFrame.thisPanel.repaint();
            }
            else if (m_pOptAll.GetOptApplet().IsPreview() && this.m_pMi.VIEWER_TYPE != OZCConstants._VIEWER_MODE_ALL)
            {
                if (m_pOptAll.GetOptApplet().IsPreview() && bAllowMultiFrame != false)
                {
                    CreateViewFrame(pApp, true, title);
                }
                else
                {
                    CreateViewFrame(pApp, false, title);
                }
            }
            else if (JavaStringMethods.length(m_pOptAll.GetOptPrint().GetExternalModuleEx()) != 0)
            {
                if (this.m_pMi.VIEWER_TYPE != OZCConstants._VIEWER_MODE_ALL)
                {
                    CreateViewFrame(pApp, false, title);
                }
                else
                {
                    ((OZReportSilverlight)this.m_pControl).setMainFrame(pFrame);
                }
            }
            else if (this.m_pMi.VIEWER_TYPE == OZCConstants._VIEWER_MODE_ALL)
            {
                ((OZReportSilverlight)this.m_pControl).setMainFrameWithNoInit(pFrame);
            }
            // Every attachment branch continues with the same frame initialisation.
            pFrame.InitWithoutFrame();

            this.LoadOZInformation();

            pFrame.SetOLEControl(m_pControl) ;
            // The report runs from a clone, so the frame never receives the launcher's own options
            // object.
            OZCViewerOptAll pOpt = new OZCViewerOptAll();
            this.m_pOptAll.Clone(pOpt);

            // A browser is optional; supplying one marks the launcher as running inside it.
            if (pIWeb != null)
            {
                pFrame.SetIWebBrowser(pIWeb);
                this.m_bIEBrowser = true;
            }

            pFrame.SetAboutProductIcon(this.m_pOptAll.GetOptGlobal().GetAboutProductIcon());
            pFrame.SetAboutProductName(this.m_pOptAll.GetOptGlobal().GetAboutProductName());
            pFrame.SetChildCount(this.m_pOptAll.GetOptApplet().GetChildCount());
            String strProcessorID = this.m_pOptAll.GetOptGlobal().GetProcessorID();

            // A non-empty processor ID is written to a static field, which is shared process-wide
            // rather than per frame.
            if (!zyuZ.isEmpty(strProcessorID))
            {
                oz.cframework.cp.io.Environment.s_strProcessorID = (strProcessorID);
            }
            // One-spool printing is considered only for direct runs that have child reports and no
            // page concatenation. It stays on only when the option is set, the main print mode is
            // not 0, bit 2 of the applet mode is set, and every child has the same printer name, a
            // non-zero mode and bit 2 set. Example: applet mode 5 gives (5 >> 2) & 1 = 1 and keeps
            // it on; mode 3 gives 0 and turns it off.
            if (this.m_bDirect && !this.m_pOptAll.GetOptGlobal().IsConcatPage() && this.m_pOptAll.GetOptApplet().GetChildCount() > 0)
            {
                bool bOn = this.m_pOptAll.GetOptGlobal().GetOptAll().GetOptPrint().IsUseOneSpool();
                String strPrinter = "";
                if (bOn)
                {
                    strPrinter = this.m_pOptAll.GetOptPrint().GetExternalModuleEx();
                }
                if (bOn)
                {
                    for (int i = 0; i < this.m_pChildReport.GetSize(); ++i)
                    {
                        m_pChildReport.GetAt(i).GetOptPrint();
                    }
                }
                if (bOn)
                {
                    String name = this.m_pOptAll.GetOptPrint().GetPrinterName();
                    if (this.m_pOptAll.GetOptPrint().GetMode() == 0)
                    {
                        bOn = false;
                    }
                    if (bOn && (((this.m_pOptAll.GetOptApplet().GetAppletMode() >> 2) & 0x01) != 0x01))
                    {
                        bOn = false;
                    }
                    if (bOn)
                    {
                        for (int i = 0; i < this.m_pChildReport.GetSize(); ++i)
                        {
                            OZCViewerOptPrint pPrint = m_pChildReport.GetAt(i).GetOptPrint();

                            // String != compares text values, so printer names that differ in any
                            // character, including case, turn one-spool off.
                            if (pPrint.GetPrinterName() != name)
                            {
                                bOn = false;
                                break;
                            }
                            if (pPrint.GetMode() == 0)
                            {
                                bOn = false;
                                break;
                            }
                            if ((((m_pChildReport.GetAt(i).GetOptApplet().GetAppletMode() >> 2) & 0x01) != 0x01))
                            {
                                bOn = false;
                                break;
                            }
                        }
                    }
                }
                // Read further down to decide whether to build one combined print job.
                pFrame.m_bOneSpoolForDirect = bOn;
            }

            // When a file is named, its e-form input data is loaded into the frame before the
            // report runs. Any exception while opening or reading it is swallowed and the run goes
            // on.
            String eformDataFile = this.m_pOptAll.GetOptGlobal().GetEformDataFile();
            if (!zyuZ.IsEmpty(eformDataFile))
            {
                CJDataInputStream input = null;
                try
                {
                    input = new CJDataInputStream(new BufferedInputStream(new OZFileInputStream(eformDataFile)));
                    pFrame.m_pEFormInputs = new OZList<COZModiManager>();
                    COZZManager.s_LoadEFormInputs(pFrame.m_pEFormInputs, input);
                    pFrame.SetEFormInputsIndexInit();
                }
                catch (System.Exception)
                {
                }
                if (input != null)
                {
                    try
                    {
                        input = null;
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }

            // A parameter string in the cloned options runs the report unless the viewer type is
            // 2. Otherwise: text equal to the marker line runs nothing, other non-empty text runs
            // the options or, when bOZZ is true, is passed as OZZ input, and empty text runs
            // nothing.
            if (this.m_pMi.VIEWER_TYPE != 2 && JavaStringMethods.length(pOpt.GetParameter()) != 0)
            {
                try
                {
                    this.pFrame.RunWithOpt(pOpt);
                }
                catch (IOException e1)
                {
                    throw new CJIOException(e1);
                }
            }
            else if (this.m_str_param.CompareTo("\nDO NOT DELETE THIS LINE, NEVER\n") == 0)
            {
                pOpt = null;
            }
            else if (JavaStringMethods.length(this.m_str_param) != 0 && bOZZ == false)
            {
                try
                {
                    this.pFrame.RunWithOpt(pOpt);
                }
                catch (IOException e1)
                {
                    throw new CJIOException(e1);
                }
            }
            else if (JavaStringMethods.length(this.m_str_param) != 0 && bOZZ != false)
            {
                try
                {
                    this.pFrame.RunWithOZZ(this.m_str_param);
                }
                catch (IOException e1)
                {
                    throw new CJIOException(e1);
                }
                pOpt = null;
            }
            else
            {
                pOpt = null;
            }
            // Records how many reports the frame's container holds, when it has a container.
            if (pFrame.getContainer() != null)
            {
                pFrame.InsertReportCount(pFrame.getContainer().GetSize());
            }
            // If the main run failed and the options say to stop, no child is run. The message
            // appears only when enabled, a direct run exits the viewer, e-form data is released
            // and the frame is returned early.
            if (this.pFrame.IsErrOccurred() == true && this.m_pOptAll.GetOptGlobal().IsStopChildWhenError())
            {
                if (this.m_pOptAll.GetOptApplet().IsShowErrorMessage())
                {
                    OZCMessage.Showerrmsg(OZCVMessageID.Id.ID_ERROR, OZCVMessageID.Id.ID_INFO_WillNotPrintFurther, true, false);
                    this.pFrame.SetErrOccurred(false);
                }
                if (m_bDirect == true)
                {
                    pFrame.mi.exit(m_pControl);
                }
                pFrame.DeleteEformData();
                return this.pFrame;
            }

            if (this.m_pOptAll.GetOptExport().IsSaveOneFile())
            {
                this.m_bSaveOneFile = true;
            }
            // Children that are only posted (not direct) are created later, so the e-form data is
            // kept for them; in every other case it is deleted now.
            bool bDelete = true;
            if (this.m_pOptAll.GetOptApplet().GetChildCount() > 0)
            {
                CreateChildReport();
                if (m_bDirect == false) //asynchronous
                {
                    bDelete = false;
                }
            }
            else
            {
                // With no children, a main-run error is shown at once only when both the
                // show-at-once and show-message options are on.
                if (this.pFrame.IsErrOccurred() == true)
                {
                    if (this.m_pOptAll.GetOptGlobal().IsShowErrAtOnce())
                    {
                        if (this.m_pOptAll.GetOptApplet().IsShowErrorMessage())
                        {
                            OZCMessage.Showerrmsg(OZCVMessageID.Id.ID_ERROR, OZCVMessageID.Id.ID_INFO_PBRPTENDED, false, true);
                        }
                    }
                }
            }
            if (bDelete)
            {
                pFrame.DeleteEformData();
            }
            // Concatenated direct run: the focus document is marked post-finished and handed to
            // the multi-job step. A negative focus option falls back to index 0, so -1 selects the
            // first document.
            if (this.m_bDirect == true && this.m_pOptAll.GetOptGlobal().IsConcatPage() == true)
            {
                if (pFrame.m_pAryDoc.GetSize() > 0)
                {
                    int nFocusIndex = this.m_pOptAll.GetOptApplet().GetMultiDocFocus();
                    nFocusIndex = nFocusIndex > -1 ? nFocusIndex : 0;
                    OZCViewerReportDoc pDoc = this.pFrame.m_pAryDoc.GetAt(nFocusIndex);

                    pDoc.GetReportManager().SetPostFinished();

                    this.pFrame.DoMultiJob(pDoc, false);

                    if ((!this.pFrame.IsDirectJob(pDoc)) ||
                        JavaStringMethods.length(pDoc.GetOptAll().GetOptPrint().GetExternalModuleEx()) == 0)
                    {
                        for (int i = 0; i < this.pFrame.m_pAryDoc.GetSize(); ++i)
                        {
                            OZCViewerReportDoc pdoc = this.pFrame.m_pAryDoc.GetAt(i);
                        }
                    }
                }
            }
            else if (pFrame.m_bOneSpoolForDirect && pFrame.m_pAryDoc.GetSize() > 0)
            {
                int nFocusIndex = this.m_pOptAll.GetOptApplet().GetMultiDocFocus();
                OZCViewerReportDoc pDoc;

                if (nFocusIndex >= 0)
                {
                    pDoc = pFrame.m_pAryDoc.GetAt(nFocusIndex);
                    pFrame.SetDirectDocument(pDoc);
                }
                CPrintWorker pWorker = null;
                pWorker = new CPrintWorker(pFrame.GetDocument().GetOptAll().GetOptPrint().GetMode() == 1 ? true : false, pFrame);
                pWorker.m_bOneSpool = true;
                for (int i = 0; i < pFrame.m_pAryDoc.GetSize(); ++i)
                {
                    OZCViewerReportDoc pdoc = pFrame.m_pAryDoc.GetAt(i);
                    pdoc.GetOptAll().GetOptPrint().SetScaled(
                        !pdoc.GetOptAll().GetOptApplet().IsAutoAdjustMargin()
                        &&
                        !pdoc.GetOptAll().GetOptPrint().GetUseDefaultPaper()
                        );
                    pdoc.GetOptAll().GetOptPrint().AddEmptyPageForOneSpool(true);
                    pWorker.SetObjects(pdoc.GetReportManager(), pdoc.GetOptAll().GetOptPrint());
                    pWorker.BeginPrint(true);
                }
                pWorker.End(null);
                pWorker = null;
                for (int i = 0; i < pFrame.m_pAryDoc.GetSize(); ++i)
                {
                    OZCViewerReportDoc pdoc = pFrame.m_pAryDoc.GetAt(i);
                }
            }
            // In a direct run the children have already finished by this point, so the shared
            // export worker is deleted once after all output is written.
            if (this.m_bDirect == true && m_bSaveOneFile == true)
            {
                pFrame.DeleteExportWorker();
            }
            // Direct runs exit the viewer here, except in flash mode.
            if (this.m_bDirect == true && pFrame.mi.VIEWER_TYPE != OZCConstants._VIEWER_MODE_FLASH)
            {
                pFrame.mi.exit(m_pControl);
            }
            // In preview the window style follows the options: the thumbnail layout when a
            // document exists and thumbnails are requested, otherwise the tree setting.
            if (m_pOptAll.GetOptApplet().IsPreview())
            {
                if (pFrame.GetDocument() != null && this.m_pOptAll.GetOptApplet().GetShowThumbnail())
                {
                    pFrame.getController().SetThumbnailWindowStyleByOptions(this.m_pOptAll.GetOptApplet().GetShowThumbnail());
                }
                else
                {
                    pFrame.getController().SetWindowStyleByOptions(this.m_pOptAll.GetOptApplet().IsShowTree());
                }
            }

            return this.pFrame;
        }
    }
}
