using System;
using java.io;
using oz.viewer.report;
using oz.api;
using oz.viewer.opt;
using oz.viewer.error;
using oz.viewer.frame;
using common.io.@file;
using common.io;
internal class CViewerMhtExport : IDisposable
{
  private string templateTags;
  private string password;
  private OZCViewerOptMht mhtOpt;
  private OZCViewerReportManager reportManager;
  private string targetFile;
  private string baseFileName;
  private string directoryPath;
  private OZCMainFrame mainFrame;
  private OZList<string> fileList;
  private bool exportDone;
  private string directoryName;
  private bool saveOneFile;
  private int pageNumber;
  private int rowOffset;
  private int startColumn;
  private MhtGridWriter mhtWriter;
  protected bool disposed;

  public CViewerMhtExport(OZCViewerOptMht pMht, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList)
  {
    this.mhtOpt = pMht;
    this.reportManager = pManager;
    this.targetFile = strFile;
    this.fileList = pFileList;
    this.mainFrame = pFrame;
    this.pageNumber = 1;
    this.rowOffset = 0;
    this.startColumn = 0;
    strFile = strFile.Replace('\\', '/');
    this.directoryPath = zyuZ.left(strFile, strFile.LastIndexOf('/') + 1);
    this.baseFileName = zyuZ.substr(strFile, JavaStringMethods.length(this.directoryPath), strFile.LastIndexOf('.') - strFile.LastIndexOf('/') - 1);
    this.saveOneFile = this.mainFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
    this.password = "";
    this.templateTags = "";
  }

  public bool XJpbq()
  {
    if (!this.GetTemplateTags(this.mhtOpt.GetTemplatePath()))
    {
      OZCMessage.Showerrmsg(1020330000, 1020090014);
      return false;
    }
    this.exportDone = false;
    OZPage page = null;
    bool flag = true;
    this.targetFile = this.targetFile.Replace('/', '\\');
    int separatorIndex = this.targetFile.LastIndexOf('\\');
    this.directoryName = zyuZ.substr(this.targetFile, 0, separatorIndex);
    string fileName = zyuZ.substr(this.targetFile, separatorIndex + 1, JavaStringMethods.length(this.targetFile));
    int length = fileName.IndexOf(".");
    string fileTitle = zyuZ.substr(fileName, 0, length);
    string base64String = Convert.ToBase64String(JavaStringMethods.getBytes(fileTitle));
    string invalidChars = "\\/:*?\"<>|";
    for (int index = JavaStringMethods.length(invalidChars) - 1; index >= 0; --index)
      base64String = base64String.Replace(JavaStringMethods.charAt(invalidChars, index), '_');
    string baseFile = this.targetFile;
    string filesFolder = string.Format("{0}\\{1}.files", this.directoryName, base64String);
    OZCViewerReportInformation viewerReportInformation = null;
    int positionY = 0;
    string splitName = "";
    JavaMap<string, int> fileNameMap = new JavaMap<string, int>();
    if (this.mhtOpt.GetSaveRangeMode() == 1)
    {
      int pageHeight = 0;
      int pageWidth = 0;
      for (int index1 = 0; index1 < this.reportManager.GetTotalVPages(false); ++index1)
      {
        for (int index2 = 0; index2 < this.reportManager.GetTotalHPageAt(index1, false); ++index2)
        {
          page = this.reportManager.GetPageComponent(index1, index2, false);
          if (page != null)
          {
            if (viewerReportInformation == null || viewerReportInformation != page.GetReportInformation())
              viewerReportInformation = page.GetReportInformation();
            double marginLeft = viewerReportInformation.GetReportMargin().xCibQ;
            double marginTop = viewerReportInformation.GetReportMargin().xEibQ;
            pageHeight = viewerReportInformation.GetReportSizeRounded().xHibQ;
            pageWidth = viewerReportInformation.GetReportSizeRounded().xGibQ;
            string str3 = page.IsSplitByPage(65536, this.baseFileName, splitName);
            if (!zyuZ.IsEmpty(str3) && (!this.saveOneFile || this.pageNumber <= 1))
            {
              splitName = str3;
              if (this.mhtWriter != null)
              {
                this.WriteToFile(baseFile);
                flag = true;
                this.mhtWriter.Dispose();
                this.mhtWriter = null;
                this.startColumn = 0;
                this.rowOffset = 0;
                positionY = 0;
              }
              base64String = page.GetExportFileName(str3, fileNameMap, this.directoryPath, 65536);
              baseFile = this.directoryPath + base64String + ".mht";
            }
            if (flag)
            {
              if (JavaStringMethods.length(this.password) == 0)
                this.password = page.XMfbq();
              if (JavaStringMethods.length(this.password) == 0)
                this.password = this.mhtOpt.GetPassword();
              flag = false;
            }
            if (this.mhtWriter == null)
            {
              this.mhtWriter = new MhtGridWriter(this.mhtOpt, this.mainFrame, filesFolder, this.fileList);
              this.mhtWriter.SetReportSize(viewerReportInformation.GetReportSize(), page.xmjbQ);
            }
            this.mhtWriter.makeMht(page, marginLeft, marginTop, this.rowOffset, positionY, this.startColumn, flag);
            positionY += pageWidth - 20;
            ++this.pageNumber;
          }
        }
        this.rowOffset += pageHeight - 30;
        positionY = 0;
      }
    }
    else
    {
      OZList<IntPoint> validPageNum = CViewerHwpExporter.getValidPageNum(this.mhtOpt, this.reportManager, null, 65536);
      if (validPageNum == null)
      {
        OZCMessage.Showerrmsg(1020040000, 1020220001);
        return false;
      }
      int size = validPageNum.GetSize();
      for (int index = 0; index < size; ++index)
      {
        page = this.reportManager.GetPageComponent(validPageNum.GetAt(index), false);
        if (page != null)
        {
          if (viewerReportInformation == null || viewerReportInformation != page.GetReportInformation())
            viewerReportInformation = page.GetReportInformation();
          double marginLeft = viewerReportInformation.GetReportMargin().xCibQ;
          double marginTop = viewerReportInformation.GetReportMargin().xEibQ;
          int pageHeight = viewerReportInformation.GetReportSizeRounded().xHibQ;
          string str3 = page.IsSplitByPage(65536, this.baseFileName, splitName);
          if (!zyuZ.IsEmpty(str3) && (!this.saveOneFile || this.pageNumber <= 1))
          {
            splitName = str3;
            if (this.mhtWriter != null)
            {
              this.WriteToFile(baseFile);
              flag = true;
              this.mhtWriter.Dispose();
              this.mhtWriter = null;
              this.startColumn = 0;
              this.rowOffset = 0;
              positionY = 0;
            }
            if (JavaStringMethods.length(this.password) == 0)
              this.password = page.XMfbq();
            if (JavaStringMethods.length(this.password) == 0)
              this.password = this.mhtOpt.GetPassword();
            base64String = page.GetExportFileName(str3, fileNameMap, this.directoryPath, 65536);
            baseFile = this.directoryPath + base64String + ".mht";
          }
          if (flag)
          {
            if (JavaStringMethods.length(this.password) == 0)
              this.password = page.XMfbq();
            if (JavaStringMethods.length(this.password) == 0)
              this.password = this.mhtOpt.GetPassword();
          }
          if (this.mhtWriter == null)
          {
            this.mhtWriter = new MhtGridWriter(this.mhtOpt, this.mainFrame, filesFolder, this.fileList);
            this.mhtWriter.SetReportSize(viewerReportInformation.GetReportSize(), page.xmjbQ);
          }
          this.mhtWriter.makeMht(page, marginLeft, marginTop, this.rowOffset, positionY, this.startColumn, flag);
          flag = false;
          this.rowOffset += pageHeight - 30;
          ++this.pageNumber;
        }
      }
      validPageNum.RemoveAll();
    }
    if (!this.saveOneFile)
    {
      this.WriteToFile(baseFile);
      this.fileList.Add(baseFile);
    }
    else if (this.fileList.GetCount() == 0)
    {
      this.targetFile = baseFile;
      this.fileList.Add(this.targetFile);
    }
    new OZFile(filesFolder).delete();
    return true;
  }

  private bool WriteToFile(string strRealFileName)
  {
    JavaMap<string, string> imageMap = new JavaMap<string, string>();
    string content = "";
    if (this.mhtWriter.XbAbq())
    {
      JavaMap<string, MhtStyleInfo> columnMap = new JavaMap<string, MhtStyleInfo>();
      JavaMap<string, string> styleMap = new JavaMap<string, string>();
      content = this.mhtWriter.makeColumn(columnMap, imageMap, styleMap);
    }
    bool isMime = this.IsMimeArchiveAllowed() && zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ);
    if (isMime)
    {
      TextBuilder mime = new TextBuilder();
      string boundary = "----=_NextPart_" + zyuZ.Xt4bq();
      mime.write("From: <Windows Internet Explorer 7>\n");
      mime.write("MIME-Version: 1.0\n");
      mime.write("Content-Type: multipart/related;\n");
      mime.write("\ttype=\"text/html\";\n");
      mime.write(string.Format("\tboundary=\"{0}\"\n", boundary));
      mime.write("X-MimeOLE: Produced By Microsoft MimeOLE V6.00.2900.3350\n");
      mime.write("This is a multi-part message in MIME format.\n");
      mime.write("\n");
      if (!zyuZ.IsEmpty(content))
      {
        string location = this.mhtWriter.XdSbq() + "\\Sheet001.htm";
        mime.write(string.Format("--{0}\n", boundary));
        location = location.Replace(this.directoryName, "C:/CE594992");
        location = location.Replace('\\', '/');
        mime.write(string.Format("Content-Location: file:///{0}\n", location));
        mime.write("Content-Transfer-Encoding: quoted-printable\n");
        mime.write("Content-Type: text/html; charset=\"utf-8\"\n");
        mime.write("\n");
        content = OZXmlUtil.replace(content, "=", "=3D");
        mime.write(content);
      }
      foreach (string key in imageMap.Keys)
      {
        string imageData = imageMap.@get(key);
        mime.write("\n");
        mime.write(string.Format("--{0}\n", boundary));
        mime.write(string.Format("Content-ID: <{0}>\n", key));
        mime.write("Content-Transfer-Encoding: base64\n");
        int beginIndex = key.LastIndexOf('.');
        string imageType = zyuZ.substr(key, beginIndex + 1, JavaStringMethods.length(key));
        mime.write(string.Format("Content-Type: image/{0}\n", imageType));
        mime.write("\n");
        mime.write(imageData);
      }
      mime.write("\n");
      mime.write(string.Format("--{0}--\n", boundary));
      content = mime.XJnq();
    }
    OutputStreamWriter outputStreamWriter = null;
    try
    {
      int htmlStart = content.IndexOf("<html>");
      int htmlEnd = htmlStart >= 0 ? content.IndexOf("------=_NextPart_", htmlStart) : -1;
      if (htmlStart >= 0 && htmlEnd < 0)
        htmlEnd = JavaStringMethods.length(content);
      if (!CViewerHtmlExport.CheckOnlyAsciiCharacter(this.password))
        this.password = "";
      if (JavaStringMethods.length(this.password) != 0)
      {
        string template = "";
        string encrypted = "";
        if (JavaStringMethods.length(this.templateTags) == 0)
        {
          template += "<html>\n<script language='JavaScript' type='text/JavaScript'>\n<!-- Decrypt function -->\nfunction Decrypt(errormsg){\n  try\t{\n    var cliperText; var pwd;\n \t\tcliperText = document.frm._viewData.value;\n \t\tpwd = document.frm.pwd.value;";
          template += "\n    var h = 0; for (var i = 0; i < pwd.length; i++) h = (31*h + pwd.charCodeAt(i))|0;\n\n    <!-- Confirm password start -->\n \t\tif(Math.abs(h<<h) != unescape('<!-- Do not edit this line -->";
          template += "')) {\n \t\t  alert(errormsg);\n \t\t  document.frm.pwd.value = '';\n \t\t  document.frm.pwd.focus();\n \t\t  return;\n \t\t}";
          template += "\n    <!-- Confirm password end -->\n\n \t\tcliperText = document.frm._viewData.value;\n \t\tpwd = document.frm.pwd.value;\n \t\tvar bin = unescape(cliperText).split(',');";
          template += "\n \t\tvar text = '';\n \t\tvar strKey = pwd;\n \t\tfor (var i = 0; i < bin.length; i++)  {\n \t\t  text = text + String.fromCharCode(Number(bin[i]) + strKey.charCodeAt(i % strKey.length));";
          template += "\n \t\t}\n \t\tdocument.write(text);\n  }\n  catch (err)\t{\n    alert(err.description);\n    return;\n  }\n}\n</script>\n<body>";
          template += "\n<form name='frm' id='frm'>\n\n<!--  Modify allowed from here -->\n<!--  Please Customize User Interface -->\n <table width='320'>";
          template += "\n <tr align='center'><td height='35' colspan='2'></td></tr>\n <tr><td width='170' align='right' style='padding-right:7px'><input type='password' name='pwd' id='pwd' class='form' value='' size='15' maxlength='100' onkeypress='if(window.event.keyCode==13) return false;'></td>            ";
          template += "\n     <td width='150'> <input type='button' value='' onclick='Decrypt(\"Invalid Password!\");'></td>";
          template += "\n </tr>\n </table>\n<!--  Modify allowed end -->\n\n <!--  Encrypted original file -->\n <input type='hidden' name='_viewData' value=\"<!-- Do not edit this line -->\">\n</form>\n</body>\n</html>";
        }
        else
          template = this.templateTags;
        string source = JavaStringMethods.substring(content, htmlStart, htmlEnd);
        if (isMime)
          source = source.Replace("=3D", "=");
        encrypted = CViewerHtmlExport.EncryptContents(source, this.password);
        template = template.Replace("unescape('<!-- Do not edit this line -->", "unescape('" + CViewerHtmlExport.HashPasswordKey(this.password));
        template = template.Replace("value=\"<!-- Do not edit this line -->", "value=\"" + encrypted);
        if (isMime)
          template = template.Replace("=", "=3D");
        content = JavaStringMethods.substring(content, 0, htmlStart) + template + "\n\n" + JavaStringMethods.substring(content, htmlEnd, JavaStringMethods.length(content));
      }
      outputStreamWriter = new OutputStreamWriter((OutputStream) new OZFileOutputStream(strRealFileName, this.mainFrame.GetMemExportFileMap()), "UTF-8");
      content = zyuZ.Replace(content, "\n", "\r\n");
      outputStreamWriter.write(content);
      outputStreamWriter.flush();
      this.password = "";
    }
    catch (Exception)
    {
      OZCMessage.Showerrmsg(1020090000, 1020090003);
      return false;
    }
    finally
    {
      if (outputStreamWriter != null)
      {
        try
        {
          outputStreamWriter.close();
        }
        catch (IOException)
        {
        }
      }
    }
    return true;
  }

  public void SetTemplateTags(string strTags) => this.templateTags = strTags;

  public bool GetTemplateTags(string strPath)
  {
    if (JavaStringMethods.length(strPath) == 0)
      return true;
    string tags = "";
    ByteArrayStream buffer = null;
    try
    {
      zkjZ repositoryAgent = this.mainFrame.GetDocument().GetRepositoryAgent();
      if (repositoryAgent != null)
      {
        try
        {
          repositoryAgent.GetItemBinary(ref strPath, ref buffer, false);
        }
        catch (IOException)
        {
        }
        if (buffer != null)
          tags = DelimitedTextReader.OZMultiByteToWideChar(buffer.XwCq(), buffer.X46bq());
        if (tags.IndexOf("unescape('<!-- Do not edit this line -->'") < 0 || tags.IndexOf("value=\"<!-- Do not edit this line -->") < 0)
          return false;
        this.SetTemplateTags(tags);
      }
      else
        return false;
    }
    catch (Exception)
    {
      return false;
    }
    return true;
  }

  public void SetExportInfo(OZCViewerOptMht opt, OZCViewerReportManager pManager)
  {
    this.mhtOpt = opt;
    this.reportManager = pManager;
  }

  public void Dispose()
  {
    if (!this.disposed)
    {
      if (this.saveOneFile && this.mhtWriter != null)
        this.WriteToFile(this.targetFile);
      if (this.mhtWriter != null)
      {
        this.mhtWriter.Dispose();
        this.mhtWriter = null;
      }
      this.disposed = true;
    }
  }

  private bool IsMimeArchiveAllowed() => ViewerContext.XkSbq().xuedQ || !OZReportAPI.isServerAPI();
}
