/*
 * Turns the viewer's paginated report into spreadsheet output, either through a native
 * IExcelWriter workbook or as a MIME web-archive workbook assembled by WriteToFile. Export picks
 * the path. Each path first marks the exportable page cells in m_validPages, then walks that grid
 * in one of three orders. Pages go to a per-sheet writer chosen by the save mode, and that writer
 * is flushed into a sheet when a column ends, a row limit is passed, a sheet group starts or a
 * split file name appears. Sheet names, per-file maps and the open workbook live in fields that
 * are reset after each finished file, whose path is appended to the caller's list. When the export
 * settings ask for one file, the last save is left to Dispose, so the call order is: constructor,
 * optionally SetExportInfo, Export, then Dispose.
 */
using System;
using System.IO;
using System.Text;
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.util;
using common.io.file;

/// <summary>
/// Exports the report's pages to spreadsheet output in one of two forms. The first form is a native
/// workbook written through an IExcelWriter instance. The second is a single-file web-archive workbook
/// assembled from per-sheet HTML parts. Pages are placed on sheets column by column (match mode 2),
/// one page per sheet row-first (sub mode 1), or one page per sheet column-first. A new file is
/// started whenever a page reports a split file name.
/// </summary>
internal class COZExcelExporter : IDisposable
{
    /// <summary>
    /// Export options read throughout. Save mode, match mode and sub mode pick the layout. The same
    /// object supplies zoom, freeze panes, fit sizes, passwords, the background image, cell minimum
    /// sizes and the remove-blank flag.
    /// </summary>
    private OZCViewerOptExcel m_pOpt;
    /// <summary>
    /// Source of the page grid. GetTotalVPages gives the number of vertical page rows,
    /// GetTotalHPageAt(v) gives the width of row v, and GetPageComponent(v, h) gives the page at
    /// that cell.
    /// </summary>
    private OZCViewerReportManager m_pManager;
    /// <summary>
    /// Path of the file currently being produced. The native split branches and the numbered-file
    /// branches overwrite it, and it is the value appended to m_pFileList once a file is finished.
    /// </summary>
    private string m_strFile;
    private OZCDC m_pReserved;
    /// <summary>
    /// Host frame. It supplies the memory export file map used by every save, and the document
    /// whose export options and repository agent are consulted.
    /// </summary>
    private OZCMainFrame m_pFrame;
    /// <summary>
    /// Caller-owned list that receives the path of each file this exporter finishes, in completion
    /// order.
    /// </summary>
    private OZList<string> m_pFileList;
    /// <summary>
    /// Working sheet name prefix. It starts as the constructor's name with each character of the
    /// invalid set replaced by a space. It becomes "Col" or "Page" the first time an empty prefix
    /// is needed, and it is restored from m_strOrgSheetName after each finished file.
    /// </summary>
    private string m_strSheetName = "";
    /// <summary>
    /// Folder part of the constructor path, with forward slashes and a trailing slash, e.g.
    /// "D:/out/". It stays empty when the path has no slash after position 0. Native file names and
    /// the HTML archive path are built as this folder plus a name plus an extension.
    /// </summary>
    private string m_strFolder = "";
    /// <summary>
    /// File name without folder or extension. The constructor sets it and ExportByHtml overwrites
    /// it from m_strFile. In one-file HTML mode, Dispose writes the archive under this name.
    /// </summary>
    private string m_strBaseName = "";
    /// <summary>
    /// Directory part of m_strFile, split at the last backslash. Only the HTML path uses it: to
    /// place the companion folder and, after slash conversion in WriteToFile, as the prefix
    /// replaced in each part location.
    /// </summary>
    private string m_strExportDir = "";
    /// <summary>
    /// Companion folder "&lt;export dir&gt;\&lt;name&gt;.files" for the current HTML file. An empty
    /// value means the folder for a newly named file has not been created yet; the page loops
    /// create it at the next page.
    /// </summary>
    private string m_strFilesDir = "";
    /// <summary>
    /// Extension of the constructor path including the dot, e.g. ".xls". It is empty when no dot
    /// appears after position 0. The numbered-file branches replace it with "-n" plus the extension
    /// to form the next file name.
    /// </summary>
    private string m_strExt = "";
    /// <summary>
    /// Sanitized sheet name as first given. It is kept so that m_strSheetName can be restored after
    /// being defaulted to "Col" or "Page" for one file.
    /// </summary>
    private string m_strOrgSheetName = "";
    /// <summary>
    /// True once at least one sheet has been written into the current file. While it is false,
    /// endExcel and WriteToFile show the no-output message instead of saving.
    /// </summary>
    private bool m_bHasData;
    private long m_nSheetIndex;
    /// <summary>
    /// Remove-blank option. In save mode 1 it picks the continuous or stacked writer instead of the
    /// edge-grid writer, and it makes makeExcel2 receive the page width instead of the running
    /// offset. It also keeps setWorkSheet from applying auto-fit.
    /// </summary>
    private bool m_bRemoveBlank;
    /// <summary>
    /// Save mode 1, 2 or 3 selects which writer field of each trio is used. Any other value creates
    /// no writer, and no sheet content is produced.
    /// </summary>
    private int m_nSaveMode;
    /// <summary>
    /// Grid of exportable pages indexed [vertical page][horizontal page]. One of the getValidPage
    /// methods fills it before each loop, and delValidPage releases it afterwards.
    /// </summary>
    private OZList<BoolArrayList> m_validPages;
    /// <summary>
    /// HTML path only: relative sheet file names such as "rep.files/Sheet2", in sheet order.
    /// WriteToFile pairs entry i with entry i of m_sheetNames, so the two lists must grow together.
    /// </summary>
    private OZList<string> m_sheetFiles = new OZList<string>();
    /// <summary>
    /// Display names of the HTML sheets, parallel to m_sheetFiles. WriteToFile also indexes this
    /// list 1-based, through the SheetIndex number found in each m_sheetXml fragment.
    /// </summary>
    private OZList<string> m_sheetNames = new OZList<string>();
    /// <summary>
    /// Per-sheet XML fragments produced by the HTML writers' makeColumn. WriteToFile fills the
    /// sheet-name placeholder in each fragment before appending it to the workbook head.
    /// </summary>
    private OZList<string> m_sheetXml = new OZList<string>();
    /// <summary>
    /// Native writers, one field per save mode. A new instance is made for each sheet, and the
    /// field is set to null once that sheet has been handed to setWorkSheet and makeColumn.
    /// </summary>
    private ExcelEdgeGridExporter m_pExcelWriter1;
    private GridSheetExporter m_pExcelWriter2;
    private ExcelGridExporter m_pExcelWriter3;
    /// <summary>
    /// HTML writers, one field per save mode. Like the native ones they are recreated for each
    /// sheet, but they are also disposed after their sheet is flushed.
    /// </summary>
    private WebArchiveEdgeGridExporter m_pHtmlWriter1;
    private WebArchiveSheetExporter m_pHtmlWriter2;
    private SnapGridSheetExporter m_pHtmlWriter3;
    /// <summary>
    /// Native workbook writer. ExportByExcel creates it once when it is still null, opens it again
    /// for each split or numbered file, and endExcel saves and closes it.
    /// </summary>
    private IExcelWriter m_pExcel;
    /// <summary>
    /// Save-one-file setting from the document's export options, fixed at construction. When it is
    /// set, only the first split name (match mode 2) or a split before the first sheet
    /// (page-per-sheet modes) may start a file, and the final save is left to Dispose.
    /// </summary>
    private bool m_bSaveOneFile;
    /// <summary>
    /// Set by ExportByExcel. The failure and completion paths there dispose m_pExcel only when this
    /// flag is true.
    /// </summary>
    private bool m_bOwnExcel;
    /// <summary>
    /// Page setup copied into each native sheet by setWorkSheet. The HTML match-mode-2 loop also
    /// sets it from the first page of each sheet.
    /// </summary>
    private bool m_bLandscape;
    /// <summary>
    /// A value of -1 means the paper size has not yet been taken from a page. The native
    /// match-mode-2 loop fills it only while it is still -1, which means once per export.
    /// </summary>
    private int m_nPaperSize;
    /// <summary>
    /// Running sheet number starting at 1. It feeds the "SheetN" file names and the default titles.
    /// In the page-per-sheet modes, m_nSheetNo == 1 marks the very first page of the export.
    /// </summary>
    private int m_nSheetNo;
    /// <summary>
    /// Sheet names already used in the current file, each mapped to the last numeric suffix handed
    /// out for it. It is cleared whenever a new file starts, so names may repeat across files.
    /// </summary>
    private JavaMap<string, int> m_sheetNameCount = new JavaMap<string, int>();
    /// <summary>
    /// Style, sheet HTML and image maps collected by the HTML writers for the current file.
    /// WriteToFile consumes and clears them, and the loops then create fresh maps.
    /// </summary>
    private JavaMap<string, WebArchiveCellStyle> m_mapStyleInfo;
    private JavaMap<string, string> m_mapSheets;
    private JavaMap<string, string> m_mapImages;
    /// <summary>
    /// Background image bytes keyed by path. IsValidBGImagePath fills the cache and setWorkSheet
    /// reads it. It lives for the whole exporter and is never reset between files.
    /// </summary>
    private JavaMap<string, byte[]> m_mapBGImages =
        new JavaMap<string, byte[]>();
    private JavaMap<string, OZSize> m_mapCellStyles;
    /// <summary>
    /// Native path only. It is set when a sheet overflowed the row limit and received a "-n"
    /// continuation name; while it is set, the naming code does not overwrite sheetName.
    /// setWorkSheet clears it when the sheet is added.
    /// </summary>
    private bool m_bRowSplitSheet;
    /// <summary>
    /// Selects the ".nxl" extension instead of ".xls" in WriteToFile, and leaves the tab table out
    /// of the tab strip page.
    /// </summary>
    private bool m_bNexel;
    /// <summary>
    /// True for the xlsx format; Export sets it. It changes the page filter flag and the flag
    /// passed to GetExportFileName, and it enables background pictures and workbook passwords.
    /// </summary>
    private bool m_bXlsx;
    /// <summary>
    /// Guards Dispose so that the deferred save runs at most once.
    /// </summary>
    protected bool m_bDisposed;

    /// <summary>
    /// Stores the collaborators and splits strFile into folder, base name and extension. Trace for
    /// "D:\out\rep.xls": the slashes become "D:/out/rep.xls". The last dot, at 10, gives m_strExt
    /// ".xls" and the path "D:/out/rep". The last slash, at 6, gives m_strFolder "D:/out/" and
    /// m_strBaseName "rep". Each split requires its character after position 0, so a path without a
    /// folder, or one whose only dot is at position 0, leaves those fields empty.
    /// </summary>
    public COZExcelExporter
        (
          OZCViewerOptExcel pExcel,
          OZCViewerReportManager pManager,
          string strFile,
          OZCMainFrame pFrame,
          OZList<string> pFileList,
          string strSheetName,
          bool bNexel
        )
    {
        m_pFrame = pFrame;
        m_pOpt = pExcel;
        m_pManager = pManager;
        m_strFile = strFile;
        m_pFileList = pFileList;
        m_bOwnExcel = false;
        m_nPaperSize = -1;
        m_nSheetNo = 1;
        m_bRowSplitSheet = false;
        m_bNexel = bNexel;
        m_bXlsx = false;
        string path = strFile;
        path = zyuZ.Replace(path, '\\', '/');
        int pos = path.LastIndexOf('.');
        if (pos > 0)
        {
            m_strExt = zyuZ.substr(path, pos);
            path = zyuZ.substr(path, 0, path.LastIndexOf('.'));
        }
        pos = path.LastIndexOf('/');
        if (pos > 0)
        {
            m_strFolder = zyuZ.substr(path, 0, pos + 1);
            m_strBaseName = zyuZ.substr(path, pos + 1);
        }
        // Remove-blank and save mode are read only here. SetExportInfo replaces m_pOpt but does
        // not refresh these two values.
        m_bRemoveBlank = m_pOpt.getRemoveBlank();
        m_nSaveMode = m_pOpt.GetSaveMode();
        m_strSheetName = strSheetName;
        m_strOrgSheetName = strSheetName;
        m_bHasData = false;
        // This value comes from the frame's document options rather than m_pOpt, and it is fixed
        // for the exporter's lifetime. Dispose relies on it to decide whether a save is still
        // pending.
        m_bSaveOneFile = m_pFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
        if (!zyuZ.IsEmpty(m_strSheetName))
        {
            string invalidChars = "*/?:[]\\";
            for (int n = JavaStringMethods.length(invalidChars) - 1; n >= 0; n--)
            {
                m_strSheetName = zyuZ
                    .Replace(m_strSheetName, JavaStringMethods.charAt(invalidChars, n), ' ');
            }
            // The cleaned name, not the raw argument, becomes the restore value, so the per-file
            // resets keep the replacements.
            m_strOrgSheetName = m_strSheetName;
        }
    }

    /// <summary>
    /// Finishes a one-file export, whose last file Export leaves unsaved. In HTML mode, the
    /// collected maps are written under m_strBaseName and the companion folder is removed. In
    /// native mode, endExcel saves and closes the workbook, and a failure is only shown as a
    /// message. For multi-file exports nothing is written here, because Export has already saved
    /// each file.
    /// </summary>
    public void Dispose()
    {
        if (m_bDisposed)
            return;
        if (m_bSaveOneFile)
        {
            if (m_pOpt.IsSaveByHtml())
            {
                WriteToFile(m_strBaseName, m_mapStyleInfo, m_mapSheets, m_mapImages);
                FileUtil.RemoveDirectory(m_strFilesDir);
            }
            else
            {
                endExcel(m_pExcel);
                if (m_pExcel != null && m_bOwnExcel)
                {
                    m_pExcel = null;
                }
            }
        }
        m_bDisposed = true;
    }

    /// <summary>
    /// m_bXlsx must be set before either path runs, because the valid-page filter flag,
    /// GetExportFileName, background pictures and passwords all read it. The result is false when
    /// the report has no pages or the column grid cannot be built; in the native path it is also
    /// false when a save fails.
    /// </summary>
    public bool Export(bool isXlsx)
    {
        m_bXlsx = isXlsx;
        if (m_pOpt.IsSaveByHtml())
            return ExportByHtml();
        return ExportByExcel(isXlsx);
    }

    /// <summary>
    /// Adds one sheet to the workbook and applies the per-sheet settings. Callers set m_bLandscape
    /// and m_nPaperSize beforehand, pass the print titles, page order and background path gathered
    /// from that sheet's pages, and call the sheet writer's makeColumn right after. The call also
    /// marks the file as having data and clears the row-split flag used by the naming code.
    /// </summary>
    private void setWorkSheet(IExcelWriter IExcel, string sheetname, OZCViewerReportInformation pRInfo, string strExcelSheetPrintTitleRows,
        string strExcelSheetPrintTitleColumns, bool bPageOrder, string strExcelSheetBGImagePath)
    {
        m_bHasData = true;
        m_bRowSplitSheet = false;
        bool z = m_bXlsx;
        // m_nSheetIndex keeps the index that AddSheet returns for the sheet just added.
        m_nSheetIndex = IExcel.AddSheet(sheetname);
        // A zoom of exactly 100 is not passed to the writer; any other value is.
        int zoomScale = m_pOpt.GetZoom();
        if (zoomScale != 100)
        {
            IExcel.SetZoomScale(zoomScale);
        }
        // Freeze rows are applied only for a positive count. The column option is a column name:
        // it is converted to a number only to test that it is positive, and the name itself is
        // what the writer receives.
        if (m_pOpt.GetFreezePanesRow() > 0)
        {
            IExcel.SetFreezePanesRow(m_pOpt.GetFreezePanesRow());
        }
        int col = NumberFormatUtil.ConvertColNameToColNumber(m_pOpt.GetFreezePanesColumn());
        if (col > 0)
        {
            IExcel.SetFreezePanesColumn(m_pOpt.GetFreezePanesColumn());
        }
        // Print title ranges are set only when non-empty. A range the writer rejects is reported
        // through SEND_ERROR, and the sheet is still produced.
        if (JavaStringMethods.length(strExcelSheetPrintTitleRows) != 0
        && !IExcel.SetExcelSheetPrintTitleRows(strExcelSheetPrintTitleRows))
        {
            zyuZ.SEND_ERROR(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020130002));
        }
        if (JavaStringMethods.length(strExcelSheetPrintTitleColumns) != 0
        && !IExcel.SetExcelSheetPrintTitleColumns(strExcelSheetPrintTitleColumns))
        {
            zyuZ.SEND_ERROR(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020130003));
        }
        // Only true is ever passed here, so a sheet without OverThenDown keeps the writer's
        // default page order.
        if (bPageOrder)
        {
            IExcel.SetOverThenDown(bPageOrder);
        }
        // SetMargin receives 0 as its value, and the header and footer margins are set to 0, on
        // every sheet.
        IExcel.SetMargin(65535, 0d);
        IExcel.SetHeaderMargin(0d);
        IExcel.SetFooterMargin(0d);
        IExcel.SetLandscape(m_bLandscape);
        IExcel.SetPaperSize(m_nPaperSize);
        // Auto-fit needs save mode 1, blank rows kept, match mode 1 or 2, and the auto-fit option
        // on. The two branches test the same conditions, one for each match mode.
        if (m_nSaveMode == 1 && !m_bRemoveBlank)
        {
            if (m_pOpt.GetMatchMode() == 2)
            {
                if (m_pOpt.GetAutoFit() == true)
                {
                    SetAutoFit(IExcel);
                }
            }
            else if (m_pOpt.GetMatchMode() == 1 && m_pOpt
                .GetAutoFit() == true)
            {
                SetAutoFit(IExcel);
            }
        }
        IExcel.SetGridLines(m_pOpt.IsShowGridLines());
        // Background picture, xlsx only. If the page's path fails validation, the option's path is
        // tried instead. The bytes come from m_mapBGImages, which validation fills, so when
        // neither path validates and nothing was cached earlier, no picture is added. Trace: page
        // path "" fails, option path "bg.png" validates and caches its bytes, so the picture is
        // added under "bg.png".
        if (z)
        {
            bool valid = IsValidBGImagePath(strExcelSheetBGImagePath);
            if (!valid)
            {
                strExcelSheetBGImagePath = m_pOpt.GetBackgroundImage_Path();
                valid = IsValidBGImagePath(strExcelSheetBGImagePath);
            }
            if (!zyuZ.isEmpty(strExcelSheetBGImagePath))
            {
                byte[] imgData = m_mapBGImages.@get(strExcelSheetBGImagePath);
                if (imgData != null && imgData.Length > 0)
                {
                    IExcel.AddBackgroundPicture(strExcelSheetBGImagePath, imgData);
                }
            }
        }
    }

    /// <summary>
    /// Saves and closes the current workbook and reports whether both steps worked. With no data it
    /// shows the no-output message, still closes, and returns false. A ViewerException or any other
    /// exception during Save shows a message and returns false before Close is reached, and a
    /// failing Close also returns false. Every caller treats false as fatal: it disposes the owned
    /// writer and aborts the export.
    /// </summary>
    private bool endExcel(IExcelWriter IExcel)
    {
        bool flag = true;
        try
        {
            if (m_bHasData)
            {
                IExcel.Save(m_pFrame.GetMemExportFileMap());
            }
            else
            {
                OZCMessage.Showerrmsg(1020090000, 1020090002);
                // 출력된 결과가 없습니다!
                flag = false;
            }
        }
        catch (ViewerException ex)
        {
            ViewerException
                .printStackTrace_Debug(ex);
            OZCMessage
                .Showerrmsg(1020090000, 1020090004,
  OZCMessage.GetErrorMessage(ex));
            return false;
        }
        catch (Exception ex)
        {
            ViewerException
                .printStackTrace_Debug(ex);
            OZCMessage.Showerrmsg(1020090000, 1020090003);
            return false;
        }
        try
        {
            IExcel.Close();
        }
        catch (Exception)
        {
            OZCMessage.Showerrmsg(1020090000, 1020090004);
            return false;
        }
        return flag;
    }

    /// <summary>
    /// Builds m_validPages as a v-by-h grid of false values, then sets true for each point returned
    /// by CViewerHwpExporter.getValidPageNum, using xT3Q as the vertical index and xU3Q as the
    /// horizontal one. Example: v 2, h 3 and points (0,1) and (1,2) give rows [F,T,F] and [F,F,T].
    /// The filter flag is 524288 for native xlsx and 4 otherwise. A null result shows a message and
    /// returns false, which aborts the match-mode-2 export.
    /// </summary>
    private bool getValidPageColumnPerSheet(int v, int h)
    {
        m_validPages = new OZList<BoolArrayList
            >(v);
        // The rows must exist before any cell can be set. The explicit false pass below then
        // initialises every cell.
        for (int l = 0; l < v; l++)
        {
            m_validPages.@set(l, new BoolArrayList(h));
        }
        for (int i = 0; i < v; i++)
        {
            for (int j = 0; j < h; j++)
            {
                m_validPages.@get(i).@set(j, false);
            }
        }
        OZList<IntPoint> validPageNum =
            CViewerHwpExporter.getValidPageNum(m_pOpt, m_pManager
, null, ((m_bXlsx && !m_pOpt.IsSaveByHtml()) ? 524288 : 4));
        if (validPageNum == null)
        {
            OZCMessage.Showerrmsg(1020040000, 1020220001);
            // getValidPageNum:null!!!
            // Excel Export에 대상이 되는 페이지를 찾지 못하였습니다.
            return false;
        }
        int count = validPageNum.GetSize();
        for (int i = 0; i < count; i++)
        {
            m_validPages.@get(validPageNum.GetAt(i)
                .xT3Q).@set(validPageNum
                .GetAt(i).xU3Q, true);
        }
        // The point list is emptied once it has been copied, because only the grid is read
        // afterwards.
        validPageNum.RemoveAll();
        validPageNum = null;
        return true;
    }

    /// <summary>
    /// Same grid as getValidPageColumnPerSheet, for the column-first page-per-sheet mode. Here a
    /// null point list is silent: the method returns early with every cell false, so the loop that
    /// follows exports nothing and the callers go on to their final save.
    /// </summary>
    private void getValidPagePagePerSheetColFisrt(int v, int h)
    {
        m_validPages = new OZList<BoolArrayList
            >(v);
        for (int l = 0; l < v; l++)
        {
            m_validPages.@set(l, new BoolArrayList(h));
        }
        for (int i = 0; i < v; i++)
        {
            for (int j = 0; j < h; j++)
            {
                m_validPages.@get(i).@set(j, false);
            }
        }
        OZList<IntPoint> validPageNum =
            CViewerHwpExporter.getValidPageNum(m_pOpt, m_pManager
, null, ((m_bXlsx && !m_pOpt.IsSaveByHtml()) ? 524288 : 4));
        if (validPageNum == null)
        {
            return;
        }
        int count = validPageNum.GetSize();
        for (int i = 0; i < count; i++)
        {
            m_validPages.@get(validPageNum.GetAt(i)
                .xT3Q).@set(validPageNum
                .GetAt(i).xU3Q, true);
        }
        validPageNum.RemoveAll();
        validPageNum = null;
    }

    /// <summary>
    /// Grid for the row-first page-per-sheet mode. Unlike the other two builders, each row is as
    /// wide as that row's own horizontal page count, so rows can differ in length; the caller's
    /// loops index only within GetTotalHPageAt(v). A null point list leaves every cell false.
    /// </summary>
    private void getValidPagePagePerSheetRowFisrt(int v)
    {
        m_validPages = new OZList<BoolArrayList
            >(v);
        for (int l = 0; l < v; l++)
        {
            m_validPages.@set(l, new BoolArrayList
                (m_pManager
                .GetTotalHPageAt(l, false)));
        }
        for (int i = 0; i < v; i++)
        {
            for (int j = 0; j < m_pManager
                .GetTotalHPageAt(i, false); j++)
            {
                m_validPages.@get(i).@set(j, false);
            }
        }
        OZList<IntPoint> validPageNum =
            CViewerHwpExporter.getValidPageNum(m_pOpt, m_pManager
, null, ((m_bXlsx && !m_pOpt.IsSaveByHtml()) ? 524288 : 4));
        if (validPageNum == null)
        {
            return;
        }
        int count = validPageNum.GetSize();
        for (int i = 0; i < count; i++)
        {
            m_validPages.@get(validPageNum.GetAt(i)
                .xT3Q).@set(validPageNum
                .GetAt(i).xU3Q, true);
        }
        validPageNum.RemoveAll();
        validPageNum = null;
    }

    /// <summary>
    /// Clears each of the first v rows, then the outer list, and drops the grid. v must not exceed
    /// the number of rows built; this holds because every caller passes the same GetTotalVPages
    /// value that was used to build the grid.
    /// </summary>
    private void delValidPage(int v)
    {
        for (int i = 0; i < v; i++)
        {
            if (m_validPages.@get(i) != null
)
            {
                m_validPages.@get(i).clear();
            }
        }
        if (m_validPages != null)
        {
            m_validPages.clear();
        }
        m_validPages = null;
    }

    /// <summary>
    /// Turns on fit-to-page, and passes the fit width and height only when they are zero or more,
    /// so a negative option leaves that dimension to the writer. Any exception is only logged at
    /// debug level, so a writer that rejects these settings does not stop the export.
    /// </summary>
    private void SetAutoFit(IExcelWriter IExcel)
    {
        try
        {
            IExcel.SetFitToPage(true);
            if (m_pOpt.GetFitWidth() >= 0)
            {
                IExcel.SetFitWidth(
                  m_pOpt
                    .GetFitWidth());
            }
            if (m_pOpt.GetFitHeight() >= 0)
            {
                IExcel.SetFitHeight(
                  m_pOpt
                    .GetFitHeight());
            }
        }
        catch (Exception ex) { zyuZ.SEND_DEBUG(OZCMessage.GetErrorMessage(ex)); }
    }

    /// <summary>
    /// Builds one or more web-archive workbooks. Each page is measured with chkRow and drawn with
    /// makeExcel or makeExcel2 into the current writer. When a sheet ends, the writer's makeColumn
    /// adds that sheet's HTML, styles, images and XML to the shared maps and lists, and the sheet's
    /// file and name are recorded. WriteToFile then turns the collected maps into a file when the
    /// file ends. The result is false only when the report has no pages or the match-mode-2 grid
    /// cannot be built.
    /// </summary>
    private bool ExportByHtml()
    {
        OZPage comp = null;
        int totalVpages = m_pManager.GetTotalPages(false);
        // A report with no pages shows an error and exports nothing.
        if (totalVpages < 1)
        {
            OZCMessage.Showerrmsg(1020130000, 1020130001);
            return false;
        }
        m_nSheetIndex = -1;
        string sheetName = "";
        string file = "";
        bool flag = false;
        int index = -1;
        // Splits m_strFile at its last backslash. For example, "C:\out\rep.xls" gives index 6,
        // m_strExportDir "C:\out", baseName "rep.xls" and strName "rep". strName is cut at the
        // first dot of the file name, so "rep.v2.xls" also gives "rep".
        index = m_strFile.LastIndexOf('\\');
        m_strExportDir = zyuZ.substr(m_strFile, 0, index);
        string baseName =
            zyuZ.substr(m_strFile, index + 1,
                        JavaStringMethods.length(m_strFile));
        index = baseName.IndexOf(".");
        string strName = zyuZ.substr(baseName, 0, index);
        // m_strBaseName is replaced by this name. Dispose uses it as the archive name in one-file
        // mode, unless the end of this method sets it again.
        m_strBaseName = strName;
        string strFile = m_strFile;
        // The maps are created only when missing, so a second Export on the same instance in
        // one-file mode keeps adding to the same maps. The cell-style map is created only together
        // with the image map.
        if (m_mapStyleInfo == null) m_mapStyleInfo = new JavaMap<string, WebArchiveCellStyle>();
        if (m_mapSheets == null) m_mapSheets = new JavaMap<string, string>();
        if (m_mapImages == null)
        {
            m_mapImages = new JavaMap<string, string>();
            m_mapCellStyles = new JavaMap<string, OZSize>();
        }
        m_pOpt.m_nStyleNum = 125;
        OZCViewerReportInformation info = null;
        string splitFile = "";
        // hash is shared by every GetExportFileName call in this export. hash2 is handed to each
        // save-mode-1 makeColumn call.
        JavaMap<string, int> hash = new JavaMap<string, int>();
        JavaMap<string, string> hash2 = new JavaMap<string, string>();
        // Print titles and page order for the sheet being filled. They are passed to makeColumn
        // when the sheet is flushed.
        string strExcelSheetPrintTitleRows = "";
        string strExcelSheetPrintTitleColumns = "";
        bool bPageOrder = false;
        // Match mode 2: one sheet per horizontal page column, holding that column's vertical pages
        // top to bottom. Extra sheets are opened for sheet groups and row overflow, and extra
        // files for split names.
        if (m_pOpt.GetMatchMode() == 2)
        {
            OZPage nComponent = null;
            int totalHpage = 0;
            int i;
            // totalHpage is the widest row. For example, rows of 3, 5 and 2 horizontal pages give
            // 5 columns, and the missing cells of shorter rows stay false in the grid.
            for (i = 0; i < m_pManager.GetTotalVPages(false); i++)
            {
                if (totalHpage < m_pManager.GetTotalHPageAt(i, false)) totalHpage = m_pManager.GetTotalHPageAt(i, false);
            }
            if (!getValidPageColumnPerSheet(m_pManager.GetTotalVPages(false), totalHpage)) return false;
            // In one-file mode, alreadywrite lets only the first split name take effect, so later
            // pages never start another file.
            bool alreadywrite = false;
            for (i = 0; i < totalHpage; i++)
            {
                strExcelSheetPrintTitleRows = "";
                strExcelSheetPrintTitleColumns = "";
                bPageOrder = false;
                // File and sheet names for column i. For example, strName "rep" and m_nSheetNo 2
                // give "rep.files/Sheet2" and "Sheet2".
                file = string.Format("{0}.files/Sheet{1}", strName, m_nSheetNo);
                sheetName = string.Format("Sheet{0}", m_nSheetNo);
                // One writer per column sheet. In save mode 1, remove-blank chooses the stacked
                // variant, and setAllowDis passes the minimum cell width and height.
                if (m_nSaveMode == 1)
                {
                    if (m_bRemoveBlank == true)
                    {
                        m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                    }
                    else
                    {
                        m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                    }
                    m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                }
                else if (m_nSaveMode == 2)
                {
                    m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                }
                else if (m_nSaveMode == 3)
                {
                    m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                }
                // excelsheetrow counts the pages on the current sheet, and nFileNum sums their row
                // counts against the 65536 limit. excelsheetRowStart counts the extra sheets split
                // off this column, and totalH is the running offset passed to the edge-grid
                // writer.
                int excelsheetrow = 0;
                int nFileNum = 0;
                int excelsheetRowStart = 0;
                int totalH = 0;
                bool chkSheetName = false;
                string excelSheetGroupID = "";
                // Walks the column top to bottom, skipping cells marked false in m_validPages.
                for (int vpage = 0; vpage < m_pManager.GetTotalVPages(false); vpage++)
                {
                    if (m_validPages.@get(vpage).@get(i))
                    {
                        // flag is true only for the first page placed on the current sheet. It
                        // drives the page setup, name deduplication, and whether a pending sheet
                        // must be flushed before a split.
                        if (excelsheetrow == 0)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                        comp = m_pManager.GetPageComponent(vpage, i
, false);
                        if (comp != null)
                        {
                            if (flag)
                            {
                                // nComponent keeps the sheet's first page. The split-file flush
                                // passes it to makeColumn instead of the page that triggered the
                                // split.
                                nComponent = comp;
                            }
                            if (info == null || info !=
                              comp
                                .GetReportInformation())
                            {
                                info = comp
                                    .GetReportInformation();
                            }
                            if (flag)
                            {
                                // Orientation and paper size come from the first page of each
                                // sheet. m_bLandscape is the negation of GetOrientation, and the
                                // paper type is looked up in the XlsPaperSizes.xxbcQ table.
                                m_bLandscape = !info
                                    .GetOrientation();
                                m_nPaperSize = XlsPaperSizes
                                    .xxbcQ[info
                                    .GetPaperType()];
                            }
                            // Margins and rounded width come from the page's report information,
                            // which the block above refreshes whenever the page belongs to a
                            // different report.
                            double topmargin = info.GetReportMargin().xCibQ;
                            double leftmargin = info.GetReportMargin().xEibQ;
                            int width = info.GetReportSizeRounded().xHibQ;
                            // A non-empty name from IsSplitByPage makes this page start a new
                            // output file. The current splitFile and m_strBaseName are passed in.
                            string name = comp
                                .IsSplitByPage(4, m_strBaseName, splitFile);
                            if (!zyuZ.isEmpty(name))
                            {
                                // Without one-file mode every split name is honoured; with it,
                                // only the first one is.
                                if (!m_bSaveOneFile || !alreadywrite)
                                {
                                    alreadywrite = true;
                                    // Pages already sit on this sheet, so the sheet is flushed
                                    // first. The current file is then written under the old
                                    // splitFile, its companion folder is removed and its path is
                                    // recorded before any state is reset. When the split page is
                                    // the sheet's first page, no file is written at this point.
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_pHtmlWriter1.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                                m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, nComponent, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                strExcelSheetPrintTitleRows = "";
                                                strExcelSheetPrintTitleColumns = "";
                                                bPageOrder = false;
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter1.Dispose();
                                            m_pHtmlWriter1 = null;
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            if (m_pHtmlWriter2.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, nComponent, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                strExcelSheetPrintTitleRows = "";
                                                strExcelSheetPrintTitleColumns = "";
                                                bPageOrder = false;
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter2.Dispose();
                                            m_pHtmlWriter2 = null;
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            if (m_pHtmlWriter3.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, nComponent, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                strExcelSheetPrintTitleRows = "";
                                                strExcelSheetPrintTitleColumns = "";
                                                bPageOrder = false;
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter3.Dispose();
                                            m_pHtmlWriter3 = null;
                                        }
                                        // WriteToFile consumes the maps and the sheet lists. Fresh
                                        // maps and emptied lists follow, so the next file starts
                                        // with no sheets, no names and no used-name counts.
                                        WriteToFile(splitFile, m_mapStyleInfo, m_mapSheets, m_mapImages);
                                        FileUtil.RemoveDirectory(m_strFilesDir);
                                        m_pFileList.add(m_strFile);
                                        m_mapStyleInfo = new JavaMap<string, WebArchiveCellStyle>();
                                        m_mapSheets = new JavaMap<string, string>();
                                        m_sheetXml = new OZList<string>();
                                        m_mapImages = new JavaMap<string, string>();
                                        m_mapCellStyles = new JavaMap<string, OZSize>();
                                        m_sheetFiles.RemoveAll();
                                        m_sheetNames.RemoveAll();
                                        m_sheetNameCount.clear();
                                        m_strSheetName = m_strOrgSheetName;
                                        m_bHasData = false;
                                        excelsheetrow = 0;
                                        nFileNum = 0;
                                        excelsheetRowStart = 0;
                                        totalH = 0;
                                        // A new writer replaces the disposed one, so that the
                                        // split page has a sheet to go to.
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_bRemoveBlank == true)
                                            {
                                                m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                            }
                                            else
                                            {
                                                m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                            }
                                            m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                        }
                                    }
                                    // The new split name, prefixed with the page's sub-folder
                                    // path, names the file written at the next split or at the
                                    // end. strName comes from GetExportFileName, and clearing
                                    // m_strFilesDir makes the code below create that file's
                                    // companion folder.
                                    splitFile = name;
                                    splitFile = comp.GetSubFolderPath(4) + splitFile;
                                    strName = comp.GetExportFileName
(name, hash
, m_strFolder, ((m_bXlsx) ? 524288 : 4));
                                    m_strFilesDir = "";
                                }
                            }

                            // Sheet display name: the user's name alone when the report has a
                            // single column; otherwise the name plus the sheet number, with "Col"
                            // as the default prefix. For example, no name and m_nSheetNo 3 give
                            // "Col3".
                            string sheetGroupID = "";
                            string postfix = "";
                            if (JavaStringMethods.length(m_strSheetName) != 0 &&
                              totalHpage ==
                                1)
                            {
                                postfix = m_strSheetName;
                            }
                            else
                            {
                                postfix = string.Format("{0}", m_nSheetNo);
                                if (JavaStringMethods
                                    .length(m_strSheetName) ==
                                  0)
                                {
                                    m_strSheetName = "Col";
                                }
                                postfix = m_strSheetName + postfix;
                            }
                            // When IsSplitSheet returns false, the plain column name is
                            // deduplicated. When it returns true, GetExcelSheetName decides
                            // whether a group sheet starts at this page.
                            bool b = comp.IsSplitSheet(excelSheetGroupID);
                            if (!b)
                            {
                                // Duplicate names get a suffix, checked only at a sheet's first
                                // page. The first "Col3" is stored with count 0. A second one
                                // raises the count to 1 and becomes "Col3_1", and that name is
                                // stored with 0 so it is reserved too.
                                if (flag)
                                {
                                    if (m_sheetNameCount.containsKey(postfix))
                                    {
                                        int num = m_sheetNameCount.@get(postfix);
                                        num++;
                                        m_sheetNameCount.put(postfix, num);
                                        postfix = postfix + "_" + zyuZ._toString<int>(num);
                                        m_sheetNameCount.put(postfix, 0);
                                    }
                                    else
                                    {
                                        m_sheetNameCount.put(postfix, 0);
                                    }
                                }
                            }
                            if (b)
                            {
                                string groupKey = "";
                                // A non-empty group name means a new sheet starts at this page.
                                // Pages already on the current sheet are flushed first, and
                                // excelsheetRowStart grows, so the new sheet's file uses a
                                // three-digit number: m_nSheetNo 2 plus 1 gives "Sheet003". The
                                // group key becomes the id passed to the next IsSplitSheet call.
                                sheetGroupID = comp.GetExcelSheetName(m_sheetNameCount, postfix, ref groupKey);
                                if (JavaStringMethods.length(sheetGroupID) != 0)
                                {
                                    excelSheetGroupID = groupKey;
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_pHtmlWriter1.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                                m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                strExcelSheetPrintTitleRows = "";
                                                strExcelSheetPrintTitleColumns = "";
                                                bPageOrder = false;
                                                m_sheetFiles.Add(file);
                                            }
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            if (m_pHtmlWriter2.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                strExcelSheetPrintTitleRows = "";
                                                strExcelSheetPrintTitleColumns = "";
                                                bPageOrder = false;
                                                m_sheetFiles.Add(file);
                                            }
                                        }
                                        else if (m_nSaveMode == 3 && m_pHtmlWriter3.XbAbq())
                                        {
                                            m_bHasData = true;
                                            m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                            strExcelSheetPrintTitleRows = "";
                                            strExcelSheetPrintTitleColumns = "";
                                            bPageOrder = false;
                                            m_sheetFiles.Add(file);
                                        }
                                        excelsheetRowStart++;
                                    }
                                    file = string.Format("{0}.files/Sheet{1:D3}"
                                        , strName
                                        , m_nSheetNo + excelsheetRowStart);
                                    sheetName = string.Format("Sheet{0:D3}", m_nSheetNo + excelsheetRowStart);
                                    // chkSheetName stops later pages of this column from adding
                                    // another name for the same sheet.
                                    chkSheetName = true;
                                    m_sheetNames.Add(sheetGroupID);
                                }
                                else if (!chkSheetName)
                                {
                                    // No group name was returned: the column name is recorded once
                                    // and the group id is cleared.
                                    m_sheetNames.Add(postfix);
                                    excelSheetGroupID = "";
                                }
                            }
                            else if (!chkSheetName)
                            {
                                // Non-group pages add the column name only at the sheet's first
                                // page, which gives m_sheetNames one entry per sheet.
                                if (excelsheetrow == 0)
                                {
                                    m_sheetNames.Add(postfix);
                                }
                                excelSheetGroupID = "";
                            }
                            // After a group starts, a fresh writer is created under the group
                            // sheet's name, and the per-sheet counters restart at zero.
                            if (JavaStringMethods.length(sheetGroupID) != 0)
                            {
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    else
                                    {
                                        m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                }
                                excelsheetrow = 0;
                                nFileNum = 0;
                                totalH = 0;
                            }
                            // The companion folder is created once per file, on the first page
                            // after the name changed. The sheet file name is recomputed with the
                            // new strName.
                            if (zyuZ.isEmpty(m_strFilesDir))
                            {
                                m_strFilesDir = string.Format("{0}\\{1}.files"
                                    , m_strExportDir
                                    , strName);
                                FileUtil.CreateFullPath(m_strFilesDir);
                                file = string.Format("{0}.files/Sheet{1}", strName, m_nSheetNo);
                            }
                            // chkRow returns the rows this page adds to the sheet. Save mode 1
                            // counts one more when IsUseExcelMargin() is true. xoccQ receives the
                            // companion folder for the writer.
                            if (m_nSaveMode == 1)
                            {
                                m_pManager.ApplyPageQueue(comp);
                                nFileNum += m_pHtmlWriter1.chkRow(comp, topmargin, leftmargin);
                                if (m_pOpt.IsUseExcelMargin())
                                {
                                    nFileNum++;
                                }
                                m_pHtmlWriter1.xoccQ = m_strFilesDir;
                            }
                            else if (m_nSaveMode == 2)
                            {
                                m_pManager.ApplyPageQueue(comp);
                                nFileNum += m_pHtmlWriter2.chkRow(comp, topmargin, leftmargin);
                                m_pHtmlWriter2.xoccQ = m_strFilesDir;
                            }
                            else if (m_nSaveMode == 3)
                            {
                                m_pManager.ApplyPageQueue(comp);
                                nFileNum += m_pHtmlWriter3.chkRow(comp, topmargin, leftmargin);
                                m_pHtmlWriter3.xoccQ = m_strFilesDir;
                            }
                            // Below 65536 accumulated rows, the page joins the current sheet as
                            // its next row. Save mode 1 with blanks kept passes totalH, the sum of
                            // the earlier pages' widths less 30 each; the other writers get the
                            // page's own width.
                            if (nFileNum < 65536)
                            {
                                excelsheetrow++;
                                if (m_nSaveMode == 1 && m_bRemoveBlank)
                                {
                                    m_pHtmlWriter1.makeExcel2(comp
, topmargin, leftmargin, width, excelsheetrow, flag);
                                }
                                else if (m_nSaveMode == 1 && !m_bRemoveBlank)
                                {
                                    m_pHtmlWriter1.makeExcel2(comp
, topmargin, leftmargin, totalH, excelsheetrow
, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pHtmlWriter2.makeExcel2(comp
, topmargin, leftmargin, width, excelsheetrow, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pHtmlWriter3.makeExcel2(comp
, topmargin, leftmargin, width, excelsheetrow, flag);
                                }
                            }
                            else
                            {
                                // Row limit reached: the current sheet is flushed with this page
                                // as the component, and a continuation sheet is then opened for
                                // the overflowing page.
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pHtmlWriter1.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                        m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        strExcelSheetPrintTitleRows = "";
                                        strExcelSheetPrintTitleColumns = "";
                                        bPageOrder = false;
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter1.Dispose();
                                    m_pHtmlWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pHtmlWriter2.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        strExcelSheetPrintTitleRows = "";
                                        strExcelSheetPrintTitleColumns = "";
                                        bPageOrder = false;
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter2.Dispose();
                                    m_pHtmlWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pHtmlWriter3.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows,
strExcelSheetPrintTitleColumns, bPageOrder);
                                        strExcelSheetPrintTitleRows = "";
                                        strExcelSheetPrintTitleColumns = "";
                                        bPageOrder = false;
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter3.Dispose();
                                    m_pHtmlWriter3 = null;
                                }
                                // Continuation sheets are named "{prefix}{sheet}-{n}". For
                                // example, m_nSheetNo 2 and the first overflow give "Col2-1" and
                                // the file "rep.files/Sheet3". A non-empty name from
                                // GetExcelSheetName replaces it.
                                excelsheetRowStart++;
                                postfix = string.Format
("{0}-{1}", m_nSheetNo, excelsheetRowStart);
                                if (JavaStringMethods.length(m_strSheetName) == 0)
                                {
                                    m_strSheetName = "Col";
                                }
                                postfix = m_strSheetName + postfix;
                                sheetGroupID = comp.GetExcelSheetName(m_sheetNameCount, postfix);
                                if (JavaStringMethods.length(sheetGroupID) != 0)
                                {
                                    m_sheetNames.Add(sheetGroupID);
                                }
                                else
                                {
                                    m_sheetNames.Add(postfix);
                                }
                                file = string.Format("{0}.files/Sheet{1}"
                                    , strName
                                    , m_nSheetNo + excelsheetRowStart);
                                sheetName = string.Format("Sheet{0}", m_nSheetNo + excelsheetRowStart);
                                excelsheetrow = 0;
                                nFileNum = 0;
                                totalH = 0;
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    else
                                    {
                                        m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                }
                                // The overflowing page is measured and written as row 1 of the new
                                // sheet, so it still appears in the output.
                                if (comp != null)
                                {
                                    if (m_nSaveMode == 1)
                                    {
                                        m_pManager.ApplyPageQueue(comp);
                                        nFileNum += m_pHtmlWriter1.chkRow(comp, topmargin, leftmargin);
                                        if (m_pOpt.IsUseExcelMargin())
                                        {
                                            nFileNum++;
                                        }
                                    }
                                    else if (m_nSaveMode == 2)
                                    {
                                        m_pManager.ApplyPageQueue(comp);
                                        nFileNum += m_pHtmlWriter2.chkRow(comp, topmargin, leftmargin);
                                    }
                                    else if (m_nSaveMode == 3)
                                    {
                                        m_pManager.ApplyPageQueue(comp);
                                        nFileNum += m_pHtmlWriter3.chkRow(comp, topmargin, leftmargin);
                                    }
                                    excelsheetrow++;
                                    if (m_nSaveMode == 1 && m_bRemoveBlank)
                                    {
                                        m_pHtmlWriter1.makeExcel2(comp
, topmargin, leftmargin, width, excelsheetrow, flag);
                                    }
                                    else if (m_nSaveMode == 1 && !m_bRemoveBlank)
                                    {
                                        m_pHtmlWriter1.makeExcel2(comp
, topmargin, leftmargin, totalH, excelsheetrow
, flag);
                                    }
                                    else if (m_nSaveMode == 2)
                                    {
                                        m_pHtmlWriter2.makeExcel2(comp
, topmargin, leftmargin, width, excelsheetrow, flag);
                                    }
                                    else if (m_nSaveMode == 3)
                                    {
                                        m_pHtmlWriter3.makeExcel2(comp
, topmargin, leftmargin, width, excelsheetrow, flag);
                                    }
                                }
                            }
                            // totalH grows by width - 30 per page. Three pages of width 800 leave
                            // it at 770, 1540 and 2310 after each page, and the next page is
                            // offset by the value in place when it is drawn.
                            totalH += width - 30;
                            // Print titles come from the first page that supplies them. Page order
                            // becomes true once any page reports OverThenDown, in any letter case.
                            // All three values are passed to makeColumn and then reset after a
                            // mid-column flush.
                            if (JavaStringMethods.length(strExcelSheetPrintTitleRows) == 0)
                            {
                                strExcelSheetPrintTitleRows = comp.XFfbq();
                            }
                            if (JavaStringMethods.length(strExcelSheetPrintTitleColumns) == 0)
                            {
                                strExcelSheetPrintTitleColumns = comp.XEfbq();
                            }
                            if (!bPageOrder)
                            {
                                bPageOrder = (zyuZ.CompareNoCase(comp
                                    .XDfbq()
                                  , "OverThenDown") == 0
                                  ? true : false);
                            }
                        }
                    }
                }
                // End of the column: the writer's remaining content becomes this column's last
                // sheet, with comp, the last page handled, as the component. XbAbq() decides
                // whether anything is written, and the writer is disposed either way.
                if (m_nSaveMode == 1)
                {
                    if (m_pHtmlWriter1.XbAbq())
                    {
                        m_bHasData = true;
                        m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                        m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                        m_sheetFiles.Add(file);
                    }
                    m_pHtmlWriter1.Dispose();
                    m_pHtmlWriter1 = null;
                }
                else if (m_nSaveMode == 2)
                {
                    if (m_pHtmlWriter2.XbAbq())
                    {
                        m_bHasData = true;
                        m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                        m_sheetFiles.Add(file);
                    }
                    m_pHtmlWriter2.Dispose();
                    m_pHtmlWriter2 = null;
                }
                else if (m_nSaveMode == 3)
                {
                    if (m_pHtmlWriter3.XbAbq())
                    {
                        m_bHasData = true;
                        m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                        m_sheetFiles.Add(file);
                    }
                    m_pHtmlWriter3.Dispose();
                    m_pHtmlWriter3 = null;
                }
                // Group naming restarts for the next column, and the sheet number moves on by one
                // per column.
                chkSheetName = false;
                m_nSheetNo++;
            }
            delValidPage(m_pManager.GetTotalVPages(false));
        }
        else if (m_pOpt.GetMatchSubMode() == 1)
        {
            // Sub mode 1: one page per sheet, walking each row left to right before the next row.
            // page and fileindex drive the numbered-file branch, and basefile is the path that
            // numbered names are derived from.
            int page = 1;
            int fileindex = 1;
            string basefile = strFile;
            getValidPagePagePerSheetRowFisrt(m_pManager.GetTotalVPages(false));
            for (int v = 0; v < m_pManager.GetTotalVPages(false); v++)
            {
                for (int h = 0; h < m_pManager.GetTotalHPageAt(v, false); h++)
                {
                    if (m_validPages.@get(v).@get(h))
                    {
                        // flag is true only while no sheet has been made, that is, for the first
                        // page of the whole export.
                        if (m_nSheetNo == 1)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                        comp = m_pManager.GetPageComponent(v
                            , h, false);
                        if (comp != null)
                        {
                            if (info == null || info !=
                              comp
                                .GetReportInformation())
                            {
                                info = comp
                                    .GetReportInformation();
                            }
                            // Each page's sheet takes that page's own print titles and page order,
                            // overwriting the previous page's values.
                            strExcelSheetPrintTitleRows = comp.XFfbq();
                            strExcelSheetPrintTitleColumns = comp.XEfbq();
                            bPageOrder = (zyuZ.CompareNoCase(comp
                                .XDfbq(), "OverThenDown") ==
                              0
                              ? true : false);
                            double topmargin1 = info.GetReportMargin().xCibQ;
                            double leftmargin1 = info.GetReportMargin().xEibQ;
                            string name2 = comp.IsSplitByPage(4, m_strBaseName, splitFile);
                            if (!zyuZ.isEmpty(name2))
                            {
                                // In one-file mode, a split name is honoured only before the first
                                // sheet exists.
                                if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                {
                                    // A split after earlier sheets writes the file collected so
                                    // far under the previous splitFile, then resets every per-file
                                    // map, list and name counter.
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_pHtmlWriter1.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                                m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter1.Dispose();
                                            m_pHtmlWriter1 = null;
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            if (m_pHtmlWriter2.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter2.Dispose();
                                            m_pHtmlWriter2 = null;
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            if (m_pHtmlWriter3.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter3.Dispose();
                                            m_pHtmlWriter3 = null;
                                        }
                                        WriteToFile(splitFile, m_mapStyleInfo, m_mapSheets, m_mapImages);
                                        FileUtil.RemoveDirectory(m_strFilesDir);
                                        m_pFileList.add(m_strFile);
                                        m_mapStyleInfo = new JavaMap<string, WebArchiveCellStyle>();
                                        m_mapSheets = new JavaMap<string, string>();
                                        m_mapImages = new JavaMap<string, string>();
                                        m_sheetXml = new OZList<string>();
                                        m_mapCellStyles = new JavaMap<string, OZSize>();
                                        m_sheetFiles.RemoveAll();
                                        m_sheetNames.RemoveAll();
                                        m_sheetNameCount.clear();
                                        m_strSheetName = m_strOrgSheetName;
                                        m_bHasData = false;
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_bRemoveBlank == true)
                                            {
                                                m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                            }
                                            else
                                            {
                                                m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                            }
                                            m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                        }
                                    }
                                    splitFile = name2;
                                    splitFile = comp.GetSubFolderPath(4) + splitFile;
                                    strName = comp.GetExportFileName
(name2, hash
, m_strFolder, ((m_bXlsx) ? 524288 : 4));
                                    m_strFilesDir = "";
                                }
                            }
                            // The companion folder for the current strName is created at the first
                            // page after a name change.
                            if (zyuZ.isEmpty(m_strFilesDir))
                            {
                                m_strFilesDir = string.Format("{0}\\{1}.files", m_strExportDir, strName);
                                FileUtil.CreateFullPath(m_strFilesDir);
                                file = string.Format("{0}.files/Sheet{1}", strName, m_nSheetNo);
                            }
                            // Numbered file: the current maps are written under strName, then
                            // m_strFile is rebuilt from basefile. Trace with basefile
                            // "C:\out\rep.xls", m_strExt ".xls" and fileindex 1: num3 is "-1.xls",
                            // the path becomes "C:\out\rep-1.xls", strName becomes "rep-1", and
                            // the new folder is "C:\out\rep-1.files".
                            if (page > 4096)
                            {
                                WriteToFile(strName, m_mapStyleInfo, m_mapSheets, m_mapImages);
                                FileUtil.RemoveDirectory(m_strFilesDir);
                                m_pFileList.add(m_strFile);
                                m_mapStyleInfo = new JavaMap<string, WebArchiveCellStyle>();
                                m_mapSheets = new JavaMap<string, string>();
                                m_mapImages = new JavaMap<string, string>();
                                m_sheetXml = new OZList<string>();
                                m_mapCellStyles = new JavaMap<string, OZSize>();
                                m_sheetFiles.RemoveAll();
                                m_sheetNames.RemoveAll();
                                m_sheetNameCount.clear();
                                m_strSheetName = m_strOrgSheetName;
                                m_bHasData = false;
                                m_strFile = basefile;
                                int dotpos =
                                  m_strFile.LastIndexOf('.');
                                string num3 = string.Format("-{0}", fileindex);
                                num3 += zyuZ.substr(m_strFile, dotpos);
                                m_strFile = zyuZ.Replace(m_strFile, m_strExt, num3);
                                fileindex++;
                                index = m_strFile.LastIndexOf('\\');
                                m_strExportDir = zyuZ.substr(m_strFile, 0, index);
                                string newBaseName = zyuZ.substr(m_strFile, index + 1, JavaStringMethods.length(m_strFile));
                                index = newBaseName.IndexOf(".");
                                strName = zyuZ.substr(newBaseName, 0, index);
                                strFile = m_strFile;
                                m_strFilesDir = string.Format("{0}\\{1}.files", m_strExportDir, strName);
                                FileUtil.CreateFullPath(m_strFilesDir);
                                page = 1;
                                // The user's sheet name is used alone only for a one-page report.
                                // Otherwise the title is the name plus the sheet number, with
                                // "Page" as the default prefix, e.g. "Page4". A non-empty
                                // GetExcelSheetName result takes its place in m_sheetNames.
                                string sheetTitle = "";
                                if (JavaStringMethods.length(m_strSheetName) != 0 &&
                                  m_pManager
                                    .GetTotalVPages(false)
                                  == 1 && m_pManager
                                    .GetTotalHPageAt(v, false)
                                  == 1)
                                {
                                    sheetTitle = m_strSheetName;
                                }
                                else
                                {
                                    sheetTitle = string.Format("{0}", m_nSheetNo);
                                    if (JavaStringMethods.length(m_strSheetName) == 0)
                                    {
                                        m_strSheetName = "Page";
                                    }
                                    sheetTitle = m_strSheetName + sheetTitle;
                                }
                                string excelName = comp.GetExcelSheetName(m_sheetNameCount, sheetTitle);
                                if (JavaStringMethods.length(excelName) != 0)
                                {
                                    m_sheetNames.Add(excelName);
                                }
                                else
                                {
                                    m_sheetNames.Add(sheetTitle);
                                }
                                // File and sheet names use the running sheet number, e.g.
                                // "rep-1.files/Sheet4099".
                                file = string.Format("{0}.files/Sheet{1}", strName, m_nSheetNo);
                                sheetName = string.Format("Sheet{0}", m_nSheetNo);
                                // A new writer draws this single page with makeExcel and is
                                // flushed at once, so each page becomes its own sheet file.
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    else
                                    {
                                        m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                    m_pHtmlWriter1.makeExcel(comp
, topmargin1, leftmargin1, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    m_pHtmlWriter2.makeExcel(comp
, topmargin1, leftmargin1, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    m_pHtmlWriter3.makeExcel(comp
, topmargin1, leftmargin1, flag);
                                }
                                // The sheet is added to the maps only when XbAbq() returns true;
                                // the writer is disposed either way.
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pHtmlWriter1.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                        m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter1.Dispose();
                                    m_pHtmlWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pHtmlWriter2.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter2.Dispose();
                                    m_pHtmlWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pHtmlWriter3.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows,
strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter3.Dispose();
                                    m_pHtmlWriter3 = null;
                                }
                                // page counts sheets for the numbered-file limit, alongside the
                                // global sheet number.
                                m_nSheetNo++;
                                page++;
                            }
                            else
                            {
                                // Normal case: the page gets its own sheet in the current file,
                                // named by the same rules as above.
                                string sheetTitle2 = "";
                                if (JavaStringMethods.length(m_strSheetName) != 0 &&
                                  m_pManager
                                    .GetTotalVPages(false)
                                  == 1 && m_pManager
                                    .GetTotalHPageAt(v, false)
                                  == 1)
                                {
                                    sheetTitle2 = m_strSheetName;
                                }
                                else
                                {
                                    sheetTitle2 = string.Format("{0}", m_nSheetNo);
                                    if (JavaStringMethods.length(m_strSheetName) == 0)
                                    {
                                        m_strSheetName = "Page";
                                    }
                                    sheetTitle2 = m_strSheetName + sheetTitle2;
                                }
                                string excelName2 = comp.GetExcelSheetName(m_sheetNameCount, sheetTitle2);
                                if (JavaStringMethods.length(excelName2) != 0)
                                {
                                    m_sheetNames.Add(excelName2);
                                }
                                else
                                {
                                    m_sheetNames.Add(sheetTitle2);
                                }
                                file = string.Format("{0}.files/Sheet{1}", strName, m_nSheetNo);
                                sheetName = string.Format("Sheet{0}", m_nSheetNo);
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    else
                                    {
                                        m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                    m_pHtmlWriter1.makeExcel(comp
, topmargin1, leftmargin1, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    m_pHtmlWriter2.makeExcel(comp
, topmargin1, leftmargin1, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    m_pHtmlWriter3.makeExcel(comp
, topmargin1, leftmargin1, flag);
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pHtmlWriter1.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                        m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter1.Dispose();
                                    m_pHtmlWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pHtmlWriter2.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter2.Dispose();
                                    m_pHtmlWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pHtmlWriter3.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows,
strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter3.Dispose();
                                    m_pHtmlWriter3 = null;
                                }
                                m_nSheetNo++;
                            }
                        }
                    }
                }
            }
            delValidPage(m_pManager.GetTotalVPages(false));
        }
        else
        {
            // Column-first page per sheet. k becomes the widest row, index2 counts pages for the
            // numbered-file limit, and fileindex numbers the extra files.
            int k = 0;
            int index2 = 1;
            int fileindex = 1;
            string basefile = strFile;
            int j;
            for (j = 0; j < m_pManager.GetTotalVPages(false
); j++)
            {
                if (k < m_pManager.GetTotalHPageAt(j, false)) k = m_pManager.GetTotalHPageAt(j, false);
            }
            // The grid is sized k wide for every row; cells beyond a short row's width stay false.
            getValidPagePagePerSheetColFisrt(m_pManager.GetTotalVPages(false), k);
            for (int h = 0; h < k; h++)
            {
                for (int v = 0; v < m_pManager.GetTotalVPages(false); v++)
                {
                    // Column-first order: h is the column and v the row, so every page of column 0
                    // becomes a sheet before any page of column 1.
                    if (m_validPages.@get(v).@get(h))
                    {
                        if (m_nSheetNo == 1)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                        comp = m_pManager.GetPageComponent
(v, h, false);
                        if (comp != null)
                        {
                            // Report information is looked up again only when the page belongs to
                            // a different report; the margins below follow it.
                            if (info == null || info !=
                              comp
                                .GetReportInformation())
                            {
                                info = comp
                                    .GetReportInformation();
                            }
                            // Print titles and page order are taken from each page, because each
                            // page is its own sheet.
                            strExcelSheetPrintTitleRows = comp.XFfbq();
                            strExcelSheetPrintTitleColumns = comp.XEfbq();
                            bPageOrder = (zyuZ.CompareNoCase(comp
                                .XDfbq(), "OverThenDown") ==
                              0
                              ? true : false);
                            double topmargin2 = info.GetReportMargin().xCibQ;
                            double leftmargin2 = info.GetReportMargin().xEibQ;
                            // A split name starts a new file, under the same one-file restriction
                            // as the row-first mode.
                            string name3 = comp.IsSplitByPage(4, m_strBaseName, splitFile);
                            if (!zyuZ.isEmpty(name3))
                            {
                                if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                {
                                    // The collected file is written and all per-file state is
                                    // reset before the new name applies.
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_pHtmlWriter1.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                                m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter1.Dispose();
                                            m_pHtmlWriter1 = null;
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            if (m_pHtmlWriter2.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter2.Dispose();
                                            m_pHtmlWriter2 = null;
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            if (m_pHtmlWriter3.XbAbq())
                                            {
                                                m_bHasData = true;
                                                m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                                m_sheetFiles.Add(file);
                                            }
                                            m_pHtmlWriter3.Dispose();
                                            m_pHtmlWriter3 = null;
                                        }
                                        WriteToFile(splitFile, m_mapStyleInfo, m_mapSheets, m_mapImages);
                                        FileUtil.RemoveDirectory(m_strFilesDir);
                                        m_pFileList.add(m_strFile);
                                        m_mapStyleInfo = new JavaMap<string, WebArchiveCellStyle>();
                                        m_mapSheets = new JavaMap<string, string>();
                                        m_sheetXml = new OZList<string>();
                                        m_mapImages = new JavaMap<string, string>();
                                        m_mapCellStyles = new JavaMap<string, OZSize>();
                                        m_sheetFiles.RemoveAll();
                                        m_sheetNames.RemoveAll();
                                        m_sheetNameCount.clear();
                                        m_strSheetName = m_strOrgSheetName;
                                        m_bHasData = false;
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_bRemoveBlank == true)
                                            {
                                                m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                            }
                                            else
                                            {
                                                m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                            }
                                            m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                        }
                                    }
                                    splitFile = name3;
                                    splitFile = comp.GetSubFolderPath(4) + splitFile;
                                    strName = comp.GetExportFileName
(name3, hash
, m_strFolder, ((m_bXlsx) ? 524288 : 4));
                                    m_strFilesDir = "";
                                }
                            }
                            // The companion folder for the new strName is created here, at the
                            // first page after the name changed.
                            if (zyuZ.isEmpty(m_strFilesDir))
                            {
                                m_strFilesDir = string.Format("{0}\\{1}.files", m_strExportDir, strName);
                                FileUtil.CreateFullPath(m_strFilesDir);
                                file = string.Format("{0}.files/Sheet{1}", strName, m_nSheetNo);
                            }
                            // Same numbered-file step as the row-first mode, using index2 as the
                            // counter and "-n" before the extension.
                            if (index2 > 4096)
                            {
                                WriteToFile(strName, m_mapStyleInfo, m_mapSheets, m_mapImages);
                                FileUtil.RemoveDirectory(m_strFilesDir);
                                m_pFileList.add(m_strFile);
                                m_mapStyleInfo = new JavaMap<string, WebArchiveCellStyle>();
                                m_mapSheets = new JavaMap<string, string>();
                                m_mapImages = new JavaMap<string, string>();
                                m_sheetXml = new OZList<string>();
                                m_mapCellStyles = new JavaMap<string, OZSize>();
                                m_sheetFiles.RemoveAll();
                                m_sheetNames.RemoveAll();
                                m_sheetNameCount.clear();
                                m_strSheetName = m_strOrgSheetName;
                                m_bHasData = false;
                                m_strFile = basefile;
                                int dotpos =
                                  m_strFile.LastIndexOf('.');
                                string num4 = string.Format("-{0}", fileindex);
                                num4 += zyuZ.substr(m_strFile, dotpos);
                                m_strFile = zyuZ.Replace(m_strFile, m_strExt, num4);
                                fileindex++;
                                index = m_strFile.LastIndexOf('\\');
                                m_strExportDir = zyuZ.substr(m_strFile, 0, index);
                                string newBaseName = zyuZ.substr(m_strFile, index + 1, JavaStringMethods.length(m_strFile));
                                index = newBaseName.IndexOf(".");
                                strName = zyuZ.substr(newBaseName, 0, index);
                                strFile = m_strFile;
                                m_strFilesDir = string.Format("{0}\\{1}.files", m_strExportDir, strName);
                                FileUtil.CreateFullPath(m_strFilesDir);
                                index2 = 1;
                                string sheetTitle = "";
                                if (JavaStringMethods.length(m_strSheetName) != 0 &&
                                  m_pManager
                                    .GetTotalVPages(false)
                                  == 1 && m_pManager
                                    .GetTotalHPageAt(h, false)
                                  == 1)
                                {
                                    sheetTitle = m_strSheetName;
                                }
                                else
                                {
                                    sheetTitle = string.Format("{0}", m_nSheetNo);
                                    if (JavaStringMethods.length(m_strSheetName) == 0)
                                    {
                                        m_strSheetName = "Page";
                                    }
                                    sheetTitle = m_strSheetName + sheetTitle;
                                }
                                // Here a non-empty name from GetExcelSheetName replaces the title
                                // before the single Add call.
                                string str17 = comp.GetExcelSheetName(m_sheetNameCount, sheetTitle);
                                if (JavaStringMethods.length(str17) != 0)
                                {
                                    sheetTitle = str17;
                                }
                                m_sheetNames.Add(sheetTitle);
                                file = string.Format("{0}.files/Sheet{1}", strName, m_nSheetNo);
                                sheetName = string.Format("Sheet{0}", m_nSheetNo);
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    else
                                    {
                                        m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                    m_pHtmlWriter1.makeExcel(comp
, topmargin2, leftmargin2, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    m_pHtmlWriter2.makeExcel(comp
, topmargin2, leftmargin2, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    m_pHtmlWriter3.makeExcel(comp
, topmargin2, leftmargin2, flag);
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pHtmlWriter1.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                        m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter1.Dispose();
                                    m_pHtmlWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pHtmlWriter2.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter2.Dispose();
                                    m_pHtmlWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pHtmlWriter3.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows,
strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter3.Dispose();
                                    m_pHtmlWriter3 = null;
                                }
                                m_nSheetNo++;
                                index2++;
                            }
                            else
                            {
                                // Normal case: the page becomes one sheet in the current archive,
                                // and the sheet number moves on.
                                string sheetTitle2 = "";
                                if (JavaStringMethods.length(m_strSheetName) != 0 &&
                                  m_pManager
                                    .GetTotalVPages(false)
                                  == 1 && m_pManager
                                    .GetTotalHPageAt(h, false)
                                  == 1)
                                {
                                    sheetTitle2 = m_strSheetName;
                                }
                                else
                                {
                                    sheetTitle2 = string.Format("{0}", m_nSheetNo);
                                    if (JavaStringMethods.length(m_strSheetName) == 0)
                                    {
                                        m_strSheetName = "Page";
                                    }
                                    sheetTitle2 = m_strSheetName + sheetTitle2;
                                }
                                string str18 = comp.GetExcelSheetName(m_sheetNameCount, sheetTitle2);
                                if (JavaStringMethods.length(str18) != 0)
                                {
                                    sheetTitle2 = str18;
                                }
                                m_sheetNames.Add(sheetTitle2);
                                file = string.Format("{0}.files/Sheet{1}", strName, m_nSheetNo);
                                sheetName = string.Format("Sheet{0}", m_nSheetNo);
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pHtmlWriter1 = new StackedPageGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    else
                                    {
                                        m_pHtmlWriter1 = new WebArchiveEdgeGridExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    }
                                    m_pHtmlWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                    m_pHtmlWriter1.makeExcel(comp
, topmargin2, leftmargin2, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pHtmlWriter2 = new WebArchiveSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    m_pHtmlWriter2.makeExcel(comp
, topmargin2, leftmargin2, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pHtmlWriter3 = new SnapGridSheetExporter(m_pOpt, m_pFrame, m_strFilesDir, sheetName);
                                    m_pHtmlWriter3.makeExcel(comp
, topmargin2, leftmargin2, flag);
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pHtmlWriter1.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter1.SetReportSize(info.GetReportSize());
                                        m_pHtmlWriter1.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, m_mapCellStyles, hash2, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter1.Dispose();
                                    m_pHtmlWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pHtmlWriter2.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter2.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter2.Dispose();
                                    m_pHtmlWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pHtmlWriter3.XbAbq())
                                    {
                                        m_bHasData = true;
                                        m_pHtmlWriter3.makeColumn(m_mapStyleInfo, m_mapSheets, m_mapImages
, comp, m_pManager, m_sheetXml, strExcelSheetPrintTitleRows,
strExcelSheetPrintTitleColumns, bPageOrder);
                                        m_sheetFiles.Add(file);
                                    }
                                    m_pHtmlWriter3.Dispose();
                                    m_pHtmlWriter3 = null;
                                }
                                m_nSheetNo++;
                            }
                        }
                    }
                }
            }
            delValidPage(m_pManager.GetTotalVPages(false));
        }
        // Multi-file mode writes the last file now and records its path. In one-file mode the file
        // is left for Dispose; its path is recorded only if no earlier file was, and m_strBaseName
        // is set to the final strName so that Dispose writes under that name.
        if (!m_bSaveOneFile)
        {
            WriteToFile(strName, m_mapStyleInfo, m_mapSheets, m_mapImages);
            FileUtil.RemoveDirectory(m_strFilesDir);
            m_pFileList.Add(m_strFile);
        }
        else
        {
            if (m_pFileList.GetCount() == 0)
            {
                m_strBaseName = strName;
                m_pFileList.Add(m_strFile);
            }
        }
        return true;
    }

    /// <summary>
    /// Native path. One IExcelWriter is opened per output file. Each sheet writer measures pages
    /// with chkRow and draws them with makeExcel or makeExcel2; at the sheet's end, setWorkSheet
    /// adds the sheet and makeColumn is called with the workbook and base cell format. Files are
    /// saved by endExcel at split points, at the numbered-file limit and at the end. A failed save
    /// disposes the owned writer and returns false.
    /// </summary>
    private bool ExportByExcel(bool isXlsx)
    {
        OZPage component2 = null;
        // Row limits of the two formats: 1048576 for xlsx and 65536 for xls. A column sheet that
        // would reach the limit continues on a new sheet.
        int maxRow = 0;
        if (isXlsx)
            maxRow = 1048576;
        else
            maxRow = 65536;

        int totalVPages = m_pManager.GetTotalPages(false);
        if (totalVPages < 1)
        {
            OZCMessage
                .Showerrmsg(1020130000, 1020130001);
            return false;
        }
        try
        {
            // A writer left over from an earlier call is reused. If z8pZ.newInstance throws
            // OZReportException, the field is left null.
            if (m_pExcel == null)
            {
                m_pExcel = z8pZ.newInstance(isXlsx);
            }
        }
        catch (OZReportException)
        {
            m_pExcel = null;
        }
        m_bOwnExcel = true;
        m_nSheetIndex = -1;
        // base_c_style holds the cell format added after each Open, and every makeColumn call
        // receives it.
        int base_c_style = 0;
        string sheetName = "";
        string strExcelSheetPrintTitleRows = "";
        string strExcelSheetPrintTitleColumns = "";
        bool bPageOrder = false;
        string strExcelSheetBGImagePath = "";
        bool flag = false;
        OZCViewerReportInformation info = null;
        info = null;
        // fileName carries the last split name into the next IsSplitByPage call.
        string fileName = "";
        JavaMap<string, int> hash = new JavaMap<string, int>
();
        // Match mode 2 in the native path: one sheet per horizontal page column, with continuation
        // sheets for row overflow and sheet groups.
        if (m_pOpt.GetMatchMode() == 2)
        {
            int totalHPageSize = 0;
            int page;
            for (page = 0; page < m_pManager.GetTotalVPages(false); page++)
            {
                if (totalHPageSize < m_pManager.GetTotalHPageAt(page, false)) totalHPageSize = m_pManager.GetTotalHPageAt(page, false);
            }
            if (!getValidPageColumnPerSheet(m_pManager.GetTotalVPages(false), totalHPageSize))
                return false;
            bool alreadywrite = false;
            for (page = 0; page < totalHPageSize; page++)
            {
                strExcelSheetPrintTitleRows = "";
                strExcelSheetPrintTitleColumns = "";
                bPageOrder = false;
                strExcelSheetBGImagePath = "";
                // A fresh writer for the column's first sheet. In save mode 1, remove-blank picks
                // ExcelContinuousExporter, and both variants get the minimum cell sizes.
                if (m_nSaveMode == 1)
                {
                    if (m_bRemoveBlank == true)
                    {
                        m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                    }
                    else
                    {
                        m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                    }
                    m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                }
                else if (m_nSaveMode == 2)
                {
                    m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                }
                else if (m_nSaveMode == 3)
                {
                    m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                }
                // nExcelSheetRow counts the pages on the sheet, and nRowCount sums their rows
                // against maxRow. nSplitCount numbers this column's continuation sheets, and
                // totalH is the edge-grid offset.
                int nExcelSheetRow = 0;
                int nRowCount = 0;
                int nSplitCount = 0;
                int totalH = 0;
                bool chkSheetName = false;
                string excelSheetGroupID = "";
                for (int vpage = 0; vpage < m_pManager.GetTotalVPages(false
); vpage++)
                {
                    if (m_validPages.@get(vpage).@get(page))
                    {
                        // flag marks the first page placed on the current sheet, which supplies
                        // the titles and starts name deduplication.
                        if (nExcelSheetRow == 0)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                        component2 = m_pManager.GetPageComponent(vpage
, page, false);
                        if (component2 != null)
                        {
                            if (info == null || info !=
                              component2
                                .GetReportInformation())
                            {
                                info = component2
                                    .GetReportInformation();
                            }
                            // Page setup is taken once per export here, from the first page seen,
                            // while m_nPaperSize is still -1.
                            if (m_nPaperSize == -1)
                            {
                                m_bLandscape = !info
                                    .GetOrientation();
                                m_nPaperSize = XlsPaperSizes
                                    .xxbcQ[info
                                    .GetPaperType()];
                            }
                            // The sheet's first page supplies print titles and page order, and,
                            // for xlsx, the background image path. Page order needs an exact
                            // "OverThenDown" match here, unlike the case-insensitive HTML test.
                            if (flag)
                            {
                                strExcelSheetPrintTitleRows = component2.XFfbq();
                                strExcelSheetPrintTitleColumns = component2.XEfbq();
                                bPageOrder = component2.XDfbq() == "OverThenDown";
                                if (m_bXlsx)
                                {
                                    strExcelSheetBGImagePath = component2.XBfbq();
                                }
                            }
                            double topmargin = info.GetReportMargin().xCibQ;
                            double leftmargin = info.GetReportMargin().xEibQ;
                            int width = info.GetReportSizeRounded().xHibQ;
                            // A non-empty result means this page should start a new workbook file.
                            string str2 = component2
                                .IsSplitByPage(4, m_strBaseName, fileName);
                            if (!zyuZ.IsEmpty(str2))
                            {
                                // Split: any pending sheet is added and filled, endExcel saves the
                                // file, and the per-file naming state resets. Then the new file is
                                // opened below.
                                if (!m_bSaveOneFile || !alreadywrite)
                                {
                                    alreadywrite = true;
                                    fileName = str2;
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_pExcelWriter1.XbAbq())
                                            {
                                                m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                                m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter1 = null;
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            if (m_pExcelWriter2.XbAbq())
                                            {
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                                m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter2 = null;
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            if (m_pExcelWriter3.XbAbq())
                                            {
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                                m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter3 = null;
                                        }
                                        // A failed save disposes the owned workbook writer and
                                        // ends the export with false.
                                        if (!endExcel(m_pExcel))
                                        {
                                            if (m_pExcel != null && m_bOwnExcel)
                                            {
                                                m_pExcel.Dispose();
                                                m_pExcel = null;
                                            }
                                            return false;
                                        }
                                        m_sheetNameCount.clear();
                                        m_bHasData = false;
                                        m_pFileList.Add(m_strFile);
                                        m_strSheetName = m_strOrgSheetName;
                                    }
                                    string str3 = component2
                                        .GetExportFileName(str2, hash
, m_strFolder, ((m_bXlsx) ? 524288 : 4));
                                    // The new path is folder plus exported name plus original
                                    // extension, e.g. "D:/out/" + "rep_A" + ".xlsx" gives
                                    // "D:/out/rep_A.xlsx".
                                    str3 = m_strFolder + str3 + m_strExt;
                                    // Opening, palette and passwords apply at every split in
                                    // multi-file mode, but only before the first sheet in one-file
                                    // mode.
                                    if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                    {
                                        m_strFile = str3;
                                        m_pExcel.Open(m_strFile);
                                        m_pExcel.SetUseDefaultColorPalette(m_pOpt
                                            .IsUseDefaultColorPalette()
);
                                        SetPassword(component2, m_pExcel);
                                    }
                                    // A new base cell format is added after every split, whether
                                    // or not the workbook was reopened.
                                    base_c_style = m_pExcel.AddCellFormat();
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_bRemoveBlank == true)
                                            {
                                                m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                            }
                                            else
                                            {
                                                m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                            }
                                            m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                        }
                                    }
                                    nExcelSheetRow = 0;
                                    nRowCount = 0;
                                    totalH = 0;
                                }
                            }
                            string groupSheetName = "";
                            string fingerPrint = "";
                            // Sheet name candidate: the user's name alone for a single-column
                            // report; otherwise the prefix plus the sheet number, with "Col" as
                            // the default, e.g. "Col2".
                            if (JavaStringMethods.length(m_strSheetName) != 0 &&
                              totalHPageSize == 1)
                            {
                                fingerPrint = m_strSheetName;
                            }
                            else
                            {
                                fingerPrint = string.Format("{0}", m_nSheetNo);
                                if (JavaStringMethods.length(m_strSheetName) ==
                                  0)
                                {
                                    m_strSheetName = "Col";
                                }
                                fingerPrint = m_strSheetName + fingerPrint;
                            }
                            // Deduplication and group handling follow the HTML match-mode-2 rules:
                            // the first "Col2" is kept, and a repeat becomes "Col2_1".
                            bool hasMode = component2.IsSplitSheet
(excelSheetGroupID);
                            if (!hasMode)
                            {
                                if (flag)
                                {
                                    if (m_sheetNameCount
                                        .containsKey(fingerPrint))
                                    {
                                        int postfixNumber = m_sheetNameCount.@get(fingerPrint);
                                        postfixNumber++;
                                        m_sheetNameCount.put(fingerPrint, postfixNumber);
                                        fingerPrint = fingerPrint + "_" + zyuZ._toString<int>(postfixNumber);
                                        m_sheetNameCount.put(fingerPrint, 0);
                                    }
                                    else
                                    {
                                        m_sheetNameCount.put(fingerPrint, 0);
                                    }
                                }
                            }
                            // A group name from GetExcelSheetName flushes the pending sheet under
                            // its old name. The group name then becomes the new sheet name,
                            // together with this page's titles, order and background path.
                            if (hasMode)
                            {
                                string key = "";
                                groupSheetName = component2.GetExcelSheetName(m_sheetNameCount
, fingerPrint, ref key);
                                if (JavaStringMethods.length(groupSheetName) != 0)
                                {
                                    excelSheetGroupID = key;
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_pExcelWriter1.XbAbq())
                                            {
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                                m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                                m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            if (m_pExcelWriter2.XbAbq())
                                            {
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                                m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                        }
                                        else if (m_nSaveMode == 3 && m_pExcelWriter3.XbAbq())
                                        {
                                            setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                            m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                        }
                                    }
                                    sheetName = groupSheetName;
                                    strExcelSheetPrintTitleRows = component2.XFfbq();
                                    strExcelSheetPrintTitleColumns = component2.XEfbq();
                                    bPageOrder = component2.XDfbq() == "OverThenDown";
                                    if (m_bXlsx)
                                    {
                                        strExcelSheetBGImagePath = component2.XBfbq();
                                    }
                                    chkSheetName = true;
                                }
                                else if (!chkSheetName && !m_bRowSplitSheet)
                                {
                                    // The plain column name applies only while no group name was
                                    // set for this column and no row-overflow name is active.
                                    sheetName = fingerPrint;
                                    excelSheetGroupID = "";
                                }
                            }
                            else if (!chkSheetName && !m_bRowSplitSheet)
                            {
                                // Outside groups, the name is set only at the sheet's first page;
                                // later pages keep it.
                                if (flag)
                                {
                                    sheetName = fingerPrint;
                                }
                                excelSheetGroupID = "";
                            }
                            // A started group gets a fresh writer and counts as a continuation in
                            // nSplitCount, with the row counters reset.
                            if (JavaStringMethods.length(groupSheetName) != 0)
                            {
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    else
                                    {
                                        m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                }
                                nSplitCount++;
                                nExcelSheetRow = 0;
                                nRowCount = 0;
                                totalH = 0;
                            }
                            // Rows are counted as in the HTML path, but the limit is maxRow for
                            // the chosen format.
                            if (m_nSaveMode == 1)
                            {
                                m_pManager.ApplyPageQueue(component2);
                                nRowCount += m_pExcelWriter1.chkRow(component2
, topmargin, leftmargin);
                                if (m_pOpt.IsUseExcelMargin())
                                {
                                    nRowCount++;
                                }
                            }
                            else if (m_nSaveMode == 2)
                            {
                                m_pManager.ApplyPageQueue(component2);
                                nRowCount += m_pExcelWriter2.chkRow(component2
, topmargin, leftmargin);
                            }
                            else if (m_nSaveMode == 3)
                            {
                                m_pManager.ApplyPageQueue(component2);
                                nRowCount += m_pExcelWriter3.chkRow(component2
, topmargin, leftmargin);
                            }
                            // The page fits under maxRow, so it becomes the next row of the
                            // current sheet.
                            if (nRowCount < maxRow)
                            {
                                nExcelSheetRow++;
                                if (m_nSaveMode == 1 && m_bRemoveBlank)
                                {
                                    m_pExcelWriter1.makeExcel2(component2
, topmargin, leftmargin, width, nExcelSheetRow
, flag);
                                }
                                else if (m_nSaveMode == 1
                                  && !m_bRemoveBlank)
                                {
                                    m_pExcelWriter1.makeExcel2(component2
, topmargin, leftmargin, totalH, nExcelSheetRow
, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pExcelWriter2.makeExcel2(component2
, topmargin, leftmargin, width, nExcelSheetRow
, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pExcelWriter3.makeExcel2(component2
, topmargin, leftmargin, width, nExcelSheetRow
, flag);
                                }
                            }
                            else
                            {
                                // Overflow: the sheet is added and filled under its current name,
                                // then a new writer is created for the continuation sheet.
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pExcelWriter1.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                        m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pExcelWriter2.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter2 = null;
                                }
                                else if (m_nSaveMode
                                  == 3)
                                {
                                    if (m_pExcelWriter3.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter3 = null;
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    else
                                    {
                                        m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                }
                                else if (m_nSaveMode
                                  == 3)
                                {
                                    m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                }
                                // The continuation sheet is named "{prefix}{sheet}-{n}", e.g.
                                // "Col2-1" for sheet 2. m_bRowSplitSheet then keeps the naming
                                // code from replacing it until setWorkSheet runs.
                                nSplitCount++;
                                sheetName = string.Format
("{0}-{1}", m_nSheetNo, nSplitCount);
                                if (zyuZ.isEmpty(m_strSheetName))
                                {
                                    m_strSheetName = "Col";
                                }
                                sheetName = m_strSheetName + sheetName;
                                m_bRowSplitSheet = true;
                                nExcelSheetRow = 0;
                                nRowCount = 0;
                                totalH = 0;
                                // The overflowing page is measured and written as row 1 of the
                                // continuation sheet.
                                if (component2 != null)
                                {
                                    if (m_nSaveMode == 1)
                                    {
                                        m_pManager.ApplyPageQueue(component2);
                                        nRowCount += m_pExcelWriter1.chkRow(component2
, topmargin, leftmargin);
                                        if (m_pOpt.IsUseExcelMargin())
                                        {
                                            nRowCount++;
                                        }
                                    }
                                    else if (m_nSaveMode == 2)
                                    {
                                        m_pManager.ApplyPageQueue(component2);
                                        nRowCount += m_pExcelWriter2.chkRow(component2
, topmargin, leftmargin);
                                    }
                                    else if (m_nSaveMode == 3)
                                    {
                                        m_pManager.ApplyPageQueue(component2);
                                        nRowCount += m_pExcelWriter3.chkRow(component2
, topmargin, leftmargin);
                                    }
                                    nExcelSheetRow++;
                                    if (m_nSaveMode == 1 && m_bRemoveBlank)
                                    {
                                        m_pExcelWriter1.makeExcel2(component2
, topmargin, leftmargin, width, nExcelSheetRow
, flag);
                                    }
                                    else if (m_nSaveMode == 1
                                      && !m_bRemoveBlank)
                                    {
                                        m_pExcelWriter1.makeExcel2(component2
, topmargin, leftmargin, totalH, nExcelSheetRow
, flag);
                                    }
                                    else if (m_nSaveMode == 2)
                                    {
                                        m_pExcelWriter2.makeExcel2(component2
, topmargin, leftmargin, width, nExcelSheetRow
, flag);
                                    }
                                    else if (m_nSaveMode == 3)
                                    {
                                        m_pExcelWriter3.makeExcel2(component2
, topmargin, leftmargin, width, nExcelSheetRow
, flag);
                                    }
                                }
                            }
                            // totalH grows by the page width less 30, e.g. 800 wide pages give
                            // offsets 0, 770, 1540.
                            totalH += width - 30;
                        }
                    }
                }
                // Column end: the writer's remaining content becomes a sheet named sheetName, and
                // the writer is dropped.
                if (m_nSaveMode == 1)
                {
                    if (m_pExcelWriter1.XbAbq())
                    {
                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                        m_pExcelWriter1.SetReportSize(info.GetReportSize());
                        m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                    }
                    m_pExcelWriter1 = null;
                }
                else if (m_nSaveMode == 2)
                {
                    if (m_pExcelWriter2.XbAbq())
                    {
                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                        m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                    }
                    m_pExcelWriter2 = null;
                }
                else if (m_nSaveMode
                  == 3)
                {
                    if (m_pExcelWriter3.XbAbq())
                    {
                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                        m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                    }
                    m_pExcelWriter3 = null;
                }
                // Group naming restarts and the sheet number advances for the next column.
                chkSheetName = false;
                m_nSheetNo++;
            }
            delValidPage(m_pManager.GetTotalVPages(false));
        }
        else if (m_pOpt.GetMatchSubMode() == 1)
        {
            // Sub mode 1, native: page and fileindex control numbered files derived from basefile.
            int page = 1;
            int fileindex = 1;
            string basefile = m_strFile;
            getValidPagePagePerSheetRowFisrt(m_pManager.GetTotalVPages(false));
            // Here h runs over vertical page rows and v over the pages of that row, so each page
            // becomes its own sheet, row by row.
            for (int h = 0; h < m_pManager.GetTotalVPages(false
); h++)
            {
                for (int v = 0; v < m_pManager.GetTotalHPageAt(h, false); v++)
                {
                    if (m_validPages.@get(h).@get(v))
                    {
                        if (m_nSheetNo == 1)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                        component2 = m_pManager.GetPageComponent
(h, v, false);
                        if (component2 != null)
                        {
                            if (info == null || info !=
                              component2
                                .GetReportInformation())
                            {
                                info = component2
                                    .GetReportInformation();
                            }
                            // Orientation and paper size are taken from the first page only and
                            // kept for every later sheet.
                            if (flag)
                            {
                                m_bLandscape = !info
                                    .GetOrientation();
                                m_nPaperSize = XlsPaperSizes
                                    .xxbcQ[info
                                    .GetPaperType()];
                            }
                            // Each page's own print titles, order and, for xlsx, background path
                            // are used for its sheet.
                            strExcelSheetPrintTitleRows = component2.XFfbq();
                            strExcelSheetPrintTitleColumns = component2.XEfbq();
                            bPageOrder = component2.XDfbq() == "OverThenDown";
                            if (m_bXlsx)
                            {
                                strExcelSheetBGImagePath = component2.XBfbq();
                            }
                            double topmargin1 = info.GetReportMargin().xCibQ;
                            double leftmargin1 = info.GetReportMargin().xEibQ;
                            // A split name opens a new workbook; in one-file mode this happens
                            // only before the first sheet.
                            string str16 = component2
                                .IsSplitByPage(4, m_strBaseName, fileName);
                            if (!zyuZ.isEmpty(str16))
                            {
                                if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                {
                                    fileName = str16;
                                    string tempsheetname;
                                    // A split after earlier sheets adds any pending writer content
                                    // under a freshly computed name, saves the workbook, records
                                    // its path and resets the naming state.
                                    if (!flag)
                                    {
                                        if (zyuZ.isEmpty(m_strSheetName) ==
                                          false && m_pManager
                                            .GetTotalVPages(false)
                                          == 1 && m_pManager
                                            .GetTotalHPageAt(h, false)
                                          == 1)
                                        {
                                            sheetName = m_strSheetName;
                                        }
                                        else
                                        {
                                            sheetName = string.Format("{0}", m_nSheetNo);
                                            if (zyuZ.isEmpty(m_strSheetName))
                                            {
                                                m_strSheetName = "Page";
                                            }
                                            sheetName = m_strSheetName + sheetName;
                                        }
                                        tempsheetname = component2.GetExcelSheetName(m_sheetNameCount
, sheetName);
                                        if (JavaStringMethods.length(tempsheetname) != 0)
                                        {
                                            sheetName = tempsheetname;
                                        }
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_pExcelWriter1.XbAbq())
                                            {
                                                m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, "");
                                                m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter1 = null;
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            if (m_pExcelWriter2.XbAbq())
                                            {
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, "");
                                                m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter2 = null;
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            if (m_pExcelWriter3.XbAbq())
                                            {
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, "");
                                                m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter3 = null;
                                        }
                                        if (!endExcel(m_pExcel))
                                        {
                                            if (m_pExcel != null && m_bOwnExcel)
                                            {
                                                m_pExcel.Dispose();
                                                m_pExcel = null;
                                            }
                                            return false;
                                        }
                                        m_sheetNameCount.clear();
                                        m_bHasData = false;
                                        m_pFileList.Add(m_strFile);
                                        m_strSheetName = m_strOrgSheetName;
                                    }
                                    // The new file path is folder plus exported name plus original
                                    // extension; the workbook is opened and protected with the
                                    // page or option passwords.
                                    string str17 = component2
                                        .GetExportFileName(str16, hash
, m_strFolder, ((m_bXlsx) ? 524288 : 4));
                                    str17 = m_strFolder + str17 + m_strExt;
                                    if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                    {
                                        m_strFile = str17;
                                        m_pExcel.Open(m_strFile);
                                        m_pExcel.SetUseDefaultColorPalette(m_pOpt
                                            .IsUseDefaultColorPalette()
);
                                        SetPassword(component2, m_pExcel);
                                    }
                                    // A new base cell format is added for the freshly opened
                                    // workbook.
                                    base_c_style = m_pExcel.AddCellFormat();
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_bRemoveBlank == true)
                                            {
                                                m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                            }
                                            else
                                            {
                                                m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                            }
                                            m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                        }
                                        else if (m_nSaveMode
                                          == 3)
                                        {
                                            m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                        }
                                    }
                                }
                            }
                            // Numbered file in native mode: the current workbook is saved,
                            // m_strFile is rebuilt from basefile with "-n" before the extension,
                            // e.g. "rep.xlsx" becomes "rep-1.xlsx", and the workbook is reopened
                            // with its palette and passwords.
                            if (page > 4096)
                            {
                                if (!endExcel(m_pExcel))
                                {
                                    if (m_pExcel != null && m_bOwnExcel)
                                    {
                                        m_pExcel.Dispose();
                                        m_pExcel = null;
                                    }
                                    return false;
                                }
                                m_sheetNameCount.clear();
                                m_bHasData = false;
                                m_pFileList.Add(m_strFile);
                                m_strSheetName = m_strOrgSheetName;
                                m_strFile = basefile;
                                int dotpos = m_strFile.LastIndexOf('.');
                                string num8 = string.Format("-{0}", fileindex);
                                num8 += zyuZ.substr(m_strFile, dotpos);
                                m_strFile = zyuZ.Replace(m_strFile, m_strExt, num8);
                                fileindex++;
                                if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                {
                                    m_pExcel.Open(m_strFile);
                                    m_pExcel.SetUseDefaultColorPalette(m_pOpt
                                        .IsUseDefaultColorPalette()
);
                                    SetPassword(component2, m_pExcel);
                                }
                                base_c_style = m_pExcel.AddCellFormat();
                                page = 1;
                                // Same naming as the HTML row-first mode: the user's name alone
                                // for a one-page report, otherwise a prefix plus the sheet number.
                                if (zyuZ.isEmpty(m_strSheetName) == false &&
                                  m_pManager
                                    .GetTotalVPages(false)
                                  == 1 && m_pManager
                                    .GetTotalHPageAt(h, false)
                                  == 1)
                                {
                                    sheetName = m_strSheetName;
                                }
                                else
                                {
                                    sheetName = string.Format("{0}", m_nSheetNo);
                                    if (zyuZ.isEmpty(m_strSheetName))
                                    {
                                        m_strSheetName = "Page";
                                    }
                                    sheetName = m_strSheetName + sheetName;
                                }
                                string str18 = component2.GetExcelSheetName(m_sheetNameCount
, sheetName);
                                if (JavaStringMethods.length(str18) != 0)
                                {
                                    sheetName = str18;
                                }
                                // The page is drawn into a new single-sheet writer with makeExcel
                                // and written out at once.
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    else
                                    {
                                        m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                    m_pExcelWriter1.makeExcel(component2
, topmargin1, leftmargin1, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    m_pExcelWriter2.makeExcel(component2
, topmargin1, leftmargin1, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    m_pExcelWriter3.makeExcel(component2
, topmargin1, leftmargin1, flag);
                                }
                                // This path passes an empty background path to setWorkSheet, which
                                // then falls back to the option's background image.
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pExcelWriter1.XbAbq())
                                    {
                                        m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, "");
                                        m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pExcelWriter2.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, "");
                                        m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pExcelWriter3.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, "");
                                        m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter3 = null;
                                }
                                m_nSheetNo++;
                                page++;
                            }
                            else
                            {
                                // Normal case: the page becomes one sheet in the open workbook,
                                // named as above and using the page's own background path.
                                if (zyuZ.isEmpty(m_strSheetName) == false && m_pManager
                                    .GetTotalVPages(false) == 1
                                  && m_pManager
                                    .GetTotalHPageAt(h, false)
                                  == 1)
                                {
                                    sheetName = m_strSheetName;
                                }
                                else
                                {
                                    sheetName = string.Format("{0}", m_nSheetNo);
                                    if (zyuZ.isEmpty(m_strSheetName))
                                    {
                                        m_strSheetName = "Page";
                                    }
                                    sheetName = m_strSheetName + sheetName;
                                }
                                string str19 = component2.GetExcelSheetName(m_sheetNameCount
, sheetName);
                                if (JavaStringMethods.length(str19) != 0)
                                {
                                    sheetName = str19;
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    else
                                    {
                                        m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                    m_pExcelWriter1.makeExcel(component2
, topmargin1, leftmargin1, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    m_pExcelWriter2.makeExcel(component2
, topmargin1, leftmargin1, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    m_pExcelWriter3.makeExcel(component2
, topmargin1, leftmargin1, flag);
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pExcelWriter1.XbAbq())
                                    {
                                        m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pExcelWriter2.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pExcelWriter3.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter3 = null;
                                }
                                m_nSheetNo++;
                            }
                        }
                    }
                }
            }
            delValidPage(m_pManager.GetTotalVPages(false));
        }
        else
        {
            // Column-first native mode: totalHPageSize becomes the widest row; page and fileindex
            // control numbered files.
            int totalHPageSize = 0;
            int page = 1;
            int fileindex = 1;
            string basefile = m_strFile;
            int num11;
            for (num11 = 0; num11 < m_pManager.GetTotalVPages(false
); num11++)
            {
                if (totalHPageSize < m_pManager.GetTotalHPageAt(num11, false)) totalHPageSize = m_pManager.GetTotalHPageAt(
                            num11, false);
            }
            getValidPagePagePerSheetColFisrt(m_pManager.GetTotalVPages(false), totalHPageSize);
            // num11 is the column and v the row, so each column's pages become sheets before the
            // next column's.
            for (num11 = 0; num11 < totalHPageSize; num11++)
            {
                for (int v = 0; v < m_pManager.GetTotalVPages(false
); v++)
                {
                    if (m_validPages.@get(v).@get(num11))
                    {
                        if (m_nSheetNo == 1)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                        component2 = m_pManager.GetPageComponent
(v, num11, false);
                        if (component2 != null)
                        {
                            if (info == null || info !=
                              component2
                                .GetReportInformation())
                            {
                                info = component2
                                    .GetReportInformation();
                            }
                            // Page setup comes from the first page of the export only.
                            if (flag)
                            {
                                m_bLandscape = !info
                                    .GetOrientation();
                                m_nPaperSize = XlsPaperSizes
                                    .xxbcQ[info
                                    .GetPaperType()];
                            }
                            double topmargin2 = info.GetReportMargin().xCibQ;
                            double leftmargin2 = info.GetReportMargin().xEibQ;
                            strExcelSheetPrintTitleRows = component2.XFfbq();
                            strExcelSheetPrintTitleColumns = component2.XEfbq();
                            bPageOrder = component2.XDfbq() == "OverThenDown";
                            if (m_bXlsx)
                            {
                                strExcelSheetBGImagePath = component2.XBfbq();
                            }
                            // Split handling matches the row-first native mode: save the pending
                            // file, then open the newly named one.
                            string str21 = component2
                                .IsSplitByPage(4, m_strBaseName, fileName);
                            if (!zyuZ.isEmpty(str21))
                            {
                                if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                {
                                    fileName = str21;
                                    string tempsheetname;
                                    if (!flag)
                                    {
                                        if (zyuZ.isEmpty(m_strSheetName) == false &&
                                          m_pManager
                                            .GetTotalVPages(false)
                                          == 1
                                          && m_pManager
                                            .GetTotalHPageAt(num11, false)
                                          == 1)
                                        {
                                            sheetName = m_strSheetName;
                                        }
                                        else
                                        {
                                            sheetName = string.Format("{0}", m_nSheetNo);
                                            if (zyuZ.isEmpty(m_strSheetName))
                                            {
                                                m_strSheetName = "Page";
                                            }
                                            sheetName = m_strSheetName + sheetName;
                                        }
                                        tempsheetname = component2.GetExcelSheetName(m_sheetNameCount
, sheetName);
                                        if (JavaStringMethods.length(tempsheetname) != 0)
                                        {
                                            sheetName = tempsheetname;
                                        }
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_pExcelWriter1.XbAbq())
                                            {
                                                m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                                m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter1 = null;
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            if (m_pExcelWriter2.XbAbq())
                                            {
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                                m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter2 = null;
                                        }
                                        else if (m_nSaveMode == 3)
                                        {
                                            if (m_pExcelWriter3.XbAbq())
                                            {
                                                setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                                m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                            }
                                            m_pExcelWriter3 = null;
                                        }
                                        // A failed save disposes the owned writer and aborts with
                                        // false.
                                        if (!endExcel(m_pExcel))
                                        {
                                            if (m_pExcel != null && m_bOwnExcel)
                                            {
                                                m_pExcel.Dispose();
                                                m_pExcel = null;
                                            }
                                            return false;
                                        }
                                        m_sheetNameCount.clear();
                                        m_bHasData = false;
                                        m_pFileList.Add(m_strFile);
                                        m_strSheetName = m_strOrgSheetName;
                                    }
                                    string str22 = component2
                                        .GetExportFileName(str21, hash
, m_strFolder, ((m_bXlsx) ? 524288 : 4));
                                    str22 = m_strFolder + str22 + m_strExt;
                                    if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                    {
                                        m_strFile = str22;
                                        m_pExcel.Open(m_strFile);
                                        m_pExcel.SetUseDefaultColorPalette(m_pOpt
                                            .IsUseDefaultColorPalette()
);
                                        SetPassword(component2, m_pExcel);
                                    }
                                    base_c_style = m_pExcel.AddCellFormat();
                                    if (!flag)
                                    {
                                        if (m_nSaveMode == 1)
                                        {
                                            if (m_bRemoveBlank == true)
                                            {
                                                m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                            }
                                            else
                                            {
                                                m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                            }
                                            m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                        }
                                        else if (m_nSaveMode == 2)
                                        {
                                            m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                        }
                                        else if (m_nSaveMode
                                          == 3)
                                        {
                                            m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                        }
                                    }
                                }
                            }
                            // Numbered-file step, identical in effect to the row-first native
                            // mode.
                            if (page > 4096)
                            {
                                if (!endExcel(m_pExcel))
                                {
                                    if (m_pExcel != null && m_bOwnExcel)
                                    {
                                        m_pExcel.Dispose();
                                        m_pExcel = null;
                                    }
                                    return false;
                                }
                                m_sheetNameCount.clear();
                                m_bHasData = false;
                                m_pFileList.Add(m_strFile);
                                m_strSheetName = m_strOrgSheetName;
                                m_strFile = basefile;
                                int dotpos =
                                  m_strFile.LastIndexOf('.');
                                string num12 = string.Format("-{0}", fileindex);
                                num12 += zyuZ.substr(m_strFile, dotpos);
                                m_strFile = zyuZ.Replace(m_strFile, m_strExt, num12);
                                fileindex++;
                                if (!m_bSaveOneFile || m_nSheetNo <= 1)
                                {
                                    m_pExcel.Open(m_strFile);
                                    m_pExcel.SetUseDefaultColorPalette(m_pOpt
                                        .IsUseDefaultColorPalette()
);
                                    SetPassword(component2, m_pExcel);
                                }
                                base_c_style = m_pExcel.AddCellFormat();
                                page = 1;
                                if (zyuZ.isEmpty(m_strSheetName) == false &&
                                  m_pManager
                                    .GetTotalVPages(false)
                                  == 1 && m_pManager
                                    .GetTotalHPageAt(num11, false)
                                  == 1)
                                {
                                    sheetName = m_strSheetName;
                                }
                                else
                                {
                                    sheetName = string.Format("{0}", m_nSheetNo);
                                    if (zyuZ.isEmpty(m_strSheetName))
                                    {
                                        m_strSheetName = "Page";
                                    }
                                    sheetName = m_strSheetName + sheetName;
                                }
                                string str23 = component2.GetExcelSheetName(m_sheetNameCount
, sheetName);
                                if (JavaStringMethods.length(str23) != 0)
                                {
                                    sheetName = str23;
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    else
                                    {
                                        m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                    m_pExcelWriter1.makeExcel(component2
, topmargin2, leftmargin2, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    m_pExcelWriter2.makeExcel(component2
, topmargin2, leftmargin2, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    m_pExcelWriter3.makeExcel(component2
, topmargin2, leftmargin2, flag);
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pExcelWriter1.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                        m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pExcelWriter2.XbAbq())
                                    {
                                        m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pExcelWriter3.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter3 = null;
                                }
                                m_nSheetNo++;
                                page++;
                            }
                            else
                            {
                                // Normal case: one sheet per page in the open workbook.
                                if (zyuZ.isEmpty(m_strSheetName) == false && m_pManager
                                    .GetTotalVPages(false) == 1
                                  && m_pManager
                                    .GetTotalHPageAt(num11, false)
                                  == 1)
                                {
                                    sheetName = m_strSheetName;
                                }
                                else
                                {
                                    sheetName = string.Format("{0}", m_nSheetNo);
                                    if (zyuZ.isEmpty(m_strSheetName))
                                    {
                                        m_strSheetName = "Page";
                                    }
                                    sheetName = m_strSheetName + sheetName;
                                }
                                string str24 = component2.GetExcelSheetName(m_sheetNameCount
, sheetName);
                                if (JavaStringMethods.length(str24) != 0)
                                {
                                    sheetName = str24;
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_bRemoveBlank == true)
                                    {
                                        m_pExcelWriter1 = new ExcelContinuousExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    else
                                    {
                                        m_pExcelWriter1 = new ExcelEdgeGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    }
                                    m_pExcelWriter1.setAllowDis(m_pOpt.GetCellMinWidth(), m_pOpt.GetCellMinHeight());
                                    m_pExcelWriter1.makeExcel(component2
, topmargin2, leftmargin2, flag);
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    m_pExcelWriter2 = new GridSheetExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    m_pExcelWriter2.makeExcel(component2
, topmargin2, leftmargin2, flag);
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    m_pExcelWriter3 = new ExcelGridExporter(m_pOpt, m_pFrame, m_bXlsx);
                                    m_pExcelWriter3.makeExcel(component2
, topmargin2, leftmargin2, flag);
                                }
                                if (m_nSaveMode == 1)
                                {
                                    if (m_pExcelWriter1.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter1.SetReportSize(info.GetReportSize());
                                        m_pExcelWriter1.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter1 = null;
                                }
                                else if (m_nSaveMode == 2)
                                {
                                    if (m_pExcelWriter2.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter2.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter2 = null;
                                }
                                else if (m_nSaveMode == 3)
                                {
                                    if (m_pExcelWriter3.XbAbq())
                                    {
                                        setWorkSheet(m_pExcel, sheetName, info, strExcelSheetPrintTitleRows, strExcelSheetPrintTitleColumns, bPageOrder, strExcelSheetBGImagePath);
                                        m_pExcelWriter3.makeColumn(m_pExcel, base_c_style, component2
, m_pManager);
                                    }
                                    m_pExcelWriter3 = null;
                                }
                                m_nSheetNo++;
                            }
                        }
                    }
                }
            }
            delValidPage(m_pManager.GetTotalVPages(false));
        }
        // Multi-file mode saves, records and disposes the workbook here. In one-file mode the path
        // is recorded once and Dispose performs the save through endExcel.
        if (!m_bSaveOneFile)
        {
            if (!endExcel(m_pExcel))
            {
                if (m_pExcel != null && m_bOwnExcel)
                {
                    m_pExcel.Dispose();
                    m_pExcel = null;
                }
                return false;
            }
            m_pFileList.Add(m_strFile);
            if (m_pExcel != null && m_bOwnExcel)
            {
                m_pExcel.Dispose();
                m_pExcel = null;
            }
        }
        else
        {
            if (m_pFileList.GetCount() == 0)
            {
                m_pFileList.Add(m_strFile);
            }
        }
        return true;
    }

    /// <summary>
    /// Writes one web-archive workbook: a multipart MIME document containing a frameset main page,
    /// a tab strip page, one HTML part per sheet from pMapSheets, one base64 part per image from
    /// pMapImages, and a file list. It is encoded as UTF-8 into m_strFolder plus the name plus
    /// ".xls" or ".nxl". Afterwards the maps are cleared, also after an IO failure, and
    /// m_mapCellStyles is set to null, so callers must recreate them before the next file.
    /// </summary>
    private bool WriteToFile(string strFileName, JavaMap<string, WebArchiveCellStyle> pMapStyleInfo, JavaMap<string, string> pMapSheets, JavaMap<string, string> pMapImages)
    {
        // If no sheet was produced, the no-output message is shown and the maps are left
        // unchanged.
        if (!m_bHasData)
        {
            OZCMessage
                .Showerrmsg(1020090000, 1020090002);
            return false;
        }
        StringBuilder buffer = new StringBuilder();
        string baseFolder;
        // The archive goes into the constructor's folder, not m_strExportDir.
        string fileEXT = ".xls";
        if (m_bNexel)
        {
            fileEXT = ".nxl";
        }
        string path = m_strFolder + strFileName + fileEXT;

        // MIME header of the archive. The boundary string appears before every part, and once more
        // with two extra dashes at the very end.
        buffer.Append("MIME-Version: 1.0\n");
        buffer.Append("X-Document-Type: Workbook\n");
        buffer.Append("Content-Type: multipart/related; boundary=\"----=_NextPart_01C78B1B.AE668280\"\n");
        buffer.Append("\n");
        buffer.Append("------=_NextPart_01C78B1B.AE668280\n");
        string baseFolder2 = path;
        // Part locations use forward slashes, with the export directory replaced by one fixed
        // folder string that must be the same in every part; each later part repeats this
        // replacement. m_strFilesDir and m_strExportDir are converted in place here.
        m_strFilesDir = zyuZ.Replace(m_strFilesDir, '\\', '/');
        m_strExportDir = zyuZ.Replace(m_strExportDir, '\\', '/');
        baseFolder2 = zyuZ.Replace(baseFolder2, '\\', '/');
        baseFolder2 = zyuZ.Replace(baseFolder2, m_strExportDir, "C:/CE594992");
        baseFolder = string.Format("Content-Location: file:///{0}\n", baseFolder2);
        buffer.Append(baseFolder);
        buffer.Append("Content-Transfer-Encoding: quoted-printable\n");
        buffer.Append("Content-Type: text/html; charset=\"utf-8\"\n");
        buffer.Append("\n");
        // The HTML is quoted-printable, so each literal "=" in the markup is written as "=3D".
        buffer.Append("<html xmlns:o=3D\"urn:schemas-microsoft-com:office:office\"\n");
        buffer.Append("xmlns:x=3D\"urn:schemas-microsoft-com:office:excel\"\n");
        buffer.Append("xmlns:v=3D\"urn:schemas-microsoft-com:vml\"\n");
        buffer.Append("xmlns=3D\"http://www.w3.org/TR/REC-html40\">\n");
        buffer.Append("\n");
        buffer.Append("<head>\n");
        buffer.Append("<meta name=3D\"Excel Workbook Frameset\">\n");
        buffer.Append("<meta http-equiv=3DContent-Type content=3D\"text/html; charset=3Dutf-8\">\n");
        buffer.Append("<meta name=3DProgId content=3DExcel.Sheet>\n");
        buffer.Append("<meta name=3DGenerator content=3D\"Microsoft Excel 11\">\n");
        // Links to filelist.xml, editdata.mso and oledata.mso are relative to the archive name; of
        // these, only filelist.xml is written as a part below.
        baseFolder = string.Format("<link rel=3DFile-List href=3D\"{0}.files/filelist.xml\">\n", strFileName);
        buffer.Append(baseFolder);
        baseFolder = string.Format("<link rel=3DEdit-Time-Data href=3D\"{0}.files/editdata.mso\">\n", strFileName);
        buffer.Append(baseFolder);
        baseFolder = string.Format("<link rel=3DOLE-Object-Data href=3D\"{0}.files/oledata.mso\">\n", strFileName);
        buffer.Append(baseFolder);
        buffer.Append("<!--[if gte mso 9]><xml>\n");
        buffer.Append("<o:DocumentProperties>\n");
        buffer.Append("<o:LastAuthor>jaltalin</o:LastAuthor> \n");
        buffer.Append("<o:Created>2007-05-01T00:19:01Z</o:Created>\n");
        buffer.Append("<o:LastSaved>2007-05-01T00:19:01Z</o:LastSaved>\n");
        buffer.Append("<o:Version>11.6568</o:Version>\n");
        buffer.Append("</o:DocumentProperties>\n");
        buffer.Append("</xml><![endif]--><![if !supportTabStrip]>\n");
        // One shLink entry per sheet file, in m_sheetFiles order.
        int i_htm_num = m_sheetFiles.GetCount();
        int i;
        for (i = 0; i < i_htm_num; i++)
        {
            baseFolder = string.Format("<link id=3D\"shLink\" href=3D\"{0}\">\n", m_sheetFiles.GetAt(i));
            buffer.Append(baseFolder);
        }
        buffer.Append("\n");
        buffer.Append("<link id=3D\"shLink\">\n");
        buffer.Append("\n");
        buffer.Append("<![endif]><!--[if gte mso 9]><xml>\n");
        buffer.Append(" <x:ExcelWorkbook>\n");
        buffer.Append("  <x:ExcelWorksheets>\n");
        // The worksheet list pairs m_sheetNames[i] with m_sheetFiles[i] plus ".htm", so
        // m_sheetNames needs at least as many entries as m_sheetFiles.
        for (i = 0; i < i_htm_num; i++)
        {
            buffer.Append("   <x:ExcelWorksheet>\n");
            baseFolder = string.Format("    <x:Name>{0}</x:Name>\n", m_sheetNames.GetAt(i));
            buffer.Append(baseFolder);
            baseFolder = string.Format("    <x:WorksheetSource HRef=3D\"{0}.htm\"/>\n", m_sheetFiles.GetAt(i));
            buffer.Append(baseFolder);
            buffer.Append("   </x:ExcelWorksheet>\n");
        }
        buffer.Append("  </x:ExcelWorksheets>\n");
        buffer.Append("  <x:WindowHeight>7005</x:WindowHeight>\n");
        buffer.Append("  <x:WindowWidth>10005</x:WindowWidth>\n");
        buffer.Append("  <x:WindowTopX>105</x:WindowTopX>\n");
        buffer.Append("  <x:WindowTopY>105</x:WindowTopY>\n");
        buffer.Append("  <x:ActiveSheet>0</x:ActiveSheet>\n");
        buffer.Append("  <x:ProtectStructure>False</x:ProtectStructure>\n");
        buffer.Append("  <x:ProtectWindows>False</x:ProtectWindows>\n");
        buffer.Append(" </x:ExcelWorkbook>\n");

        // <x:SheetIndex>10</x:SheetIndex> ==> <x:Name></x:Name> sep
        string tempa = "";
        // Each sheet XML fragment carries a 1-based number between SheetIndex tags; 14 is the
        // length of the opening tag. The number picks the m_sheetNames entry, which replaces the
        // placeholder in single quotes. Example: "<x:SheetIndex>2</x:SheetIndex>" with names
        // ["Col1","Col2"] inserts 'Col2'. Fragments lacking the tags after position 0, or whose
        // name is empty, are left out.
        for (i = 0; i < m_sheetXml.GetCount(); i++)
        {
            tempa = "";
            tempa = m_sheetXml.GetAt(i);
            int a = tempa.IndexOf("<x:SheetIndex>");
            int b = tempa.IndexOf("</x:SheetIndex>");
            if (a > 0 && b > 0 && b > a)
            {
                int index2 = zyuZ._ttoi(JavaStringMethods.substring(tempa, a + 14, b));
                if (index2 > -1)
                {
                    string str3 = m_sheetNames.GetAt(index2 - 1);
                    if (JavaStringMethods.length(str3) != 0)
                    {
                        str3 = "'" + str3 + "'";
                        tempa = zyuZ.Replace(tempa, "%$#@!~SheetName~!@#$%", str3);
                        buffer.Append(tempa);
                    }
                }
            }
        }

        buffer.Append("</xml><![endif]-->\n");
        buffer.Append("</head>\n");
        // Frameset: the first sheet file fills the top frame and the tab strip fills a 39-pixel
        // bottom row, so at least one sheet file is needed.
        buffer.Append("<frameset rows=3D\"*,39\" border=3D0 width=3D0 frameborder=3Dno framespacing=3D0>\n");
        baseFolder = string.Format(" <frame src=3D\"{0}.htm\" name=3D\"frSheet\">\n", m_sheetFiles.GetAt(0));
        buffer.Append(baseFolder);
        baseFolder = string.Format(" <frame src=3D\"{0}.files/tabstrip.htm\" name=3D\"frTabs\" marginwidth=3D0 marginheight=3D0>\n", strFileName);
        buffer.Append(baseFolder);
        buffer.Append(" <noframes>\n");
        buffer.Append("  <body>\n");
        buffer.Append("   <p></p>\n");
        buffer.Append("  </body>\n");
        buffer.Append(" </noframes>\n");
        buffer.Append("</frameset>\n");
        buffer.Append("</html>\n");
        // Tab strip part, located at "<companion folder>/tabstrip.htm" with the same directory
        // replacement.
        string s = string.Format("{0}/tabstrip.htm", m_strFilesDir);
        buffer.Append("------=_NextPart_01C78B1B.AE668280\n");
        baseFolder2 = s;
        baseFolder2 = zyuZ.Replace(baseFolder2, m_strExportDir, "C:/CE594992");
        baseFolder2 = zyuZ.Replace(baseFolder2, '\\', '/');
        baseFolder = string.Format("Content-Location: file:///{0}\n", baseFolder2);
        buffer.Append(baseFolder);
        buffer.Append("Content-Transfer-Encoding: quoted-printable\n");
        buffer.Append("Content-Type: text/html; charset=\"utf-8\"\n");
        buffer.Append("\n");
        buffer.Append("<html>\n");
        buffer.Append("<head>\n");
        buffer.Append("<meta http-equiv=3DContent-Type content=3D\"text/html; charset=3Dutf-8\">\n");
        buffer.Append("<meta name=3DProgId content=3DExcel.Sheet>\n");
        buffer.Append("<meta name=3DGenerator content=3D\"Microsoft Excel 11\">\n");
        baseFolder = string.Format("<link id=3DMain-File rel=3DMain-File href=3D\"../{0}.xls\">\n", strFileName);
        buffer.Append("<![if IE]>\n");
        baseFolder = string.Format("file:///{0}\n", baseFolder2);
        buffer.Append(baseFolder);
        buffer.Append("id=3D\"webarch_temp_base_tag\">\n");
        buffer.Append("<![endif]>\n");
        buffer.Append("<script language=3D\"JavaScript\">\n");
        buffer.Append("<!--\n");
        buffer.Append("if (window.name!=3D\"frTabs\")\n");
        buffer.Append("window.location.replace(document.all.item(\"Main-File\").href);\n");
        buffer.Append("//-->\n");
        buffer.Append("</script>\n");
        buffer.Append("<style>\n");
        buffer.Append("<!--\n");
        buffer.Append("A {\n");
        buffer.Append("    text-decoration:none;\n");
        buffer.Append("    color:#000000;\n");
        buffer.Append("    font-size:9pt;\n");
        buffer.Append("}\n");
        buffer.Append("-->\n");
        buffer.Append("</style>\n");
        buffer.Append("</head>\n");
        buffer.Append("<body topmargin=3D0 leftmargin=3D0 bgcolor=3D\"#808080\">\n");
        // Tabs are written only for non-.nxl output: one cell per sheet, labelled Page1, Page2 and
        // so on, linking to sheet1.htm, sheet2.htm and so on.
        if (!m_bNexel)
        {
            buffer.Append("<table border=3D0 cellspacing=3D1>\n");
            buffer.Append(" <tr>\n");
            for (i = 0; i < i_htm_num; i++)
            {
                baseFolder = string.Format(" <td bgcolor=3D\"#FFFFFF\" nowrap><b><small><small>&nbsp;<a href=3D\"sheet{0}.htm\" target=3D\"frSheet\"><font face=3D\"굴림\" color=3D\"#000000\">Page{1}</font></a>&nbsp;</small></small></b></td>", i + 1, i + 1);
                buffer.Append(baseFolder);
            }
            buffer.Append(" </tr>\n");
            buffer.Append("</table>\n");
        }
        buffer.Append("</body>\n");
        buffer.Append("</html>\n");
        // Each sheet's HTML is stored under its map key as the location, with the same slash and
        // directory rewriting.
        foreach (string key in pMapSheets.Keys)
        {
            string value = pMapSheets.@get(key);
            buffer.Append("------=_NextPart_01C78B1B.AE668280\n");
            baseFolder2 = key;
            baseFolder2 = zyuZ.Replace(baseFolder2, '\\', '/');
            baseFolder2 = zyuZ.Replace(baseFolder2, m_strExportDir, "C:/CE594992");
            baseFolder = string.Format("Content-Location: file:///{0}\n", baseFolder2);
            buffer.Append(baseFolder);
            buffer.Append("Content-Transfer-Encoding: quoted-printable\n");
            buffer.Append("Content-Type: text/html; charset=\"utf-8\"\n");
            buffer.Append("\n");
            buffer.Append(value);
        }
        buffer.Append("\n");
        // Images are base64 parts with CRLF line ends. The content type comes from the text after
        // the key's last dot, e.g. "img3.png" gives image/png.
        foreach (string key in pMapImages.Keys)
        {
            string tempstr = pMapImages.@get(key);
            buffer.Append("\r\n");
            buffer.Append("------=_NextPart_01C78B1B.AE668280\r\n");
            baseFolder2 = key;
            baseFolder2 = zyuZ.Replace(baseFolder2, '\\', '/');
            baseFolder2 = zyuZ.Replace(baseFolder2, m_strExportDir, "C:/CE594992");
            baseFolder = string.Format("Content-Location: file:///{0}\r\n", baseFolder2);
            buffer.Append(baseFolder);
            buffer.Append("Content-Transfer-Encoding: base64\r\n");
            int pos = key.LastIndexOf('.');
            string str3 = zyuZ.substr(key, pos + 1, JavaStringMethods.length(key));
            baseFolder = string.Format("Content-Type: image/{0}\r\n", str3);
            buffer.Append(baseFolder);
            buffer.Append("\r\n");
            buffer.Append(tempstr);
        }
        buffer.Append("\r\n");
        // File list part naming the main file, the tab strip, sheet1.htm through sheetN.htm, and
        // itself.
        buffer.Append("------=_NextPart_01C78B1B.AE668280\n");
        baseFolder2 = m_strFilesDir;
        baseFolder2 = zyuZ.Replace(baseFolder2, m_strExportDir, "C:/CE594992");
        baseFolder2 = zyuZ.Replace(baseFolder2, '\\', '/');
        baseFolder = string.Format("Content-Location: file:///{0}/filelist.xml\n", baseFolder2);
        buffer.Append(baseFolder);
        buffer.Append("Content-Transfer-Encoding: quoted-printable\n");
        buffer.Append("Content-Type: text/xml; charset=\"utf-8\"\n");
        buffer.Append("\n");
        buffer.Append("<xml xmlns:o=3D\"urn:schemas-microsoft-com:office:office\">\n");
        baseFolder = string.Format("<o:MainFile HRef=3D\"../{0}.xls\"/>\n", strFileName);
        buffer.Append(baseFolder);
        buffer.Append("<o:File HRef=3D\"tabstrip.htm\"/>\n");
        int j;
        for (j = 0; j < i_htm_num; j++)
        {
            baseFolder = string.Format("<o:File HRef=3D\"sheet{0}.htm\"/>\n", j + 1);
            buffer.Append(baseFolder);
        }
        buffer.Append("<o:File HRef=3D\"filelist.xml\"/>\n");
        buffer.Append("</xml>\n");
        buffer.Append("------=_NextPart_01C78B1B.AE668280--\n");
        // The whole buffer is written as UTF-8 through OZFileOutputStream, using the frame's
        // memory export map. The finally block closes the stream again if it is still set.
        try
        {
            OZFileOutputStream out2 = null;
            try
            {
                out2 = new OZFileOutputStream(path, m_pFrame.GetMemExportFileMap());
                out2.write(JavaStringMethods.getBytes(JavaStringMethods.toString(buffer), "utf-8"));
                out2.close();
            }
            finally
            {
                try
                {
                    if (out2 != null)
                    {
                        out2.close();
                        out2 = null;
                    }
                }
                catch (Exception)
                {
                }
            }
            // Clearing the parameters empties the same map objects that the fields hold. Only the
            // local parameter references become null, while m_mapCellStyles itself is set to null.
            pMapStyleInfo.clear();
            pMapStyleInfo = null;
            pMapSheets.clear();
            pMapSheets = null;
            pMapImages.clear();
            pMapImages = null;
            m_mapCellStyles.clear();
            m_mapCellStyles = null;
        }
        catch (java.io.IOException)
        {
            // A write failure shows the save error, still clears every map, and returns false.
            OZCMessage.Showerrmsg(1020090000, 1020090003);
            pMapStyleInfo.clear();
            pMapStyleInfo = null;
            pMapSheets.clear();
            pMapSheets = null;
            pMapImages.clear();
            pMapImages = null;
            m_mapCellStyles.clear();
            m_mapCellStyles = null;
            return false;
        }
        return true;
    }

    /// <summary>
    /// Rebinds the exporter to other options, another report manager and another sheet name. The
    /// name is stored without the invalid-character replacement that the constructor applies, and
    /// the save mode and remove-blank values read in the constructor are not refreshed.
    /// </summary>
    public void SetExportInfo(OZCViewerOptExcel opt, OZCViewerReportManager pManager, string strSheetName)
    {
        m_pOpt = opt;
        m_pManager = pManager;
        m_strSheetName = strSheetName;
        m_strOrgSheetName = strSheetName;
    }

    /// <summary>
    /// Acts only for xlsx. The page's open password takes precedence over the option's. Likewise,
    /// the page's modify password is passed with page.Xzfbq(), and the option's modify password
    /// with the option's user name. A password the writer rejects is reported through SEND_ERROR
    /// with an " XLSX: " prefix, and the workbook is still written.
    /// </summary>
    public void SetPassword(OZPage page, IExcelWriter IExcel)
    {
        if (m_bXlsx)
        {
            bool wbo_flag = true;
            bool wbw_flag = true;

            // An empty page password falls back to the option; an empty option password sets
            // nothing, and wbo_flag stays true.
            string openpass = page.XAfbq();
            if (JavaStringMethods.length(openpass) != 0)
            {
                wbo_flag = IExcel.SetWorkbookOpenPassword(openpass);
            }
            else
            {
                openpass = m_pOpt.GetOpenPassword();
                if (JavaStringMethods.length(openpass) != 0)
                {
                    wbo_flag = IExcel.SetWorkbookOpenPassword(openpass);
                }
            }
            if (wbo_flag == false)
            {
                zyuZ.SEND_ERROR(" XLSX: " + OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020130004));
            }

            // The modify password follows the same page-first, option-second rule; wbw_flag stays
            // true when neither is set.
            string modifypass = page.Xyfbq();
            if (JavaStringMethods.length(modifypass) != 0)
            {
                wbw_flag = IExcel.SetWorkbookWritePassword(modifypass,
page.Xzfbq());
            }
            else
            {
                modifypass = m_pOpt.GetModifyPassword
();
                if (JavaStringMethods.length(modifypass) != 0) 
				{
                    wbw_flag = IExcel.SetWorkbookWritePassword(modifypass,
m_pOpt.GetModifyPasswordUserName());
                }
            }
            if (wbw_flag == false)
            {
                zyuZ.SEND_ERROR(" XLSX: " + OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020130005));
            }
        }
    }

    /// <summary>
    /// Checks that a background image can be loaded, and caches its bytes for setWorkSheet. An
    /// empty path or a missing repository agent gives false. ProcessOZURL resolves the path into
    /// urlInfo and returns a protocol number, and a path that CheckFromOZP accepts is treated as
    /// protocol 3.
    /// </summary>
    public bool IsValidBGImagePath(string strImgPath)
    {
        if (zyuZ.isEmpty(strImgPath))
        {
            return false;
        }
        zkjZ mngr = m_pFrame.GetDocument().GetRepositoryAgent();
        if (mngr != null)
        {
            OZURLInfo urlInfo = new OZURLInfo();
            // The path is passed by ref, so the cache lookups below use the path as ProcessOZURL
            // left it.
            int protocolType = mngr.ProcessOZURL(ref strImgPath, urlInfo
);
            if (mngr.CheckFromOZP(strImgPath))
            {
                protocolType = 3;
            }
            byte[] imgData = null;
            // Protocols 2 and 5 read the local file named by urlInfo.xHlbQ; the bytes read there
            // are not put in m_mapBGImages.
            if (protocolType == 2 || protocolType == 5
)
            {
                string str12 = urlInfo.xHlbQ;
                try
                {
                    imgData = zyuZ.getByteFromFile(str12);
                }
                catch (Exception)
                {
                    str12 = "";
                }
            }
            else
            {
                // A path that is already cached returns true without being loaded again.
                if (m_mapBGImages.containsKey(strImgPath))
                {
                    imgData = m_mapBGImages.@get(strImgPath);
                }
                else
                {
                    string file = strImgPath;
                    try
                    {
                        // GetItemBinary loads the image through the repository agent; non-empty
                        // bytes are cached under the path.
                        imgData = mngr.GetItemBinary(file, false, false
);
                    }
                    catch (Exception ex)
                    {
                        ViewerException.printStackTrace_Debug(ex);
                        // After a failed load, the key becomes empty and imgData stays null, which
                        // leads to the false return below.
                        file = "";
                    }
                    if (imgData != null && imgData.Length > 0)
                    {
                        m_mapBGImages.put(file, imgData);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        else
        {
            strImgPath = "";
            return false;
        }
        return true;
    }
}
