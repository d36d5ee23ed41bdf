/*
 * Exports a report's pages as Word XML (w:wordDocument) text. It writes either one file per split
 * group of pages or, in save-one-file mode, a single file when Dispose runs. makeWordmlFiles,
 * reached through XJpbq, picks the valid pages, marks where a page opens a new output file, and
 * calls makeWordml once per page in order. makeWordml has a WordMLPageWriter build each page's
 * body and adds it to contentList, followed by a page break or section-end markup. The note, image
 * and field tables and the header/footer buffers from initCaches carry state from page to page. A
 * file is written as headContents, then contentList, then closing tags, after which the tables are
 * rebuilt for the next file.
 */
using System;
using java.io;
using oz.viewer.error;

using oz.viewer.frame;
using oz.viewer.opt;
using common.io.file;


internal class CViewerWordExporter : System.IDisposable
{
    /// <summary>
    /// Counts pages handed to makeWordml, starting at 1; the values 1 and 2 select first-page and
    /// second-page handling, and nothing here resets it, so only the first two pages of the whole
    /// run get that treatment.
    /// </summary>
    int pageNumber;


    /// <summary>
    /// Header markup filled by WordMLPageWriter; recreated by initCaches and emptied on the second
    /// page when multi-row header/footer saving is on.
    /// </summary>
    TextBuilder headerContents;

    TextBuilder footerContents;

    /// <summary>
    /// Copies of the first page's header and footer text, kept so later section and tail markup can
    /// still use them after the buffers are emptied on the second page.
    /// </summary>
    string firstHeaderText;
    string firstFooterText;
    oz.viewer.opt.OZCViewerOptWord wordOption;
    oz.viewer.report.OZCViewerReportManager reportManager;
    string exportFilePath, baseFileName, folderPath, fileExtension;

    /// <summary>
    /// Caller-owned list that receives the path of each file this exporter finishes.
    /// </summary>
    OZList<string> exportFileList;
    /// <summary>
    /// Set on the first (or second) page when the header or footer buffer is still empty, and
    /// passed to every later makeNewPage and makeTail call.
    /// </summary>
    bool isHeaderEmpty, isFooterEmpty;

    /// <summary>
    /// Per-file lookup tables shared with every WordMLPageWriter; initCaches creates them and
    /// clearCaches sets them to null.
    /// </summary>
    JavaMap<string, int> footnoteFileInfo;
    JavaMap<string, int> endnoteFileInfo;
    OZList<ZOneFontInfo> fieldInfo;
    ImageRegistry drawCache;
    oz.viewer.frame.OZCMainFrame mainFrame;
    JavaMap<string, int> bookMarkEndNoteFileInfo;
    OZList<HwpBorderFillInfo> noteItemList;
    JavaMap<string, int> noteIndexMap;
    OZList<HwpParaShape> shapeItemList;
    bool isConcatPage;
    /// <summary>
    /// When set, pages are gathered into contentList and written to exportFilePath only by Dispose
    /// instead of per split file.
    /// </summary>
    bool isSaveOneFile;

    JavaMap<string, string> absImageFileInfo;
    JavaMap<string, OZSize> storedDataInfo;
    /// <summary>
    /// Margins taken from the page writer on the first page (and on the second page under multi-row
    /// header/footer) and fed to each later WordMLPageWriter.
    /// </summary>
    double headerMargin;
    double footerMargin;
    /// <summary>
    /// First-page margins kept under multi-row header/footer; a positive value sets
    /// hasHeaderFooterMargin once a section or the file is closed.
    /// </summary>
    double firstHeaderMargin;

    double firstFooterMargin;
    bool hasHeaderFooterMargin;
    /// <summary>
    /// Set by Dispose so the single-file write and cache clearing happen only once.
    /// </summary>
    protected bool x5JQ;
    /// <summary>
    /// Ordered markup fragments for the current output file: the first page's init text, each page
    /// body, then a page break or section tail.
    /// </summary>
    OZList<string> contentList = new OZList<string>();
    /// <summary>
    /// Document head built by makeHead on a file's last page; written ahead of contentList.
    /// </summary>
    TextBuilder headContents = new TextBuilder();
    /// <summary>
    /// Section-end markup built by makeNewPage or makeTail; appended to contentList and emptied
    /// when a section closes mid-file.
    /// </summary>
    TextBuilder tailContents = new TextBuilder();
    /// <summary>
    /// Subfolder taken from the page that starts a split; inserted into the output path unless zip
    /// export is on.
    /// </summary>
    string subFolderPath = "";
    public CViewerWordExporter(oz.viewer.opt.OZCViewerOptWord pWord, oz.viewer.report.OZCViewerReportManager pManager, string strFile, oz.viewer.frame.OZCMainFrame pFrame, OZList<string> pFileList, bool isConcatPage)
    {
        mainFrame = pFrame;
        this.isConcatPage = isConcatPage;
        wordOption = pWord;
        reportManager = pManager;
        exportFilePath = strFile;
        exportFileList = pFileList;
        pageNumber = 1;

        isHeaderEmpty = false;
        isFooterEmpty = false;

        // Backslashes become '/' so the LastIndexOf('/') lookups below also find Windows
        // separators. For "c:/out/rep.doc" the last '/' is at 6 and the last '.' at 10, so the
        // length passed for the base name is 10 - 6 - 1 = 3, the characters between them.
        strFile = strFile.Replace('\\', '/');
        folderPath = zyuZ.left(strFile, strFile.LastIndexOf('/') + 1);

        baseFileName = zyuZ.substr(strFile, JavaStringMethods.length(folderPath), strFile.LastIndexOf('.') - strFile.LastIndexOf('/') - 1);
        fileExtension = zyuZ.substr(strFile, strFile.LastIndexOf('.'));


        // Creates the shared tables before any page is processed; makeWordml passes them to every
        // page writer.
        initCaches();
        // Read once here; SetExportInfo does not refresh it.
        isSaveOneFile = mainFrame.GetDocument().GetOptAll().GetOptExport().IsSaveOneFile();

        headerMargin = 0;
        footerMargin = 0;
        firstHeaderMargin = 0;
        firstFooterMargin = 0;
        hasHeaderFooterMargin = false;
        firstHeaderText = "";
        firstFooterText = "";

    }

    /**
     * @param opt
     * export 옵션 갱신
     */
    public void SetExportInfo(oz.viewer.opt.OZCViewerOptWord opt, oz.viewer.report.OZCViewerReportManager pManager)
    {
        // Only the option and report manager are replaced; file paths, caches and the page counter
        // carry over.
        wordOption = opt;
        reportManager = pManager;
    }


    /// <summary>
    /// Returns false if the export stopped after showing an error message, and true once every page
    /// has been passed to makeWordml.
    /// </summary>
    public bool XJpbq()
    {
        return makeWordmlFiles();
    }

    bool makeWordmlFiles()//make wordml
    {
        // A null result ends the export with a message before any file is removed or written.
        OZList<IntPoint> pVectorPageInfo = CViewerHwpExporter.getValidPageNum(wordOption, reportManager, null, 8);
        if (pVectorPageInfo == null)
        {
            OZCMessage.Showerrmsg(1020040000, 1020220001);
            return false;
        }

        int nPageCount = pVectorPageInfo.GetSize();

        HwpIndexSet hwpVal = new HwpIndexSet();

        bool firstPage = false;
        bool lastPage = false;
        bool secondPage = false;
        OZPage pageInfo;
        String lastMainWordFileName = baseFileName;
        String lastSubFolderPath = "";
        JavaMap<string, int> pMapBookMark = new JavaMap<string, int>();
        JavaMap<string, int> pMapBookMarkNotInc = new JavaMap<string, int>();
        // One flag per page plus a trailing entry, so the lookup at i + 1 for the final page stays
        // in range.
        BoolArrayList IsSplitArray = new BoolArrayList();
        IsSplitArray.SetCount(nPageCount + 1);
        int gg = 0;

        // The first pass only decides where output files split; no markup is produced here.
        for (gg = 0; gg < nPageCount; gg++)
        {
            pageInfo = reportManager.GetPageStructure(false).GetPageComponent(pVectorPageInfo.GetAt(gg).xT3Q, pVectorPageInfo.GetAt(gg).xU3Q);
            if (pageInfo != null)
            {
                // When Xhgbq is true, the page is fetched again through GetPageComponent instead
                // of from the page structure.
                if (pageInfo.Xhgbq())
                {
                    pageInfo = reportManager.GetPageComponent(pVectorPageInfo.GetAt(gg).xT3Q, pVectorPageInfo.GetAt(gg).xU3Q, false);
                }
                // Either report size value above 1584 stops the whole export before any page is
                // written.
                if (pageInfo.GetReportInformation().GetReportSize().xGibQ > 1584 || pageInfo.GetReportInformation().GetReportSize().xHibQ > 1584)
                {
                    OZCMessage.Showerrmsg(1020110000, 1020110002);
                    return false;
                }
                string tempComp = pageInfo.IsSplitByPage(8, baseFileName, lastSubFolderPath);
                // A page starts a new file only when IsSplitByPage returns a non-empty name other
                // than baseFileName; lastSubFolderPath is threaded through so each call sees the
                // previous split name.
                if (!zyuZ.IsEmpty(tempComp) && !JavaStringMethods.equals(tempComp, baseFileName))
                {
                    subFolderPath = pageInfo.GetSubFolderPath(8);
                    lastSubFolderPath = tempComp;
                    IsSplitArray.SetAt(gg, true);
                }
                else
                {
                    IsSplitArray.SetAt(gg, false);

                }
            }
        }

        // gg equals nPageCount here, so this fills the trailing entry.
        IsSplitArray.SetAt(gg, false);

        // Reset so the second pass rebuilds split names from scratch.
        lastSubFolderPath = "";

        for (int i = 0; i < nPageCount; i++)
        {
            firstPage = false;
            lastPage = false;
            secondPage = false;
            // firstPage and secondPage follow pageNumber, which counts exported pages rather than
            // the loop index; a null page does not advance it.
            if (pageNumber == 1)
                firstPage = true;
            else if (pageNumber == 2)
                secondPage = true;

            // In single-file mode with child frames, the final page is not treated as last, so
            // makeTail is skipped and Dispose writes the document later.
            if (i == nPageCount - 1)
            {
                if (isSaveOneFile && mainFrame.GetChildCount() > 0)
                    lastPage = false;
                else
                    lastPage = true;
            }
            else
                lastPage = false;

            pageInfo = reportManager.GetPageComponent(pVectorPageInfo.GetAt(i), false);

            if (pageInfo != null)
            {
                OZPage nextPage = null;
                
                // nextPage stays null on the final page, which makeWordml uses to skip the section
                // comparison.
                if (nPageCount != i + 1)
                    nextPage = reportManager.GetPageStructure(false).GetPageComponent(pVectorPageInfo.GetAt(i + 1).xT3Q, pVectorPageInfo.GetAt(i + 1).xU3Q);

                // If the following page starts a new file, this page closes the current one and
                // its name is recorded with a .doc suffix.
                if (IsSplitArray.GetAt(i + 1))
                {
                    lastPage = true;
                    exportFileList.Add(folderPath + lastMainWordFileName + ".doc");
                }
                string tempComp = pageInfo.IsSplitByPage(8, baseFileName, lastSubFolderPath);

                // In single-file mode only the first page may open a new file; later split names
                // are ignored and pages keep going into the same document.
                if (!zyuZ.IsEmpty(tempComp) && (!isSaveOneFile || pageNumber <= 1))
                {
                    subFolderPath = pageInfo.GetSubFolderPath(8);
                    if (!zyuZ.IsEmpty(subFolderPath))
                    {
                        subFolderPath = zyuZ.Replace(subFolderPath, "\\", "/");
                    }
                    lastSubFolderPath = tempComp;
                    lastMainWordFileName = pageInfo.GetExportFileName(tempComp, pMapBookMark, folderPath, 8);
                    // An existing file with the same name is deleted first; if deletion fails, the
                    // export aborts with a message.
                    if (FileUtil.IsExist(folderPath + lastMainWordFileName + fileExtension))
                    {
                        if (!FileUtil.RemoveFile(folderPath + lastMainWordFileName + fileExtension))
                        {
                            OZCMessage.Showerrmsg(1020090000, 1020090003);
                            pVectorPageInfo.RemoveAll();
                            return false;
                        }
                    }
                    // firstPage is forced true so the new file gets its init body.
                    makeWordml(pageInfo, nextPage, folderPath, lastMainWordFileName, pMapBookMarkNotInc, true, lastPage, hwpVal, i, secondPage);
                }
                else
                {
                    // When a page continues an existing file, the old output is deleted only on
                    // that file's last page, just before it is written.
                    if (lastPage)
                    {
                        if (FileUtil.IsExist(folderPath + lastSubFolderPath + fileExtension))
                        {
                            if (!FileUtil.RemoveFile(folderPath + lastSubFolderPath + fileExtension))
                            {
                                OZCMessage.Showerrmsg(1020090000, 1020090003);
                                pVectorPageInfo.RemoveAll();
                                return false;
                            }
                        }
                    }
                    makeWordml(pageInfo, nextPage, folderPath, lastSubFolderPath, pMapBookMarkNotInc, firstPage, lastPage, hwpVal, i, secondPage);
                }
                pageNumber++;
            }

        }

        if (!isSaveOneFile)
        {
            exportFileList.Add(folderPath + lastMainWordFileName + ".doc");
        }
        else if (exportFileList.GetCount() == 0)
        {
            exportFileList.Add(exportFilePath);
        }

        pVectorPageInfo.RemoveAll();
        pVectorPageInfo = null;
        hwpVal = null;

        return true;
    }


    /// <summary>
    /// Produces one page's markup and adds it to contentList; on a file's last page in multi-file
    /// mode it also writes the file. Header/footer capture must come before makeNewPage and
    /// makeTail, which read the stored texts and margins.
    /// </summary>
    void makeWordml(OZPage page, OZPage nextPage, string filePath,
                    string fileName, JavaMap<string, int> pMapBookMark,
                    bool firstPage, bool lastPage, HwpIndexSet pHwpVal, int nRealIndex, bool secondPage)
    {
        TextBuilder bodyContents = new TextBuilder();

        var pageMargin_x = page.GetReportInformation().GetReportMarginRounded().xEibQ;
        var pageMargin_y = page.GetReportInformation().GetReportMarginRounded().xFibQ;

        // Under header/footer saving with HF_MultiRows, the second-page reset and the first-page
        // text capture apply.
        bool isHeaderFooter = wordOption.GetSavetoHeaderFooter() && (wordOption.GetHeaderFooterOption() == OZCViewerOptWord.crmSaveToHeaderFooterOption.HF_MultiRows);
        bool hwbuttonCondition = firstPage || (secondPage && isHeaderFooter);

        // Here the second page replaces the first page's header and footer, whose text was already
        // copied into firstHeaderText and firstFooterText.
        if (secondPage)
        {
            if (isHeaderFooter)
            {
                headerContents.XKgq();
                footerContents.XKgq();
                isHeaderEmpty = false;
                isFooterEmpty = false;
            }
        }

        // The writer fills bodyContents and may add to the shared header/footer buffers and
        // tables.
        WordMLPageWriter nNewMakeWordData = new WordMLPageWriter(wordOption, page, bodyContents, reportManager, exportFileList, pMapBookMark, footnoteFileInfo, endnoteFileInfo, drawCache, absImageFileInfo, storedDataInfo, fieldInfo, pHwpVal, mainFrame, bookMarkEndNoteFileInfo, noteItemList, noteIndexMap, shapeItemList, headerContents, footerContents, hwbuttonCondition, headerMargin, footerMargin, hasHeaderFooterMargin);

        TextBuilder header_contents = new TextBuilder();
        if (firstPage)
        {
            // Init markup goes into its own buffer so it lands in contentList ahead of this page's
            // body.
            nNewMakeWordData.makeInitBody(header_contents);
            
            if(isHeaderFooter)//첫페이지에서 다음페이지의 여백 정보를 보관해서 이어지도록하기 위함.
            {
                firstHeaderText = headerContents.XJnq();
                firstFooterText = footerContents.XJnq();

                firstHeaderMargin = nNewMakeWordData.Xc3bq();
                firstFooterMargin = nNewMakeWordData.Xb3bq();
            }
        }
        // The empty flags can only turn true here; the second-page reset above is what turns them
        // back to false.
        if (firstPage || (secondPage && isHeaderFooter == true))
        {
            if (headerContents.size() == 0)
                isHeaderEmpty = true;
            if (footerContents.size() == 0)
                isFooterEmpty = true;

            if (wordOption.GetSavetoHeaderFooter())
            {
                headerMargin = nNewMakeWordData.Xc3bq();
                footerMargin = nNewMakeWordData.Xb3bq();
            }
        }
        bool isNewSectPr = false;


        // A new section is needed when orientation, paper type, or either compared margin value
        // differs from the next page, for example a portrait page followed by a landscape one.
        bool isPageDifference = nextPage != null && (page.GetReportInformation().GetOrientation() != nextPage.GetReportInformation().GetOrientation() || page.GetReportInformation().GetPaperType() != nextPage.GetReportInformation().GetPaperType() || page.GetReportInformation().GetReportMargin().xEibQ != nextPage.GetReportInformation().GetReportMargin().xEibQ || page.GetReportInformation().GetReportMargin().xCibQ != nextPage.GetReportInformation().GetReportMargin().xCibQ);

        if (isPageDifference)
        {
            isNewSectPr = true;
        }
        else if (isSaveOneFile == true && nextPage == null && lastPage == false)
        {
            isNewSectPr = true;
        }

        if (isNewSectPr)//삐져 나가는 표/도형 등이 있어서 isPossiblePageBreak 일 때나 페이지 종료시에 형재 페이지 방향과 다음 페이지 방향이 다른 경우에 추가.
        {
            // makeNewPage writes section-end markup into tailContents, which is flushed into
            // contentList below.
            nNewMakeWordData.makeNewPage(tailContents, page.GetReportInformation().GetReportSize(), page.GetReportInformation().GetOrientation(), lastPage, headerContents, footerContents, isHeaderEmpty, isFooterEmpty, firstHeaderText, firstFooterText, firstHeaderMargin, firstFooterMargin);

            if(isHeaderFooter)
            {
                // Once set, hasHeaderFooterMargin stays true and is passed to every later
                // WordMLPageWriter.
                if(firstHeaderMargin >0 ||firstFooterMargin>0)
                {
                    hasHeaderFooterMargin = true;
                }
            }
        }

        if (lastPage)
        {
            // makeTail and makeHead run only on a file's last page, after all bodies are
            // collected, so the head written first in the file is built last.
            nNewMakeWordData.makeTail(tailContents, headerContents, footerContents, page.GetReportInformation().GetReportSize(), page.GetReportInformation().GetOrientation(), isHeaderEmpty, isFooterEmpty, firstHeaderText, firstFooterText, firstHeaderMargin, firstFooterMargin);

            nNewMakeWordData.makeHead(headContents);

            if(isHeaderFooter)//꼬리말에서 앞페이지의 여백 정보를 보관해서 이어지도록하기 위함.
            {
                if(firstHeaderMargin >0 ||firstFooterMargin>0)
                {
                    hasHeaderFooterMargin = true;
                }
            }


            
        }


        if (firstPage)
        {
            contentList.Add(header_contents.XJnq());
        }

        contentList.Add(bodyContents.XJnq());

        var mainWordFileName = "";

        // Zip export leaves subFolderPath out of the output path.
        if (wordOption.GetOptAll().GetOptExport().IsZip())
        {
            mainWordFileName = folderPath + fileName + fileExtension;
        }
        else
        {
            mainWordFileName = folderPath + subFolderPath + fileName + fileExtension;
        }

        // When this is not the last page, a finished section's tail is added if a section ended;
        // otherwise a page break is added.
        if (lastPage == false)
        {
            if (isNewSectPr)
            {
                contentList.Add(tailContents.XJnq());
                tailContents.XKgq();
            }
            else
            {
                contentList.Add(nextPageTag(nNewMakeWordData.xF4cQ, firstPage));
            }
        }
        else
        {
            // Single-file mode writes nothing here; with child frames, a page break separates this
            // run from what follows, and Dispose writes the file.
            if (isSaveOneFile)
            {
                if (mainFrame.GetChildCount() > 0)
                {
                    contentList.Add(nextPageTag(nNewMakeWordData.xF4cQ, firstPage));
                }
            }
            else
            {
                // Multi-file mode writes the file now: headContents, then each contentList
                // fragment in order, then the closing tags.
                contentList.Add(tailContents.XJnq());
                OutputStreamWriter mhkWriter = null;

                try
                {
                    OutputStream fos = new OZFileOutputStream(mainWordFileName, mainFrame.GetMemExportFileMap());
                    mhkWriter = new OutputStreamWriter(fos, "UTF-8");

                    mhkWriter.write(headContents.XJnq());

                    for (int i = 0; i < contentList.GetCount(); i++)
                    {
                        mhkWriter.write(contentList.GetAt(i));
                    }
                    // The buffers are emptied so the next split file starts clean.
                    contentList.RemoveAll();
                    headContents.XKgq();
                    tailContents.XKgq();

                    String tailContent = "</wx:sect>\n" +
                          "</w:body>\n" +
                          "</w:wordDocument>";
                    mhkWriter.write(tailContent);
                    // The tables are rebuilt rather than only cleared, because the next makeWordml
                    // call passes them to a new WordMLPageWriter.
                    clearCaches();
                    initCaches(); // 초기화.
                }
                catch (System.Exception e)
                {
                    // Any failure while writing is rethrown as OZCException, and the writer is
                    // still closed in finally.
                    throw new OZCException(e);
                }
                finally
                {
                    // A failure on close is swallowed so it does not replace the outcome of the
                    // write.
                    try
                    {
                        if (mhkWriter != null)
                            mhkWriter.close();
                    }
                    catch (IOException) { }
                }
            }
        }
        nNewMakeWordData = null;
    }

    /// <summary>
    /// Returns page-break markup, or an empty string when GetMoveWithText is set. With
    /// save-as-table, the break is a complete &lt;w:p&gt; element. Without it, the fragment starts
    /// inside an already open paragraph, closes that paragraph and opens a new one.
    /// </summary>
    string nextPageTag(int nHasTable, bool bFirstPage)
    {
        String templetStr = "";
        if (wordOption.GetMoveWithText())
            return templetStr;
        if (wordOption.GetSaveAsTable())
        {
            templetStr = "<w:p>\n";
        }
        templetStr += "<w:pPr>\n";
        templetStr += "\t<w:snapToGrid w:val=\"off\"/>\n";
        templetStr += "</w:pPr>\n";
        templetStr += "<w:r>\n";
        templetStr += "\t<w:br w:type=\"page\"/>\n";
        templetStr += "</w:r>\n";
        if (wordOption.GetSaveAsTable())
        {
            templetStr += "</w:p>\n";
        }
        if (!wordOption.GetSaveAsTable())
        {
            templetStr += "</w:p>\n";
            templetStr += "<w:p>\n";
        }
        return templetStr;
    }

    bool makePoiDocument()
    {
        zyuZ.NOT_YET((Object)"POI");
        return false;
    }


    /// <summary>
    /// In single-file mode, writes every collected fragment to exportFilePath as head, contentList
    /// and closing tags; in either mode it then clears the tables. x5JQ makes later calls do
    /// nothing.
    /// </summary>
    public void Dispose()
    {
        if (x5JQ == false)
        {
            if (isSaveOneFile)
            {
                contentList.Add(tailContents.XJnq());
                OutputStreamWriter mhkWriter = null;

                try
                {
                    OutputStream fos = new OZFileOutputStream(exportFilePath, mainFrame.GetMemExportFileMap());
                    mhkWriter = new OutputStreamWriter(fos, "UTF-8");

                    mhkWriter.write(headContents.XJnq());

                    for (int i = 0; i < contentList.GetCount(); i++)
                    {
                        mhkWriter.write(contentList.GetAt(i));

                    }

                    String tailContent = "</wx:sect>\n" +
                          "</w:body>\n" +
                          "</w:wordDocument>";
                    mhkWriter.write(tailContent);
                }
                catch (System.Exception e)
                {
                    throw new OZCException(e);
                }
                finally
                {
                    try
                    {
                        if (mhkWriter != null)
                            mhkWriter.close();
                    }
                    catch (IOException) { }
                }
            }
            clearCaches();
            x5JQ = true;
        }
    }

    /// <summary>
    /// Creates empty tables and header/footer buffers; called by the constructor and after each
    /// split file is written.
    /// </summary>
    void initCaches()
    {

        footnoteFileInfo = new JavaMap<string, int>();
        endnoteFileInfo = new JavaMap<string, int>();
        fieldInfo = new OZList<ZOneFontInfo>();
        drawCache = new ImageRegistry();

        absImageFileInfo = new JavaMap<string, string>();
        storedDataInfo = new JavaMap<string, OZSize>();

        bookMarkEndNoteFileInfo = new JavaMap<string, int>();
        noteItemList = new OZList<HwpBorderFillInfo>();

        noteIndexMap = new JavaMap<string, int>();
        shapeItemList = new OZList<HwpParaShape>();

        headerContents = new TextBuilder();
        footerContents = new TextBuilder();
    }

    /// <summary>
    /// Drops the tables and buffers, leaving them null; makeWordml must not run again until
    /// initCaches has been called.
    /// </summary>
    void clearCaches()
    {
        if (footnoteFileInfo != null)
        {
            footnoteFileInfo.clear();
            footnoteFileInfo = null;
        }

        if (endnoteFileInfo != null)
        {
            endnoteFileInfo.clear();
            endnoteFileInfo = null;
        }

        if (fieldInfo != null)
        {
            fieldInfo.RemoveAll();
            fieldInfo = null;
        }

        if (drawCache != null)    drawCache = null;

        if (absImageFileInfo != null)
        {
            absImageFileInfo = null;
        }

        if (storedDataInfo != null)
        {
            storedDataInfo = null;
        }

        if (bookMarkEndNoteFileInfo != null)
        {
            bookMarkEndNoteFileInfo.clear();
            bookMarkEndNoteFileInfo = null;
        }
        if (noteItemList != null)
        {
                            noteItemList.RemoveAll();
            noteItemList = null;
        }

        if (noteIndexMap != null)
        {
            noteIndexMap.clear();
            noteIndexMap = null;
        }
        if (shapeItemList != null)
        {
                            shapeItemList.RemoveAll();
            shapeItemList = null;
        }
        headerContents=null;
        footerContents=null;
    }
}
