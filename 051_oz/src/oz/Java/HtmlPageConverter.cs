/*
 * Turns the components of one report page into HTML. Each printable component becomes an
 * absolutely positioned pair of div blocks in mem_writer, and the CSS rules those blocks use go
 * into writer once each, after the title and base styles from htmlInitTag. Either constructor does
 * all the work by calling makeHtml, so a converter is used up once it is built. Counters and style
 * lists live in htmlValues; the server constructor takes them from the caller, so the pieces of a
 * divided page share z-index order, image numbering and the classes already written. Components
 * that are not text are painted to JPEG files under imgPath and listed in fileList, or embedded as
 * base64 data URIs when files are not saved.
 */
global using HtmlPageConverter = OZ.Java.HtmlPageConverter;
namespace OZ.Java
{
    using System;
    using System.IO;
    using System.Text;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Collections.Generic;
    using oz.viewer.frame;
    using oz.client.util;
    using oz.viewer.opt;
    using common.io.file;
    using common.io;

    /// <summary>
    /// offSetX and offSetY start as the caller's page offset, become the position of the page div
    /// in makeHtml, and are then set to zero, so component coordinates inside that div are written
    /// relative to it.
    /// </summary>
    class HtmlPageConverter
    {
	
	public const int OZ_HTML_ALIGN_FRAME_LEFTCENTER = 10;
	
	// HTML class
	private TextBuilder   writer;
	/// <summary>
	/// Receives the body markup: the page div and every component's blocks. writer gets only the
	/// title and the CSS rules.
	/// </summary>
	private TextBuilder   mem_writer;
	/// <summary>
	/// Shared state as used here: xNDcQ is the z-index counter, xODcQ the index of the next entry
	/// of xTDcQ to use, and xPDcQ the image number. xQDcQ holds the border arrays written as
	/// div.b_N, xRDcQ the font rule names, and xUDcQ and xVDcQ flag the alignment rules already
	/// written.
	/// </summary>
	private HtmlExportState htmlValues;
	
	// 표현할려는 존의 width, height
	private bool useBandSize;
	
	// xpos, ypos(하나의 페이지를 다수개의 페이지로 나눠서 그릴때 해당 페이지의
	// 위치 조정을 위해 사용)
	private int offSetX;
	private int offSetY;
	
	private bool isSRMode;
	
	// 생성된 파일을 저장하는 리스트
	private OZList<string> fileList;
	
	// viewer option
	private oz.viewer.opt.OZCViewerOptHtml m_HOpt;
	
	// 생성된 이미지들을 서버에 저장할 것이기 때문에 경로를 가져온다.
	private string imgPath;
	
	// 파일이름
	private string fileName;
	
	// 파일경로
	private string filePath;
	
	// 지정된 폰트 크기
	private int  m_FontSize;
	
	/// <summary>
	/// Set once the single #f_ rule for a fixed m_FontSize has been written; makeCss_FontId then
	/// returns at once for every later label.
	/// </summary>
	private bool m_bSetFontSize;
	
	// Hashtable containing previously saved images
	private JavaMap<string, string> writtenImages;
	
	// 좌표 단위
	private string PAGE_UNIT;
	
	// OZViwer class
	private oz.viewer.frame.OZCMainFrame m_Frame;

	/// <summary>
	/// Passed to page.AddToZipMap with each image, and used before page.GetSubFolderPath(32) when
	/// makeHtml_Others shortens a relative image URL; empty for the viewer constructor.
	/// </summary>
	private string subDir;

	/// <summary>
	/// When true, the page div gets no width or height, labels get no opacity filter, and
	/// backgrounds are written as rgba colours that carry the alpha.
	/// </summary>
	private bool bTableMode; 
	

	// When Editor or Viewer export HTML,
	public HtmlPageConverter(oz.viewer.opt.OZCViewerOptHtml m_HOpt, int _offSetX, int _offSetY,
			    OZPage bands, TextBuilder _writer, TextBuilder _mem_writer,
				int _startX, int _startY, int width, int height,
				string filePath, string fileName, string imgPath,
				OZList<string> fileList, int _fontSize /* Font size */ , oz.viewer.frame.OZCMainFrame pFrame,
                JavaMap<string, string> mapLocalSavedImage) {

        // 출력 이미지중 중복 이미지 제거
        this.writtenImages = mapLocalSavedImage;

        // The viewer and editor path draws a whole page at once. It builds a new HtmlExportState,
        // so CSS rules and counters start again for this output, and it shares with the caller the
        // map from image source to written URL, so a repeated image is copied or encoded only the
        // first time.
        this.isSRMode = ViewerContext.XkSbq().xvedQ;
        this.PAGE_UNIT = "px";

        this.useBandSize = true;			// 표현할려는 페이지에 width,height를 가지고 있으면 TRUE

        this.m_HOpt = m_HOpt;				// viewer option(SRViewerOption)만 사용한다.
        this.offSetX = _offSetX; 			// skipX X좌표 계산하기 위한 offset
        this.offSetY = _offSetY;			// skipY Y좌표 계산하기 위한 offset
        this.fileList = fileList;
        this.htmlValues = new HtmlExportState();		// HTML attributes in
        this.writer = _writer;			// Position X, Y, Width, Height = 0
        this.mem_writer = _mem_writer; 	// Position X, Y, Width, Height= current 
        m_FontSize = _fontSize;
        // Backslashes become slashes and a trailing '/' is added, so image file names can be
        // appended directly; "C:\out\img" becomes "C:/out/img/".
        imgPath = imgPath.Replace("\\", "/");			// HTML image path

        m_bSetFontSize = false;

        if (JavaStringMethods.charAt(imgPath, (JavaStringMethods.length(imgPath) - 1)) != '/' && JavaStringMethods.charAt(imgPath, (JavaStringMethods.length(imgPath) - 1)) !='\\')
        {
            imgPath += "/";
        }

        m_Frame = pFrame;


        // ==========================
        // image export will full path(m_HOpt.GetOptPath(). + GetImagePath())       
        // ----------
        imgPath = imgPath.Replace("\\", "/");  /* window 경로명을 Unix 경로명으로 변환 */
        // After trimming, the trailing '/' test is repeated, because trailing blanks would have
        // hidden the slash added above.
        imgPath = zyuZ.TrimLeft(imgPath);
        imgPath = zyuZ.TrimRight(imgPath);
        if (imgPath.LastIndexOf('/') + 1 != JavaStringMethods.length(imgPath))
        {
            imgPath += "/";
        }
        // Creates the image directory before any image is written into it; the path holds no file
        // name.
        FileUtil.CreateFullPath(imgPath);	// not include fileName

        this.imgPath = imgPath;          // filepath contains img subdir
		// ==========================

		this.filePath = filePath;
		this.fileName = fileName;

        this.subDir = "";


		this.bTableMode = false;

	    // All output is produced here, during construction.
	    makeHtml(bands, _startX, _startY, width, height);
	}

	// When Server export HTML,(To several page drawed by dividing a page.)
	public HtmlPageConverter(oz.viewer.opt.OZCViewerOptHtml m_HOpt, OZPage bands, 
			    TextBuilder _writer, TextBuilder _mem_writer,
				int _startX, int _startY, int _offSetX, int _offSetY,
				int width, int height,
				string filePath, string fileName, string imgPath,
				HtmlExportState _htmlValues, OZList<string> fileList, int _fontSize /* Font size */ , oz.viewer.frame.OZCMainFrame pFrame, JavaMap<string, string> mapLocalSavedImage, bool bFirstHPage, bool bLastHPage, bool bFirstVPage, string strSubDirectory, bool bUseTable) {

		// The server path draws one piece of a page divided into several HTML pages. htmlValues
		// comes from the caller, so the pieces share counters and written CSS rules, and the three
		// page flags tell makeHtml which divs to open and close.
		this.isSRMode = ViewerContext.XkSbq().xvedQ;
		this.PAGE_UNIT = "px";
		this.m_FontSize = _fontSize;

		this.writtenImages = mapLocalSavedImage;

		this.useBandSize = false;			// 표현할려는 페이지에 width,height를 가지고 있으면 TRUE

		this.subDir = strSubDirectory;

		this.m_HOpt = m_HOpt;				// viewer option(SRViewerOption)만 사용한다.
		this.offSetX = _offSetX; 			// skipX X좌표 계산하기 위한 offset
		this.offSetY = _offSetY;			// skipY Y좌표 계산하기 위한 offset
		this.fileList = fileList;
		htmlValues = _htmlValues;		// HTML attributes in
		writer = _writer;				// Position X, Y, Width, Height = 0
		mem_writer = _mem_writer; 		// Position X, Y, Width, Height= current 

		m_bSetFontSize = false;

		m_FontSize = _fontSize;

		imgPath = imgPath.Replace("\\", "/");			// HTML image path
		if (JavaStringMethods.charAt(imgPath, (JavaStringMethods.length(imgPath) - 1)) != '/' && JavaStringMethods.charAt(imgPath, (JavaStringMethods.length(imgPath) - 1)) != '\\')
		{
			imgPath += "/";
		}

		m_Frame = pFrame;

		// ==========================
		// image export will full path(m_HOpt.GetOptPath(). + GetImagePath())
		// ----------
		imgPath.Replace("\\", "/");		// window 경로명을 Unix 경로명으로 변환
		imgPath = zyuZ.TrimLeft(imgPath);
		imgPath = zyuZ.TrimRight(imgPath);
		if (imgPath.LastIndexOf('/') + 1 != JavaStringMethods.length(imgPath))
		{
			imgPath += "/";
		}
		FileUtil.CreateFullPath(imgPath);	// not include fileName

		// filepath contains img subdir
		// ==========================

		this.imgPath = imgPath;

		this.filePath = filePath;
		this.fileName = fileName;

		// bUseTable turns on bTableMode for every block this converter writes.
		this.bTableMode = bUseTable;

		makeHtml(bands, _startX, _startY, width, height, bFirstHPage, bLastHPage, bFirstVPage);
	}

    private void makeHtml(OZPage page, int startX, int startY, int width, int height) {
		// A whole page counts as the first horizontal, the last horizontal and the first vertical
		// piece at once, so the page div is opened and closed within this one call.
		makeHtml(page, startX, startY, width, height, true, true, true);
	}

    /* 
	* HTML File 합성하기
	*/
    private void makeHtml(OZPage page, int startX, int startY, int width, int height, bool bFirstHPage, bool bLastHPage, bool bFirstVPage) {
		// A pseudo DC is used for whole calculation here.
		OZCanvasDC pDC = new OZCanvasDC((System.Windows.Controls.Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());

		OZCBaseComponent hcComp;
		LabelComponent hcGroupItem = null;
		int iType = -1;

		// HTML initial tag
		if(htmlValues.xNDcQ == 0) htmlInitTag(startX, startY);

		// HTML body tag
		OZList<OZCBaseComponent> vec;

		// The vertical gap from the options is added only to a piece that starts a new row below
		// the first: not the first vertical piece, but the first horizontal one.
		int nVertOffset = 0;

		if (!bFirstVPage)
		{
			if (bFirstHPage)
			{
				nVertOffset = m_HOpt.GetSpaceVertical();
			}
		}

		// Pieces after the first in a row are shifted back by the option's start position.
		// Example: startY 500, a vertical gap of 20 and GetStartY() of 40 give offSetY 520 for the
		// first piece of the second row and 460 for a later piece of that row.
		if (!bFirstHPage)
		{
			int horzOffset = m_HOpt.GetSpaceHorizontal();
			offSetY = startY + nVertOffset -  m_HOpt.GetStartY();
			offSetX -= m_HOpt.GetStartX();
		}
		else {
			offSetY = startY + nVertOffset;
		}

		// It is added for multi page report. 
		if( zyuZ.CompareNoCase(m_HOpt.GetVersion(), "4.01") == 0){
			// With option version "4.01", compared without case, an extra centred div as wide as
			// the piece wraps the page div.
			mem_writer.write("<div style=\"margin: 0 auto; width:");
			// The width is the difference of two converted positions rather than the converted
			// width, so each right edge lands on the same pixel that a neighbouring block's left
			// edge converts to.
			mem_writer.writeInt(PtToPx(offSetX+width)-PtToPx(offSetX));
			mem_writer.write(PAGE_UNIT);
			mem_writer.write("\">\n");
		}	
		// <div class=offset style="left:offSetX; top:offSetY;">
		if (bFirstHPage)
		{
			// Only the first piece of a row is position:relative and sits in the normal flow.
			// Later pieces keep the absolute position of div.offset and are placed by left and top
			// inside the first piece's div, which stays open until the row's last piece.
			mem_writer.write("<div class=offset style=\"position:relative;background-color:transparent;left:");
		}
		else {
			mem_writer.write("<div class=offset style=\"background-color:transparent;left:");
		}
		mem_writer.writeInt(PtToPx(offSetX));
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";top:");
		mem_writer.writeInt(PtToPx(offSetY));
		mem_writer.write(PAGE_UNIT);
		// Table mode leaves width and height out, so the page div takes its size from its content.
		if (!bTableMode)
		{
			mem_writer.write(";width:");
			mem_writer.writeInt(PtToPx(offSetX + width) - PtToPx(offSetX));
			mem_writer.write(PAGE_UNIT);
			mem_writer.write(";height:");
			mem_writer.writeInt(PtToPx(offSetY + height) - PtToPx(offSetY) + PtToPx(nVertOffset));
			mem_writer.write(PAGE_UNIT);
		}
		mem_writer.write("\">\n");
		offSetX = 0;
		offSetY = 0;
		// Offset setting is ignored because will be used a new div tag.

		vec = page.X5Zq();
		// Only printable components (XRYq) that HwpmlPageWriter.chk_Type accepts are written. Each
		// adds one to the z-index counter, so later components draw above earlier ones.
		for (int i = 0; i < vec.size() ; i++) {
			hcComp = vec.@get(i);

			// print check
			if (hcComp.XRYq() == false) {
				continue;
			}

			// get a component type
			if (!HwpmlPageWriter.chk_Type(hcComp, m_HOpt)) continue;

			htmlValues.xNDcQ++;                         // zIndex increment
			iType = hcComp.getType();

			// check type of component
			bool bIsImage = false;
			// Dynamic types 7 and 8 are handled as LabelComponent; everything else goes to
			// makeHtml_Others and is painted to an image. An iType 82 with a non-empty value is
			// marked as an image for the box-shape test further down.
			int type = InputComponentTypes.getDynamicTypeIC(iType);
			if (type == 7 || 
				type == 8) {
				hcGroupItem = (LabelComponent) hcComp;
				if (iType == 82 && JavaStringMethods.length(((zUmZ) hcGroupItem).getValue()) != 0) {
					bIsImage = true;
				}
			} else {
				hcGroupItem = null;
			}

			// Every branch that calls makeCss or makeCss_LayerCls adds one to xODcQ after writing
			// the body, because makeBody_LayerCls reads this component's border class from xTDcQ
			// at index xODcQ. A branch that advanced one list without the other would shift the
			// border classes of every later component.
			if (hcGroupItem != null) {
				if (iType == 52
						|| iType == 53
						|| iType == 59
						|| iType == 60) {
					// Types 52, 53, 59 and 60 get a label block for their text and then a second
					// block with the painted control, except a 52 or 53 whose Xu6q() is 2. The
					// extra xNDcQ step puts the control image above the label.
					makeCss(hcGroupItem);

					// 59 and 60 go with bLabel true and 52 and 53 with false, which changes how
					// makeBody_Content combines reversed text.
					if (iType == 59 || iType == 60) {
						makeHtml_Label(pDC, hcGroupItem, true, page);
					} else {
						makeHtml_Label(pDC, hcGroupItem, false, page);
					}

					htmlValues.xNDcQ++;
					htmlValues.xODcQ++;

					// 밑줄 형태가 아닌 컨트롤은 컨트롤 이미지를 그린다.
					if ((iType != 52 || ((OZInputRadioButton) hcGroupItem).Xu6q() != 2)
							&& (iType != 53 || ((CheckBoxInputComponent) hcGroupItem).Xu6q() != 2)) {
						paintInputControl(hcComp, page);
					}
				} else {
					// Types 57 and 82 that have a value are painted whole by makeHtml_Others and
					// skip the rest of the loop body.
					if (iType == 57 || iType == 82) {
						if ( zyuZ.IsEmpty(((zUmZ) hcGroupItem).getValue()) == false) {
							makeHtml_Others(hcComp, hcGroupItem, page);
							continue;
						}
					}

					// Type 55 is laid out as a text box. Outside table layout, when bit 1 of
					// xmjbQ.xyWbQ is clear, its height is set to X1dbq() plus 4 for the label
					// block (an X1dbq() of 10 gives 14), then restored before the control image is
					// painted.
					if (iType == 55) {
						double fontHeight = 0;

						fontHeight = ((LabelComponent) hcComp).getHeight();

						// When it is not a table type.
						if((hcComp.xmjbQ.xyWbQ & 1) == 0)
						{
							float lineHeight = ((LabelComponent)hcComp).X1dbq();
							float boxHeight = lineHeight + 4;
							((LabelComponent)hcComp).setHeight(boxHeight);
						}

						makeCss(hcGroupItem);

						makeHtml_Label(pDC, hcGroupItem, /* bLabel= */ true, page);

						htmlValues.xODcQ++;
						htmlValues.xNDcQ++;

						((LabelComponent) hcComp).setHeight(fontHeight);
						paintInputControl(hcComp, page);
					} else {

	                    // Box shapes 1 and 8 are written as text labels, shape 2 or a marked 82 as
	                    // an image block, and any other shape is painted by makeHtml_Others.
	                    int nBoxShape = hcGroupItem.Xtcbq();

						if (nBoxShape == 1)
						{
							makeCss(hcGroupItem);
							makeHtml_Label(pDC, hcGroupItem, /* bLabel= */ true, page);
							htmlValues.xODcQ += 1;
						}
						else if (nBoxShape == 8)
						{
							makeCss(hcGroupItem);
							makeHtml_Label(pDC, hcGroupItem, /* bLabel= */ true, page);
							htmlValues.xODcQ += 1;
						}
						// Image
						else if (nBoxShape == 2 || bIsImage == true) {
							makeCss_LayerCls(hcGroupItem);
							makeHtml_Image(hcGroupItem, page);
							htmlValues.xODcQ += 1;
						} else { // Others
							makeHtml_Others(hcComp, hcGroupItem, page);
						}
					}
				}
			} else { 
				makeHtml_Others(hcComp, hcGroupItem, page);
			}
		}
		
		// A page-break tag from the options is written after the components, inside the page div
		// that is still open.
		if (JavaStringMethods.length(m_HOpt.GetPageBreakTag()) != 0) {
			mem_writer.write(m_HOpt.GetPageBreakTag());
		}

		// A later piece closes its own page div, and the last piece of a row closes one more,
		// which for a single-piece page is the relative div opened above. Example: three pieces in
		// a row write no close, one close and two closes, matching their three opens.
		if (!bFirstHPage)
		{
			mem_writer.write("</div>\n");
		}

		if (bLastHPage)
		{
			mem_writer.write("</div>\n");
		}
	}
	
	// <div class=offset style="z-index:n"><div style="left:..;top:..;width:..;height:..;">
	// <img src="" style="width:..; height:..;">
	// </div></div>
	private void paintInputControl(OZCBaseComponent comp, OZPage page) {

		// Combo boxes and types 59 and 60 get no control image when X4ebq() is false. Otherwise
		// xPDcQ is advanced first, so the name fileName_html_N.jpg uses the new value of the
		// shared image counter.
		if (((LabelComponent) comp).getType() == 55
				|| ((LabelComponent) comp).getType() == 59
				|| ((LabelComponent) comp).getType() == 60) {
			if (((zUmZ) comp).X4ebq() == false) {
				return;
			}
		}

		htmlValues.xPDcQ++;

		mem_writer.write("<div class=offset style=\"z-index:");
        mem_writer.writeInt(htmlValues.xNDcQ);
		mem_writer.write("\"><div");

		string strImageFileName;
		strImageFileName = this.fileName + "_html_";
		strImageFileName = strImageFileName + htmlValues.xPDcQ;				// 같은 index
		strImageFileName = strImageFileName + ".jpg";						// 항상 jpg

		strImageFileName = this.imgPath + strImageFileName;				// image path
		// The control is painted into a 12 by 12 point box at the component's top-left corner,
		// which PtToPx makes 16px square.
		HwpmlPageWriter.PaintInputControlArgs chkArgs = new HwpmlPageWriter.PaintInputControlArgs(0, 0, 12, 12);

		byte[] buff = HwpmlPageWriter.s_paintInputControl(comp, chkArgs, m_HOpt.GetImageDpi());

		// A null buffer from the painter leaves the src empty; the block is still written.
		if (buff != null) {

			if (IsSaveImageFile()) {

				// When ViewerContext.XkSbq().xxedQ is set, the file is named contains_img_N.jpg
				// from a global counter instead, and on the server the src becomes xxedQ followed
				// by that same N.
				if (!zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ)) {
					ViewerContext.XkSbq().xyedQ += 1;
					strImageFileName = imgPath + "contains_img_" + ViewerContext.XkSbq().xyedQ + ".jpg";
				}

				OZFileOutputStream fout = null;

				// A failed write clears the name, so nothing is added to fileList and the img gets
				// an empty src.
				try {
					fout = new OZFileOutputStream(strImageFileName, m_Frame.GetMemExportFileMap());
					fout.write(buff);
				}
				catch (Exception) {
					strImageFileName = "";
				}
				finally {
					if (fout != null) {
						try {
							fout.close();
						}
						catch (Exception) {
						}
					}
				}

				// The file path is turned into the src URL. A configured image source path
				// replaces imgPath; otherwise, when imgPath lies inside filePath, the output
				// folder becomes "./" and a leading subfolder equal to page.GetSubFolderPath(32)
				// is dropped. Example: filePath "C:/out/", file "C:/out/img/a_html_3.jpg" and
				// subfolder "img/" give "./img/a_html_3.jpg", then "./a_html_3.jpg".
				if (zyuZ.IsEmpty(strImageFileName) == false) {
					fileList.Add(strImageFileName);

					string strImageSrcPath;
					strImageSrcPath = m_HOpt.GetImageSrcPath();
					if (JavaStringMethods.length(strImageSrcPath) != 0) {
						strImageFileName = strImageFileName.Replace(imgPath, strImageSrcPath);
					} else if (zyuZ._tcsnicmp(imgPath, filePath, JavaStringMethods.length(filePath)) == 0) // 리소스 파일
					{
						// Replace relative url
						strImageFileName = strImageFileName.Replace(filePath, "./");
						string subImgPath = page.GetSubFolderPath(32);
						subImgPath = zyuZ.Replace(subImgPath, "\\", "/");
						if (zyuZ.IsEmpty(subImgPath) == false) {
							int lenOfSubImgPath = JavaStringMethods.length(subImgPath);
							string subChkPath = lenOfSubImgPath > 2 ? JavaStringMethods.substring(strImageFileName, 2, 2 + lenOfSubImgPath) : "";
							if (subChkPath == subImgPath) {
								strImageFileName = JavaStringMethods.substring(strImageFileName, 0, 2) + JavaStringMethods.substring(strImageFileName, 2 + lenOfSubImgPath, JavaStringMethods.length(strImageFileName));
							}
						}
					}

					if( oz.api.OZReportAPI.isServerAPI() )	{
						if (zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ) == false) {
							strImageFileName = ViewerContext.XkSbq().xxedQ + ViewerContext.XkSbq().xyedQ + ".jpg";
						}
						else {
							strImageFileName = "http://" + strImageFileName;
						}
					}
				}
			} else {
				// When files are not saved, the painted bytes are embedded in the src as a base64
				// data URI.
				strImageFileName = this.getImageData(buff);
			}
		} else {
			strImageFileName = "";
		}

		// offSetX brings LayoutControl X,Y and the values of a component's X,Y.
		int compX = PtToPx(comp.getLeft() + offSetX + chkArgs.xPos);
		int compY = PtToPx(comp.getTop() + offSetY + chkArgs.yPos);
		int compW = PtToPx(comp.getLeft() + offSetX + chkArgs.xPos + chkArgs.nWidthIC) - compX;
		int compH = PtToPx(comp.getTop() + offSetY + chkArgs.yPos + chkArgs.nHeightIC) - compY;

		mem_writer.write(" style=\"left:");
		mem_writer.writeInt(compX);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";top:");
		mem_writer.writeInt(compY);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";width:");
		mem_writer.writeInt(compW);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";height:");
		mem_writer.writeInt(compH);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";");

		mem_writer.write("\"><img src=\"");
		mem_writer.write(strImageFileName);
		mem_writer.write("\" style=\"width:");
		mem_writer.writeInt(compW);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";height:");
		mem_writer.writeInt(compH);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";\"></div></div>\n");
	}
	
	/*
	* HTML Initial Tag Setting
	*/
	private void htmlInitTag(int startX, int startY) {
		// Written to writer once per export, while the z-index counter is still 0: the title and a
		// comment-wrapped style block whose rules div.offset, div and table.one to table.five the
		// later blocks rely on. The makeCss methods append their own rules after these.
		writer.write("<title>");
		writer.write(m_HOpt.GetPageTitle());
		writer.write("</title>\n");

		writer.write("<style type=\"text/css\">\n");
		writer.write("<!--\n");		
		// div.offset is absolute at 0,0 with no size and a transparent background. Each
		// component's outer block uses it and carries only the z-index, while the inner div
		// carries the real position.
		writer.write("div.offset{\n");
		writer.write("position:absolute;"+"\n");
		writer.write("background-color:transparent;\n");
		writer.write("box-sizing: border-box;\n");
		writer.write("-moz-box-sizing: border-box;\n");
		writer.write("-ms-box-sizing: border-box;\n");
		writer.write("-webkit-box-sizing: border-box;\n");		
		writer.write("left:");
		writer.write("0");
		writer.write(PAGE_UNIT);
		writer.write(";"+"\n");
		writer.write("top:");
		writer.write("0");
		writer.write(PAGE_UNIT);
		writer.write(";"+"\n");
		writer.write("width:");
		writer.write("0");
		writer.write(PAGE_UNIT);
		writer.write(";"+"\n");
		writer.write("height:");
		writer.write("0");
		writer.write(PAGE_UNIT);
		writer.write(";"+"\n}\n");

		// Plain divs are relative with a white background, so a label whose fill is white needs no
		// background-color of its own.
		writer.write("div{\n");
		writer.write("position:relative;\n");
		writer.write("background-color:#ffffff;\n");
		writer.write("box-sizing: border-box;\n");
		writer.write("-moz-box-sizing: border-box;\n");
		writer.write("-ms-box-sizing: border-box;\n");
		writer.write("-webkit-box-sizing: border-box;\n");
		writer.write("}\n");

		// table.one sets no line-height, and two to five set 80% down to 20%; makeHtml_Label picks
		// one by font size for text that has line breaks.
		writer.write("table.one{\n");
		writer.write("width:100%;\n");
		writer.write("height:100%;\n");
		writer.write("border:0;\n");
		writer.write("}\n");

		writer.write("table.two{\n");
		writer.write("width:100%;\n");
		writer.write("height:100%;\n");
		writer.write("border:0;\n");
		writer.write("line-height:80%;\n");
		writer.write("}\n");

		writer.write("table.three{\n");
		writer.write("width:100%;\n");
		writer.write("height:100%;\n");
		writer.write("border:0;\n");
		writer.write("line-height:60%;\n");
		writer.write("}\n");

		writer.write("table.four{\n");
		writer.write("width:100%;\n");
		writer.write("height:100%;\n");
		writer.write("border:0;\n");
		writer.write("line-height:40%;\n");
		writer.write("}\n");

		writer.write("table.five{\n");
		writer.write("width:100%;\n");
		writer.write("height:100%;\n");
		writer.write("border:0;\n");
		writer.write("line-height:20%;\n");
		writer.write("}\n");

		writer.write("br{letter-spacing:0;}\n");
	}

	/// <summary>
	/// Writes, each at most once per export, the CSS rules a label block refers to: alignment ids,
	/// a border class, a font-size id, a font-family class and vertical-alignment ids.
	/// makeCss_LayerCls also records which border class this label uses.
	/// </summary>
	private void makeCss(LabelComponent one) {
		makeCss_LayerId(one);
		makeCss_LayerCls(one);
		makeCss_FontId(one);
		makeCss_FontCls(one);
		makeCss_TrId(one);
	}

	// id="left", id="right", id="center"
	private void makeCss_LayerId(LabelComponent one) {
		// zAlign setting
		int nHAlignment = 0;

		// Horizontal alignment 1 needs #left, 2 needs #right and 0 needs #center; alignment 3 or 4
		// needs #left when getH_Stretch() is true and #right otherwise. The xUDcQ flags keep each
		// rule from being written twice.
		if (one.getHorzAlign() == 3
				|| one.getHorzAlign() == 4) {
			if (one.getH_Stretch() == true) {
				nHAlignment = 1;
			} else {
				nHAlignment = 2;
			}
		}

		if (one.getHorzAlign() == 1 || nHAlignment == 1) {
			if (htmlValues.xUDcQ[0] == false) {
				writer.write("#left{\n");
				writer.write("text-align:left;\n");
				writer.write("}\n");
				htmlValues.xUDcQ[0] = true;
			}
		}

		if (one.getHorzAlign() == 2 || nHAlignment == 2) {
			if (htmlValues.xUDcQ[1] == false) {
				writer.write("#right{\n");
				writer.write("text-align:right;\n");
				writer.write("}\n");
				htmlValues.xUDcQ[1] = true;
			}
		}

		if (one.getHorzAlign() == 0
				&& htmlValues.xUDcQ[2] == false) {
			writer.write("#center{\n");
			writer.write("text-align:center;\n");
			writer.write("}\n");
			htmlValues.xUDcQ[2] = true;
		}
	}
	
	// class="b_",  style="border..." 
	private void makeCss_LayerCls(LabelComponent one) {
		// The eight values are the four border widths in pixels (left, right, bottom, top) and
		// then the four line colours in the same order; together they identify one class div.b_N.
		// Example: all widths 0.75pt and all colours black give 1px widths and a single rule
		// "border-width:1px; border-color:#000000".
		bool bFind = false;
		int nSize = htmlValues.xQDcQ.GetSize();
		int[] data = new int[8];
		int[] innerData;

		if (one.isNoFrame()) {
			for (int i = 0; i < 8; i++) {
				data[i] = 0;
			}
		} else {
			double lRimWidth = one.getBorderLeft().XGCq(); // line
			// A positive width that converts to 0px is raised to 1px, so a hairline border still
			// shows.
			if (lRimWidth > 0.0) {
				data[0] = PtToPx(lRimWidth);
				if (data[0] == 0) {
					data[0] = 1;
				}
			} else {
				data[0] = 0;
			}

			lRimWidth = one.getBorderRight().XGCq();
			if (lRimWidth > 0.0) {
				data[1] = PtToPx(lRimWidth);
				if (data[1] == 0) {
					data[1] = 1;
				}
			} else {
				data[1] = 0;
			}

			lRimWidth = one.getBorderBottom().XGCq();
			if (lRimWidth > 0.0) {
				data[2] = PtToPx(lRimWidth);
				if (data[2] == 0) {
					data[2] = 1;
				}
			} else {
				data[2] = 0;
			}

			lRimWidth = one.getBorderTop().XGCq();
			if (lRimWidth > 0.0) {
				data[3] = PtToPx(lRimWidth);
				if (data[3] == 0) { //pixel이하일때
					data[3] = 1;
				}
			} else {
				data[3] = 0;
			}

			data[4] = one.getLeftLineColor();
			data[5] = one.getRightLineColor();
			data[6] = one.getBottomLineColor();
			data[7] = one.getTopLineColor();
		}

		// With no border width at all, -1 is recorded and makeBody_LayerCls writes no class
		// attribute; the colours are not compared.
		if (data[0] == 0 && data[1] == 0 && data[2] == 0 && data[3] == 0) {
			bFind = true;
			htmlValues.xTDcQ.Add(-1);
		}

		// search for previous style
		if (bFind == false) {
			// An equal array found at index i is reused: i is recorded and no rule is written.
			if (nSize != 0) {
				bool eqFlag = true;

				for (int i = 0; i < nSize; i++) {
					innerData = htmlValues.xQDcQ.ElementAt(i);
					eqFlag = true;
					for (int j = 0; j < 8; j++) {
						if (data[j] != innerData[j]) {
							eqFlag = false;
							break;
						}
					}

					if (eqFlag == true) {
						bFind = true;
						htmlValues.xTDcQ.Add(i);
						break;
					}
				}
			}
		}

		// add a new style setting
		if (bFind == false) {
			// A new class takes the list size before adding as its number, so N in div.b_N equals
			// the array's position in xQDcQ.
			writer.write("div.b_");
            writer.writeInt(nSize);
			writer.write("{\n");

			// Equal widths, or equal colours, collapse into one shorthand property; otherwise each
			// side is written separately.
			if (data[0] == data[1] && data[1] == data[2] && data[2] == data[3]) {
				writer.write("border-width:"); 
				writer.writeInt(data[0]); 
				writer.write(PAGE_UNIT);
				writer.write(";\n");
			} else {
				writer.write("border-left-width:"); 
				writer.writeInt(data[0]); 
				writer.write(PAGE_UNIT);
				writer.write(";\n");

				writer.write("border-right-width:"); 
				writer.writeInt(data[1]); 
				writer.write(PAGE_UNIT);
				writer.write(";\n");

				writer.write("border-bottom-width:"); 
				writer.writeInt(data[2]); 
				writer.write("pt;\n");

				writer.write("border-top-width:"); 
				writer.writeInt(data[3]); 
				writer.write(PAGE_UNIT);
				writer.write(";\n");
			}

			if (data[4] == data[5] && data[5] == data[6] && data[6] == data[7]) {
				writer.write("border-color:");
				writer.write(convertColor(data[4]));
				writer.write(";\n");
			} else {
				writer.write("border-left-color:");
				writer.write(convertColor(data[4]));
				writer.write(";\n");

				writer.write("border-right-color:");
				writer.write(convertColor(data[5]));
				writer.write(";\n");

				writer.write("border-bottom-color:");
				writer.write(convertColor(data[6]));
				writer.write(";\n");

				writer.write("border-top-color:");
				writer.write(convertColor(data[7]));
				writer.write(";\n");
			}

			writer.write("border-style:solid;\n");

			writer.write("box-sizing: border-box;\n");
			writer.write("-moz-box-sizing: border-box;\n");
			writer.write("-ms-box-sizing: border-box;\n");
			writer.write("-webkit-box-sizing: border-box;\n");

			// xTDcQ gets this component's class number and xQDcQ the new array, so the number
			// matches the array's position.
			htmlValues.xTDcQ.Add(nSize);
			htmlValues.xQDcQ.Add(data);

			writer.write("}\n");
		} else {
			data = null;
		}
	}
	
	
	// id="f_"
	private void makeCss_FontId(LabelComponent one) {
		// Describes a label's size, line height and letter spacing as an id rule. With a fixed
		// m_FontSize, one #f_<size> rule serves every label and later calls return at once.
		bool bFind = false;

		int fontSize = one.X1dbq();

		if (m_bSetFontSize) {
			return;
		}

		// 폰트 크기가 설정되어 있는 경우
		if (m_FontSize > 0) {
			m_bSetFontSize = true;

			writer.write("#f_");
			writer.writeInt(m_FontSize);
			writer.write("{\n");

			writer.write("font-size:");
			writer.writeInt(m_FontSize);
			writer.write("pt;\n");
			writer.write("}\n");

			return;
		}

		// Line height is OZCDC.CalFontHeight of the font size, plus getWrapSpace() in stretch
		// modes 1 and 6; spacing is scaled by 0.9.
		double LHeight = 0.0;

		if (one.getStretch() == 1 || one.getStretch() == 6) {
			LHeight = OZCDC.CalFontHeight(one.X1dbq()) + one.getWrapSpace();
		} else {
			LHeight = OZCDC.CalFontHeight(one.X1dbq());
		}

		double spacing = one.getSpacing();
		spacing *= 0.9;

		// The id encodes size, line height and spacing, with each '.' replaced by 'P' because a
		// dot in the selector would start a class. Example: size 10, line height 12.5 and spacing
		// 0 give "#f_10w12P5s0"; makeBody_Font builds the same text without '#' for the id
		// attribute.
		string tName = string.Format("#f_{0}w{1}s{2}", fontSize, LHeight, spacing);

		tName = tName.Replace(".", "P");

		// search for present style
		if (htmlValues.xRDcQ.GetSize() != 0) {
			// Each name is written once. The list searched, xRDcQ, also holds the font-family
			// class names from makeCss_FontCls.
			for (int i = 0; i < htmlValues.xRDcQ.GetSize(); i++) {
				if (JavaStringMethods.equals(tName, htmlValues.xRDcQ.ElementAt(i))) {
					bFind = true;
					break;
				}
			}
		}

		// add a new style setting
		if (bFind == false) {
			writer.write(tName);
			writer.write("{\n");

			writer.write("font-size:"); writer.writeInt(fontSize); writer.write("pt;\n");
			// for Internet Explorer should add line-height tag
			writer.write("line-height:"); writer.writeFloat(LHeight); writer.write("pt;\n");
			writer.write("letter-spacing:"); writer.writeFloat(spacing); writer.write("pt;\n");

			writer.write("}\n");

			htmlValues.xRDcQ.Add(tName);
		}
	}
	
	// class="name" font-family:name;
	private void makeCss_FontCls(LabelComponent one) {
		// The font name is renamed through xmjbQ.xQWbQ when that table exists, passed through
		// OZCFont.s_getInternalFontName with XrDq(), and left-trimmed. For the class name, spaces
		// become '_' and a name starting with '-' is rebuilt as '1' followed by zyuZ.substr from
		// index 1. Example: "My Font" gives the rule "font.My_Font" with "font-family:My Font".
		// makeBody_Font repeats these steps so that its class attribute matches.
		bool bFind = false;
		int nSize = htmlValues.xRDcQ.GetSize();

		OZCFont myFont = one.getOZFont();
		string fName = myFont.getName();

		// 재설정된 폰트이름 검색
		if (one.xmjbQ.xQWbQ != null) {
			fName = one.xmjbQ.xQWbQ.Lookup(myFont.getName());
		}

		// 비례여부 검색
		fName = OZCFont.s_getInternalFontName(fName, myFont.XrDq());

		fName = zyuZ.TrimLeft(fName);

		String styleName = fName;

		if (styleName.IndexOf('-') == 0) {
			styleName = "1" + zyuZ.substr(styleName, 1, JavaStringMethods.length(styleName) - 1);
		}

		styleName = styleName.Replace(" ", "_");

		// search for style name of font
		if (htmlValues.xRDcQ.GetSize() != 0) {
			// The search uses the size taken at the start; a match against any earlier font id or
			// family name skips writing the rule.
			for (int i = 0; i < nSize; i++) {
				if (JavaStringMethods.equals(styleName, htmlValues.xRDcQ.ElementAt(i))) {
					bFind = true;
					break;
				}
			}
		}

		// add a new style setting to the identifying value
		if (bFind == false) {
			writer.write("font.");
			writer.write(styleName);
			writer.write("{\n");

			writer.write("font-family:");
			writer.write(fName);
			writer.write(";\n");

			writer.write("}\n");
			htmlValues.xRDcQ.Add(styleName);
		}
	}

	// id="top", id="bottom"
	private void makeCss_TrId(LabelComponent one) {
		// Vertical alignment 1 needs #top and 2 needs #bottom; 3 or 4 needs #top when
		// getV_Stretch() is true and #bottom otherwise. Other values need no rule, and
		// makeHtml_Label writes no id on the row.
		int nVAlignment = 0;

		if (one.getVertAlign() == 3
				|| one.getVertAlign() == 4) {
			if (one.getV_Stretch() == true) {
				nVAlignment = 1;
			} else
				nVAlignment = 2;
		}

		if (one.getVertAlign() == 1 || nVAlignment == 1) {
			if (htmlValues.xVDcQ[0] == false) {
				writer.write("#top{\n");
				writer.write("vertical-align:top;\n");
				writer.write("}\n");
				htmlValues.xVDcQ[0] = true;
			}
		}

		if (one.getVertAlign() == 2 || nVAlignment == 2) {
			if (htmlValues.xVDcQ[1] == false) {
				writer.write("#bottom{\n");
				writer.write("vertical-align:bottom;\n");
				writer.write("}\n");
				htmlValues.xVDcQ[1] = true;
			}
		}
	}
	
	/// <summary>
	/// Writes a label as an outer div.offset carrying the z-index and an inner div carrying border
	/// class, padding, position, size and background. Inside is a one-cell table whose row and cell
	/// ids set the alignment, and the text sits in a font tag, or is the component's own HTML for
	/// box shape 8. makeCss must run for this component first, since the border class is read from
	/// the index it recorded.
	/// </summary>
	private void makeHtml_Label(OZCDC pDC, LabelComponent one, bool bLabel, OZPage page) {
		// Add class and id
        bool bCmtedAnchor = false;

		mem_writer.write("<div class=offset style=\"z-index:");
        mem_writer.writeInt(htmlValues.xNDcQ);
		mem_writer.write("\"><div");

        bCmtedAnchor = true;

		string strClass = null;

		IntRect cssRect = new IntRect(0, 0, 0, 0); // 레이어 class 가 변경하는 좌표 수정값
		IntRect extraPos = new IntRect(0, 0, 0, 0);

		// cssRect and extraPos start at zero. For frame drawing modes 2 and 3, makeBody_LayerCls
		// adds half, or all but one, of each border width to extraPos; this moves the block left
		// and up by the left and top values and enlarges it by both sides.
		strClass = makeBody_LayerCls(one, cssRect, extraPos);
		mem_writer.write(strClass);

		// In case of semi-transparent report, add filter string
		int iAlpha = (int) zyuZ._round(one.XSbbq() * 0.392);
		// The alpha is XSbbq() times 0.392, so 255 gives 99.96 before zyuZ._round. Values rounding
		// to 0 or 100, and transparent labels, get no filter; table mode carries its alpha in the
		// rgba background instead.
		if (one.isTransparent() == false && iAlpha != 0 && iAlpha != 100
				&& bTableMode == false) {
			mem_writer.write(" style=\"FILTER:Alpha(opacity=");
			mem_writer.writeInt(iAlpha);
			mem_writer.write(");opacity:");
			mem_writer.writeFloat(iAlpha / 100f);
		} else {
			mem_writer.write(" style=\"");
		}

		mem_writer.write(makeBody_Margin(one, cssRect));

		// background border line to 0.5 line width setting
		int nBorderRight = 1, nBorderBottom = 1;
		// nBorderRight and nBorderBottom stay 1, making the block one pixel wider and taller,
		// unless that border is wider than 1px, which makes them 0.
		GetBorderRightBottom(one, ref nBorderRight, ref nBorderBottom);

		// Example: left 0pt, width 75pt, zero offsets and no right border give nLeft 0 and nWidth
		// 100 - 0 + 1 = 101px.
		int nLeft = PtToPx(one.getLeft() + offSetX) - extraPos.xCibQ;
		int nTop = PtToPx(one.getTop() + offSetY) - extraPos.xEibQ;
		int nWidth = PtToPx(one.getLeft() + one.getWidth() + offSetX) - nLeft
				- cssRect.xCibQ - cssRect.xDibQ + extraPos.xDibQ + nBorderRight;
		int nHeight = PtToPx(one.getTop() + one.getHeight() + offSetY) - nTop
				- cssRect.xEibQ - cssRect.xFibQ + extraPos.xFibQ + nBorderBottom;

		mem_writer.write(";left:");
		mem_writer.writeInt(nLeft);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";top:");
		mem_writer.writeInt(nTop);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";width:");
		mem_writer.writeInt(nWidth);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";height:");
		mem_writer.writeInt(nHeight);
		mem_writer.write(PAGE_UNIT);

		mem_writer.write(";overflow:hidden");


		mem_writer.write(makeBody_LayerStyle(one));
		mem_writer.write("\">");

		if (bCmtedAnchor) {
			{
				// Margin align of Contents
				int nVAlignment = 0;
				// Vertical alignment 3 or 4 counts as top when getV_Stretch() is true and as
				// bottom otherwise, as in makeCss_TrId.
				if (one.getVertAlign() == 3
				 || one.getVertAlign() == 4)
				{
					if (one.getV_Stretch() == true)
					{
						nVAlignment = 1;
					}
					else {
						nVAlignment = 2;
					}
				}

				// Text with a line break picks the table class by X1dbq(): up to 3 gives "five"
				// (20% line-height), up to 5 "four", up to 7 "three", up to 9 "two", and above
				// that "one". Box shape 8 and single-line text use "one". Example: X1dbq() of 6
				// gives "three", 60%.
				string strTableTag = "<table class=";
				string strMultiLine = one.getLinesToString(pDC); 
				if (strMultiLine.IndexOf("\n") != -1 && one.Xtcbq() != 8)
				{
					if (one.X1dbq() <= 3)
					{
						strTableTag += "five ";
					}
					else if (one.X1dbq() <= 5)
					{
						strTableTag += "four ";
					}
					else if (one.X1dbq() <= 7)
					{
						strTableTag += "three ";
					}
					else if (one.X1dbq() <= 9)
					{
						strTableTag += "two ";
					}
					else
					{
						strTableTag += "one ";
					}
				}
				else {
					strTableTag += "one ";
				}

				if (one.getStretch() == 1 || one.getStretch() == 6 && one.getWrapSpace() != 0.0)
				{
					strTableTag += "cellPadding=0 cellSpacing=0";
					
					// The table is shifted by half the wrap space: up for most alignments, down
					// for vertical alignment 2, and not at all for 0. Example: a wrap space of 4
					// gives top:-2pt, or 2pt when the label is bottom aligned.
					double conversion = - (one.getWrapSpace() / 2d);
					if (one.getVertAlign() == 2)
					{
						conversion *= -1;
					}
					else if (one.getVertAlign() == 0)
					{
						conversion = 0;
					}

					string strElementAlign = string.Format(" style=\"position:relative;top:{0}pt;\"><tr", conversion);
					strTableTag += strElementAlign;
				}
				else {
					strTableTag += "cellPadding=0 cellSpacing=0><tr";
				}
				mem_writer.write(strTableTag);

				// The row id points at the #top or #bottom rule that makeCss_TrId wrote.
				if (one.getVertAlign() == 1 || nVAlignment == 1)
				{
					mem_writer.write(" id=top");
				}
				else if (one.getVertAlign() == 2 || nVAlignment == 2)
				{
					mem_writer.write(" id=bottom");
				}

				mem_writer.write("><td");

				if (one.getHorzAlign() == 3
				 || one.getHorzAlign() == 4)
				{
					if (one.getH_Stretch() == true)
					{
						nVAlignment = 1;
					}
					else
					{
						nVAlignment = 2;
					}
				}

				if (one.getHorzAlign() == 1 || nVAlignment == 1)
				{
					mem_writer.write(" id=left");
				}
				else if (one.getHorzAlign() == 2 || nVAlignment == 2)
				{
					mem_writer.write(" id=right");
				}
				else {
					mem_writer.write(" id=center");
				}

				mem_writer.write(">");
			}

			// Box shape 8 writes the component's own HTML from MakeHTML. With a non-zero spacing,
			// every letter-spacing declaration in it is removed and one wrapper div sets the
			// label's spacing times 0.9 instead.
			if (one.Xtcbq() == 8)
			{
				string strTextItem;
				string defaultText = one.MakeHTML(pDC);

				string compareText = defaultText;
				compareText = compareText.ToLower();

				if (one.getSpacing() != 0.0)
				{
					string strLetterSpacing = string.Format("<div style=\"letter-spacing:{0}pt\">", one.getSpacing() * 0.9);
					strTextItem = strLetterSpacing;

					// Each pass cuts from "letter-spacing" up to the next ';', or the next '"', or
					// the end, in both the lowered copy used for searching and the original, so
					// that both keep the same indices. Example: a style
					// "letter-spacing:2pt;color:red" loses "letter-spacing:2pt" and keeps the ';'.
					while (compareText.IndexOf("letter-spacing") > -1)
					{
						int nSearch = compareText.IndexOf("letter-spacing");
						
						string tmpItem = compareText.Substring(nSearch);
						int nSearchEnd = tmpItem.IndexOf(";");
						if (nSearchEnd == -1)
						{
							//fieldString에 기존 html의 font가 적용될때 "를 닫는 패턴으로 적용됨.
							nSearchEnd = tmpItem.IndexOf("\"");
						}
						if (nSearchEnd == -1)
						{
							nSearchEnd = JavaStringMethods.length(tmpItem);
						}

						defaultText = JavaStringMethods.substring(defaultText, 0, nSearch) + JavaStringMethods.substring(defaultText, nSearch + nSearchEnd, JavaStringMethods.length(defaultText));
						compareText = compareText.Remove(nSearch, nSearchEnd);
					}
				}
				else {
					strTextItem = string.Format("<div>");
				}

				strTextItem += defaultText;
				strTextItem += "</div>";

				mem_writer.write(JavaStringMethods.toString(strTextItem));
			}
			else
			{
                // Other labels get a font tag with the id and class declared by makeCss_FontId and
                // makeCss_FontCls, then the text with its links from makeBody_Content, closed by
                // </font>.
                mem_writer.write(makeBody_Font(one));
				mem_writer.write(makeBody_Content(pDC, one, bLabel, page, /* bIsMht */  false, 
                                                 /* bIsSaveURL */m_HOpt.IsSaveLinkURL(), /* bIsLinkToc */m_HOpt.IsSaveLinkToc(), m_HOpt.GetOptAll()));
				mem_writer.write("</font>");
			}

			mem_writer.write("</td></tr></table>");
		}

		mem_writer.write("</div></div>\n");
	}

	// class="b_n"
	// innerData[8] = { [0]offset left, [1]offset right, [2]offset bottom,
	// [3]offset top, [4]line left, [5]line right, [6]line bottom, [7]line top }
	private string makeBody_LayerCls(/*입력*/ LabelComponent one , /*입력, 출력*/ IntRect offRect,/*출력*/ IntRect offRect2) {

		// Reads the border class recorded for the current component at xTDcQ[xODcQ]; -1 gives an
		// empty string. innerData holds widths in pixels, so with a 3px left border mode 2 adds
		// 3/2 = 1 to extraPos's left value and mode 3 adds 2.
		int index = htmlValues.xTDcQ.ElementAt(htmlValues.xODcQ);
		string buf = "";
		if (index >= 0) {
			buf += " class=b_"; 
			buf += index;

			int[] innerData = htmlValues.xQDcQ.ElementAt(index);

			switch (one.getFrameDrawingMode()){
				
				case 1:
					break;
				case 2:
					{
						offRect2.xCibQ += innerData[0]/2;
						offRect2.xDibQ += innerData[1]/2;
						offRect2.xFibQ += innerData[2]/2;
						offRect2.xEibQ += innerData[3]/2;
					} break;
				case 3:
					{
						offRect2.xCibQ += innerData[0] - 1;
						offRect2.xDibQ += innerData[1] - 1;
						offRect2.xFibQ += innerData[2] - 1;
						offRect2.xEibQ += innerData[3] - 1;
					} break;
				default:
					break;
			}
		}
		return buf;																			
	}

	// padding-left, padding-right, padding-top, padding-bottom
	private string makeBody_Margin(LabelComponent one, IntRect offRect) {
		// Turns the label's four blank widths into padding, each converted to pixels: Xcebq() on
		// the left, Xdebq() on the right, Xeebq() on the top and Xbebq() on the bottom.
		string buf = "";

		int ascentBlank = PtToPx(one.Xcebq());
		int descentBlank = PtToPx(one.Xdebq());
		int topBlank = PtToPx(one.Xeebq());
		int botBlank = PtToPx(one.Xbebq());

		int arrangeType = one.getType();

		// Input types widen one side. Types 59 and 60 that are right-aligned add 15 points on the
		// right. Check boxes and radio buttons add Xp6q() or XH7q() on the left for position 0, or
		// that value plus 2 on the right for position 2. A combo box adds 15 on the right when
		// Xi7q() and alignment are both 2, or on the left when both are 1.
		if ((arrangeType == 59 || arrangeType == 60)
		 && one.getHorzAlign() == 2
		 && ((zUmZ) one).X4ebq() == false) {
			descentBlank = PtToPx(one.Xdebq() + 15);	// 기본크기 15 추가
		}
		else if (arrangeType == 53 && ((CheckBoxInputComponent) one).Xu6q() != 2) {
			if (((CheckBoxInputComponent) one).Xs6q() == 0) {
				ascentBlank = PtToPx(one.Xcebq() + ((CheckBoxInputComponent) one).Xp6q());
			} else if (((CheckBoxInputComponent) one).Xs6q() == 2) {
				descentBlank = PtToPx(one.Xdebq() + ((CheckBoxInputComponent) one).Xp6q() + 2);
			}
		}
		else if (arrangeType == 52 && ((OZInputRadioButton) one).Xu6q() != 2) {
			if (((OZInputRadioButton) one).XL7q() == 0) {
				ascentBlank = PtToPx(one.Xcebq() + ((OZInputRadioButton) one).XH7q());
			} else if (((OZInputRadioButton) one).XL7q() == 2) {
				descentBlank = PtToPx(one.Xdebq() + ((OZInputRadioButton) one).XH7q() + 2);
			}
		}
		else if (arrangeType == 55 && ((zUmZ) one).X4ebq() == false) {
			if (((OZComboBox) one).Xi7q() == 2
					&& one.getHorzAlign() == 2) {
				descentBlank = PtToPx(one.Xdebq() + 15);	// 기본크기 15 추가
			} else if (((OZComboBox) one).Xi7q() == 1
					&& one.getHorzAlign() == 1) {
				ascentBlank = PtToPx(one.Xcebq() + 15);		// 기본크기 15 추가
			}
		}

		// Each side's border, at least 1px when present, is taken off that side's padding, and
		// sides at 0 or below are left out. Example: 4px of left blank with a 1.5pt, 2px, border
		// gives padding-left:2px.
		double fbd = one.getBorderLeft().XGCq();
		if (fbd > 0.0) {
			int nFBD = PtToPx(fbd);
			if (nFBD == 0) {
				nFBD = 1;
			}

			ascentBlank -= nFBD;
		}
		fbd = one.getBorderRight().XGCq();
		if (fbd > 0.0) {
			int nFBD = PtToPx(fbd);
			if (nFBD == 0) {
				nFBD = 1;
			}

			descentBlank -= nFBD;
		}
		fbd = one.getBorderTop().XGCq();
		if (fbd > 0.0) {
			int nFBD = PtToPx(fbd);
			if (nFBD == 0) {
				nFBD = 1;
			}

			topBlank -= nFBD;
		}
		fbd = one.getBorderBottom().XGCq();
		if (fbd > 0.0) {
			int nFBD = PtToPx(fbd);
			if (nFBD == 0) {
				nFBD = 1;
			}

			botBlank -= nFBD;
		}

		if (ascentBlank > 0) {
			buf += ";padding-left:";
			buf += ascentBlank;
			buf +=  PAGE_UNIT;
		}
		if (descentBlank > 0) {
			buf += ";padding-right:";
			buf += descentBlank;
			buf += PAGE_UNIT;
		}
		if (topBlank > 0) {
			buf +=  ";padding-top:";
			buf += topBlank ;
			buf +=  PAGE_UNIT;
		}
		if (botBlank > 0) {
			buf += ";padding-bottom:";
			buf += botBlank ;
			buf +=  PAGE_UNIT;
		}

		return buf;
	}

	/// <summary>
	/// The background is transparent when the label is transparent or XSbbq() is 0. A white colour
	/// writes nothing and keeps the white of the plain div rule. Otherwise the colour is written,
	/// as rgba with two-decimal alpha in table mode. Example: XSbbq() of 128 gives 50.176 before
	/// zyuZ._round.
	/// </summary>
	private string makeBody_LayerStyle(LabelComponent one) {
		string buf = "";

		if (one.isTransparent() || one.XSbbq() == 0) {
			buf += ";background-color:transparent";
		} else if (JavaStringMethods.equals(convertColor(one.getFillColor()), "#ffffff") == false) {
			buf += ";background-color:";

			if (bTableMode == true)
			{
				int iAlpha = (int) zyuZ._round(one.XSbbq() * 0.392);
				int red, green, blue;
				int bgColor = one.getFillColor();

				string strBKCOLOR = "";
				red = zyuZ.GetRValue(bgColor);
				green = zyuZ.GetGValue(bgColor);
				blue = zyuZ.GetBValue(bgColor);

				float alpha = (iAlpha / 100.0f);
				strBKCOLOR = string.Format("rgba({0},{1},{2},{3:F2})", red, green, blue, alpha);
				buf += strBKCOLOR;
			}
			else {
				buf += convertColor(one.getFillColor());
			}
		}

		if (one.isNoFrame() == false) {
			
			OZBorderRadius innerPolygon1 = one.XpMq(); // TopLeft	polygon
			OZBorderRadius innerPolygon2 = one.XqMq();
			OZBorderRadius innerPolygon3 = one.XoMq();
			OZBorderRadius innerPolygon4 = one.XnMq();

			zWuZ dash1 = one.getBorderLeft().XHCq();
			zWuZ innerDash1 = one.XgMq().GetInnerDashArray(0);
			zWuZ dash2 = one.getBorderTop().XHCq();
			zWuZ innerDash2 = one.XmMq().GetInnerDashArray(0);
			zWuZ dash3 = one.getBorderRight().XHCq();
			zWuZ innerDash3 = one.XlMq().GetInnerDashArray(0);
			zWuZ dash4 = one.getBorderBottom().XHCq();
			zWuZ innerDash4 = one.XfMq().GetInnerDashArray(0);

			// A corner gets a radius only when one of its two sides has a width, neither side has
			// an outer or inner dash pattern, and the corner shape has positive width and height.
			// The radius is the smaller of the two, taken by zyuZ.__min.
			if (one.getBorderLeft().XGCq() > 0.0
			 || one.getBorderTop().XGCq() > 0.0) {
				if (dash1 == null && innerDash1 == null
				 && dash2 == null && innerDash2 == null) {
					if (innerPolygon1.GetWidth() > 0.0
					 && innerPolygon1.GetHeight() > 0.0) {
						buf += ";border-top-left-radius:";
						buf += zyuZ.__min(innerPolygon1.GetWidth(), innerPolygon1.GetHeight());
						buf += PAGE_UNIT; 
					}
				}
			}

			if (one.getBorderRight().XGCq() > 0.0
			 || one.getBorderTop().XGCq() > 0.0) {
				if (dash3 == null && innerDash3 == null
				 && dash2 == null && innerDash2 == null) {
					if (innerPolygon2.GetWidth() > 0.0
							&& innerPolygon2.GetHeight() > 0.0) {
						buf += ";border-top-right-radius:";
						buf += zyuZ.__min(innerPolygon2.GetWidth(), innerPolygon2.GetHeight());
						buf += PAGE_UNIT;
					}
				}
			}

			if (one.getBorderRight().XGCq() > 0.0
			 || one.getBorderBottom().XGCq() > 0.0) {
				if (dash3 == null && innerDash3 == null
				    && dash4 == null && innerDash4 == null) {
					if (innerPolygon3.GetWidth() > 0.0
						 && innerPolygon3.GetHeight() > 0.0) {
						buf += ";border-bottom-right-radius:";
				        buf += zyuZ.__min(innerPolygon3.GetWidth(), innerPolygon3.GetHeight());
						buf += PAGE_UNIT;
					}
				}
			}

			if (one.getBorderLeft().XGCq() > 0.0
			 || one.getBorderBottom().XGCq() > 0.0) {
				if (dash1 == null && innerDash1 == null
				 && dash4 == null && innerDash4 == null) {
					if (innerPolygon4.GetWidth() > 0.0
						 && innerPolygon4.GetHeight() > 0.0) {
						buf += ";border-bottom-left-radius:";
						buf += zyuZ.__min(innerPolygon4.GetWidth(), innerPolygon4.GetHeight());
						buf += PAGE_UNIT;
					}
				}
			}
		}
		return buf;
	}

	// <font id=f_.. class=.. style="color:..;font-style:italic;font-weight:bold">
	private string makeBody_Font(LabelComponent one) {
		// Builds the opening font tag for a label, which the caller closes with </font>. The id
		// repeats the name from makeCss_FontId without the '#', and the class repeats the name
		// from makeCss_FontCls; both must follow the same steps, or the tag refers to rules that
		// were never written.
		StringBuilder buf = new StringBuilder("");
		StringBuilder style = new StringBuilder("");
		
		int fontSize = one.X1dbq();

		// 폰트 크기가 설정되어 있는 경우
		if (m_FontSize > 0) {
			fontSize = m_FontSize;
		}

		OZCFont myFont = one.getOZFont();

		String fName = myFont.getName();

		if (one.xmjbQ.xQWbQ != null) {
			fName = one.xmjbQ.xQWbQ.Lookup(myFont.getName());
		}

		fName = OZCFont.s_getInternalFontName(fName, myFont.XrDq());

		fName = zyuZ.TrimLeft(fName);

		String styleName = fName;

		if (styleName.IndexOf('-') == 0) {
			styleName = "1" + zyuZ.substr(styleName, 1, JavaStringMethods.length(styleName) - 1);
		}

		styleName = styleName.Replace(" ", "_");

		string strTextColor = convertColor(one.getTextColor());

		buf.Append("<font");

		// class or id name setting
		buf.Append(" id=f_");
		if (m_FontSize > 0) {
			buf.Append(fontSize);
		} else {
			double LHeight = 0.0;
			if (one.getStretch() == 1 || one.getStretch() == 6){
				LHeight = OZCDC.CalFontHeight(one.X1dbq()) + one.getWrapSpace();
			} else {
				LHeight = OZCDC.CalFontHeight(one.X1dbq());
			}
			double spacing = one.getSpacing();
			spacing *= 0.9;

			string tName = string.Format( "{0}w{1}s{2}", fontSize, LHeight, spacing);
			tName = tName.Replace(".", "P");
			buf.Append(tName);
		}

		if (zyuZ.IsEmpty(styleName) == false) {
			buf.Append(" class=");
			buf.Append(styleName);
		}

		// attributes except class name write at style
		if (JavaStringMethods.equals(strTextColor, "#000000") == false) {
			style.Append("color:");
			style.Append(strTextColor);
		}

		if (one.Xqebq()) {
			style.Append(";font-style:italic");
		}

		if (one.Xpebq()) {
			style.Append(";font-weight:bold");
		}

		// Black text with a plain style leaves the style attribute out. Otherwise it holds the
		// colour first and then ';'-joined flags, for example ";font-weight:bold" when only bold
		// is set.
		if (JavaStringMethods.length(style.ToString()) > 2) {
			buf.Append(" style=");
			buf.Append("\"");
			buf.Append(style.ToString());
			buf.Append("\">");
		} else {
			buf.Append(">");
		}

		return buf.ToString();
	}

	// 레이블 전용
	public static string makeBody_Content(OZCDC pDC, /*입력*/ LabelComponent one, bool bLabel, OZPage page, bool bIsMht, bool bIsSaveURL, bool bIsLinkToc) {
		// Same as the full overload with no OZCViewerOptAll, so table-of-contents links become "#"
		// plus the local name, with no document file.
		return makeBody_Content(pDC, one, bLabel, page, bIsMht, bIsSaveURL, bIsLinkToc, null /* OZCViewerOptAll */);
	}

	/// <summary>
	/// Gives a label's text as HTML, optionally wrapped in a link or an anchor; with bIsMht the
	/// text is returned before any link is added.
	/// </summary>
	public static string makeBody_Content(OZCDC pDC, /*입력*/ LabelComponent one, bool bLabel, OZPage page, bool bIsMht, bool bIsSaveURL, bool bIsLinkToc, OZCViewerOptAll pOpt) {
		string htmlBuf = "";
		string prefix = "";

		// text indent
		double indent = one.getTextIndent();

        OZList<OZLabelLine> lines;

		// Without an indent, or outside stretch modes 1 and 6, the whole text is one string: after
		// OZXmlUtil.convertREF, line ends become <BR> and spaces &nbsp;. Xhebq() directions 1 and
		// 4 reverse it; a label shows only the reversed text, while other callers get it in front
		// of the original.
		if( indent == 0 || (one.getStretch() != 1 && one.getStretch() != 6)	)
		{
			prefix = one.getLinesToString(pDC);
			prefix = prefix.Replace("\r\n", "\n");

			string pre;
			pre = "";

			if(bLabel || bIsMht) pre = "";
			if(one.Xhebq() == 1)	
			{
				pre = reverseString(prefix,one.Xhebq());
			}
			else if(one.Xhebq() == 4)
			{
				pre = reverseString(prefix,one.Xhebq());
			}

			if(bLabel) {
				if(zyuZ.IsEmpty(pre) == false) {
					prefix = pre; 
				}
			}
			else {
				prefix = pre + prefix;
			}

			// 특수문자 표시
			prefix = "<nobr/>" + OZXmlUtil.convertREF(prefix);

			// wrap a new line character
			prefix = prefix.Replace("\n", "<BR>");
			prefix = prefix.Replace(" ", "&nbsp;");
		}
		else {
			// it means that evenly aligned state.
			lines = one.getLinesToString2(pDC);
			// With an indent in stretch modes 1 and 6, each line gets a div with text-indent and,
			// for a negative indent, the same amount of left padding. Example: an indent of -10
			// gives text-indent:-10pt;padding-left:10pt.
			int lineCount = 0;
			if (lines != null) lineCount = lines.GetCount();

			bool check = false; 
			// 멀티라인
			for (int i = 0; i < lineCount; i++) 
			{
				string line = lines.GetAt(i).text;
				line = line.Replace("\r\n", "\n");
				string blanks = "";

				if(bLabel || bIsMht) blanks = "";
				if(one.Xhebq() == 1)	
				{
					blanks = reverseString(line, one.Xhebq());
				}
				else if(one.Xhebq() == 4)
				{
					blanks = reverseString(line, one.Xhebq());
				}

				if(bLabel) {
					if(JavaStringMethods.length(blanks) != 0) {
						line = blanks;
					}
				}
				else {
					line = blanks + line;
				}

				if(JavaStringMethods.length(line) == 0) {
					line = "<BR>";
				}
				else
				{
					// A line that follows a word-wrapped line continues the open div after a <BR>.
					// Only a line whose own wordwrap is false closes its div, and an empty line is
					// just <BR>.
					if(i >= 1) {
						check = lines.GetAt(i-1).wordwrap;
					}

					double tmpIndent = 0;
					if(indent < 0) {
						tmpIndent = indent * -1;
					}

					string strLine = string.Format("<div style=\"text-indent:{0}pt;padding-left:{1}pt;background-color:{2}\">", indent, tmpIndent, convertColor(one.getFillColor()));

					line = OZXmlUtil.convertREF(line);

					// 공란문자를 표시하기 위해 &nbsp; 로 치환한다.
					line = line.Replace(" ", "&nbsp;");

					if(check) {
						line = "<BR>" + line;
					}
					else {
						line = strLine + "<nobr/>" + line;
					}

					if(lines.GetAt(i).wordwrap == false)
					{
						line += "</div>";
					}
				}

				prefix += line;
			}
		}

		// in case of converting html file to mht file
		if (bIsMht) {
			return prefix;
		}

		// hyperlink support
		OZLinkOption pLink = one.getLinkOpt(0.0, 0.0);
		// A saved URL link of type 17 or 18 wraps the text in an a tag with href, the query after
		// '?', the target and, for an anchor, a name from the table of contents. A
		// table-of-contents link uses "#" plus the local name. Otherwise only an anchor name is
		// written, and nothing at all when XCcbq() is below 0.
		int iAnchor = one.XCcbq();

		if (bIsSaveURL == true && pLink != null && (pLink.getType() == 17 || pLink.getType() == 18)) {
			htmlBuf += "<a href=\"";
			htmlBuf += OZXmlUtil.convertREF(pLink.XWnbq()).Replace("\"", "&quot;");
			if (zyuZ.IsEmpty(pLink.xXZbQ) == false) {
				htmlBuf += "?";
				htmlBuf += OZXmlUtil.convertREF(pLink.xXZbQ).Replace("\"", "&quot;");
			}
			if (iAnchor > -1) {
				htmlBuf += "\" name=\"";
				// Without page structures the first segment of the TOC path is dropped:
				// "doc1/chap2" becomes "chap2".
				string tocPath = page.xmjbQ.Xwkbq().GetReportManager().GetTocPath(one.XsYq());

				if( page.xmjbQ.Xwkbq().GetReportManager().GetPageStructure(false).IsPageStructures() == false)
				{
					int nFind = tocPath.IndexOf('/');
					if(nFind >= 0)
					{
						tocPath = tocPath.Substring(nFind + 1);
					}
				}
				htmlBuf += tocPath;
			}
			htmlBuf += "\" target=\"";
			htmlBuf += OZXmlUtil.convertREF(pLink.xWZbQ).Replace("\"", "&quot;");
			htmlBuf += "\">";

			htmlBuf += prefix;
			htmlBuf += "</a>";
		} else if (bIsLinkToc == true && pLink != null && JavaStringMethods.length(pLink.X2nbq()) != 0) {

			string strLocalHref = pLink.X2nbq();


			if(pOpt != null) {
				if(page.xmjbQ.Xwkbq().GetReportManager().GetPageStructure(false).IsPageStructures() == false)
				{
					// 다중 문서 갈무리에 대한 처리 - 링크
					string strTmpHref = "";
					// A local link "doc/target" points into another file, "doc.html#target", only
					// when several HTML files are written: for export-only runs with children, or
					// for multi-document saving. Otherwise it stays inside this file as "#target".
					int nPos = strLocalHref.IndexOf('/');
					if(nPos >= 0)
					{
						// 하나의 html만 출력하는 경우에는 상위문서 html을 찾을 필요가 없다.
						if(pOpt.GetOptExport().IsSaveOneFile() == false)
						{
							if(pOpt.GetOptApplet().IsOnlyExport() == true )
							{
								if(pOpt.GetOptApplet().GetChildCount() > 0 || pOpt.GetOptExport().IsChild() == true)
								{
									strTmpHref = JavaStringMethods.substring(strLocalHref, 0, nPos) + ".html";
								}
							}
							else if(pOpt.GetOptExport().IsSaveMultiDoc() == true)
							{
								strTmpHref = JavaStringMethods.substring(strLocalHref, 0, nPos) + ".html";
							}
						}
						strLocalHref = strLocalHref.Substring(nPos + 1);
					}

					htmlBuf = htmlBuf + "<a href=\"" + strTmpHref + "#";
				}
				else
				{
					htmlBuf += "<a href=\"#";
				}
			}
			else {
				htmlBuf += "<a href=\"#";
			}


			htmlBuf += strLocalHref;
			if (iAnchor > -1) {
				htmlBuf += "\" name=\"";
				string tocPath = page.xmjbQ.Xwkbq().GetReportManager().GetTocPath(one.XsYq());

				if(page.xmjbQ.Xwkbq().GetReportManager().GetPageStructure(false).IsPageStructures() == false)
				{
					int nFind = tocPath.IndexOf('/');
					if(nFind >= 0)
					{
						tocPath = tocPath.Substring(nFind + 1);
					}
				}

				htmlBuf += tocPath;
			}
			htmlBuf += "\">";

			htmlBuf += prefix;
			htmlBuf += "</a>";
		} else {
			if (iAnchor > -1) {
				htmlBuf += "<a name=\"";
				string tocPath = page.xmjbQ.Xwkbq().GetReportManager().GetTocPath(one.XsYq());

				if(page.xmjbQ.Xwkbq().GetReportManager().GetPageStructure(false).IsPageStructures() == false)
				{
					int nFind = tocPath.IndexOf('/');
					if(nFind >= 0)
					{
						tocPath = tocPath.Substring(nFind + 1);
					}
				}

				htmlBuf = htmlBuf + tocPath;
				htmlBuf += "\">";
			}
			htmlBuf = htmlBuf + prefix;

			if (iAnchor > -1) {
				htmlBuf += "</a>";
			}

		}

		return htmlBuf;
	}

    /** 문자열을 오른쪽 혹은 왼쪽방향으로 써진 것에 대해 뒤집기 */
    public static string reverseString(string str, int chk) {
		// Direction 4 reverses the characters of each line and keeps the lines in order; direction
		// 1 keeps each line and reverses their order. Lines are rejoined with '\n', and zyuZ.left
		// cuts the last character, the trailing '\n'. Example: direction 1 on "ab\ncd" split at
		// each '\n' gives "cd\nab".
		string strArr;
		string[] strToken = zyuZ.getTokens(str, "\n");
		str = "";

		for (int i = 0; i < strToken.Length; i++) {
			strArr = strToken[i];
			// 왼쪽으로 방향을 바꾼다.
			if (chk == 4) {
				strArr = zyuZ.MakeReverse(strArr);
				strArr = strArr + "\n";
				str = str + strArr;
			} else if (chk == 1) {
				strArr = strArr + "\n";
				str = strArr + str;
			}
		}

		str = zyuZ.left(str, JavaStringMethods.length(str) - 1);
		return str;
	}

	// img tag or background image
	private void makeHtml_Image(LabelComponent one, OZPage page) {
		// Writes an image component as a div.offset with the z-index and an inner div. The inner
		// div shows either a background image placed by the image type or, for the fitted types
		// when Xgcbq() is negative, an img tag sized to fit. The source becomes a copied file, a
		// file written from binary data, a URL from the data source, or a data URI, and is cached
		// in writtenImages by its source value.
		mem_writer.write("<div class=offset style=\"z-index:");
        mem_writer.writeInt(htmlValues.xNDcQ);

		OZLinkOption pOpt = one.getLinkOpt(0, 0);
		bool bCmtedAnchor = false;
		bool bLinkOpt = (m_HOpt.IsSaveLinkURL() == true && pOpt != null && (pOpt.getType() == 17 || pOpt.getType() == 18));

		int nImageType = one.Xfcbq();  // Image type
		double nRotate = one.Xgcbq();  // Image rotate

		// Fitted image types without position offset are drawn as an img tag,
		// the others as a background image.
		bool bPictureDrawing = !(nRotate >= 0)
				&& (nImageType == 2 || nImageType == 5 || nImageType == 15
				 || nImageType == 6 || nImageType == 16
				 || nImageType == 7 || nImageType == 17);

		// For background images the link opens before the inner div, so the a tag wraps that div
		// and is closed after it; for picture drawing the link opens inside the inner div, around
		// the img.
		if (bPictureDrawing == false) {
			bCmtedAnchor = SettingLink(one, page, pOpt, bLinkOpt);
		}

		mem_writer.write("\"><div");

		string fileName = "";

		// Type 82 takes its source from its value instead of the caption. Trimmed and with '/'
		// separators, this value is also the key of writtenImages.
		string strValue = one.getCaption();

		// OZEmbedObject
		if (one.getType() == 82) {
			strValue = ((zUmZ) one).getValue();
		}

		strValue = zyuZ.TrimLeft(strValue);
		strValue = zyuZ.TrimRight(strValue);
		strValue = strValue.Replace("\\", "/"); // windows to unix

		zkjZ LSrArrayDataSource = one.xmjbQ.X9kbq();
		OZURLInfo dataSource;

		int result;
		if (LSrArrayDataSource != null) {
			dataSource = new OZURLInfo();

			// ProcessOZURL may change strValue and fills dataSource, and its result picks the case
			// below. A value that CheckFromOZP accepts is forced to 3, which falls to the default
			// case that reads binary data.
			result = LSrArrayDataSource.ProcessOZURL(ref strValue, dataSource);

			string extFileName = dataSource.xElbQ;
			string ext = "";
			// For a data URI the extension is the subtype between "data:image/" and ";base64", so
			// "data:image/png;base64,..." gives "png"; other data URIs give "tmp", and file names
			// give their lower-cased extension.
			if(zyuZ._tcsnicmp(strValue, "data:", 5) == 0)
			{
				int pos = strValue.IndexOf(";base64", 5 + 6);
				if(zyuZ._tcsnicmp(strValue, "data:image/", 11) == 0 && pos > (5+6))
				{
					ext = JavaStringMethods.substring(strValue, 5+6, pos);
				}
				else
				{
					ext = "tmp";
				}
			}
			else
			{
				int pos = extFileName.LastIndexOf('.');
				if(pos > -1)
				{
					ext = zyuZ.right(extFileName,JavaStringMethods.length(extFileName) - pos - 1);
				}
				ext = ext.ToLower();
			}

			string strFilename;

			if( LSrArrayDataSource.CheckFromOZP(strValue) )
			{
				result = 3;
			}

			// Results 2 and 5 copy the file at dataSource.xHlbQ into imgPath under its last path
			// segment, skipping the copy when both paths are equal apart from case. A failed copy
			// leaves an empty name, which is neither listed nor cached.
			switch(result){
				case 2 :
				case 5 :
					{
						if (!writtenImages.containsKey(strValue))
						{
							htmlValues.xPDcQ++;

							// Only the last path segment is kept, so the file always lands
							// directly in imgPath.
							strFilename = GetLocalFileName(zyuZ.right(strValue, JavaStringMethods.length(strValue) - strValue.LastIndexOf('/') - 1));
							fileName = imgPath + strFilename;

							if (IsSaveImageFile()) {
								if (zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ) == false) {
									ViewerContext.XkSbq().xyedQ += 1;
									fileName = imgPath + "contains_img_" + ViewerContext.XkSbq().xyedQ + ".jpg";
								}

								string dsUrlPath = dataSource.xHlbQ;
								dsUrlPath = zyuZ.Replace(dsUrlPath, "\\", "/");

								string fUrlPath = fileName;
								fUrlPath = zyuZ.Replace(fUrlPath, "\\", "/");

								// replace한 url이 복사할 이미지의 경로가 같을 경우 copy할 필요가 없다.
								if(zyuZ.CompareNoCase(dsUrlPath, fUrlPath) != 0) {
									if(imgCopy(dataSource.xHlbQ, fileName, m_Frame.GetMemExportFileMap()) == false) {
										fileName = "";
									}
								}

								if(zyuZ.isEmpty(fileName) == false) {
									fileList.Add(fileName);

									string imgSrcPath;
									imgSrcPath = m_HOpt.GetImageSrcPath();
									if (JavaStringMethods.length(imgSrcPath) != 0) {
										fileName = fileName.Replace(imgPath, imgSrcPath);
									} else if (zyuZ._tcsnicmp(imgPath, filePath, JavaStringMethods.length(filePath)) == 0) // 리소스 파일
									{
										// Replace relative url
										fileName = fileName.Replace(filePath, "./");
										string subImgPath = page.GetSubFolderPath(32);
										subImgPath = zyuZ.Replace(subImgPath, "\\", "/");
										if (zyuZ.IsEmpty(subImgPath) == false) {
											int lenOfSubImgPath = JavaStringMethods.length(subImgPath);

											string subChkPath = lenOfSubImgPath > 2 ? JavaStringMethods.substring(fileName, 2, 2 + lenOfSubImgPath) : "";
											if (subChkPath == subImgPath)	{								
												fileName = JavaStringMethods.substring(fileName, 0, 2) + JavaStringMethods.substring(fileName, 2 + lenOfSubImgPath, JavaStringMethods.length(fileName));
											}
										}
									}

									if( oz.api.OZReportAPI.isServerAPI() )	{
										if (zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ) == false) {
											fileName = ViewerContext.XkSbq().xxedQ + ViewerContext.XkSbq().xyedQ + ".jpg";
										}
										else {
											fileName = "http://" + fileName;
										}
									}

									writtenImages.put(strValue, fileName);
								}
							} else {
								// Without saved files, the source file is read and embedded as a
								// base64 data URI.
								fileName = getImageData(strValue);
								writtenImages.put(strValue, fileName);
							}
						}
						else {
							fileName = writtenImages.@get(strValue);
						}
					} break;
				// Result 6 joins xGlbQ with XNFq(), and result 4 uses xBlbQ directly; neither is
				// copied or cached.
				case 6 :
					fileName = dataSource.xGlbQ + dataSource.XNFq();
					break;
				case 4 :
					fileName = dataSource.xBlbQ;
					break;
				// Other results read the item's bytes from the data source. An exception there
				// leaves btArrDataMngr null and the src empty.
				default :
					{
						if (!writtenImages.containsKey(strValue))
						{
							htmlValues.xPDcQ++;

							ByteArrayStream btArrDataMngr = null;
							try
							{
							    LSrArrayDataSource.GetItemBinary(ref strValue ,ref btArrDataMngr, false);
							}
							catch (Exception)
							{
							}
							OZFileOutputStream fmImage = null;

							if (btArrDataMngr != null) {
								if (IsSaveImageFile()) {
									// A data URI gets a name generated from the xLedQ counter:
									// "tempimg" plus the number, then "." with its image subtype,
									// or ".tmp".
									if (zyuZ._tcsnicmp(strValue, "data:", 5) == 0)
									{
										ViewerContext.XkSbq().xLedQ ++;
										int pos = strValue.IndexOf(";base64", 5 + 6);
										if(zyuZ._tcsnicmp(strValue, "data:image/", 11) == 0 && pos > (5+6))
										{
											fileName = imgPath + "tempimg" + ViewerContext.XkSbq().xLedQ++ + "."
													+ GetLocalFileName(JavaStringMethods.substring(strValue, 5+6, pos));
										}
										else
										{
											fileName = imgPath + "tempimg" + ViewerContext.XkSbq().xLedQ + ".tmp";
										}
									}
									else
									{
										strFilename = GetLocalFileName(zyuZ.right(strValue, JavaStringMethods.length(strValue) - strValue.LastIndexOf('/') - 1));
										fileName = imgPath + strFilename;
									}

									try
									{

										if (zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ) == false) {
											ViewerContext.XkSbq().xyedQ += 1;
											fileName = imgPath + "contains_img_" + ViewerContext.XkSbq().xyedQ + ".jpg";
										}

										fmImage = new OZFileOutputStream(fileName, m_Frame.GetMemExportFileMap());

										// Only the first size() bytes of the buffer are written;
										// XKgq() is called on it in finally, on success and on
										// failure.
										fmImage.write(btArrDataMngr.XW6bq(), 0, btArrDataMngr.size());


										fileList.Add(fileName);

									    string strImageSrcPath;
									    strImageSrcPath = m_HOpt.GetImageSrcPath(); 
									    if( JavaStringMethods.length(strImageSrcPath) != 0 )	{
										    fileName = fileName.Replace(imgPath, strImageSrcPath);
									    }
									    else if (zyuZ._tcsnicmp(imgPath, filePath ,JavaStringMethods.length(filePath)) == 0) // 리소스 파일
									    {							
										    // Replace relative url
										    fileName = fileName.Replace(filePath, "./");
										    string subImgPath = page.GetSubFolderPath(32);
										    subImgPath = zyuZ.Replace(subImgPath, "\\", "/");
										    if ( zyuZ.IsEmpty(subImgPath) == false) {
											    int lenOfSubImgPath = JavaStringMethods.length(subImgPath);

										        string subChkPath = lenOfSubImgPath > 2 ? JavaStringMethods.substring(fileName, 2, 2 + lenOfSubImgPath) : "";
											    if (subChkPath == subImgPath)	{										
										        	fileName = JavaStringMethods.substring(fileName, 0, 2) + JavaStringMethods.substring(fileName, 2 + lenOfSubImgPath, JavaStringMethods.length(fileName));
											    }
										    }
									    }

                                        if (oz.api.OZReportAPI.isServerAPI())
                                        {
											if (zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ) == false)
                                            {
												fileName = ViewerContext.XkSbq().xxedQ + ViewerContext.XkSbq().xyedQ + ".jpg";
                                            }
                                            else
											{
                                                fileName = "http://" + fileName;
											}
                                        }
                                        writtenImages.put(strValue, fileName);

									}
									catch (Exception)
									{
										fileName = "";
									}
									finally {
										if (fmImage != null)
										{
											try
											{
												fmImage.close();
											}
											catch (Exception)
											{
											}
										}
										btArrDataMngr.XKgq();
										btArrDataMngr = null;
									}
								}
								else {
									// Without saved files, the bytes from XwCq() are embedded as a
									// data URI.
									fileName = getImageData(btArrDataMngr.XwCq());
									writtenImages.put(strValue, fileName);
								}
							}
							else {
								fileName = "";
							}
						}
						else {
							fileName = writtenImages.@get(strValue);
						}
					} break;
			}
		}

		// before outputting image about position
		IntRect cRect = new IntRect(0, 0, 0, 0);
		// Position and size are computed as in makeHtml_Label, with the same border class offsets
		// and extra right and bottom pixel.
		IntRect extraPos = new IntRect(0, 0, 0, 0);
		string m_pPolyClass = makeBody_LayerCls(one, cRect, extraPos);
		mem_writer.write(m_pPolyClass);

		// background border line to 0.5 line width setting
		int nBorderRight = 1, nBorderBottom = 1;
		GetBorderRightBottom(one, ref nBorderRight, ref nBorderBottom);

		int nLeft = PtToPx(one.getLeft() + offSetX) - extraPos.xCibQ;
		int nTop = PtToPx(one.getTop() + offSetY) - extraPos.xEibQ;
		int nWidth = PtToPx(one.getLeft() + one.getWidth() + offSetX) - nLeft
				- cRect.xCibQ - cRect.xDibQ + extraPos.xDibQ + nBorderRight;
		int nHeight = PtToPx(one.getTop() + one.getHeight() + offSetY) - nTop
				- cRect.xEibQ - cRect.xFibQ + extraPos.xFibQ + nBorderBottom;

		// semi-transparent image
		int iAlpha = (int) zyuZ._round(one.XSbbq() * 0.392);
		// Unlike makeHtml_Label, this writes the opacity filter in table mode too.
		if (one.isTransparent() == false && iAlpha != 0 && iAlpha != 100) {
			mem_writer.write(" style=\"FILTER:Alpha(opacity=");
			mem_writer.writeInt(iAlpha);
			mem_writer.write(");opacity:");
			mem_writer.writeFloat(iAlpha / 100f);
			mem_writer.write(";left:");
		} else {
			mem_writer.write(" style=\"left:");
		}

		mem_writer.writeInt(nLeft);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";top:");
		mem_writer.writeInt(nTop);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";width:");
		mem_writer.writeInt(nWidth);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";height:");
		mem_writer.writeInt(nHeight);
		mem_writer.write(PAGE_UNIT);

		mem_writer.write(makeBody_LayerStyle(one));

		// Background placement: a non-negative Xgcbq() moves the image up by that many points with
		// no repeat. Type 3 tiles it, 1 centres it, 0 leaves it at top-left, and 8 to 14 pin it to
		// an edge or a corner.
		if (bPictureDrawing == false) {
			// background image
			mem_writer.write(";background-image:url(");
			mem_writer.write(fileName);
			// AddToZipMap records the src as written into the page, together with subDir.
			page.AddToZipMap(fileName, subDir);

			mem_writer.write(")");
			mem_writer.write(";background-repeat:");

			if (nRotate >= 0) {
	            mem_writer.write("no-repeat;background-position:0pt " + zyuZ._toString<int>((int)(-nRotate)) + "pt\">");
			} else if (nImageType == 3) {
				mem_writer.write("repeat\">");
			} else if (nImageType == 1) {
				mem_writer.write("no-repeat;background-position:center center\">");
			} else if (nImageType == 0) {
				mem_writer.write("no-repeat\">");
			} else if (nImageType == 8) {
				mem_writer.write("no-repeat;background-position:top center\">");
			} else if (nImageType == 9) {
				mem_writer.write("no-repeat;background-position:top right\">");
			} else if (nImageType == 10) {
				mem_writer.write("no-repeat;background-position:center left\">");
			} else if (nImageType == 11) {
				mem_writer.write("no-repeat;background-position:center right\">");
			} else if (nImageType == 12) {
				mem_writer.write("no-repeat;background-position:bottom left\">");
			} else if (nImageType == 13) {
				mem_writer.write("no-repeat;background-position:bottom center\">");
			} else if (nImageType == 14) {
				mem_writer.write("no-repeat;background-position:bottom right\">");
			}

			if (bLinkOpt || bCmtedAnchor) {
				mem_writer.write("</div></a></div>");
			} else {
				mem_writer.write("</div></div>");
			}
		}
		else {
			// Picture drawing
			int imgOffset1 = 0;
			int imgOffset2 = 0;

			// Type 2 stretches the img over the whole box. The other types shrink one side to keep
			// the picture's proportions from XCDq() and XBDq(), and the centred variants 15, 16
			// and 17 add half of the space left over as a margin.
			if (nImageType != 2) {
				OZReportImage foption = one.Xjcbq();

				if (foption != null) {
					int nImgWidth = foption.XCDq();
					int nImgHeight = foption.XBDq();

					// Example: a 150 by 150 point box at top 0 with a 300 by 150 picture gives a
					// fitted height of PtToPx(75) = 100px; with an nHeight of 201, type 15 adds a
					// margin-top of (201 - 100) / 2 = 50.
					if (nImageType == 5 || nImageType == 15) {
						// fit to width
						int nFitHeight = nHeight;
						if (nImgWidth > 0) {
							nFitHeight = PtToPx(one.getTop() + nImgHeight * one.getWidth() / nImgWidth + offSetY) - nTop
									- cRect.xEibQ - cRect.xFibQ + extraPos.xFibQ;
						}
						if (nImageType == 15) {
							imgOffset2 = (nHeight - nFitHeight) / 2;
						}
						nHeight = nFitHeight;
					} else if (nImageType == 6 || nImageType == 16) {
						// fit to height
						int nFitWidth = nWidth;
						if (nImgHeight > 0) {
							nFitWidth = PtToPx(one.getLeft() + nImgWidth * one.getHeight() / nImgHeight + offSetX) - nLeft
									- cRect.xCibQ - cRect.xDibQ + extraPos.xDibQ;
						}
						if (nImageType == 16) {
							imgOffset1 = (nWidth - nFitWidth) / 2;
						}
						nWidth = nFitWidth;
					} else if (nImageType == 7 || nImageType == 17) {
						// keep the ratio
						if (nImgWidth > 0 && nImgHeight > 0) {
							// Fits the side whose scale is smaller, so a wide picture in a square
							// box is fitted to the width.
							if (one.getWidth() / nImgWidth < one.getHeight() / nImgHeight) {
								int nRealHeight = PtToPx(one.getTop() + nImgHeight * one.getWidth() / nImgWidth + offSetY) - nTop
										- cRect.xEibQ - cRect.xFibQ + extraPos.xFibQ;
								if (nImageType == 17) {
									imgOffset2 = (nHeight - nRealHeight) / 2;
								}
								nHeight = nRealHeight;
							} else {
								int nRealWidth = PtToPx(one.getLeft() + nImgWidth * one.getHeight() / nImgHeight + offSetX) - nLeft
										- cRect.xCibQ - cRect.xDibQ + extraPos.xDibQ;
								if (nImageType == 17) {
									imgOffset1 = (nWidth - nRealWidth) / 2;
								}
								nWidth = nRealWidth;
							}
						}
					}
					one.XObbq();
				}
			}

			mem_writer.write(";overflow:hidden");

			// Here the link opens inside the inner div, around the img.
			bCmtedAnchor = SettingLink(one, page, pOpt, bLinkOpt);

			mem_writer.write("\"><img src=\"");
			mem_writer.write(fileName);

	        if ((m_HOpt.IsSaveALT()) && (zyuZ.IsEmpty(one.XqYq()) == false))
	        {
	            mem_writer.write("\" alt=\"");
	            mem_writer.write(one.XqYq());
	        }

	        mem_writer.write("\" style=\"width:");
	        // The img is one pixel smaller than the computed box in each direction.
	        mem_writer.writeInt(nWidth - 1);
	        mem_writer.write(PAGE_UNIT);
	        mem_writer.write(";height:");
	        mem_writer.writeInt(nHeight - 1);
	        mem_writer.write(PAGE_UNIT);
            mem_writer.write(";margin-left:");
            mem_writer.writeInt(imgOffset1);
            mem_writer.write(PAGE_UNIT);
            mem_writer.write(";margin-top:");
            mem_writer.writeInt(imgOffset2);
            mem_writer.write(PAGE_UNIT);
	        mem_writer.write(";\">");		

			if (bLinkOpt || bCmtedAnchor) {
				mem_writer.write("</a>");
			}

			mem_writer.write("</div></div>");
		}

		mem_writer.write("\n");
	}

	/// <summary>
	/// Copies a file in 1024-byte chunks into an output stream that is given the frame's map of
	/// in-memory export files. Any exception gives false, and both streams are closed in every
	/// case.
	/// </summary>
	public static bool imgCopy(string orgUrl, string imgUrl, Hashtable pMemExportFileMap) {
		OZFileInputStream fin = null;
		OZFileOutputStream fout = null;
		try {
			fin = new OZFileInputStream(orgUrl);
			fout = new OZFileOutputStream(imgUrl, pMemExportFileMap);
			int readBytes = 0;
			byte[] buf = new byte[1024];
			while ((readBytes = fin.read(buf)) != -1) {
				fout.write(buf, 0, readBytes);
			}
		}
		catch (Exception) {
			return false;
		}
		finally {
			if (fin != null) {
				try {
					fin.close();
				}
				catch (Exception) {
				}
			}
			if (fout != null) {
				try {
					fout.close();
				}
				catch (Exception) {
				}
			}
		}
		return true;
	}
	
	// Non-label components are painted into an image file and written as an img tag.
	private void makeHtml_Others(OZCBaseComponent hcComp, LabelComponent one, OZPage page) {
		// Paints the component with HwpmlPageWriter.s_paintImage at the option DPI and writes it
		// as an img. The image number is advanced before the name is built, so each painted
		// component gets a new fileName_html_N.jpg unless the contains_img naming applies.
		htmlValues.xPDcQ++;
		mem_writer.write("<div class=offset style=\"z-index:");
        mem_writer.writeInt(htmlValues.xNDcQ);
		mem_writer.write("\"><div");

		string fileName;
		fileName = this.fileName + "_html_";
		fileName = fileName + htmlValues.xPDcQ;				// same index
		fileName = fileName + ".jpg";						// always jpg

		fileName = this.imgPath + fileName;				// image is painted component

		byte[] buff = HwpmlPageWriter.s_paintImage(hcComp, m_HOpt.GetImageDpi(), false, false);

		// The zip map gets the file path before any renaming or rewriting of the src.
		page.AddToZipMap(fileName, subDir);

		if (IsSaveImageFile()) {
			if (zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ) == false) {
				ViewerContext.XkSbq().xyedQ += 1;
				fileName = imgPath + "contains_img_" + ViewerContext.XkSbq().xyedQ + ".jpg";
			}

			OZFileOutputStream fout = null;
			try {
				fout = new OZFileOutputStream(fileName, m_Frame.GetMemExportFileMap());
				fout.write(buff);
			}
			catch (Exception) {
				fileName = "";
			}
			finally {
				if (fout != null) {
					try {
						fout.close();
					}
					catch (Exception) {
					}
				}
			}

			if (zyuZ.IsEmpty(fileName) == false) {
				fileList.Add(fileName);

				string imgSrcPath;
				imgSrcPath = m_HOpt.GetImageSrcPath();
				if (JavaStringMethods.length(imgSrcPath) != 0) {
					fileName = fileName.Replace(imgPath, imgSrcPath);
				} else if (zyuZ._tcsnicmp(imgPath, filePath, JavaStringMethods.length(filePath)) == 0) // 리소스 파일
				{
					// Replace relative url
					fileName = fileName.Replace(filePath, "./");
					string subImgPath = zyuZ.IsEmpty(subDir) ? page.GetSubFolderPath(32) : subDir;
					subImgPath = zyuZ.Replace(subImgPath, "\\", "/");
					if (zyuZ.IsEmpty(subImgPath) == false) {
						int lenOfSubImgPath = JavaStringMethods.length(subImgPath);
						string subChkPath = lenOfSubImgPath > 2 ? JavaStringMethods.substring(fileName, 2, 2 + lenOfSubImgPath) : "";
						if (subChkPath == subImgPath) {
							fileName = JavaStringMethods.substring(fileName, 0, 2) + JavaStringMethods.substring(fileName, 2 + lenOfSubImgPath, JavaStringMethods.length(fileName));
						}
					}
				}
				if( oz.api.OZReportAPI.isServerAPI() )	{
					if (zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ) == false) {
						fileName = ViewerContext.XkSbq().xxedQ + ViewerContext.XkSbq().xyedQ + ".jpg";
					}
					else {
						fileName = "http://" + fileName;
					}
				}
			}
		} else {
			fileName = getImageData(buff);
		}

		double Left = hcComp.getLeft();
		double Top = hcComp.getTop();
		double Width = hcComp.getWidth();
		double Height = hcComp.getHeight();

		// For zXlZ components the drawn area comes from XHKq(): type 4 keeps the position and
		// takes only the size, while other types also shift left and top by the rectangle's
		// offsets.
		if (hcComp is zXlZ)
		{
			int nType = ((zXlZ) hcComp).Xwabq();

			zbjZ Rect = new zbjZ(0, 0, 0, 0);
			Rect = ((zXlZ) hcComp).XHKq();

			if (nType == 4) {
				Width = Rect.XaEq();
				Height = Rect.XWDq();
			}
			else {
				Left += Rect.xCibQ;
				Top += Rect.xEibQ;
				Width = Rect.XaEq();
				Height = Rect.XWDq();
			}
		}  

		// background border line to 0.5 line width setting
		int nBorderRight = 1, nBorderBottom = 1;
		// one is null for components that are not labels, so both extra pixels stay 1.
		GetBorderRightBottom(one, ref nBorderRight, ref nBorderBottom);

		int absLeft = PtToPx(Left + offSetX);
		int absTop = PtToPx(Top + offSetY);
		int absWidth = PtToPx(Left + Width + offSetX)- absLeft + nBorderRight;
		int absHeight = PtToPx(Top + Height + offSetY)- absTop + nBorderBottom;

		mem_writer.write(" style=\"left:");
		mem_writer.writeInt(absLeft);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";top:");
		mem_writer.writeInt(absTop);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";width:");
		mem_writer.writeInt(absWidth);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";height:");
		mem_writer.writeInt(absHeight);
		mem_writer.write(PAGE_UNIT);

		OZLinkOption pLink = hcComp.getLinkOpt(0, 0);

		bool bLinkOpt = (m_HOpt.IsSaveLinkURL() == true && pLink != null && (pLink.getType() == 17 || pLink.getType() == 18));
		// SettingLink gets the label, possibly null, for the anchor name, and the component's own
		// link option; a null label gives no anchor name.
		bool bCmtedAnchor = SettingLink(one, page, pLink, bLinkOpt);

		mem_writer.write("\"><img src=\"");
		mem_writer.write(fileName);

		if (m_HOpt.IsSaveALT() && zyuZ.IsEmpty(hcComp.XqYq()) == false) {
			mem_writer.write("\" alt=\"");
			mem_writer.write(hcComp.XqYq());
		}

		mem_writer.write("\" style=\"width:");
		// Unlike the other blocks, this img is one pixel larger than the converted width and
		// height.
		mem_writer.writeInt(PtToPx(Width) + 1);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";height:");
		mem_writer.writeInt(PtToPx(Height) + 1);
		mem_writer.write(PAGE_UNIT);
		mem_writer.write(";\">");

		if (bCmtedAnchor || bLinkOpt) mem_writer.write("</a>");
		mem_writer.write("</div></div>\n");
	}

	// Color value to "#rrggbb"
	public static string convertColor(int c) {
		// Writes the parts from zyuZ.GetRValue, GetGValue and GetBValue as two hex digits each,
		// padding a one-digit result with '0'. Example: parts 255, 0 and 8 give "#", then the hex
		// of 255, then "00" and "08".
		StringBuilder sb = new StringBuilder();
		JavaStringMethods.Clear(sb);
        sb.Append("#");

        string hexNum = zyuZ.hex(zyuZ.GetRValue(c));
        if (JavaStringMethods.length(hexNum) < 2){
            sb.Append("0").Append(hexNum);
        }
        else {
            sb.Append(hexNum);
        }

        hexNum = zyuZ.hex(zyuZ.GetGValue(c));
        if (JavaStringMethods.length(hexNum) < 2){
            sb.Append("0").Append(hexNum);
        }
        else {
             sb.Append(hexNum);
        }

        hexNum = zyuZ.hex(zyuZ.GetBValue(c));
        if (JavaStringMethods.length(hexNum) < 2){
            sb.Append("0").Append(hexNum);
        }
        else {
            sb.Append(hexNum);
        }
        return JavaStringMethods.toString(sb);
    }

	/// <summary>
	/// The MIME type is always image/jpg, whatever the bytes are.
	/// </summary>
	private string getImageData(byte[] data) {
        StringBuilder sbData = new StringBuilder();
        sbData.Append("data:image/jpg;base64,");
        sbData.Append(Convert.ToBase64String(data));
		return JavaStringMethods.toString(sbData);
	}

    /// <summary>
    /// A read error stops reading but still returns a data URI of the bytes read before it,
    /// possibly none.
    /// </summary>
    private string getImageData(string filePath) {
        java.io.InputStream fis =null;
        java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
        try {
            fis = new common.io.file.OZFileInputStream(filePath);
            byte[] buf = new byte[1024];
            int readBytes = 0;
            while((readBytes = fis.read(buf)) != -1){
                bos.write(buf,0,readBytes);
            }
        } catch (Exception) {
            
        }
        finally {
            if (fis != null){
	            try {
	            	fis.close();
                }
                catch (java.io.IOException) {
                }
            }
            if (bos != null){
	            try{
	            	bos.close();
                }
                catch (java.io.IOException){
                }
            }
        }
        return getImageData(bos.toByteArray());
    }

	/// <summary>
	/// Files are written in the viewer and editor, or on the server when xuedQ is set; otherwise
	/// images go into the page as data URIs.
	/// </summary>
	private bool IsSaveImageFile() {
		return ViewerContext.XkSbq().xuedQ || oz.api.OZReportAPI.isServerAPI() == false;
	}

	// Last path segment of a name, so that it is written directly into imgPath.
	private static string GetLocalFileName(string name) {
		// Example: "dir\sub\pic.png" gives "pic.png", while "." or ".." gives an empty name.
		if (name == null) {
			return "";
		}
		string localName = name.Replace('\\', '/');
		localName = localName.Substring(localName.LastIndexOf('/') + 1);
		if (localName == "." || localName == "..") {
			localName = "";
		}
		return localName;
	}

	/// <summary>
	/// Points to CSS pixels at 96 per inch, 4/3 pixel per point: 9pt gives 12.0 and 7.5pt gives
	/// 10.0 before zyuZ._round.
	/// </summary>
	private int PtToPx(double pt) {
		return (int) zyuZ._round(pt * 4 / 3);
	}

	/// <summary>
	/// Called while a style attribute is still open. It closes that attribute with "\"&gt;", opens
	/// an a tag and leaves the tag's last attribute open for the caller's next "\"&gt;". A saved
	/// URL link writes href, query and target and returns false, since the caller tracks it through
	/// bLinkOpt; a table-of-contents link or a bare anchor returns true. With neither, nothing is
	/// written.
	/// </summary>
	private bool SettingLink(LabelComponent one, OZPage page, OZLinkOption linkOpt, bool bLinkOpt) {

		bool isAnchor = false;
		int iAnchor = -1;
		if (one != null) {
			iAnchor = one.XCcbq();
		}

		// set hyperlink reference and target
		if(bLinkOpt) {
			mem_writer.write("\"><a href=\"");
			mem_writer.write(OZXmlUtil.convertREF(linkOpt.XWnbq()).Replace("\"", "&quot;"));
			if(zyuZ.IsEmpty(linkOpt.xXZbQ) == false) {
				mem_writer.write("?");
				mem_writer.write(OZXmlUtil.convertREF(linkOpt.xXZbQ).Replace("\"", "&quot;"));
			}
			mem_writer.write("\" target=\"");
			mem_writer.write(OZXmlUtil.convertREF(linkOpt.xWZbQ).Replace("\"", "&quot;"));
			if (iAnchor > -1) {
				mem_writer.write("\" name=\"");
			}
		}
		else if (m_HOpt.IsSaveLinkToc() == true && linkOpt != null && JavaStringMethods.length(linkOpt.X2nbq()) != 0) {

			isAnchor = true;
			string localHrf = linkOpt.X2nbq();

			if(page.xmjbQ.Xwkbq().GetReportManager().GetPageStructure(false).IsPageStructures() == false)
			{
				// 다중 문서 갈무리에 대한 처리 - 링크
				string tmpHref = "";
				int nPos = localHrf.IndexOf('/');
				if(nPos >= 0)
				{
					// 하나의 html만 출력하는 경우에는 상위문서 html을 찾을 필요가 없다.
					if(m_HOpt.GetOptAll().GetOptExport().IsSaveOneFile() == false)
					{
						if(m_HOpt.GetOptAll().GetOptApplet().IsOnlyExport() == true )
						{
							if(m_HOpt.GetOptAll().GetOptApplet().GetChildCount() > 0 || m_HOpt.GetOptAll().GetOptExport().IsChild() == true)
							{
								tmpHref = JavaStringMethods.substring(localHrf, 0, nPos) + ".html";
							}
						}
						else if(m_HOpt.GetOptAll().GetOptExport().IsSaveMultiDoc() == true)
						{
							tmpHref = JavaStringMethods.substring(localHrf, 0, nPos) + ".html";
						}
					}
					localHrf = localHrf.Substring(nPos + 1);
				}

				mem_writer.write("\"><a href=\"");
				mem_writer.write(tmpHref);
				mem_writer.write("#");
			}
			else
			{
				mem_writer.write("\"><a href=\"#");
			}

			mem_writer.write(localHrf);
			if (iAnchor > -1) {
				mem_writer.write("\" name=\"");
			}
		} else if (iAnchor > -1) {
			isAnchor = true;
			mem_writer.write("\"><a name=\"");
		}

		// When the label has an anchor, its TOC path fills the name attribute, without its first
		// segment when there are no page structures.
		if (iAnchor > -1) {
			string tocPath = page.xmjbQ.Xwkbq().GetReportManager().GetTocPath(one.XsYq());

			if(page.xmjbQ.Xwkbq().GetReportManager().GetPageStructure(false).IsPageStructures() == false)
			{
				int nFind = tocPath.IndexOf('/');
				if(nFind >= 0)
				{
					tocPath = tocPath.Substring(nFind + 1);
				}
			}

			mem_writer.write(tocPath);
		}

		return isAnchor;
	}

	/// <summary>
	/// Each value keeps what the caller passed, 1 at every call site, when its border is missing. A
	/// border converting to more than 1px sets it to 0, otherwise to 1. Example: a 0.75pt bottom
	/// border is 1px and keeps 1, while a 3pt border is 4px and gives 0.
	/// </summary>
	private void GetBorderRightBottom(LabelComponent one, ref int nBorderRight, ref int nBorderBottom) {

		if (one != null) {
			double lRimWidth = one.getBorderBottom().XGCq();
			if (lRimWidth > 0.0) {
				nBorderBottom = PtToPx(lRimWidth);

				if (nBorderBottom > 1) {
					nBorderBottom = 0;
				}
				else {
					nBorderBottom = 1;
				}
			}

			lRimWidth = one.getBorderRight().XGCq();
			if (lRimWidth > 0.0) {
				nBorderRight = PtToPx(lRimWidth);

				if (nBorderRight > 1) {
					nBorderRight = 0;
				}
				else {
					nBorderRight = 1;
				}
			}
		}
	}
    }  
}
