/*
 * Collects the export settings shared by all output formats, plus two static tables that map each
 * export type number to its type word and to its dialog name. Text setters parse their input: the
 * format list is lower-cased, and paths get '/' separators and a trailing '/'. The mode,
 * page-range, target and progress words are trimmed and matched without regard to case, and an
 * unknown word leaves the current value. SetFileName can split a directory off the name and route
 * it through SetPath, so GetFullPath is a plain concatenation. Clone copies every setting except
 * the owning option set onto another instance.
 */
using System;
using System.Collections.Generic;

namespace oz.viewer.opt
{
    using oz.viewer.util;

    /// <summary>
    /// The export options shared by every format: format list, mode, target, path and file name,
    /// page range, the kinds of component saved, large-bundle and zip settings. The per-format
    /// options (OZCViewerOptBase) fall back to the path, file name and dpi held here.
    /// </summary>
    internal class OZCViewerOptExport
    {
        /// <summary>
        /// Export type number to the type word that export.format lists and the file extension
        /// the exporter writes ("xlsx" holds "xls" and "component_info_xml" holds "xml": callers
        /// strip the longer word before they look for the shorter one).
        /// </summary>
        public static readonly TypeTable TYPE_VALUES = new TypeTable();

        /// <summary>Export type number to the name shown in the export dialog.</summary>
        public static readonly TypeTable TYPE_NAMES = new TypeTable();

        /// <summary>
        /// Runs once, before the class is first used, and fills both tables through AddType, so
        /// each number present has both a type word and a name. Numbers 7 and 21 are never added,
        /// so get returns null for them and keySet leaves them out.
        /// </summary>
        static OZCViewerOptExport()
        {
            AddType(0, "xls", "Excel (*.xls)");
            AddType(1, "ppt", "PowerPoint (*.ppt)");
            AddType(2, "doc", "Word (*.doc)");
            AddType(3, "pdf", "PDF (*.pdf)");
            AddType(4, "txt", "Text (*.txt)");
            AddType(5, "csv", "CSV (*.csv)");
            AddType(6, "svg", "SVG (*.svg)");
            AddType(8, "html", "HTML (*.html)");
            AddType(9, "jpg", "JPEG (*.jpg)");
            AddType(10, "tif", "TIFF (*.tif)");
            AddType(11, "ozd", "OZD (*.ozd)");
            AddType(12, "all", "All");
            AddType(13, "hdm", "HDM");
            AddType(14, "hml", "HML (*.hml)");
            AddType(15, "hwp", "HWP (*.hwp)");
            AddType(16, "hwp97", "HWP 97 (*.hwp)");
            AddType(17, "nxl", "Excel (*.nxl)");
            AddType(18, "bankbook", "Bankbook");
            AddType(19, "mht", "MHT (*.mht)");
            AddType(20, "zip", "ZIP (*.zip)");
            AddType(22, "xml", "XML (*.xml)");
            AddType(23, "xlsx", "Excel (*.xlsx)");
            AddType(24, "png", "PNG (*.png)");
            AddType(25, "gif", "GIF (*.gif)");
            AddType(26, "opz", "OPZ (*.opz)");
            AddType(27, "component_info_xml", "Component information (*.xml)");
        }

        /// <summary>
        /// Writes both tables together, which keeps their sets of keys equal. Because put
        /// overwrites, adding a number twice would keep only the last word and name.
        /// </summary>
        private static void AddType(int n, string value, string name)
        {
            TYPE_VALUES.put(n, value);
            TYPE_NAMES.put(n, name);
        }

        /// <summary>
        /// m_nMode only ever holds one of these two values. It starts at MODE_NORMAL, and the only
        /// code that writes it is SetExportMode, which stores one of the two constants, and Clone,
        /// which copies a value that was already stored.
        /// </summary>
        public const int MODE_NORMAL = 1;
        public const int MODE_SILENT = 3;

        /// <summary>
        /// The only target with a named constant; the word setter maps "file" to this value and
        /// "mail" to 2.
        /// </summary>
        public const int TARGET_FILE = 0;

        /// <summary>
        /// As with the mode, the progress setting starts at PROGRESS_ON, and SetUseProgressBar
        /// writes only these two values.
        /// </summary>
        public const int PROGRESS_ON = 1;
        public const int PROGRESS_OFF = 3;

        /// <summary>
        /// The option set this instance belongs to. It is set once by the constructor, returned by
        /// GetOptAll and left out of Clone, so a copy keeps its own owner.
        /// </summary>
        private OZCViewerOptAll m_pOptAll;
        private string m_strFormat = "";
        private string m_strLockControls = "";
        private string m_strHideControls = "";
        private string m_strPath = "";
        private string m_strFile = "";
        private int m_nMode = MODE_NORMAL;
        private bool m_bConfirmSave = true;
        private bool m_bOnlyData = false;
        private bool m_bCommand = false;
        private string m_strApplyFormat = "";
        /// <summary>
        /// The large-bundle and page-by-page flags are stored independently; nothing here ties the
        /// check flags to the export flags.
        /// </summary>
        private bool m_bLargeBundleCheck = false;
        private bool m_bExportByPageCheck = false;
        private bool m_bLargeBundleExport = false;
        private bool m_bLargeBundleExportByPage = false;
        private bool m_bExecuteFile = false;
        private bool m_bSaveOneFile = false;
        private bool m_bUseDialogOpt = false;
        private string m_strDisplayNames = "";
        /// <summary>
        /// Starts at SAVE_ALL. The word setter stores only the four SAVE_ constants, while the int
        /// overload stores any number without a check.
        /// </summary>
        private int m_nPageRange = OZCViewerOptBase.SAVE_ALL;
        private string m_strExportRanges = "";
        private int m_nTarget = TARGET_FILE;
        private string m_strDisplayTargets = "";
        private string m_strExternalModule = "";
        private bool m_bSaveMultiDoc = false;
        /// <summary>
        /// -1 means no dpi was given. SetImageDpi does not check its value, so 0 or any other
        /// negative number is stored as it is.
        /// </summary>
        private int m_nImageDpi = -1;
        private bool m_bSilentExecute = false;
        private int m_nUseProgressBar = PROGRESS_ON;
        private bool m_bSaveLabel = true;
        private bool m_bSaveImage = true;
        private bool m_bSaveBarcode = true;
        private bool m_bSavePdf417 = true;
        private bool m_bSaveQRBarcode = true;
        private bool m_bSaveDMBarcode = true;
        private bool m_bSaveHTML = true;
        private bool m_bSaveChart = true;
        private bool m_bSaveLine = true;
        private bool m_bSaveArrow = true;
        private bool m_bSaveCircle = true;
        private bool m_bSaveRect = true;
        private bool m_bUAC = false;
        private bool m_bShowOverwriteMessage = false;
        private bool m_bEnableGul_IgnoreLocale = false;
        private bool m_bEnableHwp_IgnoreLocale = false;
        /// <summary>
        /// SetZipPath normalizes its path the same way as SetPath. The password, file name, prefix
        /// and postfix are stored as given, except that null becomes empty.
        /// </summary>
        private bool m_bZip = false;
        private string m_strZipPassword = "";
        private string m_strZipPath = "";
        private string m_strZipFilename = "";
        private string m_strZipFilename_Prefix = "";
        private string m_strZipFilename_Postfix = "";
        /// <summary>
        /// Stays 0 until SetPageExportFilenameRule receives a numeric text.
        /// </summary>
        private int m_nPageExportFilenameRule = 0;
        private bool m_bChild = false;

        /// <summary>
        /// pOptAll is kept as given and is not checked for null.
        /// </summary>
        public OZCViewerOptExport(OZCViewerOptAll pOptAll)
        {
            m_pOptAll = pOptAll;
        }

        /// <summary>
        /// The format list as given ("pdf,xls"), lower-cased: the exporters look for the type
        /// words in it.
        /// </summary>
        public void SetExportFormat(string str)
        {
            // A null leaves the previous list, while an empty text is stored and clears it.
            // Example: "PDF,Xls" is stored as "pdf,xls".
            if (str == null)
            {
                return;
            }
            m_strFormat = str.ToLower();
        }

        public string GetExportFormat()
        {
            return m_strFormat;
        }

        /// <summary>
        /// More than one type word in the format list ("pdf,xls" or "pdf/xls").
        /// </summary>
        public bool IsMultiExport()
        {
            // Counts the non-blank pieces between ',', '/' and ';'. Trace: "pdf, ,xls" splits into
            // "pdf", " " and "xls"; the blank piece trims to nothing and is skipped, so the count
            // is 2 and the result is true. "pdf" alone, or an empty list, gives false. Repeated
            // words are counted each time, so "pdf,pdf" is also true.
            int count = 0;
            foreach (string s in m_strFormat.Split(new char[] { ',', '/', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (s.Trim().Length > 0)
                {
                    count++;
                }
            }
            return count > 1;
        }

        /// <summary>
        /// Null is stored as an empty text so that the getter never returns null; every string
        /// setter below written in this form behaves the same way.
        /// </summary>
        public void SetLockControls_String(string str) { m_strLockControls = str == null ? "" : str; }
        public string GetLockControls() { return m_strLockControls; }

        public void SetHideControls_String(string str) { m_strHideControls = str == null ? "" : str; }
        public string GetHideControls() { return m_strHideControls; }

        /// <summary>
        /// The path ends with "/" and uses "/" as the separator; an empty text is ignored.
        /// </summary>
        public void SetPath(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            // Backslashes become '/' before the trailing '/' is added, so "C:\out" is stored as
            // "C:/out/" and "C:/out/" stays as it is. GetFullPath and GetZipFullPath rely on that
            // trailing '/' when they append a name.
            str = str.Replace("\\", "/");
            if (!str.EndsWith("/"))
            {
                str += "/";
            }
            m_strPath = str;
        }

        public string GetPath() { return m_strPath; }

        /// <summary>
        /// A name with a directory part sends the directory to SetPath and keeps the last part;
        /// an empty text is ignored.
        /// </summary>
        public void SetFileName(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            // Everything before the returned index goes through SetPath, and everything after it
            // becomes the name. Example: when the index is that of the last '\' in "C:\out\a.pdf",
            // the path becomes "C:/out/" and the name "a.pdf". A text that ends in the delimiter
            // stores an empty name. An index of 0 passes an empty text to SetPath, which keeps the
            // old path.
            int index = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(str);
            if (index != -1)
            {
                SetPath(str.Substring(0, index));
                m_strFile = str.Substring(index + 1);
            }
            else
            {
                m_strFile = str;
            }
        }

        /// <summary>
        /// bForce stores the name as given, an empty one included (it clears the name).
        /// </summary>
        public void SetFileName(string str, bool bForce)
        {
            // A forced name skips the directory split: a name containing a separator is stored
            // whole, the path is left unchanged, and null becomes an empty name.
            if (bForce)
            {
                m_strFile = str == null ? "" : str;
                return;
            }
            SetFileName(str);
        }

        public string GetFileName() { return m_strFile; }

        /// <summary>
        /// No separator is added here; the trailing '/' from SetPath supplies it. With no path set,
        /// the result is the bare name.
        /// </summary>
        public string GetFullPath() { return m_strPath + m_strFile; }

        /// <summary>
        /// "normal" shows the export dialog (MODE_NORMAL, the default); "silent" exports without
        /// it (MODE_SILENT). Other words leave the mode as it is.
        /// </summary>
        public void SetExportMode(string str)
        {
            if (str == null)
            {
                return;
            }
            // The word is trimmed and compared without regard to case, so " Silent " selects
            // MODE_SILENT.
            string s = str.Trim();
            if (string.Compare(s, "normal", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nMode = MODE_NORMAL;
            }
            else if (string.Compare(s, "silent", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nMode = MODE_SILENT;
            }
        }

        public int GetMode() { return m_nMode; }

        public void SetConfirmSave(bool b) { m_bConfirmSave = b; }
        public bool IsConfirmSave() { return m_bConfirmSave; }

        public void SetOnlyData(bool b) { m_bOnlyData = b; }
        public bool IsEnableOnlyData() { return m_bOnlyData; }

        public void SetCommand(bool b) { m_bCommand = b; }
        public bool GetCommand() { return m_bCommand; }

        public void SetApplyFormat(string str) { m_strApplyFormat = str == null ? "" : str; }
        public string GetApplyFormat() { return m_strApplyFormat; }

        public void SetCheckLargeBundleExport(bool b) { m_bLargeBundleCheck = b; }
        public bool GetCheckLargeBundleExport() { return m_bLargeBundleCheck; }

        public void SetCheckExportByPage(bool b) { m_bExportByPageCheck = b; }
        public bool GetCheckExportByPage() { return m_bExportByPageCheck; }

        public void SetLargeBundleExport(bool b) { m_bLargeBundleExport = b; }
        public bool GetLargeBundleExport() { return m_bLargeBundleExport; }

        public void SetLargeBundleExportByPage(bool b) { m_bLargeBundleExportByPage = b; }
        public bool GetLargeBundleExportByPage() { return m_bLargeBundleExportByPage; }

        public void SetExecuteFile(bool b) { m_bExecuteFile = b; }
        public bool IsExecuteFile() { return m_bExecuteFile; }

        public void SetSaveOneFile(bool b) { m_bSaveOneFile = b; }
        public bool IsSaveOneFile() { return m_bSaveOneFile; }

        public void SetUseDialogOpt(bool b) { m_bUseDialogOpt = b; }
        public bool IsUseDialogOpt() { return m_bUseDialogOpt; }

        public void SetDisplayNames(string str) { m_strDisplayNames = str == null ? "" : str; }
        public string GetDisplayNames() { return m_strDisplayNames; }

        /// <summary>
        /// "all", "current", "selected" or "selection" (SAVE_ALL to SAVE_SELECTION); other words
        /// leave the range as it is.
        /// </summary>
        public void SetPageRange(string str)
        {
            if (str == null)
            {
                return;
            }
            // "selected" and "selection" are separate words mapped to separate constants, so a
            // near miss such as "select" changes nothing.
            string s = str.Trim();
            if (string.Compare(s, "all", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nPageRange = OZCViewerOptBase.SAVE_ALL;
            }
            else if (string.Compare(s, "current", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nPageRange = OZCViewerOptBase.SAVE_CURRENT;
            }
            else if (string.Compare(s, "selected", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nPageRange = OZCViewerOptBase.SAVE_SELECTED;
            }
            else if (string.Compare(s, "selection", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nPageRange = OZCViewerOptBase.SAVE_SELECTION;
            }
        }

        /// <summary>
        /// Stores the number without a check, so unlike the word setter it can hold a value that is
        /// none of the SAVE_ constants.
        /// </summary>
        public void SetPageRange(int mode) { m_nPageRange = mode; }
        public int GetPageRange() { return m_nPageRange; }

        public void SetExportRanges(string str) { m_strExportRanges = str == null ? "" : str; }
        public string GetExportRanges() { return m_strExportRanges; }

        /// <summary>
        /// The target as the export dialog's combo index: 0 a file, 1 the second entry, 2 mail.
        /// </summary>
        public void SetExportTarget(int n) { m_nTarget = n; }
        public int GetExportTarget() { return m_nTarget; }

        /// <summary>
        /// "file" (0), "mail" (2) or the number itself (0 to 2); other text is ignored.
        /// </summary>
        public void SetExportTarget_String(string str)
        {
            if (str == null)
            {
                return;
            }
            // "file" and "mail" are matched as words, and a number is accepted only in the range 0
            // to 2. Example: "1" sets 1, while "5" or "email" keeps the current target.
            string s = str.Trim();
            if (string.Compare(s, "file", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nTarget = 0;
            }
            else if (string.Compare(s, "mail", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nTarget = 2;
            }
            else if (Convertor.ISNumber(s) == 1)
            {
                // The text is converted only after Convertor.ISNumber returns 1 for it. The range
                // check then drops any number outside the dialog's three entries.
                int n = Convertor.strToInt(s);
                if (n >= 0 && n <= 2)
                {
                    m_nTarget = n;
                }
            }
        }

        public void SetExportDisplayTargets(string str) { m_strDisplayTargets = str == null ? "" : str; }

        public void SetExternalModule(string str) { m_strExternalModule = str == null ? "" : str; }
        public string GetExternalModule() { return m_strExternalModule; }

        public void SetSaveMultiDoc(bool b) { m_bSaveMultiDoc = b; }
        public bool IsSaveMultiDoc() { return m_bSaveMultiDoc; }

        /// <summary>
        /// The dpi for images made from vector content; -1 (the default) lets each format use
        /// its own.
        /// </summary>
        public void SetImageDpi(int n) { m_nImageDpi = n; }
        public int GetImageDpi() { return m_nImageDpi; }

        public void SetSilentExecute(bool b) { m_bSilentExecute = b; }

        /// <summary>
        /// "true" (PROGRESS_ON, the default) or "false" (PROGRESS_OFF); other text is ignored.
        /// </summary>
        public void SetUseProgressBar(string str)
        {
            if (str == null)
            {
                return;
            }
            // Only "true" and "false" change the setting, in any letter case and with surrounding
            // blanks trimmed; "yes" or "1" leave it unchanged.
            string s = str.Trim();
            if (string.Compare(s, "true", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nUseProgressBar = PROGRESS_ON;
            }
            else if (string.Compare(s, "false", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nUseProgressBar = PROGRESS_OFF;
            }
        }

        public int GetUseProgressBar() { return m_nUseProgressBar; }

        /// <summary>
        /// The component flags all start true, so every kind of component is exported until a
        /// caller turns one off.
        /// </summary>
        public void SetSaveLabel(bool b) { m_bSaveLabel = b; }
        public bool IsSaveLabel() { return m_bSaveLabel; }
        public void SetSaveImage(bool b) { m_bSaveImage = b; }
        public bool IsSaveImage() { return m_bSaveImage; }
        public void SetSaveBarcode(bool b) { m_bSaveBarcode = b; }
        public bool IsSaveBarcode() { return m_bSaveBarcode; }
        public void SetSavePdf417(bool b) { m_bSavePdf417 = b; }
        public bool IsSavePdf417() { return m_bSavePdf417; }
        public void SetSaveQRBarcode(bool b) { m_bSaveQRBarcode = b; }
        public bool IsSaveQRBarcode() { return m_bSaveQRBarcode; }
        public void SetSaveDMBarcode(bool b) { m_bSaveDMBarcode = b; }
        public bool IsSaveDMBarcode() { return m_bSaveDMBarcode; }
        public void SetSaveHTML(bool b) { m_bSaveHTML = b; }
        public bool IsSaveHTML() { return m_bSaveHTML; }
        public void SetSaveChart(bool b) { m_bSaveChart = b; }
        public bool IsSaveChart() { return m_bSaveChart; }
        public void SetSaveLine(bool b) { m_bSaveLine = b; }
        public bool IsSaveLine() { return m_bSaveLine; }
        public void SetSaveArrow(bool b) { m_bSaveArrow = b; }
        public bool IsSaveArrow() { return m_bSaveArrow; }
        public void SetSaveCircle(bool b) { m_bSaveCircle = b; }
        public bool IsSaveCircle() { return m_bSaveCircle; }
        public void SetSaveRect(bool b) { m_bSaveRect = b; }
        public bool IsSaveRect() { return m_bSaveRect; }

        public void SetUAC(bool b) { m_bUAC = b; }
        public bool IsUAC() { return m_bUAC; }

        public void SetShowOverwriteMessage(bool b) { m_bShowOverwriteMessage = b; }
        public bool IsShowOverwriteMessage() { return m_bShowOverwriteMessage; }

        public void SetEnableGul_IgnoreLocale(bool b) { m_bEnableGul_IgnoreLocale = b; }
        public bool IsEnableGul_IgnoreLocale() { return m_bEnableGul_IgnoreLocale; }
        public void SetEnableHwp_IgnoreLocale(bool b) { m_bEnableHwp_IgnoreLocale = b; }
        public bool IsEnableHwp_IgnoreLocale() { return m_bEnableHwp_IgnoreLocale; }

        public void SetZip(bool b) { m_bZip = b; }
        public bool IsZip() { return m_bZip; }
        public void SetZipPassword(string str) { m_strZipPassword = str == null ? "" : str; }
        public string GetZipPassword() { return m_strZipPassword; }

        /// <summary>
        /// The zip path ends with "/" like the export path; an empty text is ignored.
        /// </summary>
        public void SetZipPath(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return;
            }
            str = str.Replace("\\", "/");
            if (!str.EndsWith("/"))
            {
                str += "/";
            }
            m_strZipPath = str;
        }

        public string GetZipPath() { return m_strZipPath; }

        public void SetZipFilename(string str) { m_strZipFilename = str == null ? "" : str; }
        public string GetZipFilename() { return m_strZipFilename; }
        public void SetZipFilename_Prefix(string str) { m_strZipFilename_Prefix = str == null ? "" : str; }
        public string GetZipFilename_Prefix() { return m_strZipFilename_Prefix; }
        public void SetZipFilename_Postfix(string str) { m_strZipFilename_Postfix = str == null ? "" : str; }
        public string GetZipFilename_Postfix() { return m_strZipFilename_Postfix; }

        /// <summary>
        /// The zip path and name, the zip path falling back to the export path.
        /// </summary>
        public string GetZipFullPath()
        {
            // An empty zip path falls back to the export path. Example: with the zip path empty,
            // the export path "C:/out/" and the zip file name "r.zip", the result is
            // "C:/out/r.zip". The prefix and postfix are not added here.
            string path = m_strZipPath.Length != 0 ? m_strZipPath : m_strPath;
            return path + m_strZipFilename;
        }

        /// <summary>
        /// The rule numbering the files of a page-by-page export: its number, 0 when not a number.
        /// </summary>
        public void SetPageExportFilenameRule(string str)
        {
            // Text that Convertor.ISNumber does not accept leaves the current rule. That rule is 0
            // only until a number has been stored, because nothing here resets it.
            if (Convertor.ISNumber(str) == 1)
            {
                m_nPageExportFilenameRule = Convertor.strToInt(str);
            }
        }

        public int GetPageExportFilenameRule() { return m_nPageExportFilenameRule; }

        public void SetIsChild(bool b) { m_bChild = b; }
        public bool IsChild() { return m_bChild; }

        public OZCViewerOptAll GetOptAll() { return m_pOptAll; }

        /// <summary>
        /// Copies from this instance into p and overwrites every setting except p's owner, so
        /// source.Clone(target) makes target match source. A null p throws a
        /// NullReferenceException.
        /// </summary>
        public void Clone(OZCViewerOptExport p)
        {
            p.m_strFormat = m_strFormat;
            p.m_strLockControls = m_strLockControls;
            p.m_strHideControls = m_strHideControls;
            p.m_strPath = m_strPath;
            p.m_strFile = m_strFile;
            p.m_nMode = m_nMode;
            p.m_bConfirmSave = m_bConfirmSave;
            p.m_bOnlyData = m_bOnlyData;
            p.m_bCommand = m_bCommand;
            p.m_strApplyFormat = m_strApplyFormat;
            p.m_bLargeBundleCheck = m_bLargeBundleCheck;
            p.m_bExportByPageCheck = m_bExportByPageCheck;
            p.m_bLargeBundleExport = m_bLargeBundleExport;
            p.m_bLargeBundleExportByPage = m_bLargeBundleExportByPage;
            p.m_bExecuteFile = m_bExecuteFile;
            p.m_bSaveOneFile = m_bSaveOneFile;
            p.m_bUseDialogOpt = m_bUseDialogOpt;
            p.m_strDisplayNames = m_strDisplayNames;
            p.m_nPageRange = m_nPageRange;
            p.m_strExportRanges = m_strExportRanges;
            p.m_nTarget = m_nTarget;
            p.m_strDisplayTargets = m_strDisplayTargets;
            p.m_strExternalModule = m_strExternalModule;
            p.m_bSaveMultiDoc = m_bSaveMultiDoc;
            p.m_nImageDpi = m_nImageDpi;
            p.m_bSilentExecute = m_bSilentExecute;
            p.m_nUseProgressBar = m_nUseProgressBar;
            p.m_bSaveLabel = m_bSaveLabel;
            p.m_bSaveImage = m_bSaveImage;
            p.m_bSaveBarcode = m_bSaveBarcode;
            p.m_bSavePdf417 = m_bSavePdf417;
            p.m_bSaveQRBarcode = m_bSaveQRBarcode;
            p.m_bSaveDMBarcode = m_bSaveDMBarcode;
            p.m_bSaveHTML = m_bSaveHTML;
            p.m_bSaveChart = m_bSaveChart;
            p.m_bSaveLine = m_bSaveLine;
            p.m_bSaveArrow = m_bSaveArrow;
            p.m_bSaveCircle = m_bSaveCircle;
            p.m_bSaveRect = m_bSaveRect;
            p.m_bUAC = m_bUAC;
            p.m_bShowOverwriteMessage = m_bShowOverwriteMessage;
            p.m_bEnableGul_IgnoreLocale = m_bEnableGul_IgnoreLocale;
            p.m_bEnableHwp_IgnoreLocale = m_bEnableHwp_IgnoreLocale;
            p.m_bZip = m_bZip;
            p.m_strZipPassword = m_strZipPassword;
            p.m_strZipPath = m_strZipPath;
            p.m_strZipFilename = m_strZipFilename;
            p.m_strZipFilename_Prefix = m_strZipFilename_Prefix;
            p.m_strZipFilename_Postfix = m_strZipFilename_Postfix;
            p.m_nPageExportFilenameRule = m_nPageExportFilenameRule;
            p.m_bChild = m_bChild;
        }

        /// <summary>
        /// A table from type number to text, read as get(n), keySet() and Keys.
        /// </summary>
        internal class TypeTable : SortedDictionary<int, string>
        {
            /// <summary>
            /// Writes through the indexer, so a repeated key replaces the earlier text instead of
            /// throwing as Add would.
            /// </summary>
            public void put(int n, string s) { this[n] = s; }

            /// <summary>
            /// Returns null for a number that is not in the table, instead of throwing
            /// KeyNotFoundException as the indexer does.
            /// </summary>
            public string get(int n)
            {
                string s;
                return TryGetValue(n, out s) ? s : null;
            }

            /// <summary>
            /// Returns the dictionary's live key collection. The keys come in ascending order
            /// because the base class is a SortedDictionary, and keys added later appear in it.
            /// </summary>
            public ICollection<int> keySet() { return Keys; }
        }
    }
}
