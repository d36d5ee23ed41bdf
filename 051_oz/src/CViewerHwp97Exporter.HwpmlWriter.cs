/*
 * Exports report pages as HWPML text. Each page's markup is buffered in an in-memory stream, while
 * shared font, shape, style and border tables fill up across pages. When a file's last page
 * arrives, the head is built from those tables and written ahead of the buffered body. XJpbq first
 * scans the valid pages to mark where each new output file begins, then feeds every page to
 * makeHwpml with first and last flags. In save-one-file mode the final write can be left to
 * Dispose, and writeToFile rebuilds the tables after each file.
 */
using System;
using System.Text;
using oz.viewer.report;
using oz.api;
using oz.viewer.opt;
using oz.viewer.error;
using oz.viewer.frame;
using java.io;
using common.io;
using common.io.@file;
internal class CViewerHwp97Exporter : IDisposable
{
  protected bool disposed;
  private OZCViewerOptHwp97 hwpOpt;
  private OZCViewerReportManager reportManager;
  private OZList<string> fileList;
  /// <summary>
  /// The tables from fontMap through tabDefList are handed to every zLrZ builder, so entries
  /// registered on earlier pages keep their indices for later pages of the same file; CreateTables
  /// makes them and writeToFile renews them per file.
  /// </summary>
  private JavaMap<string, int> fontMap;
  private JavaMap<string, int> charShapeMap;
  private OZList<ZOneFontInfo> borderFillList;
  private ImageRegistry headerInfo;
  private OZCMainFrame mainFrame;
  private JavaMap<string, int> paraShapeMap;
  private OZList<HwpBorderFillInfo> binItemList;
  private JavaMap<string, int> styleMap;
  private OZList<HwpParaShape> tabDefList;
  private bool saveOneFile;
  /// <summary>
  /// pageNumber starts at 1 and only grows, including across XJpbq calls on the same instance; a
  /// value of 1 marks the next page as the start of the document.
  /// </summary>
  private int pageNumber;
  /// <summary>
  /// bodyWriter and bodyStream hold the body markup of the file being built; writeToFile closes the
  /// writer and sets it to null, which tells makeHwpml to open a fresh buffer.
  /// </summary>
  private OutputStreamWriter bodyWriter;
  private MemoryOutputStream bodyStream;
  private OZPage firstPageComponent;
  private string baseFileName = "";
  private string directoryPath = "";
  private string targetFile = "";
  private string extension = "";
  private string subFolderPath = "";
  /// <summary>
  /// headBuilder and tailBuilder are refilled on each file's last page and read only by
  /// writeToFile.
  /// </summary>
  private StringBuilder headBuilder = new StringBuilder();
  private StringBuilder tailBuilder = new StringBuilder();

  public CViewerHwp97Exporter(OZCViewerOptHwp97 opt, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList)
  {
    this.hwpOpt = opt;
    this.reportManager = pManager;
    this.targetFile = strFile;
    this.fileList = pFileList;
    this.pageNumber = 1;
    this.bodyWriter = null;
    this.firstPageComponent = null;
    // targetFile keeps the raw argument, while the parts come from the trimmed copy with
    // backslashes turned into slashes: "C:\out\report.hml" gives directoryPath "C:/out/",
    // baseFileName "report" and extension ".hml".
    strFile = zyuZ.Trim(strFile);
    strFile = zyuZ.Replace(strFile, '\\', '/');
    this.directoryPath = zyuZ.left(strFile, strFile.LastIndexOf('/') + 1);
    this.baseFileName = zyuZ.substr(strFile, JavaStringMethods.length(this.directoryPath), strFile.LastIndexOf('.') - strFile.LastIndexOf('/') - 1);
    this.extension = zyuZ.substr(strFile, strFile.LastIndexOf('.'));
    this.mainFrame = pFrame;
    this.CreateTables();
    this.saveOneFile = this.mainFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
  }

  private void CreateTables()
  {
    this.fontMap = new JavaMap<string, int>();
    this.charShapeMap = new JavaMap<string, int>();
    this.borderFillList = new OZList<ZOneFontInfo>();
    this.headerInfo = new ImageRegistry();
    this.paraShapeMap = new JavaMap<string, int>();
    this.binItemList = new OZList<HwpBorderFillInfo>();
    this.styleMap = new JavaMap<string, int>();
    this.tabDefList = new OZList<HwpParaShape>();
  }

  public bool XJpbq()
  {
    // A null page list means nothing can be exported, so an error is shown and no file is touched.
    OZList<IntPoint> validPages = CViewerHwpExporter.getValidPageNum(this.hwpOpt, this.reportManager, null, 2048);
    if (validPages == null)
    {
      OZCMessage.Showerrmsg(1020040000, 1020220001);
      return false;
    }
    int pageCount = validPages.GetSize();
    HwpIndexSet hwpValue = new HwpIndexSet();
    // The buffer may already exist when an earlier call in save-one-file mode left its body
    // unwritten; it is then kept and appended to.
    if (this.bodyWriter == null)
    {
      this.bodyStream = new MemoryOutputStream();
      try
      {
        this.bodyWriter = new OutputStreamWriter((OutputStream) this.bodyStream, 949);
      }
      catch (UnsupportedEncodingException ex)
      {
        ViewerException.printStackTrace_Debug(ex);
      }
    }
    bool isFirst = false;
    bool isLast = false;
    string prefixName1 = this.baseFileName;
    string baseFile1 = "";
    JavaMap<string, int> fileNameMap = new JavaMap<string, int>();
    JavaMap<string, int> bookmarkMap = new JavaMap<string, int>();
    // splitFlags[i] is true when page i starts a new output file; it has pageCount + 1 slots and
    // the last is forced false, so the look-ahead at index2 + 1 on the final page stays in range.
    BoolArrayList splitFlags = new BoolArrayList();
    splitFlags.SetCount(pageCount + 1);
    int index1;
    for (index1 = 0; index1 < pageCount; ++index1)
    {
      OZPage structPage = this.reportManager.GetPageStructure(false).GetPageComponent(validPages.GetAt(index1).xT3Q, validPages.GetAt(index1).xU3Q);
      if (structPage != null)
      {
        if (structPage.Xhgbq())
          structPage = this.reportManager.GetPageComponent(validPages.GetAt(index1).xT3Q, validPages.GetAt(index1).xU3Q, false);
        // A page above 3368 in width or height stops the whole export before any file is written,
        // because this pass runs ahead of all output.
        if (structPage.GetReportInformation().GetReportSize().xGibQ > 3368.0 || structPage.GetReportInformation().GetReportSize().xHibQ > 3368.0)
        {
          OZCMessage.Showerrmsg(1020290000, 1020110003);
          return false;
        }
        // The previous split name is passed in so only a change of name counts; a name equal to
        // baseFileName is treated as the main file, not a split.
        string str = structPage.IsSplitByPage(2048, this.baseFileName, baseFile1);
        if (!zyuZ.IsEmpty(str) && !JavaStringMethods.equals(str, this.baseFileName))
        {
          baseFile1 = str;
          splitFlags.SetAt(index1, true);
        }
        else
          splitFlags.SetAt(index1, false);
      }
    }
    splitFlags.SetAt(index1, false);
    string baseFile2 = "";
    for (int index2 = 0; index2 < pageCount; ++index2)
    {
      if (this.pageNumber == 1)
        isFirst = true;
      else
        isFirst = false;
      // On the final page isLast stays false in save-one-file mode when the main frame has
      // children, so the body stays buffered and Dispose later writes it to targetFile.
      if (index2 == pageCount - 1)
      {
        if (this.saveOneFile && this.mainFrame.GetChildCount() > 0)
          isLast = false;
        else
          isLast = true;
      }
      else
        isLast = false;
      OZPage page = this.reportManager.GetPageComponent(validPages.GetAt(index2), false);
      if (page != null)
      {
        if (isFirst)
          this.firstPageComponent = page;
        // If the next page opens a new file, this page closes the current one, and the current
        // name is recorded with an .hml suffix.
        if (splitFlags.GetAt(index2 + 1))
        {
          isLast = true;
          this.fileList.Add(this.directoryPath + prefixName1 + ".hml");
        }
        string str = page.IsSplitByPage(2048, this.baseFileName, baseFile2);
        try
        {
          // A new file starts when the page has a split name, but in save-one-file mode only on
          // the very first page; later split names are then ignored and everything goes into one
          // body.
          if (!zyuZ.IsEmpty(str) && (!this.saveOneFile || this.pageNumber <= 1))
          {
            this.subFolderPath = page.GetSubFolderPath(2048);
            if (!zyuZ.IsEmpty(this.subFolderPath))
              this.subFolderPath = zyuZ.Replace(this.subFolderPath, "\\", "/");
            baseFile2 = str;
            // fileNameMap is passed so that repeated split names can be told apart; an existing
            // file of the resulting name that cannot be deleted aborts the export with an error.
            prefixName1 = page.GetExportFileName(str, fileNameMap, this.directoryPath, 2048);
            if (FileUtil.IsExist(this.directoryPath + prefixName1 + ".hml") && !FileUtil.RemoveFile(this.directoryPath + prefixName1 + ".hml"))
            {
              OZCMessage.Showerrmsg(1020090000, 1020090003);
              validPages.RemoveAll();
              return false;
            }
            this.makeHwpml(page, this.directoryPath, prefixName1, bookmarkMap, true, isLast, hwpValue);
          }
          else
          {
            if (isLast && FileUtil.IsExist(this.directoryPath + baseFile2 + ".hml") && !FileUtil.RemoveFile(this.directoryPath + baseFile2 + ".hml"))
            {
              OZCMessage.Showerrmsg(1020090000, 1020090003);
              validPages.RemoveAll();
              return false;
            }
            // Continuing pages pass isFirst, which is true only while pageNumber is still 1, so
            // the init body is written once per document.
            this.makeHwpml(page, this.directoryPath, baseFile2, bookmarkMap, isFirst, isLast, hwpValue);
          }
        }
        catch (IOException ex)
        {
          throw new CJIOException((Exception) ex);
        }
        ++this.pageNumber;
      }
    }
    // Without save-one-file, the last file's name is added with the original extension; in
    // save-one-file mode the target is listed only if nothing was listed before.
    if (!this.saveOneFile)
      this.fileList.Add(this.directoryPath + prefixName1 + this.extension);
    else if (this.fileList.GetCount() == 0)
      this.fileList.Add(this.targetFile);
    validPages.RemoveAll();
    return true;
  }

  public void Dispose()
  {
    // Only save-one-file mode writes here, since otherwise each file was already written at its
    // last page; in that case nothing is released and disposed stays false.
    if (this.disposed || !this.saveOneFile)
      return;
    if (this.bodyWriter != null)
    {
      try
      {
        this.writeToFile(this.targetFile);
      }
      catch (IOException ex)
      {
        ViewerException.printStackTrace_Debug(ex);
      }
    }
    this.ReleaseTables();
    this.disposed = true;
  }

  /// <summary>
  /// Empties and drops every table, so the next CreateTables call starts all indices from scratch.
  /// </summary>
  private void ReleaseTables()
  {
    if (this.fontMap != null)
    {
      this.fontMap.clear();
      this.fontMap = null;
    }
    if (this.charShapeMap != null)
    {
      this.charShapeMap.clear();
      this.charShapeMap = null;
    }
    if (this.borderFillList != null)
    {
      this.borderFillList.RemoveAll();
      this.borderFillList = null;
    }
    if (this.headerInfo != null)
      this.headerInfo = null;
    if (this.paraShapeMap != null)
    {
      this.paraShapeMap.clear();
      this.paraShapeMap = null;
    }
    if (this.binItemList != null)
    {
      this.binItemList.RemoveAll();
      this.binItemList = null;
    }
    if (this.styleMap != null)
    {
      this.styleMap.clear();
      this.styleMap = null;
    }
    if (this.tabDefList == null)
      return;
    this.tabDefList.RemoveAll();
    this.tabDefList = null;
  }

  /// <summary>
  /// Lets a further run reuse this instance, with its buffered body, tables and pageNumber, under
  /// new options and a different report manager.
  /// </summary>
  public void SetExportInfo(OZCViewerOptHwp97 opt, OZCViewerReportManager pManager)
  {
    this.hwpOpt = opt;
    this.reportManager = pManager;
  }

  /// <summary>
  /// Renders one page and appends its markup to the body buffer. The zLrZ builder shares this
  /// exporter's tables, so each page registers its entries there. Head and tail are built only on
  /// the last page, after every page of the file has added its entries.
  /// </summary>
  private void makeHwpml(OZPage page, string filePath, string fileName, JavaMap<string, int> pMapBookMark, bool firstPage, bool lastPage, HwpIndexSet pHwpVal)
  {
    StringBuilder strBuilder = new StringBuilder();
    zLrZ builder = new zLrZ(page, strBuilder, this.hwpOpt, this.fileList, pMapBookMark, this.fontMap, this.charShapeMap, this.headerInfo, this.borderFillList, pHwpVal, this.mainFrame, this.paraShapeMap, this.binItemList, this.styleMap, this.tabDefList, firstPage);
    StringBuilder strBuilder1 = new StringBuilder();
    // The init body goes into a separate builder so it can be written ahead of the page markup.
    if (firstPage)
      builder.makeInitBody(strBuilder1);
    if (lastPage)
    {
      this.tailBuilder.Clear();
      this.headBuilder.Clear();
      builder.makeTail(this.tailBuilder);
      builder.makeHead(this.headBuilder, this.firstPageComponent);
    }
    double nTableHeight = builder.xnJcQ;
    if (this.bodyWriter == null)
    {
      this.bodyStream = new MemoryOutputStream();
      try
      {
        this.bodyWriter = new OutputStreamWriter((OutputStream) this.bodyStream, 949);
      }
      catch (UnsupportedEncodingException ex)
      {
        ViewerException.printStackTrace_Debug(ex);
      }
    }
    if (firstPage)
      this.bodyWriter.write(JavaStringMethods.toString(strBuilder1));
    this.bodyWriter.write(JavaStringMethods.toString(strBuilder));
    if (lastPage)
    {
      // Without save-one-file the finished body is written now; with the zip option the sub-folder
      // path is left out of the output path.
      if (!this.saveOneFile)
      {
        string outputFile;
        if (this.hwpOpt.GetOptAll().GetOptExport().IsZip())
          outputFile = this.directoryPath + fileName + this.extension;
        else
          outputFile = this.directoryPath + this.subFolderPath + fileName + this.extension;
        this.writeToFile(outputFile);
      }
      else
      {
        // In save-one-file mode with no frame children the body is left without padding for
        // Dispose to write; otherwise a page break is emitted and later pages continue in the same
        // body.
        if (this.mainFrame.GetChildCount() <= 0)
          return;
        this.nextPageTag(this.bodyWriter, nTableHeight);
      }
    }
    else
      this.nextPageTag(this.bodyWriter, nTableHeight);
  }

  /// <summary>
  /// Ends the current paragraph and pads with empty paragraphs to fill the page, using the first
  /// page's height minus two margin values. In table mode the builder's table height is also
  /// subtracted and the count is rounded; otherwise it is truncated. For 1000 units: 1000 × 18.75 ×
  /// 4 × 1.33396 / 1619 ≈ 61.8, giving 62 or 61. A negative count adds no padding.
  /// </summary>
  private void nextPageTag(OutputStreamWriter pFile, double nTableHeight)
  {
    OZPage firstPage = this.firstPageComponent;
    int lineCount;
    if (this.hwpOpt.GetSaveAsTable())
    {
      double remainingHeight = firstPage.GetReportInformation().GetReportSize().xHibQ - firstPage.GetReportInformation().GetReportMarginRounded().xEibQ - firstPage.GetReportInformation().GetReportMarginRounded().xFibQ - nTableHeight;
      lineCount = (int) zyuZ._round(remainingHeight * 18.75 * 4.0 * 1.33396 / 1619.0);
    }
    else
      lineCount = (int) ((firstPage.GetReportInformation().GetReportSize().xHibQ - firstPage.GetReportInformation().GetReportMarginRounded().xEibQ - firstPage.GetReportInformation().GetReportMarginRounded().xFibQ) * 18.75 * 4.0 * 1.33396 / 1619.0);
    string tags = "</P>\n";
    for (int index = 0; index < lineCount; ++index)
      tags += "<P></P>\n";
    tags += "<P><TEXT></TEXT>\n";
    this.bodyWriter.write(tags);
  }

  /// <summary>
  /// Assembles the final file: the head goes first through its own writer, then the raw bytes of
  /// the body buffer, then the closing tag. Both writers are flushed before the raw write so the
  /// bytes land in that order. Afterwards the body writer is closed and set to null, and the tables
  /// are rebuilt for the next file.
  /// </summary>
  private void writeToFile(string strFile)
  {
    OZFileOutputStream ozFileOutputStream = new OZFileOutputStream(strFile, this.mainFrame.GetMemExportFileMap());
    // The body end tag and the tail are appended to the buffer, so they follow all page markup.
    this.bodyWriter.write("</P>\n</BODY>\n");
    this.bodyWriter.write(JavaStringMethods.toString(this.tailBuilder));
    OutputStreamWriter outputStreamWriter = new OutputStreamWriter((OutputStream) ozFileOutputStream, 949);
    outputStreamWriter.write(JavaStringMethods.toString(this.headBuilder));
    this.bodyWriter.flush();
    byte[] buffer = this.bodyStream.getBuffer();
    int buflen = this.bodyStream.size();
    outputStreamWriter.flush();
    // Only the first size() bytes of the buffer are written.
    ozFileOutputStream.write(buffer, 0, buflen);
    ozFileOutputStream.flush();
    this.bodyWriter.close();
    this.bodyWriter = null;
    outputStreamWriter.write("</HWPML>");
    outputStreamWriter.flush();
    ozFileOutputStream.close();
    this.ReleaseTables();
    this.CreateTables();
  }
}
