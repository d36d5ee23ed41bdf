/*
 * Exports report pages to slide-show files, either as binary documents built through PptCustClass
 * or as MIME multipart HTML archives assembled in text buffers, and defines small helpers used
 * alongside that export. Export picks the path from the option. Both paths fetch the valid page
 * numbers, start a new output file when a page yields a split name, and append each finished path
 * to the caller's file list. When the export options ask for one file, the final write is left to
 * Dispose, so Dispose must run after Export for that output to appear. LabelFileName derives a
 * file name from a label's text on a page, and GoToAction and UriAction write PDF action
 * dictionaries through their owner writer.
 */
using System;
using java.io;
using oz.viewer.report;
using oz.viewer.error;
using oz.viewer.opt;
using oz.viewer.frame;
using common.io.@file;
using zauZ = OZWPFViewer_Lib.OZCViewerReportWriterImp2PPT;

namespace oz.viewer.frame
{
  /// <summary>
  /// Plain data holder with public fields and no logic of its own.
  /// </summary>
  internal class CONTENT
  {
    public string caption;
    public int toc_level;
    public int comp_id;
    public int pCount;
    public string reportName;
    public object pParent;
    public int yOffset;
    public int id;
  }
}

/// <summary>
/// Builds an output file name from the text of a named label component; the label is looked up
/// once, when the object is constructed.
/// </summary>
internal class LabelFileName
{
    private string label;
    private string fileName;

    /// <summary>
    /// The label is resolved immediately, so the page must already hold its components; when no
    /// matching label exists the stored label is an empty string.
    /// </summary>
    public LabelFileName(OZPage bands, string name, string filename)
    {
      this.fileName = filename;
      this.label = this.FindLabel(bands, name);
    }

    /// <summary>
    /// Joins fileName and the label into a path. Example: fileName "out/report" with label "a/b:c"
    /// gives "out/report_a.b.c", while fileName "out/" gives "out/a.b.c". With no label, fileName
    /// is returned as is. The result is kept in the label field.
    /// </summary>
    public string GetFileName()
    {
      // Each character Windows forbids in file names is turned into a dot, so label text cannot
      // add folders or break the path.
      if (!zyuZ.isEmpty(this.label))
      {
        this.label = zyuZ.Replace(this.label, "\\", ".");
        this.label = zyuZ.Replace(this.label, "/", ".");
        this.label = zyuZ.Replace(this.label, ":", ".");
        this.label = zyuZ.Replace(this.label, "*", ".");
        this.label = zyuZ.Replace(this.label, "?", ".");
        this.label = zyuZ.Replace(this.label, "\"", ".");
        this.label = zyuZ.Replace(this.label, "<", ".");
        this.label = zyuZ.Replace(this.label, ">", ".");
        this.label = zyuZ.Replace(this.label, "|", ".");
        // fileName must be non-empty here because its last character is read. A trailing slash
        // means fileName is a folder, so the label is appended directly; otherwise an underscore
        // separates the two parts.
        if (JavaStringMethods.charAt(this.fileName, JavaStringMethods.length(this.fileName) - 1) == '/')
          this.label = this.fileName + this.label;
        else
          this.label = this.fileName + "_" + this.label;
      }
      else
        this.label = this.fileName;
      return this.label;
    }

    /// <summary>
    /// Walks the page's components in order and returns the text of the first label-type component
    /// whose name matches. Kind 8 labels return their text laid out as lines, and other accepted
    /// kinds return their caption. The result is "" when nothing matches.
    /// </summary>
    private string FindLabel(OZPage page, string name)
    {
      // A canvas-less drawing context is built from the page's settings only so that kind 8 labels
      // can be split into lines. It is created before the loop, even when no such label is found.
      OZCanvasDC lineContext = new OZCanvasDC((System.Windows.Controls.Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());
      OZList<OZCBaseComponent> components = page.X5Zq();
      for (int index = 0; index < components.size(); ++index)
      {
        OZCBaseComponent comp = components.get(index);
        if (this.chk_Type(comp))
        {
          LabelComponent labelComp = (LabelComponent) comp;
          // Matching is exact string equality, and the first match wins, so duplicate names
          // resolve to the earliest component.
          if (labelComp.getName() == name)
          {
            if (labelComp.Xtcbq() == 8)
              return labelComp.getLinesToString(lineContext);
            else
              return labelComp.getCaption();
          }
        }
      }
      return "";
    }

    /// <summary>
    /// Only dynamic type 7 components whose Xtcbq() kind is 1 or 8 count as labels; FindLabel
    /// relies on this before casting to LabelComponent.
    /// </summary>
    private bool chk_Type(OZCBaseComponent comp)
    {
      int type = comp.getType();
      if (InputComponentTypes.getDynamicTypeIC(type) == 7)
      {
        if (((LabelComponent) comp).Xtcbq() == 1 || ((LabelComponent) comp).Xtcbq() == 8)
          return true;
      }
      return false;
    }
}

internal class IndexedString
{
    public int index;
    public string text;
}

/// <summary>
/// Writes a PDF GoTo action that jumps to a target page scrolled to a vertical offset, optionally
/// chained to a following action through /Next.
/// </summary>
internal class GoToAction : PdfAction
{
    private int topOffset;
    private int pageIndex;

    public GoToAction()
    {
    }

    /// <summary>
    /// Produces "/S /GoTo /D [n 0 R /FitH y]", where n is the target page's object number and y the
    /// converted offset. The integer passed with each literal is its character count (13, 11, 1),
    /// so a change to a literal must change its count too.
    /// </summary>
    public override void Save()
    {
      // The value returned by startObj is stored back in xwVcQ, so later references use the number
      // it assigns.
      this.xwVcQ = this.getOwner().startObj(this.xwVcQ);
      this.getOwner().write("/S /GoTo /D [", 13);
      this.getOwner().write(zyuZ.valueOf((object) this.getOwner().getPage(this.pageIndex).xH1cQ));
      this.getOwner().write(" 0 R /FitH ", 11);
      // The offset is converted to the page's internal Y coordinate and rounded to a whole number
      // before it is written.
      this.getOwner().write(zyuZ.valueOf((object) zyuZ._round(this.getOwner().getPage(this.pageIndex).ExtToIntY(this.topOffset))));
      this.getOwner().writeLine("]", 1);
      // /Next is written only when a follow-up action is attached, as an indirect reference "k 0
      // R" to that action's object number.
      if (this.xxVcQ != null)
      {
        this.getOwner().write("/Next ", 6);
        this.getOwner().write(PdfUtil.IntToStr(this.xxVcQ.XaVbq()));
        this.getOwner().writeLine(" 0 R", 4);
      }
      this.getOwner().XZVbq();
      this.getOwner().X1Vbq();
    }

    /// <summary>
    /// A negative index throws PdfArgumentException and leaves the stored value unchanged; the
    /// index is not checked against the page count here.
    /// </summary>
    public void SetPageIndex(int p_nValue)
    {
      if (p_nValue < 0)
        throw new PdfArgumentException("SPageIndexCannotBeNegative");
      this.pageIndex = p_nValue;
    }

    /// <summary>
    /// A negative offset is rejected the same way; zero is allowed and targets the top of the page.
    /// </summary>
    public void SetTopOffset(int p_nValue)
    {
      if (p_nValue < 0)
        throw new PdfArgumentException("STopOffsetCannotBeNegative");
      this.topOffset = p_nValue;
    }
}

internal class EmptyEntry
{
}

internal class Bounds
{
    public double left;
    public double top;
    public double right;
    public double bottom;
    public double width;
    public double height;
}

/// <summary>
/// Writes a PDF URI action whose target is the url field, chained through /Next like GoToAction.
/// </summary>
internal class UriAction : PdfAction
{
    public string url;

    public UriAction()
    {
    }

    public override void Save()
    {
      this.xwVcQ = this.getOwner().startObj(this.xwVcQ);
      this.getOwner().write("/S /URI /URI (", 14);
      // The URL goes through PdfEncryptor.EncodeStr with the owner's settings and this object's
      // number, because PDF string encryption is keyed per object. It is then escaped so it can
      // sit inside the parenthesised literal string.
      this.getOwner().writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(this.getOwner().xLWcQ, this.getOwner().xaVcQ, this.XaVbq(), this.url)));
      this.getOwner().writeLine(")", 1);
      if (this.xxVcQ != null)
      {
        this.getOwner().write("/Next ", 6);
        this.getOwner().write(zyuZ.valueOf((object) this.xxVcQ.XaVbq()));
        this.getOwner().writeLine(" 0 R", 4);
      }
      this.getOwner().XZVbq();
      this.getOwner().X1Vbq();
    }

    /// <summary>
    /// Null and empty strings throw PdfArgumentException, so a saved action always carries a
    /// non-empty URL.
    /// </summary>
    public void setURL(string p_strValue)
    {
      if (p_strValue == null || JavaStringMethods.length(p_strValue) == 0)
        throw new PdfArgumentException("SURLCannotBeEmpty");
      this.url = p_strValue;
    }
}

internal class IndexState
{
    public int index;
    public bool flag;
}

/// <summary>
/// Drives a slide export over the report manager's pages. Output files, counters and buffers
/// persist across calls until Dispose.
/// </summary>
internal class PptExporter : IDisposable
{
    private OZCViewerOptPpt pptOption;
    private OZCViewerReportManager reportManager;
    private int reservedX;
    private int reservedY;
    private OZCMainFrame mainFrame;
    private OZList<string> fileList;
    private ImageRegistry renderContext;
    private JavaMap<string, string> imageMap;
    private JavaMap<string, OZSize> imageSizes;
    /// <summary>
    /// Read once from the document's export options. When true, only the first page may open an
    /// output file, and the final write happens in Dispose.
    /// </summary>
    private bool saveOneFile;
    private PptCustClass slideShowWriter;
    private object slideShow;
    /// <summary>
    /// Starts at 1 and rises by one per exported page, so the "&lt;= 1" tests mean "still on the
    /// first page".
    /// </summary>
    private int pageCounter;
    /// <summary>
    /// Running count of HTML slides across all split groups; it numbers the slide000N.htm parts.
    /// </summary>
    private int slideCount;
    /// <summary>
    /// First page exported in one-file mode; Dispose needs it to supply the report size to
    /// WriteToFile.
    /// </summary>
    private OZPage firstPage;
    protected bool disposed;
    private string exportFile = "";
    private string directory = "";
    private string baseName = "";
    private string parentDirectory = "";
    private string filesDirectory = "";
    /// <summary>
    /// The archive is assembled from header, slide, extra and image buffers, which are joined into
    /// outputBuffer and cleared after each archive is written.
    /// </summary>
    private TextBuilder outputBuffer = new TextBuilder();
    private TextBuilder headerBuffer = new TextBuilder();
    private TextBuilder slideBuffer = new TextBuilder();
    private TextBuilder extraBuffer = new TextBuilder();
    private TextBuilder imageBuffer = new TextBuilder();

    public PptExporter(OZCViewerOptPpt pPPT, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList)
    {
        mainFrame = pFrame;
        pptOption = pPPT;
        reportManager = pManager;
        exportFile = strFile;
        fileList = pFileList;
        slideShowWriter = (PptCustClass) null;
        slideShow = (object) null;
        pageCounter = 1;
        slideCount = 0;
        firstPage = (OZPage) null;
        imageMap = (JavaMap<string, string>) null;
        // Splits the target path into folder and base name. Example: "C:\out\rep.ppt" becomes
        // "C:/out/rep.ppt", then "C:/out/rep", giving directory "C:/out/" and baseName "rep". With
        // no slash past index 0, both stay empty.
        string path = strFile;
        path = path.Replace('\\', '/');
        if (path.IndexOf('.') > 0)
          path = zyuZ.substr(path, 0, path.LastIndexOf('.'));
        int num = path.LastIndexOf('/');
        if (num > 0)
          this.directory = zyuZ.substr(path, 0, num + 1);
        if (num > 0)
          this.baseName = zyuZ.substr(path, num + 1);
        this.saveOneFile = this.mainFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
        this.renderContext = new ImageRegistry();
    }

    public bool Export()
    {
        // The HTML option chooses the MIME archive path; otherwise a binary slide show is written.
        if (this.pptOption.IsSaveByHtml())
            return this.ExportHtml();
        else
             return this.ExportPpt();
    }

    /// <summary>
    /// Returns false only when no valid page list is available or the final multi-file write
    /// throws. Pages that resolve to null are skipped without a slide.
    /// </summary>
    private bool ExportPpt()
    {
        OZList<IntPoint> pages = CViewerHwpExporter.getValidPageNum(this.pptOption, this.reportManager, null, 16);
        if (pages == null)
        {
            OZCMessage.Showerrmsg(1020120000, 1020220001);
            return false;
        }
        int size = pages.GetSize();
        this.slideShowWriter = PptCustClass.Xg1bq();
        zTxZ pageSize = new zTxZ();
        string splitName = "";
        JavaMap<string, int> fileNames = new JavaMap<string, int>();
        JavaMap<string, byte[]> images = new JavaMap<string, byte[]>();
        for (int index = 0; index < size; ++index)
        {
            OZPage pageComponent = this.reportManager.GetPageComponent(pages.GetAt(index), false);
            if (pageComponent != null)
            {
                // The previous split name is passed in, and a non-empty result is treated as the
                // start of a new output file.
                string currentSplit = pageComponent.IsSplitByPage(16, this.baseName, splitName);
                if (!zyuZ.IsEmpty(currentSplit))
                {
                    // In one-file mode only the first page may open a file, so later split names
                    // are ignored and every slide goes into one show.
                    if (!this.saveOneFile || this.pageCounter <= 1)
                    {
                        splitName = currentSplit;
                        // The previous show is written to its file, freed and recorded before a
                        // new one is created, so each split group gets its own file.
                        if (this.slideShow != null)
                        {
                            this.slideShowWriter.write2file(this.slideShow, this.exportFile, this.mainFrame.GetMemExportFileMap());
                            this.slideShowWriter.SlideShow_delete(this.slideShow);
                            this.slideShow = (object)null;
                            this.fileList.Add(this.exportFile);
                        }
                        // fileNames is shared across iterations and handed to GetExportFileName
                        // for every split, so names chosen earlier are visible to later ones.
                        string exportFileName = pageComponent.GetExportFileName(currentSplit, fileNames, this.directory, 16);
                        this.exportFile = this.directory + exportFileName + ".ppt";
                        if (this.slideShow == null)
                            this.slideShow = this.slideShowWriter.XH1bq();
                        // The slide size comes from the report size, cast to int, which drops any
                        // fraction.
                        pageSize.xT3Q = (int)pageComponent.GetReportInformation().GetReportSize().xGibQ;
                        pageSize.xU3Q = (int)pageComponent.GetReportInformation().GetReportSize().xHibQ;
                        this.slideShowWriter.SlideShow_setPageSize(this.slideShow, pageSize);
                    }
                }
                object slide = this.slideShowWriter.Slide_create(this.slideShow);
                // PptPageWriter renders the page into the slide during construction, so the object
                // itself is discarded. The images map is shared across all pages.
                new PptPageWriter(this.pptOption, pageComponent, slide, this.slideShow, this.mainFrame, images);
                ++this.pageCounter;
            }
        }
        pages.clear();
        pages = (OZList<IntPoint>)null;
        // In multi-file mode the last show is written here. An existing file is deleted first; if
        // deletion fails an error is shown and the write is skipped, but the show is still freed.
        if (!this.saveOneFile)
        {
            try
            {
                OZFile ozFile = new OZFile(this.exportFile);
                if (ozFile.exists() && !ozFile.delete())
                    OZCMessage.Showerrmsg(1020090000, 1020090003);
                else
                    this.slideShowWriter.write2file(this.slideShow, this.exportFile, this.mainFrame.GetMemExportFileMap());
                this.slideShowWriter.SlideShow_delete(this.slideShow);
            }
            catch (System.Exception ex)
            {
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                OZCMessage.Showerrmsg(1020090000, 1020090003);
                this.slideShowWriter.SlideShow_delete(this.slideShow);
                return false;
            }
            this.fileList.Add(this.exportFile);
        } else if (this.fileList.GetCount() == 0)
            this.fileList.Add(this.exportFile);
        return true;
    }

    /// <summary>
    /// Only the option and manager are replaced. Counters, the open show and the buffers are kept,
    /// so in one-file mode a later Export keeps adding to the same output.
    /// </summary>
    public void SetExportInfo(OZCViewerOptPpt opt, OZCViewerReportManager pManager)
    {
      this.pptOption = opt;
      this.reportManager = pManager;
    }

    /// <summary>
    /// Runs its body once, guarded by disposed, and performs the write deferred in one-file mode.
    /// The HTML path writes only if a page was exported and an image map exists; the binary path
    /// writes only if a writer was created.
    /// </summary>
    public void Dispose()
    {
      if (this.disposed)
        return;
      this.disposed = true;
      if (this.saveOneFile)
      {
        if (this.pptOption.IsSaveByHtml())
        {
          FileUtil.RemoveDirectory(this.filesDirectory);
          string strFileName = this.baseName;
          strFileName = zauZ.convertUnicode(strFileName);
          if (this.firstPage != null && this.imageMap != null)
            this.WriteToFile(this.baseName, this.slideCount, -1, this.firstPage);
        }
        else if (this.slideShowWriter != null)
        {
          try
          {
              OZFile ozFile = new OZFile(this.exportFile);
              if (ozFile.exists() && !ozFile.delete())
                  OZCMessage.Showerrmsg(1020090000, 1020090003);
              else
                  this.slideShowWriter.write2file(this.slideShow, this.exportFile, this.mainFrame.GetMemExportFileMap());
              this.slideShowWriter.SlideShow_delete(this.slideShow);
          }
          catch (System.Exception ex)
          {
            zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
            OZCMessage.Showerrmsg(1020090000, 1020090003);
            this.slideShowWriter.SlideShow_delete(this.slideShow);
          }
        }
      }
      // The references are dropped so the image registry and the map contents can be released.
      if (this.renderContext != null)
        this.renderContext = (ImageRegistry)null;
      if (this.imageMap != null)
      {
          this.imageMap.clear();
          this.imageMap = (JavaMap<string, string>)null;
      }
    }

    /// <summary>
    /// Works in two passes over the valid pages. The first records which pages start a split group;
    /// the second renders every page into a slide part and writes an archive at the end of each
    /// group.
    /// </summary>
    private bool ExportHtml()
    {
      OZList<IntPoint> pages = CViewerHwpExporter.getValidPageNum(this.pptOption, this.reportManager, null, 16);
      if (pages == null)
      {
        OZCMessage.Showerrmsg(1020120000, 1020220001);
        return false;
      }
      int size = pages.GetSize();
      // An empty page list is reported with a different message from a missing one, and both
      // return false.
      if (size < 1)
      {
        OZCMessage.Showerrmsg(1020120000, 1020120001);
        return false;
      }
      if (this.imageMap == null)
      {
        this.imageMap = new JavaMap<string, string>();
        this.imageSizes = new JavaMap<string, OZSize>();
      }
      // The parent folder is taken from the last backslash, or failing that the last slash; it
      // stays "" when neither occurs.
      int num2 = this.exportFile.LastIndexOf('\\');
      if (num2 == -1)
        num2 = this.exportFile.LastIndexOf('/');
      if (num2 != -1)
        this.parentDirectory = zyuZ.substr(this.exportFile, 0, num2);
      bool flag = false;
      string filename = "";
      BoolArrayList splitFlags = new BoolArrayList();
      // One extra slot lets the second pass read the flag of the page after the last one; that
      // slot is set to false below.
      splitFlags.SetCount(size + 1);
      int index2 = 0;
      for (; index2 < size; ++index2)
      {
        OZPage pageComponent = this.reportManager.GetPageStructure(false).GetPageComponent(pages.GetAt(index2).xT3Q, pages.GetAt(index2).xU3Q);
        if (pageComponent != null)
        {
          // When Xhgbq() is true, the page is fetched again through the manager before its split
          // name is read.
          if (pageComponent.Xhgbq())
            pageComponent = this.reportManager.GetPageComponent(pages.GetAt(index2).xT3Q, pages.GetAt(index2).xU3Q, false);
          string splitName = pageComponent.IsSplitByPage(16, this.baseName, filename);
          // A page is flagged only when its split name is non-empty and differs from the base
          // name.
          if (!zyuZ.IsEmpty(splitName) && !JavaStringMethods.equals(splitName, this.baseName))
          {
            filename = splitName;
            splitFlags.SetAt(index2, true);
          }
          else
            splitFlags.SetAt(index2, false);
        }
      }
      splitFlags.SetAt(index2, false);
      // The previous split name is reset so the second pass rebuilds the same sequence of split
      // names as the first.
      filename = "";
      int splitPage = -1;
      JavaMap<string, int> fileNames = new JavaMap<string, int>();
      int index3 = 0;
      for (; index3 < size; ++index3)
      {
        // flag marks whether an archive is written after this page: on the last page, or when the
        // next page starts a split group. Example: five pages with splits at 0 and 3 give flags
        // T,F,F,T,F, so archives are written after pages 2 and 4.
        if (index3 == size - 1)
        {
          if (this.saveOneFile && this.mainFrame.GetChildCount() > 0)
          {
            flag = false;
          }
          else
          {
            flag = true;
          }
        }
        else
          flag = false;
        OZPage pageComponent = this.reportManager.GetPageComponent(pages.GetAt(index3).xT3Q, pages.GetAt(index3).xU3Q, false);
        if (pageComponent != null)
        {
          ++this.slideCount;
          if (this.saveOneFile && this.firstPage == null)
            this.firstPage = pageComponent;
          if (splitFlags.GetAt(index3 + 1))
          {
            flag = true;
          }
          string splitName = pageComponent.IsSplitByPage(16, this.baseName, filename);
          if (!zyuZ.IsEmpty(splitName))
          {
            if (!this.saveOneFile || this.pageCounter <= 1)
            {
              filename = splitName;
              // splitPage starts at -1 and rises for each group whose name differs from the base
              // name, so the first such group gets 0. WriteToFile uses it to pick which slides to
              // list.
              if (!JavaStringMethods.equals(this.baseName, splitName))
                ++splitPage;
              string exportFileName = pageComponent.GetExportFileName(splitName, fileNames, this.directory, 16);
              this.exportFile = this.directory + exportFileName + ".ppt";
              // Clearing the folder forces it to be rebuilt from the new split name just below.
              this.filesDirectory = "";
            }
          }
          if (zyuZ.IsEmpty(this.filesDirectory))
            this.filesDirectory = string.Format("{0}\\{1}.files", (object) this.parentDirectory, (object) splitName);
          this.slideBuffer.write("\n");
          // Each slide becomes one MIME part opened by the boundary line. Its Content-Location
          // replaces the real parent folder with a fixed prefix, so locations inside the archive
          // do not depend on where it is saved.
          this.slideBuffer.write("------=_NextPart_01C78B1B.AE668280\n");
          this.filesDirectory = this.filesDirectory.Replace('\\', '/');
          this.parentDirectory = this.parentDirectory.Replace('\\', '/');
          // The number is appended after a fixed "000" without padding: slide 12 gives
          // "slide00012.htm".
          string slidePath = string.Format("{0}/slide000{1}.htm", (object) this.filesDirectory, (object) this.slideCount);
          string location = slidePath.Replace(this.parentDirectory, "C:/CE594992");
          location = location.Replace('\\', '/');
          string contentLocation = string.Format("Content-Location: file:///{0}\n", (object) location);
          this.slideBuffer.write(contentLocation);
          this.slideBuffer.write("Content-Transfer-Encoding: quoted-printable\n");
          this.slideBuffer.write("Content-Type: text/xml; charset=\"utf-8\"\n");
          this.slideBuffer.write("\n");
          // "=3D" is the quoted-printable form of "=", matching the transfer encoding declared for
          // this part.
          this.slideBuffer.write("<html xmlns:v=3D\"urn:schemas-microsoft-com:vml\"\n");
          this.slideBuffer.write("xmlns:o=3D\"urn:schemas-microsoft-com:office:office\"\n");
          this.slideBuffer.write("xmlns:p=3D\"urn:schemas-microsoft-com:office:powerpoint\"\n");
          this.slideBuffer.write("xmlns:oa=3D\"urn:schemas-microsoft-com:office:activation\"\n");
          this.slideBuffer.write("xmlns=3D\"http://www.w3.org/TR/REC-html40\">\n");
          this.slideBuffer.write("\n");
          this.slideBuffer.write("<body>\n");
          this.slideBuffer.write("<div>\n");
          TextBuilder p_cStream = new TextBuilder();
          // The zauZ constructor writes the page's markup into p_cStream and adds its images to
          // imageMap and imageSizes. Images build up across pages and are emitted once per
          // archive.
          new zauZ(this.pptOption, pageComponent, p_cStream, this.reportManager, this.renderContext, this.mainFrame, this.imageMap, this.imageSizes);
          this.slideBuffer.write(p_cStream.XJnq());
          // The archive is named after the split name, or the base name when there is none.
          string fileName = zyuZ.IsEmpty(splitName) ? this.baseName : splitName;
          fileName = zauZ.convertUnicode(fileName);
          ++this.pageCounter;
          this.slideBuffer.write("</div>\n");
          this.slideBuffer.write("</body>\n");
          this.slideBuffer.write("</html>\n");
          if (!this.saveOneFile)
          {
            if (flag)
              this.WriteToFile(fileName, this.slideCount, splitPage, this.reportManager.GetPageComponent(pages.GetAt(0), false));
          }
        }
      }
      pages = (OZList<IntPoint>) null;
      return true;
    }

    /// <summary>
    /// Assembles one MIME archive: a main HTML part linking to pres.xml, a pres.xml part listing
    /// slides, the slide parts, then the image parts and a closing boundary. The result is written
    /// as UTF-8 to exportFile.
    /// </summary>
    private bool WriteToFile(string strFileName, int page_num, int splitPage, OZPage page)
    {
      string htmlFile = this.directory + strFileName + ".htm";
      this.headerBuffer.write("MIME-Version: 1.0\n");
      this.headerBuffer.write("Content-Type: multipart/related; boundary=\"----=_NextPart_01C78B1B.AE668280\"\n");
      this.headerBuffer.write("\n");
      this.headerBuffer.write("------=_NextPart_01C78B1B.AE668280\n");
      this.filesDirectory = this.filesDirectory.Replace('\\', '/');
      this.parentDirectory = this.parentDirectory.Replace('\\', '/');
      string str1 = string.Format("Content-Location: file:///{0}\n", (object) htmlFile.Replace('\\', '/').Replace(this.parentDirectory, "C:/CE594992"));
      this.headerBuffer.write(str1);
      this.headerBuffer.write("Content-Transfer-Encoding: quoted-printable\n");
      this.headerBuffer.write("Content-Type: text/html; charset=\"utf-8\"\n");
      this.headerBuffer.write("\n");
      this.headerBuffer.write("<html xmlns:v=3D\"urn:schemas-microsoft-com:vml\"\n");
      this.headerBuffer.write("xmlns:o=3D\"urn:schemas-microsoft-com:office:office\"\n");
      this.headerBuffer.write("xmlns:p=3D\"urn:schemas-microsoft-com:office:powerpoint\"\n");
      this.headerBuffer.write("xmlns:oa=3D\"urn:schemas-microsoft-com:office:activation\"\n");
      this.headerBuffer.write("xmlns=3D\"http://www.w3.org/TR/REC-html40\">\n");
      this.headerBuffer.write("\n");
      this.headerBuffer.write("<head>\n");
      this.headerBuffer.write("<meta name=3DProgId content=3DPowerPoint.Slide>\n");
      this.headerBuffer.write("<meta name=3DGenerator content=3D\"Microsoft PowerPoint 11\">\n");
      this.headerBuffer.write("<!--[if gte mso 9]><xml>\n");
      this.headerBuffer.write("<o:DocumentProperties>\n");
      this.headerBuffer.write("<o:LastAuthor>jaltalin</o:LastAuthor> \n");
      this.headerBuffer.write("<o:Created>2010-05-01T00:10:00Z</o:Created>\n");
      this.headerBuffer.write("</o:DocumentProperties>\n");
      this.headerBuffer.write("</xml><![endif]-->\n");
      string str2 = string.Format("<link rel=3DPresentation-XML href=3D\"{0}.files/pres.xml\">\n", (object) strFileName);
      this.headerBuffer.write(str2);
      this.headerBuffer.write("</head>\n");
      this.headerBuffer.write("<body>\n");
      this.headerBuffer.write("</body>\n");
      this.headerBuffer.write("</html>\n");
      this.headerBuffer.write("\n");
      string presXml = string.Format("{0}/pres.xml", (object) this.filesDirectory);
      this.headerBuffer.write("------=_NextPart_01C78B1B.AE668280\n");
      string location = presXml.Replace(this.parentDirectory, "C:/CE594992");
      string str3 = string.Format("Content-Location: file:///{0}\n", (object) location.Replace('\\', '/'));
      this.headerBuffer.write(str3);
      this.headerBuffer.write("Content-Transfer-Encoding: quoted-printable\n");
      this.headerBuffer.write("Content-Type: text/html; charset=\"utf-8\"\n");
      this.headerBuffer.write("\n");
      this.headerBuffer.write("<xml xmlns:v=3D\"urn:schemas-microsoft-com:vml\"\n");
      this.headerBuffer.write("xmlns:o=3D\"urn:schemas-microsoft-com:office:office\"\n");
      this.headerBuffer.write("xmlns:p=3D\"urn:schemas-microsoft-com:office:powerpoint\"\n");
      this.headerBuffer.write("xmlns:oa=3D\"urn:schemas-microsoft-com:office:activation\">\n");
      OZSize reportSize = page.GetReportInformation().GetReportSize();
      // Both dimensions are multiplied by 8 before being written as the slide size.
      reportSize.xGibQ *= 8.0;
      reportSize.xHibQ *= 8.0;
      string str4 = string.Format("<p:presentation slidesizex=3D\"{0}\" slidesizey=3D\"{1}\">\n", (object) reportSize.xGibQ, (object) reportSize.xHibQ);
      this.headerBuffer.write(str4);
      // With splitPage set, exactly one slide is listed: splitPage 2 gives id 3 and href
      // "slide0003.htm". Otherwise every slide from 1 to page_num is listed, so page_num 4 gives
      // slides 1 to 4.
      if (page_num > 0)
      {
        if (splitPage != -1)
          page_num = splitPage + 1;
        else
          splitPage = 0;
        for (int index = splitPage; index < page_num; ++index)
        {
          string str5 = string.Format("slide000{0}.htm", (object) (index + 1));
          string str6 = string.Format("<p:slide id=3D\"{0}\" href=3D\"{1}\"/>\n", (object) (index + 1), (object) str5);
          this.headerBuffer.write(str6);
        }
      }
      this.headerBuffer.write("</p:presentation>\n");
      this.headerBuffer.write("</xml>\n");
      // Each image becomes a base64 part, and its stored string is written as is. The subtype is
      // the text after the last dot: "img1.png" gives "image/png", and a name with no dot uses the
      // whole name.
      foreach (string imageName in this.imageMap.Keys)
      {
        string imageData = this.imageMap.get(imageName);
        this.imageBuffer.write("\r\n");
        this.imageBuffer.write("------=_NextPart_01C78B1B.AE668280\r\n");
        string imagePath = string.Format("{0}/{1}", (object) this.filesDirectory, (object) imageName);
        string imageLocation = imagePath.Replace(this.parentDirectory, "C:/CE594992");
        imageLocation = imageLocation.Replace('\\', '/');
        string str5 = string.Format("Content-Location: file:///{0}\r\n", (object) imageLocation);
        this.imageBuffer.write(str5);
        this.imageBuffer.write("Content-Transfer-Encoding: base64\r\n");
        int dotIndex = imageName.LastIndexOf('.');
        string extension = zyuZ.substr(imageName, dotIndex + 1, JavaStringMethods.length(imageName));
        string str6 = string.Format("Content-Type: image/{0}\r\n", (object) extension);
        this.imageBuffer.write(str6);
        this.imageBuffer.write("\n");
        this.imageBuffer.write(imageData);
      }
      // The parts are joined in a fixed order of header, slides, extra, images, and the closing
      // boundary adds the trailing "--".
      this.outputBuffer.write(this.headerBuffer.XJnq());
      this.outputBuffer.write(this.slideBuffer.XJnq());
      this.outputBuffer.write(this.extraBuffer.XJnq());
      this.outputBuffer.write(this.imageBuffer.XJnq());
      this.outputBuffer.write("\n------=_NextPart_01C78B1B.AE668280--\r\n");

        // The file is written in multi-file mode, or in one-file mode once a first page exists,
        // which is the case when Dispose calls this. Otherwise the path is only recorded, once,
        // and the buffers are cleared.
        if (!saveOneFile || firstPage != null) {
            OutputStreamWriter osw = null;
            try {
                osw = new OutputStreamWriter(new OZFileOutputStream(exportFile, mainFrame.GetMemExportFileMap()), "UTF-8");
                String sOutputText = outputBuffer.XJnq();
                osw.write(sOutputText);
                osw.flush();
            } catch (System.Exception) {
                OZCMessage.Showerrmsg(1020090000, 1020090003);
            } finally {
                if (osw != null) {
                    try {
                        osw.close();
                    } catch (java.io.IOException) {
                    }
                }
                fileList.Add(exportFile);
                headerBuffer.XKgq();
                slideBuffer.XKgq();
                imageBuffer.XKgq();
                extraBuffer.XKgq();
                outputBuffer.XKgq();
            }
        } else if (fileList.GetCount() == 0) {
            fileList.Add(exportFile);
            headerBuffer.XKgq();
            slideBuffer.XKgq();
            imageBuffer.XKgq();
            extraBuffer.XKgq();
            outputBuffer.XKgq();
        }
        return true;

    }
}
