/*
 * Renders report pages to images and writes them as TIFF files: one multipage file per split name,
 * one file shared across reports, or one file per page. XJpbq drives the export. It fetches the
 * valid page numbers, gets each page component and renders it through makePage and makePage_. Each
 * image then goes either to the shared tiffWriter through addMulti, or to a new writer per page
 * through save. Paths of finished files are appended to the caller's fileList. In one-file mode
 * the writer stays open across XJpbq calls, pageCount carries the running page index, and only
 * Dispose finishes the file.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Ink;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.frame;
using common.io.file;
using System.Drawing.Imaging;
using OZWPFViewer.viewer;

/// <summary>
/// Must be disposed after the last export; in one-file mode that is the only place the shared
/// multipage file is finished and added to fileList.
/// </summary>
class CViewerTiffExporter : System.IDisposable
{
    /// <summary>
    /// Writer for the current multipage file; replaced each time a new split name starts a file,
    /// but kept for the whole instance in one-file mode.
    /// </summary>
    private TiffPageWriter tiffWriter;
    protected bool disposed;
    private OZCViewerOptTiff options;
    private OZCViewerReportManager reportManager;
    private string filePath;
    private string extension;
    private OZCMainFrame mainFrame;
    /// <summary>
    /// List owned by the caller; it receives the path of every file that was written, in the order
    /// the files were finished.
    /// </summary>
    private OZList<string> fileList;
    private string directory;
    private string baseFileName;
    /// <summary>
    /// In one-file mode this is the number of pages already added to tiffWriter by earlier XJpbq
    /// calls, so the next call continues numbering from it. Dispose passes it to encodeTiffImage,
    /// where zero means an empty file.
    /// </summary>
    private int pageCount;
    /// <summary>
    /// Read once at construction from the export options; it selects between accumulating all
    /// reports into one file and finishing a file at the end of each XJpbq call.
    /// </summary>
    private bool saveOneFile;
    public CViewerTiffExporter(OZCViewerOptTiff opt, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList)
    {
        this.pageCount = 0;
        this.options = opt;
        this.reportManager = pManager;
        this.filePath = strFile;
        this.mainFrame = pFrame;
        this.fileList = pFileList;
        this.filePath = this.filePath.Trim();
        this.filePath = zyuZ.Replace(this.filePath, '\\', '/');
        int lastIndexOf = 0;
        // A '.' at index 0 or no '.' at all leaves filePath as it is and falls back to the "tif"
        // extension.
        lastIndexOf = this.filePath.LastIndexOf('.');
        if (lastIndexOf > 0)
        {
            // The count is the number of characters after the last dot: for an 18-character path
            // whose last '.' is at index 13, it is 18 - 13 - 1 = 4.
            this.extension = zyuZ.right(this.filePath, JavaStringMethods.length(this.filePath) - lastIndexOf - 1);
            this.filePath = zyuZ.substr(this.filePath, 0, lastIndexOf);
        }
        else
        {
            this.extension = "tif";
        }
        string str = this.filePath;
        lastIndexOf = str.LastIndexOf('/');
        // directory keeps its trailing '/' ("C:/out/") so that file names can be appended
        // directly. When no '/' is found after the first character, directory is empty and
        // baseFileName is the whole name.
        this.directory = "";
        this.baseFileName = str;
        if (lastIndexOf > 0)
        {
            this.directory = zyuZ.substr(str, 0, lastIndexOf + 1);
        }
        if (lastIndexOf > 0)
        {
            this.baseFileName = zyuZ.substr(str, lastIndexOf + 1);
        }

        // Reads the export options through the main frame's document, so pFrame must already hold
        // a document when the exporter is created.
        this.saveOneFile = mainFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
    }
    /// <summary>
    /// Any exception thrown while finishing the one-file output is discarded, so Dispose does not
    /// throw; disposed guards against finishing the same writer twice.
    /// </summary>
    public void Dispose()
    {
        if (!this.disposed)
        {
            if (this.saveOneFile)
            {
                try
                {
                    // Uses the accumulated pageCount rather than a local index, because pages from
                    // every XJpbq call went into this single writer.
                    this.encodeTiffImage(this.pageCount);
                }
                catch (System.Exception)
                {
                }
            }
            this.disposed = true;
        }
    }
    /// <summary>
    /// Closes the current multipage writer. If it received no pages, the empty file is removed and
    /// the failure is reported as ViewerException. Only finished files with at least one page are added to
    /// fileList.
    /// </summary>
    private void encodeTiffImage(int m_nPageCount)
    {
        try
        {
            this.tiffWriter.X42bq();
            // The writer is finished before the zero check, so the file exists on disk and has to
            // be deleted explicitly.
            if (m_nPageCount == 0)
            {
                new common.io.file.OZFile(this.tiffWriter.xf4cQ).delete();
                throw new System.Exception("multipage TIFF, no images!");
            }
            this.fileList.Add(this.tiffWriter.xf4cQ);
        }
        catch (System.Exception e)
        {
            throw new ViewerException(e);
        }
    }
    /// <summary>
    /// Returns false only when the report has no pages or the valid page list cannot be built,
    /// after showing an error. An OZCException raised while exporting is reported to the user, and
    /// the method still returns true.
    /// </summary>
    public bool XJpbq()
    {
        if (this.reportManager.GetTotalVPages(false) < 1)
        {
            return false;
        }
        string outputFile = "";
        OZPage pageComponent;
        int pageIndex = 0;
        int encodeMode = this.options.GetEncodeMode();
        string splitName = "";
        JavaMap<string, int> fileNameMap = new JavaMap<string, int>();
        OZList<IntPoint> validPageNum;
        try
        {
            // Multipage branch: pages share a writer until a page yields a new split name; the
            // else branch writes one file per page.
            if (this.saveOneFile || this.options.IsSaveMultiPage())
            {
                if (this.saveOneFile)
                {
                    // Continues page numbering from earlier calls so that addMulti indices in the
                    // shared file stay consecutive.
                    pageIndex = this.pageCount;
                }
                validPageNum = CViewerHwpExporter.getValidPageNum(this.options, this.reportManager, null, 1024);
                if (validPageNum == null)
                {
                    oz.viewer.error.OZCMessage.Showerrmsg(1020040000, 1020220001);
                    return false;
                }
                int size = validPageNum.GetSize();
                int nPage = size;
                for (int i = 0; i < size; i++)
                {
                    pageComponent = this.reportManager.GetPageComponent(validPageNum.GetAt(i), false);
                    if (pageComponent != null)
                    {
                        string newSplitName = pageComponent.IsSplitByPage(1024, this.baseFileName, splitName);
                        // A new file starts only on a non-empty split name. In one-file mode this
                        // happens just for the first such page, because afterwards tiffWriter is
                        // no longer null.
                        if (!zyuZ.isEmpty(newSplitName) && (!this.saveOneFile || this.tiffWriter == null))
                        {
                            splitName = newSplitName;
                            // A non-zero index means the previous writer holds pages, so it is
                            // finished and added to fileList before being replaced.
                            if (pageIndex != 0)
                            {
                                this.encodeTiffImage(pageIndex);
                                pageIndex = 0;
                            }
                            this.pageCount = 0;
                            // fileNameMap is shared across all pages of this call, so
                            // GetExportFileName sees every name already produced here.
                            string str = pageComponent.GetExportFileName(newSplitName, fileNameMap, this.directory, 1024);
                            this.filePath = this.directory + str + "." + this.extension;
                            try
                            {
                                this.tiffWriter = new TiffPageWriter();
                            }
                            catch (System.Exception e)
                            {
                                throw new ViewerException(e);
                            }
                            this.tiffWriter.startMulti(this.filePath, this.mainFrame.GetMemExportFileMap());
                        }
                        BufferedImage page = this.makePage(pageComponent, this.extension, encodeMode);
                        string pstrCompressType = pageComponent.XUfbq();
                        string value = this.options.GetJpgQuality().ToString();
                        // The page's own compression string overrides the option mode: G3 gives 3,
                        // G4 gives 4 and JPG gives 5, compared case-insensitively. The new value
                        // stays in encodeMode for later pages in this loop.
                        if (JavaStringMethods.length(pstrCompressType) > 0)
                        {
                            if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "G3"))
                            {
                                encodeMode = 3;
                            }
                            else if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "G4"))
                            {
                                encodeMode = 4;
                            }
                            else if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "JPG"))
                            {
                                encodeMode = 5;
                                string quality = pageComponent.XVfbq();
                                if (!zyuZ.isEmpty(quality))
                                {
                                    value = zyuZ._ttoi(quality).ToString();
                                }
                            }
                        }
                        int dpi = this.options.GetDpi();
                        // In size mode 2 a non-empty page text from XTfbq, parsed with zyuZ._ttoi,
                        // replaces the option DPI; this mirrors the DPI choice in makePage_.
                        if (2 == this.options.GetSizeMode())
                        {
                            string dpiText = pageComponent.XTfbq();
                            if (JavaStringMethods.length(dpiText) > 0)
                            {
                                dpi = zyuZ._ttoi(dpiText);
                            }
                            else
                            {
                                dpi = this.options.GetDpi();
                            }
                        }
                        // Explicit X/Y resolution options win unless they are -1. For example,
                        // with GetXResolution() at -1 and dpi 200, the horizontal resolution
                        // written is 200.
                        this.tiffWriter.addMulti(pageIndex++, page, encodeMode, (this.options.GetXResolution() != -1) ? this.options.GetXResolution() : dpi, (this.options.GetYResolution() != -1) ? this.options.GetYResolution() : dpi);
                    }
                }
                validPageNum.RemoveAll();
                validPageNum = null;
                // nPage counts every entry of validPageNum, including positions whose page
                // component was null.
                if (this.saveOneFile)
                {
                    this.pageCount += nPage;
                }
                else
                {
                    // Outside one-file mode the last open file is finished here; in one-file mode
                    // that is left to Dispose.
                    this.encodeTiffImage(pageIndex);
                }
            }
            else
            {
                try
                {
                    this.tiffWriter = new TiffPageWriter();
                }
                catch (System.Exception e2)
                {
                    throw new ViewerException(e2);
                }
                OZList<string> pageSuffixes = new OZList<string>();
                // pageSuffixes is filled alongside the page numbers and is indexed with the same j
                // below.
                validPageNum = CViewerHwpExporter.getValidPageNum(this.options, this.reportManager, pageSuffixes, 1024);
                if (validPageNum == null)
                {
                    oz.viewer.error.OZCMessage.Showerrmsg(1020040000, 1020220001);
                    return false;
                }
                int size2 = validPageNum.GetSize();
                for (int j = 0; j < size2; j++)
                {
                    pageComponent = this.reportManager.GetPageComponent(validPageNum.GetAt(j), false);
                    if (pageComponent != null)
                    {
                        string pageSplitName = pageComponent.IsSplitByPage(1024, this.baseFileName, "");
                        // A split name that differs from the base name selects its own file name
                        // for this page.
                        if (!zyuZ.isEmpty(pageSplitName) && !JavaStringMethods.equals(pageSplitName, this.baseFileName))
                        {
                            splitName = pageSplitName;
                            string str2 = pageComponent.GetExportFileName(pageSplitName, fileNameMap, this.directory, 1024);
                            outputFile = this.directory + str2 + "." + this.extension;
                        }
                        else if (JavaStringMethods.equals(pageSplitName, this.baseFileName))
                        {
                            // When the split name equals the base name, the first page keeps the
                            // plain name and later pages get their suffix appended. This keeps
                            // them from all mapping to the same file.
                            if (j != 0)
                            {
                                pageSplitName += pageSuffixes.GetAt(j);
                            }
                            string str2 = pageComponent.GetExportFileName(pageSplitName, fileNameMap, this.directory, 1024);
                            outputFile = this.directory + str2 + "." + this.extension;
                        }
                        // The per-page overload writes and records the file itself and receives
                        // the option encode mode, which it may override per page.
                        this.makePage(pageComponent, outputFile, this.extension, this.fileList, encodeMode);
                    }
                }
                validPageNum.RemoveAll();
                validPageNum = null;
            }
        }
        catch (oz.viewer.error.OZCException ex)
        {
            ViewerException.printStackTrace_Debug(ex);
            string @string = oz.viewer.res.CStringResource.GetStringResource("61158");
            oz.viewer.error.OZCMessage.Showerrmsg(1020090000, 1020090012, @string);
        }
        return true;
    }
    /// <summary>
    /// Calls setRatation(90) on the given instance and returns that same object, so the caller's
    /// reference is unchanged.
    /// </summary>
    private BufferedImage Rotate(BufferedImage original)
    {
        original.setRatation(90);

        return original;
    }
    /// <summary>
    /// Renders one page and saves it as its own file. A rendering failure is rethrown as
    /// OZCException, which XJpbq catches. A save failure shows a message and returns without adding
    /// the path to fileList.
    /// </summary>
    private void makePage(OZPage page, string file, string format, OZList<string> fileList, int encode)
    {
        TiffPageWriter writer = new TiffPageWriter();
        BufferedImage image = null;
        // Resolution here comes only from the option DPI, not from the page's DPI text, unless the
        // X/Y resolution options are set.
        int num = this.options.GetDpi();
        try
        {
            string pstrCompressType = page.XUfbq();
            string value = this.options.GetJpgQuality().ToString();
            if (JavaStringMethods.length(pstrCompressType) > 0)
            {
                if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "G3"))
                {
                    encode = 3;
                }
                else if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "G4"))
                {
                    encode = 4;
                }
                else if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "JPG"))
                {
                    encode = 5;
                    string str = page.XVfbq();
                    if (!zyuZ.isEmpty(str))
                    {
                        value = zyuZ._ttoi(str).ToString();
                    }
                }
            }
            bool flag = false;
            image = this.makePage_(page, format, encode, ref flag);

            // makePage_ sets flag when the fixed output size had to swap width and height to match
            // the page orientation; the image is then rotated.
            if (flag)
            {
                image = Rotate(image);
            }
        }
        catch (System.Exception e)
        {
            ViewerException.printStackTrace_Debug(e);
            throw new oz.viewer.error.OZCException(e);
        }
        try
        {
            writer.save(file, this.mainFrame.GetMemExportFileMap(), image, encode, (this.options.GetXResolution() != -1) ? this.options.GetXResolution() : num, (this.options.GetYResolution() != -1) ? this.options.GetYResolution() : num);
        }
        catch (Exception e2)
        {
            oz.viewer.error.OZCMessage.Showerrmsg(1020090000, 1020090003, oz.viewer.error.OZCMessage.getCauseMesssage(e2));
            return;
        }
        finally
        {
            if (image != null)
            {
                image = null;
            }
        }
        fileList.Add(file);
    }
    /// <summary>
    /// Same rendering and compression choice as the file-writing overload, but returns the image
    /// for the shared multipage writer; failures are rethrown as OZCException.
    /// </summary>
    private BufferedImage makePage(OZPage page, string format, int encode)
    {
        BufferedImage image = null;
        BufferedImage result;
        try
        {
            string pstrCompressType = page.XUfbq();
            string value = this.options.GetJpgQuality().ToString();
            if (JavaStringMethods.length(pstrCompressType) > 0)
            {
                if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "G3"))
                {
                    encode = 3;
                }
                else if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "G4"))
                {
                    encode = 4;
                }
                else if (JavaStringMethods.equalsIgnoreCase(pstrCompressType, "JPG"))
                {
                    encode = 5;
                    string str = page.XVfbq();
                    if (!zyuZ.isEmpty(str))
                    {
                        value = zyuZ._ttoi(str).ToString();
                    }
                }
            }
            bool flag = false;
            image = this.makePage_(page, format, encode, ref flag);

            if (flag)
            {
                image = Rotate(image);
            }
            result = image;
        }
        catch (System.Exception e)
        {
            throw new oz.viewer.error.OZCException(e);
        }
        finally
        {
            if (image != null)
            {
                image = null;
            }
        }
        return result;
    }
    /// <summary>
    /// Computes the pixel size, scale and centering offsets from the size mode, then paints the
    /// page onto a white image. bRotation is set when the fixed-size mode swapped the target
    /// dimensions.
    /// </summary>
    private BufferedImage makePage_(OZPage page, string format, int encode, ref bool bRotation)
    {
        // Zoom is a percentage, so a zoom of 150 gives a scale of 1.5; only the final else branch
        // keeps this value.
        double scale = this.options.GetZoom() / 100f;
        // The report size is treated as 72 units per inch, so 72 DPI with scale 1 maps report
        // units one-to-one to pixels.
        int dpi = 72;
        double reportWidth = page.GetReportInformation().GetReportSize().xGibQ;
        double reportHeight = page.GetReportInformation().GetReportSize().xHibQ;
        int width;
        int height;
        double offsetX = 0.0;
        double offsetY = 0.0;
        if (2 == this.options.GetSizeMode())
        {
            string dpiText = page.XTfbq();
            if (JavaStringMethods.length(dpiText) > 0)
            {
                dpi = zyuZ._ttoi(dpiText);
            }
            else
            {
                dpi = this.options.GetDpi();
            }
            // Example: a report width of 595 at 200 DPI gives 595 * 200 / 72 = 1652.78, which is
            // rounded for the pixel width. Scale is reset to 1 because the resolution reaches the
            // painter through dpi instead.
            width = (int)zyuZ._round(reportWidth * (double)dpi / 72.0);
            height = (int)zyuZ._round(reportHeight * (double)dpi / 72.0);
            scale = 1.0;
        }
        else if (1 == this.options.GetSizeMode())
        {
            width = this.options.GetWidth();
            height = this.options.GetHeight();
            // A portrait report with a landscape target, or a landscape report with a portrait
            // target, swaps the target size. A square report never swaps.
            if (reportHeight > reportWidth)
            {
                if (width > height)
                {
                    bRotation = true;
                }
            }
            else if (reportHeight < reportWidth)
                if (width < height)
                {
                    bRotation = true;
                }

            if (bRotation == true)
            {
                int Temp = height;
                height = width;
                width = Temp;
            }
            double scaleX = (double)width / reportWidth;
            double scaleY = (double)height / reportHeight;
            // The smaller scale fits the whole page and the leftover space on the other axis is
            // split evenly. Example: report 595x842 into 1000x1500 gives scaleX 1.681 and scaleY
            // 1.781. So scale is 1.681 and offsetY is (1500 - 842 * 1.681) / 2, about 42.4.
            if (scaleX > scaleY)
            {
                scale = scaleY;
                offsetX = System.Math.Abs(((double)width - reportWidth * scale) / 2.0);
            }
            else
            {
                scale = scaleX;
                offsetY = System.Math.Abs(((double)height - reportHeight * scale) / 2.0);
            }
        }
        else
        {
            // Example: zoom 150 on a 595-wide report gives 892.5 before zyuZ._round.
            width = (int)zyuZ._round(reportWidth * scale);
            height = (int)zyuZ._round(reportHeight * scale);
        }
        BufferedImage image = null;
        if (OZCDC.OZ_USE_CANVAS == false)
        {
            // Non-canvas path: draws into an off-screen bitmap pre-filled with white.
            OZBitmap surface = new OZBitmap(width, height, zyuZ.RGB(255, 255, 255));
            System.Drawing.Bitmap bitmap = null;
            try
            {
                OZCanvasDC painter = new OZCanvasDC(page.xmjbQ.xQWbQ, true, false, surface.X65bq(), page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq(), dpi, scale, null, 3);
                painter.SetBlackThinFrame(this.options.GetBlackAtThinFrame());
                painter.SetOffSetX(offsetX);
                painter.SetOffSetY(offsetY);

                page.print(painter, page, 1);

                // When an external module is configured and resolves to a type with a static
                // OZ_ExportPerOZPage method, that method is invoked for this page. Its result can
                // add extra images on top of the printed page.
                if (!zyuZ.isEmpty(mainFrame.GetDocument().GetOptAll().GetOptExport().GetExternalModule()))
                {
                    Type type = mainFrame.GetUserExportHandle(mainFrame.GetDocument().GetOptAll().GetOptExport().GetExternalModule());

                    //External DLL
                    if (type != null)
                    {
                        System.Reflection.MethodInfo method = null;
                        method = type.GetMethod("OZ_ExportPerOZPage");

                        if (method != null)
                        {
                            int pageNumber = page.XPfbq();
                            // With concatenated pages the page number comes from the page
                            // structure's current page instead of the page's own number.
                            if (mainFrame.GetDocument().GetOptAll().GetOptGlobal().IsConcatPage())
                            {
                                pageNumber = page.xmjbQ.Xwkbq().GetPageStructure(true).GetCurPage();
                            }
                            string DataString = (string)method.Invoke(null, new object[] { page.xmjbQ.Xwkbq().dwExportEx_TlsIndex, "pdf", pageNumber });

                            // A result starting with "@img:" carries comma-separated fields in
                            // groups of five: four numbers parsed with zyuZ._ttof, then a file
                            // path. The groups occupy indices 0-4, 5-9 and 10-14.
                            if (JavaStringMethods.substring(DataString, 0, 5) == "@img:")
                            {
                                DataString = JavaStringMethods.substring(DataString, 5, JavaStringMethods.length(DataString));

                                string[] arr = DataString.Split(',');
                                if (arr.Length > 0)
                                {
                                    // Each image file is read completely into memory and wrapped
                                    // as an OZReportImage with 96 before it is drawn with the four
                                    // numbers of its group.
                                    FileStream FS = new FileStream(arr[4], FileMode.Open);
                                    int size = (int)FS.Length;
                                    byte[] by = new byte[size];
                                    FS.Read(by, 0, size);
                                    FS.Close();

                                    OZReportImage ozImage = new OZReportImage(by, 96);

                                    painter.drawOZImage(ozImage, zyuZ._ttof(arr[0]), zyuZ._ttof(arr[1]), zyuZ._ttof(arr[2]), zyuZ._ttof(arr[3]), 2);
                                    ozImage = null;

                                    FS = new FileStream(arr[9], FileMode.Open);
                                    size = (int)FS.Length;
                                    by = new byte[size];
                                    FS.Read(by, 0, size);
                                    FS.Close();

                                    ozImage = new OZReportImage(by, 96);

                                    painter.drawOZImage(ozImage, zyuZ._ttof(arr[5]), zyuZ._ttof(arr[6]), zyuZ._ttof(arr[7]), zyuZ._ttof(arr[8]), 2);
                                    ozImage = null;

                                    FS = new FileStream(arr[14], FileMode.Open);
                                    size = (int)FS.Length;
                                    by = new byte[size];
                                    FS.Read(by, 0, size);
                                    FS.Close();

                                    ozImage = new OZReportImage(by, 96);

                                    painter.drawOZImage(ozImage, zyuZ._ttof(arr[10]), zyuZ._ttof(arr[11]), zyuZ._ttof(arr[12]), zyuZ._ttof(arr[13]), 2);
                                }
                            }
                        }
                    }
                }

                // The painter is disposed and the bitmap taken with X55bq before the finally block
                // disposes the surface, so the result is obtained while the surface still exists.
                painter.Dispose();
                bitmap = surface.X55bq();
            }
            finally
            {
                surface.Dispose();
            }

            if (bitmap != null)
            {
                image = new BufferedImage();
                image.SetSource(bitmap);
            }
        }


        // Canvas path: draws directly into a new BufferedImage. A separate context first fills it
        // with white, then the painter draws the page with the same dpi, scale and offsets.
        if (OZCDC.OZ_USE_CANVAS == true)
        {
            image = new BufferedImage(width, height, 1);
            
            OZCanvasDC background = new OZCanvasDC(image.XYuq().xl3cQ, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());
            background.FillSolidRect(0, 0, width, height, zyuZ.RGB(255, 255, 255));

            OZCanvasDC painter = new OZCanvasDC(image.XYuq().xl3cQ, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq(), dpi, scale, null, 3);
            painter.SetBlackThinFrame(this.options.GetBlackAtThinFrame());
            painter.SetOffSetX(offsetX);
            painter.SetOffSetY(offsetY);
            
            page.print(painter, (IPaintDelegate)page, 1);
        }
        
        return image;
    }
    /// <summary>
    /// Swaps in the options and report manager for a further XJpbq call. Path, extension, file list
    /// and, in one-file mode, the open writer and pageCount are kept.
    /// </summary>
    public void SetExportInfo(OZCViewerOptTiff opt, OZCViewerReportManager pManager)
    {
        this.options = opt;
        this.reportManager = pManager;
    }
}
