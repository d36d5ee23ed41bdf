/*
 * Runs one print request for a report viewer, turning the manager's pages into printed or spooled
 * output through an OZCViewerPrintJob driver that the worker creates and passes itself to. The
 * calls must come in order: SetObjects stores the manager and options and resolves printer, paper,
 * orientation and scaling targets, then BeginPrint opens the first spool document through Start
 * and CreateDC, runs DoPrint and finally End. DoPrint picks one of five page-selection loops, and
 * each loop hands pages one at a time to Print, which opens a new spool document every
 * GetSpoolPages pages and routes each page to normal, scaled or handout printing. Handout pages
 * are buffered in m_book and flushed to the driver in groups. The calls share the printed-page
 * count, the spool job number, the per-spool output file name, the expected total for the progress
 * dialog and the error flag, and the loops can first pass per-page data to an external module
 * reached through reflection.
 */
using System;
using System.Text;
using System.Windows;

using common.io.file;

using oz.api;
using oz.viewer.doc;
using oz.viewer.error;
using oz.viewer.export;
using oz.viewer.frame;
using oz.viewer.notify;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.res;
using oz.viewer.ui.dlg;
using oz.viewer.util;
using JString = JavaStringMethods;
using CUtil = zyuZ;
using CSize = IntSize;
using OZCViewerPage = OZPage;
using CPagePos = IntPoint;
using Arr_impl = IntArray;
using OZSepStringTokenizer = StringTokenizer;
using CSizeF = OZSize;
using CMargin = oz.@internal.OZRect;
using CVOption_SunbTok = oz.viewer.opt.ZKnzBook;
using CVOption_STextTok = TextPageExporter;
using OZFile = java.io.File;

namespace oz.viewer.print
{
    /// <summary>
    /// Owns a print driver and an optional progress dialog, and Dispose releases both; Dispose runs
    /// its body once and reads m_pOpt, so SetObjects must have run before it.
    /// </summary>
    class CPrintWorker : IDisposable
    {
        /// <summary>
        /// Source of the document, option sets, resources, notifier and external-module lookup;
        /// nearly every printing method dereferences it, so the parameterless and one-argument
        /// constructors, which pass null, leave a worker that cannot print until this public field
        /// is set.
        /// </summary>
        public OZCMainFrame m_pFrame;
        /// <summary>
        /// Print options, null until SetObjects; SetInformation writes paper type, report size and
        /// applied orientation into it, and each page loop writes the printed-range string back
        /// into it for notifications.
        /// </summary>
        public OZCViewerOptPrint m_pOpt;
        /// <summary>
        /// Created in the constructor with this worker as a back reference; it owns the device
        /// context, the spool document and the printer's paper tables that GetPaper reads.
        /// </summary>
        private OZCViewerPrintJob m_pDriver;

        /// <summary>
        /// Counts calls to DoPrintDirect in range mode; each call prints only when this zero-based
        /// counter equals an entry of the parsed range, then increments it.
        /// </summary>
        private int m_nindex;
        /// <summary>
        /// Holds a current page format, set from the report in InitScaledOpt, and a target page
        /// format that SetTargetPaper or Print replace; the driver's Scaledprint receives the whole
        /// object.
        /// </summary>
        private OZCPrintScaledOpt m_pScaledOpt;
        /// <summary>
        /// Holds a printer name, not a paper name: the constructor sets the default printer,
        /// CreatePaper replaces it, and GetPaper passes it to the driver, so every paper lookup
        /// depends on it.
        /// </summary>
        private string m_strPaper;
        /// <summary>
        /// Report information chosen by SetObjects; it supplies the default size, paper type and
        /// orientation whenever the options leave them unset.
        /// </summary>
        private OZCViewerReportInformation m_pReport;
        /// <summary>
        /// Pages waiting to be placed on one handout sheet; Handoutprint fills it, flushes it to
        /// the driver and RemoveBook disposes and clears it.
        /// </summary>
        private OZList<OZCPrintPage> m_book;

        /// <summary>
        /// Pages accepted by Print across every spool document of this worker; Print compares it
        /// with the spool size to decide when to start a new document, and End uses it to work out
        /// the volume of the last one.
        /// </summary>
        private int m_nPrintedPages;
        /// <summary>
        /// Set on any failure so BeginPrint sends only one failure notification and End skips the
        /// success notification; BeginPrint clears it again after handling a failed DoPrint.
        /// </summary>
        public bool m_bError;
        /// <summary>
        /// Set when the job has ended or a page loop found nothing to print.
        /// </summary>
        private bool m_bFinished;
        /// <summary>
        /// Expected number of pages for the progress dialog, pages times copies; -1 until a page
        /// loop computes it, and 0 when a loop finds nothing to print.
        /// </summary>
        private int m_nTotalPages;
        /// <summary>
        /// Page positions selected in the viewer, as vertical and horizontal indices; refreshed
        /// from the manager by SetObjects and Selected.
        /// </summary>
        private OZList<CPagePos> m_pselectedpages;

        /// <summary>
        /// Created by StartProgressbar only when the print-stop option is off; with print-stop on,
        /// nothing in this class assigns it, so it stays null unless set through this public field,
        /// and Current waits for that to happen.
        /// </summary>
        public OZProgressDlg m_progress;

        private OZCViewerReportManager m_pManager;

        private bool m_bProgress;
        /// <summary>
        /// Output file for printing to a file, empty to print to the device; once a file is set,
        /// Start and Print rebuild it for each spool document from m_strMultiSpoolOriName and
        /// m_nSpoolCount.
        /// </summary>
        private string m_strFile;
        /// <summary>
        /// Number appended to the base file name of each spool file; it starts at 1 and this class
        /// never changes it.
        /// </summary>
        public int m_nSpoolCount;
        /// <summary>
        /// When true, BeginPrint reuses a device context that already exists instead of calling
        /// Start, skips End after DoPrint, and Print resets the device context before every page.
        /// </summary>
        public bool m_bOneSpool;

        /// <summary>
        /// One-based number of the current spool document; Print increments it at each spool
        /// boundary, and it appears in the default job name and in the volume arithmetic in End.
        /// </summary>
        private int m_nJobNumber;
	    /// <summary>
	    /// File path as given to SetFilePrint, with backslashes turned into forward slashes; it
	    /// stays fixed while m_strFile is rebuilt per spool document.
	    /// </summary>
	    private String m_strMultiSpoolOriName = "";

        /// <summary>
        /// Guards Dispose so its body runs once.
        /// </summary>
        protected bool disposed;

        /// <summary>
        /// Shows the progress dialog where options allow, with no frame or document; see m_pFrame
        /// for what that leaves unusable.
        /// </summary>
        public CPrintWorker() : this(true, null, null)
        {
        }

        public CPrintWorker(bool bProgress) : this(bProgress, null, null)
        {            
        }

        public CPrintWorker(bool bProgress,OZCMainFrame pFrame) : this (bProgress,pFrame, null)
        {            
        }
        /// <summary>
        /// The driver must exist before the last line, because the default printer name is read
        /// from it.
        /// </summary>
        public CPrintWorker(bool bProgress, OZCMainFrame pFrame, OZCViewerReportDoc pDoc)
        {
            m_pFrame = pFrame;
            m_pOpt = null;
            m_pManager = null;
            m_bProgress = bProgress;
            m_progress = null;

            m_pScaledOpt = new OZCPrintScaledOpt();

            m_nJobNumber = 1;
            m_nSpoolCount = 1;

            m_bFinished = false;

            m_nPrintedPages = 0;
            // -1 marks the total page count as not yet known.
            m_nTotalPages = -1;

            m_nindex = 0;

            m_pselectedpages = null;
            m_strFile = "";

            m_bError = false;
            m_book = new OZList<OZCPrintPage>();
            // The driver receives this worker so it can call back into it during printing.
            m_pDriver = new OZCViewerPrintJob(pFrame, pDoc, this);
            m_strMultiSpoolOriName = "";
            m_bOneSpool = false;            
			m_strPaper = m_pDriver.GetDefaultPrinter();
        }

        public OZCViewerPrintJob GetDriver()
        {
            return m_pDriver;
        }

        public OZCPrintScaledOpt GetScaledOpt()
        {
            return m_pScaledOpt;
        }

        public OZCViewerReportInformation GetReport()
        {
            return m_pReport;
        }

        public OZList<CPagePos> GetSelected()
        {
            return m_pselectedpages;
        }
        /// <summary>
        /// Returns the printer name last stored by the constructor or CreatePaper, which is what
        /// GetPaper uses.
        /// </summary>
        public string getCurrentPrinterName()
        {
            return m_strPaper;
        }
        public OZCViewerOptPrint GetOpt()
        {
            return m_pOpt;
        }
        /// <summary>
        /// Only stores the printer name; the next GetPaper call uses it for paper lookups.
        /// </summary>
        public void CreatePaper(string paper)
        {
            m_strPaper = paper;
        }

        /// <summary>
        /// Shows the progress dialog only when the print-stop option is off; Start calls this
        /// before the page loops run, so the range set here is later reset by SetRangeProgressBar
        /// or a posted message once the real total is known.
        /// </summary>
        public void StartProgressbar()
        {
            if (!m_pOpt.isUsePrintStop())
            {
                int opt = m_pFrame.GetDocument().GetOptAll().GetOptPrint().GetUseProgressBar();
                // Because && binds tighter than ||, this reads (not API mode and m_bProgress and
                // option 1) or option 2, so option 2 shows the dialog even in API mode or for a
                // worker built with bProgress false, and any other value shows nothing.
                if (!OZReportAPI.isAPI() && m_bProgress && (opt == 1) || (opt == 2))
                {
                    string strTitle = "";
                    string strMessage = "";
                    strTitle = m_pFrame.GetViewerResFile().GetResourceString("PRINT_PROGRESSBAR_TITLE");
                    strMessage = m_pFrame.GetViewerResFile().GetResourceString("PRINT_PROGRESSBAR_MESSAGE");
                    // Only the title falls back to a built-in string resource; an empty message is
                    // simply left unset inside the delegate.
                    if (CUtil.IsEmpty(strTitle))
                    {
                        strTitle = CStringResource.GetStringResource("61043");
                    }
                    // The dialog object is built on the calling thread, but its text, range and
                    // start are applied inside the UI-thread delegate.
                    m_progress = new OZProgressDlg(m_pFrame);

                    UIThread.InvokeUI(delegate()
                    {                        
                        m_progress.SetDlgItemText(0, strTitle);
                        if (JString.length(strMessage) > 0)
                        {
                            m_progress.SetDlgItemText(1, strMessage);
                        }
                        m_progress.SetRange(0, m_nTotalPages);
                        m_progress.start(true);
                    });
                }
            }
        }

        /// <summary>
        /// Print calls this once per page, before the page is drawn, so the dialog advances even
        /// for a page that then fails.
        /// </summary>
        public void processProgressBar()
        {
            if (m_pOpt.isUsePrintStop())
            {
                if (m_progress != null)
                {
                    // With print-stop on, the dialog is driven by posted message numbers (1139
                    // here, 1138 and 16 elsewhere) rather than by direct calls.
                    m_progress.PostMessage(1139, 0, 0);
                }
            }
            else
            {
                if (m_progress != null && !m_pOpt.isUsePrintStop())
                {
                    UIThread.InvokeUI(delegate()
                    {
                        m_progress.SetPos();
                    });
                }
            }
        }

        public bool BeginPrint()
        {
            return BeginPrint(true);
        }

        /// <summary>
        /// Returns true only when printing ran to the end; with isStartNow false it opens the spool
        /// document and returns false, leaving the caller to feed pages through Print or
        /// DoPrintDirect and to call End.
        /// </summary>
        public bool BeginPrint(bool isStartNow)
        {            
            // Outside all-document mode the frame must first confirm the documents are in sync for
            // this copy count and document index; a false answer stops before any device context
            // is opened.
            if (!m_pOpt.GetAllDocument())
            {
                bool synced = m_pFrame.CheckSyncAllDoc(false, m_pOpt.GetCopies(), m_pManager.m_pDoc.GetIndex());
                if (!synced)
                {
                    return false;
                }
            }
            try
            {
                // A single-spool worker with a device context already open skips Start, so
                // repeated BeginPrint calls add to the same spool document.
                if ((!m_bOneSpool) || (!m_pDriver.IsCreatedDC()))
                {
                    if (!Start())
                    {
                        // Start may already have reported its own failure and set m_bError; the
                        // check keeps the failure notification from being sent twice.
                        if (!m_bError)
                        {
                            OZNotify(Convertor.IntToString(1));
                            m_bError = true;
                        }
                        return false;
                    }
                }
                if (!isStartNow)
                {
                    return false;
                }

                // When the driver uses a print control, pages are not pushed from here, and the
                // method returns true with the spool document still open.
                if (!m_pDriver.UsePrintControl())
                {
                    int nRet = DoPrint(null);
                    // DoPrint returns the number of pages printed, so 0 means nothing came out,
                    // whether from a failure, an empty selection, skipped documents or an unknown
                    // print-page mode.
                    if (nRet < 1)
                    {
                        // The error flag is raised before End so End sends no success
                        // notification, and cleared afterwards so later calls on this worker start
                        // without it.
                        m_bError = true;
                        OZNotify(Convertor.IntToString(1));
                        End(null);
                        m_bError = false;
                        // A document flagged to skip prints nothing, which lands here; outside
                        // all-document mode the user is told the paper could not be printed.
                        if (!m_pFrame.GetDocument().GetOptAll().GetOptPrint().GetAllDocument() && m_pFrame.GetDocument().GetOptAll().GetOptPrint().IsSkip()) {
                            m_pFrame.getController().UnprintablePaperMessage();
                        }
                        return false;
                    }
                    if (!m_bOneSpool)
                    {
                        End(null);
                    }
                }
            }
            catch (OZCException e)
            {
                // The page loops wrap every exception in OZCException, so page, 2D-code and driver
                // failures all end here: notify, show the message, close the spool document.
                m_bError = true;
                OZNotify(Convertor.IntToString(1));
                OZCMessage.Showerrmsg(1020240000, 1020240001, OZCMessage.GetErrorMessage(e));
                End(null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares and opens the first spool document: timestamp, progress dialog, printer check,
        /// job name, per-spool file name, then CreateDC; returns false when the document has no
        /// frame document, the user or the error option refuses a missing printer, or the device
        /// context cannot be created.
        /// </summary>
        public bool Start()
        {
            OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
            if (pDoc == null)
            {
                return false;
            }

            // With the BMT information option on, the start time goes to BMTOUT; End writes the
            // matching end line.
            if (pDoc.GetOptAll().GetOptInformation().IsBMT())
            {
                m_pFrame.BMTOUT(CStringResource.GetStringResource("61073") + OZCUtility.GetSystemTime());
            }
            if ((pDoc.GetOptAll().GetOptApplet().GetUseImageProgressBar() || !m_pOpt.isUsePrintStop()))
            {
                StartProgressbar();
            }
            // A non-empty printer name that the printer list cannot find (GetIndex returns -1) is
            // a missing printer; an empty name goes through the else branch unchanged.
            if (!CUtil.IsEmpty(m_pDriver.GetPrinterName()) && ((m_pDriver.GetPrinter().GetIndex(m_pDriver.GetPrinterName()) == -1)))
            {
                if (!m_pOpt.IsIgnoreError())
                {
                    // The error option picks the reaction: 1 shows a message and carries on, 2
                    // shows a message and aborts, 3 asks and aborts on No; any other value, or
                    // IsIgnoreError, carries on silently, and carrying on always switches to the
                    // default printer.
                    if (m_pOpt.GetOnPrintError() == 1)
                    {
                        OZCMessage.Showerrmsg(1020020000, 1020020002, false);
                    }
                    else if (m_pOpt.GetOnPrintError() == 2)
                    {
                        OZCMessage.Showerrmsg(1020020000, 1020020013);
                        return false;
                    }
                    else if (m_pOpt.GetOnPrintError() == 3)
                    {
                        MessageBoxResult result = CMessageBox.showConfirmDialog(null, CStringResource.GetStringResource("61157"), "", 0, MessageBoxButton.YesNo);
                        if (result == MessageBoxResult.No)
                        {
                            return false;
                        }
                    }                                        
                }               
                m_pDriver.SetPrinterName(m_pDriver.GetDefaultPrinter());
            }
            else
            {
                m_pDriver.SetPrinterName(m_pDriver.GetPrinterName());
            }

            string job = m_pOpt.GetJobName();
            // The default job name is the job number, a fixed viewer title and the report name, so
            // later spool documents from Print differ by their leading number.
            if (CUtil.isEmpty(job))
            {
                job = CUtil._toString(m_nJobNumber) + " - VALNOLIN Viewer / " + m_pManager.GetReportName();
            }
            // Only when printing to a file: the extension is cut at the last dot and the spool
            // count goes in front of it, e.g. "C:/out/rep.prn" with count 1 becomes
            // "C:/out/rep_1.prn", and "C:/out/rep" becomes "C:/out/rep_1".
            if(JString.length(m_strFile) != 0) {
                int lastIndex = m_strMultiSpoolOriName.LastIndexOf('.');
                string basicName = m_strMultiSpoolOriName;
                string extensionStr = "";
                if (lastIndex > -1)
                {
                    basicName = JString.substring(m_strMultiSpoolOriName, 0, lastIndex);
                    extensionStr = JString.substring(m_strMultiSpoolOriName, lastIndex, JString.length(m_strMultiSpoolOriName));
                }
                m_strFile = basicName + "_" + CUtil._toString(m_nSpoolCount) + extensionStr;
             }
            
            // Antialiasing follows the document's template.
            if (!CreateDC(pDoc.GetTemplate().IsAntialiasing(), job))
            {
                OZNotify(Convertor.IntToString(1));
                m_bError = true;
                m_bFinished = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes the current spool document and finishes the job: flushes leftover handout pages
        /// as the last sheet, ends and releases the device context, marks once-print, closes the
        /// progress display and sends the success notification when no error was flagged.
        /// </summary>
        public void End(CSize ss)
        {
            if (m_pOpt.IsHandOut() && !m_pOpt.IsDividePage())
            {
                // The size passed here is ignored, because Handoutprint replaces it with the page
                // size of the selected paper.
                Handoutprint(false, true, ss);
            }

            m_pDriver.start(m_pOpt.GetCollates());

            int nVol = 0;
            // The volume is the page count of the last spool document only, e.g. spool size 10, 25
            // pages printed, job number 3: 25 - 10 × 2 = 5; with 7 pages printed and spool size 10
            // the first branch gives 7.
            if (m_nPrintedPages < m_pOpt.GetSpoolPages())
            {
                nVol = m_nPrintedPages;
            }
            else
            {
                nVol = m_nPrintedPages - m_pOpt.GetSpoolPages() * (m_nJobNumber - 1);
            }
                        
            DeleteDC(0, nVol);
            m_bFinished = true;
            if (m_pOpt.IsOncePrint())
            {
                m_pOpt.SetOncePrinted(true);
            }
            OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
            if ((pDoc.GetOptAll().GetOptApplet().GetUseImageProgressBar() || !m_pOpt.isUsePrintStop()))
            {
                EndProgressbar();
            }

            if (pDoc.GetOptAll().GetOptInformation().IsBMT())
            {
                m_pFrame.BMTOUT(CStringResource.GetStringResource("61074") + OZCUtility.GetSystemTime());
            }

            // Success is reported only when print commands or user-action commands are in use;
            // failures were reported where they happened.
            if (!m_bError)
            {
                if (m_pOpt.GetCommand() || m_pOpt.GetOptAll().GetOptApplet().IsPrintCommand() || m_pFrame.isUserActionCommand())
                {
                    OZNotify(Convertor.IntToString(0));
                }
            }

            // In preview mode with not-print set, the frame's close flag takes the option's close
            // setting once printing ends.
            if (m_pFrame.GetGlobalOptAll().GetOptApplet().IsPreview() && m_pFrame.GetGlobalOptAll().GetOptApplet().IsNotPrint())
            {
                m_pFrame.mi.SetClose(m_pOpt.IsClose());
            }

            // With print-stop on, the dialog gets message 16; otherwise it is only hidden here and
            // Dispose closes its window.
            if (m_pOpt.isUsePrintStop() && m_progress != null)
            {
                m_progress.PostMessage(16, 0, 0);
            }
            else
            {
                if (m_progress != null)
                {
                    m_progress.setVisible(false);
                }
            }
        }

        /// <summary>
        /// strFile must not be null, because Replace is called on it; both fields get the
        /// slash-normalised path, and m_strMultiSpoolOriName keeps it as the base for every spool
        /// file name.
        /// </summary>
        public void SetFilePrint(string strFile)
        {
            m_strFile = m_strMultiSpoolOriName = strFile.Replace("\\", "/");
        }

        /// <summary>
        /// Must run before BeginPrint; it sets the manager, report information and options, and
        /// only then calls SetOptions, which reads all of them.
        /// </summary>
        public void SetObjects(OZCViewerReportManager pManager, OZCViewerOptPrint pOpt)
        {
            m_pManager = pManager;
            
                // If the page structure already holds pages, the report information comes from the
                // current page, which may differ from the template in a concatenated document;
                // otherwise it comes from the template.
                if (m_pManager.GetPageStructure(false).GetPagesPtr(0) != null && m_pManager.GetPageStructure(false).GetPagesPtr(0).size() > 0)
                {
                    m_pReport = m_pManager.GetPageStructure(true).GetPageComponent(m_pManager.GetCurrentVPage(), m_pManager.GetCurrentHPage()).GetReportInformation();
                }
                else
                {
                    m_pReport = m_pManager.GetReportTemplate().GetReportInformation();
                }

            if (m_pManager != null)
            {
                m_pselectedpages = m_pManager.GetSelectedPages();
            }
            
            m_pOpt = pOpt;

            // The driver gets the options before SetOptions, because SetOptions sets the printer
            // name and reads paper tables through the driver.
            m_pDriver.SetObjects(pOpt);

            SetOptions();
        }

        public bool Print(OZCPrintPage pPage,CSize ss)
        {
            return Print(pPage, false, ss);
        }

        /// <summary>
        /// Prints one page into the current spool document, first opening a new one when the spool
        /// limit has been reached; returns false on a device-context or page failure and increments
        /// m_nPrintedPages on success, including for handout pages that are only buffered.
        /// </summary>
        public bool Print(OZCPrintPage pPage, bool isNewCopy,CSize ss)
        {
            processProgressBar();
            // The spool limit is normally the option's page count; with one spool per collated
            // set, it becomes the size of one set for the chosen print-page mode.
            int spoolpage = m_pOpt.GetSpoolPages();
            if(m_pOpt.GetUseSPLPerCollate()) {
                if(m_pOpt.GetPrintPage() == 1) {
                    //모두 출력
                    spoolpage = m_pManager.GetTotalPages(false);
                }
                else if(m_pOpt.GetPrintPage() == 2) {
                    //현재 페이지 출력
                    spoolpage = 1;
                }
                else if(m_pOpt.GetPrintPage() == 3) {
                    //페이지 범위 출력
                    spoolpage = m_pManager.changeTo1DBook(m_pOpt.GetPageSelection()).length();
                }
            }
            // The page's own report information is used, because in a concatenated document each
            // page can carry a different paper and orientation.
            OZCViewerReportInformation pInfomation = pPage.getPage().GetReportInformation();

            // The device context is reset per page in single-spool mode, or when the paper follows
            // each page's report (paper type -100) and handout mode is off.
            if ((m_bOneSpool)||(m_pOpt.GetPapertype() == -100 && ! m_pOpt.IsHandOut()))
            {
                CSize size = new CSize();
                int orient;
                int type = 0;
                string paper;
                int checkType;
                if (m_pOpt.GetPapertype() == -100 && !m_pOpt.IsHandOut())
                {
                    // Orientation true maps to 1 and false to 2, the same mapping InitScaledOpt
                    // uses, where 2 means width and height are swapped.
                    if (pInfomation.GetOrientation())
                    {
                        orient = 1;
                    }
                    else
                    {
                        orient = 2;
                    }
                    size.width = (int)CUtil._round(pInfomation.GetReportSize_Ratio().width);
                    size.height = (int)CUtil._round(pInfomation.GetReportSize_Ratio().height);
                                        
                    // A paper type of 0 or below is looked up by size among the printer's papers;
                    // only 0 is replaced, and only when the lookup finds a type, e.g. type 0 with
                    // a size matching a printer paper of type 9 gives 9, while no match leaves 0.
                    type = OZCPaperTypes.OZ2JAVA(pInfomation.GetPaperType());
                    if (type <= 0)
                    {
                        paper = GetPaper().GetPaperNameOfType(size);
                        checkType = GetPaper().GetPaperTypeOfName(paper);

                        if (type == 0 && checkType != -1)
                        {
                            type = checkType;
                        }
                    }
                }
                else
                {                    
                    // Applied orientation 1 stays 1 and 0 becomes 2; any other value, such as -1,
                    // goes to the driver unchanged.
                    orient = m_pOpt.GetPageOrientApplied();
                    if (orient == 1)
                    {
                        orient = 1;
                    } else if (orient == 0)
                    {
                        orient = 2;
                    }
                    
                    size = m_pOpt.GetReportSize();
                    // The report size is used only when both option dimensions are zero or
                    // negative.
                    if (size.width <= 0 && size.height <= 0)
                    {
                        size = GetReport().GetReportSizeRounded_Ratio();
                    }                    
                    
                    type = m_pOpt.GetPapertype();
                    // An unset type (-1) or the per-report marker (-100) is taken from the report,
                    // converted here with OZ2MS rather than OZ2JAVA, with the same size lookup as
                    // above for 0.
                    if (type == -1 || type == -100)
                    {
                        type = OZCPaperTypes.OZ2MS(GetReport().GetPaperType());
                        if (type <= 0)
                        {
                            paper = GetPaper().GetPaperNameOfType(size);
                            checkType = GetPaper().GetPaperTypeOfName(paper);

                            if (type == 0 && checkType != -1)
                            {
                                type = checkType;
                            }
                        }   
                    }
                }

                // The device context is reset on the UI thread before the page is drawn.
                UIThread.InvokeUI(delegate()
                {
                    m_pDriver.ResetDC(orient, size.width, size.height, type, m_pOpt.GetDuplex(),
                    m_pOpt.GetUseDefaultPaper(), m_pOpt.GetPrintTrayName(), m_pOpt.IsGrayPrint());
                });
                if (orient == 2)
                {
                    // A new size is made, so the print option's own report size is left as it is.
                    size = new CSize(size.height, size.width);
                }
                // The target format gets the size after the swap below, so for orient 2 a 2100 ×
                // 2970 size becomes 2970 × 2100 while the driver received 2100 × 2970.
                OZCPageFormat format = new OZCPageFormat();
                format.SetPaperSize(size);
                format.SetOrientation(orient);

                m_pScaledOpt.SetTargetPageFormat(format);
            }

            // End of a spool document is reached when the count equals the limit times the job
            // number, e.g. limit 10: true at 10 printed pages in job 1, then at 20 in job 2; it is
            // tested before this page is counted.
            bool bEOJ = (m_nPrintedPages == spoolpage * m_nJobNumber);
            // At a spool boundary an external module may override the decision through its static
            // OZ_UseSpoolPages method; any exception in the lookup or the call keeps the computed
            // value.
            if(bEOJ && !CUtil.IsEmpty(m_pOpt.GetExternalModuleEx())) {
                Type hModule = m_pFrame.GetBarCodePrintHandle(m_pOpt.GetExternalModuleEx());
                System.Reflection.MethodInfo execFunc = null;
			    try {
                    if (hModule != null)
                    {
                        execFunc = hModule.GetMethod("OZ_UseSpoolPages");
                    }
                } catch (System.Exception) {}
			    if(execFunc != null) {
				    try {
					    bEOJ = (bool)execFunc.Invoke(null, new object[]{m_pFrame.GetDocument().dwPrintEx_TlsIndex});
				    } catch (System.Exception) {
				    }
			    }
            }

            if (bEOJ)
            {
                // Pending handout pages go out before the document closes, so a sheet never spans
                // two spool documents.
                if (m_pOpt.IsHandOut() && !m_pOpt.IsDividePage())
                {
                    Handoutprint(ss);
                    RemoveBook();
                }
                                
                // The volume passed here is the cumulative page count, limit times job number,
                // e.g. 10 × 1 = 10 when closing the first document.
                DeleteDC(0, m_pOpt.GetSpoolPages() * m_nJobNumber);
                // Incremented before the job name is built, so the new document carries the next
                // number.
                m_nJobNumber++;                

                string job;
                if (!CUtil.isEmpty(m_pOpt.GetJobName()))
                {
                    job = m_pOpt.GetJobName();
                }
                else
                {
                    job = CUtil._toString(m_nJobNumber) + " - VALNOLIN Viewer / " + m_pManager.GetReportName();
                }
                // Same per-spool file naming as in Start; m_nSpoolCount is not changed by this
                // class.
                if(JString.length(m_strFile) != 0) {
                    int lastIndex = m_strMultiSpoolOriName.LastIndexOf('.');
                    string basicName = m_strMultiSpoolOriName;
                    string extensionStr = "";
                    if (lastIndex > -1)
                    {
                        basicName = JString.substring(m_strMultiSpoolOriName, 0, lastIndex);
                        extensionStr = m_strMultiSpoolOriName.Substring(lastIndex);
                    }
                    m_strFile = basicName + "_" + CUtil._toString(m_nSpoolCount) + extensionStr;
                }
				
                    
                // The new document takes antialiasing from this page's template; on failure the
                // page is neither printed nor counted.
                if (!CreateDC(pPage.getPage().m_pTemplate.IsAntialiasing(), job))
                {
                    OZNotify(Convertor.IntToString(1));
                    m_bError = true;
                    return false;
                }
                
                // A page with a size ratio gets the option scale times the ratio, e.g. scale 100
                // and ratio 0.5 give 100 × 0.5 / 100 = 0.5; otherwise, outside handout mode,
                // fit-to-paper forces 100 and divided pages use the option scale, and in all other
                // cases the scale DoPrint set stays.
                if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                {
                    m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                } 
                else if (!m_pOpt.IsHandOut())
                {
                    if (m_pOpt.IsAdjust() || m_pOpt.IsDividePage())
                    {
                        if (m_pOpt.IsAdjust())
                        {
                            m_pDriver.GetOZCDCPrintDC().SetScale_int(100);
                        }
                        else
                        {
                            m_pDriver.GetOZCDCPrintDC().SetScale_int(m_pOpt.GetScale());
                        }
                    }
                }
            }

            // Handout pages are only buffered; scaled printing needs fit-to-paper and a fixed
            // paper type; everything else is a normal print.
            if (m_pOpt.IsHandOut() && !m_pOpt.IsDividePage())
            {
                Handoutprint(pPage, isNewCopy, ss);
            }
            else if (m_pOpt.IsScaled() && m_pOpt.IsAdjust() && m_pOpt.GetPapertype() != -100)
            {
                // Scaledprint disposes the page whether it succeeds or not, so the loops must
                // fetch a new page object each time.
                if (!Scaledprint(pPage))
                {
                    return false;
                }
            }
            else
            {
                if (!Normalprint(pPage))
                {
                    return false;
                }
            }
            m_nPrintedPages++;
            return true;
        }

        public int Gettotalpage()
        {
            return m_nTotalPages;
        }

        /// <summary>
        /// Chooses paper type and report size from the given paper name, in order: the per-report
        /// marker, the default paper, a paper of the report's own type, any known printer paper
        /// (which also turns on scaling), the printer's default when the name is empty and printer
        /// paper is requested, and finally the report's own size and type; then sets the applied
        /// orientation.
        /// </summary>
        public void SetInformation(string paper)
        {
            // A named printer other than the literal "DEFAULT_PRINTER" is stored first, because
            // every lookup below goes through GetPaper.
            if (!CUtil.isEmpty(m_pOpt.GetPrinterName()) && m_pOpt.GetPrinterName().CompareTo("DEFAULT_PRINTER") != 0)
            {
                CreatePaper(m_pOpt.GetPrinterName());
            }

            int reporttype = OZCPaperTypes.OZ2JAVA(GetReport().GetPaperType());
            int checktype = GetPaper().GetPaperTypeOfName(paper);

            if (CUtil.compareToIgnoreCase(paper, "By Report Option") == 0)
            {
                // -100 is the marker that makes Print and CreateDC take paper and orientation from
                // each page's report.
                m_pOpt.SetPapertype(-100);
            }
            else if (m_pOpt.GetUseDefaultPaper())
            {
                m_pOpt.SetReportSize(GetReport().GetReportSizeRounded_Ratio());                
                m_pOpt.SetPapertype(OZCPaperTypes.OZ2JAVA(GetReport().GetPaperType()));
            }
            else if (reporttype == checktype)
            {
                m_pOpt.SetReportSize(GetReport().GetReportSizeRounded_Ratio());
                m_pOpt.SetPapertype(OZCPaperTypes.OZ2JAVA(GetReport().GetPaperType()));
            }
            else if((checktype != 0) && (checktype != -1))
            {
                m_pOpt.SetReportSize(GetPaper().GetPaperPixSizeOfName(paper));
                m_pOpt.SetPapertype(GetPaper().GetPaperTypeOfName(paper));

                m_pOpt.SetScaled(true);
            }
            else if (JString.length(paper) == 0 && m_pOpt.IsUsePrinterPaper())
            {
                m_pOpt.SetPapertype(GetPaper().getDefaultPaper());
                m_pOpt.SetPageSize(GetPaper().GetPaperNameOfType(GetPaper().getDefaultPaper()));
            }
            else
            {                
                CSize size = GetReport().GetReportSizeRounded_Ratio();
                m_pOpt.SetReportSize(size);
                int type = OZCPaperTypes.OZ2JAVA(GetReport().GetPaperType());
                // As in Print: a type of 0 or below is looked up by size, and only 0 is replaced
                // when the lookup finds a type.
                if (type <= 0)
                {
                    string paperName = GetPaper().GetPaperNameOfType(size);
                    int paperType = GetPaper().GetPaperTypeOfName(paperName);

                    if (type == 0 && paperType != -1)
                    {
                        type = paperType;
                    }
                }
                m_pOpt.SetPapertype(type);
            }
            // An unset orientation (-1), or a document with inverted paper orientation, takes the
            // report's orientation as 1 (true) or 0 (false); otherwise the option's value is
            // applied as it is.
            if(m_pOpt.GetPageOrient() == -1 || m_pFrame.GetDocument().IsInverserPaperOrientation())
            {
                if (GetReport().GetOrientation())
                {
                    m_pOpt.SetPageOrientApplied(1);
                }
                else
                {
                    m_pOpt.SetPageOrientApplied(0);
                }
            }
            else
            {
                m_pOpt.SetPageOrientApplied(m_pOpt.GetPageOrient());
            }
        }

        /// <summary>
        /// Queries the driver every time for the printer named in m_strPaper, so a later
        /// CreatePaper call changes what every lookup returns.
        /// </summary>
        public OZCPaperInformation GetPaper()
        {
            return m_pDriver.GetPaperInformation(m_strPaper);
        }
        public bool isMonoSuppored()
        {
            return m_pDriver.isMonoSuppored();
        }
        /// <summary>
        /// Sets the scaled target format from a paper name; with fit-to-paper on, two names given
        /// by string resources 61018 and 61016 are resolved to the printer's default paper or to
        /// the option's page size first, and the target is set only when the resolved size is
        /// positive in both dimensions.
        /// </summary>
        public void SetTargetPaper(string paper)
        {
            CSize paperSize = GetPaper().GetPaperPixSizeOfName(paper);
            if (m_pOpt.IsAdjust())
            {
                if (JString.equals(paper, CStringResource.GetStringResource("61018")))
                {
                    int defaultPaper = m_pDriver.GetDefaultPaper(m_pOpt.GetPrinterName());
                    paperSize = GetPaper().GetPaperPixSizeOfType(defaultPaper);
                }
                else if (JString.equals(paper, CStringResource.GetStringResource("61016")))
                {
                    string size = m_pOpt.GetPageSize();
                    int pagetype = 0;                                                          
                    if (!size.Equals(""))
                    {
                        // A page size that GetOZType cannot map (0) is then looked up by name
                        // among the printer's papers; only a type found that way is already in
                        // printer form and skips the OZ2JAVA conversion below.
                        pagetype = OZCPaperTypes.GetOZType(size);
                        //paritype이 custom으로 set되어 있을 수도 있음
                        bool isPaperType = false;
                        if (pagetype == 0)
                        {
                            pagetype = GetPaper().GetPaperTypeOfName(size);
                            if (pagetype > 0)
                            {
                                isPaperType = true;
                            }
                        }
                        if (pagetype <= 0)
                        {
                            // If neither lookup gave a positive type, the report's paper type is
                            // used.
                            pagetype = GetReport().GetPaperType();    
                        }
                        if (!isPaperType && pagetype > 0)
                        {
                            pagetype = OZCPaperTypes.OZ2JAVA(pagetype);
                        }                        
                        size = GetPaper().GetPaperNameOfType(pagetype);
                        // A type the printer has no name for falls back to the printer's default
                        // paper size; otherwise the size is looked up by the paper argument, as at
                        // the start of this method.
                        if (CUtil.isEmpty(size))
                        {
                            int defaultPaper = m_pDriver.GetDefaultPaper(m_pOpt.GetPrinterName());
                            paperSize = GetPaper().GetPaperPixSizeOfType(defaultPaper);                            
                        }
                        else
                        {
                            paperSize = GetPaper().GetPaperPixSizeOfName(paper);
                        }
                        
                    }
                }
            }

            // A zero or negative size leaves the target format from InitScaledOpt in place.
            if (paperSize.width > 0 && paperSize.height > 0)
            {
                OZCPageFormat format = new OZCPageFormat();
                format.SetPaperSize(paperSize);
                int orient = m_pOpt.GetPageOrientApplied();
                // Applied orientation 0 becomes 2, any other set value becomes 1, and -1 keeps the
                // orientation of the current format.
                if (orient != -1)
                {
                    if (orient == 0)
                    {
                        orient = 2;
                    }
                    else
                    {
                        orient = 1;
                    }
                }
                else
                {
                    orient = GetScaledOpt().GetCurrentPageFormat().GetOrientation();
                }

                format.SetOrientation(orient);
                GetScaledOpt().SetTargetPageFormat(format);
            }
        }

        /// <summary>
        /// Sets the current format from the report's size and orientation and starts the target as
        /// a separate format object built from it, so SetTargetPaper or Print can later replace
        /// only the target; the int casts drop any fraction.
        /// </summary>
        public void InitScaledOpt()
        {
            OZCPageFormat pView = new OZCPageFormat();
            OZCViewerReportInformation pInfomation = GetReport();
            CSize size = new CSize();

            // For orientation true the size is kept, e.g. 2100 × 2970 with orientation 1; for
            // false it is swapped to 2970 × 2100 with orientation 2.
            if (pInfomation.GetOrientation())
            {
                size.width = (int)pInfomation.GetReportSize().width;
                size.height = (int)pInfomation.GetReportSize().height;
                pView.SetPaperSize(size);                
                pView.SetOrientation(1);
            } 
            else
            {
                size.width = (int)pInfomation.GetReportSize().height;
                size.height = (int)pInfomation.GetReportSize().width;
                pView.SetPaperSize(size);
                pView.SetOrientation(2);                
            }

            GetScaledOpt().SetCurrentPageFormat(pView);
            GetScaledOpt().SetTargetPageFormat(new OZCPageFormat(pView));
        }

        /// <summary>
        /// Reports the result, where code "1" (compared ignoring case) is a failure and anything
        /// else a success, on up to two channels: a JSON user-action result, then a print-command
        /// notification when print commands are enabled.
        /// </summary>
        public void OZNotify(string code)
        {
            #region User Action content notify
            // The user-action result is sent even when the print-command check below returns
            // early.
            if (m_pFrame.isUserActionCommand() && !m_pFrame.GetDocument().GetOptAll().GetOptPrint().GetAllDocument())
            {
                OZCJson result = new OZCJson();
                bool success = false;
                if (CUtil.compareToIgnoreCase(code, "1") == 0)
                {
                    success = false;//print fail
                }
                else
                {
                    success = true;//print success
                }
                result.setAttribute("code", success);
                OZCMainFrame.PrintResult(result, this.m_pFrame.GetDocument(), this, this.m_pFrame.GetAcitveView(), "");

                m_pFrame.UserActionCommand("Print", result.GetString());
            }
            #endregion
            if (!m_pOpt.GetCommand() && !m_pOpt.GetOptAll().GetOptApplet().IsPrintCommand())
            {
                return;
            }
            string msg = ""; 
            // The failure text comes from the message frame's resource 1020020003 and stays empty
            // when there is no message frame; success uses string resource 61111.
            if (CUtil.compareToIgnoreCase(code, "1") == 0)
            {
                if (OZCMessage.getFrame() != null)
                {
                    msg = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020020003);
                }
            }
            else
            {
                msg = CStringResource.GetStringResource("61111");
            }
            // Viewer type 2 writes the event to system output; every other type sends
            // "OZPrintCommand" through the frame's notifier, and both take the same ten values in
            // the same order, which receivers read by position.
            if (m_pFrame.mi.VIEWER_TYPE != 2)
            {
                OZList<string> parameters = new OZList<string>();
                parameters.Add(msg);
                parameters.Add(code);
                parameters.Add(m_pManager.GetReportName());
                parameters.Add(m_pDriver.GetPrinterName());
                parameters.Add(Convertor.IntToString(m_pOpt.GetCopies()));
                parameters.Add(Convertor.IntToString(m_nPrintedPages));
                parameters.Add(m_pOpt.GetPrintPageString());
                parameters.Add(m_pOpt.GetOptAll().GetOptConnection().GetUserID());
                parameters.Add(m_pDriver.GetPrinter().GetDriver(m_pDriver.GetPrinterName()));
                parameters.Add(m_pOpt.GetPrintPagesRange());
                m_pFrame.m_pNotifier.OZNotify("OZPrintCommand", parameters);
            }
            else
            {
                CNotifierToSystemOut.PrintWorkEventOut(msg, code, 
                        m_pManager.GetReportName(),m_pDriver.GetPrinterName(),Convertor.IntToString(m_pOpt.GetCopies()),
                        Convertor.IntToString(m_nPrintedPages),m_pOpt.GetPrintPageString(), m_pOpt.GetOptAll().GetOptConnection().GetUserID(),
                        m_pDriver.GetPrinter().GetDriver(m_pDriver.GetPrinterName()), m_pOpt.GetPrintPagesRange());
            }
        }

        /// <summary>
        /// Changing the count moves the next spool boundary in Print and the volume End computes.
        /// </summary>
        public void SetPrintedPage(int nPage)
        {
            m_nPrintedPages = nPage;
        }

        /// <summary>
        /// Unlike Scaledprint, this does not dispose the page.
        /// </summary>
        private bool Normalprint(OZCPrintPage pPage)
        {
            if (! m_pDriver.Normalprint(pPage))
            {
                return false;
            }
            return true;
        }

        private bool Scaledprint(OZCPrintPage pPage)
        {
            if (!m_pDriver.Scaledprint(pPage, m_pScaledOpt))
            {
                pPage.dispose();
                return false;
            }
            pPage.dispose();
            return true;
        }

        /// <summary>
        /// Buffers a handout page as part of the current copy.
        /// </summary>
        public void Handoutprint(OZCPrintPage pPage,CSize ss)
        {
            Handoutprint(pPage, false, ss);
        }
        
        /// <summary>
        /// Adds a page to the handout buffer, first flushing the buffer when it already holds a
        /// full sheet or when a new copy starts, e.g. four pages per sheet: calls 1 to 4 buffer,
        /// call 5 flushes pages 1 to 4 and buffers page 5; a new copy flushes a partial sheet so
        /// two copies never share a sheet.
        /// </summary>
        private void Handoutprint(OZCPrintPage pPage, bool isNewCopy, CSize ss)
        {
            if (m_book.GetSize() == m_pOpt.GetPagesInOne() || isNewCopy)
            {
                Handoutprint(isNewCopy, ss);
                m_book.Add(pPage);
            }
            else
            {
                m_book.Add(pPage);
            }
        }

        private bool Handoutprint(CSize ss)
        {
            return Handoutprint(false, false, ss);
        }

        private bool Handoutprint(bool isNewCopy, CSize ss)
        {
            return Handoutprint(isNewCopy, false, ss);
        }

        /// <summary>
        /// Sends the buffered pages to the driver as one sheet and disposes them; returns false and
        /// does nothing when the buffer is empty; the size argument is replaced by the pixel size
        /// of the option's paper.
        /// </summary>
        private bool Handoutprint(bool isNewCopy, bool bLastPage, CSize size)
        {
            if (m_book.GetSize() <= 0)
            {
                return false;
            }
            size = GetPaper().GetPaperPixSizeOfName(m_pOpt.GetPageSize());
            CSize reportPaperSize = GetReport().GetReportSizeRounded_Ratio();
            // With fit-to-paper on, the option's report size is used unless both its dimensions
            // are zero or negative.
            if (m_pOpt.IsAdjust())
            {
                reportPaperSize = m_pOpt.GetReportSize();
                if (reportPaperSize.width <= 0 && reportPaperSize.height <= 0) {
                    reportPaperSize = GetReport().GetReportSizeRounded_Ratio();
                }
            }

            int reporttype = OZCPaperTypes.OZ2JAVA(GetReport().GetPaperType());
            int checktype = GetPaper().GetPaperTypeOfName(m_pOpt.GetPageSize());

            // By precedence this is true when the default paper is used, when report and paper
            // types are equal and non-zero, or when the printer does not know the page size name
            // (-1); in those cases the sheet takes the report size, swapped when the report
            // orientation is false.
            if (m_pOpt.GetUseDefaultPaper() || ((reporttype != 0) && (checktype != 0))
                    && reporttype == checktype || ((reporttype != 0) && (checktype == -1)) || (checktype == -1))
            {
                if (GetReport().GetOrientation())
                {
                    size.width = reportPaperSize.width;
                    size.height = reportPaperSize.height;
                }
                else
                {
                    size.width = reportPaperSize.height;
                    size.height = reportPaperSize.width;
                }
            }
            m_pDriver.Handoutprint(m_book, size, isNewCopy, bLastPage);

            // Buffered pages are disposed after the driver has used them, so they must not be
            // touched after a flush.
            RemoveBook();
            return true;
        }
		
        /// <summary>
        /// The null check runs inside the UI-thread delegate, so it sees m_progress as it is when
        /// the delegate runs.
        /// </summary>
        private void EndProgressbar()
        {            
            UIThread.InvokeUI(delegate()
            {                
                    if (m_progress != null)
                    {
                        m_progress.End();
                    }
            });
        }

        /// <summary>
        /// Callers check m_progress before calling, because the delegate dereferences it without a
        /// check.
        /// </summary>
        private void SetRangeProgressBar()
        {
            UIThread.InvokeUI(delegate()
            {
                m_progress.SetRange(m_nTotalPages);
            });
        }
        /// <summary>
        /// Prints every page of the document, or only the current document's slice in a
        /// concatenated document that uses each document's print options, copies times, collated or
        /// not; returns the number of pages printed and writes a "first-last" range string into the
        /// options.
        /// </summary>
        private int All(CSize ss)
        {
            int i = 0;
            // The total counts skipped pages too, so the progress range can exceed the pages
            // actually printed.
            m_nTotalPages = m_pManager.GetTotalPages(false) * m_pOpt.GetCopies();
            if( m_pOpt.isUsePrintStop() && m_progress != null ){

		        m_progress.PostMessage(1138, m_nTotalPages, 0);
            }
            else if (m_progress != null && !m_pOpt.isUsePrintStop())
            {
                SetRangeProgressBar();
            }

            int nStart = 0;
            int nEnd = m_pManager.GetTotalVPages(false);
            int j = 0;
            // In a concatenated document with per-document print options, only the vertical pages
            // in [nStart, nEnd) are printed, the bounds GetTotalVPageToIndex gives for the
            // previous and the current document index; document index 0 starts at 0.
            if (m_pFrame.GetGlobalOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage() && m_pManager.GetPageStructure(false).IsConcatPage())
            {
                int nIndex = m_pManager.m_pDoc.GetIndex();
                if (nIndex > 0)
                {
                    nStart = m_pManager.GetPageStructure(false).GetTotalVPageToIndex(nIndex - 1);
                }
                nEnd = m_pManager.GetPageStructure(false).GetTotalVPageToIndex(nIndex);
            }

                                    
            // External-module setup: the module type comes from the frame, the context object from
            // the driver's current document in a multi-document print or else from the frame's
            // document, and OZ_Get2DCodeDataType returns bit flags (1 when absent) that choose
            // which page files Make2DCodeFile writes.
            Type hModule = null;
            string Ex2ModuleName = m_pOpt.GetExternalModuleEx();
            if (! CUtil.IsEmpty(Ex2ModuleName))
            {
                hModule = m_pFrame.GetBarCodePrintHandle(Ex2ModuleName);
            }

            int nIsTextData = 1;
            object dwPrintEx_TlsIndex = null;

            System.Reflection.MethodInfo execFunc;
            if (hModule != null)
            {
                if (m_pDriver.m_pDocCurrentInMulti != null)
                {
                    dwPrintEx_TlsIndex = m_pDriver.m_pDocCurrentInMulti.dwPrintEx_TlsIndex;
                }
                else
                {
                    dwPrintEx_TlsIndex = m_pFrame.GetDocument().dwPrintEx_TlsIndex;
                }
                execFunc = hModule.GetMethod("OZ_Get2DCodeDataType");
                if (execFunc != null)
                {
                    System.Reflection.MethodInfo invokeFunc = execFunc;
                    nIsTextData = (int)invokeFunc.Invoke(null, new object[] { dwPrintEx_TlsIndex, null });
                }
            }

            // Page data for the module is built only when a 2D barcode URL is set, local 2D
            // barcodes are on, or the flags ask for more than page files, and only when the module
            // has one of the three data entry points that Make2DCodeBinary calls.
            if (CUtil.IsEmpty(m_pOpt.GetOptAll().GetOptConnection().Get2DBarcodeURL()) == false || m_pFrame.m_b2DBarcodeOnLocal
                || (nIsTextData > 1)
                )
            {
                if (hModule != null)
                {
                    if (hModule.GetMethod("OZ_Get2DCodeData") != null 
                        || hModule.GetMethod("OZ_Get2DCodeDataEx") != null
                        || hModule.GetMethod("OZ_Get2DCodeDataEx2") != null)
                    {
                        // The running size starts at 4 and each page adds its own amount in
                        // Make2DCodeFile.
                        int nTotalSize = 4;
                        OZList<string> aryFileNames = new OZList<string>();
                        for (int ii = nStart; ii < nEnd; ii++)
                        {
                            for (int jj = 0; jj < m_pManager.GetTotalHPageAt(ii, false); jj++)
                            {
                                try
                                {
                                    OZCViewerPage page_RC = m_pManager.GetPageComponent(ii, jj, false);

                                    nTotalSize = Make2DCodeFile(page_RC, aryFileNames, nIsTextData, nTotalSize, m_pOpt.GetCopies(), m_pOpt.GetOptAll());
                                }
                                catch (System.Exception e1)
                                {
                                    OZCException ex = new OZCException(e1);
                                    throw ex;
                                }
                            }
                        }
                        if (!Make2DCodeBinary(hModule, aryFileNames, nTotalSize, dwPrintEx_TlsIndex))
                        {
                            OZCException ex = new OZCException("Error: Fail to print 2DBarcode");
                            throw ex;
                        }
                    }
                }
            }

            OZCViewerReportDoc pTmpDoc = null;
            // Collated output repeats the whole page run per copy (A, B, A, B); the other branch
            // repeats each page in place (A, A, B, B); only this branch tells the driver the page
            // count.
            if (m_pOpt.GetCollates())
            {
                bool bNewCopy = false;
                m_pDriver.SetPageCount(m_pManager.GetTotalPages(false) * m_pOpt.GetCopies());
                for (int z = 0; z < m_pOpt.GetCopies(); z++)
                {
                    if (z > 0)
                    {
                        // The first page of every copy after the first is flagged as a new copy,
                        // and the flag clears after the next successful print, so handout printing
                        // starts a fresh sheet for each copy.
                        bNewCopy = true;
                    }
                    for (int ii = nStart; ii < nEnd; ii++)
                    {
                        for (int jj = 0; jj < m_pManager.GetTotalHPageAt(ii, false); jj++)
                        {
                            j++;
                            try
                            {
                                OZCPrintPage pPage = m_pManager.GetPrintPage(ii,jj);
                                pPage.setWorker(this);
                                pTmpDoc = pPage.m_pDoc;
                                // For duplex by report in a concatenated document, the driver is
                                // told whether the next page in reading order belongs to another
                                // document, or whether none follows (-1): before printing outside
                                // handout mode, after printing in handout mode, where it also
                                // starts a new sheet.
                                if (pTmpDoc.GetOptAll().GetOptPrint().IsDuplexPrintByReport_At_ConcatPage() && !m_pOpt.IsHandOut())
                                {
                                    if (GetNextStructureIndex(ii, jj) != pTmpDoc.GetIndex())
                                    {
                                        m_pDriver.SetNewReport(true);
                                    }
                                    else
                                    {
                                        m_pDriver.SetNewReport(false);
                                    }
                                }                                
                                // Pages of a document flagged to skip are neither printed nor
                                // counted in i.
                                if (! pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                                {
                                    if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                                    {
                                        m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                                    }
                                    else if (!m_pOpt.IsHandOut())
                                    {
                                        if (m_pOpt.IsAdjust() || m_pOpt.IsDividePage())
                                        {
                                            if (m_pOpt.IsAdjust())
                                            {
                                                m_pDriver.GetOZCDCPrintDC().SetScale_int(100);
                                            }
                                            else
                                            {
                                                m_pDriver.GetOZCDCPrintDC().SetScale_int(m_pOpt.GetScale());
                                            }
                                        }
                                    }

                                    // The last-page flag compares against the last position of the
                                    // whole structure, not against nEnd.
                                    if (ii == (m_pManager.GetTotalVPages(false) - 1)
                                        && jj == m_pManager.GetTotalHPageAt(ii, false) - 1)
                                    {
                                        pPage.SetLastPage(true);
                                    }

                                    // A failed page stops the run and returns the count so far,
                                    // which BeginPrint treats as failure when it is 0.
                                    if (!Print(pPage, bNewCopy, ss))
                                    {
                                        return i;
                                    }
                                    i++;
                                    bNewCopy = false;
                                    if (pTmpDoc.GetOptAll().GetOptPrint().IsDuplexPrintByReport_At_ConcatPage() && m_pOpt.IsHandOut())
                                    {
                                        if (GetNextStructureIndex(ii, jj) != pTmpDoc.GetIndex())
                                        {
                                            bNewCopy = true;
                                            m_pDriver.SetNewReport(true);
                                        } else
                                        {
                                            m_pDriver.SetNewReport(false);
                                        }
                                    }
                                }
                            }
                            catch (System.Exception e)
                            {
                                // Every exception is wrapped so BeginPrint's OZCException handler
                                // catches it.
                                throw new OZCException(e);                                
                            }
                        }
                    }
                }
            }
            else
            {
                for (int ii = nStart; ii < nEnd; ii++)
                {
                    for (int jj = 0; jj < m_pManager.GetTotalHPageAt(ii, false); jj++)
                    {
                        for (int z = 0; z < m_pOpt.GetCopies(); z++)
                        {
                            j++;
                            try
                            {
                                OZCPrintPage pPage = m_pManager.GetPrintPage(ii,jj);
                                pPage.setWorker(this);
                                pTmpDoc = pPage.m_pDoc;
                                if (pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                                {
                                    continue;
                                }
                                if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                                {
                                    m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                                }
                                else if (!m_pOpt.IsHandOut())
                                {
                                    if (m_pOpt.IsAdjust() || m_pOpt.IsDividePage())
                                    {
                                        if (m_pOpt.IsAdjust())
                                        {
                                            m_pDriver.GetOZCDCPrintDC().SetScale_int(100);
                                        }
                                        else
                                        {
                                            m_pDriver.GetOZCDCPrintDC().SetScale_int(m_pOpt.GetScale());
                                        }
                                    }
                                }

                                if (ii == (m_pManager.GetTotalVPages(false) - 1)
                                    && jj == m_pManager.GetTotalHPageAt(ii, false) - 1)
                                {
                                    pPage.SetLastPage(true);
                                }

                                if (!Print(pPage, ss))
                                {
                                    return i;
                                }
                                i++;
                            }
                            catch (System.Exception e)
                            {
                                throw new OZCException(e);
                            }
                        }
                    }
                }
            }
            // The range string runs from the first page of this document to GetTotalPages, e.g.
            // "1-12"; in a concatenated document with per-document options and index above 0, it
            // starts one past the pages before the document, e.g. "11-…" when 10 come before.
            int nRangeStart = 1;
            if (m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()
                    && m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage())
            {
                int nIndex = m_pManager.m_pDoc.GetIndex();
                if (nIndex > 0)
                {
                    nRangeStart = m_pManager.GetPageStructure(false).GetTotalAccPage(nIndex - 1) + 1;
                }
            }
            
            string range = string.Format("{0}-{1}", nRangeStart, m_pManager.GetTotalPages(false));
            m_pOpt.SetPrintPagesRange(range);
            return i;
        }

        
        /// <summary>
        /// Prints the current page copies times and writes its one-based page number into the
        /// options; in a concatenated document with per-document options, when the current page
        /// belongs to another document, the first page of the manager's document is printed
        /// instead.
        /// </summary>
        private int Current(CSize ss)
        {
            int i = 0;
            m_nTotalPages = m_pOpt.GetCopies();
            // With print-stop on, the thread sleeps in 50 ms steps until another thread assigns
            // m_progress, and blocks for as long as that does not happen.
            if(m_pOpt.isUsePrintStop())
            {
                while(m_progress == null)
                {
                    System.Threading.Thread.Sleep(50);
                }
                m_progress.PostMessage(1138, m_nTotalPages, 0);
            }
            else if (m_progress != null)
            {
                SetRangeProgressBar();
            }



            OZCViewerReportDoc pTmpDoc = null;
            Type hModule = null;
            string Ex2ModuleName = m_pOpt.GetExternalModuleEx();
            if (!CUtil.IsEmpty(Ex2ModuleName))
            {
                hModule = m_pFrame.GetBarCodePrintHandle(Ex2ModuleName);
            }

            int nIsTextData = 1;
            object dwPrintEx_TlsIndex = null;

            System.Reflection.MethodInfo execFunc;
            if (hModule != null)
            {
                if (m_pDriver.m_pDocCurrentInMulti != null)
                {
                    dwPrintEx_TlsIndex = m_pDriver.m_pDocCurrentInMulti.dwPrintEx_TlsIndex;
                }
                else
                {
                    dwPrintEx_TlsIndex = m_pFrame.GetDocument().dwPrintEx_TlsIndex;
                }
                execFunc = hModule.GetMethod("OZ_Get2DCodeDataType");
                if (execFunc != null)
                {
                    System.Reflection.MethodInfo invokeFunc = execFunc;
                    nIsTextData = (int)invokeFunc.Invoke(null, new object[] { dwPrintEx_TlsIndex, null });
                }
            }

            if (CUtil.IsEmpty(m_pOpt.GetOptAll().GetOptConnection().Get2DBarcodeURL()) == false || m_pFrame.m_b2DBarcodeOnLocal
                || (nIsTextData > 1)
                )
            {
                if (hModule != null)
                {
                    if (hModule.GetMethod("OZ_Get2DCodeData") != null
                        || hModule.GetMethod("OZ_Get2DCodeDataEx") != null
                        || hModule.GetMethod("OZ_Get2DCodeDataEx2") != null)
                    {
                        int nTotalSize = 4;
                        OZList<string> aryFileNames = new OZList<string>();
                        try
                        {
                            int nIndex = m_pManager.GetCurrentVPage();
                            int nIndexH = m_pManager.GetCurrentHPage();
                            OZCPrintPage pPage = m_pManager.GetCurrentPrintPage();
                            pTmpDoc = pPage.m_pDoc;
                            // The 2D data comes from the same substitute page the print loop below
                            // uses when the current page belongs to another document.
                            if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                                && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage() && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
                            {
                                int nIndex2 = m_pManager.m_pDoc.GetIndex();
                                if (nIndex2 > 0)
                                {
                                    nIndex = m_pManager.GetPageStructure(false).GetTotalVPageToIndex(nIndex2 - 1);
                                }
                                nIndexH = 0;
                            }
                            OZCViewerPage page_RC = m_pManager.GetPageComponent(nIndex, nIndexH, true);
                            
                            nTotalSize = Make2DCodeFile(page_RC, aryFileNames, nIsTextData, nTotalSize, m_pOpt.GetCopies(), m_pOpt.GetOptAll());
                        }
                        catch (System.Exception e1)
                        {
                            OZCException ex = new OZCException(e1);
                            throw ex;
                        }
                        if (!Make2DCodeBinary(hModule, aryFileNames, nTotalSize, dwPrintEx_TlsIndex))
                        {
                            OZCException ex = new OZCException("Error: Fail to print 2DBarcode");
                            throw ex;
                        }
                    }
                }
            }

            if (m_pOpt.GetCollates())
            {
                m_pDriver.SetPageCount(m_pOpt.GetCopies());
            }
            bool bNewCopy = false;
            int nTmpIndex = 0;
            for (int z = 0; z < m_pOpt.GetCopies(); z++)
            {
                if (z > 0)
                {
                    bNewCopy = true;
                }
                // The page is fetched afresh for every copy, and each copy is marked as the last
                // page, since it is the only page.
                OZCPrintPage pPage = m_pManager.GetCurrentPrintPage();
                pPage.setWorker(this);                
                pTmpDoc = pPage.m_pDoc;
                if (! pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                {
                    if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                        && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage() && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
                    {
                        int lnIndex = 0;
                        int nIndex = m_pManager.m_pDoc.GetIndex();
                        nTmpIndex = nIndex;
                        if (nIndex > 0)
                        {
                            lnIndex = m_pManager.GetPageStructure(false).GetTotalVPageToIndex(nIndex - 1);
                        }
                        pPage = m_pManager.GetPrintPage(lnIndex, 0);                        
                    }                     
                    if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                    {
                        m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                    }
                    else if (!m_pOpt.IsHandOut())
                    {
                        if (m_pOpt.IsAdjust() || m_pOpt.IsDividePage())
                        {
                            if (m_pOpt.IsAdjust())
                            {
                                m_pDriver.GetOZCDCPrintDC().SetScale_int(100);
                            }
                            else
                            {
                                m_pDriver.GetOZCDCPrintDC().SetScale_int(m_pOpt.GetScale());
                            }
                        }
                    }

                    pPage.SetLastPage(true);

                    if (!Print(pPage, bNewCopy, ss))
                    {
                        return i;
                    }
                    i++;
                }                
            }
            // The number recorded is one past the pages before the manager's document when the
            // page was substituted (e.g. 10 before gives "11"), the concatenated page number plus
            // one in concatenated preview, and otherwise the zero-based current page plus one.
            int range = 0;
            if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                    && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage() && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
            {                
                if (nTmpIndex > 0)
                {
                    range = m_pManager.GetPageStructure(false).GetTotalAccPage(nTmpIndex - 1);
                }
                else
                {
                    range = 0;
                }
                range += 1;
            } else if (m_pOpt.GetOptAll().GetOptGlobal().IsConcatPreview()) {
				OZCViewerPage get = m_pManager.GetPageStructure(true).GetPageComponent(m_pManager.GetCurrentVPage(), m_pManager.GetCurrentHPage());
				range = get.GetPageNoConcat() + 1;
			} else {
                range = m_pManager.GetCurrentPage() + 1;
            }
            string csrange = CUtil._toString(range);
            m_pOpt.SetPrintPagesRange(csrange);		
            return i;
        }

        /// <summary>
        /// Prints the positions that changeTo1DBook derives from the option's page selection
        /// string, skipping pages of other documents under per-document options; an empty result
        /// prints nothing and returns 0.
        /// </summary>
        private int Range(CSize ss)
        {
            int i = 0;            
            OZList<CPagePos> ary = m_pManager.changeTo1DBook(m_pOpt.GetPageSelection());
            int mary = ary.GetCount();
            OZCViewerReportDoc pTmpDoc = null;
            if (mary == 0)
            {
                m_nTotalPages = 0;
                m_bFinished = true;
                return i;
            }

            Type hModule = null;
            string Ex2ModuleName = m_pOpt.GetExternalModuleEx();
            if (CUtil.IsEmpty(Ex2ModuleName) == false)
            {
                hModule = m_pFrame.GetBarCodePrintHandle(Ex2ModuleName);
            }

            int nIsTextData = 1;
            object dwPrintEx_TlsIndex = null;

            System.Reflection.MethodInfo execFunc;
            if (hModule != null)
            {
                if (m_pDriver.m_pDocCurrentInMulti != null)
                {
                    dwPrintEx_TlsIndex = m_pDriver.m_pDocCurrentInMulti.dwPrintEx_TlsIndex;
                }
                else
                {
                    dwPrintEx_TlsIndex = m_pFrame.GetDocument().dwPrintEx_TlsIndex;
                }
                execFunc = hModule.GetMethod("OZ_Get2DCodeDataType");
                if (execFunc != null)
                {
                    System.Reflection.MethodInfo invokeFunc = execFunc;
                    nIsTextData = (int) invokeFunc.Invoke(null, new object[] {dwPrintEx_TlsIndex, null});                 
                }
            }

            // Same conditions as in All, but only pages belonging to the manager's document add 2D
            // data under per-document options.
            if (CUtil.IsEmpty(m_pOpt.GetOptAll().GetOptConnection().Get2DBarcodeURL()) == false 
                || m_pFrame.m_b2DBarcodeOnLocal 
                || (nIsTextData > 1)
                )
            {
                if (hModule != null)
                {
                    if (hModule.GetMethod("OZ_Get2DCodeData") != null 
                        || hModule.GetMethod("OZ_Get2DCodeDataEx") != null
                        || hModule.GetMethod("OZ_Get2DCodeDataEx2") != null)
                    {
                        int nTotalSize = 4;
                        OZList<string> aryFileNames = new OZList<string>();
                        
                        for (int ii = 0; ii < mary; ii++)
                        {                            
                            CPagePos rcPage = ary.GetAt(ii);
			                OZCPrintPage pr_page = m_pManager.GetPrintPage(rcPage.x, rcPage.y);
                            pTmpDoc = pr_page.m_pDoc;
                            if (!m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                                    || !m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()
                                    || m_pManager.m_pDoc.GetIndex() == pTmpDoc.GetIndex())
                            {
                                OZCViewerPage page_RC = m_pManager.GetPageComponent(rcPage.x, rcPage.y, false);
                                try
                                {                                    
                                    nTotalSize = Make2DCodeFile(page_RC, aryFileNames, nIsTextData, nTotalSize, m_pOpt.GetCopies(), m_pOpt.GetOptAll());
                                }
                                catch (System.Exception e1)
                                {
                                    OZCException ex = new OZCException(e1);
                                    throw ex;
                                }
                            }
                        }

                        if (!Make2DCodeBinary(hModule, aryFileNames, nTotalSize, dwPrintEx_TlsIndex))
                        {
                            OZCException ex = new OZCException("Error: Fail to print 2DBarcode");
                            throw ex;
                        }
                    }
                }
            }
            
            // The total is set after the 2D data step, so the progress range reflects the
            // selection times copies.
            m_nTotalPages = mary * m_pOpt.GetCopies();
            if (m_pOpt.isUsePrintStop() && m_progress != null)
            {
                m_progress.PostMessage(1138, m_nTotalPages, 0);
            }
            else if (m_progress != null && !m_pOpt.isUsePrintStop())
            {
                SetRangeProgressBar();
            }
            IReportStructure stc = m_pManager.GetPageStructure(false);
            if (m_pOpt.GetCollates())
            {
                m_pDriver.SetPageCount(m_nTotalPages);
                bool bNewCopy = false;
                for (int z = 0; z < m_pOpt.GetCopies(); z++)
                {
                    if (z > 0)
                    {
                        bNewCopy = true;    
                    }
                    for (int ii = 0; ii < mary; ii++)
                    {
                        CPagePos rcPage = ary.GetAt(ii);
                        try
                        {
                            OZCPrintPage pPage = m_pManager.GetPrintPage(rcPage.x, rcPage.y);
                            pPage.setWorker(this);
                            pTmpDoc = pPage.m_pDoc;
                            if (pTmpDoc.GetOptAll().GetOptPrint().IsDuplexPrintByReport_At_ConcatPage() && !m_pOpt.IsHandOut())
                            {
                                // The next-document test follows the list order rather than the
                                // page structure: the last selected position, or a next position
                                // in another document, counts as a new report.
                                if ((ii == ary.GetCount() - 1)
                                    || (stc.GetStructureIndexByXY(ary.GetAt(ii + 1).x, ary.GetAt(ii + 1).y) != pTmpDoc.GetIndex()))
                                {
                                    m_pDriver.SetNewReport(true);
                                }
                                else
                                {
                                    m_pDriver.SetNewReport(false);
                                }
                            } 
                            if (!pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                            {
                                if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                                    && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()
                                   && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
                                {
                                    continue;
                                }
                                if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                                {
                                    m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                                }
                                else if (!m_pOpt.IsHandOut())
                                {
                                    if (m_pOpt.IsAdjust() || m_pOpt.IsDividePage())
                                    {
                                        if (m_pOpt.IsAdjust())
                                        {
                                            m_pDriver.GetOZCDCPrintDC().SetScale_int(100);
                                        }
                                        else
                                        {
                                            m_pDriver.GetOZCDCPrintDC().SetScale_int(m_pOpt.GetScale());
                                        }
                                    }
                                }

                                if (ii == ary.GetCount() - 1)
                                {
                                    pPage.SetLastPage(true);
                                }

                                if (!Print(pPage, bNewCopy, ss))
                                {
                                    return i;
                                }
                                i++;
                                bNewCopy = false;
                                if (pTmpDoc.GetOptAll().GetOptPrint().IsDuplexPrintByReport_At_ConcatPage() && m_pOpt.IsHandOut())
                                {
                                    if ((ii == ary.GetCount() - 1) || (stc.GetStructureIndexByXY(ary.GetAt(ii + 1).x, ary.GetAt(ii + 1).y) != pTmpDoc.GetIndex()))
                                    {
                                        bNewCopy = true;
                                        m_pDriver.SetNewReport(true);
                                    } else
                                    {
                                        m_pDriver.SetNewReport(false);
                                    }
                                }
                            }
                        }
                        catch (System.Exception e)
                        {
                            throw new OZCException(e);
                        }
                    }
                }
            }
            else
            {
                for (int ii = 0; ii < mary; ii++)
                {
                    CPagePos rcPage = ary.GetAt(ii);
                    for (int z = 0; z < m_pOpt.GetCopies(); z++)
                    {
                        try
                        {
                            OZCPrintPage pPage = m_pManager.GetPrintPage(rcPage.x, rcPage.y);
                            pPage.setWorker(this);
                            pTmpDoc = pPage.m_pDoc;
                            if (!pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                            {
                                if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                                        && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()
                                        && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
                                {
                                    continue;
                                }
                                if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                                {
                                    m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                                }
                                else if (!m_pOpt.IsHandOut())
                                {
                                    if (m_pOpt.IsAdjust() || m_pOpt.IsDividePage())
                                    {
                                        if (m_pOpt.IsAdjust())
                                        {
                                            m_pDriver.GetOZCDCPrintDC().SetScale_int(100);
                                        }
                                        else
                                        {
                                            m_pDriver.GetOZCDCPrintDC().SetScale_int(m_pOpt.GetScale());
                                        }
                                    }
                                }

                                if (ii == ary.GetCount() - 1)
                                {
                                    pPage.SetLastPage(true);
                                }

                                if (!Print(pPage, ss))
                                {
                                    return i;
                                }
                                i++;
                            }
                        }
                        catch (System.Exception e)
                        {
                            throw new OZCException(e);
                        }
                    }
                }
            }

            // The selection string is stored with its spaces removed, e.g. "1 - 3, 5" becomes
            // "1-3,5".
            string nrange = m_pOpt.GetPageSelection();
            nrange = CUtil.Replace(nrange, " ", "");
            m_pOpt.SetPrintPagesRange(nrange);
            return i;
        }
        /// <summary>
        /// Collects the pages of the reports listed in each document's report option and prints
        /// them; the report indices come from GetRangedPages, so "1,3" compares the page's report
        /// index with 0 and 2, and an empty list that was never set explicitly selects every report
        /// of that document.
        /// </summary>
        private int SelectedReport(CSize ss)
        {
            int i = 0;
            OZList<CPagePos> ary = new OZList<CPagePos>();
            Arr_impl arrReport = new Arr_impl();            

            IReportStructure stc = m_pManager.GetPageStructure(false);

            // One document unless concatenated; then the preview container's window count, or the
            // frame's document list count outside preview.
            int nDocL = 1;
            if (m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage())
            {
                if (m_pOpt.GetOptAll().GetOptApplet().IsPreview())
                {
                    nDocL = this.m_pFrame.m_wndContainer.GetSize();
                }
                else
                {
                    nDocL = m_pFrame.GetAryDoc().GetCount();
                }
            }

            OZCViewerReportDoc pDoc = null;
            OZCViewerOptPrint pOpt = null;

            int nRealReportCount;
            Arr_impl p_arr_impl;
            try
            {
                for (int z = 0; z < nDocL; z++)
                {
                    nRealReportCount = 0;
                    p_arr_impl = new Arr_impl();

                    if (nDocL == 1)
                    {
                        pOpt = m_pOpt;
                        pDoc = m_pManager.m_pDoc;
                    }
                    else if (m_pOpt.GetOptAll().GetOptApplet().IsPreview())
                    {
                        pDoc = this.m_pFrame.m_wndContainer.GetAt(z).GetDocument();
                        pOpt = pDoc.GetOptAll().GetOptPrint();
                    }
                    else
                    {
                        pDoc = m_pFrame.GetAryDoc().GetAt(z);
                        pOpt = pDoc.GetOptAll().GetOptPrint();
                    }
                    bool isReports = (CUtil.IsEmpty(pOpt.GetReports().Trim()) && !pOpt.GetSettedSelectReport());
                    // Hidden documents and documents flagged to skip add no pages.
                    if (!(pDoc.IsHidden() || (pOpt.IsSkip())))
                    {
                        p_arr_impl = GetRangedPages(ref nRealReportCount, pOpt.GetReports());
                        // Outside a concatenated document, an explicit report list that parses to
                        // nothing ends the request with no pages printed.
                        if (nRealReportCount == 0 && !(m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()) && !isReports)
                        {
                            m_nTotalPages = 0;
                            m_bFinished = true;
                            p_arr_impl = null;
                            ary = null;
                            return i;
                        }
                        
                        int nCount = 0;
                        int nV = 1;
                        for (int ii = 0; ii < m_pManager.GetTotalVPages(false); ii++)
                        {
                            bool bFind = false;
                            // The report index of a vertical page is read from its first
                            // horizontal page, and all its horizontal pages are taken or left
                            // together.
                            OZCViewerPage ps = m_pManager.GetPageComponent(ii, 0, false);
                            int nIdx = ps.GetReportInformation().GetReportIndex();
                            if (isReports)
                            {
                                nRealReportCount = 1;
                            }
                            for (int j = 0; j < nRealReportCount; j++)
                            {
                                if (isReports || (ps != null && nIdx == p_arr_impl.@get(j)))
                                {
                                    if (pDoc.GetIndex() == ps.GetDocIndex())
                                    {
                                        int nDIdx = pDoc.GetIndex() - 1;
                                        if (nDIdx >= 0)
                                        {
                                            // nCount is the number of pages before this document,
                                            // so the recorded number is a document-relative page
                                            // number shifted to a global one.
                                            nCount = stc.GetTotalAccPage(nDIdx);
                                        }
                                        bFind = true;
                                        break;
                                    }
                                }
                            }
                            int nHPages = m_pManager.GetTotalHPageAt(ii, false);
                            for (int j = 0; j < nHPages; j++)
                            {
                                if (bFind)
                                {
                                    // Page numbers are nCount plus the position within the
                                    // document, e.g. 5 pages before the document and matches on
                                    // its 2nd and 3rd pages record 7 and 8; nV counts every page
                                    // of the document, selected or not.
                                    arrReport.Add(nCount + nV);
                                    CPagePos rc = new CPagePos(ii,j);
                                    ary.Add(rc);
                                }
                                if (pDoc.GetIndex() == ps.GetDocIndex())
                                {
                                    nV++;
                                }                                
                            }
                        }
                        p_arr_impl = null;
                    }
                } //for문 end
            }catch(OZCException e)
            {
                string strError = "";
                strError = string.Format("Error occurred while print document on selectedreport option : {0}", e.getMessage());
                // A failure while collecting is only logged; printing goes on with the pages
                // collected so far.
                CUtil.SEND_ERROR(strError);
            }

            int mary = ary.GetCount();

            Type hModule = null;
            string Ex2ModuleName = m_pOpt.GetExternalModuleEx();
            if (! CUtil.IsEmpty(Ex2ModuleName))
            {
                hModule = m_pFrame.GetBarCodePrintHandle(Ex2ModuleName);
            }
            object dwPrintEx_TlsIndex = null;
            int nIsTextData = 1;
            System.Reflection.MethodInfo execFunc_BarCodeData_1 = null;
            System.Reflection.MethodInfo execFunc_BarCodeData_2 = null;
            System.Reflection.MethodInfo execFunc_BarCodeData_3 = null;
            if (hModule != null)
            {                
                // Each entry point is looked up separately; a failed lookup leaves that one null.
                try
                {
                    execFunc_BarCodeData_1 = hModule.GetMethod("OZ_Get2DCodeData");
                }catch(System.Exception)
                {
                    execFunc_BarCodeData_1 = null;
                }
                try
                {
                    execFunc_BarCodeData_2 = hModule.GetMethod("OZ_Get2DCodeDataEx");
                }
                catch (System.Exception)
                {
                    execFunc_BarCodeData_2 = null;
                }
                try
                {
                    execFunc_BarCodeData_3 = hModule.GetMethod("OZ_Get2DCodeDataEx2");
                }
                catch (System.Exception)
                {
                    execFunc_BarCodeData_3 = null;
                }

                if (m_pDriver.m_pDocCurrentInMulti != null)
                {
                    dwPrintEx_TlsIndex = m_pDriver.m_pDocCurrentInMulti.dwPrintEx_TlsIndex;
                }
                else
                {
                    dwPrintEx_TlsIndex = m_pFrame.GetDocument().dwPrintEx_TlsIndex;
                }
                System.Reflection.MethodInfo execFunc = hModule.GetMethod("OZ_Get2DCodeDataType");
                if (execFunc != null)
                {
                    nIsTextData = (int)execFunc.Invoke(null, new object[] { dwPrintEx_TlsIndex, null });
                }
            }

            if ((false == CUtil.IsEmpty(m_pOpt.GetOptAll().GetOptConnection().Get2DBarcodeURL())
                || m_pFrame.m_b2DBarcodeOnLocal
                || (nIsTextData > 1))                
                )
            {
                if (hModule != null && (execFunc_BarCodeData_1 != null || execFunc_BarCodeData_2 != null
                    || execFunc_BarCodeData_3 != null))
                {
                    int nTotalSize = 4;
                    OZList<string> aryFileNames = new OZList<string>();                    
                    for (int ii = 0; ii < mary; ii++)
                    {
                        CPagePos rc = ary.GetAt(ii);
                        try
                        {
                            OZCViewerPage page_RC = m_pManager.GetPageComponent(rc.x, rc.y, false);
                            nTotalSize = Make2DCodeFile(page_RC, aryFileNames, nIsTextData, nTotalSize, m_pOpt.GetCopies(), m_pOpt.GetOptAll());
                        }
                        catch (System.Exception e1)
                        {
                            OZCException ex = new OZCException(e1);
                            throw ex;
                        }
                    }                        
                    if (!Make2DCodeBinary(hModule, aryFileNames, nTotalSize, dwPrintEx_TlsIndex))
                    {
                        OZCException ex = new OZCException("Error: Fail to print 2DBarcode");
                        throw ex;
                    }
                }
            }
            m_nTotalPages = mary * m_pOpt.GetCopies();
            OZCViewerReportDoc pTmpDoc = null;
            if (m_pOpt.GetCollates())
            {
                m_pDriver.SetPageCount(m_nTotalPages);
                bool bNewCopy = false;
                for (int z = 0; z < m_pOpt.GetCopies(); z++)
                {
                    if (z > 0)
                    {
                        bNewCopy = true;
                    }

                    for (int ii = 0; ii < mary; ii++)
                    {
                        CPagePos rc = ary.GetAt(ii);
                        try
                        {
                            OZCPrintPage pPage = m_pManager.GetPrintPage(rc.x, rc.y);
                            pPage.setWorker(this);
                            pTmpDoc = pPage.m_pDoc;
                            if (pTmpDoc.GetOptAll().GetOptPrint().IsDuplexPrintByReport_At_ConcatPage() && !m_pOpt.IsHandOut())
                            {
                                if ((ii == ary.GetCount() - 1)
                                    || (stc.GetStructureIndexByXY(ary.GetAt(ii + 1).x, ary.GetAt(ii + 1).y) != pTmpDoc.GetIndex()))
                                {
                                    m_pDriver.SetNewReport(true);
                                }
                                else
                                {
                                    m_pDriver.SetNewReport(false);
                                }
                            }
                            if (!pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                            {
                                if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                                        && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()
                                        && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
                                {
                                    continue;
                                }
                                // Unlike All, Current and Range, only the ratio scale is set here,
                                // so pages with ratio 1 keep the scale from DoPrint.
                                if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                                {
                                    m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                                }
                                if (ii == (ary.GetCount() - 1))
                                {
                                    pPage.SetLastPage(true);
                                }

                                if (!Print(pPage, bNewCopy, ss))
                                {
                                    return i;
                                }
                                i++;
                                bNewCopy = false;
                                if (pTmpDoc.GetOptAll().GetOptPrint().IsDuplexPrintByReport_At_ConcatPage() && m_pOpt.IsHandOut())
                                {
                                    if ((ii == ary.GetCount() - 1)
                                        || (stc.GetStructureIndexByXY(ary.GetAt(ii + 1).x, ary.GetAt(ii + 1).y) != pTmpDoc.GetIndex()))
                                    {
                                        bNewCopy = true;
                                        m_pDriver.SetNewReport(true);
                                    }
                                    else
                                    {
                                        m_pDriver.SetNewReport(false);
                                    }
                                }
                            }
                        }
                        catch (System.Exception e)
                        {
                            OZCException ex = new OZCException(e);
                            throw ex;
                        }
                    }
                }
            }
            else
            {
                for (int ii = 0; ii < mary; ii++)
                {                        
                    CPagePos rc = ary.GetAt(ii);
                    for (int z = 0; z < m_pOpt.GetCopies(); z++)
                    {
                        try
                        {
                            OZCPrintPage pPage = m_pManager.GetPrintPage(rc.x, rc.y);
                            pPage.setWorker(this);
                            pTmpDoc = pPage.m_pDoc;
                            if (pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                            {
                                continue;
                            }
                            if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                                    && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()
                                    && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
                            {
                                continue;
                            }
                            if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                            {
                                m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                            }
                            if (ii == (ary.GetCount() - 1))
                            {
                                pPage.SetLastPage(true);
                            }
                            
                            if (!Print(pPage, ss))
                            {
                                return i;
                            }
                            i++;
                        }
                        catch (System.Exception e)
                        {
                            OZCException ex = new OZCException(e);
                            throw ex;
                        }
                    }
                }
            }

            ary = null;
            // The recorded page numbers are compressed into a range string, e.g. 7, 8 become
            // "7-8".
            string prange = ConvertReportIndexString(arrReport);
            prange = CUtil.Replace(prange, " ", "");
            m_pOpt.SetPrintPagesRange(prange);            
            return i;
        }

        /// <summary>
        /// Compresses an ascending list of page numbers into ranges, e.g. 3,4,5,8,10,11 gives
        /// "3-5,8,10-11", a single 7 gives "7" and an empty list gives ""; equal neighbours differ
        /// by 0 and are joined, so 2,2 gives "2-2".
        /// </summary>
        public string ConvertReportIndexString(Arr_impl pArr)
        {
            if (pArr.GetCount() == 0)
            {
                return "";
            }

            int sIndex = -1;
            int eIndex = -1;
            int left = 0;
            int right = 0;
            int arrlen = pArr.GetCount();
            string rString = "";
            if (arrlen == 1)
            {
                rString += Convertor.IntToString(pArr.GetAt(0));
            }
            else
            {
                for (int ii = 1; ii < arrlen; ii++)
                {
                    left = pArr.GetAt(ii - 1);
                    right = pArr.GetAt(ii);

                    // A gap closes the current run: a lone number is written as it is, a run as
                    // "start-end", each followed by a comma.
                    if ((right - left) > 1)
                    {
                        if (sIndex == -1 && eIndex == -1)
                        {
                            rString += Convertor.IntToString(left);
                        }
                        else
                        {
                            rString = rString + Convertor.IntToString(sIndex) + "-" + Convertor.IntToString(eIndex);                            
                        }
                        rString += ",";
                        sIndex = -1;
                        eIndex = -1;
                    } else
                    {
                        if (sIndex == -1)
                        {
                            sIndex = left;
                        }
                        eIndex = right;
                    }

                    // At the last pair the open run or the last number is written without a
                    // trailing comma.
                    if (ii == arrlen - 1)
                    {
                        if (sIndex == -1 && eIndex == -1)
                        {
                            rString += Convertor.IntToString(right);
                        }
                        else
                        {
                            rString = rString + Convertor.IntToString(sIndex) + "-" + Convertor.IntToString(eIndex);                            
                        }
                    }
                }
            }           
            return rString;
        }


        /// <summary>
        /// Finds the page after (nVPage, nHPage) in reading order, the next horizontal page or else
        /// the first of the next vertical row, and returns its structure index, or -1 when none
        /// follows.
        /// </summary>
        private int GetNextStructureIndex(int nVPage, int nHPage)
        {
            IReportStructure reportStructure = m_pManager.GetPageStructure(false);
            int nextPageVIndex = -1;
            int nextPageHIndex = -1;
            if (nHPage+1 < reportStructure.GetTotalHPageAt(nVPage))
            {
                nextPageVIndex = nVPage;
                nextPageHIndex = nHPage + 1;
            }
            else if (nVPage+1 < reportStructure.GetTotalVPage()) //마지막 columnpage 도달
            {
                nextPageVIndex = nVPage+1;
                nextPageHIndex = 0;
            }
            if (nextPageVIndex < 0 || nextPageHIndex < 0) 
            {
                return -1;
            }
            return reportStructure.GetStructureIndexByXY(nextPageVIndex, nextPageHIndex);
        }

        /// <summary>
        /// Prints the viewer's selected pages copies times; with no selection it shows an error and
        /// returns 0, which BeginPrint reports as failure.
        /// </summary>
        private int Selected(CSize ss)
        {
            int i = 0;
            if (m_pManager != null)
            {
                m_pselectedpages = m_pManager.GetSelectedPages();
            }

            if (m_pselectedpages == null)
            {
                m_nTotalPages = 0;
                OZCMessage.Showerrmsg(1020020000, 1020020001);
                return i;
            }


            m_nTotalPages = m_pselectedpages.GetSize() * m_pOpt.GetCopies();
            if (m_pOpt.isUsePrintStop() && m_progress != null)
            {
                m_progress.PostMessage(1138, m_nTotalPages, 0);
            }
            else if (m_progress != null && !m_pOpt.isUsePrintStop())
            {
                SetRangeProgressBar();
            }

            OZCViewerReportDoc pTmpDoc = null;
            Arr_impl printedpages = new Arr_impl();                    
            if (m_pOpt.GetCollates())
            {
                bool bNewCopy = false;
                for (int z = 0; z < m_pOpt.GetCopies(); z++)
                {
                    if (z > 0)
                    {
                        bNewCopy = true;
                    }
                    for (int ii = 0; ii < m_pselectedpages.GetSize(); ii++)
                    {
                        CPagePos rc = m_pselectedpages.GetAt(ii);
                        try
                        {
                            OZCPrintPage pPage = m_pManager.GetPrintPage(rc.x, rc.y);
                            pPage.setWorker(this);
                            // Page numbers are recorded before the skip tests, once per copy, so
                            // skipped pages and repeated copies appear in the range string.
                            printedpages.Add((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) ? pPage.getPage().GetPageNoConcat() + 1 : pPage.getPage().GetPageIndex() + 1);
                            pTmpDoc = pPage.m_pDoc;
                            if (pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                            {
                                continue;
                            }
                            if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                                    && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()
                                    && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
                            {
                                continue;
                            }
                            if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                            {
                                m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                            }
                            if (ii == (m_pselectedpages.GetSize() - 1))
                            {
                                pPage.SetLastPage(true);
                            }

                            if (!Print(pPage, bNewCopy, ss))
                            {
                                return i;
                            }
                            i++;
                        }
                        catch (System.Exception e)
                        {
                            throw new OZCException(e);
                        }
                    }
                }
            }
            else
            {
                for (int ii = 0; ii < m_pselectedpages.GetSize(); ii++)
                {                    
                    for (int z = 0; z < m_pOpt.GetCopies(); z++)
                    {
                        CPagePos rc = m_pselectedpages.GetAt(ii);
                        try
                        {
                            OZCPrintPage pPage = m_pManager.GetPrintPage(rc.x, rc.y);                            
                            pPage.setWorker(this);
                            printedpages.Add((m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) ? pPage.getPage().GetPageNoConcat() + 1 : pPage.getPage().GetPageIndex() + 1);
                            pTmpDoc = pPage.m_pDoc;
                            if (pTmpDoc.GetOptAll().GetOptPrint().IsSkip())
                            {
                                continue;
                            }
                            if (m_pOpt.GetOptAll().GetOptGlobal().IsUseEachPrintOptAtConcatPage()
                                    && m_pOpt.GetOptAll().GetOptGlobal().IsConcatPage()
                                    && m_pManager.m_pDoc.GetIndex() != pTmpDoc.GetIndex())
                            {
                                continue;
                            }
                            if (pPage.getPage().GetReportInformation().GetRatio() != 1)
                            {
                                m_pDriver.GetOZCDCPrintDC().SetScale_float((float)(m_pOpt.GetScale() * pPage.getPage().GetReportInformation().GetRatio() / 100));
                            }
                            if (ii == (m_pselectedpages.GetSize() - 1))
                            {
                                pPage.SetLastPage(true);
                            }

                            if (!Print(pPage, ss))
                            {
                                return i;
                            }
                            i++;
                        }
                        catch (System.Exception e)
                        {
                            throw new OZCException(e);
                        }
                    }
                }
            }

            // Builds the range string from the recorded numbers, e.g. 1,2,3,5 gives "1-3,5", and
            // collated copies of pages 1 and 2 (1,2,1,2) give "1-2,1-2"; only a step of exactly +1
            // extends a run, so uncollated 1,1,2,2 gives "1,1-2,2".
            string lastPageRange = "";
            string returnString = "";
            bool isNeedComma = false;
            int tempPageIndex = 0;
            for (int j = 0, jlen = printedpages.GetCount(); j < jlen; j++)
            {
                int tmpPage = printedpages.GetAt(j);
                if (j == 0)
                {
                    returnString = string.Format("{0}", tmpPage);
                }
                else if (tmpPage == (tempPageIndex + 1))
                {
                    isNeedComma = true;
                }
                else if (isNeedComma)
                {
                    lastPageRange = string.Format("-{0},{1}", tempPageIndex, tmpPage);
                    returnString += lastPageRange;
                    isNeedComma = false;
                }
                else
                {                    
                    lastPageRange = string.Format(",{0}", tmpPage);
                    returnString += lastPageRange;
                }
                tempPageIndex = printedpages.GetAt(j);
            }
            if (isNeedComma)
            {
                lastPageRange = string.Format("-{0}", tempPageIndex);
                returnString += lastPageRange;
            }
            m_pOpt.SetPrintPagesRange(returnString);            
            return i;
        }

        /// <summary>
        /// Creates the device context and starts the spool document; on failure the driver's
        /// context is deleted and false is returned.
        /// </summary>
        private bool CreateDC(bool bAntialiasing, string jobName)
        {
            int orient = m_pOpt.GetPageOrientApplied();
            // Applied orientation 1 stays 1 and 0 becomes 2; -1 and other values reach the driver
            // unchanged.
            if (orient == 1)
            {
                orient = 1;
            }
            else if (orient == 0)
            {
                orient = 2;
            }
            
            CSize reportSize = m_pOpt.GetReportSize();
            if (reportSize.width <= 0 && reportSize.height <= 0)
            {
                reportSize = GetReport().GetReportSizeRounded_Ratio();
            }
                                    
            int papertype = m_pOpt.GetPapertype();
            // -1 means unset and is replaced by the report's type; the -100 marker is kept except
            // in handout mode.
            if (papertype == -1)
            {
                papertype = OZCPaperTypes.OZ2JAVA(GetReport().GetPaperType());
            }

            // Handout sheets use the handout orientation, and the per-report marker is replaced by
            // the report's type, because a sheet has one paper for all its pages.
            if (m_pOpt.IsHandOut() && !m_pOpt.IsDividePage())
            {
                orient = m_pOpt.GetHandoutOrient();
                if (papertype == -100)
                {
                    papertype = OZCPaperTypes.OZ2JAVA(GetReport().GetPaperType());
                }
            }

            if (! m_pDriver.CreateDC(bAntialiasing, orient, reportSize.width, reportSize.height, papertype,
                    m_pOpt.GetDuplex(), true, m_pOpt.GetUseDefaultPaper(), m_pOpt.GetPrintTrayName(), m_pOpt.IsGrayPrint(), m_pOpt.IsFitToMinimumDpi()))
            {
                m_pDriver.DeleteDC();
                return false;
            }

            // An empty m_strFile is passed as it is.
            if (! m_pDriver.StartDoc(jobName,m_strFile))
            {
                m_pDriver.DeleteDC();
                return false;
            }
            return true;
        }

        private void DeleteDC(int nCode, int nVol)
        {
            // The spool document is ended before the device context is released.
            m_pDriver.EndDoc(nCode, nVol);            
            m_pDriver.DeleteDC();
        }

        /// <summary>
        /// The printer is resolved first, because the paper lookups below depend on the selected
        /// printer. An VALNOLIN paper code in the page size is replaced with the printer's name for
        /// that paper. Scaled targets are set only after the scaled options are initialised.
        /// </summary>
        private void SetOptions()
        {
            string printer = m_pOpt.GetPrinterName();

            // An empty name or the literal "DEFAULT_PRINTER" is replaced by the driver's default
            // printer.
            if (CUtil.IsEmpty(printer) || (printer.CompareTo("DEFAULT_PRINTER") == 0))
            {
                printer = m_pDriver.GetDefaultPrinter();
            }

            m_pDriver.SetPrinterName(printer);
            
            if (!CUtil.IsEmpty(m_pOpt.GetPageSize()))
            {
                int typeInt = OZCPaperTypes.GetOZType(m_pOpt.GetPageSize());

                // A page size that GetOZType maps to a non-zero code is rewritten to the name that
                // printer uses for that paper.
                if (typeInt != 0)
                {
                    string pageSize = GetPaper().GetPaperNameOfType(OZCPaperTypes.OZ2JAVA(typeInt));
                    m_pOpt.SetPageSize(pageSize);
                }
            }
            // Mixed paper types or orientations across pages switch to per-report paper (-100),
            // which makes Print reset the device context per page.
            if (IsByReportPaper())
            {
                SetInformation("By Report Option");
            } else
            {
                SetInformation(m_pOpt.GetPageSize());
            }
            
            InitScaledOpt();
            if (m_pOpt.IsScaled())
            {                
                    // The scaled target is set only when fit-to-paper is on or page division is
                    // off.
                    if ( m_pOpt.IsAdjust() || !m_pOpt.IsDividePage() )
                    {
                        SetTargetPaper(m_pOpt.GetPageSize());
                    }
            }            
        }

        private void RemoveBook()
        {
            for (int i = 0; i < m_book.GetSize(); i++)
            {
                OZCPrintPage pPage = m_book.GetAt(i);
                pPage.dispose();
            }
            m_book.RemoveAll();
        }

        /// <summary>
        /// Parses a comma-separated list of pages or ranges into zero-based indices in input order
        /// and adds their number to cnt, which is not reset, so callers pass 0; e.g. "1-3,5" gives
        /// 0, 1, 2, 4 and adds 4; an invalid token is skipped.
        /// </summary>
        public Arr_impl GetRangedPages(ref int cnt, string str)
        {
            OZSepStringTokenizer stt = new OZSepStringTokenizer(str, ",");
            Arr_impl rcnt = null;
                        
            Arr_impl rvalue = new Arr_impl();
            int dLen = 0;
            int subL = 0;
            bool isNotMulti = true;

            while (stt.hasMoreTokens())
            {
                rcnt = GetRangedSubPages(stt.nextToken(), ref subL);
                if (rcnt != null)
                {
                    rvalue = MergeRanged(rvalue, dLen, rcnt, subL);
                    dLen += subL;
                    cnt = cnt + subL;
                }                
                isNotMulti = false;
            }

            // If the tokenizer yields no tokens, the whole string is parsed once as a single
            // entry.
            if (isNotMulti)
            {
                rcnt = GetRangedSubPages(str, ref subL);
                if (rcnt != null)
                {
                    rvalue = MergeRanged(rvalue, dLen, rcnt, subL);
                    dLen += subL;
                    cnt = cnt + subL;
                }
            }
            return rvalue;
        }

        /// <summary>
        /// Parses one entry: "3-5" gives 2, 3, 4 with cnt 3 and "4" gives 3; returns null, leaving
        /// cnt unchanged, when parsing throws or the range is reversed.
        /// </summary>
        public Arr_impl GetRangedSubPages(string str, ref int cnt)
        {
	        int sIndex = str.IndexOf("-");

            int start = 0;
            int end = 0;
            try
            {
                // A dash at position 0 is not a range, so "-2" parses as -2, becomes -3, and with
                // start raised to 0 ends reversed and returns null.
                if (sIndex > 0)
                {
                    start = Convertor.strToInt(CUtil.substr(str, 0, sIndex)) - 1;
                    end = Convertor.strToInt(CUtil.substr(str, sIndex + 1)) - 1;
                }
                else
                {
                    start = end = Convertor.strToInt(str) - 1;
                }
            }
            catch (System.Exception)
            {
                return null;
            }

            // Negative starts are raised to 0, so "0-2" gives 0, 1 while "0" gives start 0 above
            // end -1 and returns null.
            if (start < 0) start = 0;
            if (start > end)
            {
                return null;
            }

            Arr_impl rvalue = new Arr_impl();            
            if (start == end)
            {
                cnt = 1;
                rvalue.setLength(1);
                rvalue.@set(0, start);
            }
            else
            {
                int len = end - start + 1;
                cnt = len;
                rvalue.setLength(len);
                for (int ii = 0; ii < len; ii++)
                {
                    rvalue.@set(ii, start + ii);
                }
            }
            return rvalue;
        }

        /// <summary>
        /// Returns a new array with the first ilen values of i followed by the first iilen values
        /// of ii; order and duplicates are kept, so "2,2" yields 1, 1.
        /// </summary>
        private Arr_impl MergeRanged(Arr_impl i, int ilen, Arr_impl ii, int iilen)
        {
            int alen = ilen + iilen;
            Arr_impl rvalue = new Arr_impl(alen);

            for (int ii_i = 0; ii_i < ilen; ii_i++)
            {
                rvalue.@set(ii_i, i.@get(ii_i));
            }

            for (int i_j = 0; i_j < iilen; i_j++)
            {
                rvalue.@set(ilen + i_j, ii.@get(i_j));
            }
            return rvalue;
        }

        /// <summary>
        /// Prints one page handed in from outside: in all-pages mode copies times; in range mode
        /// only when this call's zero-based index matches a range entry, once per matching entry
        /// times copies, so a page listed twice prints twice as often; other modes print nothing.
        /// </summary>
        public void DoPrintDirect(OZCViewerPage pPage, CSize ss)
        {
            if (m_pOpt.GetPrintPage() == 1)
            {
                for (int ii = 0; ii < m_pOpt.GetCopies(); ii++)
                {
                    Print(m_pManager.GetPrintPage(pPage), ss);
                }
            }
            else if (m_pOpt.GetPrintPage() == 3)
            {
                int nPage = 0;
                // The range is parsed again and the progress range reset on every call.
                Arr_impl arr_impl_pnPage = GetRangedPages(ref nPage, m_pOpt.GetPageSelection());
                m_nTotalPages = nPage * m_pOpt.GetCopies();
                if (m_pOpt.isUsePrintStop() && m_progress != null)
                {
                    m_progress.PostMessage(1138, m_nTotalPages, 0);
                }
                else if (m_progress != null && !m_pOpt.isUsePrintStop())
                {
                    SetRangeProgressBar();
                }

                if (nPage == 0)
                {
                    m_nTotalPages = 0;
                    m_bFinished = true;
                    return;
                }

                for (int ii = 0; ii < nPage; ii++)
                {
                    if (arr_impl_pnPage.@get(ii) == m_nindex)
                    {
                        for (int z = 0; z < m_pOpt.GetCopies(); z++)
                        {
                            Print(m_pManager.GetPrintPage(pPage),ss);
                        }
                    }
                }
                m_nindex++;
            }
            pPage = null;
        }
        /// <summary>
        /// Sets the option scale once when neither fit-to-paper nor page division is on, then runs
        /// the loop for the print-page mode (1 all, 2 current, 3 range, 4 selected, 5 selected
        /// report); any other mode prints nothing and returns 0.
        /// </summary>
        public int DoPrint(CSize ss)
        {
            if (!m_pOpt.IsAdjust() && !m_pOpt.IsDividePage())
            {      
	            m_pDriver.GetOZCDCPrintDC().SetScale_int(m_pOpt.GetScale());
            }
            if (m_pOpt.GetPrintPage() == 1)
            {
                return All(ss);
            }
            if (m_pOpt.GetPrintPage() == 2)
            {
                return Current(ss);
            }
            if (m_pOpt.GetPrintPage() == 3)
            {
                return Range(ss);
            }
            if (m_pOpt.GetPrintPage() == 4)
            {
                return Selected(ss);
            }
            if (m_pOpt.GetPrintPage() == 5)
            {
                return SelectedReport(ss);
            }
            return 0;
        }

        /// <summary>
        /// The driver is disposed before the progress window; with print-stop on, the dialog is
        /// left alone.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;

                if (m_pDriver != null)
                {
                    m_pDriver.Dispose();
                }
                if (! m_pOpt.isUsePrintStop())
                {
                    if (m_progress != null)
                    {
                        m_progress.setVisible(false);

                        UIThread.InvokeUI(delegate()
                        {
                            // The close-delegation flag is cleared before the window is closed.
                            if (m_progress.getOriginal() is System.Windows.Window)
                            {
                                m_progress.bCloseValueDelegation = false;
                                ((System.Windows.Window)m_progress.getOriginal()).Close();
                                
                            }
                        });
                        m_progress = null;
                    }
                }
            }
        }


        /// <summary>
        /// Hands collected page files to the external module: optionally exports and sends the
        /// current document first, then expands the file list by copies in print order and calls
        /// the richest data entry point the module has, returning false when any call reports
        /// failure.
        /// </summary>
        public bool Make2DCodeBinary(Type hInst, OZList<string> aryFileNames, int nTotalSize, object dwPrintEx_TlsIndex)
        {
            System.Reflection.MethodInfo execFunc = hInst.GetMethod("OZ_IsSendOzd");
            // When the module asks for the document, it is exported as "ozd" through the frame's
            // export worker, and the temporary file goes to OZ_SendOzd; a false answer stops
            // before any page data is sent.
            if (execFunc != null)
            {
                bool isSend = (bool)execFunc.Invoke(null, new object[] { dwPrintEx_TlsIndex, "" });
                if (isSend)
                {
                    CExportWorker workerD = m_pFrame.GetExportWorker(true);

                    workerD.SetDocument(m_pFrame.GetDocument());

                    workerD.m_nDirection = 1;
                    workerD.Export("ozd");

                    System.Reflection.MethodInfo execFunc2 = hInst.GetMethod("OZ_SendOzd");
                    if (execFunc2 != null)
                    {
                        bool rv_2 = (bool)execFunc2.Invoke(null, new object[] { dwPrintEx_TlsIndex, workerD.GetTempFilePath(), ""});
                        if (rv_2 == false)
                        {
                            return false;
                        }
                    }
                }
            }

            string[] strFiles = null;
            int nFileCount = aryFileNames.GetCount();
		    int nFileCountTotal = nFileCount * m_pOpt.GetCopies();

            // With no files the array stays null and nothing is added to it.
            if (nFileCountTotal > 0) {
			    strFiles = new string[nFileCountTotal];
            }
		    int nIndexFW = 0;
            int i, j;
            String sFile;
            int ii;
            string sFile1;
            int jj;

            // The order matches the print loops: collated copies give f1, f2, f1, f2; uncollated
            // give f1, f1, f2, f2.
            if(m_pOpt.GetCollates()) {
                for(i = 0; i < m_pOpt.GetCopies(); i++) {
				    for(j = 0; j < nFileCountTotal/m_pOpt.GetCopies(); j++) {
					    sFile = aryFileNames.GetAt(j);
					    strFiles[nIndexFW] = sFile;
					    nIndexFW++;
                    }
                }
            } else {
                for (ii = 0; ii < nFileCountTotal / m_pOpt.GetCopies(); ii++)
                {
                    sFile1 = aryFileNames.GetAt(ii);
                    for (jj = 0; jj < m_pOpt.GetCopies(); jj++)
                    {
                        strFiles[nIndexFW] = sFile1;
                        nIndexFW++;
                    }
                }
            }
            OZCViewerReportInformation repInfo = m_pManager.GetReportTemplate().GetReportInformation();
            CSizeF szRC = repInfo.GetReportSize();
            CMargin rcMargin = repInfo.GetReportMargin();
            // The entry points are tried as OZ_Get2DCodeDataEx2, which also takes the per-copy
            // file count, then OZ_Get2DCodeDataEx, then OZ_Get2DCodeData; the callers in this
            // class check that one of the three exists, so when the first two are missing the last
            // is present.
            System.Reflection.MethodInfo execFunc_Get2DCodeDataEx2 = hInst.GetMethod("OZ_Get2DCodeDataEx2");
            if (execFunc_Get2DCodeDataEx2 != null)
            {
                bool rv = (bool)execFunc_Get2DCodeDataEx2.Invoke(null, new object[] { dwPrintEx_TlsIndex, nFileCount, nFileCountTotal
                    ,strFiles,nTotalSize,repInfo.GetOrientation(),szRC.width, szRC.height
                    ,rcMargin.left,rcMargin.right,rcMargin.top,rcMargin.bottom
                    ,m_pOpt.GetOptAll().GetOptConnection().Get2DBarcodeURL(),m_pFrame.mi.GetWorkingFolder()});
                if (!rv) return false;
            }
            else
            {
                System.Reflection.MethodInfo execFunc_Get2DCodeDataEx = hInst.GetMethod("OZ_Get2DCodeDataEx");
                if (execFunc_Get2DCodeDataEx != null)
                {
                    bool rv = (bool)execFunc_Get2DCodeDataEx.Invoke(null, new object[] {dwPrintEx_TlsIndex, nFileCountTotal,strFiles, nTotalSize,
                    repInfo.GetOrientation(),szRC.width, szRC.height
                    ,rcMargin.left,rcMargin.right,rcMargin.top,rcMargin.bottom
                    ,m_pOpt.GetOptAll().GetOptConnection().Get2DBarcodeURL(),m_pFrame.mi.GetWorkingFolder()});
                    if (!rv) return false;
                }
                else
                {
                    System.Reflection.MethodInfo execFunc_Get2DCodeData = hInst.GetMethod("OZ_Get2DCodeData");                    
                    bool rv = (bool)execFunc_Get2DCodeData.Invoke(null, new object[] {dwPrintEx_TlsIndex,nFileCountTotal, strFiles,nTotalSize,
                    repInfo.GetOrientation(),szRC.width, szRC.height
                    ,rcMargin.left,rcMargin.right,rcMargin.top,rcMargin.bottom
                    ,m_pOpt.GetOptAll().GetOptConnection().Get2DBarcodeURL(),m_pFrame.mi.GetWorkingFolder()});
                    if (!rv)
                    {                     
                        for (int k = 0; k < nFileCountTotal; k++)
                        {
                            strFiles[k] = null;
                        }
                        if (strFiles != null)
                        {
                            strFiles = null;                            
                        }
                        return false;
                    }
                }
            }
            // The array entries are cleared before returning.
            for (int k = 0; k < nFileCountTotal; k++)
            {
                strFiles[k] = null;
            }
            if (strFiles != null)
            {
                strFiles = null;                
            }
            return true;
        }

        /// <summary>
        /// Writes the module's files for one page according to the flag bits (1 page file, 2 option
        /// export, 4 text export), adds each path to aryFileNames and returns the running total,
        /// where each block adds (file size + 29) × copies, e.g. 100 bytes and 2 copies add 258 to
        /// the starting 4, giving 262.
        /// </summary>
        public int Make2DCodeFile(OZCViewerPage page_RC, OZList<string> aryFileNames, int nIsTextData, int nTotalSize, int nCopies, OZCViewerOptAll pOptAll)
        {
            int nEachTotalSize = 0;
            int nFileSize = 0;
            string sTempPath;
            if ((nIsTextData & 1) == 1)
            {
                // The page division position is read from the extra parameters, e.g.
                // "a=1,page_divide_pos=3,b=2" gives "3"; a missing key gives "-1" and a key
                // without "=" gives "".
                string param = pOptAll.GetOptConnection().GetExtraParam();
                String pagePos = "-1";
                int pagePosStart = param.IndexOf("page_divide_pos");
                if (pagePosStart >= 0)
                {
                    int pagePosEnd = param.IndexOf(",", pagePosStart);
                    if (pagePosEnd == -1)
                    {
                        pagePosEnd = JString.length(param);
                    }
                    string subStr = JString.substring(param, pagePosStart, pagePosEnd);
                    if (subStr.IndexOf("=") >= 0)
                    {
                        pagePos = JString.substring(subStr, subStr.IndexOf("=") + 1, JString.length(subStr));
                    }
                    else
                    {
                        pagePos = "";
                    }
                }
                sTempPath = page_RC.GetFileName(true, ref nFileSize, CUtil._ttoi(pagePos));				
                
                aryFileNames.Add(sTempPath);
                nEachTotalSize += nFileSize;
                nEachTotalSize += 29;
                // nEachTotalSize is not reset between blocks, so with several bits set a later
                // block's product includes the earlier block's amount.
                nEachTotalSize *= nCopies;
                nTotalSize += nEachTotalSize;
            }
            if ((nIsTextData & 2) == 2)
            {
                CVOption_SunbTok bopt = new CVOption_SunbTok(null, null, m_pOpt.GetOptAll().GetOptBankbook());
                string rString = bopt.Export(page_RC);
                sTempPath = page_RC.XRfbq() + ".opt";
                OZFileOutputStream file = null;
                try
                {
                    file = new OZFileOutputStream(sTempPath);
                    java.io.OutputStreamWriter str = new java.io.OutputStreamWriter(file);
                    str.write(rString);
                    str.flush();
                }
                finally
                {
                    if (file != null)
                        file.close();
                }
                // A negative file length makes the whole 2D print fail.
                nFileSize = (int)new OZFile(sTempPath).length();
                if (nFileSize < 0)
                {
                    OZCException e = new OZCException("Error: Fail to print 2DBarcode(Fail to Create page files)");
                    throw e;
                }
                aryFileNames.Add(sTempPath);                
                nEachTotalSize += nFileSize;
                nEachTotalSize += 29;
                nEachTotalSize *= nCopies;
                nTotalSize += nEachTotalSize;
            }
            if ((nIsTextData & 4) == 4)
            {
                sTempPath = page_RC.XRfbq() + ".txt";

                OZFileOutputStream file = null;
                try
                {
                    file = new OZFileOutputStream(sTempPath);
                    java.io.Writer str = new java.io.OutputStreamWriter(file);
                    if ((nIsTextData & 4) == 4)
                    {
                        CVOption_STextTok t = new CVOption_STextTok(pOptAll.GetOptText(), page_RC, str, false,false,  0, "TXT", false);
                    }
                    else
                    {
                        CVOption_STextTok t = new CVOption_STextTok(pOptAll.GetOptText(), page_RC, str, false, false, 0, "TXT", true);
                    }
                    nFileSize = (int)new java.io.File(sTempPath).length();
                }
                finally
                {
                    if (file != null)
                        file.close();
                }
                aryFileNames.Add(sTempPath);
                nEachTotalSize += nFileSize;
                nEachTotalSize += 29;
                nEachTotalSize *= nCopies;
                nTotalSize += nEachTotalSize;
            }
            return nTotalSize;
        }

        /// <summary>
        /// Returns true when any page's paper type or orientation differs from the first page's;
        /// returns false for an empty structure, on reaching a missing page, or when all pages
        /// agree.
        /// </summary>
        public bool IsByReportPaper()
        {
            int firstPaper = -1;
            bool firstOrientation = true;
            IReportStructure repStc = this.m_pManager.GetPageStructure(false);
            OZList<OZList<OZCViewerPage>> tallavik = repStc.GetPagesPtr(0);
            if (tallavik == null || tallavik.size() <= 0)
            {
                return false;
            }
            {
                OZList<OZCViewerPage> list;
                OZCViewerPage page;
                int vLen = repStc.GetTotalVPage();
                for (int i = 0; i < vLen; ++i)
                {
                    list = repStc.GetPageV(i);
                    // Missing vertical rows are skipped, unlike missing pages within a row.
                    if(list != null)
                    {
                        int hLen = repStc.GetTotalHPageAt(i);
                        for(int j = 0; j < hLen; ++ j) {
                            page = list.get(j);
                            if (page == null)
                            {
                                return false;
                            }
                            if (i == 0 && j == 0)
                            {
                                firstPaper = page.GetReportInformation().GetPaperType();
                                firstOrientation = page.GetReportInformation().GetOrientation();
                            }
                            else
                            {
                                if (page.GetReportInformation().GetPaperType() != firstPaper || firstOrientation != page.GetReportInformation().GetOrientation()) {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads from the manager, so SetObjects must have run.
        /// </summary>
        public string GetCurrentReportName()
        {
            return m_pManager.GetReportName();
        }
    }
}
