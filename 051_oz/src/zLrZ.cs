/*
 * Renders the components of one report page as HWPML markup and appends it to a shared
 * StringBuilder. Constructing a zLrZ renders the page at once: writeHwpml filters and sorts the
 * components, then sends each one to a writer such as makeLabel, makeHtml, makeImage, makeRect,
 * makeLine, makeCircle or makeTable. The font, character, border, bookmark and image tables are
 * passed in by the caller and grow as components are written, so one set of them can be shared
 * across the pages of a document. makeHead reads fontMap to build the FONTLIST, so it only lists
 * fonts registered by pages written before it is called; makeInitBody and makeTail emit fixed
 * framing. The counters in the HwpIndexSet carry across pages: one decides when the default fonts
 * are seeded, another numbers image names.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;
using oz.viewer.util;

/// <summary>
/// Every coordinate, size, line width and font size written below goes through the same scale step,
/// multiplication by xgJcQ and then xhJcQ.
/// </summary>
internal class zLrZ
{
	/// <summary>
	/// Used only as the product xgJcQ * xhJcQ = 25.01175; for example, a left edge of 40 becomes
	/// 1000.47 before zyuZ._round.
	/// </summary>
	public const double xgJcQ = 18.75;
	public const double xhJcQ = 1.33396;
	public const double xiJcQ = 0.0;
	public const double xjJcQ = 0.0;

	/// <summary>
	/// Indexed by the high and low nibble of each byte in imgEncCopy, so image dumps are written as
	/// uppercase hexadecimal, two characters per byte.
	/// </summary>
	private const string HEX_DIGITS = "0123456789ABCDEF";
	private const int MAGIC_NUMBER = 1709647602;
	private const int BASE_ID = 1000;
	private const int NEXT_ID = 1001;

	/// <summary>
	/// Reset to 0 at each writeHwpml call; makeTable adds myRect.XWDq() to it for every table it
	/// writes.
	/// </summary>
	public double xnJcQ;

	private OZCViewerOptHwp97 optHwp97;
	/// <summary>
	/// Counters shared with the caller across pages: xZJcQ counts components taken by the second
	/// loop of writeHwpml, x1JcQ counts those sent to makeLabel or makeHtml from the content-type
	/// branches, and xYJcQ is pre-incremented to name each embedded image.
	/// </summary>
	private HwpIndexSet state;
	private OZList<string> fileList;
	/// <summary>
	/// Maps a bookmark path, cut to 15 characters, to 1 once it has been seen; makeHtml and
	/// makeText emit a bookmark begin/end pair only for a path not already present.
	/// </summary>
	private JavaMap<string, int> bookmarkMap;
	private StringBuilder writer;
	private OZCMainFrame mainFrame;
	private OZCViewerReportManager reportManager;
	/// <summary>
	/// Font name to font index. New entries take fontMap.size() as their index, so the values stay
	/// 0..n-1 in insertion order, which makeHead needs to rebuild its font array.
	/// </summary>
	private JavaMap<string, int> fontMap;
	/// <summary>
	/// Key "name,size,color,bold,italic" to character-shape index; charList receives the matching
	/// ZOneFontInfo in the same order, so index n in charMap is element n of charList.
	/// </summary>
	private JavaMap<string, int> charMap;
	private OZList<ZOneFontInfo> charList;
	/// <summary>
	/// Registry the image writers add to; makeSubImage later finds an image's encoded contents by
	/// the id returned from the Add call.
	/// </summary>
	private ImageRegistry imageList;
	/// <summary>
	/// True when borderList already has entries at construction, or after makeTable has written a
	/// table.
	/// </summary>
	private bool hasTable;
	/// <summary>
	/// Border-fill combinations keyed by a string; addBoderList and makeTable give each new key the
	/// next index and append a matching HwpBorderFillInfo to borderList.
	/// </summary>
	private JavaMap<string, int> borderMap;
	private OZList<HwpBorderFillInfo> borderList;
	private JavaMap<string, int> paraMap;
	private OZList<HwpParaShape> paraList;
	/// <summary>
	/// Together with state.xZJcQ being 0, decides whether writeHwpml seeds the default fonts.
	/// </summary>
	private bool isFirstPage;

	
	public zLrZ(OZPage page, StringBuilder mem_writer, OZCViewerOptHwp97 pOptHwp97, OZList<string> pFileList, JavaMap<string, int> pMapBookMark,
		JavaMap<string, int> pFontMap, JavaMap<string, int> pCharMap, ImageRegistry pImageList, OZList<ZOneFontInfo> pCharList, 
		HwpIndexSet p, OZCMainFrame pFrame, JavaMap<string, int> pBorderMap, OZList<HwpBorderFillInfo> pBorderList,
		JavaMap<string, int> pParaMap, OZList<HwpParaShape> pParaList, bool firstPage)
	{
		// Every field is assigned before writeHwpml runs at the end of the constructor, because
		// that call reads all of them.
		this.optHwp97 = pOptHwp97;
		this.writer = mem_writer;
		this.fileList = pFileList;
		this.bookmarkMap = pMapBookMark;
			
		this.fontMap = pFontMap;
		this.charMap = pCharMap;
		this.imageList = pImageList;
		this.charList = pCharList;
		this.state = p;
		this.mainFrame = pFrame;
		
		this.hasTable = false;
		
		this.borderMap = pBorderMap;
		this.borderList = pBorderList;
		this.paraMap = pParaMap;
		this.paraList = pParaList;
		this.isFirstPage = firstPage;

		// Kept for the page-structure check that decides whether the first segment of a TOC or
		// bookmark path is dropped.
		this.reportManager = this.mainFrame.GetDocument().GetReportManager();
		// A border list that already has entries from earlier pages means the document already
		// holds a table.
		if( this.borderList.GetCount() > 0 ) {
			this.hasTable = true;
		}
		
		// Rendering happens here, so creating the object is what writes the page into mem_writer;
		// nothing else needs to be called for the page body.
		this.writeHwpml( page );
	}


	public void writeHwpml( OZPage page ) {
		// A device context with no canvas, built from the page's settings; it is only used to
		// measure text, through getLinesToString and getHTMLFixedPageToFlat.
		OZCanvasDC oDC = new OZCanvasDC((Canvas)null, page.xmjbQ.xQWbQ, false,page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ,page.xmjbQ.Xxkbq());
		LabelComponent pOneComp = null;
		int nCompType = -1;
		OZList<OZCBaseComponent> oCArray;
		OZList<OZCBaseComponent> oSortedComp = new OZList<OZCBaseComponent>();
		// The default fonts are seeded once per document: only when no component has been counted
		// yet and this is the first page.
		if( state.xZJcQ == 0 && isFirstPage )
		{
			initFontList();
		}
		oCArray = page.X5Zq();
		
		JavaMap<string, OZCBaseComponent> pTableArray = new JavaMap<string, OZCBaseComponent>();
		
		int arrayCnt = oCArray.size();
		// First pass: keep the components that XQYq and chk_Type accept for the current options,
		// and collect table cells so they can be merged into tables before anything is written.
		for( int i = 0; i < arrayCnt; i++ )
		{
			OZCBaseComponent pComp = oCArray.get(i);
			if( pComp.XQYq() 
				&& HwpmlPageWriter.chk_Type(pComp, this.optHwp97) )
			{
				// Components whose dynamic type is not 7 go straight into the sorted list in page
				// order; only type-7 labels are checked for table membership.
				if( InputComponentTypes.getDynamicType(pComp.getType()) == 7 ) {
					pOneComp = (LabelComponent) pComp;
				}
				else {
					oSortedComp.add(pComp);
					continue;
				}
				OZTableCellInfo pTable = pOneComp.XVbbq();
				// Table grouping happens only when the label carries cell info and the
				// save-as-table option is on. setTableInit receives a new OZTableCellInfo built
				// from pTable.
				if( pTable != null && this.optHwp97.GetSaveAsTable() )
				{
					OZTableCellInfo curTable = new OZTableCellInfo(pTable);
					HwpmlPageWriter.setTableInit(pTableArray, oSortedComp, page, curTable, (LabelComponent) pComp);
					// A cell that chk_TableCell rejects is still written on its own as an ordinary
					// label.
					if( HwpmlPageWriter.chk_TableCell(pOneComp) == false ) {
						oSortedComp.add(pComp);
					}
				}
				else {
					oSortedComp.add(pComp);
				}
			}
		}
		// Folds the tables gathered in pTableArray into oSortedComp, so the second loop can write
		// each as a single type-56 component through makeTable.
		HwpmlPageWriter.mergeTable(pTableArray, oSortedComp);
		
		this.xnJcQ = 0;

		arrayCnt = oSortedComp.size();
		for ( int i = 0; i < arrayCnt; i++ )
		{
			// Counted before dispatch, so components that end up writing nothing still advance
			// xZJcQ.
			this.state.xZJcQ++;
			
			OZCBaseComponent oneComp = oSortedComp.get(i);
			nCompType = oneComp.getType();
			// The second pass classifies by getDynamicTypeIC, while the first pass used
			// getDynamicType.
			int dynamicCompType = InputComponentTypes.getDynamicTypeIC(nCompType);
			if( dynamicCompType == 7 ) {
				pOneComp = (LabelComponent) oneComp;
				// Content type 1 is written as a text box by makeLabel, 8 by makeHtml, 2 by
				// makeImage; any other value is drawn to a bitmap by makeOthers. Only types 1 and
				// 8 advance x1JcQ.
				int contType = pOneComp.Xtcbq();
				if ( contType == 1 ) {
					this.state.x1JcQ += 1;
					makeLabel(oDC, pOneComp, page );
				}
				else if ( contType == 8 ) {
					this.state.x1JcQ += 1;
					makeHtml(oDC, pOneComp, page );
				}
				else if ( contType == 2 ) {
					makeImage(oneComp);
				}
				else {
					makeOthers(oneComp);
				}
			}
			else if( dynamicCompType == 8 ) {
				pOneComp = (LabelComponent) oneComp;
				
				bool bVal1 = false;
				bool bVal2 = false;
				// bVal1 and bVal2 record a non-empty value on types 82 and 57; such components
				// skip the text branch below and are written as an image or a drawn bitmap at the
				// end.
				if( nCompType == 82 && zyuZ.IsEmpty(((zUmZ)pOneComp).getValue()) == false) {
					bVal1 = true;
				}
				else if( nCompType == 57 && zyuZ.IsEmpty(((zUmZ)pOneComp).getValue()) == false) {
					bVal2 = true;
				}
				
				// && binds tighter than ||, so this reads ((82 or 57) and empty value) or any of
				// 58, 51, 54, 87, 88; those types are handled like plain labels by content type.
				if( (nCompType == 82 || nCompType == 57
					) && zyuZ.IsEmpty(((zUmZ)pOneComp).getValue()) 
					|| nCompType == 58
					|| nCompType == 51
					|| nCompType == 54
					|| nCompType == 87
					|| nCompType == 88 )
				{
					int contType = pOneComp.Xtcbq();
					if ( contType == 1 ) {
						this.state.x1JcQ += 1;
						makeLabel(oDC, pOneComp, page );
					}
					else if ( contType == 8 ) {
						this.state.x1JcQ += 1;
						makeHtml(oDC, pOneComp, page );
					}
					else if ( contType == 2 ) {
						makeImage(oneComp);
					}
					else {
						makeOthers(oneComp);
					}
				}
				else if( nCompType == 52 
					|| nCompType == 53
					|| nCompType == 59
					|| nCompType == 60 ) 
				{
					// Types 52, 53, 59 and 60 get their text first. A 53 or 52 whose Xu6q() is 2
					// gets an ellipse on top only when Xx6q() is true; every other case in this
					// group gets a painted decoration image from paintInputControl.
					makeLabel(oDC, pOneComp, page );

					if( nCompType == 53 && ((CheckBoxInputComponent) pOneComp).Xu6q() == 2 ) {
						CheckBoxInputComponent oRadio = (CheckBoxInputComponent) pOneComp;
						if( oRadio.Xx6q() ) {
							makeCircle(pOneComp, nCompType);
						}
					}
					else if( nCompType == 52 && ((OZInputRadioButton) pOneComp).Xu6q() == 2 ) {
						OZInputRadioButton oCheck = (OZInputRadioButton) pOneComp;
						if( oCheck.Xx6q() ) {
							makeCircle(pOneComp, nCompType);
						}
					}
					else {
						paintInputControl(oneComp);
					}
				}
				else if( nCompType == 55 ) {
					// Type 55 is written as a label, with its height changed for the duration,
					// plus a painted decoration image.
					makeListBox(oDC, oneComp, page );
				}
				else if( bVal1 ) {
					// Reached by type 82 only when its value is non-empty; makeImage then treats
					// the value as the image file name.
					makeImage(oneComp);
				}
				else if( bVal2 ) {
					makeOthers(oneComp);
				}
			}
			else if( nCompType == 23 || nCompType == 83 ) {
				// Types 23/83 are rectangles, 25/85 lines, 49/86 arrows and 24/84 ovals, each
				// written as a vector drawing object rather than a bitmap.
				ComponentRect oRect = (ComponentRect) oSortedComp.get(i);
				makeRect(oRect);
			}
			else if( nCompType == 25 || nCompType == 85 ) {
				zJmZ oLine = (zJmZ) oSortedComp.get(i);
				makeLine(oLine);
			}
			else if( nCompType == 49 || nCompType == 86 ) {
				zXlZ oArrow = (zXlZ) oSortedComp.get(i);
				makeArrow(oArrow);
			}
			else if( nCompType == 24 || nCompType == 84 ) {
				ComponentOval oCircle = (ComponentOval) oSortedComp.get(i);
				makeCircle(oCircle);
			}
			else if( nCompType == 56 ) {
				OZExportTable oTable = (OZExportTable) oSortedComp.get(i);
				// Type 56 arrives here after mergeTable and is written as an HWPML table box.
				makeTable(oDC, oTable, page );
			}
			else {
				// Every remaining type is drawn to a bitmap and embedded as an image.
				makeOthers(oneComp);
			}
		}
	}


	/// <summary>
	/// Opens the document body with an empty first paragraph; the page content written by
	/// writeHwpml is expected to follow it in the output.
	/// </summary>
	public void makeInitBody(StringBuilder ostr) {
		ostr.Append("<BODY>\n");
		ostr.Append("<P><TEXT></TEXT>\n");
	}

	/// <summary>
	/// Writes the HWPML header from the first page's report settings. Call it after the pages have
	/// been written, because the FONTLIST below lists whatever fontMap holds at that moment.
	/// </summary>
	public void makeHead(StringBuilder pHead, OZPage pPageFirst) {
		oz.viewer.report.OZCViewerReportInformation repotInfo = pPageFirst.GetReportInformation();
		pHead.Append("<!DOCTYPE HWPML SYSTEM []>\n");
		pHead.Append("<HWPML VER=\"HWPML1.1\" CODE=KS>\n");
		pHead.Append("<HEAD>\n");
		
		double reportWidth = repotInfo.GetReportSize().xGibQ;
		double reportHeight = repotInfo.GetReportSize().xHibQ;
		
		// GetOrientation true writes LANDSCAPE=0, false writes LANDSCAPE=1.
		if (repotInfo.GetOrientation()) {
			pHead.Append("<INFORMATION LANDSCAPE=0");
		}
		else {
			pHead.Append("<INFORMATION LANDSCAPE=1");
		}
		
		string strAppend;
		int paperType = repotInfo.GetPaperType();
		bool isExtraPaperSize = pPageFirst.xmjbQ.Xvlbq();
		// Paper type 0, or an extra paper size, writes explicit dimensions. In that case PAGELEN
		// and PAGEWID swap with orientation. Any paper type not listed below writes no PAPER
		// attribute and only closes the INFORMATION tag.
		if (paperType == 0 || isExtraPaperSize) {
			strAppend = "";
			strAppend += " PAPER=USER";
			strAppend += " PAGELEN=";
			if (repotInfo.GetOrientation()) {
				// Example: a report height of 842 gives 842 * 25.01175 = 21059.89, which goes
				// through zyuZ._round before it is written as PAGELEN.
				strAppend += Convertor.IntToString(zyuZ._round(reportHeight * xgJcQ * xhJcQ)); 
				strAppend += " PAGEWID=";
				strAppend += Convertor.IntToString(zyuZ._round(reportWidth * xgJcQ * xhJcQ)); 
			}
			else {
				strAppend += Convertor.IntToString(zyuZ._round(reportWidth * xgJcQ * xhJcQ)); 
				strAppend += " PAGEWID=";
				strAppend += Convertor.IntToString(zyuZ._round(reportHeight * xgJcQ * xhJcQ)); 
			}
			strAppend += ">\n";
			pHead.Append(strAppend);
		}
		else if (paperType == 1) {
			pHead.Append(" PAPER=A4>\n");
		}
		else if (paperType == 6) {
			pHead.Append(" PAPER=LETTER>\n");
		}
		else if (paperType == 4) {
			pHead.Append(" PAPER=B5>\n");
		}
		else if (paperType == 3) {
			pHead.Append(" PAPER=B4>\n");
		}
		else if (paperType == 8) {
			pHead.Append(" PAPER=LEGAL>\n");
		}
		else if (paperType == 2) {
			pHead.Append(" PAPER=A3>\n");
		}
		else {
			pHead.Append(">\n");
		}

		pHead.Append("<BORDER>\n");
		
		// Top, bottom and left come from the rounded report margins scaled by the same factor,
		// without zyuZ._round; the right, header and footer margins are always written as 0.
		strAppend = "<PAPERMARGIN TOP=";
		strAppend += Convertor.IntToString(repotInfo.GetReportMarginRounded().xEibQ * xgJcQ * xhJcQ);
		strAppend += " BOTTOM=";
		strAppend += Convertor.IntToString(repotInfo.GetReportMarginRounded().xFibQ * xgJcQ * xhJcQ);
		strAppend += " LEFT=";
		strAppend += Convertor.IntToString(repotInfo.GetReportMarginRounded().xCibQ * xgJcQ * xhJcQ);
		strAppend += " RIGHT=";
		strAppend += "0";
		strAppend += " HEADER=";
		strAppend += "0";
		strAppend += " FOOTER=";
		strAppend += "0";
		strAppend += ">\n";
		pHead.Append(strAppend);
		
		pHead.Append("<MISCINFO>\n");
		pHead.Append("<BACKGROUND>\n");
		pHead.Append("</MISCINFO>\n");
		pHead.Append("<SUMMATION>\n");
		pHead.Append("<TITLE></TITLE>\n");
		pHead.Append("<SUBJECT></SUBJECT>\n");
		pHead.Append("<AUTHOR></AUTHOR>\n");
		pHead.Append("<DAY></DAY>\n");
		pHead.Append("</SUMMATION>\n");

		string strTitle = "";
		// Seven font-category blocks; each one repeats the complete list of registered fonts.
		string[] strArray = {"KORFONT", "ENGFONT", "HANJAFONT", "JAPANFONT", "ETCFONT", "SPECIALFONT", "USERFONT"};

		pHead.Append("<FONTLIST>\n");
		int size = fontMap.size();
		string[] sFontArray = new string[size];

		// Rebuilds the fonts in index order from the name-to-index map. This depends on the
		// indices being dense from 0; a missing index would leave a null slot that appends as
		// empty text.
		foreach (string o in fontMap.Keys)
		{
		  	sFontArray[fontMap.get(o)] = o;
		}

		{
			{
				for (int n = 0; n < 7; n++) {
					strTitle = "<";
					strTitle += strArray[n];
					strTitle += " N=";
					// N is the total number of registered fonts, the same for every category.
					strTitle += fontMap.size();
					strTitle += ">\n";
					pHead.Append(strTitle);

					for (int m = 0; m < size; m++) {
						strTitle = "<FONT ID=";
						strTitle += Convertor.IntToString(m);
						strTitle += ">";
						strTitle += sFontArray[m];

						strTitle += "</FONT>\n";
						pHead.Append(strTitle);
					}

					pHead.Append("</");
					pHead.Append(strArray[n]);
					pHead.Append(">\n");
				}
	   			
				// The array is only needed to write the lists above.
				sFontArray = null;
	   			
	   			
				pHead.Append("</FONTLIST>\n");
	   			
				//  탭
				pHead.Append(makeTabStyleList());
	   			
	   			
				//  스타일
				makeInitStyleList(pHead);
	   			
				pHead.Append("</HEAD>\n");
			}
		}

	}

	/// <summary>
	/// Writes two fixed INFOBLOCK records that close the document; the output does not depend on
	/// the report or on any field.
	/// </summary>
	public void makeTail(StringBuilder pTail) {
		pTail.Append("<TAIL>\n");
		pTail.Append("<INFOBLOCK CODE=4 SIZE=398>\n");
		pTail.Append("0000000047000000040000000100000000000000000000000000000000000000ffffffff0000ff00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000ff000000000001000000000000003200000000000000640000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000</INFOBLOCK>\n");
		pTail.Append("<INFOBLOCK CODE=5 SIZE=476>\n");
		pTail.Append("0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000</INFOBLOCK>\n");
		pTail.Append("</TAIL>\n");
	}

	/// <summary>
	/// Writes a label as a text box drawing object anchored to the paper, with the text itself
	/// written by makeText. When the four sides do not all have a border width, the frame is drawn
	/// afterwards as separate lines by makeOutline.
	/// </summary>
	private void makeLabel( OZCDC pDC, LabelComponent pOneComp, OZPage page ) {
		// Position and size are scaled and then rounded; "- 0" applies no offset, so coordinates
		// stay relative to the page origin.
		double tmpX = zyuZ._round((pOneComp.getLeft() - 0) * xgJcQ * xhJcQ) ;
		double tmpY = zyuZ._round((pOneComp.getTop() - 0) * xgJcQ * xhJcQ) ;
		double tmpWidth = zyuZ._round(pOneComp.getWidth() * xgJcQ * xhJcQ);
		double tmpHeight = zyuZ._round(pOneComp.getHeight() * xgJcQ * xhJcQ);

		string strText = "";
		// Any exception while measuring lines is swallowed; strText then keeps what was appended,
		// which is empty if getLinesToString itself threw.
		try {
			strText += pOneComp.getLinesToString(pDC);
			// When Xhebq() is neither 1 nor 3 and the horizontal alignment is 4, the raw caption
			// replaces the measured, wrapped lines.
			if ( pOneComp.Xhebq() != 1 && pOneComp.Xhebq() != 3 && pOneComp.getHorzAlign() == 4 ) {
				strText = pOneComp.getCaption();
			}
		}
		catch (System.Exception ) {
		}

		// The text is passed through OZXmlUtil.convertREF before it is embedded in the markup.
		strText = OZXmlUtil.convertREF( strText );

		this.writer.Append("<CTRLCODE ID=IMAGE>\n");
		
		string strAppend = "";
		string strTocPath;
		
		// Only the link at (0, 0) is considered. Link type 33 adds a HYPERINFO that targets a
		// bookmark path, types 17 and 18 add one that targets a URL; each is written only when the
		// matching save option is set and the target is not empty.
		OZLinkOption oLinkOpt = pOneComp.getLinkOpt(0, 0);
		if( oLinkOpt != null )
		{
			int type = oLinkOpt.getType();
			if( type == 33 ) {
				strTocPath = oLinkOpt.X2nbq();
				if( this.optHwp97.IsSaveLinkToc() && !zyuZ.IsEmpty(strTocPath) )
				{
					// Without page structures, everything up to and including the first '/' is
					// dropped. Example: "root/part/chapter" becomes "part/chapter", stays whole
					// under the 15-character cut, and is written as "part_chapter".
					if( reportManager.GetPageStructure(false).IsPageStructures() == false ) {
						int pos = strTocPath.IndexOf('/');
						if( pos >= 0 ) {
							strTocPath = strTocPath.Substring(pos + 1);
						}
					}
					strTocPath = zyuZ.left( strTocPath, 15 );
					strTocPath = zyuZ.Replace(strTocPath, '/', '_' );
					this.writer.Append("<HYPERINFO HYPERTYPE=0 HID=\"");
					this.writer.Append(strTocPath + "\">");
				}
			}
			else if( type == 17 || type == 18 ) {
				string url = oLinkOpt.XWnbq();
				if( this.optHwp97.IsSaveLinkURL() && !zyuZ.IsEmpty(url) )
				{
					this.writer.Append("<HYPERINFO HYPERTYPE=2 HREF=\"" + url + "\" HID=\"[HTML]\">\n");
				}
			}
		}

		this.writer.Append("<DRAWOBJECT>\n");

		strAppend = "";

		double borderLineWidth = 0.0;
		bool noLine = false;
		// A single border width is used only when all four sides are positive, and it is the
		// smallest of the four. If any side is zero the box gets no line at all (noLine), and the
		// sides that do have width are drawn one by one by makeOutline.
		if( pOneComp.isNoFrame() == false )
		{
			if ( pOneComp.getBorderTop().XGCq() > 0 
				&& pOneComp.getBorderRight().XGCq() > 0
				&& pOneComp.getBorderBottom().XGCq() > 0
				&& pOneComp.getBorderLeft().XGCq() > 0 )
			{
				borderLineWidth = pOneComp.getBorderTop().XGCq();
				borderLineWidth = zyuZ.__min(borderLineWidth, pOneComp.getBorderRight().XGCq());
				borderLineWidth = zyuZ.__min(borderLineWidth, pOneComp.getBorderBottom().XGCq());
				borderLineWidth = zyuZ.__min(borderLineWidth, pOneComp.getBorderLeft().XGCq());
				
				strAppend += Convertor.FloatToString( borderLineWidth * xgJcQ * xhJcQ );
			}
			else
			{
				noLine = true;
			}
		}

		// The occupy offsets start at -37 and grow to minus half the scaled line width only when
		// that half exceeds 37. Example: a border of 4 scales to 100.05, half of that is 50.02, so
		// both become -50; a border of 1 gives 12.5 and leaves them at -37.
		double occupyX = -37;
		double occupyY = -37;
		if ( occupyX > -(borderLineWidth * xgJcQ * xhJcQ / 2) )
		{
			occupyX = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
			occupyY = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
		}

		// The left padding from Xcebq(), scaled but not rounded, enlarges both the X and Y
		// extents. Example: width 100 with no padding gives about 2501 - 37 = 2464 for XSIZE.
		double rPadding = (double)(pOneComp.Xcebq() * xgJcQ * xhJcQ);
		double xSize = tmpWidth + (rPadding) + occupyX;
		double ySize = tmpHeight + (rPadding) + occupyY;
		strAppend = "<DRAWHEADER OBJECTNUM=1";
		strAppend += " SX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " SY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " EX=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " EY=";
		strAppend += Convertor.IntToString(ySize);
		strAppend += ">\n";
		this.writer.Append(strAppend);

		this.writer.Append("<DRAWTEXTBOX>\n");

  		strAppend = "<DRAWCOMMONINFO WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
	    strAppend += Convertor.IntToString(tmpHeight);
		strAppend += " OCCUPYX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " OCCUPYY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " XSIZE=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " YSIZE=";
		strAppend += Convertor.IntToString(ySize);
		this.writer.Append( strAppend );

		// The colour comes from HwpmlPageWriter.s_getBorderColor after its red and blue bytes are
		// swapped by convertColor; the no-line case writes the same fixed value used below for a
		// transparent fill.
		strAppend = " LINECOLOR=";
		if( noLine == false && pOneComp.isNoFrame() == false )
		{
			int uColor = HwpmlPageWriter.s_getBorderColor(pOneComp);
			int color = convertColor(uColor);
			strAppend += Convertor.IntToString(color);
		}
		else
		{
			strAppend += "268435456";
		}

		// LINETHICK is written only when a frame line is drawn, using the minimum border width
		// computed above.
		if( noLine == false && pOneComp.isNoFrame() == false ) {
			strAppend += " LINETHICK=";
			strAppend += Convertor.IntToString(borderLineWidth * xgJcQ * xhJcQ);
		}

		strAppend += " FACECOLOR=";
		if( pOneComp.isTransparent() == false ) {
			int uColor = pOneComp.getFillColor();
			int color = convertColor(uColor);
			strAppend += Convertor.IntToString(color);
		}
		else
		{
			strAppend += "268435456";
		}
		
		strAppend += " LEFTMARGIN=";
		strAppend += Convertor.IntToString(0);
		strAppend += " RIGHTMARGIN=";
		strAppend += Convertor.IntToString(0);
		
		// A type-54 label with vertical alignment 0 whose text holds a line break gets the other
		// ETC value; every other label gets the common one.
		if( pOneComp.getType() == 54 && pOneComp.getVertAlign() == 0
			&& strText.IndexOf("\n") > -1  ) {
			strAppend += " ETC=131088 LINKINFO=0>\n";
		}
		else
		{
			strAppend += " ETC=131072 LINKINFO=0>\n";
		}

		this.writer.Append( strAppend );

		// CENTERX and CENTERY are fixed values; PARALL3 and PARALL5 carry the width and PARALL6
		// the height.
		strAppend = "<DRAWROTATION CENTERX=1095 CENTERY=540 PARALL3=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL5=";
		strAppend += Convertor.IntToString(tmpWidth);
		
		strAppend += " PARALL6=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);

		this.writer.Append("</DRAWCOMMONINFO>\n");
		
		// The paragraph content sits inside DRAWTEXTBOX, after DRAWCOMMONINFO is closed and before
		// the box is closed; bCell false lets makeParaShape compute a top margin from the text.
		makeText(pOneComp, page, strText, false);

		this.writer.Append("</DRAWTEXTBOX>\n");

		this.writer.Append("</DRAWOBJECT>\n");

		// The DATA element positions the object on the paper using the rounded page coordinates
		// computed at the start.
		strAppend = "<DATA TYPE=3 OPTION=2 ANCHOR=PAPER TXTFLOW=ARRANGED XPOS=";
		strAppend += Convertor.IntToString(tmpX);
		strAppend += " YPOS=";
		strAppend += Convertor.IntToString(tmpY);
		strAppend += " WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0>\n");
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");
		
		// The per-side outlines are written after the CTRLCODE is closed, so they become separate
		// drawing objects on top of the box.
		if( noLine ) {
			makeOutline(pOneComp);
		}
	}

	/// <summary>
	/// Writes an HTML-content label as a text box drawing object, like makeLabel, but builds the
	/// paragraphs run by run from the HTML layout, keeping each run's font, colour, bold, italic,
	/// underline and super/subscript.
	/// </summary>
	private void makeHtml( OZCDC pDC, LabelComponent pOneComp, OZPage page ) {
		double tmpX = zyuZ._round((pOneComp.getLeft() - 0) * xgJcQ * xhJcQ) ;
		double tmpY = zyuZ._round((pOneComp.getTop() - 0) * xgJcQ * xhJcQ) ;
		double tmpWidth = zyuZ._round(pOneComp.getWidth() * xgJcQ * xhJcQ);
		double tmpHeight = zyuZ._round(pOneComp.getHeight() * xgJcQ * xhJcQ);

		string strText = "";
		// strText is only used to decide the top margin in makeHtmlParaShape; any measuring
		// failure leaves it empty, which gives TMARGIN=0.
		try {
			strText += pOneComp.getLinesToString(pDC);
		}
		catch (System.Exception ) {
		}

		this.writer.Append("<CTRLCODE ID=IMAGE>\n");
		
		string strAppend = "";
		string strTocPath;
		OZLinkOption oLinkOpt = pOneComp.getLinkOpt(0, 0);
		if( oLinkOpt != null )
		{
			int type = oLinkOpt.getType();
			if( type == 33 ) {
				strTocPath = oLinkOpt.X2nbq();
				if( this.optHwp97.IsSaveLinkToc() && !zyuZ.IsEmpty(strTocPath) )
				{
					if( reportManager.GetPageStructure(false).IsPageStructures() == false ) {
						int pos = strTocPath.IndexOf('/');
						if( pos >= 0 ) {
							strTocPath = strTocPath.Substring(pos + 1);
						}
					}
					strTocPath = zyuZ.left( strTocPath, 15 );
					strTocPath = zyuZ.Replace(strTocPath, '/', '_' );
					this.writer.Append("<HYPERINFO HYPERTYPE=0 HID=\"");
					this.writer.Append(strTocPath + "\">");
				}
			}
			else if( type == 17 || type == 18 ) {
				string url = oLinkOpt.XWnbq();
				if( this.optHwp97.IsSaveLinkURL() && !zyuZ.IsEmpty(url) )
				{
					this.writer.Append("<HYPERINFO HYPERTYPE=2 HREF=\"" + url + "\" HID=\"[HTML]\">\n");
				}
			}
		}

		this.writer.Append("<DRAWOBJECT>\n");

		strAppend = "";

		double borderLineWidth = 0.0;
		bool noLine = false;
		if( pOneComp.isNoFrame() == false )
		{
			if ( pOneComp.getBorderTop().XGCq() > 0 
				&& pOneComp.getBorderRight().XGCq() > 0
				&& pOneComp.getBorderBottom().XGCq() > 0
				&& pOneComp.getBorderLeft().XGCq() > 0 )
			{
				borderLineWidth = pOneComp.getBorderTop().XGCq();
				borderLineWidth = zyuZ.__min(borderLineWidth, pOneComp.getBorderRight().XGCq());
				borderLineWidth = zyuZ.__min(borderLineWidth, pOneComp.getBorderBottom().XGCq());
				borderLineWidth = zyuZ.__min(borderLineWidth, pOneComp.getBorderLeft().XGCq());
				
				// Same uniform-border rule as makeLabel: the smallest of four positive side
				// widths, or noLine when any side is zero.
				strAppend += Convertor.IntToString( borderLineWidth * xgJcQ * xhJcQ );
			}
			else {
				noLine = true;
			}
		}

		double occupyX = -37;
		double occupyY = -37;
		if ( occupyX > -(borderLineWidth * xgJcQ * xhJcQ / 2) )
		{
			occupyX = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
			occupyY = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
		}

		double rPadding = (double)(pOneComp.Xcebq() * xgJcQ * xhJcQ);
		double xSize = tmpWidth + (rPadding) + occupyX;
		double ySize = tmpHeight + (rPadding) + occupyY;
		strAppend = "<DRAWHEADER OBJECTNUM=1";
		strAppend += " SX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " SY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " EX=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " EY=";
		strAppend += Convertor.IntToString(ySize);
		strAppend += ">\n";
		this.writer.Append(strAppend);

		this.writer.Append("<DRAWTEXTBOX>\n");

  		strAppend = "<DRAWCOMMONINFO WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
	    strAppend += Convertor.IntToString(tmpHeight);
		strAppend += " OCCUPYX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " OCCUPYY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " XSIZE=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " YSIZE=";
		strAppend += Convertor.IntToString(ySize);
		this.writer.Append( strAppend );

		strAppend = " LINECOLOR=";
		if( noLine == false && pOneComp.isNoFrame() == false )
		{
			int uColor = HwpmlPageWriter.s_getBorderColor(pOneComp);
			int color = convertColor(uColor);
			strAppend += Convertor.IntToString(color);
		}
		else
		{
			strAppend += "268435456";
		}
		if( noLine == false && pOneComp.isNoFrame() == false ) {
			strAppend += " LINETHICK=";
			strAppend += Convertor.IntToString(borderLineWidth * xgJcQ * xhJcQ);
		}

		strAppend += " FACECOLOR=";
		if( pOneComp.isTransparent() == false ) {
			int uColor = pOneComp.getFillColor();
			int color = convertColor(uColor);
			strAppend += Convertor.IntToString(color);
		}
		else
		{
			strAppend += "268435456";
		}
		
		strAppend += " LEFTMARGIN=";
		strAppend += Convertor.IntToString(0);
		strAppend += " RIGHTMARGIN=";
		strAppend += Convertor.IntToString(0);
		strAppend += " ETC=131072 LINKINFO=0>\n";
		this.writer.Append( strAppend );

		strAppend = "<DRAWROTATION CENTERX=1095 CENTERY=540 PARALL3=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL5=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL6=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);


		this.writer.Append("</DRAWCOMMONINFO>\n");

		string strText2;
		
		DrawingText oDrawText;
		int spaceNum;
		int j;
		
		// A null flat page gives zero drawings, so no paragraph is written but the box itself
		// still is.
		TextPage pFlat = pOneComp.getHTMLFixedPageToFlat(pDC);
		int oDrawingCnt = pFlat!=null ? pFlat.GetCount() : 0;
		
		bool multilineRetrun = false;
		// When Xhebq() is neither 1 nor 3 and the alignment is 4, all lines share one paragraph:
		// <P> opens only at m == 0 and </P> closes only at the last drawing.
		if( pOneComp.Xhebq() != 1 && pOneComp.Xhebq() != 3 && pOneComp.getHorzAlign() == 4 ) {
			multilineRetrun = true;
		}
		for( int m = 0; m < oDrawingCnt; m++ )
		{
			if( pFlat.GetDrawing(m) is DrawingLine ) {
				DrawingLine oDrawPara = (DrawingLine) pFlat.GetDrawing(m);
				int nAlignment = oDrawPara.Xckcq();
				
				string str0 = "";
				// Leading indent from the line's xCibQ, one four-space group per 30 units.
				// Example: 65 gives 2 groups, 8 spaces, placed before the first run of the line.
				spaceNum = (int)(oDrawPara.Xhkcq().xCibQ / 30);
				for( j = 0; j < spaceNum; j++ )  {
					str0 += "    ";
				}
				if( m == 0 || multilineRetrun == false ) {
					this.writer.Append("<P>");
				}
	 	   		strAppend = "<PSTYLE LMARGIN=";
	 			int lPadding = (int)pOneComp.Xcebq();
	 			// Padding is multiplied by 25 (125 / 5). Example: a padding of 2 becomes
	 			// LMARGIN=50.
	 			lPadding = (int)((double)lPadding * 125 / 5);
	 			strAppend += Convertor.IntToString(lPadding);
	
	  			strAppend += " RMARGIN=";
	  			int rPadding2 = (int)pOneComp.Xdebq();
	 			rPadding2 = (int)((double)rPadding2 * 125 / 5);
	  			strAppend += Convertor.IntToString(rPadding2);
	
	  			strAppend += " LSPACE=";
	  			int ls = 13;
	  			double fontSize = pOneComp.X1dbq();
	  			// ls works out to fontSize + 3, and LSPACE is (wrap space + ls) / fontSize * 100.
	  			// Example: font 10 with no wrap space gives 130; font 12 with wrap space 2 gives
	  			// 17 / 12 * 100 = 141.67.
	  			ls = (int)(ls - (10 - fontSize));
	  			
	  			double lineSpace = (pOneComp.getWrapSpace() + ls) / fontSize * 100;
	  			strAppend += Convertor.IntToString(lineSpace);
				
	  			// The alignment comes from the drawn line (Xckcq), not from the component, so each
	  			// line can carry its own ALIGN.
	  			strAppend += makeHtmlParaShape( pOneComp, strText, nAlignment );
				
				int bookmarkDupFlag = 0;
				string bookmarkTocPath = "";
				// A bookmark code above -1 turns the component's TOC path into a bookmark name,
				// cut to 15 characters, for the begin/end pair around this paragraph.
				int bookmarkCode = pOneComp.XCcbq();
				if( bookmarkCode > -1 )
				{
					bookmarkTocPath = page.xmjbQ.Xwkbq().GetReportManager().GetTocPath(pOneComp.XsYq());
					if( reportManager.GetPageStructure(false).IsPageStructures() == false ) {
						int pos = bookmarkTocPath.IndexOf('/');
						if( pos >= 0 ) {
							bookmarkTocPath = bookmarkTocPath.Substring(pos + 1);
						}
					}
					bookmarkTocPath = zyuZ.left( bookmarkTocPath, 15 );
					// The first paragraph to use a path stores it with value 1; every later one
					// reads 1 back into bookmarkDupFlag and writes no bookmark.
					if( bookmarkMap.containsKey( bookmarkTocPath ))
					{
						bookmarkDupFlag = bookmarkMap.get( bookmarkTocPath );
					}
					else {
						bookmarkMap.put( bookmarkTocPath, 1 );
					}
					
					if( !zyuZ.IsEmpty( bookmarkTocPath ) && bookmarkDupFlag == 0 ) {
						
						// The '/' to '_' replacement happens after the map check, so the map keys
						// keep the '/' form.
						bookmarkTocPath = zyuZ.Replace(bookmarkTocPath, '/', '_');
						
						strAppend += "<TEXT></TEXT>\n<CTRLCODE ID=BOOKMARK>\n";
						strAppend += "<CODE SIZE=34 TYPE=BEGIN>";
						strAppend = strAppend + bookmarkTocPath + "</CODE>\n</CTRLCODE>\n";
					}
				}
				
				strAppend += "<TEXT>";
				
				this.writer.Append(strAppend);
	 			for( int k = oDrawPara.GetCount(), t = 0; t < k; t++ )
				{
	 					
	 				if( oDrawPara.GetDrawing(t).IsTextDrawing() ) {
	 					oDrawText = (DrawingText) oDrawPara.GetDrawing(t);
	 					strText2 = oDrawText.GetData();
	 					// Registers the component's own font and style in fontMap and charMap; the
	 					// returned index is not used here. The FONTID below is looked up by the
	 					// run's font name, which may differ from it.
	 					makeFontInfo(pOneComp);
	 					fontSize = oDrawText.Xgkcq().GetFontSize();
	 					string fontName = oDrawText.Xgkcq().GetFontName();
	 					if( pOneComp.xmjbQ.xQWbQ != null ) {
	 						fontName = pOneComp.xmjbQ.xQWbQ.Lookup( fontName );
	 					}
	 					fontName = OZCFont.s_getInternalFontName(fontName, false);
	 					
	 					strAppend = "<CHAR SIZE=";
	 					// The run's own font size is scaled like every coordinate. Example: 10
	 					// becomes 250.1175.
	 					strAppend += Convertor.IntToString(fontSize * xgJcQ * xhJcQ);
	 					strAppend += " SPACE=";
	 					// A spacing of 0 is written as -5.
	 					if( pOneComp.getSpacing() != 0 ) {
	 						strAppend += Convertor.IntToString(pOneComp.getSpacing());
	 					}
	 					else {
	 						strAppend += Convertor.IntToString(-5);
	 					}
	 					strAppend += " RATIO=";
	 					// The width ratio is clamped to 50..200. Example: 30 is written as 50, 250
	 					// as 200.
	 					int ratio = pOneComp.X6dbq();
	 					if ( ratio < 50 ) ratio = 50;
	 					if ( ratio > 200 ) ratio = 200;
	 					strAppend += Convertor.IntToString(ratio);
	
	 					int uTextColor = oDrawText.Xgkcq().XFmcq();
	 					strAppend += " COLOR=";
	 					// The run colour is reduced to the nearest of eight colour names by
	 					// getFontColor.
	 					strAppend += getFontColor(uTextColor);
	
	 					strAppend += ">";
	 					
	 					string tmpFontName = fontName;
	 					tmpFontName = zyuZ.TrimLeft(tmpFontName);
	
	 					// FONTID is written, and later closed, only when the run's trimmed
	 					// internal font name is already registered; otherwise the run carries no
	 					// font reference.
	 					int fontNum = -1;
	 					if( fontMap.containsKey( tmpFontName ) )
	 					{
	 						fontNum = fontMap.get(tmpFontName);
	
	 						strAppend += "<FONTID KOR=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += " ENG=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += " HANJA=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += " JAPAN=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += " SPECIAL=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += ">";
	 					}
	 					this.writer.Append(strAppend);
	
	 					strAppend = "";
	 					
	 					// The indent is prepended only when the first drawing of the line is a
	 					// text run.
	 					if(t == 0 && JavaStringMethods.length(str0) != 0)
	 					{
	 						strAppend += str0;
	 					}
	
	 					if( oDrawText.Xgkcq().GetItalic() )
	 					{
	 						strAppend += "<I>";
	 					}
	 					if( oDrawText.Xgkcq().GetBold() )
	 					{
	 						strAppend += "<B>";
	 					}
	
	 					bool isUnderLine = oDrawText.Xgkcq().XJGbq();
	 					if( isUnderLine )
	 					{
	 						strAppend += "<U>";
	 					}

	 					bool isSup = false;
	 					bool isSub = false;
	 					if( oDrawText.Xgkcq().Script().GetCount() > 0 )
	 					{
	 						// Only the first script flag is read: true writes SUP, false writes
	 						// SUB.
	 						if( oDrawText.Xgkcq().Script().GetAt(0))
	 						{
	 							strAppend += "<SUP>";
	 							isSup = true;
	 						}
	 						else
	 						{
	 							strAppend += "<SUB>";
	 							isSub = true;
	 						}
	 					}
	 					
	 					this.writer.Append(strAppend);
	 					
	 					this.writer.Append(strText2);
	
	 					strAppend = "";
	 					
	 					// The closing tags come in the reverse order of the opening ones, so the
	 					// nesting stays valid.
	 					if( isSup ) {
	 						strAppend += "</SUP>";
	 					}
	 					else if( isSub ) {
	 						strAppend += "</SUB>";
	 					}

	 					if( isUnderLine )
	 					{
	 						strAppend += "</U>";
	 					}

	 					if( oDrawText.Xgkcq().GetBold() )
	 					{
	 						strAppend += "</B>";
	 					}
	 					if( oDrawText.Xgkcq().GetItalic() )
	 					{
	 						strAppend += "</I>";
	 					}

	 					if( fontNum > -1 )
	 						strAppend += "</FONTID>";
	
	 					strAppend += "</CHAR>";
	 					this.writer.Append(strAppend);
	 				}
	 				
	 			}
	
				this.writer.Append("</TEXT>\n");
				
				// The end marker uses the same path and the same duplicate check as the begin
				// marker written above.
				if( !zyuZ.IsEmpty( bookmarkTocPath ) && bookmarkDupFlag == 0 ) {
					strAppend = "<CTRLCODE ID=BOOKMARK>\n<CODE SIZE=34 TYPE=END>";
					strAppend = strAppend + bookmarkTocPath + "</CODE>\n</CTRLCODE>\n";
					this.writer.Append(strAppend);
				}
				
				if( m == oDrawingCnt - 1 || multilineRetrun == false )
				{
	 				this.writer.Append("</P>\n");
				}
			}
		}

		this.writer.Append("</DRAWTEXTBOX>\n");

		this.writer.Append("</DRAWOBJECT>\n");

		strAppend = "<DATA TYPE=3 OPTION=2 ANCHOR=PAPER TXTFLOW=ARRANGED XPOS=";
		strAppend += Convertor.IntToString(tmpX);
		strAppend += " YPOS=";
		strAppend += Convertor.IntToString(tmpY);
		strAppend += " WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0>\n");
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");
		
		if( noLine ) {
			makeOutline(pOneComp);
		}
	}

	/// <summary>
	/// Writes one separate line object for each side with a positive border width, in the order
	/// top, right, bottom, left.
	/// </summary>
	private void makeOutline( LabelComponent pOneComp ) {
		zbjZ oRectComp = new zbjZ(0, 0, 0, 0);
		if ( pOneComp.getBorderTop().XGCq() > 0 )
		{
			makeOutline( pOneComp, pOneComp.getBorderTop().XGCq(), new zbjZ(0,1,0,0) );
		}
		if ( pOneComp.getBorderRight().XGCq() > 0 )
		{
			makeOutline( pOneComp, pOneComp.getBorderRight().XGCq(), new zbjZ(0,0,1,0) );
		}
		if ( pOneComp.getBorderBottom().XGCq() > 0 )
		{
			makeOutline( pOneComp, pOneComp.getBorderBottom().XGCq(), new zbjZ(0,0,0,1) );
		}
		if ( pOneComp.getBorderLeft().XGCq() > 0 )
		{
			makeOutline( pOneComp, pOneComp.getBorderLeft().XGCq(), new zbjZ(1,0,0,0) );
		}
	}

	/// <summary>
	/// Draws one side of a label's frame as a line object. The zbjZ argument chooses the side
	/// through which of its fields is 1; the line width affects only the occupy offsets and
	/// LINETHICK.
	/// </summary>
	private void makeOutline( LabelComponent pOneLine, double lineWidth, zbjZ rect )
	{
		double tmpX = zyuZ._round((pOneLine.getLeft() - 0) * xgJcQ * xhJcQ) ;
		double tmpY = zyuZ._round((pOneLine.getTop() - 0) * xgJcQ * xhJcQ) ;
		double tmpWidth = zyuZ._round(pOneLine.getWidth() * xgJcQ * xhJcQ) ;
		double tmpHeight = zyuZ._round(pOneLine.getHeight() * xgJcQ * xhJcQ) ;

		this.writer.Append("<CTRLCODE ID=IMAGE>\n");

		this.writer.Append("<DRAWOBJECT>\n");

		double occupyX = -37;
		double occupyY = -37;
		// Same occupy rule as makeLabel: -37, or minus half the scaled line width when that is
		// larger.
		if ( occupyX > -(lineWidth * xgJcQ * xhJcQ / 2) )
		{
			occupyX = -(int)(lineWidth * xgJcQ * xhJcQ / 2);
			occupyY = -(int)(lineWidth * xgJcQ * xhJcQ / 2);
		}

		double xSize = tmpWidth + occupyX;
		double ySize = tmpHeight + occupyY;
		string strAppend = "<DRAWHEADER OBJECTNUM=1 SX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " SY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " EX=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " EY=";
		strAppend += Convertor.IntToString(ySize);
		strAppend += ">\n";
		this.writer.Append(strAppend);

		// With xEibQ or xFibQ set the line is horizontal and its height becomes 1; otherwise it is
		// vertical and its width becomes 1. XSIZE and YSIZE were already computed from the full
		// size, so they keep it.
		if( rect.xEibQ == 1 || rect.xFibQ == 1 )
		{
			tmpHeight = 1;
			
			this.writer.Append("<DRAWLINE LINEINFO=0>\n");
		}
		else
		{
			tmpWidth = 1;
			
			this.writer.Append("<DRAWLINE LINEINFO=0>\n");
		}
		

  		strAppend = "<DRAWCOMMONINFO WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
	    strAppend += Convertor.IntToString(tmpHeight);
		strAppend += " OCCUPYX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " OCCUPYY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " XSIZE=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " YSIZE=";
		strAppend += Convertor.IntToString(ySize);
		
		strAppend += " LINECOLOR=";
		int uColor = HwpmlPageWriter.s_getBorderColor(pOneLine);
		int color = convertColor(uColor);
		strAppend += Convertor.IntToString(color);
		strAppend += " LINETHICK=";
		strAppend += Convertor.IntToString(lineWidth * xgJcQ * xhJcQ);

		strAppend += " ETC=131072 LINKINFO=0>\n";
		this.writer.Append( strAppend );

		strAppend = "<DRAWROTATION CENTERX=1095 CENTERY=540 PARALL3=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL5=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL6=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);

		this.writer.Append("</DRAWCOMMONINFO>\n");
		this.writer.Append("</DRAWLINE>\n");
		this.writer.Append("</DRAWOBJECT>\n");

		strAppend = "<DATA TYPE=3 OPTION=2 ANCHOR=PAPER TXTFLOW=ARRANGED XPOS=";
		// xCibQ or xEibQ places the line at the component's origin, xDibQ shifts it right by the
		// rounded width, and xFibQ shifts it down by the rounded height.
		if( rect.xCibQ == 1 || rect.xEibQ == 1)
		{
			strAppend += Convertor.IntToString(tmpX);
			strAppend += " YPOS=";
			strAppend += Convertor.IntToString(tmpY);
		}
		else if( rect.xDibQ == 1 )
		{
			strAppend += Convertor.IntToString(tmpX + zyuZ._round(pOneLine.getWidth() * xgJcQ * xhJcQ));
			strAppend += " YPOS=";
			strAppend += Convertor.IntToString(tmpY);
		}
		else if( rect.xFibQ == 1 )
		{
			strAppend += Convertor.IntToString(tmpX);
			strAppend += " YPOS=";
			strAppend += Convertor.IntToString(tmpY + zyuZ._round(pOneLine.getHeight() * xgJcQ * xhJcQ));
		}
		strAppend += " WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0>\n");
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");
	}

	/// <summary>
	/// Returns the character-shape index for the component's font, size, colour, bold and italic,
	/// registering the font name and the shape when they are new. Example: font "X", size 10,
	/// converted colour 0, bold only gives the key "X,10,0,1,0".
	/// </summary>
	private int makeFontInfo( LabelComponent pOneComp ) {
		int fontSize = pOneComp.X1dbq();
		OZCFont oFont = pOneComp.getOZFont();
		
		string fontName = oFont.getName();
		if( pOneComp.xmjbQ.xQWbQ != null ) {
			// When the page has a font lookup table, the mapped name replaces the component's font
			// name before the internal-name conversion and left trim.
			fontName = pOneComp.xmjbQ.xQWbQ.Lookup( oFont.getName() );
		}
		fontName = OZCFont.s_getInternalFontName(fontName, oFont.XrDq());
		fontName = zyuZ.TrimLeft(fontName);
		
		string strIndex = fontName;
		int nIndex, n;

		int color = convertColor(pOneComp.getTextColor());
		
		bool isBold = false;
		bool isItalic = false;
		if( pOneComp.Xpebq())
		{
			isBold = true;
		}
		if( pOneComp.Xqebq())
		{
			isItalic = true;
		}
    	
    	string fontInfo = strIndex;
    	fontInfo += ",";
    	fontInfo += Convertor.IntToString(fontSize);
    	fontInfo += ",";
    	fontInfo += Convertor.IntToString(color);
    	fontInfo += ",";
    	fontInfo += Convertor.IntToString(isBold ? 1 : 0);
    	fontInfo += ",";
    	fontInfo += Convertor.IntToString(isItalic ? 1 : 0);

		// Known font name: return the existing shape index if the whole key is known, else add the
		// shape as the next index, pointing at the existing font.
		if( fontMap.containsKey(strIndex) )
		{
			nIndex = fontMap.get(strIndex);
			if( charMap.containsKey(fontInfo) ) {
				n = charMap.get(fontInfo);
				return n;
			}

			n = charMap.size();
			charMap.put(fontInfo, n);
			charList.AddTail(new ZOneFontInfo(n, nIndex, strIndex, fontSize, color, isBold, isItalic));
			return n;
		}

		// Unknown font: the font and the shape are both appended, each taking the current size of
		// its map as its index, so the indices stay dense.
		nIndex = fontMap.size();
		fontMap.put(strIndex, nIndex);
		
		n = charMap.size();
		charMap.put(fontInfo, n);
		charList.AddTail(new ZOneFontInfo(n, nIndex, strIndex, fontSize, color, isBold, isItalic));
		return n;
	}

	/// <summary>
	/// Passing an empty text always gives TMARGIN=0; makeText uses this form for table cells.
	/// </summary>
	private string makeParaShape( LabelComponent pOneComp ) {
		return makeParaShape(pOneComp, "");
	}

	private string makeParaShape( LabelComponent pOneComp, string strText )
	{
		string strAppend = " TMARGIN=";
		int tMargin = 0;
		// TMARGIN: alignment 1 gives 0, alignment 0 gives half of (height - font height), any
		// other value gives the whole gap, scaled and cut to an integer. Example: a gap of 10 at
		// alignment 0 gives 5 * 25.01175 = 125.
		if ( pOneComp.getVertAlign() == 1 )
		{
			tMargin = 0;
		}
		else if ( pOneComp.getVertAlign() == 0 ) {
			tMargin = (int)((pOneComp.getHeight() - OZCDC.CalFontHeight(pOneComp.X1dbq())) / 2 * xgJcQ * xhJcQ);
		}
		else {
			tMargin = (int)((pOneComp.getHeight() - OZCDC.CalFontHeight(pOneComp.X1dbq())) * xgJcQ * xhJcQ);
		}
		// The difference of Xeebq() and Xbebq() is cut to whole steps of 5 by integer division,
		// then multiplied by 125. Example: 7 gives 125, 4 gives 0.
		int offset = (int)(pOneComp.Xeebq() - pOneComp.Xbebq());
		if( offset != 0 ) {
			offset = offset / 5 * 125; 
		}
		
		// Empty or multi-line text gets no top margin, so the centring above applies only to
		// single-line text.
		if ( zyuZ.IsEmpty(strText) || strText.IndexOf("\n") > -1 ) {
			strAppend += Convertor.IntToString(0);
		}
		else {
			strAppend += Convertor.IntToString(tMargin + offset);
		}
		
		// Alignment 1 maps to LEFT, 0 and 3 to CENTER, 2 to RIGHT; alignment 4 writes no ALIGN
		// attribute.
		if( pOneComp.getHorzAlign() != 4 ) 
		{
			strAppend += " ALIGN=";
			if ( pOneComp.getHorzAlign() == 1 )
			{
				strAppend += "LEFT";
			}
			else if ( pOneComp.getHorzAlign() == 0 ) {
				strAppend += "CENTER";
			}
			else if ( pOneComp.getHorzAlign() == 2 ) {
				strAppend += "RIGHT";
			}
			else if ( pOneComp.getHorzAlign() == 3 ) {
				strAppend += "CENTER";
			}
		}
		
		strAppend += ">\n";
		
		return strAppend;
	}

	/// <summary>
	/// Same as makeParaShape except that the alignment comes from the caller, which passes the
	/// drawn line's alignment.
	/// </summary>
	private string makeHtmlParaShape( LabelComponent pOneComp, string strText,
		int horzAlign )
	{
		string strAppend = " TMARGIN=";
		int tMargin = 0;
		if ( pOneComp.getVertAlign() == 1 )
		{
			tMargin = 0;
		}
		else if ( pOneComp.getVertAlign() == 0 ) {
			tMargin = (int)((pOneComp.getHeight() - OZCDC.CalFontHeight(pOneComp.X1dbq())) / 2 * xgJcQ * xhJcQ);
		}
		else {
			tMargin = (int)((pOneComp.getHeight() - OZCDC.CalFontHeight(pOneComp.X1dbq())) * xgJcQ * xhJcQ);
		}
		int offset = (int)(pOneComp.Xeebq() - pOneComp.Xbebq());
		if( offset != 0 ) {
			offset = offset / 5 * 125; 
		}
		
		if ( zyuZ.IsEmpty(strText) || strText.IndexOf("\n") > -1 ) {
			strAppend += Convertor.IntToString(0);
		}
		else {
			strAppend += Convertor.IntToString(tMargin + offset);
		}
		
		if( horzAlign != 4 ) 
		{
			strAppend += " ALIGN=";
			if ( horzAlign == 1 )
			{
				strAppend += "LEFT";
			}
			else if ( horzAlign == 0 ) {
				strAppend += "CENTER";
			}
			else if ( horzAlign == 2 ) {
				strAppend += "RIGHT";
			}
			else if ( horzAlign == 3 ) {
				strAppend += "CENTER";
			}
		}
		
		strAppend += ">\n";
		
		return strAppend;
	}

	/// <summary>
	/// Writes a rectangle component as a quadrangle drawing object, with line colour and width from
	/// Xqmbq and Xrmbq and a fill unless the shape is transparent.
	/// </summary>
	private void makeRect( ComponentRect pOneRect )
	{
		double tmpX = zyuZ._round((pOneRect.getLeft() - 0) * xgJcQ * xhJcQ) ;
		double tmpY = zyuZ._round((pOneRect.getTop() - 0) * xgJcQ * xhJcQ) ;
		double tmpWidth = zyuZ._round(pOneRect.getWidth() * xgJcQ * xhJcQ) ;
		double tmpHeight = zyuZ._round(pOneRect.getHeight() * xgJcQ * xhJcQ) ;

		this.writer.Append("<CTRLCODE ID=IMAGE>\n");

		this.writer.Append("<DRAWOBJECT>\n");

		double occupyX = -37;
		double occupyY = -37;
		double borderLineWidth = pOneRect.Xrmbq();
		// Same occupy rule as makeLabel, driven by the rectangle's own line width.
		if ( occupyX > -(borderLineWidth * xgJcQ * xhJcQ / 2))
		{
			occupyX = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
			occupyY = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
		}

		double xSize = tmpWidth + occupyX;
		double ySize = tmpHeight + occupyY;
		string strAppend = "<DRAWHEADER OBJECTNUM=1 SX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " SY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " EX=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " EY=";
		strAppend += Convertor.IntToString(ySize);
		strAppend += ">\n";
		this.writer.Append(strAppend);

		this.writer.Append("<DRAWQUADRANGLE>\n");
		

  		strAppend = "<DRAWCOMMONINFO WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
	    strAppend += Convertor.IntToString(tmpHeight);
		strAppend += " OCCUPYX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " OCCUPYY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " XSIZE=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " YSIZE=";
		strAppend += Convertor.IntToString(ySize);
		this.writer.Append( strAppend );
		
		strAppend = " LINECOLOR=";
		// convertColor swaps the red and blue bytes of the component colour before it is written.
		int uColor = pOneRect.Xqmbq();
		int color = convertColor(uColor);
		strAppend += Convertor.IntToString(color);
		strAppend += " LINETHICK=";
		strAppend += Convertor.IntToString(borderLineWidth * xgJcQ * xhJcQ);

		strAppend += " FACECOLOR=";
		if( pOneRect.isTransparent() == false )
		{
			uColor = pOneRect.getFillColor();
			color = convertColor(uColor);
			strAppend += Convertor.IntToString(color);
		}
		else
		{
			strAppend += "268435456";
		}

		strAppend += " ETC=131072 LINKINFO=0>\n";
		this.writer.Append( strAppend );
		

		strAppend = "<DRAWROTATION CENTERX=1095 CENTERY=540 PARALL3=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL5=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL6=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);


		this.writer.Append("</DRAWCOMMONINFO>\n");
		this.writer.Append("</DRAWQUADRANGLE>\n");
		this.writer.Append("</DRAWOBJECT>\n");

		strAppend = "<DATA TYPE=3 OPTION=2 ANCHOR=PAPER TXTFLOW=ARRANGED XPOS=";
		strAppend += Convertor.IntToString(tmpX);
		strAppend += " YPOS=";
		strAppend += Convertor.IntToString(tmpY);
		strAppend += " WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0>\n");
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");
	}

	/// <summary>
	/// Writes a line or arrow component as a line drawing object. The direction comes from Xwabq()
	/// and the arrow settings from zXlZ when the component is one.
	/// </summary>
	private void makeLine( zJmZ pOneLine )
	{
		double tmpX = zyuZ._round((pOneLine.getLeft() - 0) * xgJcQ * xhJcQ) ;
		double tmpY = zyuZ._round((pOneLine.getTop() - 0) * xgJcQ * xhJcQ) ;
		double tmpWidth = zyuZ._round(pOneLine.getWidth() * xgJcQ * xhJcQ) ;
		double tmpHeight = zyuZ._round(pOneLine.getHeight() * xgJcQ * xhJcQ) ;

		this.writer.Append("<CTRLCODE ID=IMAGE>\n");

		this.writer.Append("<DRAWOBJECT>\n");

		double occupyX = -37;
		double occupyY = -37;
		double borderLineWidth = pOneLine.Xrmbq();
		if ( occupyX > -(borderLineWidth * xgJcQ * xhJcQ / 2))
		{
			occupyX = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
			occupyY = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
		}

		double xSize = tmpWidth + occupyX;
		double ySize = tmpHeight + occupyY;
		string strAppend = "<DRAWHEADER OBJECTNUM=1 SX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " SY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " EX=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " EY=";
		strAppend += Convertor.IntToString(ySize);
		strAppend += ">\n";
		this.writer.Append(strAppend);

		// Plain lines keep arrowType 1, which selects the LINEINFO=0 forms below (and the
		// LINEINFO=2 form for direction 3).
		int arrowType = 1;
		if ( pOneLine is zXlZ ) {
			arrowType = ((zXlZ)pOneLine).XIKq();
		}
		int lineType = pOneLine.Xwabq();
		// Direction 1 is written with height 1 and direction 2 with width 1, after XSIZE/YSIZE
		// were computed from the full size; directions 3 and 4 keep both dimensions, and the
		// arrowType of 2 changes only the LINEINFO value.
		switch( lineType )
		{
		case 1:
			tmpHeight = 1;
			if( arrowType == 2 )
			{
				this.writer.Append("<DRAWLINE LINEINFO=1>\n");
			}
			else
			{
				this.writer.Append("<DRAWLINE LINEINFO=0>\n");
			}
			break;
		
		case 2:
			tmpWidth = 1;
			if( arrowType == 2 )
			{
				this.writer.Append("<DRAWLINE LINEINFO=2>\n");
			}
			else
			{
				this.writer.Append("<DRAWLINE LINEINFO=0>\n");
			}
			break;
		
		
		case 3:
			if( arrowType == 2 )
			{
				this.writer.Append("<DRAWLINE LINEINFO=1>\n");
			}
			else
			{
				this.writer.Append("<DRAWLINE LINEINFO=2>\n");
			}
			break;
		case 4:
			if( arrowType == 2 )
			{
				this.writer.Append("<DRAWLINE LINEINFO=3>\n");
			}
			else
			{
				this.writer.Append("<DRAWLINE LINEINFO=0>\n");
			}
			break;
		
		}



  		strAppend = "<DRAWCOMMONINFO WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
	    strAppend += Convertor.IntToString(tmpHeight);
		strAppend += " OCCUPYX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " OCCUPYY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " XSIZE=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " YSIZE=";
		strAppend += Convertor.IntToString(ySize);
		if( pOneLine is zXlZ )
		{
			// Arrow shapes are grouped: 1 gives kind 1, 2 and 3 give kind 2, 4 to 6 give kind 3.
			// The ELINDKIND attribute is added only when arrowType is 3; other shape values add
			// nothing.
			int arrowShape = ((zXlZ)pOneLine).XKKq();
			switch( arrowShape )
			{
			case 1:
				strAppend += " MLINEKIND=1";
				if( arrowType == 3 )
				{
					strAppend += " ELINDKIND=1";
				}
				break;
			case 2:
			case 3:
				strAppend += " MLINEKIND=2";
				if( arrowType == 3 )
				{
					strAppend += " ELINDKIND=2";
				}
				break;
			case 4:
			case 5:
			case 6:
				strAppend += " MLINEKIND=3";
				if( arrowType == 3 )
				{
					strAppend += " ELINDKIND=3";
				}
				break;
			}
		}
		// SLINEKIND=1 is added only when both Xlabq() and Xuabq() are positive.
		if( pOneLine.Xlabq() > 0 && pOneLine.Xuabq() > 0 ) {
			strAppend += " SLINEKIND=1";
		}
		
		this.writer.Append( strAppend );

		strAppend = " LINECOLOR=";
		int uColor = pOneLine.Xqmbq();
		int color = convertColor(uColor);
		strAppend += Convertor.IntToString(color);

		strAppend += " LINETHICK=";
		strAppend += Convertor.IntToString(borderLineWidth * xgJcQ * xhJcQ);

		strAppend += " ETC=131072 LINKINFO=0>\n";
		this.writer.Append( strAppend );

		strAppend = "<DRAWROTATION CENTERX=1095 CENTERY=540 PARALL3=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL5=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL6=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);


		this.writer.Append("</DRAWCOMMONINFO>\n");
		this.writer.Append("</DRAWLINE>\n");
		this.writer.Append("</DRAWOBJECT>\n");

		strAppend = "<DATA TYPE=3 OPTION=2 ANCHOR=PAPER TXTFLOW=ARRANGED XPOS=";
		strAppend += Convertor.IntToString(tmpX);
		strAppend += " YPOS=";
		strAppend += Convertor.IntToString(tmpY);
		strAppend += " WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0>\n");
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");
	}

	private void makeArrow( zXlZ pOneArrow )
	{
		// Arrows are lines with extra attributes, and makeLine reads those from the zXlZ itself.
		makeLine(pOneArrow);
	}

	private void makeCircle( OZCBaseComponent pOneCircle ) {
		// Type 24 selects the oval path, which reads line width and colour from a ComponentOval.
		makeCircle(pOneCircle, 24 );
	}

	private void makeCircle( OZCBaseComponent pOneCircle, int nCompType )
	{
		double tmpX, tmpY, tmpWidth, tmpHeight;
		// For type 53 and 52 the ellipse is inset by 3.75 on each side, so it shrinks by 7.5
		// overall. Example: left 10 and width 20 give 13.75 and 12.5 before scaling, about 344 and
		// 313 after.
		if ( nCompType == 53 || nCompType == 52 ) {
			tmpX = zyuZ._round((pOneCircle.getLeft() - 0 + 3 + 0.75) * xgJcQ * xhJcQ) ;
			tmpY = zyuZ._round((pOneCircle.getTop() - 0 + 3 + 0.75) * xgJcQ * xhJcQ) ;
			tmpWidth = zyuZ._round((pOneCircle.getWidth() - 3 - 3 - 1.5) * xgJcQ * xhJcQ) ;
			tmpHeight = zyuZ._round((pOneCircle.getHeight() - 3 - 3 - 1.5) * xgJcQ * xhJcQ) ;
		}
		else {
			tmpX = zyuZ._round((pOneCircle.getLeft() - 0) * xgJcQ * xhJcQ) ;
			tmpY = zyuZ._round((pOneCircle.getTop() - 0) * xgJcQ * xhJcQ) ;
			tmpWidth = zyuZ._round(pOneCircle.getWidth() * xgJcQ * xhJcQ) ;
			tmpHeight = zyuZ._round(pOneCircle.getHeight() * xgJcQ * xhJcQ) ;
		}
		
		this.writer.Append("<CTRLCODE ID=IMAGE>\n");

		this.writer.Append("<DRAWOBJECT>\n");

		double occupyX = -37;
		double occupyY = -37;
		double borderLineWidth;
		int uColor;
		int color;
		// Type 53 and 52 use a fixed width of 1.5 and a colour from the control; ovals use their
		// own line width and colour.
		if ( nCompType == 53 ) {
			borderLineWidth = 1.5;
			uColor = ((CheckBoxInputComponent) pOneCircle).Xt6q();
			color = convertColor(uColor);
		}
		else if ( nCompType == 52 ) {
			borderLineWidth = 1.5;
			uColor = ((OZInputRadioButton) pOneCircle).XM7q();
			color = convertColor(uColor);
		}
		else {
			borderLineWidth = ((ComponentOval) pOneCircle).Xrmbq();
			uColor = ((ComponentOval) pOneCircle).Xqmbq();
			color = convertColor(uColor);
		}

		if ( occupyX > -(borderLineWidth * xgJcQ * xhJcQ / 2))
		{
			occupyX = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
			occupyY = -(int)(borderLineWidth * xgJcQ * xhJcQ / 2);
		}

		double xSize = tmpWidth + occupyX;
		double ySize = tmpHeight + occupyY;
		string strAppend = "<DRAWHEADER OBJECTNUM=1 SX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " SY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " EX=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " EY=";
		strAppend += Convertor.IntToString(ySize);
		strAppend += ">\n";
		this.writer.Append(strAppend);

		this.writer.Append("<DRAWELLIPSE>");

  		strAppend = "<DRAWCOMMONINFO WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
	    strAppend += Convertor.IntToString(tmpHeight);
		strAppend += " OCCUPYX=";
		strAppend += Convertor.IntToString(occupyX);
		strAppend += " OCCUPYY=";
		strAppend += Convertor.IntToString(occupyY);
		strAppend += " XSIZE=";
		strAppend += Convertor.IntToString(xSize);
		strAppend += " YSIZE=";
		strAppend += Convertor.IntToString(ySize);
		this.writer.Append( strAppend );
		
		strAppend = " LINECOLOR=";
		strAppend += Convertor.IntToString(color);
		strAppend += " LINETHICK=";
		strAppend += Convertor.IntToString(borderLineWidth * xgJcQ * xhJcQ);

		strAppend += " FACECOLOR=";
		// Type 53 and 52 ellipses are always written with the no-fill value; ovals are filled
		// unless transparent.
		if( nCompType != 53 && nCompType != 52
			&& pOneCircle.isTransparent() == false )
		{
			uColor = pOneCircle.getFillColor();
			color = convertColor(uColor);
			strAppend += Convertor.IntToString(color);
		}
		else
		{
			strAppend += "268435456";
		}
		
		strAppend += " ETC=131072 LINKINFO=0>\n";
		this.writer.Append( strAppend );
		
		strAppend = "<DRAWROTATION CENTERX=1095 CENTERY=540 PARALL3=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL5=";
		strAppend += Convertor.IntToString(tmpWidth);

		strAppend += " PARALL6=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);


		this.writer.Append("</DRAWCOMMONINFO>\n");
		this.writer.Append("</DRAWELLIPSE>\n");
		this.writer.Append("</DRAWOBJECT>\n");

		strAppend = "<DATA TYPE=3 OPTION=2 ANCHOR=PAPER TXTFLOW=ARRANGED XPOS=";
		strAppend += Convertor.IntToString(tmpX);
		strAppend += " YPOS=";
		strAppend += Convertor.IntToString(tmpY);
		strAppend += " WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0>\n");
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");
	}

	// Image인 경우
	private void makeImage( OZCBaseComponent comp )
	{
		// The cast assumes every caller passes a label-derived component.
		LabelComponent pOneComp = (LabelComponent) comp;
		// The caption is the file name, except for type 82 whose value is used; surrounding
		// whitespace is trimmed.
		string strFileName = pOneComp.getCaption();
		if ( pOneComp.getType() == 82) {
			strFileName = ((zUmZ) pOneComp).getValue();
		}
		strFileName = zyuZ.Trim( strFileName );

		// Only a component with Xgcbq() below 0 and Xfcbq() equal to 2 is looked up by file name;
		// every other component is drawn to a bitmap.
		if ( pOneComp.Xgcbq() < 0 && pOneComp.Xfcbq() == 2 )
		{
		    // In this branch an empty file name writes nothing at all for the component.
		    if( !zyuZ.IsEmpty(strFileName) ) {
				zkjZ pStorage = pOneComp.xmjbQ.X9kbq();
				if( pStorage != null ) {
					OZURLInfo oOZUrlItem = new OZURLInfo();
					string oURL = strFileName;
					// ProcessOZURL can rewrite the name through the ref argument and returns the
					// kind of location, which picks the branch below.
					int moniker = pStorage.ProcessOZURL(ref oURL, oOZUrlItem);
					strFileName = oURL;
					// A name that CheckFromOZP accepts is forced into the storage branch.
					if (pStorage.CheckFromOZP(strFileName)) {
						moniker = 3;
					}
					if( moniker == 6 ) {
						strFileName = oOZUrlItem.xGlbQ + oOZUrlItem.XNFq();
					}
					else if( moniker == 4 ) {
						
					}
					else if( moniker == 2 ) {
						// Kinds 2 and 5 use the local path from xHlbQ and blank it when no file
						// exists there; the name is still passed to the moniker open below.
						strFileName = oOZUrlItem.xHlbQ; 
						if( FileUtil.IsExist(strFileName) == false ) {
							strFileName = "";
						}
					}
					else if( moniker == 5 ) {
						strFileName = oOZUrlItem.xHlbQ;
						if( FileUtil.IsExist(strFileName) == false ) {
							strFileName = "";
						}
					}
					else {
						
						// Other kinds read the bytes from storage only to check that they exist.
						// The image is registered by name with flag 1, and makeSubImage reads the
						// bytes again to encode them.
						ByteArrayStream item = null;
						string oURL2 = strFileName;
						ByteArrayStream item2 = item;
						try {
							pStorage.GetItemBinary(ref oURL2, ref item2, false);
							strFileName = oURL2;
							item = item2;
						}
						catch(System.Exception ) {
							item = null;
						}
						if (item != null) {
							item = null;
							makeSubImage( comp, imageList.AddRepository(strFileName), 1);
							return;
  						}
  						else {
  							makeSubImage(comp, paintImage(comp));
  							return;
  						}
			        }
			    }
			    else {
				    // Without storage no lookup is possible, so the component is drawn instead.
				    makeSubImage(comp, paintImage(comp));
				    return;
			    }

				// Kinds 6, 4, 2 and 5 arrive here. A successful open registers the name as a
				// moniker with flag 0; any exception falls back to the drawn bitmap, and close
				// runs in both cases.
				common.io.http.OZMonikerFile oFile = new common.io.http.OZMonikerFile();
				try {
					oFile.open(strFileName);
					makeSubImage( comp, imageList.AddMoniker(strFileName), 0 );
				}
				catch( System.Exception) {
					makeSubImage(comp, paintImage(comp));
				}
				finally {
					oFile.close();
				}

			}
		}
		else {
			makeSubImage(comp, paintImage(comp) );
		}
	}

	private void makeSubImage( OZCBaseComponent comp, int nID )
	{
		// Flag 2 means the id refers to an entry in imageList.xdIcQ that already holds the encoded
		// text.
		makeSubImage(comp, nID, 2);
	}

	private void makeSubImage( OZCBaseComponent comp, int nID, int nFlags )
	{
		// A negative id writes nothing for the component.
		if( nID < 0 ) {
			return;
		}
		double tmpX = zyuZ._round((comp.getLeft() - 0) * xgJcQ * xhJcQ) ;
		double tmpY = zyuZ._round((comp.getTop() - 0) * xgJcQ * xhJcQ) ;
		double tmpWidth = zyuZ._round(comp.getWidth() * xgJcQ * xhJcQ) ;
		double tmpHeight = zyuZ._round(comp.getHeight() * xgJcQ * xhJcQ) ;

		this.writer.Append("<CTRLCODE ID=IMAGE>");

		string strAppend = "<DATA NAME=";
		// The name number is pre-incremented from a counter shared across pages, so image names do
		// not repeat within the document.
		strAppend += ++this.state.xYJcQ;
		strAppend += ".jpg";
		strAppend += " TYPE=2 ANCHOR=PAPER TXTFLOW=ARRANGED XPOS=";
		strAppend += Convertor.IntToString(tmpX);
		strAppend += " YPOS=";
		strAppend += Convertor.IntToString(tmpY);
		strAppend += " WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0>\n");

		string encStr = "";

		// Flag 0 finds the moniker entry whose id matches and re-reads the file; flag 1 finds the
		// repository entry and reads its bytes from storage; any other flag takes the ready text
		// of the xdIcQ entry whose xwJcQ matches. No match leaves the dump empty.
		if( nFlags == 0 ) {
			foreach (string oKey in imageList.xbIcQ.Keys)
			{
				string orgUrl = oKey;
				int kValue = imageList.xbIcQ.get(oKey);
				if (nID == kValue)
				{
					encStr = imgEncCopy(orgUrl);
					break;
				}
			}
		}
		else if ( nFlags == 1 ) {
			zkjZ pStorage = comp.xmjbQ.X9kbq();
			foreach (string oKey in imageList.xcIcQ.Keys)
			{
				string orgUrl = oKey;
				int kValue = imageList.xcIcQ.get(oKey);
				if (nID == kValue)
				{
					encStr = "";
					if (pStorage != null)
					{
						ByteArrayStream item = null;
						string strFileName = orgUrl;
						ByteArrayStream item2 = item;
						try
						{
							pStorage.GetItemBinary(ref strFileName, ref item2, false);
							orgUrl = strFileName;
							item = item2;
						}
						catch (System.Exception )
						{
							item = null;
						}
						if (item != null)
						{
							encStr = imgEncCopy(item.XW6bq(), item.size());
							item = null;
						}
					}
					break;
				}
			}
		}
		else {
			for( int i = 0; i < imageList.xdIcQ.size(); i++ ) {
				Base64ImageEntry oSuddenHeapUnit = imageList.xdIcQ.get(i);
				if( oSuddenHeapUnit.xwJcQ == nID ) {
					encStr = oSuddenHeapUnit.xuJcQ;
					break;
				}
			}
		}

		
		strAppend = "<IMAGEDUMP SIZE=";
		// SIZE is the length of the hex text, two characters per byte. Example: 3 image bytes give
		// SIZE=6.
		strAppend += Convertor.IntToString(JavaStringMethods.length(encStr));
		strAppend += ">\n";
		this.writer.Append(strAppend);
		
		this.writer.Append(encStr);

		this.writer.Append( "</IMAGEDUMP>\n");
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");
	}

	private int paintImage( OZCBaseComponent comp )
	{
		// Draws the component to bytes at the configured image DPI, hex-encodes them and stores
		// the text with the "jpg" tag; the returned id is what makeSubImage looks up.
		byte[] byteBuf = HwpmlPageWriter.s_paintImage(comp, optHwp97.GetImageDpi());
		string encStr = imgEncCopy(byteBuf, byteBuf.Length);
		return imageList.AddBase64(encStr, "jpg");
	}

	// othre Component 인 경우
	private void makeOthers( OZCBaseComponent comp )
	{
		// Every type without its own writer is embedded as a drawn bitmap.
		makeSubImage(comp, paintImage(comp));
	}

	//  리스트박스 그림파일
	private void makeListBox( OZCDC pDC, OZCBaseComponent comp, OZPage page)
	{
		// The original height is kept so it can be restored once the label has been written.
		double tmpOrg = ((LabelComponent) comp).getHeight();
		
		// When bit 1 of xyWbQ is clear, the label is written with a height of font size + 4; for
		// example, font 10 gives 14.
		if( (comp.xmjbQ.xyWbQ & 1) == 0 )
		{
			double tmpWidth = ((LabelComponent) comp).X1dbq();
			double tmpHeight = tmpWidth + 4;
			((LabelComponent) comp).setHeight(tmpHeight);
		}
		
		LabelComponent pOneComp = (LabelComponent) comp;
		{
			makeLabel(pDC, pOneComp, page);
		}
		((LabelComponent) comp).setHeight(tmpOrg);

		paintInputControl(comp);
	}

	//  장식있는 경우
	private void paintInputControl( OZCBaseComponent comp )
	{
		// The decoration is requested at (0, 0) with a 12×12 size; the args values are read back
		// after the call to place the image.
		HwpmlPageWriter.PaintInputControlArgs args = new HwpmlPageWriter.PaintInputControlArgs(0,0,12,12);
		byte[] byteBuf = HwpmlPageWriter.s_paintInputControl(comp, args, optHwp97.GetImageDpi());
		// No bytes means no decoration is written.
		if( byteBuf == null )
			return;
		string encStr = imgEncCopy(byteBuf, byteBuf.Length);
		int imgKey = imageList.AddBase64(encStr, "jpg");
		// Unlike makeSubImage, the position and size here are scaled but not rounded.
		double tmpX =  (double)(comp.getLeft() - 0 + args.xPos) * xgJcQ * xhJcQ;
		double tmpY = (double)(comp.getTop() - 0 + args.yPos) * xgJcQ * xhJcQ ;		
		double tmpWidth = ( args.nWidthIC ) * xgJcQ * xhJcQ;
		double tmpHeight = ( args.nHeightIC ) * xgJcQ * xhJcQ;
		if( imgKey < 0 ) {
			return;
		}
		this.writer.Append("<CTRLCODE ID=IMAGE>");

		string strAppend = "<DATA NAME=";
		strAppend += ++this.state.xYJcQ;
		strAppend += ".jpg";
		strAppend += " TYPE=2 ANCHOR=PAPER TXTFLOW=ARRANGED XPOS=";
		strAppend += Convertor.IntToString(tmpX);
		strAppend += " YPOS=";
		strAppend += Convertor.IntToString(tmpY);
		strAppend += " WIDTH=";
		strAppend += Convertor.IntToString(tmpWidth);
		strAppend += " HEIGHT=";
		strAppend += Convertor.IntToString(tmpHeight);
		strAppend += ">\n";
		this.writer.Append(strAppend);
		
		
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0>\n");
		
		string encStr2 = "";
		// The dump written is the last entry of xdIcQ, not one looked up by imgKey, so it depends
		// on how AddBase64 stores entries.
		if ( this.imageList.xdIcQ.size() > 0 )
		{
			Base64ImageEntry oSuddenHeapUnit = imageList.xdIcQ.last();
			encStr2 = oSuddenHeapUnit.xuJcQ;
		}

		strAppend = "<IMAGEDUMP SIZE=";
		strAppend += Convertor.IntToString(JavaStringMethods.length(encStr2));
		strAppend += ">\n";
		this.writer.Append(strAppend);
		
		this.writer.Append(encStr2);

		this.writer.Append( "</IMAGEDUMP>\n");
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");
	}

	private int convertColor( int rgb ) {
		// Swaps the red and blue bytes and keeps green in the middle. Example: R=0x12, G=0x34,
		// B=0x56 gives 0x563412.
		return ( ( zyuZ.GetBValue(rgb) & 0xff ) << 16 ) | ( ( zyuZ.GetGValue(rgb) & 0xff ) << 8 ) | ( zyuZ.GetRValue(rgb) & 0xff );
	}

	/// <summary>
	/// Returns the name of the nearest of eight fixed colours, measured as the sum of the absolute
	/// differences of the three channels.
	/// </summary>
	private string getFontColor( int refFontColor ) {
		
		string[] strFontColor = {"BLACK", "RED", "GREEN", "YELLOW", "PURPLE", "BLUE", "AQUA", "WHITE"};
  		int[] refColorArray = { zyuZ.RGB(0, 0, 0), zyuZ.RGB(255, 0, 0)
		           , zyuZ.RGB(0, 128, 0), zyuZ.RGB(255, 255, 0)
				   , zyuZ.RGB(128, 0, 128), zyuZ.RGB(0, 0, 255)
				   , zyuZ.RGB(0, 255, 255), zyuZ.RGB(255, 255, 255) } ;
  		int cGray = zyuZ.GetRValue( refFontColor );
		int mGray = zyuZ.GetGValue( refFontColor );
		int yGray = zyuZ.GetBValue( refFontColor );
		int rGray, gGray, bGray;

		double total;
		int tempIndex = 7;
		// min starts at the converted value of the white entry and tempIndex at 7, so white is the
		// answer when no entry comes closer; a tie keeps the earlier entry.
		double min = convertColor(refColorArray[7]);
		for( int i = 0; i < 8; i++ ) {
			rGray = zyuZ.GetRValue(refColorArray[i]);
			gGray = zyuZ.GetGValue(refColorArray[i]);
			bGray = zyuZ.GetBValue(refColorArray[i]);

			// Example: (250, 10, 10) is 5 + 10 + 10 = 25 away from red, closer than any other
			// entry, so RED is returned.
			total = (System.Math.Abs(cGray - rGray) + System.Math.Abs(mGray - gGray) + System.Math.Abs(yGray - bGray));
      	    if( System.Math.Abs(total) < System.Math.Abs(min) ) {
				min = total;
				tempIndex = i;      	    	
          	}
  		}
		return strFontColor[tempIndex];
	}

	private string imgEncCopy(string orgUrl) {
	    // Any failure while reading the moniker file gives an empty dump instead of an exception.
	    try
	    {
	        ByteArrayStream item = zyuZ.ReadMonikerFile(orgUrl);
	        return imgEncCopy(item.XW6bq(), item.size());
	    }
	    catch (System.Exception)
	    {
	        return "";
	    }
	}
	private string imgEncCopy( byte[] bytes, int length )
	{
		// Capacity is two characters per byte. Example: the bytes 10 and 255 give "0AFF".
		StringBuilder encStr = new StringBuilder(length * 2);
		int tmpInteger;

		for( int i = 0; i < length ; i++ ) {
			tmpInteger = (bytes[i] & 255);
			encStr.Append( JavaStringMethods.charAt(HEX_DIGITS, tmpInteger >> 4) );
			encStr.Append( JavaStringMethods.charAt(HEX_DIGITS, tmpInteger & 0xf) );
		}
		
		return JavaStringMethods.toString(encStr);
	}

	private void initFontList() {
		// Only charMap is cleared. The three default fonts take indices 0 to 2, and their size-10
		// black shapes take charMap indices 0 to 2, matching the order in which charList receives
		// them.
		charMap.clear();
		fontMap.put("신명조", 0);		
		fontMap.put("중고딕", 1);
		fontMap.put("견고딕", 2);


		int color = convertColor(zyuZ.RGB(0, 0, 0));
		charMap.put("신명조,10," + Convertor.IntToString(color) + ",0,0", 0);
		charMap.put("중고딕,10," + Convertor.IntToString(color) + ",0,0", 1);
		charMap.put("견고딕,10," + Convertor.IntToString(color) + ",0,0", 2);
		
		charList.AddTail(new ZOneFontInfo(0, 0, "신명조", 10, color));
  		charList.AddTail(new ZOneFontInfo(1, 0, "중고딕", 10, color));
  		charList.AddTail(new ZOneFontInfo(2, 0, "견고딕", 10, color));
	}

	private string makeTabStyleList() {
  		// Two fixed tab styles of 31 stops each, 1000 apart; the first starts at 0, the second at
  		// 1000.
  		string strText = "";
  		
		strText += "<TABSTYLELIST>\n";
  		strText += "<TABSTYLE ID=0 COUNT=31 START=0 GAP=1000></TABSTYLE>\n";
  		strText += "<TABSTYLE ID=1 COUNT=31 START=1000 GAP=1000></TABSTYLE>\n";
  		strText += "</TABSTYLELIST>\n";
  		
  		return strText;
	}

	private void makeInitStyleList( StringBuilder pHead ) {
		// A fixed list of sixteen named styles, IDs 0 to 15, written the same way for every
		// document.
		pHead.Append("<STYLELIST>\n");
		
		pHead.Append("<STYLE ID=0 NAME=\"바탕글\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=1 NAME=\"본문\">\n");
		pHead.Append("<CSTYLE RATIO=95 SPACE=251>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=438 RMARGIN=438 LSPACE=165 PSPACE=106 TMARGIN=106 WORDSPACE=20>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=2 NAME=\"개요 1\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=186 INDENT=-186>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=3 NAME=\"개요 2\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=436 INDENT=-186>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=4 NAME=\"개요 3\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=686 INDENT=-186>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=5 NAME=\"개요 4\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=936 INDENT=-186>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=6 NAME=\"개요 5\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=1186 INDENT=-186>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=7 NAME=\"개요 6\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=1436 INDENT=-186>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=8 NAME=\"개요 7\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=1686 INDENT=-186>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=9 NAME=\"쪽 번호\">\n");
		pHead.Append("<CSTYLE>\n");
		pHead.Append("<FONTID KOR=2 ENG=2 HANJA=1 JAPAN=1>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=10 NAME=\"머리말\">\n");
		pHead.Append("<CSTYLE SIZE=225>\n");
		pHead.Append("<FONTID KOR=1 ENG=1 HANJA=1 JAPAN=1>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE RMARGIN=250 LSPACE=150 ALIGN=RIGHT>\n");
		pHead.Append("<TABSTYLE COUNT=31 START=1008 GAP=1008><TAB NO=12 POS=13104></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=11 NAME=\"각주\">\n");
		pHead.Append("<CSTYLE SIZE=237>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE LMARGIN=330 INDENT=-330 LSPACE=130>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=12 NAME=\"그림캡션\">\n");
		pHead.Append("<CSTYLE SIZE=225>\n");
		pHead.Append("<FONTID KOR=1 ENG=1 HANJA=1 JAPAN=1>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=13 NAME=\"표캡션\">\n");
		pHead.Append("<CSTYLE SIZE=225>\n");
		pHead.Append("<FONTID KOR=1 ENG=1 HANJA=1 JAPAN=1>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=14 NAME=\"수식캡션\">\n");
		pHead.Append("<CSTYLE SIZE=225>\n");
		pHead.Append("<FONTID KOR=1 ENG=1 HANJA=1 JAPAN=1>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE>\n");
		pHead.Append("<TABSTYLE ID=1></TABSTYLE></STYLE>\n");

		pHead.Append("<STYLE ID=15 NAME=\"찾아보기\">\n");
		pHead.Append("<CSTYLE SIZE=225>\n");
		pHead.Append("<FONTID>\n");
		pHead.Append("</CSTYLE>\n");
		pHead.Append("<PSTYLE>\n");
		pHead.Append("<TABSTYLE COUNT=2 START=402 GAP=1000><TAB NO=2 POS=4662 DOTLEADER=TRUE></TABSTYLE></STYLE>\n");

		pHead.Append("</STYLELIST>\n");
	}

	private void makeTable( OZCDC pDC, OZExportTable pTable, OZPage page )
	{
		// X5Zq() is called before the metrics are built; makeTableMetrics then fills myRect with
		// the table's bounds and returns the cells row by row, or null, in which case nothing at
		// all is written.
		pTable.X5Zq();
		zbjZ myRect = new zbjZ(); 
		
		OZList<OZList<LabelComponent>> oSortArray = HwpmlPageWriter.makeTableMetrics(pTable, myRect);
		if( oSortArray == null ) {
			return;
		}
		
		int tbColCount = pTable.xTMbQ;
		int tbRowCount = pTable.xSMbQ;
		// Makes sure the fixed default border key has an index, adding it as the next border entry
		// the first time a table is written.
		string boderMapKey = "13,13,13,13,0,0";
		int borderIndex; 
		if ( borderMap.containsKey(boderMapKey) ) {
			borderIndex = borderMap.get( boderMapKey );
		}
		else {
			borderIndex = borderMap.size();
			borderMap.put(boderMapKey, borderIndex);
			borderList.AddTail(new HwpBorderFillInfo(borderIndex, 13, 13, 13, 13, 0, 0, 0, 0, 0, false, false));
		}
		
  		string strText = "";
  		double tableX = zyuZ._round((myRect.xCibQ - 0) * xgJcQ * xhJcQ);
		double tableY = zyuZ._round((myRect.xEibQ - 0) * xgJcQ * xhJcQ);
  		// The table's XWDq() value is added to xnJcQ, which writeHwpml reset to 0.
  		xnJcQ += myRect.XWDq();
     	this.writer.Append("<CTRLCODE ID=BOX>\n");
  		strText += "<BOX TYPE=TABLE ANCHOR=PAPER XPOS=";
   		strText += Convertor.IntToString(tableX);
	  	strText += " YPOS=";
   		strText += Convertor.IntToString(tableY);
   		strText += " MAXCOL=";
  		strText += tbColCount;
  		strText += ">\n";
		this.writer.Append( strText );
		this.writer.Append("<MARGIN OUTLEFT=0 OUTRIGHT=0 OUTTOP=0 OUTBOTTOM=0 INLEFT=0 INRIGHT=0 INTOP=0 INBOTTOM=0>\n");

		zWuZ widthArr = null;
		zWuZ heightArr = null;
		{
			LabelComponent pOneComp;

			// Walks the full grid of rows and columns; every empty slot is written as a frameless
			// cell, and an occupied slot is written only when its cell info passes the check
			// below.
			for( int row = 0; row < tbRowCount; row++ )
			{
				this.writer.Append("<TR>\n");
				for( int col = 0; col < tbColCount; col++ )
				{
					pOneComp = oSortArray.get(row).GetAt(col);
					// 비어있는 셀인 경우
					string strAppend;
					if( pOneComp == null ) {
						// Column widths and row heights are computed once per table, and only when
						// the first empty slot is met.
						if( widthArr == null ) {
							widthArr = new zWuZ();
							heightArr = new zWuZ();
							HwpmlPageWriter.getTableMetricsSize(pTable, oSortArray, widthArr, heightArr);
						}
						
						// An empty slot's position is the sum of the widths and heights before it.
						// Example: widths 10, 20, 30 put column 2 at 30, which scales to 750.35
						// before zyuZ._round.
						double totalX = 0.0;
		                for( int i = 0; i < col; i++ )
		                {
		                	totalX += widthArr.GetAt(i);
		                }
		                double totalY = 0.0;
						for( int i = 0; i < row; i++ )
		                {
		                	totalY += heightArr.GetAt(i);
		                }

						double tmpX = zyuZ._round((totalX - 0) * xgJcQ * xhJcQ);
						double tmpY = zyuZ._round((totalY - 0) * xgJcQ * xhJcQ);
						double tmpWidth = zyuZ._round(widthArr.GetAt(col) * xgJcQ * xhJcQ);
						double tmpHeight = zyuZ._round(heightArr.GetAt(row) * xgJcQ * xhJcQ);
				  		strAppend = "<CELL HPOSX=";
				  		strAppend += Convertor.IntToString(tmpX);
				   		strAppend += " HPOSY=";
				  		strAppend += Convertor.IntToString(tmpY);
				  		strAppend += " HWIDTH=";
				  		strAppend += Convertor.IntToString(tmpWidth);
						strAppend += " HHEIGHT=";
				    	strAppend += Convertor.IntToString(tmpHeight);
		  				strAppend += " LLINE=0";
		  				strAppend += " RLINE=0";
		  				strAppend += " TLINE=0";
		  				strAppend += " BLINE=0";
		  				strAppend += ">\n";
		  				this.writer.Append(strAppend);
		  				this.writer.Append("</CELL>\n");
		  			}
		  			else {
		  				OZTableCellInfo pLink = null;
		  				if( pTable.x7MbQ.containsKey(pOneComp) ) {
		  					pLink = pTable.x7MbQ.get(pOneComp);
		  				}
		  				else {
		  					pLink = new OZTableCellInfo();
		  				}
		  				
		  				// Components without a link get a fresh OZTableCellInfo. The check still has to hold
		  				// for them to be written.
		  				if( pLink.xJubQ >= col && pLink.xKubQ >= row ) {
		  					int borderKey = addBoderList( pOneComp );
		  					
		  					// Occupied cells are positioned relative to the table's top-left
		  					// corner in myRect.
		  					double tmpX = zyuZ._round((pOneComp.getLeft() - myRect.xCibQ - 0) * xgJcQ * xhJcQ);
		  					double tmpY = zyuZ._round((pOneComp.getTop() - myRect.xEibQ - 0) * xgJcQ * xhJcQ);
		  					double tmpWidth = zyuZ._round(pOneComp.getWidth() * xgJcQ * xhJcQ);
							double tmpHeight = zyuZ._round(pOneComp.getHeight() * xgJcQ * xhJcQ);
		  					strAppend = "<CELL HPOSX=";
		  					strAppend += Convertor.IntToString(tmpX);
		  					strAppend += " HPOSY=";
		  					strAppend += Convertor.IntToString(tmpY);
		  					strAppend += " HWIDTH=";
		  					strAppend += Convertor.IntToString(tmpWidth);
							strAppend += " HHEIGHT=";
		  					strAppend += Convertor.IntToString(tmpHeight);
		  					if( pOneComp.isNoFrame() ) 
		  					{
		  						strAppend += " LLINE=0";
		  						strAppend += " RLINE=0";
		  						strAppend += " TLINE=0";
		  						strAppend += " BLINE=0";
		  					}
		  					else
		  					{
		  						string strTemp;
		  						// Each side maps its width to a line code: above 1 gives 2, above
		  						// 0 gives 1, otherwise 0.
		  						if ( pOneComp.getBorderLeft().XGCq() > 1 ) {
		  							strTemp = " LLINE=2";
		  						}
		  						else if ( pOneComp.getBorderLeft().XGCq() > 0 ) {
		  							strTemp = " LLINE=1";
		  						}
		  						else {
		  							strTemp = " LLINE=0";
		  						}
		  						strAppend += strTemp;
		  						if ( pOneComp.getBorderRight().XGCq() > 1 ) {
		  							strTemp = " RLINE=2";
		  						}
		  						else if ( pOneComp.getBorderRight().XGCq() > 0 ) {
		  							strTemp = " RLINE=1";
		  						}
		  						else {
		  							strTemp = " RLINE=0";
		  						}
		  						strAppend += strTemp;
		  						if ( pOneComp.getBorderTop().XGCq() > 1 ) {
		  							strTemp = " TLINE=2";
		  						}
		  						else if ( pOneComp.getBorderTop().XGCq() > 0 ) {
		  							strTemp = " TLINE=1";
		  						}
		  						else {
		  							strTemp = " TLINE=0";
		  						}
		  						strAppend += strTemp;
		  						if ( pOneComp.getBorderBottom().XGCq() > 1 ) {
		  							strTemp = " BLINE=2";
		  						}
		  						else if ( pOneComp.getBorderBottom().XGCq() > 0 ) {
		  							strTemp = " BLINE=1";
		  						}
		  						else {
		  							strTemp = " BLINE=0";
		  						}
		  						strAppend += strTemp;
		  					}
		  					
		  					strAppend += " SHADE=100";
		  					strAppend += " COLOR=";
		  					// The cell colour is the nearest named colour to the fill, chosen by
		  					// getFontColor.
		  					strAppend += getFontColor(pOneComp.getFillColor());

		  					// MULTLINE=FALSE is added when Xhebq() is neither 1 nor 3 and the
		  					// alignment is not 4.
		  					if( pOneComp.Xhebq() != 1 && pOneComp.Xhebq() != 3 
		  						&& pOneComp.getHorzAlign() != 4 ) {
		  						strAppend += " MULTLINE=FALSE";
		  					}
		  					strAppend += ">\n";
		  					this.writer.Append( strAppend );
		  					// HTML-content cells are written run by run by makeHtmlText; other
		  					// cells get plain text.
		  					if (pOneComp.Xtcbq() == 8)
		  						makeHtmlText(pOneComp, page);
		  					else {
		  						string strText2 = "";
		  						// Only cells that chk_TableCell accepts carry text; the others
		  						// write an empty paragraph that still takes the cell's character
		  						// shape.
		  						if (HwpmlPageWriter.chk_TableCell(pOneComp))
		  						{
		  							strText2 = pOneComp.getLinesToString(pDC);
		  							if (pOneComp.Xhebq() != 1 && pOneComp.Xhebq() != 3
		  								&& pOneComp.getHorzAlign() == 4) {
		  								// Line breaks are removed when Xhebq() is neither 1 nor 3
		  								// and the alignment is 4, so the text stays one paragraph.
		  								strText2 = zyuZ.Replace(strText2, "\n", "");
		  							}
		  							strText2 = OZXmlUtil.convertREF(strText2);
		  						}
		  						// bCell true gives TMARGIN=0 and lets an empty cell take a small
		  						// character size.
		  						makeText(pOneComp, page, strText2, true);
		  					}
							this.writer.Append("</CELL>\n");
		  				}
		  			}
		  		}
			}
		}
		
		this.writer.Append("<CAPTION>\n");
		this.writer.Append("<P></P>\n");
		this.writer.Append("</CAPTION>\n");
		this.writer.Append("</CTRLCODE>\n");

		// The row lists are cleared once the table has been written; hasTable is then set.
		if( oSortArray != null ) {
			oSortArray.RemoveAll();
			oSortArray = null;
		}
		hasTable = true;
	}

	/// <summary>
	/// Returns the border-fill id for the cell, creating one the first time a combination is seen.
	/// The key holds the widths (scaled by xhJcQ, zeroed when there is no frame) and the fill and
	/// side colours, and the two flags.
	/// </summary>
	private int addBoderList( LabelComponent pOne ) 
	{
		string boderMapKey;
		int borderIndex;
		bool showDevideLine = false;
		// The widths are scaled by xhJcQ only, not by the full coordinate factor. Example: a left
		// width of 1 becomes 1.33396.
		double bltWidth = pOne.getBorderLeft().XGCq() * xhJcQ;
		double btTopWidth = pOne.getBorderTop().XGCq() * xhJcQ;
		double brRightWidth = pOne.getBorderRight().XGCq() * xhJcQ;
		double bbBottomWidth = pOne.getBorderBottom().XGCq() * xhJcQ; 
		int fillColor = convertColor(pOne.getFillColor());
		int ltColor = convertColor(pOne.getLeftLineColor());
		int btColor = convertColor(pOne.getTopLineColor());
		int brColor = convertColor(pOne.getRightLineColor());
		int bbColor = convertColor(pOne.getBottomLineColor()); 
		bool noColor = pOne.isTransparent();
		object attr = null;
		// For a LineShape, a boolean SHOWDEVIDELINE attribute sets the flag; any other value or
		// type leaves it false.
		if (pOne is LineShape)
		{
			string attrName = "SHOWDEVIDELINE";
			attr = ((LineShape)pOne).getAttr(attrName);
			if (attr != null && attr is System.Boolean) {
				showDevideLine = (bool)attr;
			}
		}
		// A frameless cell keys and stores zero widths whatever its border sizes are.
		if( pOne.isNoFrame() ) 
		{
			btTopWidth = bltWidth = brRightWidth = bbBottomWidth = 0;
		}
		
		// string.Format uses the current culture, so the decimal separator in the key follows it.
		// Example: "1.33396mm" for the left width, followed by the other three widths, the five
		// colours and the two flags.
		boderMapKey = string.Format("{0}mm,{1}mm,{2}mm,{3}mm,{4},{5},{6},{7},{8},{9},{10}",
				bltWidth, btTopWidth, brRightWidth, bbBottomWidth, fillColor,						
				ltColor, btColor, brColor, bbColor, showDevideLine, noColor);
		
		// A repeated combination returns its existing index; a new one takes the next index and is
		// appended to borderList.
		if ( borderMap.containsKey(boderMapKey) ) {
			borderIndex = borderMap.get( boderMapKey );
			return borderIndex;
		}
		else {
			borderIndex = borderMap.size();
			borderMap.put(boderMapKey, borderIndex);
			borderList.AddTail(new HwpBorderFillInfo(borderIndex, bltWidth, btTopWidth, brRightWidth, bbBottomWidth,
				fillColor, ltColor, btColor, brColor, bbColor, 
				showDevideLine, noColor));
			return borderIndex;
		}
	}

	/// <summary>
	/// Writes the label's text as one or more paragraphs with one shared style: every line break in
	/// text closes the current paragraph and opens a new one with the same head.
	/// </summary>
	private void makeText( LabelComponent pOne, OZPage page, string text, bool bCell )
	{		
		//  문단모양
		
 		string strAppend = "<P>";
 		strAppend += "<PSTYLE LMARGIN=";
		
		int lPadding = (int)pOne.Xcebq();
		int rPadding = (int)pOne.Xdebq();
		int type = pOne.getType();
		// Some input controls widen a padding before it is scaled: right-aligned types 59/60, and
		// 55 with Xi7q() 2 when X4ebq() is false, gain 12 on the right; 53 and 52 add their mark
		// size plus 2 on the side given by Xs6q or XL7q when Xu6q() is not 2.
		if ( type == 59 || type == 60) {
			if( pOne.getHorzAlign() == 2 
				&& ((zUmZ) pOne).X4ebq() == false ) {
				rPadding += 12;
			}
  		}
  		else if ( type == 53 ) {
  			if( ((CheckBoxInputComponent) pOne).Xu6q() != 2 ) {
  				if( ((CheckBoxInputComponent) pOne).Xs6q() == 0 ) {
  					lPadding += (int)((CheckBoxInputComponent) pOne).Xp6q() + 2;
  				}
  				else if( ((CheckBoxInputComponent) pOne).Xs6q() == 2 ) {
					rPadding += (int)((CheckBoxInputComponent) pOne).Xp6q() + 2;
  				}
  			}
  		}
  		else if ( type == 52 ) {
  			if( ((OZInputRadioButton) pOne).Xu6q() != 2 ) {
  				if( ((OZInputRadioButton) pOne).XL7q() == 0 ) {
  					lPadding += (int)((OZInputRadioButton) pOne).XH7q() + 2;
  				}
  				else if( ((OZInputRadioButton) pOne).XL7q() == 2 ) {
					rPadding += (int)((OZInputRadioButton) pOne).XH7q() + 2;
  				}
  			}
  		}
  		else if( type == 55 ) {
  			if( ((zUmZ) pOne).X4ebq() == false )
  			{
  				if( ((OZComboBox) pOne).Xi7q() == 2
  					&& pOne.getHorzAlign() == 2 )
  				{
  					rPadding += 12;
  				}
  				else if( ((OZComboBox) pOne).Xi7q() == 1
  					&& pOne.getHorzAlign() == 1 )
  				{
  					lPadding += 12;
  				}
  			}
  		}
  		// Integer scaling by 25. Example: a padding of 2 plus a 12-wide mark and 2 gives 16,
  		// written as 400.
  		lPadding = lPadding * 125 / 5;
  		rPadding = rPadding * 125 / 5;
 		strAppend += Convertor.IntToString(lPadding);

  		strAppend += " RMARGIN=";
  		strAppend += Convertor.IntToString(rPadding);

  		strAppend += " LSPACE=";
  		int ls = 13;
  		double fontSize = pOne.X1dbq();
  		// Same line-spacing rule as in makeHtml: font 10 with no wrap space gives LSPACE=130.
  		ls = (int)(ls - (10 - fontSize));
  		
  		double lineSpace = (pOne.getWrapSpace() + ls) / fontSize * 100;
  		strAppend += Convertor.IntToString(lineSpace);
		
 		// In a cell the top margin is always 0; outside one it depends on the text.
 		if (bCell) {
 			strAppend += makeParaShape( pOne );
 		}
 		else {
			strAppend += makeParaShape(pOne, text);
		}
		
		int bookmarkDupFlag = 0;
		string bookmarkTocPath = "";
		// Same bookmark handling as makeHtml: the begin marker is written only for the first use
		// of a non-empty path.
		int bookmarkCode = pOne.XCcbq();
		if( bookmarkCode > -1 ) {
			bookmarkTocPath = page.xmjbQ.Xwkbq().GetReportManager().GetTocPath(pOne.XsYq());
			if( reportManager.GetPageStructure(false).IsPageStructures() == false ) {
				int pos = bookmarkTocPath.IndexOf('/');
				if( pos >= 0 ) {
					bookmarkTocPath = bookmarkTocPath.Substring(pos + 1);
				}
			}
			bookmarkTocPath = zyuZ.left( bookmarkTocPath, 15 );
			if( bookmarkMap.containsKey( bookmarkTocPath ) )
			{
				bookmarkDupFlag = bookmarkMap.get( bookmarkTocPath );
			}
			else {
				bookmarkMap.put( bookmarkTocPath, 1 );
			}
			
			if( !zyuZ.IsEmpty( bookmarkTocPath ) && bookmarkDupFlag == 0 ) {
				
				bookmarkTocPath = zyuZ.Replace(bookmarkTocPath, '/', '_');
  				
				strAppend += "<TEXT></TEXT>\n<CTRLCODE ID=BOOKMARK>\n";
				strAppend += "<CODE SIZE=34 TYPE=BEGIN>";
				strAppend = strAppend + bookmarkTocPath + "</CODE>\n</CTRLCODE>\n";
			}
		}
		
  		strAppend += "<TEXT>";
  		
  		
  		// Registers the component's font and shape; the returned index is not needed here.
  		makeFontInfo(pOne);
		strAppend += "<CHAR SIZE=";
		// An empty cell lower than 10 gets its raw, unscaled height as the character size.
		// Example: height 8 writes SIZE=8, height 20 writes the scaled font size.
		if ( bCell && zyuZ.IsEmpty(text) ) {
			if ( pOne.getHeight() < 10 ){
				strAppend += Convertor.IntToString(pOne.getHeight());
			}
			else {		
				strAppend += Convertor.IntToString(fontSize * xgJcQ * xhJcQ);
			}
		}
		else {		
			strAppend += Convertor.IntToString(fontSize * xgJcQ * xhJcQ);
		}
		
		strAppend += " SPACE=";
		if( pOne.getSpacing() != 0 ) {
			strAppend += Convertor.IntToString(pOne.getSpacing());
		}
		else {
			strAppend += Convertor.IntToString(-5);
		}
		
  		strAppend += " COLOR=";
  		strAppend += getFontColor(pOne.getTextColor());
  		
  		strAppend += ">";
		
		
		OZCFont pFont = pOne.getOZFont();
		
		string strComboFontName = pFont.getName();
		if( pOne.xmjbQ.xQWbQ != null ) {
			strComboFontName = pOne.xmjbQ.xQWbQ.Lookup( pFont.getName() );
		}
		strComboFontName = OZCFont.s_getInternalFontName(strComboFontName, pFont.XrDq());
		strComboFontName = zyuZ.TrimLeft(strComboFontName);
		
		int fontNum = -1;
		if( fontMap.containsKey( strComboFontName ) )
		{
			fontNum = fontMap.get(strComboFontName);

			strAppend += "<FONTID KOR=";
			strAppend += Convertor.IntToString(fontNum);
			strAppend += " ENG=";
			strAppend += Convertor.IntToString(fontNum);
			strAppend += " HANJA=";
			strAppend += Convertor.IntToString(fontNum);
			strAppend += " JAPAN=";
			strAppend += Convertor.IntToString(fontNum);
			strAppend += " SPECIAL=";
			strAppend += Convertor.IntToString(fontNum);
			strAppend += ">";
		}
  					
		strAppend += "";
		
		// Style code 1 opens bold, 2 italic and 3 both, italic outermost.
		int bold = pOne.X3dbq();
		if( bold == 1 )
		{
			strAppend += "<B>";
		}
		else if ( bold == 2 )
		{
			strAppend += "<I>";
		}
		else if ( bold == 3 )
		{
			strAppend += "<I><B>";
		}

		bool tUnder = pOne.Xtebq();
		if( tUnder )
		{
			strAppend += "<U>";
		}
		
		// Effect 4 opens an O tag and effect 2 an S tag; other values add none.
		int txtEffect = pOne.getEffect();
		if ( txtEffect == 4 )
		{
			strAppend += "<O>";
		}
		else if ( txtEffect == 2 )
		{
			strAppend += "<S>";
		}
		this.writer.Append(strAppend);

		// strHead keeps everything from "<P>" through the opening style tags, including any
		// bookmark begin marker, so the head can be written again for each following line.
		string strHead = strAppend;
		strAppend = "";
		// The closing tags are built in the reverse order of the opening ones, so the nesting
		// stays valid.
		if ( txtEffect == 4 )
		{
			strAppend += "</O>";
		}
		else if ( txtEffect == 2 )
		{
			strAppend += "</S>";
		}	
		if( tUnder )
		{
			strAppend += "</U>";
		}
		if ( bold == 1 )
		{
			strAppend += "</B>";
		}
		else if ( bold == 2 )
		{
			strAppend += "</I>";
		}
		else if ( bold == 3 )
		{
			strAppend += "</B></I>";
		}

		
		if( fontNum > -1 )
			strAppend += "</FONTID>";
		
  		// The run and the TEXT element are closed before the optional bookmark end marker and the
  		// paragraph close.
  		strAppend += "</CHAR></TEXT>\n";

		if( zyuZ.IsEmpty(bookmarkTocPath) == false && bookmarkDupFlag == 0 ) {
			strAppend += "<CTRLCODE ID=BOOKMARK>\n<CODE SIZE=34 TYPE=END>";
			strAppend = strAppend + bookmarkTocPath + "</CODE>\n</CTRLCODE>";
		}
		strAppend += "</P>\n";
		// strTemp closes the current paragraph and opens the next one with the same head.
		string strTemp = strAppend;
		strTemp += strHead;


		// Example: "a\nb" is written as the head, "a", the close, the head again, "b", and the
		// final close.
		text = zyuZ.Replace(text, "\n", strTemp);
		this.writer.Append(text);

		this.writer.Append(strAppend);
	}

	/// <summary>
	/// Writes an HTML-content table cell's text, one paragraph per drawn line, using the same run
	/// handling as makeHtml, with its own canvas-free DC built from the page settings.
	/// </summary>
	private void makeHtmlText( LabelComponent pOne, OZPage page )
	{
  		string strAppend;

		OZCanvasDC oDC = new OZCanvasDC((Canvas)null, page.xmjbQ.xQWbQ, false,page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ,page.xmjbQ.Xxkbq());
		TextPage pFlat = pOne.getHTMLFixedPageToFlat(oDC);
		int oDrawingCnt = pFlat!=null ? pFlat.GetCount() : 0;
		
		bool multilineRetrun = false;
		if( pOne.Xhebq() != 1 && pOne.Xhebq() != 3 && pOne.getHorzAlign() == 4 ) {
			multilineRetrun = true;
		}
		string strText2 = "";
		// The measured lines only feed the top-margin check in makeHtmlParaShape; a failure leaves
		// them empty and the margin 0.
		try {
			strText2 += pOne.getLinesToString(oDC);
		}
		catch (System.Exception ) {}

		DrawingText oDrawText;
		int spaceNum;
		int j;
		for( int m = 0; m < oDrawingCnt; m++ )
		{
			if( pFlat.GetDrawing(m) is DrawingLine ) {
				DrawingLine oDrawPara = (DrawingLine) pFlat.GetDrawing(m);
				int nAlignment = oDrawPara.Xckcq();
				
				string str0 = "";
				spaceNum = (int)(oDrawPara.Xhkcq().xCibQ / 30);
				// Same indent rule as makeHtml: one four-space group per 30 units of the line's
				// xCibQ, written before the first text run.
				for( j = 0; j < spaceNum; j++ )  {
					str0 += "    ";
				}
				if( m == 0 || multilineRetrun == false ) {
					this.writer.Append("<P>");
				}
	 	   		strAppend = "<PSTYLE LMARGIN=";
	 			int lPadding = (int)pOne.Xcebq();
	 			// Padding is multiplied by 25, and LSPACE follows the same (wrap space + fontSize
	 			// + 3) / fontSize * 100 rule as makeHtml.
	 			lPadding = (int)((double)lPadding * 125 / 5);
	 			strAppend += Convertor.IntToString(lPadding);
	
	  			strAppend += " RMARGIN=";
	  			int rPadding = (int)pOne.Xdebq();
	 			rPadding = (int)((double)rPadding * 125 / 5);
	  			strAppend += Convertor.IntToString(rPadding);
	
	  			strAppend += " LSPACE=";
	  			int ls = 13;
	  			float fontSize = pOne.X1dbq();
	  			ls = (int)(ls - (10 - fontSize));
	  			
	  			double lineSpace = (pOne.getWrapSpace() + ls) / fontSize * 100;
	  			strAppend += Convertor.IntToString(lineSpace);
				
	  			strAppend += makeHtmlParaShape( pOne, strText2, nAlignment );
				
				int bookmarkDupFlag = 0;
				string bookmarkTocPath = "";
				int bookmarkCode = pOne.XCcbq();
				if( bookmarkCode > -1 ) {
					bookmarkTocPath = page.xmjbQ.Xwkbq().GetReportManager().GetTocPath(pOne.XsYq());
					if( reportManager.GetPageStructure(false).IsPageStructures() == false ) {
						int pos = bookmarkTocPath.IndexOf('/');
						if( pos >= 0 ) {
							bookmarkTocPath = bookmarkTocPath.Substring(pos + 1);
						}
					}
					// The path is cut with JavaStringMethods.substring to its first 15 characters,
					// and recorded in bookmarkMap if it is new.
					bookmarkTocPath = JavaStringMethods.substring(bookmarkTocPath,0, 
							15 );
					if( !bookmarkMap.containsKey( bookmarkTocPath ) ) {
						bookmarkMap.put( bookmarkTocPath, 1 );
					}

					// A begin marker is written when the cut path is not empty and bookmarkDupFlag
					// is 0.
					if( JavaStringMethods.length( bookmarkTocPath ) != 0 && bookmarkDupFlag == 0 ) {
						//  TOC PATH가 글씨로 출력되지 않아서, 
						//  앞에 Text를 추가하여 출력되게 함.
						bookmarkTocPath = bookmarkTocPath.Replace('/', '_');
						
						strAppend += "<TEXT></TEXT>\n<CTRLCODE ID=BOOKMARK>\n";
						strAppend += "<CODE SIZE=34 TYPE=BEGIN>";
						strAppend = strAppend + bookmarkTocPath + "</CODE>\n</CTRLCODE>\n";
					}
				}
				
				strAppend += "<TEXT>";
				
				this.writer.Append(strAppend);
	 			for( int k = oDrawPara.GetCount(), t = 0; t < k; t++ )
				{
	 					
	 				if( oDrawPara.GetDrawing(t).IsTextDrawing() ) {
	 					oDrawText = (DrawingText) oDrawPara.GetDrawing(t);
	 					strText2 = oDrawText.GetData();
	 					makeFontInfo(pOne);
	 					fontSize = oDrawText.Xgkcq().GetFontSize();
	 					OZCFont oFont = pOne.getOZFont();
	 					string fontName = oDrawText.Xgkcq().GetFontName();
	 					if( pOne.xmjbQ.xQWbQ != null ) {
	 						fontName = pOne.xmjbQ.xQWbQ.Lookup( fontName );
	 					}
	 					// The run's font name is mapped through the page lookup table when one
	 					// exists, then converted with the component font's XrDq flag.
	 					fontName = OZCFont.s_getInternalFontName(fontName, oFont.XrDq());
	 					
	 					strAppend = "<CHAR SIZE=";
	 					strAppend += Convertor.IntToString(fontSize * xgJcQ * xhJcQ);
	 					strAppend += " SPACE=";
	 					if( pOne.getSpacing() != 0 ) {
	 						strAppend += Convertor.IntToString(pOne.getSpacing());
	 					}
	 					else {
	 						strAppend += Convertor.IntToString(-5);
	 					}
	
	 					int uTextColor = oDrawText.Xgkcq().XFmcq();
	 					strAppend += " COLOR=";
	 					strAppend += getFontColor(uTextColor);
	
	 					strAppend += ">";
	 					
	 					string tmpFontName = fontName;
	 					// The name is trimmed on both sides before the fontMap lookup; FONTID is
	 					// written only for a font already registered.
	 					tmpFontName = tmpFontName.Trim();
	
	 					int fontNum = -1;
	 					if( fontMap.containsKey( tmpFontName ) )
	 					{
	 						fontNum = fontMap.get(tmpFontName);
	
	 						strAppend += "<FONTID KOR=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += " ENG=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += " HANJA=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += " JAPAN=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += " SPECIAL=";
	 						strAppend += Convertor.IntToString(fontNum);
	 						strAppend += ">";
	 					}
	 					this.writer.Append(strAppend);
	
	 					strAppend = "";
	 					
	 					if(t == 0 && JavaStringMethods.length(str0) != 0)
	 					{
	 						strAppend += str0;
	 					}
	
	 					if( oDrawText.Xgkcq().GetItalic() )
	 					{
	 						strAppend += "<I>";
	 					}
	 					if( oDrawText.Xgkcq().GetBold() )
	 					{
	 						strAppend += "<B>";
	 					}
	
	 					bool isUnderLine = oDrawText.Xgkcq().XJGbq();
	 					if( isUnderLine )
	 					{
	 						strAppend += "<U>";
	 					}

	 					bool isSup = false;
	 					bool isSub = false;
	 					if( oDrawText.Xgkcq().Script().GetCount() > 0 )
	 					{
	 						if( oDrawText.Xgkcq().Script().GetAt(0))
	 						{
	 							strAppend += "<SUP>";
	 							isSup = true;
	 						}
	 						else
	 						{
	 							strAppend += "<SUB>";
	 							isSub = true;
	 						}
	 					}
	 					
	 					this.writer.Append(strAppend);
	 					
	 					// strText2 now holds the run's raw data; unlike makeText, it is written as
	 					// it is, without further conversion in this method.
	 					this.writer.Append(strText2);
	
	 					strAppend = "";
	 					
	 					if( isSup ) {
	 						strAppend += "</SUP>";
	 					}
	 					else if( isSub ) {
	 						strAppend += "</SUB>";
	 					}

	 					if( isUnderLine )
	 					{
	 						strAppend += "</U>";
	 					}

	 					if( oDrawText.Xgkcq().GetBold() )
	 					{
	 						strAppend += "</B>";
	 					}
	 					if( oDrawText.Xgkcq().GetItalic() )
	 					{
	 						strAppend += "</I>";
	 					}

	 					if( fontNum > -1 )
	 						strAppend += "</FONTID>";
	
	 					strAppend += "</CHAR>";
	 					this.writer.Append(strAppend);
	 				}
	 				
	 			}
	
				this.writer.Append("</TEXT>\n");
				
				if( JavaStringMethods.length( bookmarkTocPath ) != 0 && bookmarkDupFlag == 0 ) {
					strAppend = "<CTRLCODE ID=BOOKMARK>\n<CODE SIZE=34 TYPE=END>";
					strAppend = strAppend + bookmarkTocPath + "</CODE>\n</CTRLCODE>\n";
					this.writer.Append(strAppend);
				}
				
				if( m == oDrawingCnt - 1 || multilineRetrun == false )
				{
	 				this.writer.Append("</P>\n");
				}
			}
		}
	}
}
