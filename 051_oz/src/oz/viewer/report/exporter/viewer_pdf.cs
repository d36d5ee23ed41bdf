using System;
using oz.viewer.util;
using oz.viewer.opt;
using oz.viewer.frame;
using oz.viewer.error;
using oz.viewer.res;

namespace oz.viewer.report.exporter
{
    using ViewerUtil = zyuZ;
    using ViewerString = JavaStringMethods;
    using VuPage = OZPage;
    using VuCanvas = OZCDC;
    using BitmapCanvas = OZBitmap;

#if PDF_PAGE_IMPORT
    /// <summary>
    /// Wraps one page of a source PdfDoc as a reusable form stream that keeps the crop box and
    /// rotation. m_fWidth and m_fHeight hold the crop box size before rotation.
    /// </summary>
    class PdfPage
    {
        bool m_bCommit;
        bool m_bValid;
        PdfDoc m_pOwner;
        public int m_nRefNumber;
        public string m_strName;
        int m_nCurrentReferenceID;
        public float m_fWidth;
        public float m_fHeight;
        private PdfStream m_pPageDict;

        public PdfPage(PdfDoc pDoc, int nPage)
        {
            m_bCommit = false;
            m_bValid = false;
            m_nRefNumber = -1;
            m_strName = "";
            m_pOwner = pDoc;
            m_nCurrentReferenceID = nPage;
            m_pPageDict = null;
            m_fWidth = 0;
            m_fHeight = 0;
            if (pDoc.IsValid() == false) return;
            try
            {
                PdfDict pCatalog = ((COSDocument_Impl)pDoc.m_pCosDoc).GetCatalog();
                if (pCatalog == null) return;
                PdfData pPagesDict = pCatalog.getDictionaryObject(COSPageName.PAGES);
                if (pPagesDict == null) return;
                PdfData pKidsDict = ((PdfDict)pPagesDict).getDictionaryObject(COSPageName.KIDS);
                if (pKidsDict == null) return;
                COSArray pKidsArray = new COSArray((PdfDict)pKidsDict);
                // Find Page Dictionary
                PdfDict pPageDict = pKidsArray.get(nPage);
                if (pPageDict == null) return;
                // Copy Content
                PdfData pContents = ((PdfDict)pPageDict).getDictionaryObject(COSPageName.CONTENTS);
                ViewerArray<PdfStream> contentStreams = new ViewerArray<PdfStream>();
                getContentStream(pContents, contentStreams);
                PdfStream pContentStream;
                // Several content streams are decoded and joined into one unfiltered stream. A
                // single stream keeps its raw bytes and copies its filter entry, so the data is
                // not decoded again.
                if (contentStreams.GetCount() > 1)
                {
                    pContentStream = createContentStream2(pContents);
                }
                else
                {
                    // If Contents is absent or of an unknown type, no stream is collected.
                    // GetAt(0) then depends on ViewerArray's behavior on an empty list, and any
                    // exception leaves the page invalid.
                    PdfStream pTempStream = contentStreams.GetAt(0);
                    pContentStream = new PdfStream();
                    PdfData pFilters = pTempStream.GetFlterDictionaryObjects();
                    if (pFilters != null)
                    {
                        pContentStream.setItem(COSPageName.FILTERS, pFilters);
                    }
                    pContentStream.createRawOutputStream(pTempStream.GetRawData(), true);
                }
                m_pPageDict = pContentStream;
                PdfDict pResourceDict = (PdfDict)COSArray.getInheritableAttribute(pPageDict, COSPageName.RESOURCES);
                if (pResourceDict == null)
                {
                    pResourceDict = new PdfDict();
                }
                // These entries make the copied page content usable as a form-type drawing object.
                // Resources fall back to an empty dictionary when the page inherits none.
                pContentStream.setItem(COSPageName.PAGE, COSPageName.PDFPAGE);
                pContentStream.setItem(COSPageName.PARENT, COSPageName.NULL_IMPL);
                pContentStream.setItem(COSPageName.RESOURCES, pResourceDict);
                pContentStream.setInt(COSPageName.FORM_TYPE, 1);
                PdfRect pPageMediaBoxRect = new PdfRect();
                PdfArray pMediaBox = (PdfArray)COSArray.getInheritableAttribute(pPageDict, COSPageName.MEDIA_BOX);
                if (pMediaBox == null)
                {
                    // With no inheritable MediaBox, a 612 x 792 point page is assumed.
                    pPageMediaBoxRect.m_nLeft = 0d;
                    pPageMediaBoxRect.m_nBottom = 0d;
                    pPageMediaBoxRect.m_nRight = 612d;
                    pPageMediaBoxRect.m_nTop = 792d;
                }
                else
                {
                    pPageMediaBoxRect.m_nLeft = ((PdfNumber)pMediaBox.get(0)).floatValue();
                    pPageMediaBoxRect.m_nBottom = ((PdfNumber)pMediaBox.get(1)).floatValue();
                    pPageMediaBoxRect.m_nRight = ((PdfNumber)pMediaBox.get(2)).floatValue();
                    pPageMediaBoxRect.m_nTop = ((PdfNumber)pMediaBox.get(3)).floatValue();
                }
                PdfRect pBoxRect = pPageMediaBoxRect;
                PdfArray pCropBox = (PdfArray)COSArray.getInheritableAttribute(pPageDict, COSPageName.CROP_BOX);
                if (pCropBox != null)
                {
                    pBoxRect = new PdfRect();
                    // The effective box is the crop box clipped to the media box, so a crop box
                    // larger than the media box never widens the page.
                    pBoxRect.m_nLeft = Math.Max(pPageMediaBoxRect.m_nLeft, (double)((PdfNumber)pCropBox.get(0)).floatValue());
                    pBoxRect.m_nBottom = Math.Max(pPageMediaBoxRect.m_nBottom, (double)((PdfNumber)pCropBox.get(1)).floatValue());
                    pBoxRect.m_nRight = Math.Min(pPageMediaBoxRect.m_nRight, (double)((PdfNumber)pCropBox.get(2)).floatValue());
                    pBoxRect.m_nTop = Math.Min(pPageMediaBoxRect.m_nTop, (double)((PdfNumber)pCropBox.get(3)).floatValue());
                }
                int nRotate = 0;// Clockwise
                PdfData pRotate = COSArray.getInheritableAttribute(pPageDict, COSPageName.ROTATE);
                if (pRotate is PdfNumber)
                {
                    int nAngle = ((PdfNumber)pRotate).intValue();
                    if ((nAngle % 90) == 0)
                    {
                        // Wraps any multiple of 90 into 0..359, including negative values. For
                        // example, -90 gives 270 and 450 gives 90. Angles that are not multiples
                        // of 90 leave nRotate at 0.
                        nRotate = ((nAngle % 360) + 360) % 360;
                    }
                }
                m_fWidth = (float)pBoxRect.GetWidth();
                m_fHeight = (float)pBoxRect.GetHeight();
                PdfArray pBBox = new PdfArray();
                pBBox.add(new PdfFloat((float)pBoxRect.m_nLeft));
                pBBox.add(new PdfFloat((float)pBoxRect.m_nBottom));
                pBBox.add(new PdfFloat((float)pBoxRect.m_nRight));
                pBBox.add(new PdfFloat((float)pBoxRect.m_nTop));
                pContentStream.setItem(COSPageName.BBOX, pBBox);
                pRotate = COSArray.getInheritableAttribute(pPageDict, COSPageName.MATRIX);
                System.Drawing.Drawing2D.Matrix tempMatrix;
                if(pRotate is PdfArray)
                {
                    PdfArray matArray = (PdfArray)pRotate;
                    tempMatrix = new System.Drawing.Drawing2D.Matrix(
                        ((PdfNumber)matArray.get(0)).floatValue(),
                        ((PdfNumber)matArray.get(1)).floatValue(),
                        ((PdfNumber)matArray.get(2)).floatValue(),
                        ((PdfNumber)matArray.get(3)).floatValue(),
                        ((PdfNumber)matArray.get(4)).floatValue(),
                        ((PdfNumber)matArray.get(5)).floatValue());
                }
                else
                {
                    tempMatrix = new System.Drawing.Drawing2D.Matrix(1f, 0f, 0f, 1f, 0f, 0f);
                }
                // Shifts content by the gap between media box and crop box origins. If there is no
                // crop box, the offset is zero.
                tempMatrix.Translate((float)(pPageMediaBoxRect.m_nLeft - pBoxRect.m_nLeft), (float)(pPageMediaBoxRect.m_nBottom - pBoxRect.m_nBottom));
                switch (nRotate)
                {
                    case 90:
                        // For 90 degrees the width and height swap, so the form is scaled by w/h
                        // and h/w. This keeps the rotated page inside the unrotated box size
                        // reported in m_fWidth and m_fHeight.
                        tempMatrix.Scale((float)(pBoxRect.GetWidth() / pBoxRect.GetHeight()), (float)(pBoxRect.GetHeight() / pBoxRect.GetWidth()));
                        // Translating up by the width before rotating by -90 puts the rotated
                        // content back into positive coordinates.
                        tempMatrix.Translate(0f, (float)pBoxRect.GetWidth());
                        tempMatrix.Rotate(-90f);
                        break;
                    case 180:
                        // A half turn flips both axes, so the content is shifted by the full width
                        // and height to land back inside the box.
                        tempMatrix.Translate((float)pBoxRect.GetWidth(), (float)pBoxRect.GetHeight());
                        tempMatrix.Rotate(-180f);
                        break;
                    case 270:
                        tempMatrix.Scale((float)(pBoxRect.GetWidth() / pBoxRect.GetHeight()), (float)(pBoxRect.GetHeight() / pBoxRect.GetWidth()));
                        // For 270 degrees the same aspect scale as the 90 case is used, and a
                        // shift by the height brings the content back into positive coordinates.
                        tempMatrix.Translate((float)pBoxRect.GetHeight(), 0f);
                        tempMatrix.Rotate(-270f);
                        break;
                }
                // Moves the crop box's lower-left corner to the origin last, so the rotation and
                // scale above act on a box that starts at zero. For example, a crop box at
                // (36,36)-(576,756) becomes (0,0)-(540,720).
                tempMatrix.Translate((float)(-pBoxRect.m_nLeft), (float)(-pBoxRect.m_nBottom));
                PdfArray pMatrix = new PdfArray();
                pMatrix.add(new PdfFloat(tempMatrix.Elements[0]));
                pMatrix.add(new PdfFloat(tempMatrix.Elements[1]));
                pMatrix.add(new PdfFloat(tempMatrix.Elements[2]));
                pMatrix.add(new PdfFloat(tempMatrix.Elements[3]));
                pMatrix.add(new PdfFloat(tempMatrix.Elements[4]));
                pMatrix.add(new PdfFloat(tempMatrix.Elements[5]));
                pContentStream.setItem(COSPageName.MATRIX, pMatrix);
                // Set only after every step succeeds. Any exception above is swallowed and leaves
                // m_bValid false, so AddPage rejects the page.
                m_bValid = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Collects streams from Contents, following arrays and indirect objects. Unknown types are
        /// ignored here, unlike createContentStreamList, which throws.
        /// </summary>
        void getContentStream(PdfData contents, ViewerArray<PdfStream> contentStreams)
        {
            if (contents is PdfStream)
            {
                contentStreams.Add((PdfStream)contents);
                return;
            }
            else if (contents is PdfArray)
            {
                PdfArray pArray = (PdfArray)contents;
                for (int i = 0; i < pArray.size(); i++)
                {
                    PdfData pData = pArray.get(i);
                    getContentStream(pData, contentStreams);
                }
            }
            else if (contents is PdfObject)
            {
                getContentStream(((PdfObject)contents).getObject(), contentStreams);
            }
        }

        /// <summary>
        /// Concatenates the decoded data of all content streams in array order into one new stream.
        /// </summary>
        PdfStream createContentStream2(PdfData contents)
        {
            ViewerArray<PdfStream> contentStreams = new ViewerArray<PdfStream>();
            createContentStreamList(contents, contentStreams);
            PdfStream pContentStream = new PdfStream();
            System.IO.MemoryStream pBuffer = new System.IO.MemoryStream();
            for (int i = 0; i < contentStreams.GetCount(); i++)
            {
                PdfStream pStream = contentStreams.GetAt(i);
                byte[] binaryData = pStream.GetData();
                pBuffer.Write(binaryData, 0, binaryData.Length);
                pBuffer.Flush();
            }
            pBuffer.Close();
            pContentStream.createOutputStream(pBuffer.ToArray());
            return pContentStream;
        }

        void createContentStreamList(PdfData contents, ViewerArray<PdfStream> contentStreams)
        {
            if (contents is PdfStream)
            {
                contentStreams.Add((PdfStream)contents);
            }
            else if (contents is PdfArray)
            {
                PdfArray pArray = (PdfArray)contents;
                for (int i = 0; i < pArray.size(); i++)
                {
                    PdfData pData = pArray.get(i);
                    createContentStreamList(pData, contentStreams);
                }
            }
            else if (contents is PdfObject)
            {
                createContentStreamList(((PdfObject)contents).getObject(), contentStreams);
            }
            else
            {
                // The exception is caught by the PdfPage constructor, which leaves the page
                // invalid.
                throw new global::common.io.CJIOException("Contents are unknown type:");
            }
        }

        /// <summary>
        /// 파일 저장
        /// </summary>
        /// <param name="p_pDoc">대상 문서</param>
        public void Save(PdfWriteDocument p_pDoc)
        {
            // Writing is done only once per page, so repeated Save calls reuse the first reference
            // number.
            if (m_bCommit)
            {
                return;
            }
            m_pOwner.SetUsed(p_pDoc);
            m_pOwner.m_pWriter.setNumber(p_pDoc.GetNextRefNumber());
            // The object is queued to be written after the writer is given the document's next
            // reference number. The key it receives becomes m_nRefNumber, and the document's
            // current ID is then advanced to the writer's counter.
            m_pOwner.m_pWriter.addObjectToWrite(m_pPageDict);
            long accessNumber = this.m_pOwner.m_pWriter.getObjectKey(m_pPageDict).getNumber();
            this.m_nRefNumber = (int)accessNumber;
            p_pDoc.SetCurrentID(m_pOwner.m_pWriter.getNumber());

            m_bCommit = true;
            return;
        }

        public bool IsValid() { return m_bValid; }
    }

    class PdfDocument
    {
        PdfWriteDocument m_pAOwner;
        ViewerArray<PdfPage> m_pages = new ViewerArray<PdfPage>();
        ViewerArray<PdfDoc> m_rgAPDF = new ViewerArray<PdfDoc>();
        public PdfDocument(PdfWriteDocument p_pAOwner)
        {
            m_pAOwner = p_pAOwner;
        }

        public void Clear()
        {
            for (int i = 0; i < m_rgAPDF.size(); i++)
            {
                m_rgAPDF.get(i).Clear();
            }
            m_pages.clear();
            m_rgAPDF.clear();
        }

        public int GetDocCount() { return m_rgAPDF.size(); }
        public PdfDoc GetDoc(int p_nIndex)
        {
            // A negative index is not rejected here.
            if (p_nIndex < m_rgAPDF.size())
                return m_rgAPDF.get(p_nIndex);
            return null;
        }
        public int GetPageCount() { return m_pages.size(); }
        public PdfPage GetPage(int p_nIndex)
        {
            if (p_nIndex < m_pages.size())
                return m_pages.get(p_nIndex);
            return null;
        }

        public int IndexOf(PdfPage p_pImage)
        {
            for (int i = 0; i < m_pages.size(); i++)
            {
                if (m_pages.get(i) == p_pImage)
                {
                    return i;
                }
            }
            return -1;
        }

        public int AddDoc(byte[] pPDF)
        {
            for (int i = 0; i < m_rgAPDF.size(); i++)
            {
                // Documents are matched by array reference, not by content, so the same byte array
                // is loaded only once. A cached invalid document keeps returning -1.
                if (m_rgAPDF.get(i).m_pData == pPDF)
                {
                    if (m_rgAPDF.get(i).IsValid() == false)
                        return -1;
                    return i;
                }
            }
            PdfDoc doc = new PdfDoc(pPDF);
            if (doc.IsValid() == false)
                return -1;
            m_rgAPDF.add(doc);
            return GetDocCount() - 1;
        }

        /// <summary>
        /// Document에 해당하는 페이지를 추가
        /// 
        /// </summary>
        /// <param name="nDoc">추가할 페이지의 Document ID</param>
        /// <param name="nPage">추가할 페이지 번호 0, 1, ...</param>
        public int AddPage(int nDoc, int nPage)
        {
            PdfDoc pPDF = GetDoc(nDoc);
            if (pPDF == null)
                return -1;
            PdfPage pPage = new PdfPage(pPDF, nPage);
            if (pPage.IsValid() == false)
                return -1;
            m_pages.add(pPage);
            // The name is built from the index the page was just added at, for example "PDFPage0"
            // for the first page.
            pPage.m_strName = "PDFPage" + (GetPageCount() - 1);
            return GetPageCount() - 1;
        }
    }

    class STCPDFPage
    {
        public string m_pPathName;
        public int m_nCurrentPage;
        public string m_strName;
        public bool m_bUsed;
    }


#endif
    class PdfExportInfo
    {
        private OZCViewerOptPng opt;
        private OZCViewerReportManager pManager;
        private string sFile;
        private OZCMainFrame pFrame;
        private OZList<string> m_pFileList;
        private string sStart;
        private string sName;
        public PdfExportInfo(OZCViewerOptPng opt, OZCViewerReportManager pManager, string strFile, OZCMainFrame pFrame, OZList<string> pFileList)
        {
            this.opt = opt;
            this.pManager = pManager;
            this.sFile = strFile;
            this.sFile = ViewerUtil.TrimLeft(sFile);
            this.sFile = ViewerUtil.TrimRight(sFile);
            this.sFile = this.sFile.Replace('\\', '/');
            // Removes the extension only when the dot is not the first character.
            if (this.sFile.LastIndexOf('.') > 0)
            {
                this.sFile = ViewerUtil.substr(this.sFile, 0, this.sFile.LastIndexOf('.'));
            }
            string temp_strFile = this.sFile;
            int nStart = temp_strFile.LastIndexOf('/');
            // sStart is empty and sName keeps the whole path when the path has no '/' after its first character.
            if (nStart > 0)
            {
                this.sStart = ViewerUtil.substr(temp_strFile, 0, nStart + 1);
            }
            else
            {
                this.sStart = "";
            }

            if (nStart > 0)
            {
                this.sName = ViewerUtil.substr(temp_strFile, nStart + 1);
            }
            else
            {
                this.sName = temp_strFile;
            }

            this.pFrame = pFrame;
            this.m_pFileList = pFileList;

        }

        /// <summary>
        /// 해당 파일 포맷대로 내보낸다.
        /// </summary>
        /// <param name="foramt">파일 포맷</param>
        public bool Export(string foramt)
        {
            // Exports nothing when the report has no pages.
            if (pManager.GetTotalVPages(false) < 1)
            {
                return false;
            }

            string sTempFile = "";
            JavaMap<string, int> nameMap = new JavaMap<string, int>();
            try
            {
                OZList<string> docids = new OZList<string>();
                OZList<IntPoint> pageArray = CViewerHwpExporter.getValidPageNum(opt, pManager, docids, 1048576);
                if (pageArray == null)
                {
                    OZCMessage.Showerrmsg(1020040000, 1020220001);
                    return false;
                }

                int n = pageArray.GetSize();
                for (int i = 0; i < n; i++)
                {
                    VuPage vp = this.pManager.GetPageComponent(pageArray.GetAt(i), false);
                    if (vp == null)
                        continue;

                    string sPageprefix_ = vp.IsSplitByPage(256, sName, "");

                    // A prefix different from the base name means the page is split by page and
                    // named from that prefix.
                    if (ViewerUtil.IsEmpty(sPageprefix_) == false && (ViewerString.equals(sPageprefix_, sName) == false))
                    {
                        string pageName = vp.GetExportFileName(sPageprefix_, nameMap, sStart, 1048576);
                        sTempFile = sStart + pageName + "." + foramt;
                    }
                    // By Sheet
                    else if (ViewerString.equals(sPageprefix_, sName))
                    {
                        // The first sheet keeps the bare base name, and later sheets append their
                        // document id so their names do not collide.
                        if (i != 0)
                        {
                            //AlwaysPrefix는 false일 경우 sNamePre에 숫자가 append되지 않아서 #{id}를 설정해준다.
                            sPageprefix_ += docids.GetAt(i);
                        }
                        string sPageName = vp.GetExportFileName(sPageprefix_, nameMap, sStart, 1048576);
                        sTempFile = sStart + sPageName + "." + foramt;
                    }
                    // If neither branch matched, sTempFile still holds the previous page's name,
                    // or "" for the first page.
                    makePage(vp, sTempFile, foramt, m_pFileList);
                }

                pageArray.RemoveAll();
                pageArray = null;

            }
            catch (Exception)
            {
                String cause = CStringResource.GetStringResource("61158");
                OZCMessage.Showerrmsg(1020090000, 1020090012, cause);
                return false;
            }

            return true;
        }

        /// <summary>
        /// VuePage를 출력하기 위한 함수
        /// 실제 페이지의 크기 * 배율 만큼의 크기의 비트맵을 생성하여 한페이지의 이미지 파일을 출력한다.
        /// </summary>
        /// <param name="page">출력할 페이지</param>
        /// <param name="file">파일명</param>
        /// <param name="format">출력 포맷</param>
        /// <param name="fileList">출력된 파일 이름을 저장할 리스트</param>
        private void makePage(VuPage page, string file, string format, OZList<string> fileList)
        {
            int dpi = pFrame.GetDocument().GetDisplayDPI();

            // Report size is in points (1/72 inch). For example, a 595-point width at 96 DPI gives
            // about 793 pixels, which the zoom then scales.
            double width = page.GetReportInformation().GetReportSize().width * dpi / 72.0;
            double height = page.GetReportInformation().GetReportSize().height * dpi / 72.0;

            // Drawing runs on the UI thread.
            UIInvoker.InvokeUI(new UIInvoker.InvokeUIDelegate(() =>
            {
                float fZoom = opt.GetZoom() / 100.0f;

                if (!VuCanvas.OZ_USE_CANVAS)
                {
                    BitmapCanvas pBitmapCanvas = new BitmapCanvas((int)ViewerUtil._round(width * fZoom), (int)ViewerUtil._round(height * fZoom), ViewerUtil.RGB(255, 255, 255));

                    System.Drawing.Bitmap pBitmap = null;

                    try
                    {
                        OZCanvasDC pCanvas = new OZCanvasDC(page.xmjbQ.xQWbQ, true, false, pBitmapCanvas.X65bq(), page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq(), dpi, fZoom, null, 3);

                        page.print(pCanvas, page, 4);

                        pCanvas.Dispose();

                        pBitmap = pBitmapCanvas.X55bq();
                    }
                    finally
                    {
                        // The canvas is disposed even if printing throws. The bitmap is taken
                        // before disposal.
                        pBitmapCanvas.Dispose();
                    }

                    if (pBitmap != null)
                    {
                        global::common.io.@file.OZFileOutputStream pFile = null;
                        try
                        {
                            pFile = new global::common.io.@file.OZFileOutputStream(file, this.pFrame.GetMemExportFileMap());
                            System.IO.MemoryStream pBuffer = new System.IO.MemoryStream();
                            (pBitmap).Save(pBuffer, System.Drawing.Imaging.ImageFormat.Png);
                            pFile.write(pBuffer.ToArray());
                        }
                        catch (Exception e1)
                        {
                            OZCMessage.Showerrmsg(1020090000, 1020090003, OZCMessage.getCauseMesssage(e1));
                            // On a write failure the file is not added to fileList.
                            return;
                        }
                        finally
                        {
                            if (pFile != null)
                            {
                                pFile.close();
                            }
                        }

                        fileList.Add(file);
                    }
                }
            }
            ));
        }
    }

}

namespace oz.viewer.opt
{

	using OZCException     = oz.viewer.error.OZCException;
	using OZCMessage       = oz.viewer.error.OZCMessage;
	using Convertor        = oz.viewer.util.Convertor;
	using ViewerString     = JavaStringMethods;


	/// <summary>
	/// (png 출력을 위한 클래스)
	/// INPUT: 
	/// OUTPUT: 
	/// RETURN: 
	/// </summary>
	internal class OZCViewerOptPng:OZCViewerOptBase
	{
		/// <summary>
		/// 배율
		/// </summary>
		private int m_dzoom; //배율(100%)

		public OZCViewerOptPng(OZCViewerOptAll pOptAll):base(pOptAll)
		{
			m_dzoom = 100;
		}


		/// <summary>
		/// 문자열을 배율 속성에 셋팅
		/// INPUT:  str => 문자열
		/// OUTPUT: 
		/// RETURN: 
		/// </summary>
		public void SetZoom_String(string str)
		{
			// An empty string leaves the current zoom unchanged.
			if (ViewerString.length(str) == 0)
			{
				return;
			}

			int r = 0;
			try
			{
				r = Convertor.strToInt(str);
			}
			catch (OZCException e)
			{
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010002, OZCMessage.GetMessageFromStrTable("61127"), OZCMessage.GetErrorMessage(e));
				// On a parse error, a message is shown and the zoom is left unchanged.
				return;
			}

			this.SetZoom_Int(r);
		}

		/// <summary>
		/// 객체 복사
		/// INPUTP: pOptBase => 셋팅할 객체
		/// OUTPUT: 
		/// RETURN: 
		/// </summary>
		public override void Clone(OZCViewerOptBase pOptBase)
		{
			base.Clone(pOptBase);
			OZCViewerOptPng png = (OZCViewerOptPng)pOptBase;
			png.m_dzoom = this.m_dzoom;
		}

		/// <summary>
		/// 배율 속성에 값을 셋팅
		/// INPUT:  d => 배율
		/// OUTPUT: 
		/// RETURN: 
		/// </summary>
		public void SetZoom_Int(int d)
		{
			// Zoom is clamped to 10..1000 percent. For example, 5 becomes 10 and 2000 becomes
			// 1000.
			if (d < 10)
			{
				m_dzoom = 10;
			}
			else if (d > 1000)
			{
				m_dzoom = 1000;
			}
			else
			{
				m_dzoom = d;
			}
		}

		/// <summary>
		/// 배율 가져오기
		/// INPUT: 
		/// OUTPUT: 
		/// RETURN: 배율
		/// </summary>
		public int GetZoom()
		{
			return this.m_dzoom;
		}

	}
}
