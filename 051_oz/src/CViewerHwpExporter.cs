// uses
using System;
using System.Text;
using java.io;
using oz.api;
using oz.viewer.report;
using oz.viewer.opt;
using oz.viewer.error;
using oz.viewer.doc;
using oz.viewer.frame;
using common.io.@file;

/// <summary>
/// Exports report pages either to a binary document through HwpDocumentWriter or to XML markup collected in TextBuilder
/// buffers. The ID maps, item lists and bin data are shared by every page of one output file and
/// are recreated after each write.
/// </summary>
internal class CViewerHwpExporter : IDisposable {
    // constants
    private const int ExportTypeHwp = 2048;
    /// <summary>
    /// In getValidPageNum, when the export type equals this value, pages for which isPrintOnly() is
    /// true are dropped.
    /// </summary>
    private const int ExportAllDocument = 268374014;
    /// <summary>
    /// In getValidPageNum, when the export type equals this value, pages for which isNoPrint() is
    /// true are dropped.
    /// </summary>
    private const int ExportPrint = 4096;
    /// <summary>
    /// Save range modes that getValidPageNum compares with GetSaveRangeMode(): the whole book, the
    /// current page only, the selected pages, or a user range string.
    /// </summary>
    private const int RangeAll = 1;
    private const int RangeCurrent = 2;
    private const int RangeSelectedPage = 3;
    private const int RangeUser = 4;

    // fields
    private HwpDocumentWriter hwpWriter;
    /// <summary>
    /// Holds one TextBuilder per exported page in XML mode, appended in page order by XvMbq.
    /// writeToFile writes them after headBuffer and then empties the list, so each output file
    /// contains only its own pages.
    /// </summary>
    private OZList<TextBuilder> pageBuffers = new OZList<TextBuilder>();
    /// <summary>
    /// fileTitle, fileDir and fileExt are cut from the trimmed, slash-normalised export path in the
    /// constructor. Output names are rebuilt as fileDir + fileName + fileExt.
    /// </summary>
    private String fileTitle = "";
    private String fileDir = "";
    private String exportFile = "";
    private String fileExt = "";
    /// <summary>
    /// Set from the page whenever a new split file starts. XML output uses it only when the export
    /// is not zipped.
    /// </summary>
    private String subFolderPath = "";
    /// <summary>
    /// True between the writer's XBNbq and XYNbq calls made by XwMbq. It is cleared wherever the
    /// binary document is closed.
    /// </summary>
    private bool isDocOpen;
    /// <summary>
    /// Filled by makeHead only when the last page of a file is converted. It is written before all
    /// page buffers and cleared after writing.
    /// </summary>
    private TextBuilder headBuffer = new TextBuilder();
    /// <summary>
    /// Makes ReleaseResources run its body only once, even if Dispose is called repeatedly.
    /// </summary>
    protected bool disposed;
    private OZCViewerOptHwp opt;
    private OZCViewerReportManager reportManager;
    private OZCViewerReportInformation reportInfo;
    private OZList<String> fileList;
    /// <summary>
    /// Size of the page most recently handled, taken from GetReportSize().xGibQ and xHibQ. makeHwp
    /// uses it for custom paper sizes, and makeHwpml uses it for master-page text sizes.
    /// </summary>
    private double reportWidth;
    private double reportHeight;
    /// <summary>
    /// Lookup tables and item lists handed to each page converter, so entries gathered on one page
    /// stay visible to later pages of the same output file. ClearCollections and CreateCollections
    /// replace them after every file write.
    /// </summary>
    private JavaMap<string, int> idMap1;
    private JavaMap<string, int> idMap2;
    private OZList<ZOneFontInfo> itemList1;
    /// <summary>
    /// Collects binary items referenced by the converted pages. writeToFile emits them as Base64
    /// BINDATA entries in the XML tail.
    /// </summary>
    private ImageRegistry binData;
    private OZCMainFrame mainFrame;
    private JavaMap<string, int> idMap3;
    private OZList<HwpBorderFillInfo> itemList2;
    private JavaMap<string, int> idMap4;
    private OZList<HwpParaShape> itemList3;
    /// <summary>
    /// Read once in the constructor from the export options. When true, every page of this exporter
    /// goes into one file, which is written only when the exporter is disposed.
    /// </summary>
    private bool saveOneFile;
    /// <summary>
    /// Starts at 1 and is incremented for every page that exists, across calls to the export
    /// methods. Because it is never reset here, only the very first page this instance handles is
    /// treated as firstPage.
    /// </summary>
    private int pageCounter;
    private bool isConcatPage;
    /// <summary>
    /// Result of the previous HwpmlPageWriter's XGMbq. It is passed into the next page's converter
    /// so state carries from page to page.
    /// </summary>
    private bool converterState;
    /// <summary>
    /// Set per page in XvMbq when the following page differs in paper type, orientation, or margin
    /// xCibQ or xEibQ. nextPageTag reads it to omit the explicit page-break paragraph.
    /// </summary>
    private bool nextPageChangesLayout;
    /// <summary>
    /// sectionCount starts at 1 and grows on every paper change in XML mode. sectionPageCount
    /// counts the pages written into the current section and is handed to makeSection when the next
    /// section begins.
    /// </summary>
    private int sectionCount;
    private int sectionPageCount;

    /// <summary>
    /// Stores the options and collaborators, then splits the export path into directory, title and
    /// extension. exportFile keeps the path exactly as passed, before trimming and slash
    /// replacement.
    /// </summary>
    public CViewerHwpExporter(OZCViewerOptHwp opt, OZCViewerReportManager pManager, String strFile,
                OZCMainFrame pFrame,
                OZList<String> pFileList, bool isConcatPage) {
        this.opt = opt;
        reportManager = pManager;
        exportFile = strFile;
        fileList = pFileList;
        mainFrame = pFrame;
        this.isConcatPage = isConcatPage;

        converterState = false;
        sectionCount = 1;
        sectionPageCount = 0;
        pageCounter = 1;

        isDocOpen = false;

        // Process strFile
        strFile = zyuZ.Trim(strFile);
        strFile = zyuZ.Replace(strFile, '\\', '/');

        // The directory runs up to and including the last '/'. The title lies between that slash
        // and the last '.', and the extension starts at the last '.' (the dot included).
        fileDir = zyuZ.left(strFile, strFile.LastIndexOf('/') + 1);
        fileTitle = zyuZ.substr(strFile, JavaStringMethods.length(fileDir),
                            strFile.LastIndexOf('.') - strFile.LastIndexOf('/') - 1);
        fileExt = zyuZ.substr(strFile, strFile.LastIndexOf('.'));

        // Tables must exist before any page is converted, because the converters receive them
        // directly.
        CreateCollections();

        saveOneFile = mainFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();

        nextPageChangesLayout = false;
    }

    /// <summary>
    /// Creates empty per-file tables. It is called at construction and again after each write, so
    /// every output file starts with fresh IDs and lists.
    /// </summary>
    private void CreateCollections() {
        idMap1 = new JavaMap<string, int>();
        idMap2 = new JavaMap<string, int>();
        itemList1 = new OZList<ZOneFontInfo>();
        binData = new ImageRegistry();
        idMap3 = new JavaMap<string, int>();
        itemList2 = new OZList<HwpBorderFillInfo>();
        idMap4 = new JavaMap<string, int>();
        itemList3 = new OZList<HwpParaShape>();
    }

    /// <summary>
    /// Disposing is what writes the combined output when saveOneFile is set, so the exporter must
    /// be disposed after the last export call.
    /// </summary>
    public void Dispose() {
        ReleaseResources();
    }

    /// <summary>
    /// In single-file mode, the accumulated document is written to the original exportFile path
    /// here. An IOException is only logged, and disposal still completes.
    /// </summary>
    private void ReleaseResources() {
        if (disposed) {
            return;
        }

        if (saveOneFile) {
            try {
                writeToFile(exportFile);
            } catch (IOException e) {
                ViewerException.printStackTrace_Debug(e);
            }
        }

        // Page buffers and tables are released whether or not the write succeeded.
        pageBuffers.RemoveAll();

        ClearCollections();

        disposed = true;
    }

    /// <summary>
    /// Empties and nulls every per-file table; binData is only dropped. ReleaseResources leaves
    /// them null, while writeToFile immediately recreates them.
    /// </summary>
    private void ClearCollections() {
        if (idMap1 != null) {
            idMap1.clear();
            idMap1 = null;
        }

        if (idMap2 != null) {
            idMap2.clear();
            idMap2 = null;
        }

        if (itemList1 != null) {
            itemList1.RemoveAll();
            itemList1 = null;
        }

        if (binData != null) {
            binData = null;
        }

        if (idMap3 != null) {
            idMap3.clear();
            idMap3 = null;
        }

        if (itemList2 != null) {
            itemList2.RemoveAll();
            itemList2 = null;
        }

        if (idMap4 != null) {
            idMap4.clear();
            idMap4 = null;
        }

        if (itemList3 != null) {
            itemList3.RemoveAll();
            itemList3 = null;
        }
    }

    /// <summary>
    /// Entry point that chooses the XML path or the binary path. In binary mode the writer is
    /// created lazily, and any exception while constructing it makes the export return false
    /// without writing.
    /// </summary>
    public bool XJpbq() {
        if (opt.IsSaveAsXML()) {
            return XvMbq();
        } else {
            try {
                if (hwpWriter == null) {
                    hwpWriter = new HwpDocumentWriter();
                }
            } catch (Exception) {
                return false;
            }
            return XwMbq();
        }
    }

    /// <summary>
    /// Binary export in two passes. The first pass validates page sizes and marks where split files
    /// begin. The second pass opens, fills and saves documents through hwpWriter. It returns false
    /// on an empty range, an oversized page, or any conversion failure.
    /// </summary>
    public bool XwMbq() {
        OZList<IntPoint> pages =
            getValidPageNum(opt, reportManager, null, ExportTypeHwp);
        // Null means the range was empty or every page was filtered out by getValidPageNum.
        if (pages == null) {
            OZCMessage.Showerrmsg(1020040000, 1020220001);
            return false;
        }
        int pageCount = pages.GetSize();
        HwpIndexSet hwpVal = new HwpIndexSet();
        bool firstPage = false;
        bool lastPage = false;
        OZPage page;
        OZCViewerReportInformation prevInfo = null;

        if (OZReportAPI.isMemFileAPI() && mainFrame.GetMemExportFileMap() == null) {
            mainFrame.preLoadMemExport();
        }

        String fileName = fileTitle;
        String splitName = "";

        JavaMap<String, int> fileNameMap = new JavaMap<String, int>();
        JavaMap<String, int> bookMarkMap = new JavaMap<String, int>();
        BoolArrayList splitFlags = new BoolArrayList();
        // One extra slot lets the second pass look at index + 1 for the final page. That slot is
        // forced to false after the first loop.
        splitFlags.SetCount(pageCount + 1);

        int index = 0;
        for (; index < pageCount; index++) {
            page = reportManager.GetPageStructure(false).GetPageComponent(pages.GetAt(index).xT3Q,
                    pages.GetAt(index).xU3Q);
            if (page != null) {
                // Pages for which Xhgbq() is true are fetched again through
                // reportManager.GetPageComponent before they are checked.
                if (page.Xhgbq()) {
                    page = reportManager.GetPageComponent(pages.GetAt(index).xT3Q,
                                              pages.GetAt(index).xU3Q, false);
                }

                // Any page whose xGibQ or xHibQ exceeds 3368.0 aborts the whole export before a
                // single page is written.
                if (page.GetReportInformation().GetReportSize().xGibQ > 3368.0 ||
                    page.GetReportInformation().GetReportSize().xHibQ > 3368.0) {
                    OZCMessage.Showerrmsg(1020290000, 1020110003);
                    return false;
                }

                // splitName carries the previous result into each call. A page is flagged when
                // IsSplitByPage yields a non-empty name different from fileTitle.
                String newName = page.IsSplitByPage(ExportTypeHwp, fileTitle,
                                           splitName);

                if (!zyuZ.isEmpty(newName) && newName != fileTitle) {
                    splitName = newName;
                    splitFlags.SetAt(index, true);
                } else {
                    splitFlags.SetAt(index, false);
                }
            }
        }
        splitFlags.SetAt(index, false);
        // Reset so the second pass feeds IsSplitByPage the same starting state as the first pass.
        splitName = "";

        for (index = 0; index < pageCount; index++) {
            // Decided by pageCounter rather than index, so a later call on the same exporter (for
            // example a child report in single-file mode) does not restart with a first page.
            if (pageCounter == 1) {
                firstPage = true;
            } else {
                firstPage = false;
            }
            // With saveOneFile and child reports present, even the final page is not treated as
            // last, because further pages will follow into the same file.
            if (index == pageCount - 1) {
                if (saveOneFile && mainFrame.GetChildCount() > 0) {
                    lastPage = false;
                } else {
                    lastPage = true;
                }
            } else {
                lastPage = false;
            }

            page = reportManager.GetPageComponent(pages.GetAt(index), false);
            if (page != null) {
                bool changePaperSize = false;

                // The first page in the list always applies its paper settings to the writer.
                if (index == 0) {
                    changePaperSize = true;
                }

                // Only paper type, orientation and the margins xCibQ and xEibQ are compared. A
                // change in xDibQ or xFibQ alone does not trigger new paper settings.
                if (prevInfo != null) {
                    if (prevInfo.GetPaperType() !=
                        page.GetReportInformation().GetPaperType() ||
                        prevInfo.GetOrientation() !=
                        page.GetReportInformation().GetOrientation() ||
                        prevInfo.GetReportMargin().xCibQ !=
                        page.GetReportInformation().GetReportMargin().xCibQ ||
                        prevInfo.GetReportMargin().xEibQ !=
                        page.GetReportInformation().GetReportMargin().xEibQ) {
                        changePaperSize = true;
                    }
                }

                // The next page begins another split file, so this page closes the current one.
                // Its name is recorded with a literal ".hwp" extension.
                if (splitFlags.GetAt(index + 1)) {
                    lastPage = true;
                    fileList.Add(fileDir + fileName + ".hwp");
                }

                try {
                    // A non-empty split key starts a new output file. In single-file mode this
                    // happens only on the first page, so all later keys are ignored.
                    String splitKey = page.IsSplitByPage(ExportTypeHwp,
                                               fileTitle, splitName);
                    if (!zyuZ.isEmpty(splitKey)) {
                        if (!saveOneFile || pageCounter <= 1) {
                            if (isDocOpen) {
                                // The open document is closed before saving, and the writer is
                                // dropped afterwards. A fresh HwpDocumentWriter is then created for the next
                                // split file.
                                hwpWriter.XYNbq();
                                isDocOpen = false;

                                if (mainFrame.GetMemExportFileMap() != null) {
                                    hwpWriter.setCompression(true);
                                    hwpWriter.saveToStorage(new OZFileOutputStream(
                                                            fileDir + fileName +
                                                            fileExt,
                                                            mainFrame.
                                                            GetMemExportFileMap()));
                                } else {
                                    hwpWriter.setCompression(true);
                                    hwpWriter.save(fileDir + fileName + fileExt);
                                }
                                hwpWriter = null;
                                fileList.Add(fileDir + fileName + fileExt);
                            }

                            // Backslashes are turned into '/' so the sub-folder matches the
                            // normalised fileDir.
                            subFolderPath =
 page.GetSubFolderPath(ExportTypeHwp);
                            if (!zyuZ.isEmpty(subFolderPath)) {
                                subFolderPath = subFolderPath.Replace('\\', '/');
                            }
                            splitName = splitKey;
                            if (hwpWriter == null) {
                                hwpWriter = new HwpDocumentWriter();
                            }
                            // A document is opened on the (possibly new) writer before any page
                            // content is added to it.
                            hwpWriter.XBNbq();
                            isDocOpen = true;
                            // The shared fileNameMap is passed on every call within this export,
                            // together with fileDir.
                            fileName = page.GetExportFileName(splitKey, fileNameMap, fileDir,
                                                    ExportTypeHwp);
                        }
                    }

                    // On a paper change after the first page, the writer is closed and reopened
                    // with the same pair of calls used around split files. makeHwp then applies
                    // the new page settings starting at this page.
                    if (index != 0) {
                        if (changePaperSize) {
                            hwpWriter.XYNbq();
                            hwpWriter.XBNbq();
                        }
                    }

                    makeHwp(page, bookMarkMap, hwpVal, changePaperSize, index, firstPage, lastPage);
                } catch (Exception ex) {
                    hwpVal = null;
                    pages.RemoveAll();
                    pages = null;
                    OZCMessage.Showerrmsg(1020090000, 1020090004,
                                          OZCMessage.GetErrorMessage(ex));
                    hwpWriter.XYNbq();
                    isDocOpen = false;
                    return false;
                }

                // Updated only for pages that exist, so a missing page neither changes the
                // comparison nor advances pageCounter.
                prevInfo = page.GetReportInformation();
                pageCounter++;
            }
        }

        // In multi-file mode, an existing file at exportFile is deleted first. If deletion fails,
        // an error is shown and nothing is saved, but the path is still added to fileList below.
        if (!saveOneFile) {
            try {
                OZFile file = new OZFile(exportFile);
                if (file.exists() && !file.delete()) {
                    OZCMessage.Showerrmsg(1020090000, 1020090003);
                } else {
                    hwpWriter.XYNbq();
                    isDocOpen = false;
                    if (mainFrame.GetMemExportFileMap() != null) {
                        hwpWriter.setCompression(true);
                        hwpWriter.saveToStorage(new OZFileOutputStream(fileDir + fileName +
                                fileExt, mainFrame.GetMemExportFileMap()));
                    } else {
                        hwpWriter.setCompression(true);
                        hwpWriter.save(fileDir + fileName + fileExt);
                    }
                }
                hwpWriter = null;
            } catch (Exception) {
                OZCMessage.Showerrmsg(1020090000, 1020090003);
                hwpWriter = null;
                return false;
            }
            fileList.Add(fileDir + fileName + fileExt);
        } else {
            if (fileList.GetCount() == 0) {
                fileList.Add(fileDir + fileName + fileExt);
            }
        }

        pages.RemoveAll();
        pages = null;
        hwpVal = null;
        return true;
    }

    /// <summary>
    /// XML export. It uses the same two-pass split detection as XwMbq, but each page is rendered
    /// into its own TextBuilder in pageBuffers. makeHwpml writes the file itself when it reaches a
    /// file's last page.
    /// </summary>
    public bool XvMbq() {
        OZList<IntPoint> pages =
            getValidPageNum(opt, reportManager, null, ExportTypeHwp);
        if (pages == null) {
            OZCMessage.Showerrmsg(1020040000, 1020220001);
            return false;
        }
        int pageCount = pages.GetSize();
        HwpIndexSet hwpVal = new HwpIndexSet();

        bool firstPage = false;
        bool lastPage = false;
        OZPage page;
        OZCViewerReportInformation prevInfo = null;
        OZCViewerReportInformation nextInfo = null;

        TextBuilder pageBuffer = null;
        String fileName = fileTitle;
        String splitName = "";

        JavaMap<String, int> fileNameMap = new JavaMap<String, int>();
        JavaMap<String, int> bookMarkMap = new JavaMap<String, int>();

        BoolArrayList splitFlags = new BoolArrayList();
        splitFlags.SetCount(pageCount + 1);

        int index = 0;
        for (; index < pageCount; index++) {
            page = reportManager.GetPageStructure(false).GetPageComponent(
                    pages.GetAt(index).xT3Q, pages.GetAt(index).xU3Q);
            if (page != null) {
                if (page.Xhgbq()) {
                    page = reportManager.GetPageComponent(pages.GetAt(index).xT3Q,
                                              pages.GetAt(index).xU3Q, false);
                }

                if (page.GetReportInformation().GetReportSize().xGibQ > 3368.0 ||
                    page.GetReportInformation().GetReportSize().xHibQ > 3368.0) {
                    OZCMessage.Showerrmsg(1020290000, 1020110003);
                    return false;
                }

                String newName = page.IsSplitByPage(ExportTypeHwp, fileTitle,
                                           splitName);
                if (!zyuZ.IsEmpty(newName) && !JavaStringMethods.equals(newName, fileTitle)) {
                    splitName = newName;
                    splitFlags.SetAt(index, true);
                } else {
                    splitFlags.SetAt(index, false);
                }
            }
        }
        splitFlags.SetAt(index, false);
        splitName = "";

        for (index = 0; index < pageCount; index++) {
            if (pageCounter == 1) {
                firstPage = true;
            } else {
                firstPage = false;
            }
            if (index == pageCount - 1) {
                if (saveOneFile && mainFrame.GetChildCount() > 0) {
                    lastPage = false;
                } else {
                    lastPage = true;
                }
            } else {
                lastPage = false;
            }

            page = reportManager.GetPageComponent(pages.GetAt(index), false);
            nextInfo = null;
            // The following page's information is read only when AvailablePage confirms that page.
            // It is fetched through the page structure rather than the manager.
            if (index + 1 < pageCount && reportManager.AvailablePage(pages.GetAt(index + 1).xT3Q,
                                                pages.GetAt(index + 1).xU3Q, false)) {
                nextInfo = reportManager.GetPageStructure(false).GetPageComponent(
                        pages.GetAt(index + 1).xT3Q, pages.GetAt(index + 1).xU3Q).
                    GetReportInformation();
            }

            if (page != null) {
                pageBuffer = new TextBuilder();
                pageBuffers.Add(pageBuffer);

                bool changePaperSize = false;

                // Unlike the binary path, the first page never sets changePaperSize here, because
                // its paper is described by makeInitBody instead.
                if (prevInfo != null) {
                    if (prevInfo.GetPaperType() !=
                        page.GetReportInformation().GetPaperType() ||
                        prevInfo.GetOrientation() !=
                        page.GetReportInformation().GetOrientation() ||
                        prevInfo.GetReportMargin().xCibQ !=
                        page.GetReportInformation().GetReportMargin().xCibQ ||
                        prevInfo.GetReportMargin().xEibQ !=
                        page.GetReportInformation().GetReportMargin().xEibQ) {
                        changePaperSize = true;
                    }
                }

                // Reset for every page so a layout change seen earlier cannot suppress a later
                // page break.
                nextPageChangesLayout = false;
                if (nextInfo != null) {
                    if (nextInfo.GetPaperType() !=
                        page.GetReportInformation().GetPaperType() ||
                        nextInfo.GetOrientation() !=
                        page.GetReportInformation().GetOrientation() ||
                        nextInfo.GetReportMargin().xCibQ !=
                        page.GetReportInformation().GetReportMargin().xCibQ ||
                        nextInfo.GetReportMargin().xEibQ !=
                        page.GetReportInformation().GetReportMargin().xEibQ) {
                        nextPageChangesLayout = true;
                    }
                }

                if (splitFlags.GetAt(index + 1)) {
                    lastPage = true;
                    fileList.Add(fileDir + fileName + ".hwp");
                }

                try {
                    // Ensures makeHwpml runs exactly once per page. A page that starts a split
                    // file is rendered with firstPage set to true.
                    bool newFileStarted = false;
                    String splitKey = page.IsSplitByPage(
                                   ExportTypeHwp, fileTitle, splitName);
                    if (!zyuZ.IsEmpty(splitKey)) {
                        if (!saveOneFile || pageCounter <= 1) {
                            subFolderPath = page.GetSubFolderPath(
                                        ExportTypeHwp);
                            if (!zyuZ.IsEmpty(subFolderPath)) {
                                subFolderPath = zyuZ.replaceAll(subFolderPath, "\\", "/");
                            }
                            splitName = splitKey;
                            fileName = page.GetExportFileName(splitKey, fileNameMap, fileDir,
                                                    ExportTypeHwp);
                            // An existing file with the new name is removed before anything is
                            // written. A failed removal aborts the export.
                            if (FileUtil.IsExist(fileDir + fileName + fileExt) &&
                                !FileUtil.RemoveFile(fileDir + fileName + fileExt)) {
                                OZCMessage.Showerrmsg(1020090000, 1020090003);
                                pages.RemoveAll();
                                return false;
                            }
                            // Passing true as firstPage makes the converter emit the initial body
                            // for the new file.
                            makeHwpml(page, fileDir, fileName, bookMarkMap, true, lastPage, pageBuffer, hwpVal, index, changePaperSize);

                            newFileStarted = true;
                        }
                    }

                    if (!newFileStarted) {
                        // For continuing pages, an existing target file is removed only on the
                        // last page, just before makeHwpml writes it.
                        if (lastPage && FileUtil.IsExist(fileDir + fileName + fileExt) &&
                            !FileUtil.RemoveFile(fileDir + fileName + fileExt)) {
                            OZCMessage.Showerrmsg(1020090000, 1020090003);
                            pages.RemoveAll();
                            return false;
                        }
                        makeHwpml(page, fileDir, fileName, bookMarkMap, firstPage, lastPage, pageBuffer, hwpVal, index, changePaperSize);
                    }
                } catch (Exception ex) {
                    pages.RemoveAll();
                    OZCMessage.Showerrmsg(1020090000, 1020090004,
                                          OZCMessage.GetErrorMessage(ex));
                    return false;
                }

                prevInfo = page.GetReportInformation();
                pageCounter++;
            }
        }

        if (!saveOneFile) {
            fileList.Add(fileDir + fileName + fileExt);
        } else if (fileList.GetCount() == 0) {
            // In single-file mode, the untrimmed constructor path is recorded when no split file
            // was listed.
            fileList.Add(exportFile);
        }

        pages.RemoveAll();
        hwpVal = null;
        return true;
    }

    public void SetExportInfo(OZCViewerOptHwp opt, OZCViewerReportManager pManager) {
        this.opt = opt;
        reportManager = pManager;
    }

    /// <summary>
    /// Builds the list of page positions for the chosen save range, then drops pages that this
    /// export type must not include. The optional pages list receives a name suffix per chosen
    /// page. Null is returned when nothing remains.
    /// </summary>
    public static OZList<IntPoint> getValidPageNum(OZCViewerOptBase p_Opt,
        OZCViewerReportManager pManager, OZList<String> pages,
        int nExportType) {
        // Local varibles
        OZList<IntPoint> result = null;
        if (p_Opt.GetSaveRangeMode() == RangeAll) {
            if (pages != null) {
                result = pManager.changeTo1DBook_page(pages);
            } else {
                result = pManager.changeTo1DBook();
            }
        } else if (p_Opt.GetSaveRangeMode() == RangeCurrent) {
            int vPage = pManager.GetCurrentVPage();
            int hPage = pManager.GetCurrentHPage();
            OZPage current = pManager.GetPageStructure(true).GetPageComponent(
                         vPage, hPage);
            // In concat preview, the vertical index is replaced by the page's own X2fbq() value.
            if (current != null && pManager.GetPageStructure(true).IsConcatPreview()) {
                vPage = current.X2fbq();
            }
            IntPoint position = new IntPoint(vPage, hPage);
            result = new OZList<IntPoint>();
            result.Add(position);

            if (pages != null) {
                // A single current page gets an empty suffix.
                pages.add("");
            }
        } else if (p_Opt.GetSaveRangeMode() == RangeSelectedPage) {
            OZList<IntPoint> selected = pManager.GetSelectedPages();
            if (selected == null) {
                result = null;
            } else {
                result = new OZList<IntPoint>();
                for (int idx = 0; idx < selected.GetSize(); idx++) {
                    result.Add(selected.GetAt(idx));

                    if (pages != null) {
                        // Suffixes number the selected pages from 1, for example "_1_1" for the
                        // first and "_2_1" for the second.
                        pages.add("_" + (idx + 1) + "_1");
                    }
                }
            }
        } else if (p_Opt.GetSaveRangeMode() == RangeUser) {
            String ranges = p_Opt.GetSaveRanges();
            OZList<IntPoint> userPages;
            if (pages != null) {
                userPages = pManager.changeTo1DBook_page(ranges, pages);
            } else {
                userPages = pManager.changeTo1DBook(ranges);
            }

            // An empty user range becomes null. A null from changeTo1DBook also stays null.
            if (userPages != null && userPages.GetCount() < 1) {
                userPages.RemoveAll();
                userPages = null;
                result = null;
            } else {
                result = userPages;
            }
        }

        // Filtering runs only for a non-zero export type. A position with no page component is
        // removed as well.
        if (result != null && nExportType != 0) {
            IReportStructure structure = pManager.GetPageStructure(false);
            for (int k = 0; k < result.GetSize(); k++) {
                OZPage component = structure.GetPageComponent(result.GetAt(k).xT3Q,
                                            result.GetAt(k).xU3Q);
                if (component != null) {
                    bool remove;
                    switch (nExportType) {
                    case ExportAllDocument:
                        remove = component.isPrintOnly();
                        break;
                    case ExportPrint:
                        remove = component.isNoPrint();
                        break;
                    default:
                        remove = !component.isExportProperty_Check(nExportType);
                        break;
                    }
                    if (!remove) {
                        continue;
                    }
                }
                // k is stepped back so the element that shifted into slot k is checked next. For
                // example, removing B from [A, B, C] at k = 1 rechecks index 1, which now holds C.
                result.RemoveAt(k);
                k--;
            }

            // If every page was removed, null is returned so callers can report an empty range.
            if (result.GetCount() < 1) {
                result = null;
            }
        }

        return result;
    }

    /// <summary>
    /// On a paper change, applies orientation, paper type or explicit size, and margins to
    /// hwpWriter. It then constructs zPrZ with the writer, the page and all shared tables. No
    /// further call is made on that object here.
    /// </summary>
    private void makeHwp(OZPage page, JavaMap<String, int> pMapBookMark,
                         HwpIndexSet pHwpVal, bool isChangePaperSize,
                         int nPageNum, bool firstPage, bool lastPage) {
        reportWidth = page.GetReportInformation().GetReportSize().xGibQ;
        reportHeight = page.GetReportInformation().GetReportSize().xHibQ;
        reportInfo = page.GetReportInformation();

        if (isChangePaperSize) {
            bool landscape = reportInfo.GetOrientation();
            // An orientation of true maps to 0 and false maps to 1.
            hwpWriter.setPageOrientation(landscape ? 0 : 1);
            // Paper types 1 to 7 map to fixed writer page-type codes; for example, type 2 sets
            // page type 0. Any other type sets the size directly, swapping reportWidth and
            // reportHeight when the orientation is false.
            switch (reportInfo.GetPaperType()) {
            case 1:
                hwpWriter.setPageType(1);
                break;
            case 2:
                hwpWriter.setPageType(0);
                break;
            case 3:
                hwpWriter.setPageType(4);
                break;
            case 4:
                hwpWriter.setPageType(5);
                break;
            case 5:
                hwpWriter.setPageType(2);
                break;
            case 6:
                hwpWriter.setPageType(13);
                break;
            case 7:
                hwpWriter.setPageType(12);
                break;
            default:
                hwpWriter.setPageWidth(landscape ? reportWidth : reportHeight);
                hwpWriter.setPageHeight(landscape ? reportHeight : reportWidth);
                break;
            }
            // Margin slots 1 to 4 take the rounded margins xCibQ, xDibQ, xEibQ and xFibQ, with 20
            // subtracted from xDibQ. For example, an xDibQ of 50 sets slot 2 to 30.
            hwpWriter.setPageMargin(1, reportInfo.GetReportMarginRounded().xCibQ);
            hwpWriter.setPageMargin(3, reportInfo.GetReportMarginRounded().xEibQ);
            hwpWriter.setPageMargin(2, reportInfo.GetReportMarginRounded().xDibQ - 20);
            hwpWriter.setPageMargin(4, reportInfo.GetReportMarginRounded().xFibQ);
        }

        zPrZ converter = new zPrZ(hwpWriter, page, opt, fileList, pMapBookMark, idMap1,
                          idMap2, binData, pHwpVal, mainFrame, idMap3, idMap4, reportInfo,
                          false, false, firstPage, lastPage, nPageNum);

        reportInfo = page.GetReportInformation();
        if (converter != null) {
            converter = null;
        }
    }

    /// <summary>
    /// Renders one page as XML into pStrBuffer. The order is the initial section definition (first
    /// page only), a section header (on paper change), and the page body. It then closes the page
    /// or, on a file's last page, writes the file.
    /// </summary>
    private void makeHwpml(OZPage page, String filePath, String fileName,
                           JavaMap<String, int> pMapBookMark,
                           bool firstPage, bool lastPage,
                           TextBuilder pStrBuffer, HwpIndexSet pHwpVal, int nIndex,
                           bool isChangePaperSize) {
        // Reopens a paragraph that the previous page's nextPageTag closed with "</TEXT></P>". This
        // is skipped on a first page, on a paper change, and when either option is set.
        if (!firstPage && !isChangePaperSize) {
            if (!opt.GetVertRelToPara()) {
                if (!opt.GetSavetoHeaderFooter()) {
                    pStrBuffer.write("\n<P><TEXT>");
                }
            }
        }

        reportWidth = page.GetReportInformation().GetReportSize().xGibQ;
        reportHeight = page.GetReportInformation().GetReportSize().xHibQ;
        reportInfo = page.GetReportInformation();

        bool lastOfDocument = false;
        // With GetVertRelToPara, a page is last of its document when nIndex + 1 equals that
        // document's accumulated page total; for example, index 4 with a total of 5. A negative
        // document index leaves the total at 0, so the flag stays false.
        if (opt.GetVertRelToPara()) {
            int totalAccPage = 0;
            OZCViewerReportDoc doc = page.xmjbQ.Xwkbq();

            int docIndex = doc.GetIndex();
            if (docIndex >= 0) {
                totalAccPage = reportManager.GetPageStructure(false).GetTotalAccPage(docIndex);
            }

            if (nIndex + 1 == totalAccPage) {
                lastOfDocument = true;
            }
        }

        TextBuilder bodyBuffer = new TextBuilder();

        // All per-file tables are shared with the converter, so entries collected on earlier pages
        // are reused. The previous page's converterState is passed in.
        HwpmlPageWriter converter = new HwpmlPageWriter(page, bodyBuffer, opt, fileList, pMapBookMark, idMap1, idMap2,
                          binData, itemList1, pHwpVal, mainFrame, idMap3, itemList2, idMap4,
                          itemList3, reportInfo, firstPage, lastOfDocument, converterState, isChangePaperSize);

        TextBuilder initBuffer = new TextBuilder();
        if (firstPage) {
            // When Xvlbq() is true, paper type 0 is passed instead of the page's own type.
            bool ignorePaperType = page.xmjbQ.Xvlbq();
            converter.makeInitBody(initBuffer, page.GetReportInformation().GetReportSize(),
                           ignorePaperType ? 0 : page.GetReportInformation().
                           GetPaperType());
            // A master page is emitted only when the background option is set and the converter's
            // XJMbq text is not empty. Otherwise SECDEF is closed directly.
            if (opt.GetSavetoBackground() &&
                !zyuZ.IsEmpty(converter.XJMbq().XJnq())) {
                int horzMargin = reportInfo.GetReportMarginRounded().xCibQ
                        + reportInfo.GetReportMarginRounded().xDibQ;
                int vertMargin = reportInfo.GetReportMarginRounded().xEibQ
                        + reportInfo.GetReportMarginRounded().xFibQ;

                // Converts the report's text area into the unit expected by the XML. With a report
                // width of 8 and a margin sum of 1, (8 - 1) × 75 × 1.33396 rounds to 700.
                int textWidth = (int)zyuZ._round((reportWidth - horzMargin) * 75 * 1.33396);
                int textHeight = (int)zyuZ._round((reportHeight - vertMargin) * 75 * 1.33396);

                String masterPage =
                    "<MASTERPAGE Type=\"Both\" HasTextRef=\"false\" HasNumRef=\"false\" TextWidth=\"";

                masterPage += textWidth;
                masterPage += "\" TextHeight=\"";

                masterPage += textHeight;
                masterPage += "\">";
                initBuffer.write(masterPage);

                initBuffer.write("<PARALIST TextDirection=\"0\" LineWrap=\"Break\" VertAlign=\"Top\">\n" +
                        "<P><TEXT CharShape=\"1\">");
                initBuffer.write(converter.XJMbq().XJnq());

                initBuffer.write("</TEXT>\n</P>\n</PARALIST>\n</MASTERPAGE>\n" +
                        "</SECDEF>\n");
            } else {
                initBuffer.write("</SECDEF>\n");
            }
            initBuffer.write("<COLDEF Type=\"Newspaper\" Count=\"1\" Layout=\"Left\" " +
                    "SameSize=\"true\"/>\n");
        }

        bool newSection = false;

        if (isChangePaperSize) {
            newSection = true;
            sectionCount++;
        }

        // The head is built from the last page's converter, after every body has been rendered, so
        // it sees the final sectionCount and all collected table entries.
        if (lastPage) {
            converter.makeHead(headBuffer, sectionCount);
        }

        string str;
        if (firstPage) {
            str = initBuffer.XJnq();
            pStrBuffer.write(str);
        }

        // A new section is described with the index of the section just finished and its page
        // count; the counter then restarts at 1 for this page. For example, three same-size pages
        // followed by a change call makeSection with 1 and 3.
        if (newSection) {
            TextBuilder sectionBuffer = new TextBuilder();

            converter.makeSection(sectionBuffer,
                          page.GetReportInformation().GetReportSize(),
                          page.GetReportInformation().GetPaperType(),
                          sectionCount - 1, sectionPageCount);
            sectionPageCount = 1;
            str = sectionBuffer.XJnq();
            pStrBuffer.write(str);
        } else {
            sectionPageCount++;
        }

        str = bodyBuffer.XJnq();
        bodyBuffer = null;
        pStrBuffer.write(str);

        // Saved so the next page's converter continues from this page's state.
        converterState = converter.XGMbq();
        if (converter != null) {
            converter = null;
        }

        if (!lastPage) {
            nextPageTag(pStrBuffer, pHwpVal, lastOfDocument);
        } else {
            // In multi-file mode the last page triggers the actual write. In single-file mode with
            // child reports, the page is closed like an ordinary page so the next report can
            // continue in the same file.
            if (!saveOneFile) {
                try {
                    String outputFile;
                    // Zipped output ignores subFolderPath.
                    if (opt.GetOptAll().GetOptExport().IsZip()) {
                        outputFile =
                            fileDir + fileName + fileExt;
                    } else {
                        outputFile = fileDir + subFolderPath +
                             fileName + fileExt;
                    }
                    writeToFile(outputFile);
                } catch (IOException ex) {
                    ViewerException.printStackTrace_Debug(ex);
                    // The IOException is logged and rethrown; XvMbq's catch then reports it and
                    // aborts.
                    throw;
                }
            } else {
                if (mainFrame.GetChildCount() > 0) {
                    nextPageTag(pStrBuffer, pHwpVal, lastOfDocument);
                }
            }
        }
    }

    /// <summary>
    /// Closes the current paragraph. It adds an explicit page-break paragraph only when the next
    /// page keeps the same layout and this is not the last page of a document. Nothing is written
    /// in VertRelToPara mode.
    /// </summary>
    private void nextPageTag(TextBuilder pStrBuffer, HwpIndexSet pHwpVal,
                             bool bNextIsSection) {
        if (opt.GetVertRelToPara()) {
            return;
        }

        String tag = "";

        tag = "</TEXT></P>";
        if (!nextPageChangesLayout && !bNextIsSection) {
            tag += "<P PageBreak=\"true\"></P>";
        }

        pStrBuffer.write(tag);
    }

    /// <summary>
    /// In XML mode, writes head, page bodies, body closing tags, an optional binary tail and the
    /// root close as UTF-8. In binary mode it closes and saves hwpWriter. Both modes then reset the
    /// per-file tables.
    /// </summary>
    private void writeToFile(String strFile) {
        if (opt.IsSaveAsXML()) {
            OutputStream outStream = new BufferedOutputStream(new
                OZFileOutputStream(strFile, mainFrame.GetMemExportFileMap()));

            OutputStreamWriter writer = new OutputStreamWriter(outStream, "UTF-8");

            string str = headBuffer.XJnq();
            writer.write(str);
            headBuffer.XKgq();

            TextBuilder buffer = null;
            int bufferCount = pageBuffers.GetCount();
            for (int idx = 0; idx < bufferCount; idx++) {
                buffer = pageBuffers.GetAt(idx);
                writer.write(buffer.XJnq());
            }
            pageBuffers.RemoveAll();

            // Without VertRelToPara, the paragraph left open by the final page is closed here.
            if (opt.GetVertRelToPara()) {
                str = "</SECTION>\n</BODY>\n";
            } else {
                str = "</TEXT></P></SECTION>\n</BODY>\n";
            }
            writer.write(str);

            // A tail is written only when binData reports entries. BINDATA items come from three
            // sources: files read with ReadMonikerFile, repository items, and already-encoded
            // cached images.
            if (binData.xSMQ > 0) {
                bool tailStarted = false;

                string key;
                int id;
                foreach(
                    System.Collections.Generic.KeyValuePair<string, int> entry in
                        binData.xbIcQ) {
                    key = entry.Key;
                    id = entry.Value;
                    ByteArrayStream data;
                    string encoded;
                    try {
                        data =
                            zyuZ.ReadMonikerFile(key);
                        // Size is the length of the Base64 text, not the raw byte count; for
                        // example, 3 bytes encode to 4 characters and give Size="4". A read
                        // failure writes an empty entry with Size="0".
                        encoded =
                            System.Convert.ToBase64String(data.XW6bq(), 0,
                                                          data.size());
                    } catch (Exception) {
                        encoded = "";
                    }

                    // The TAIL and BINDATASTORAGE openers are written once, before the first entry
                    // of whichever source yields one.
                    if (!tailStarted) {
                        str = "<TAIL>\n";
                        writer.write(str);
                        str = "<BINDATASTORAGE>\n";
                        writer.write(str);
                        tailStarted = true;
                    }

                    string tag = "<BINDATA Encoding=\"Base64\" Size=\"";

                    tag += zyuZ._toString(JavaStringMethods.length(encoded));
                    tag += "\" Id=\"";

                    tag += zyuZ._toString(id);
                    tag += "\">";
                    str = tag;
                    writer.write(str);

                    str = encoded;
                    writer.write(str);
                    str = "</BINDATA>\n";
                    writer.write(str);
                }

                //repository
                zkjZ repository = mainFrame.GetDocument().GetRepositoryAgent();

                foreach(
                    System.Collections.Generic.KeyValuePair<string, int> entry in
                        binData.xcIcQ) {
                    key = entry.Key;
                    id = entry.Value;
                    string encoded = "";

                    // Without a repository, or when no binary is returned for the key, an empty
                    // entry is still written under its ID.
                    if (repository != null) {
                        ByteArrayStream binary = null;
                        repository.GetItemBinary(ref key, ref binary, false);

                        if (binary != null) {
                            encoded =
                                System.Convert.ToBase64String(binary.XW6bq(), 0,
                                                              binary.size());
                            binary = null;
                        }
                    }

                    if (!tailStarted) {
                        str = "<TAIL>\n";
                        writer.write(str);
                        str = "<BINDATASTORAGE>\n";
                        writer.write(str);
                        tailStarted = true;
                    }

                    string tag = "<BINDATA Encoding=\"Base64\" Size=\"";

                    tag += zyuZ._toString(JavaStringMethods.length(encoded));
                    tag += "\" Id=\"";

                    tag += zyuZ._toString(id);
                    tag += "\">";
                    str = tag;
                    writer.write(str);

                    str = encoded;
                    writer.write(str);
                    str = "</BINDATA>\n";
                    writer.write(str);
                }

                //image cache
                for (int idx = 0; idx < binData.xdIcQ.size(); idx++) {
                    Base64ImageEntry image = binData.xdIcQ.get(idx);

                    if (!tailStarted) {
                        str = "<TAIL>\n";
                        writer.write(str);
                        str = "<BINDATASTORAGE>\n";
                        writer.write(str);
                        tailStarted = true;
                    }

                    string tag = "<BINDATA Encoding=\"Base64\" Size=\"";

                    tag += zyuZ._toString(JavaStringMethods.length(image.xuJcQ));
                    tag += "\" Id=\"";

                    tag += zyuZ._toString(image.xwJcQ);
                    tag += "\">";
                    str = tag;
                    writer.write(str);

                    str = image.xuJcQ;
                    writer.write(str);
                    str = "</BINDATA>\n";
                    writer.write(str);
                }

                // Closing tags are written only if at least one entry opened the tail.
                if (tailStarted) {
                    str = "</BINDATASTORAGE>\n";
                    writer.write(str);
                    str = "</TAIL>\n";
                    writer.write(str);
                }
            }

            str = "</HWPML>";
            writer.write(str);
            writer.flush();
            writer.close();
        } else {
            // The binary document is closed and saved with compression, either into the in-memory
            // export map when one exists or directly to the path. A failure shows an error, and
            // the writer is dropped in both cases.
            try {
                hwpWriter.XYNbq();
                isDocOpen = false;

                if (mainFrame.GetMemExportFileMap() != null) {
                    hwpWriter.setCompression(true);
                    hwpWriter.saveToStorage(new OZFileOutputStream(strFile,
                                                               mainFrame.
                                                               GetMemExportFileMap
                                                               ()));
                } else {
                    hwpWriter.setCompression(true);
                    hwpWriter.save(strFile);
                }
                hwpWriter = null;
            } catch (Exception) {
                OZCMessage.Showerrmsg(1020090000, 1020090003);
                hwpWriter = null;
            }
        }

        // Resets the tables so the next output file starts with fresh IDs. This is not reached if
        // the XML branch throws.
        ClearCollections();
        CreateCollections();
    }
}
