using System;
using System.Linq;
using zr = oz.viewer.report;
using oz.viewer.report;
using oz.viewer.opt;
using oz.api;
using common.io.file;
using System.IO;
using java.io;
using System.Windows;

class CViewerHtmlExport : IDisposable
{
    private const int PAGE_TYPE_HTML = 32;/*< HTML出力のページ種別*/

    private JavaMap<String, String> cssKeyList;/*< CSSKeyリスト*/
    private zr.OZCViewerReportManager reportManager;/*< ReportManagerのポインタ*/
    private oz.viewer.frame.OZCMainFrame mainFrame;
    private string fileName;/*< 変換するファイル名(拡張子なし)*/
    private string outputPath;/*< 出力パス*/
    private string outputFilePath;/*< 出力ファイルパス(フルパス)*/
    private string pagePassword;/*< ページパスワード*/
    private OZCViewerOptHtml exportOption;/*< Exportパラメータのクラス*/
    private OZList<String> pageWriters = new OZList<String>();/*< 各ページのWriter*/
    private OZList<String> outputFileList;/*< 出力されたファイルのリスト*/
    private String templateTags;/*< テンプレートファイルの文字列*/
    private int spaceHorizontal;/*< 横方向の改ページ位置オフセット*/
    private int spaceVertical;/*< 縦方向の改ページ位置オフセット*/
    private int startX;/*< 横方向の1ページ目の開始位置*/
    private int startY;/*< 縦方向の1ページ目の開始位置*/
    private int pageInfoStartX;/*< 横方向のページ情報開始位置*/
    private int pageInfoStartY;/*< 縦方向のページ情報開始位置*/
    private bool saveOneFile;/*< true:1ファイルに出力*/
    private int fileNumber; /*< ファイル名番号*/
    private OZFileOutputStream fileStream = null; /*< HTMLファイル出力用ストリーム*/
    private TextBuilder allPagesWriter = null; /*< HTMLファイル出力用の全ページ書き込みストリーム*/
    private Boolean useTable = false;
    private string fileExtension = "";/*< 出力ファイルの拡張子*/
    protected bool isStreamWritten = false;/*< ストリーム書き出し済み*/

    private HtmlExportState cssKeyGenerator = null; /*< CSSKeyの自動生成クラス*/

    /*< 分割用ページ保持*/
    private int currentHeight = 0; /*< 1ファイル出力時の現在高さ*/

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="opt">Exportパラメータのクラス</param>
    /// <param name="pManager">システムのreportManagerのポインタ</param>
    /// <param name="strFile">エクスポート実行ファイル名</param>
    public CViewerHtmlExport(OZCViewerOptHtml opt, zr.OZCViewerReportManager pManager, string strFile, oz.viewer.frame.OZCMainFrame pFrame, OZList<String> pFileList)
    {
        mainFrame = pFrame;
        exportOption = opt;
        reportManager = pManager;
        outputFilePath = strFile;
        outputFileList = pFileList;

        fileStream = null; /*< HTMLファイル出力用ストリーム*/
        allPagesWriter = null; /*< HTMLファイル出力用の全ページ書き込みストリーム*/
        cssKeyGenerator = null;
        fileNumber = 1;

        //分割用ページ保持
        currentHeight = 0;

        //set path
        strFile = zyuZ.TrimLeft(strFile);
        strFile = zyuZ.TrimRight(strFile);
        strFile = strFile.Replace('\\', '/');
        outputPath = zyuZ.left(strFile, strFile.LastIndexOf('/') + 1);
        fileName = zyuZ.substr(strFile, JavaStringMethods.length(outputPath), strFile.LastIndexOf('.') - strFile.LastIndexOf('/') - 1);
    
        // restore file ext
        int pos = strFile.LastIndexOf('.');
        if (pos != -1)
        {
            fileExtension = strFile.Substring(pos);
        }

        spaceHorizontal = opt.GetSpaceHorizontal();
        spaceVertical = opt.GetSpaceVertical();
        startX = opt.GetStartX();
        startY = opt.GetStartY();
        pageInfoStartX = opt.GetStartX();
        pageInfoStartY = opt.GetStartY();
        saveOneFile = mainFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();
        cssKeyList = new JavaMap<string, string>();
        pagePassword = "";
        templateTags = "";
        useTable = false;
    }

    /// <summary>
    /// 出力を開始する
    /// </summary>
    public Boolean XJpbq()
    {
        return Export(false);
    }

    public Boolean Export(bool bUseTable)
    {
        try
        {
            if (!GetTemplateTags(exportOption.GetTemplatePath()))
            {
                oz.viewer.error.OZCMessage.Showerrmsg(1020320000, 1020090014);
                return false;
            }
            useTable = bUseTable;
            //パスを解決する
            string strImgPath = mainFrame.GetDocument().GetOptAll().GetOptExport().IsZip() ? "" : exportOption.GetImagePath();
            strImgPath = zyuZ.TrimLeft(strImgPath);
            strImgPath = zyuZ.TrimRight(strImgPath);

            int fontSize = exportOption.GetFontSize();
            if (JavaStringMethods.length(strImgPath) == 0)
            {
                strImgPath = outputPath;
            }

            OZPage page;
            string splitedName = "";
            JavaMap<string, int> splitedTitleCountList = new JavaMap<string, int>();

            //複数ファイル出力・全ページ出力、または1ファイル出力
            if (exportOption.GetIsSaveByPage() && !saveOneFile)
            {
                String strSplitedFileName = "";/*< 出力ファイル名(フルパス、開始ページのファイル名となり2以降のページのhtmlファイル名重複チェックに利用）*/
                OZList<String> pageOffsetHash = new OZList<String>();
                OZList<IntPoint> vPageList = CViewerHwpExporter.getValidPageNum(exportOption, reportManager, pageOffsetHash, PAGE_TYPE_HTML);
                if (vPageList == null)
                {
                    oz.viewer.error.OZCMessage.Showerrmsg(1020040000, 1020220001);
                    return false;
                }
                int nListSize = vPageList.GetSize();
                for (int i = 0; i < nListSize; ++i)
                {
                    page = reportManager.GetPageComponent(vPageList.GetAt(i), false);
                    if (page != null)
                    {
                        GetCurrentPassword(page);
                        string strTaskName = page.IsSplitByPage(PAGE_TYPE_HTML, fileName, "");
                        // サブフォルダへの対応
                        if (!zyuZ.IsEmpty(strTaskName) && !JavaStringMethods.equals(strTaskName, fileName))
                        {
                            splitedName = strTaskName;
                            string outFilename = page.GetExportFileName(strTaskName, splitedTitleCountList, outputPath, PAGE_TYPE_HTML);
                            strSplitedFileName = outFilename;
                        }
                        else if (JavaStringMethods.equals(strTaskName, fileName))
                        {
                           if (i != 0)
                           {
                                strTaskName = strTaskName + pageOffsetHash.GetAt(i);
                           }
                           strSplitedFileName = page.GetExportFileName(strTaskName, splitedTitleCountList, outputPath, PAGE_TYPE_HTML);
                        }        
                        makePage(page, outputPath, strSplitedFileName, strImgPath, outputFileList);
                    }
                }
                vPageList.RemoveAll();
                vPageList = null;
            }
            else
            {
                int nOldWidth = 0;
                int nOldheight = 0;
                bool bFirst = true;
                string currentSubFolderPath = "";

                if (exportOption.GetSaveRangeMode() == 1)
                {
                    int nTotalHeight = 0;

                    for (int row = 0; row < reportManager.GetTotalVPages(false); ++row)
                    {
                        string rangeFileName = "";
                        nOldWidth = 0;
                        int nRowHeight = 0;
                        for (int col = 0; col < reportManager.GetTotalHPageAt(row, false); ++col)
                        {
                            page = reportManager.GetPageComponent(row, col, false);
                            if (page != null)
                            {
                                if (JavaStringMethods.length(rangeFileName) == 0) rangeFileName = fileName;
                                string strTaskName = page.IsSplitByPage(PAGE_TYPE_HTML, fileName, splitedName);
                                // サブフォルダへの対応
                                if (!zyuZ.IsEmpty(strTaskName))
                                {
                                    // 複数ファイル出力、または、最初のファイルの出力の場合
                                    if (!saveOneFile || fileNumber <= 1)
                                    {
                                        splitedName = strTaskName;
                                        // ２件目以降の出力の場合
                                        if (fileNumber != 1)
                                        {
                                            FlushOutputFile();
                                            nTotalHeight = 0;
                                            nOldWidth = 0;
                                            bFirst = true;
                                        }
                                        if (bFirst)
                                        {
                                            GetCurrentPassword(page);
                                            bFirst = false;
                                        }

                                        rangeFileName = page.GetExportFileName(strTaskName, splitedTitleCountList, outputPath, PAGE_TYPE_HTML);
                                        currentSubFolderPath = page.GetSubFolderPath(PAGE_TYPE_HTML);
                                        outputFilePath = outputPath + rangeFileName + fileExtension;
                                        if (!OpenOutputFile())
                                        {
                                            return false;
                                        }
                                    }
                                }
                                int nTempWidth = (int)page.GetReportInformation().GetReportSize().xGibQ;
                                int nTempHeigh = (int)page.GetReportInformation().GetReportSize().xHibQ;
                                nRowHeight = zyuZ.__max(nRowHeight, nTempHeigh);

                                TextBuilder pageWriter = new TextBuilder();
                                HtmlPageConverter convert = new HtmlPageConverter(exportOption, page, allPagesWriter, pageWriter,
                                                    startX, startY, nOldWidth + pageInfoStartX, nTotalHeight + pageInfoStartY + currentHeight,
                                                    nTempWidth, nTempHeigh, outputPath, rangeFileName, strImgPath, cssKeyGenerator, outputFileList, fontSize,
                                                    mainFrame, cssKeyList, (col == 0), (col == reportManager.GetTotalHPageAt(row, false) - 1), (row == 0), currentSubFolderPath, false);
                                pageWriters.Add(pageWriter.XJnq());
                                fileNumber++;  // ファイル名重複対応
                                nOldWidth += nTempWidth + spaceHorizontal;
                            }
                        }
                        nTotalHeight += nRowHeight + spaceVertical;
                    }
                    //すべての出力が終わったら累積Y座標を保存しておく
                    if (saveOneFile) currentHeight += nTotalHeight + pageInfoStartY;
                }
                else
                {
                    OZList<IntPoint> vPageList = CViewerHwpExporter.getValidPageNum(exportOption, reportManager, null, PAGE_TYPE_HTML);
                    if (vPageList == null)
                    {
                        oz.viewer.error.OZCMessage.Showerrmsg(1020040000, 1020220001);
                        return false;
                    }
                    string rangeFileName = "";
                    for (int i = 0, nListSize = vPageList.GetSize(); i < nListSize; ++i)
                    {                    
                        page = reportManager.GetPageComponent(vPageList.GetAt(i), false);
                        if (page != null)
                        {
                            if (JavaStringMethods.length(rangeFileName) == 0) rangeFileName = fileName;
                            string strTaskName = page.IsSplitByPage(PAGE_TYPE_HTML, fileName, splitedName);
                            // サブフォルダへの対応
                            if (!zyuZ.IsEmpty(strTaskName))
                            {
                                // 複数ファイル出力、または、最初のファイルの出力の場合
                                if (!saveOneFile || fileNumber <= 1)
                                {
                                    splitedName = strTaskName;
                                    // ２件目以降の出力の場合
                                    if (fileNumber != 1)
                                    {
                                        FlushOutputFile();
                                        nOldheight = 0;//2に出て行ったときにyがリセットされ情報が重なる
                                        bFirst = true;
                                    }
                                    if (bFirst)
                                    {
                                        GetCurrentPassword(page);
                                        bFirst = false;
                                    }
                                    rangeFileName = page.GetExportFileName(strTaskName, splitedTitleCountList, outputPath, PAGE_TYPE_HTML);
                                    currentSubFolderPath = page.GetSubFolderPath(PAGE_TYPE_HTML);
                                    outputFilePath = outputPath + rangeFileName + fileExtension;
                                    if (!OpenOutputFile())
                                    {
                                        return false;
                                    }
                                }
                            }
                            int nTempWidth = (int)page.GetReportInformation().GetReportSize().xGibQ;
                            int nTempHeigh = (int)page.GetReportInformation().GetReportSize().xHibQ;

                            TextBuilder pageWriter = new TextBuilder();
                            HtmlPageConverter convert = new HtmlPageConverter(exportOption, page, allPagesWriter, pageWriter,
                                                startX, startY, pageInfoStartX,
                                                nOldheight + pageInfoStartY + currentHeight,
                                                nTempWidth, nTempHeigh, outputPath, rangeFileName, strImgPath, cssKeyGenerator, outputFileList, fontSize,
                                                mainFrame, cssKeyList, true, true, true, currentSubFolderPath, bUseTable);
                            pageWriters.Add(pageWriter.XJnq());
                            fileNumber++;  // ファイル名重複対応
                            nOldheight = (int)nOldheight + (int)(nTempHeigh) + (int)spaceVertical;
                        }
                    }
                    vPageList.RemoveAll();
                    vPageList = null;

                    //すべての出力が終わったら累積Y座標を保存しておく
                    if (saveOneFile) currentHeight += (int)nOldheight + pageInfoStartY;
                }

                if (!saveOneFile)
                {
                    cssKeyGenerator = null;
                    writeHtml(fileStream, allPagesWriter, pageWriters);
                    allPagesWriter = null;
    
                    pageWriters.RemoveAll();
                }
                else
                {
                    if(outputFileList.GetCount() == 0)
                    {
                        outputFileList.Add(outputFilePath);
                    }
                }
            }
        }
        finally
        {
            //ファイルを閉じる
            try
            {
                if (fileStream != null && !saveOneFile)
                {
                    fileStream.close();
                }
            }
            catch (Exception e)
            { }
        }
        return true;
    }

    private void GetCurrentPassword(OZPage page)
    {
        // パスワードが未設定ならページが持ってるパスワード情報を取る
        if (JavaStringMethods.length(pagePassword) == 0)
        {
            pagePassword = page.XJfbq();
        }
        // パスワード情報が持ってなければエクスポートオプションから取る
        if (JavaStringMethods.length(pagePassword) == 0)
        {
            pagePassword = exportOption.GetPassword();
        }
    }

    /// <summary>
    /// ページ出力
    /// </summary>
    /// <param name="page">ページインスタンスポインタ</param>
    /// <param name="filePath">出力ファイルパス</param>
    /// <param name="fileName">出力ファイル名</param>
    /// <param name="imgPath">出力画像パス</param>
    private void makePage(OZPage page, string filePath, string fileName,
        string imgPath, OZList<String> fileList)
    {
        OZFileOutputStream filew;
        try
        {
            filew = new OZFileOutputStream(filePath + fileName + fileExtension, mainFrame.GetMemExportFileMap());
        }
        catch (Exception e)
        {
            oz.viewer.error.OZCMessage.Showerrmsg(1020090000, 1020090003, oz.viewer.error.OZCMessage.getCauseMesssage(e));
            return;
        }
        try
        {
            TextBuilder headerWriter = new TextBuilder();
            TextBuilder bodyWriter = new TextBuilder();
            fileList.Add(filePath + fileName + fileExtension);

            // ディレクティブ出力
            headerWriter.write("<html>\n");
            headerWriter.write("<head>\n");
            // viewport編集
            if (useTable)
            {
                headerWriter.write("<meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">\n");
            }
            // ServerAPI利用の場合、HTMLに"noindex","search engine向けの記述を追加する
            if (OZReportAPI.isServerAPI())
            {
                headerWriter.write("<meta name=\"robots\" content=\"noarchive,noindex,nofollow\">\n");
                headerWriter.write("<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">\n");
            }
            if (exportOption.GetCharset() == "utf-8")
            {
                headerWriter.write("<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">\n");
            }
            int nTempWidth = (int)page.GetReportInformation().GetReportSize().xGibQ;
            int nTempHeigh = (int)page.GetReportInformation().GetReportSize().xHibQ;

            HtmlPageConverter convert = new HtmlPageConverter(exportOption, pageInfoStartX, pageInfoStartY, page, headerWriter, bodyWriter, startX, startY,
                nTempWidth, nTempHeigh, filePath, fileName, imgPath, fileList, exportOption.GetFontSize(),
                mainFrame, cssKeyList);
            pageWriters.@add(bodyWriter.XJnq());

            // 出力
            writeHtml(filew, headerWriter, pageWriters);
        }
        finally
        {
            cssKeyGenerator = null;
            allPagesWriter = null;
            pageWriters.RemoveAll();
            try
            {
                filew.close();
            }
            catch (Exception e)
            { }
        }
    }

    /// <summary>
    /// HTMLファイルの書き込みを行う
    /// </summary>
    /// <param name="f_writer">HTMLファイル出力用ストリーム</param>
    /// <param name="mem_Initwriter">HTML</param>
    /// <param name="mem_writers">CSS</param>
    private void writeHtml(OZFileOutputStream f_writer, TextBuilder mem_Initwriter, OZList<String> mem_writers)
    {
        mem_Initwriter.write("-->\n");
        mem_Initwriter.write("</style>\n");
        mem_Initwriter.write("</head>\n");
        mem_Initwriter.write("<body style=\"margin:0px\" bgcolor=\"#FFFFFF\" text=\"#000000\">\n");

        if (!CheckOnlyAsciiCharacter(pagePassword))
        {
            pagePassword = "";
        }

        string strBufTemplate = "";
        if (JavaStringMethods.length(pagePassword) != 0)
        {
            string strPath = exportOption.GetTemplatePath();
            string strBufEncode = "";
            if (JavaStringMethods.length(templateTags) == 0)
            {
                strBufTemplate += "<html>\n<script language='JavaScript' type='text/JavaScript'>\n";
                strBufTemplate += "<!-- Decrypt function -->\n";
                strBufTemplate += "function Decrypt(errormsg){\n";
                strBufTemplate += "  try\t{\n";
                strBufTemplate += "    var cliperText; var pwd;\n";
                strBufTemplate += " \t\tcliperText = document.frm._viewData.value;\n";
                strBufTemplate += " \t\tpwd = document.frm.pwd.value;";
                strBufTemplate += "\n";
                strBufTemplate += "    var h = 0; for (var i = 0; i < pwd.length; i++) h = (31*h + pwd.charCodeAt(i))|0;\n";
                strBufTemplate += "\n";
                strBufTemplate += "    <!-- Confirm password start -->\n";
                strBufTemplate += " \t\tif(Math.abs(h<<h) != unescape('<!-- Do not edit this line -->";
                strBufTemplate += "')) {\n";
                strBufTemplate += " \t\t  alert(errormsg);\n";
                strBufTemplate += " \t\t  document.frm.pwd.value = '';\n";
                strBufTemplate += " \t\t  document.frm.pwd.focus();\n";
                strBufTemplate += " \t\t  return;\n";
                strBufTemplate += " \t\t}";
                strBufTemplate += "\n";
                strBufTemplate += "    <!-- Confirm password end -->\n";
                strBufTemplate += "\n";
                strBufTemplate += " \t\tcliperText = document.frm._viewData.value;\n";
                strBufTemplate += " \t\tpwd = document.frm.pwd.value;\n";
                strBufTemplate += " \t\tvar bin = unescape(cliperText).split(',');";
                strBufTemplate += "\n";
                strBufTemplate += " \t\tvar text = '';\n";
                strBufTemplate += " \t\tvar strKey = pwd;\n";
                strBufTemplate += " \t\tfor (var i = 0; i < bin.length; i++)  {\n";
                strBufTemplate += " \t\t  text = text + String.fromCharCode(Number(bin[i]) + strKey.charCodeAt(i % strKey.length));";
                strBufTemplate += "\n";
                strBufTemplate += " \t\t}\n";
                strBufTemplate += " \t\tdocument.write(text);\n";
                strBufTemplate += "  }\n";
                strBufTemplate += "  catch (err)\t{\n";
                strBufTemplate += "    alert(err.description);\n";
                strBufTemplate += "    return;\n";
                strBufTemplate += "  }\n";
                strBufTemplate += "}\n";
                strBufTemplate += "</script>\n";
                strBufTemplate += "<body>";
                strBufTemplate += "\n";
                strBufTemplate += "<form name='frm' id='frm'>\n";
                strBufTemplate += "\n";
                strBufTemplate += "<!--  Modify allowed from here -->\n";
                strBufTemplate += "<!--  Please Customize User Interface -->\n";
                strBufTemplate += " <table width='320'>";
                strBufTemplate += "\n";
                strBufTemplate += " <tr align='center'><td height='35' colspan='2'></td></tr>\n";
                strBufTemplate += " <tr><td width='170' align='right' style='padding-right:7px'>";
                strBufTemplate += "<input type='password' name='pwd' id='pwd' class='form' value='' size='15' maxlength='100' onkeypress='if(window.event.keyCode==13) return false;'></td>            ";
                strBufTemplate += "\n";
                strBufTemplate += "     <td width='150'> <input type='button' value='' onclick='Decrypt(\"Invalid Password!\");'></td>";
                strBufTemplate += "\n";
                strBufTemplate += " </tr>\n";
                strBufTemplate += " </table>\n";
                strBufTemplate += "<!--  Modify allowed end -->\n";
                strBufTemplate += "\n";
                strBufTemplate += " <!--  Encrypted original file -->\n";
                strBufTemplate += " <input type='hidden' name='_viewData' value=\"<!-- Do not edit this line -->\">\n";
                strBufTemplate += "</form>\n</body>\n</html>";

            }
            else
            {
                strBufTemplate = templateTags;
            }

            TextBuilder encodeWriter = new TextBuilder();
            for (int i = 0; i < mem_writers.GetCount(); i++)
            {
                encodeWriter.write(mem_writers.GetAt(i));
            }
            strBufEncode = EncryptContents(mem_Initwriter.XJnq()+encodeWriter.XJnq()+"</body>\n</html>\n", pagePassword);

            strBufTemplate = strBufTemplate.Replace("unescape('<!-- Do not edit this line -->",
                "unescape('" + HashPasswordKey(pagePassword));
            strBufTemplate = strBufTemplate.Replace("value=\"<!-- Do not edit this line -->",
                "value=\"" + strBufEncode);
        }

        try
        {
            if (OZReportAPI.isServerAPI())
            {
                OutputStreamWriter buf = new OutputStreamWriter(f_writer, "utf-8");

                // write content
                String strBuf = mem_Initwriter.XJnq();
                buf.write(strBuf);

                if (JavaStringMethods.length(pagePassword) != 0)
                {
                    buf.write(strBufTemplate);
                    pagePassword = "";
                }
                else
                {
                    for (int i = 0; i < mem_writers.GetCount(); i++)
                    {
                        strBuf = mem_writers.GetAt(i);
                        buf.write(strBuf);
                    }
                    buf.write("</body>\n");
                    buf.write("</html>\n");
                }
                buf.flush();
            }
            else if (JavaStringMethods.equals(exportOption.GetCharset(), "unicode"))
            {
                OutputStreamWriter buf = new OutputStreamWriter(f_writer, "UNICODE");

                // write content
                buf.write(65279); // 0xFEFF

                String strBuf = mem_Initwriter.XJnq();
                buf.write(strBuf);

                if (JavaStringMethods.length(pagePassword) != 0)
                {
                    buf.write(strBufTemplate);
                    pagePassword = "";
                }
                else
                {
                    for (int i = 0; i < mem_writers.GetCount(); i++)
                    {
                        strBuf = mem_writers.GetAt(i);
                        buf.write(strBuf);
                    }
                    buf.write("</body>\n");
                    buf.write("</html>\n");
                }
                buf.flush();
            }
            else if (exportOption.GetCharset() == "utf-8")
            {
                OutputStreamWriter buf = null;

                if (!zyuZ.IsEmpty(pagePassword))
                {
                    buf = new OutputStreamWriter(f_writer, "utf-8");
                    buf.write(strBufTemplate);
                    buf.flush();
                    pagePassword = "";
                }
                else
                {
                    buf = new OutputStreamWriter(f_writer, "utf-8");
                    buf.write(mem_Initwriter.XJnq());
                    buf.flush();
                    buf = new OutputStreamWriter(f_writer, "utf-8");

                    for (int i = 0; i < mem_writers.GetCount(); i++)
                    {
                        string strBuf = mem_writers.GetAt(i);
                        buf.write(strBuf);
                    }
                    buf.flush();
                    f_writer.write(JavaStringMethods.getBytes("</body>\n"));
                    f_writer.write(JavaStringMethods.getBytes("</html>\n"));
                }
            }
            else if (JavaStringMethods.length(pagePassword) != 0)
            {
                f_writer.write(JavaStringMethods.getBytes(strBufTemplate));
                pagePassword = "";
            }
            else
            {
                String strBuf = mem_Initwriter.XJnq();
                f_writer.write(JavaStringMethods.getBytes(strBuf));

                for (int i = 0; i < mem_writers.GetCount(); i++)
                {
                    strBuf = mem_writers.GetAt(i);
                    f_writer.write(JavaStringMethods.getBytes(strBuf));
                }
                if (zyuZ.CompareNoCase(exportOption.GetVersion(), "4.01") == 0)
                {
                    f_writer.write(JavaStringMethods.getBytes("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01//EN\">\n"));
                }
                f_writer.write(JavaStringMethods.getBytes("</body>\n"));
                f_writer.write(JavaStringMethods.getBytes("</html>\n"));
            }
        }
        catch (Exception e)
        {
            throw new ViewerException(e);
        }
    }

    /// <summary>
    /// HTMLのEncrypt処理
    /// </summary>
    /// <param name="strContents">Encrypt元ファイル</param>
    /// <param name="strKey">キー</param>
    public static string EncryptContents(String strContents, String strKey)
    {
        if (JavaStringMethods.length(strKey) < 1)
        {
            return "";
        }

        int lenC = JavaStringMethods.length(strContents);
        int lenK = JavaStringMethods.length(strKey);
        TextBuilder Buf = new TextBuilder();
        for (int i = 0; i < lenC; i++)
        {
            int temp = JavaStringMethods.charAt(strContents, i) - JavaStringMethods.charAt(strKey, i % lenK);

            if (i == lenC - 1)
            {
                Buf.writeInt(temp);
            }
            else
            {
                Buf.writeInt(temp);
                Buf.write(",");
            }
        }

        return Escape(Buf.XJnq());
    }

    public static string Escape(String s)
    {
        TextBuilder writer = new TextBuilder();
        for (int i = 0; i < JavaStringMethods.length(s); ++i)
        {
            if (s[i] >= 'A' && s[i] <= 'z'
                || s[i] >= '0' && s[i] <= '9'
                || s[i] == '@' || s[i] == '*' || s[i] == '-'
                || s[i] == '_' || s[i] == '+' || s[i] == '.'
                || s[i] == '/')
            {
                writer.writeChar(s[i]);
            }
            else
            {
                int numChars = JavaStringMethods.charAt(s, i);
                string temp;
                if (numChars < 256)
                {
                    temp = "%" + numChars.ToString("X2");
                    writer.write(temp);
                }
                else
                {
                    temp = "&#x" + numChars.ToString("X4");
                    writer.write(temp);
                }
            }
        }
        return writer.XJnq();
    }

    public static string HashPasswordKey(String strPassword)
    {
        if (JavaStringMethods.length(strPassword) < 0)
        {
            return "";
        }

        int hash = 0;
        for (int i = 0; i < JavaStringMethods.length(strPassword); i++)
        {
            hash = 31 * hash + JavaStringMethods.charAt(strPassword, i);
        }

        int absHash;
        if ((hash % 32) >= 0)
        {
            absHash = zyuZ.abs(hash << (hash % 32)); // same as Math.abs(hash << (hash % 32))
        }
        else
        {
            absHash = zyuZ.abs(hash << (32 + (hash % 32))); // same as Math.abs(hash << (32 + (hash % 32)))
        }

        string ret = "";

        string tempStr = "";
        // abs leaves int.MinValue negative; read unsigned it is 2147483648, as the page's Math.abs gives.
        tempStr = string.Format("{0}", (uint)absHash);

        for (int i = 0; i < JavaStringMethods.length(tempStr); i++)
        {
            char ch = JavaStringMethods.charAt(tempStr, i);
            string tempS = "";
            tempS = string.Format("\\x{0}",(zyuZ.hex(ch)));
            ret += tempS;
        }
        return ret;
    }


    /// <summary>
    /// ExportParameterを再設定
    /// </summary>
    public void SetExportInfo(OZCViewerOptHtml opt, zr.OZCViewerReportManager pManager)
    {
        exportOption = opt;
        reportManager = pManager;
    }

    /// <summary>
    /// 出力ファイルを開き、HTMLのヘッダ部分を書き込む
    /// </summary>
    /// <returns>ファイルを開けなかった場合はfalse</returns>
    private bool OpenOutputFile()
    {
        cssKeyGenerator = new HtmlExportState();
        try
        {
            fileStream = new OZFileOutputStream(outputFilePath, mainFrame.GetMemExportFileMap());
        }
        catch (Exception e)
        {
            oz.viewer.error.OZCMessage.Showerrmsg(1020090000,1020090003,oz.viewer.error.OZCMessage.getCauseMesssage(e));
            return false;
        }
        if(allPagesWriter == null)
        {
            allPagesWriter = new TextBuilder();
        }
        outputFileList.Add(outputFilePath);
        allPagesWriter.write("<html>\n");
        allPagesWriter.write("<head>\n");
        // viewport編集
        if (useTable)
        {
            allPagesWriter.write ("<meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">\n");
        }
        // ServerAPI利用の場合、HTMLに"noindex","nofollow"を追加する
        if (OZReportAPI.isServerAPI())
        {
            // ServerAPI利用時、検索エンジンに向けて"noindex，nofollow"を設定する
            allPagesWriter.write ("<meta name=\"robots\" content=\"noarchive,noindex,nofollow\">\n");
            allPagesWriter.write("<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">\n");
        }
        else if (exportOption.GetCharset() == "utf-8")
        {
            allPagesWriter.write("<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">\n");
        }

        return true;
    }
    /// <summary>
    /// オプションで全ページ出力の場合、ファイルが２件目以降の出力の場合ファイルへの書込処理
    /// </summary>
    private void FlushOutputFile()
    {
        if (cssKeyGenerator != null)
        {
            cssKeyGenerator = null;
        }
        writeHtml(fileStream, allPagesWriter, pageWriters);
        if (allPagesWriter != null)
        {
            allPagesWriter = null;
        }
        pageWriters.RemoveAll();
        try
        {
            if (fileStream != null)
            {
                fileStream.close();
                fileStream = null;
            }
        }
        catch (Exception e)
        {
        }
    }
    /// <summary>
    /// 入力テキストがASCII文字かチェックする
    /// </summary>
    /// <param name="strText"></param>
    /// <returns></returns>
    public static bool CheckOnlyAsciiCharacter(String strText)
    {
        int len = JavaStringMethods.length(strText);
        if (len < 1)
        {
            return false;
        }

        for (int i = 0; i < len; i++)
        {
            if (JavaStringMethods.charAt(strText, i) < '\x00' || JavaStringMethods.charAt(strText, i) > '\x007F')
            {
                zyuZ.SEND_ERROR(oz.viewer.res.CStringResource.GetStringResource("1319"));
                return false;
            }
        }
        return true;
    }


    /// <summary>
    /// Tagテンプレートのセット
    /// </summary>
    public void SetTemplateTags(string strTags)
    {
        templateTags = strTags;
    }

    /// <summary>
    /// テンプレートファイル指定のサイトにエラー判定埋め込み用タグがあるかチェックする
    /// strPathはリポジトリパスの相対パス
    /// </summary>
    public bool GetTemplateTags(string strPath)
    {
        if (JavaStringMethods.length(strPath) == 0)
        {
            return true;
        }
        string pwwbuf = "";
        ByteArrayStream bytes = null;
        try
        {
            zkjZ pagent = mainFrame.GetDocument().GetRepositoryAgent();
            if (pagent != null)
            {
                try
                {
                    pagent.GetItemBinary(ref strPath, ref bytes, false);
                }
                catch (java.io.IOException)
                {
                }
                if (bytes != null)
                {
                    pwwbuf = DelimitedTextReader.OZMultiByteToWideChar(bytes.XwCq(), bytes.X46bq());
                }
                if (pwwbuf.IndexOf("unescape('<!-- Do not edit this line -->'") < 0 ||
                    pwwbuf.IndexOf("value=\"<!-- Do not edit this line -->") < 0)
                {
                    return false;
                }
                SetTemplateTags(pwwbuf);
            }
            else
            {
                return false;
            }
        }
        catch (Exception e)
        {
            return false;
        }
        return true;
    }

    public void Dispose()
    {
        if (isStreamWritten == false)
        {
            if (saveOneFile)
            {
                FlushOutputFile();
            }

            isStreamWritten = true;
        }
    }
}
