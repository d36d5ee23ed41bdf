/*
 * Holds one viewer's print settings as plain fields, filled mostly from parameter text by setters
 * that match words with surrounding spaces trimmed and case ignored, and read back by getters.
 * Number setters refuse text that is below 1 or out of range and keep the previous value, except
 * SetSpoolPages, which throws instead. GetAllParamString turns a subset of the settings into
 * key=value lines for an external print module. ParseParamString feeds such lines through
 * OZCViewerParameter.GetParamPrint back into the same object. Clone copies every instance field
 * except the owning OZCViewerOptAll into another instance.
 */
using System;
using System.Text;

namespace oz.viewer.opt
{
    using oz.viewer.error;
    using oz.viewer.param;
    using oz.viewer.param.reader;
    using oz.viewer.report;
    using oz.viewer.util;

    /// <summary>
    /// The print options: printer, paper, copies, the pages printed, hand-out (several pages on a
    /// sheet), duplex, spooling and the print mode. The print worker also keeps the paper it
    /// settled on here (paper type, report size, applied orientation, printed range).
    /// </summary>
    internal class OZCViewerOptPrint
    {
        /// <summary>Print mode: the print dialog is shown first.</summary>
        public const int MODE_NORMAL = 0;
        /// <summary>Print mode: printed at once, without the dialog.</summary>
        public const int MODE_SILENT = 1;

        /// <summary>Pages printed: all, the current one, a range, the selected pages, the selected reports.</summary>
        public const int PAGE_ALL = 1;
        public const int PAGE_CURRENT = 2;
        public const int PAGE_RANGE = 3;
        public const int PAGE_SELECTED = 4;
        public const int PAGE_SELECTEDREPORT = 5;

        /// <summary>
        /// Indexed by the PAGE_ constants, so PAGE_WORDS[PAGE_RANGE] is "range"; slot 0 is an empty
        /// filler that lines the indexes up, and both lookups start at PAGE_ALL so that slot is
        /// never matched or returned.
        /// </summary>
        private static readonly string[] PAGE_WORDS = { "", "all", "current", "range", "selected", "selectedreport" };

        /// <summary>
        /// The owning options set, given at construction; Clone does not touch it on the target.
        /// </summary>
        private OZCViewerOptAll m_pOptAll;

        /// <summary>
        /// Defaults below: 100 pages a spool job, one copy, collated, scale 100 percent, one page a
        /// sheet, and -1 in the orientation fields for no orientation chosen yet.
        /// </summary>
        private bool m_bHandOut = false;
        private int m_nSpoolPages = 100;
        private bool m_bUseDefaultPaper = false;
        private bool m_bAdjust = true;
        private bool m_bAllDocument = false;
        private bool m_bCollates = true;
        private int m_nCopies = 1;
        private bool m_bIgnoreError = false;
        private bool m_bInverseOrient = false;
        private bool m_bLockOpt = false;
        private int m_nPageOrder = 0;
        private int m_nHandoutOrient = -1;
        /// <summary>
        /// Every string field starts as "" and every string setter maps null to "", so the string
        /// getters do not return null.
        /// </summary>
        private string m_strPageSelection = "";
        private int m_nPagesInOne = 1;
        private string m_strPageSize = "";
        private bool m_bPrintByPage = false;
        private string m_strPrinterName = "";
        private bool m_bUseSelectedReport = false;
        private bool m_bUsePrinterCopies = false;
        private int m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_NONE;
        private int m_nPrintPage = PAGE_ALL;
        private bool m_bOncePrint = false;
        private bool m_bOncePrinted = false;
        private int m_nMode = MODE_NORMAL;
        private bool m_bClose = false;
        private bool m_bCommand = false;
        private bool m_bUseDialogOpt = false;
        private bool m_bProtectedPrint = false;
        private int m_nPageOrient = -1;
        private int m_nPageOrientApplied = -1;
        private string m_strExternalModule = "";
        private string m_strExternalModuleEx = "";
        private bool m_bLargeBundlePrintByPage = false;
        private string m_strJobName = "";
        private bool m_bGray = false;
        private int m_nScale = 100;
        private int m_nDuplex = 0;
        private int m_nOnPrintError = 1;
        private bool m_bUseSPLPerCollate = false;
        private string m_strPrintTrayName = "";
        private bool m_bUsePrintStop = false;
        private bool m_bShowNoPrinter = false;
        private string m_strNoPrinterMessage = "";
        private string m_strLockFilePrint = "";
        private int m_nUseProgressBar = 1;
        private bool m_bImageCache = false;
        private bool m_bDividePage = false;
        private string m_strBackgroundAlphaDPI = "";
        private bool m_bUseOneSpool = false;
        private bool m_bProperties = false;
        private bool m_bChartAreaFiguresAtGrayScale = false;
        private bool m_bImageDisposable = false;
        private string m_strPrintFile = "";
        private bool m_bFitToMinimumDpi = false;
        private bool m_bUsePrinterPaper = false;
        private bool m_bSkip = false;
        private bool m_bDuplexPrintByReport_At_ConcatPage = false;
        private string m_strReports = "";
        private bool m_bSettedSelectReport = false;
        private string m_strMediaTypeName = "";
        private bool m_bShowSkipDialog = false;

        /// <summary>
        /// These fields hold state written during a print run; Clone copies them along with the
        /// parameter options, so a clone carries them too.
        /// </summary>
        private bool m_bPrintCanceled = false;
        private bool m_bAddEmptyPageForOneSpool = false;
        private bool m_bScaled = false;
        private int m_nPapertype = 0;
        private IntSize m_reportSize = new IntSize();
        private string m_strPrintPagesRange = "";

        public OZCViewerOptPrint(OZCViewerOptAll pOptAll)
        {
            m_pOptAll = pOptAll;
        }

        public OZCViewerOptAll GetOptAll() { return m_pOptAll; }

        /// <summary>
        /// "gather" prints several pages on a sheet (hand-out); "normal" one page a sheet.
        /// </summary>
        public void SetPrintStyle(string str)
        {
            // IsWord trims and ignores case, so " Gather " also selects hand-out; any other text,
            // null included, leaves m_bHandOut as it was.
            if (IsWord(str, "gather"))
            {
                m_bHandOut = true;
            }
            else if (IsWord(str, "normal"))
            {
                m_bHandOut = false;
            }
        }

        public bool IsHandOut() { return m_bHandOut; }

        /// <summary>
        /// The pages sent to the printer in one spool job: a positive number, else OZCException
        /// (PARAM_INVALID_PRINT_SPOOL_PAGES).
        /// </summary>
        public void SetSpoolPages(string str)
        {
            // Null or empty text keeps the current count, 100 unless set before.
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            // Unlike SetCopies, a failed conversion is not caught here, so whatever strToInt
            // throws reaches the caller.
            int n = Convertor.strToInt(str);
            // Zero and negative counts are refused with an exception carrying the raw text: "0"
            // throws while "50" stores 50.
            if (n < 1)
            {
                throw new OZCException(OZCMessage.GetExceptionMsg(OZCMessage.PARAM_INVALID_PRINT_SPOOL_PAGES), OZCMessage.PARAM_INVALID_PRINT_SPOOL_PAGES, str);
            }
            m_nSpoolPages = n;
        }

        public int GetSpoolPages() { return m_nSpoolPages; }

        public void SetUseDefaultPaper(bool b) { m_bUseDefaultPaper = b; }
        public bool GetUseDefaultPaper() { return m_bUseDefaultPaper; }
        public void SetAdjust(bool b) { m_bAdjust = b; }
        public bool IsAdjust() { return m_bAdjust; }
        public void SetAllDocument(bool b) { m_bAllDocument = b; }
        public bool GetAllDocument() { return m_bAllDocument; }
        public void SetCollates(bool b) { m_bCollates = b; }
        public bool GetCollates() { return m_bCollates; }

        /// <summary>
        /// The number of copies, 1 or more; other text shows the parameter error
        /// (PARAM_INVALID_PRINT_COPIES) and keeps the copies.
        /// </summary>
        public void SetCopies(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            // ReadCount shows the error for unreadable text and returns 0, which the test below
            // treats like any other non-positive number: "abc" shows the message and keeps the
            // copies, "0" or "-2" keep them without a message, and "3" stores 3.
            int n = ReadCount(str, OZCMessage.PARAM_INVALID_PRINT_COPIES);
            if (n > 0)
            {
                m_nCopies = n;
            }
        }

        public int GetCopies() { return m_nCopies; }

        public void SetIgnoreError(bool b) { m_bIgnoreError = b; }
        public bool IsIgnoreError() { return m_bIgnoreError; }
        public void SetInverseOrient(bool b) { m_bInverseOrient = b; }
        public void SetLockOpt(bool b) { m_bLockOpt = b; }
        public bool GetLockOpt() { return m_bLockOpt; }

        /// <summary>
        /// The order of pages on a hand-out sheet: "horizontal" (0) or "vertical" (1).
        /// </summary>
        public void SetPageOrder(string str)
        {
            // Only these two words are read; the int overload below takes any value without
            // checking it.
            if (IsWord(str, "horizontal"))
            {
                m_nPageOrder = 0;
            }
            else if (IsWord(str, "vertical"))
            {
                m_nPageOrder = 1;
            }
        }

        /// <summary>
        /// Any int is stored as given, while the word overload only ever produces 0 or 1.
        /// </summary>
        public void SetPageOrder(int n) { m_nPageOrder = n; }
        public int GetPageOrder() { return m_nPageOrder; }

        /// <summary>
        /// The orientation of a hand-out sheet: "portrait" (1), "landscape" (2); -1, the default,
        /// follows the report.
        /// </summary>
        public void SetHandoutOrient(string str)
        {
            // Landscape is 2 here but 0 in SetPageOrient, so code reading the hand-out and the
            // page orientation must not mix their scales.
            if (IsWord(str, "portrait"))
            {
                m_nHandoutOrient = 1;
            }
            else if (IsWord(str, "landscape"))
            {
                m_nHandoutOrient = 2;
            }
        }

        /// <summary>
        /// Stored as given, without the 1 or 2 limit that the word overload keeps.
        /// </summary>
        public void SetHandoutOrient(int n) { m_nHandoutOrient = n; }
        public int GetHandoutOrient() { return m_nHandoutOrient; }

        /// <summary>
        /// The pages of a range print, as "1-3,5".
        /// </summary>
        public void SetPageSelection(string str) { m_strPageSelection = str == null ? "" : str; }
        public string GetPageSelection() { return m_strPageSelection; }

        /// <summary>
        /// The pages on one hand-out sheet, 1 or more; other text shows the parameter error
        /// (PARAM_INVALID_PRINT_PAGESINONE) and keeps the number.
        /// </summary>
        public void SetPagesInOne(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            // Same pattern as SetCopies: 0 from ReadCount or a non-positive number leaves the
            // count as it was, so "4" stores 4 while "0" keeps the default of 1.
            int n = ReadCount(str, OZCMessage.PARAM_INVALID_PRINT_PAGESINONE);
            if (n > 0)
            {
                m_nPagesInOne = n;
            }
        }

        public int GetPagesInOne() { return m_nPagesInOne; }

        public void SetPageSize(string str) { m_strPageSize = str == null ? "" : str; }
        public string GetPageSize() { return m_strPageSize; }
        public void SetPrintByPage(bool b) { m_bPrintByPage = b; }
        public void SetPrinterName(string str) { m_strPrinterName = str == null ? "" : str; }
        public string GetPrinterName() { return m_strPrinterName; }
        public void SetUseSelectedReport(bool b) { m_bUseSelectedReport = b; }
        public bool IsUseSelectedReport() { return m_bUseSelectedReport; }
        public void SetUsePrinterCopies(bool b) { m_bUsePrinterCopies = b; }

        /// <summary>
        /// Whether comments are printed: the words of OZCViewerOptBase.SetSaveComment.
        /// </summary>
        public void SetSaveComment(string s)
        {
            // Both the boolean words and the named words are accepted, so "TRUE" and "all" both
            // give SAVE_COMMENT_ALL; unknown text keeps the previous choice, SAVE_COMMENT_NONE by
            // default.
            if (IsWord(s, "true") || IsWord(s, "all"))
            {
                m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_ALL;
            }
            else if (IsWord(s, "false") || IsWord(s, "none"))
            {
                m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_NONE;
            }
            else if (IsWord(s, "mainscreenonly"))
            {
                m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_MAINSCREENONLY;
            }
            else if (IsWord(s, "subscreenonly"))
            {
                m_nSaveComment = OZCViewerOptBase.SAVE_COMMENT_SUBSCREENONLY;
            }
        }

        public int GetSaveComment() { return m_nSaveComment; }

        /// <summary>
        /// The pages printed: "all", "current", "range", "selected" or "selectedreport"
        /// (PAGE_ALL to PAGE_SELECTEDREPORT); other words leave it as it is.
        /// </summary>
        public void SetPrintPage(string str)
        {
            // Starting at PAGE_ALL skips the empty slot 0, so blank text cannot match it; " Range
            // " trims to "range" and matches at i = 3, storing PAGE_RANGE.
            for (int i = PAGE_ALL; i < PAGE_WORDS.Length; i++)
            {
                if (IsWord(str, PAGE_WORDS[i]))
                {
                    // The loop index is the PAGE_ constant itself, since PAGE_WORDS is laid out in
                    // constant order.
                    m_nPrintPage = i;
                    return;
                }
            }
        }

        public int GetPrintPage() { return m_nPrintPage; }

        /// <summary>
        /// The word of the pages printed, as SetPrintPage takes it.
        /// </summary>
        public string GetPrintPageString()
        {
            // The bounds test keeps the index inside PAGE_WORDS and gives "" for any value outside
            // PAGE_ALL to PAGE_SELECTEDREPORT.
            return m_nPrintPage >= PAGE_ALL && m_nPrintPage < PAGE_WORDS.Length ? PAGE_WORDS[m_nPrintPage] : "";
        }

        /// <summary>
        /// A report printed once is not printed again while the flag is set.
        /// </summary>
        public void SetOncePrint(bool b) { m_bOncePrint = b; }
        public bool IsOncePrint() { return m_bOncePrint; }
        public void SetOncePrinted(bool b) { m_bOncePrinted = b; }

        /// <summary>
        /// "normal" shows the print dialog first (MODE_NORMAL, the default); "silent" prints at
        /// once (MODE_SILENT). The print-only keys ("printonly", "print.only") take "true" for
        /// silent and "false" for normal.
        /// </summary>
        public void SetPrintOnlyMode(string str)
        {
            // The two word sets do not overlap, so the order of the tests does not matter; unknown
            // text keeps the mode.
            if (IsWord(str, "normal") || IsWord(str, "false"))
            {
                m_nMode = MODE_NORMAL;
            }
            else if (IsWord(str, "silent") || IsWord(str, "true"))
            {
                m_nMode = MODE_SILENT;
            }
        }

        public int GetMode() { return m_nMode; }

        public void SetClose(bool b) { m_bClose = b; }
        public bool IsClose() { return m_bClose; }
        public void SetCommand(bool b) { m_bCommand = b; }
        public bool GetCommand() { return m_bCommand; }
        public void SetUseDialogOpt(bool b) { m_bUseDialogOpt = b; }
        public bool GetUseDialogOpt() { return m_bUseDialogOpt; }
        public void SetProtectedPrint(bool b) { m_bProtectedPrint = b; }

        /// <summary>
        /// The paper orientation: "portrait" (1), "landscape" (0); -1, the default, follows the
        /// report.
        /// </summary>
        public void SetPageOrient(string str)
        {
            // Landscape is 0 here, which GetAllParamString depends on when it writes the
            // orientation word.
            if (IsWord(str, "portrait"))
            {
                m_nPageOrient = 1;
            }
            else if (IsWord(str, "landscape"))
            {
                m_nPageOrient = 0;
            }
        }

        public int GetPageOrient() { return m_nPageOrient; }

        /// <summary>
        /// The orientation the print worker settled on (1 portrait, 0 landscape).
        /// </summary>
        public void SetPageOrientApplied(int n) { m_nPageOrientApplied = n; }
        public int GetPageOrientApplied() { return m_nPageOrientApplied; }

        public void SetExternalModule(string str) { m_strExternalModule = str == null ? "" : str; }
        public void SetExternalModuleEx(string str) { m_strExternalModuleEx = str == null ? "" : str; }
        public string GetExternalModuleEx() { return m_strExternalModuleEx; }

        public void SetCheckLargeBundlePrintByPage(bool b) { m_bLargeBundlePrintByPage = b; }
        /// <summary>
        /// Both getters read the same flag, so either name gives the same answer.
        /// </summary>
        public bool IsLargeBundlePrintByPage() { return m_bLargeBundlePrintByPage; }
        public bool GetLargeBundlePrintingByPage() { return m_bLargeBundlePrintByPage; }

        public void SetJobName(string str) { m_strJobName = str == null ? "" : str; }
        public string GetJobName() { return m_strJobName; }
        public void SetPrintGray(bool b) { m_bGray = b; }
        public bool IsGrayPrint() { return m_bGray; }

        /// <summary>
        /// The print scale in percent, 1 or more; other text is ignored.
        /// </summary>
        public void SetScale(string str)
        {
            // ISNumber must return 1 before conversion, so non-numeric text never reaches
            // strToInt: "150" sets 150 and "abc" is ignored.
            if (Convertor.ISNumber(str) == 1)
            {
                SetScale(Convertor.strToInt(str));
            }
        }

        public void SetScale(int n)
        {
            // Zero and negative scales are dropped, so "0" passed to the string overload changes
            // nothing.
            if (n > 0)
            {
                m_nScale = n;
            }
        }

        public int GetScale() { return m_nScale; }

        /// <summary>
        /// Duplex: "simplex" (1), "vertical" (2, flipped side to side), "horizontal" (3, flipped
        /// top to bottom); 0, the default, leaves it to the printer.
        /// </summary>
        public void SetDuplex(string str)
        {
            if (IsWord(str, "simplex"))
            {
                m_nDuplex = 1;
            }
            else if (IsWord(str, "vertical"))
            {
                m_nDuplex = 2;
            }
            else if (IsWord(str, "horizontal"))
            {
                m_nDuplex = 3;
            }
        }

        /// <summary>
        /// Takes any int; GetAllParamString writes a duplex key only for 1 to 3, so other values
        /// set here are left out of its output.
        /// </summary>
        public void SetDuplex(int n) { m_nDuplex = n; }
        public int GetDuplex() { return m_nDuplex; }

        /// <summary>
        /// What a missing printer does: 1 a message and printing goes on (the default), 2 a
        /// message and printing stops, 3 the user is asked. Other values are ignored.
        /// </summary>
        public void SetOnPrintError(string str)
        {
            // Non-numeric text is skipped before conversion, and numbers outside 1 to 3, such as
            // "4" or "0", fall through and keep the current value.
            if (Convertor.ISNumber(str) == 1)
            {
                int n = Convertor.strToInt(str);
                if (n >= 1 && n <= 3)
                {
                    m_nOnPrintError = n;
                }
            }
        }

        public int GetOnPrintError() { return m_nOnPrintError; }

        public void SetUseSPLPerCollate(bool b) { m_bUseSPLPerCollate = b; }
        public bool GetUseSPLPerCollate() { return m_bUseSPLPerCollate; }
        public void SetPrintTrayName(string str) { m_strPrintTrayName = str == null ? "" : str; }
        public string GetPrintTrayName() { return m_strPrintTrayName; }
        public void SetUsePrintStop(bool b) { m_bUsePrintStop = b; }
        public bool isUsePrintStop() { return m_bUsePrintStop; }
        public void SetShowNoPrinter(bool b) { m_bShowNoPrinter = b; }
        public void SetNoPrinterMessage(string str) { m_strNoPrinterMessage = str == null ? "" : str; }
        public void SetLockFilePrint(string str) { m_strLockFilePrint = str == null ? "" : str; }

        /// <summary>
        /// "true" (1, the default) shows the progress bar where the viewer allows it; "false" (3)
        /// never.
        /// </summary>
        public void SetUseProgressBar(string str)
        {
            // Text gives only two values, 1 for "true" and 3 for "false"; anything else leaves the
            // setting as it is.
            if (IsWord(str, "true"))
            {
                m_nUseProgressBar = 1;
            }
            else if (IsWord(str, "false"))
            {
                m_nUseProgressBar = 3;
            }
        }

        public int GetUseProgressBar() { return m_nUseProgressBar; }

        public void SetImageCache(bool b) { m_bImageCache = b; }
        public void SetDividePage(bool b) { m_bDividePage = b; }
        public bool IsDividePage() { return m_bDividePage; }
        public void SetBackgroundAlphaDPI(string str) { m_strBackgroundAlphaDPI = str == null ? "" : str; }
        public void SetUseOneSpool(bool b) { m_bUseOneSpool = b; }
        public bool IsUseOneSpool() { return m_bUseOneSpool; }
        public void SetProperties(bool b) { m_bProperties = b; }
        public void SetChartAreaFiguresAtGrayScale(bool b) { m_bChartAreaFiguresAtGrayScale = b; }
        public void SetImageDisposable(bool b) { m_bImageDisposable = b; }
        public bool IsImageDisposable() { return m_bImageDisposable; }
        public void SetPrintFile(string str) { m_strPrintFile = str == null ? "" : str; }
        public string GetPrintFile() { return m_strPrintFile; }
        public void SetFitToMinimumDpi(bool b) { m_bFitToMinimumDpi = b; }
        public bool IsFitToMinimumDpi() { return m_bFitToMinimumDpi; }
        public void SetUsePrinterPaper(bool b) { m_bUsePrinterPaper = b; }
        public bool IsUsePrinterPaper() { return m_bUsePrinterPaper; }
        public void SetSkip(bool b) { m_bSkip = b; }
        public bool IsSkip() { return m_bSkip; }
        public void SetDuplexPrintByReport_At_ConcatPage(bool b) { m_bDuplexPrintByReport_At_ConcatPage = b; }
        public bool IsDuplexPrintByReport_At_ConcatPage() { return m_bDuplexPrintByReport_At_ConcatPage; }

        /// <summary>
        /// The reports printed by a selected-report print, as a range of report numbers.
        /// bSetted marks a list chosen in the viewer rather than given as a parameter.
        /// </summary>
        public void SetReports(string str, bool bSetted)
        {
            // Text and mark are replaced together, so a later call with bSetted false clears the
            // viewer-chosen mark even when the text stays the same.
            m_strReports = str == null ? "" : str;
            m_bSettedSelectReport = bSetted;
        }

        public string GetReports() { return m_strReports; }
        public bool GetSettedSelectReport() { return m_bSettedSelectReport; }

        public void SetMediaTypeName(string str) { m_strMediaTypeName = str == null ? "" : str; }
        public void SetShowSkipDialog(bool b) { m_bShowSkipDialog = b; }

        public void SetPrintCanceled(bool b) { m_bPrintCanceled = b; }
        public bool IsPrintCanceled() { return m_bPrintCanceled; }

        /// <summary>
        /// With one spool for several documents, an empty page is put after a document that
        /// ends on the front of a sheet, so the next starts on a new sheet.
        /// </summary>
        public void AddEmptyPageForOneSpool(bool b) { m_bAddEmptyPageForOneSpool = b; }

        public void SetScaled(bool b) { m_bScaled = b; }
        public bool IsScaled() { return m_bScaled; }
        public void SetPapertype(int n) { m_nPapertype = n; }
        public int GetPapertype() { return m_nPapertype; }
        public void SetReportSize(IntSize size) { m_reportSize = size; }
        public IntSize GetReportSize() { return m_reportSize; }
        public void SetPrintPagesRange(string str) { m_strPrintPagesRange = str == null ? "" : str; }
        public string GetPrintPagesRange() { return m_strPrintPagesRange; }

        /// <summary>
        /// The options an external print module is handed, as parameter lines ("print.copies=2")
        /// joined by "\n".
        /// </summary>
        public string GetAllParamString(OZCViewerReportInformation info)
        {
            // Keys are written in a fixed order with the printer name first; an empty string still
            // produces its key with nothing after "=", as in "print.jobname=".
            StringBuilder sb = new StringBuilder();
            Append(sb, "print.printername", m_strPrinterName);
            Append(sb, "print.copies", Convertor.IntToString(m_nCopies));
            Append(sb, "print.collate", m_bCollates ? "true" : "false");
            // Uses the word form of the page choice, so PAGE_RANGE becomes
            // "print.pagerange=range".
            Append(sb, "print.pagerange", GetPrintPageString());
            Append(sb, "print.pages", m_strPageSelection);
            Append(sb, "print.size", m_strPageSize);
            Append(sb, "print.trayname", m_strPrintTrayName);
            // Hand-out is written back with the same words SetPrintStyle accepts, "gather" or
            // "normal".
            Append(sb, "print.style", m_bHandOut ? "gather" : "normal");
            Append(sb, "print.pagesinone", Convertor.IntToString(m_nPagesInOne));
            Append(sb, "print.scaling", Convertor.IntToString(m_nScale));
            Append(sb, "print.gray", m_bGray ? "true" : "false");
            Append(sb, "print.jobname", m_strJobName);
            // The default -1 is left out, so only an explicit portrait or landscape choice is
            // passed on.
            if (m_nPageOrient == 1 || m_nPageOrient == 0)
            {
                Append(sb, "print.orientation", m_nPageOrient == 1 ? "portrait" : "landscape");
            }
            if (m_nDuplex >= 1 && m_nDuplex <= 3)
            {
                // Duplex 1 to 3 maps to array index 0 to 2, so 3 writes "print.duplex=horizontal",
                // and the default 0 writes nothing.
                Append(sb, "print.duplex", new string[] { "simplex", "vertical", "horizontal" }[m_nDuplex - 1]);
            }
            // No trailing newline: Append puts "\n" only before the second and later lines.
            return sb.ToString();
        }

        /// <summary>
        /// Reads print options from parameter lines ("print.copies=2", one a line), as an
        /// external print module answers them.
        /// </summary>
        public void ParseParamString(string str)
        {
            // A reader with no source is created and then given the text directly.
            OZDefaultReader reader = new OZDefaultReader(null, "");
            reader.SetParam(str);
            // GetParamPrint is handed this instance, so the parsed values are written into this
            // object rather than into a new one.
            new OZCViewerParameter(reader).GetParamPrint(this);
        }

        /// <summary>
        /// The target p must not be null; its m_pOptAll is left as it was, so the clone stays
        /// attached to its own owner.
        /// </summary>
        public void Clone(OZCViewerOptPrint p)
        {
            p.m_bHandOut = m_bHandOut;
            p.m_nSpoolPages = m_nSpoolPages;
            p.m_bUseDefaultPaper = m_bUseDefaultPaper;
            p.m_bAdjust = m_bAdjust;
            p.m_bAllDocument = m_bAllDocument;
            p.m_bCollates = m_bCollates;
            p.m_nCopies = m_nCopies;
            p.m_bIgnoreError = m_bIgnoreError;
            p.m_bInverseOrient = m_bInverseOrient;
            p.m_bLockOpt = m_bLockOpt;
            p.m_nPageOrder = m_nPageOrder;
            p.m_nHandoutOrient = m_nHandoutOrient;
            p.m_strPageSelection = m_strPageSelection;
            p.m_nPagesInOne = m_nPagesInOne;
            p.m_strPageSize = m_strPageSize;
            p.m_bPrintByPage = m_bPrintByPage;
            p.m_strPrinterName = m_strPrinterName;
            p.m_bUseSelectedReport = m_bUseSelectedReport;
            p.m_bUsePrinterCopies = m_bUsePrinterCopies;
            p.m_nSaveComment = m_nSaveComment;
            p.m_nPrintPage = m_nPrintPage;
            p.m_bOncePrint = m_bOncePrint;
            p.m_bOncePrinted = m_bOncePrinted;
            p.m_nMode = m_nMode;
            p.m_bClose = m_bClose;
            p.m_bCommand = m_bCommand;
            p.m_bUseDialogOpt = m_bUseDialogOpt;
            p.m_bProtectedPrint = m_bProtectedPrint;
            p.m_nPageOrient = m_nPageOrient;
            p.m_nPageOrientApplied = m_nPageOrientApplied;
            p.m_strExternalModule = m_strExternalModule;
            p.m_strExternalModuleEx = m_strExternalModuleEx;
            p.m_bLargeBundlePrintByPage = m_bLargeBundlePrintByPage;
            p.m_strJobName = m_strJobName;
            p.m_bGray = m_bGray;
            p.m_nScale = m_nScale;
            p.m_nDuplex = m_nDuplex;
            p.m_nOnPrintError = m_nOnPrintError;
            p.m_bUseSPLPerCollate = m_bUseSPLPerCollate;
            p.m_strPrintTrayName = m_strPrintTrayName;
            p.m_bUsePrintStop = m_bUsePrintStop;
            p.m_bShowNoPrinter = m_bShowNoPrinter;
            p.m_strNoPrinterMessage = m_strNoPrinterMessage;
            p.m_strLockFilePrint = m_strLockFilePrint;
            p.m_nUseProgressBar = m_nUseProgressBar;
            p.m_bImageCache = m_bImageCache;
            p.m_bDividePage = m_bDividePage;
            p.m_strBackgroundAlphaDPI = m_strBackgroundAlphaDPI;
            p.m_bUseOneSpool = m_bUseOneSpool;
            p.m_bProperties = m_bProperties;
            p.m_bChartAreaFiguresAtGrayScale = m_bChartAreaFiguresAtGrayScale;
            p.m_bImageDisposable = m_bImageDisposable;
            p.m_strPrintFile = m_strPrintFile;
            p.m_bFitToMinimumDpi = m_bFitToMinimumDpi;
            p.m_bUsePrinterPaper = m_bUsePrinterPaper;
            p.m_bSkip = m_bSkip;
            p.m_bDuplexPrintByReport_At_ConcatPage = m_bDuplexPrintByReport_At_ConcatPage;
            p.m_strReports = m_strReports;
            p.m_bSettedSelectReport = m_bSettedSelectReport;
            p.m_strMediaTypeName = m_strMediaTypeName;
            p.m_bShowSkipDialog = m_bShowSkipDialog;
            p.m_bPrintCanceled = m_bPrintCanceled;
            p.m_bAddEmptyPageForOneSpool = m_bAddEmptyPageForOneSpool;
            p.m_bScaled = m_bScaled;
            p.m_nPapertype = m_nPapertype;
            // Assigned as is; whether both instances then share one size object depends on whether
            // IntSize is a class or a struct.
            p.m_reportSize = m_reportSize;
            p.m_strPrintPagesRange = m_strPrintPagesRange;
        }

        /// <summary>
        /// A count parameter: its number, or 0 after the parameter error is shown.
        /// </summary>
        private static int ReadCount(string str, int code)
        {
            try
            {
                // Only OZCException is caught below; any other exception from strToInt passes to
                // the caller.
                return Convertor.strToInt(str);
            }
            catch (OZCException e)
            {
                // The message is built from a string table entry, the caller's parameter code and
                // the text of the caught exception.
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), code, "", OZCMessage.GetErrorMessage(e));
                // 0 is never a valid count, so SetCopies and SetPagesInOne read it as keeping the
                // old value.
                return 0;
            }
        }

        private static bool IsWord(string str, string word)
        {
            // Null gives false instead of throwing; Trim and OrdinalIgnoreCase make " Portrait"
            // and "PORTRAIT" both match "portrait".
            return str != null && string.Compare(str.Trim(), word, StringComparison.OrdinalIgnoreCase) == 0;
        }

        private static void Append(StringBuilder sb, string key, string value)
        {
            // The separator goes only between entries, which keeps the first line free of a
            // leading newline.
            if (sb.Length > 0)
            {
                sb.Append("\n");
            }
            // The value is appended as given, with no escaping of newlines or "=" inside it.
            sb.Append(key).Append("=").Append(value);
        }
    }
}
