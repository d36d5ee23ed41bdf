/*
 * Holds the viewer's toolbar settings. Each button or button group has a small int where bit 0
 * means shown and bit 1 means disabled; the class also keeps docking side, icon alignment and
 * size, background color, zoom list and the order of the groups. String setters pass their text
 * through SetToolbarMode, which changes those bits from the words "true", "false" and "disable".
 * Group setters such as SetAll, SetFile, SetOption, SetZoom, SetFinds, SetPageSel, SetPage and
 * SetPageControl then push a hide or a disable down onto their member buttons, so a group setter
 * called after a member setter can override the member's choice. The group order lives in
 * m_pIconPos: the constructor fills it with defaults and SetIconPos_String rebuilds it from a
 * slash-separated list. Clone writes this object's values straight into another instance's fields
 * and runs none of those cascades.
 */
using System;

using oz.viewer.error;
using oz.viewer.util;
using StringSplitter = StringUtil;
using StringReplacer = zyuZ;

namespace oz.viewer.opt
{
	using Dimension = IntSize;

	/// <summary>
	/// The getters return each flag field as a bit set, so 0x03 is an item that is shown but
	/// greyed. The constructor is where every field gets its first value.
	/// </summary>
	class OZCViewerOptToolbar  {
		/// <summary>
		/// Bit values for the flag fields. _TOOLBAR_FALSE is the empty set; the other two are
		/// combined with | and removed with &amp; ~, never compared for equality.
		/// </summary>
		public const int _TOOLBAR_FALSE     = 0x00;
		public const int _TOOLBAR_TRUE      = 0x01;
		public const int _TOOLBAR_DISABLE   = 0x02;

		/// <summary>
		/// Group ids stored as values in m_pIconPos. InitIconPos(true) also uses them as slot
		/// indexes.
		/// </summary>
		public const int P_FILE             = 0;
		public const int P_EXPORT           = 1;
		public const int P_SCREENTOOL       = 2;
		public const int P_OPTION           = 3;
		public const int P_PAGE_SELECTION   = 4;
		public const int P_PAGE             = 5;
		public const int P_ZOOM             = 6;
		public const int P_PAGECONTROL      = 7;
		public const int P_FINDS            = 8;
		public const int P_PARAMETER        = 9;
		public const int P_ABOUT            = 10;
		public const int P_HELP             = 11;
		public const int P_ETC              = 12;
		/// <summary>
		/// P_EXIT shares the value 13 with P_SIZE, which is one past the last of the 13 slots. It
		/// therefore appears in the order array only as a stored value; the default order puts 13
		/// into slot P_HELP.
		/// </summary>
		public const int P_EXIT             = 13; // P_SIZE 랑 연결.
		public const int P_SIZE             = 13;

		/// <summary>
		/// Shared by icon alignment, which accepts left, right and center, and by docking, which
		/// accepts left, right, top and bottom.
		/// </summary>
		public const int ICON_LEFT          = 1;
		public const int ICON_RIGHT         = 2;
		public const int ICON_CENTER        = 3;
		public const int ICON_TOP           = 4;
		public const int ICON_BOTTOM        = 5;

		/// <summary>
		/// SetIconAlign and SetDocking lower the input before comparing it with these keywords, so
		/// "Left" and "LEFT" both match.
		/// </summary>
		public const String USER_TOP        = "top";
		public const String USER_BOTTOM     = "bottom";
		public const String USER_LEFT       = "left";
		public const String USER_RIGHT      = "right";
		public const String USER_CENTER     = "center";

		/// <summary>
		/// Tokens that SetIconPos_Token recognises in a slash-separated order string. They must
		/// equal a whole token after lowering.
		/// </summary>
		public const String POSITION_FILE               = "file";
		public const String POSITION_EXPORT             = "export";
		public const String POSITION_SCREENTOOL         = "screentool";
		public const String POSITION_OPTION             = "option";
		public const String POSITION_PAGE_SELECTION     = "pageselection";
		public const String POSITION_PAGE               = "page";
		public const String POSITION_ZOOM               = "zoom";
		public const String POSITION_PAGECONTROL        = "pagecontrol";
		public const String POSITION_FINDS              = "finds";
		public const String POSITION_PARAMETER          = "parameter";
		public const String POSITION_ABOUT              = "about";
		public const String POSITION_HELP               = "help";
		public const String POSITION_ETC                = "etc";
		public const String POSITION_EXIT               = "exit";

		/// <summary>
		/// Owning options object. It is stored and returned by GetOptAll only, and Clone does not
		/// copy it.
		/// </summary>
		private OZCViewerOptAll m_pOptAll;
		/// <summary>
		/// Background color as produced by Convertor.GetRGB. It stays -1 until SetBGColor accepts a
		/// value.
		/// </summary>
		private int	m_corRGB;
		/// <summary>
		/// Holds ICON_LEFT, ICON_RIGHT or ICON_CENTER.
		/// </summary>
		private int m_nIconAlign;
		private Dimension m_nIconSize;
		private bool m_bUseSeparator;
		/// <summary>
		/// Display order: slot i holds the P_* id of the group drawn in position i, and 100 marks a
		/// slot with no group.
		/// </summary>
		private IntArray    m_pIconPos;
		/// <summary>
		/// Docking side as an ICON_* value, ICON_TOP by default.
		/// </summary>
		private int	m_nPos;
		/// <summary>
		/// Master flag. SetAll uses it to hide, show or disable most of the other flags at once.
		/// </summary>
		private int	m_nAll;

		private int m_nFile;
		private int m_nPrint;
		private int m_nSaveAs;
		private int m_nOpen;
		private int m_nOption ;
		private int m_nShowTree;
		private int m_nShowThumbnail;
		private int m_nExit;
		private int m_nRefresh;
		private int m_nInputParam;
		private int m_nPageSel;
		private int m_nTop;
		private int m_nUp;
		private int m_nBottom;
		private int m_nDown;
		private int m_nRightMost;
		private int m_nRight;
		private int m_nLeftMost;
		private int m_nLeft;
		private int m_nZoom;
		private int m_nZoomOut;
		private int m_nZoomIn;
		private int m_nZoomType;
		private int m_nZoomReset;
		private int m_nHelp;
		private int m_nAbout;
		private int m_nClose;
		private int m_nCloseAll;
		private int m_nAddMemo;
		private int m_nPageNavigator;
		private int m_nHCData;
		private int m_nFinds;
		private int m_nSearch;
		/// <summary>
		/// Applet zoom value, -1 until SetAppletZoom is called.
		/// </summary>
		private int m_nZoomSize;  // View확장

		private int m_nOZD;
		private int m_nPDF;
		private int m_nXLS; 
		private int m_nXLSX; 
		private int m_nNXL; 
		private int m_nDOC;
		private int m_nPPT;
		private int m_nHTML;
		private int m_nCSV;
		private int m_nTXT;
		private int m_nJPG;
		private int m_nPNG;
		private int m_nGIF;
		private int m_nTIF;
		private int m_nSVG;
		private int m_nHML;
		private int m_nHML97; 

		private int m_nViewMode;
		private int m_nSendMail;

		private int m_nPage;
		private int m_nPrevious;
		private int m_nCurrentPage;
		/// <summary>
		/// A plain bool rather than a flag, so it has no disabled state. SetAll and SetPage set it
		/// to false when they hide the page items.
		/// </summary>
		private bool m_bTotalPage;
		private int m_nNext;
		private bool m_bPageDisplaySize;
		private int m_nUIPageDisplaySize;
		/// <summary>
		/// Comma-separated zoom percentages. The string is stored and returned exactly as given,
		/// without parsing.
		/// </summary>
		private String m_strZoomList="";
		private int m_nParamter;
		private int m_nPageControl;
		private int m_nInversePaper;
		private int m_nPageSetup;
		private int m_nBankBookPrint;
		private int m_nMHT;
		private int m_nHandTool;
		private int m_nEditTool;
		private int m_nTextSelectTool;
		private int m_nSinglePage_FitToFrame;
		private int m_nSinglePageContinuous_FitToWidth;
		private int m_nETC;
		private int m_nLINE;
		private int m_nARROW;
		private int m_nRECTANGLE;
		private int m_nCIRCLE;


		public OZCViewerOptAll GetOptAll() { return m_pOptAll; }

		/// <summary>
		/// Initialize must run before InitIconPos because Initialize sets m_pIconPos to null. In
		/// the other order the toolbar would be left without an order array.
		/// </summary>
		public OZCViewerOptToolbar(OZCViewerOptAll pOptAll) {
			m_pOptAll = pOptAll;
			Initialize();
			InitIconPos();
		}

		/// <summary>
		/// Hidden by default, among others: open, tree, thumbnail, refresh, parameter input, page
		/// selection, help, about, close, exit, every export format, view mode, mail, page setup
		/// and the drawing tools. The page, zoom, file and navigation items start visible.
		/// </summary>
		private void Initialize() {
			// 기본값 설정해 줌.
			m_nIconAlign = ICON_LEFT;
			m_nIconSize = new Dimension(26, 26);
			m_bUseSeparator = true;
			m_nPos = ICON_TOP;
			m_nAll = _TOOLBAR_TRUE;
			m_nFile = _TOOLBAR_TRUE;
			m_nPrint = _TOOLBAR_TRUE;
			m_nSaveAs  = _TOOLBAR_TRUE;
			m_nOpen = _TOOLBAR_FALSE;
			m_nOption =	_TOOLBAR_TRUE;
			m_nShowTree = _TOOLBAR_FALSE;
			m_nRefresh = _TOOLBAR_FALSE;
			m_nInputParam = _TOOLBAR_FALSE;
			m_nPageSel = _TOOLBAR_FALSE;
			m_nTop = _TOOLBAR_TRUE;
			m_nUp = _TOOLBAR_TRUE;
			m_nBottom = _TOOLBAR_TRUE;
			m_nDown = _TOOLBAR_TRUE;
			m_nLeft = _TOOLBAR_TRUE;
			m_nLeftMost = _TOOLBAR_TRUE;
			m_nRight = _TOOLBAR_TRUE;
			m_nRightMost = _TOOLBAR_TRUE;
			m_nZoom = _TOOLBAR_TRUE;
			m_nZoomOut = _TOOLBAR_TRUE;
			m_nZoomIn = _TOOLBAR_TRUE;
			m_nZoomType = _TOOLBAR_TRUE;
			m_nZoomReset = _TOOLBAR_FALSE;
			m_nHelp = _TOOLBAR_FALSE;
			m_nAbout = _TOOLBAR_FALSE;
			m_nClose = _TOOLBAR_FALSE;
			m_nCloseAll = _TOOLBAR_FALSE;
			m_nZoomSize = -1;
			m_nHCData = _TOOLBAR_TRUE;
			m_nFinds = _TOOLBAR_TRUE;
			m_nSearch = _TOOLBAR_TRUE;
			m_pIconPos  = null;
			m_corRGB = -1;
			m_nAddMemo = _TOOLBAR_TRUE;
			m_nPageNavigator = _TOOLBAR_TRUE;

			m_nPage = _TOOLBAR_TRUE;
			m_nPrevious = _TOOLBAR_TRUE;
			m_nNext = _TOOLBAR_TRUE;
			m_nCurrentPage = _TOOLBAR_TRUE;
			m_bTotalPage = true;
			m_bPageDisplaySize = false;
			m_nUIPageDisplaySize = -1;

			m_strZoomList="25,50,75,100,150,200,300,400,500";

			m_nOZD = _TOOLBAR_FALSE;
			m_nPDF = _TOOLBAR_FALSE;
			m_nXLS = _TOOLBAR_FALSE; 
			m_nXLSX = _TOOLBAR_FALSE; 
			m_nNXL = _TOOLBAR_FALSE; 
			m_nDOC = _TOOLBAR_FALSE;
			m_nPPT = _TOOLBAR_FALSE;
			m_nHTML = _TOOLBAR_FALSE;
			m_nCSV = _TOOLBAR_FALSE;
			m_nTXT = _TOOLBAR_FALSE;
			m_nJPG = _TOOLBAR_FALSE;
			m_nPNG = _TOOLBAR_FALSE;
			m_nGIF = _TOOLBAR_FALSE;
			m_nTIF = _TOOLBAR_FALSE;
			m_nSVG = _TOOLBAR_FALSE;
			m_nHML = _TOOLBAR_FALSE;
			m_nHML97 = _TOOLBAR_FALSE;
			m_nMHT = _TOOLBAR_FALSE;

			m_nViewMode = _TOOLBAR_FALSE;
			m_nSendMail = _TOOLBAR_FALSE;

			m_nParamter = _TOOLBAR_TRUE;
			m_nPageControl = _TOOLBAR_TRUE;
			m_nInversePaper = _TOOLBAR_TRUE;
			m_nPageSetup = _TOOLBAR_FALSE;
			m_nBankBookPrint = _TOOLBAR_FALSE;

			m_nShowThumbnail = _TOOLBAR_FALSE;
			m_nExit = _TOOLBAR_FALSE;
			m_nHandTool = _TOOLBAR_FALSE;
			m_nEditTool = _TOOLBAR_FALSE;
			m_nTextSelectTool = _TOOLBAR_FALSE;
			m_nSinglePage_FitToFrame = _TOOLBAR_TRUE;
			m_nSinglePageContinuous_FitToWidth = _TOOLBAR_TRUE;
			m_nETC = _TOOLBAR_TRUE;
			m_nLINE = _TOOLBAR_FALSE;
			m_nARROW = _TOOLBAR_FALSE;
			m_nRECTANGLE = _TOOLBAR_FALSE;
			m_nCIRCLE = _TOOLBAR_FALSE;
		}

		/// <summary>
		/// Restores the default group order. Used by the constructor and by SetIconPos_String when
		/// its input is empty.
		/// </summary>
		private void InitIconPos() {
			InitIconPos(true);
		}

		/// <summary>
		/// With bInitAlign true the slots get the default order. With false every slot from 0 to 12
		/// gets 100, the empty marker, so SetIconPos_Token only has to fill the slots it
		/// recognises.
		/// </summary>
		private void InitIconPos(bool bInitAlign) {
			m_pIconPos  = null;
			m_pIconPos = new IntArray(P_SIZE);
			if (bInitAlign) {
				// 안보이면 100 번으로 고정 
				m_pIconPos.set(P_FILE, P_FILE);
				m_pIconPos.set(P_EXPORT, P_EXPORT);
				m_pIconPos.set(P_SCREENTOOL, P_SCREENTOOL);
				m_pIconPos.set(P_OPTION, P_OPTION);
				// Slot P_PAGE_SELECTION gets P_PAGE, and every later slot holds the id one step
				// ahead. The default order reads 0,1,2,3,5,6,7,8,9,10,11,13,12, so id 4 itself
				// never appears in it.
				m_pIconPos.set(P_PAGE_SELECTION, P_PAGE); // 제대로 처리 하기 힘드니만큼  showpage 랑 pageselection 을 동시에 보여줄때는 page로 처리.
				m_pIconPos.set(P_PAGE, P_ZOOM);
				m_pIconPos.set(P_ZOOM, P_PAGECONTROL);
				m_pIconPos.set(P_PAGECONTROL, P_FINDS);
				m_pIconPos.set(P_FINDS, P_PARAMETER);
				m_pIconPos.set(P_PARAMETER, P_ABOUT);
				m_pIconPos.set(P_ABOUT, P_HELP);
				m_pIconPos.set(P_HELP, P_EXIT);
				// P_ETC keeps slot 12, the last one, after exit in slot 11.
				m_pIconPos.set(P_ETC, P_ETC);
			}
			else {
				m_pIconPos.set(P_FILE, 100);
				m_pIconPos.set(P_EXPORT, 100);
				m_pIconPos.set(P_SCREENTOOL, 100);
				m_pIconPos.set(P_OPTION, 100);
				m_pIconPos.set(P_PAGE_SELECTION, 100);
				m_pIconPos.set(P_PAGE, 100);
				m_pIconPos.set(P_ZOOM, 100);
				m_pIconPos.set(P_PAGECONTROL, 100);
				m_pIconPos.set(P_FINDS, 100);
				m_pIconPos.set(P_PARAMETER, 100);
				m_pIconPos.set(P_ABOUT, 100);
				m_pIconPos.set(P_HELP, 100);
				m_pIconPos.set(P_ETC, 100);
			}
		}

		public void SetAppletZoom(int nZoom) {
			m_nZoomSize = nZoom;
		}

		public int GetAppletZoom() {
			return m_nZoomSize;
		}

		public void SetUseSeparator(bool bUseSep) {
			m_bUseSeparator = bUseSep;
		}

		public bool GetUseSeparator() {
			return m_bUseSeparator;
		}

		/// <summary>
		/// Empty input returns without touching the color. When the out value from Convertor.GetRGB
		/// is zero, an error message is shown and the previous color stays.
		/// </summary>
		public void SetBGColor(String str) {
			if (JavaStringMethods.length(str) == 0)
				return;
			int[] nRes = new int[1];
			int rgb = Convertor.GetRGB(str, out nRes[0]);
			if (nRes[0]  == 0) {//false
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),
				                       1020010001,
				                       OZCMessage.GetMessageFromStrTable("61126"),
				                       str);
				return;
			}
			SetBGColor(rgb);
		}

		public void SetBGColor(int BGColor) {
			m_corRGB = BGColor;
		}

		public int GetBGColor() {
			return m_corRGB;
		}

		/// <summary>
		/// An empty width or height keeps the current value for that side, so ("", "32") changes
		/// only the height. If either Convertor.strToInt call throws OZCException, the error is
		/// shown and neither side changes, because SetIconSize is reached only after both
		/// conversions succeed.
		/// </summary>
		public void SetIconSize_2(String width, String height) {
			int w = m_nIconSize.width;
			int h = m_nIconSize.height;
			try {
				if (JavaStringMethods.length(width) != 0 ) {
					w = Convertor.strToInt(width) ;
				}
				if (JavaStringMethods.length(height) != 0 ) {
					h = Convertor.strToInt(height);
				}
			}
			catch(OZCException e) {
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 
				                       1020010018, 
				                       OZCMessage.GetMessageFromStrTable("61138"),  
				                       OZCMessage.GetErrorMessage(e));
				return;
			}
			Dimension size = new Dimension();
			size.width = w;
			size.height = h;
			SetIconSize(size);
		}

		public void SetIconSize(Dimension size) {
			m_nIconSize = size;
		}

		public Dimension GetIconSize() {
			return m_nIconSize;
		}

		/// <summary>
		/// Matching ignores case. Empty input, and any word other than left, right or center
		/// (including top and bottom), gives ICON_LEFT.
		/// </summary>
		public void SetIconAlign(String str) {
			if (JavaStringMethods.length(str) != 0 ) {
				str= str.ToLower();
			}
			if (JavaStringMethods.length(str) == 0) { //기본이 왼쪽이므로..
				m_nIconAlign= ICON_LEFT;
				return ;
			}
			if (str.CompareTo(USER_LEFT) ==0) {
				m_nIconAlign = ICON_LEFT;
			}
			else if (str.CompareTo(USER_RIGHT) ==0) {
				m_nIconAlign = ICON_RIGHT;
			}
			else if (str.CompareTo(USER_CENTER) ==0) {
				m_nIconAlign = ICON_CENTER;
			}
			else { //기본이 왼쪽이므로..
				m_nIconAlign= ICON_LEFT;
			}
		}

		public int GetIconAlign() {
			return m_nIconAlign;
		}

		/// <summary>
		/// Rebuilds the order from tokens: the array is first filled with 100s, then token i fills
		/// slot i, for at most 13 tokens. An unrecognised token ends the loop, so that slot and
		/// every later one stay empty.
		/// </summary>
		private void SetIconPos_Token(Vector<String> pToken) {
			int i=0;
			InitIconPos(false);

			// The visibility bits are read once, before the loop. SetIconPos_String therefore has
			// to force page selection visible before it calls this method, or the forced state
			// would not count.
			bool bPage = (m_nPage & 1) == 0 ? false : true;
			bool bPageSel = (m_nPageSel & 1) == 0 ? false : true;

			for (i=0; i<pToken.length(); i++) {
				// Tokens past the thirteenth are ignored.
				if (i == P_SIZE) { // 13을 넘는다면..
					break;
				}
				String pStr = pToken.get(i);
				if (pStr.CompareTo(POSITION_FILE) == 0) {
					m_pIconPos.set(i, P_FILE);
				}
				else if (pStr.CompareTo(POSITION_OPTION) == 0) {
					m_pIconPos.set(i, P_OPTION);
				}
				else if (pStr.CompareTo(POSITION_PAGE_SELECTION) == 0) {
					// This condition reduces to bPageSel. The slot is filled only while page
					// selection is visible; otherwise it stays 100 but still uses up its position.
					if (bPageSel && (bPageSel || bPage)) {
						m_pIconPos.set(i, P_PAGE_SELECTION);
					}
				}
				else if (pStr.CompareTo(POSITION_SCREENTOOL) == 0) {
					m_pIconPos.set(i, P_SCREENTOOL);
				}
				else if (pStr.CompareTo(POSITION_ZOOM) == 0) {
					m_pIconPos.set(i, P_ZOOM);
				}
				else if (pStr.CompareTo(POSITION_ABOUT) == 0) {
					m_pIconPos.set(i, P_ABOUT);
				}
				else if (pStr.CompareTo(POSITION_PAGE) == 0) {
					// This condition reduces to !bPageSel && bPage, so "page" and "pageselection"
					// can never both fill a slot in one call. For example, with page visible and
					// page selection hidden, only a "page" token places P_PAGE.
					if (!bPageSel && (bPageSel  || bPage)) {
						m_pIconPos.set(i, P_PAGE);
					}
				}
				else if (pStr.CompareTo(POSITION_EXPORT) == 0) {
					m_pIconPos.set(i, P_EXPORT);
				}
				else if (pStr.CompareTo(POSITION_PARAMETER) == 0) {
					m_pIconPos.set(i, P_PARAMETER);
				}
				else if (pStr.CompareTo(POSITION_PAGECONTROL) == 0) {
					m_pIconPos.set(i, P_PAGECONTROL);
				}
				else if (pStr.CompareTo(POSITION_FINDS) == 0) {
					m_pIconPos.set(i, P_FINDS);
				}
				else if (pStr.CompareTo(POSITION_HELP) == 0) {
					m_pIconPos.set(i, P_HELP);
				}
				else if (pStr.CompareTo(POSITION_ETC) == 0) {
					m_pIconPos.set(i, P_ETC);
				}
				// 기본값으로 Exit 는 보여줌.
				else if (pStr.CompareTo(POSITION_EXIT) == 0) {
					m_pIconPos.set(i, P_EXIT);
				}
				else {
					break;
				}
			}
		}

		/// <summary>
		/// The string is lowered first, so tokens match the lower-case POSITION_ constants. Empty
		/// input resets to the default order rather than leaving every slot empty.
		/// </summary>
		public void SetIconPos_String(String str) {
			if (JavaStringMethods.length(str) != 0 ) {
				str= str.ToLower();
			}
			if (JavaStringMethods.length(str) == 0) {
				InitIconPos();
				return;
			}
			Vector<String> pToken = new Vector<String>(StringSplitter.split("/", str));
			str= str.ToLower();

			// If "pageselection" appears and no "page" remains once it is cut out, page selection
			// and its navigation buttons are forced visible so that SetIconPos_Token will place
			// it. The check is a substring search, so "file/pageselection/pagecontrol" still
			// contains "page" and forces nothing.
			int nIdx = str.IndexOf(POSITION_PAGE_SELECTION);
			if (nIdx != -1) {
				str = StringReplacer.Replace(str, POSITION_PAGE_SELECTION, "");
				int index = str.IndexOf(POSITION_PAGE);
				if (index == -1) { // page 가 없을 경우, pageselection을 강제로 보이게 처리해준다.
					// Only bit 0 is set, so any disable bits already present are kept.
					m_nPageSel |=  0x01 ;
					m_nPageNavigator |=  0x01;
					m_nUp |= 0x01;
					m_nTop |= 0x01;
					m_nDown |= 0x01;
					m_nBottom |= 0x01;
					m_nLeft |= 0x01;
					m_nLeftMost |= 0x01;
					m_nRight |= 0x01;
					m_nRightMost |= 0x01;
				}
			}

			// pToken was split before the cut above, so the pageselection token is still among the
			// tokens.
			SetIconPos_Token(pToken);
		}

		/// <summary>
		/// Copies the first P_SIZE values one by one into this toolbar's own array, so later
		/// changes to pos do not reach it. pos must hold at least 13 entries.
		/// </summary>
		public void SetIconPos(IntArray pos) {
			int i=0;
			for (i=0; i<P_SIZE; i++) {
				m_pIconPos.set(i, pos.get(i));
			}
		}

		public IntArray GetIconPos() {
			return m_pIconPos;
		}

		/// <summary>
		/// Matching ignores case. Unlike SetIconAlign, an unrecognised word leaves the docking side
		/// as it was.
		/// </summary>
		public void SetDocking(String str) {
			//str <-- 왼쪽/오른쪽/위쪽/아래쪽
			if (str.CompareTo("") != 0) {
				str= str.ToLower();
			}
			if (str.CompareTo(USER_LEFT) ==0) {
				m_nPos = ICON_LEFT;
			}
			else if (str.CompareTo(USER_RIGHT) ==0) {
				m_nPos = ICON_RIGHT;
			}
			else if (str.CompareTo(USER_TOP) ==0) {
				m_nPos = ICON_TOP;
			}
			else if (str.CompareTo(USER_BOTTOM) ==0) {
				m_nPos = ICON_BOTTOM;
			}
		}

		public int GetDocking() {
			return m_nPos;
		}

		/// <summary>
		/// Reacts to words found anywhere in str. "false" clears bit 0 and then "true" sets it, so
		/// a string containing both ends up visible. "disable" sets bit 1, and nothing here clears
		/// bit 1. Empty input returns the mode unchanged. Example: "TRUE,disable" applied to 0x00
		/// gives 0x03, and "false" applied to that gives 0x02.
		/// </summary>
		private int SetToolbarMode(String str, int nToolbarMode) {
			if(JavaStringMethods.length(str) > 0) {
				str= str.ToLower();
				if(str.IndexOf("false") != -1) {
					nToolbarMode &= ~0x01;
				}
				if(str.IndexOf("true") != -1) {
					nToolbarMode |= 0x01;
				}
				if(str.IndexOf("disable") != -1) {
					nToolbarMode |= 0x02;
				}
			}
			return nToolbarMode;
		}


		// (ALL)에 대한 설정
		public void SetAll(String str) {
			// Two independent steps follow. Bit 0 either hides the items or sets a fixed set of
			// them to exactly 0x01, and bit 1 then adds disable. The order matters: the 0x01
			// assignments would wipe out a disable bit that had been set before them.
			m_nAll = SetToolbarMode(str, m_nAll);
			// Hiding clears bit 0 of the item flags only. The group flags m_nFile, m_nOption,
			// m_nZoom, m_nFinds, m_nPageSel and m_nPageControl keep their own bits, and disable
			// bits survive.
			if((m_nAll & 0x01) == 0) {
				m_nOpen &= ~0x01;
				m_nPrint &= ~0x01;
				m_nSaveAs &= ~0x01;
				m_nShowTree &= ~0x01;
				m_nShowThumbnail &= ~0x01;
				m_nExit &= ~0x01;
				m_nRefresh &= ~0x01;
				m_nInputParam &= ~0x01;
				m_nUp &= ~0x01;
				m_nTop &= ~0x01;
				m_nDown &= ~0x01;
				m_nBottom &= ~0x01;
				m_nLeft &= ~0x01;
				m_nLeftMost &= ~0x01;
				m_nRight &= ~0x01;
				m_nRightMost &= ~0x01;
				m_nZoomOut &= ~0x01;
				m_nZoomIn &= ~0x01;
				m_nZoomType &= ~0x01;
				m_nZoomReset &= ~0x01;
				m_nHelp &= ~0x01;
				m_nAbout &= ~0x01;
				m_nClose &= ~0x01;
				m_nCloseAll &= ~0x01;
				m_nSearch &= ~0x01;
				m_nHCData &= ~0x01;
				m_nAddMemo &= ~0x01;
				m_nLINE &= ~0x01;
				m_nARROW &= ~0x01;
				m_nRECTANGLE &= ~0x01;
				m_nCIRCLE &= ~0x01;
				m_nPageNavigator &= ~0x01;
				m_nPage &= ~0x01;
				m_nPrevious &= ~0x01;
				m_nCurrentPage &= ~0x01;
				m_bTotalPage = false;
				m_nNext &= ~0x01;
				m_nOZD &= ~0x01;
				m_nPDF &= ~0x01;
				m_nXLS &= ~0x01;
				m_nXLSX &= ~0x01;
				m_nNXL &= ~0x01;
				m_nDOC &= ~0x01;
				m_nPPT &= ~0x01;
				m_nHTML &= ~0x01;
				m_nCSV &= ~0x01;
				m_nTXT &= ~0x01;
				m_nJPG &= ~0x01;
				m_nPNG &= ~0x01;
				m_nGIF &= ~0x01;
				m_nTIF &= ~0x01;
				m_nSVG &= ~0x01;
				m_nHML &= ~0x01;
				m_nHML97 &= ~0x01;
				m_nMHT &= ~0x01;
				m_nBankBookPrint &= ~0x01;
				m_nSendMail &= ~0x01;
				m_nViewMode &= ~0x01;
				m_nPageSetup &= ~0x01;
				m_nParamter &= ~0x01;
				m_nInversePaper &= ~0x01;
				m_nHandTool &= ~0x01;
				m_nEditTool &= ~0x01;
				m_nTextSelectTool &= ~0x01;
				m_nSinglePage_FitToFrame &= ~0x01;
				m_nSinglePageContinuous_FitToWidth &= ~0x01;
				m_nETC &= ~0x01;
			}
			else {
				// These are plain assignments, so the listed items lose any earlier disable bit.
				// Open, exit, help, the navigation arrows, the page navigator and the export items
				// are not brought back here.
				m_nFile = 0x01;
				m_nPrint = 0x01;
				m_nSaveAs = 0x01;
				m_nOption = 0x01;
				m_nZoom = 0x01;
				m_nZoomOut = 0x01;
				m_nZoomIn = 0x01;
				m_nZoomType = 0x01;
				m_nHCData = 0x01;
				m_nFinds = 0x01;
				m_nSearch = 0x01;
				m_nAddMemo = 0x01;
				m_nPage = 0x01;
				m_nPrevious = 0x01;
				m_nNext = 0x01;
				m_nCurrentPage = 0x01;
				m_bTotalPage = true;
				m_nParamter = 0x01;
				m_nPageControl = 0x01;
				m_nInversePaper = 0x01;
				m_nSinglePage_FitToFrame = 0x01;
				m_nSinglePageContinuous_FitToWidth = 0x01;
				m_nETC = 0x01;
			}
			// Disabling adds bit 1 without touching the visibility bit, so a hidden item stays
			// hidden.
			if((m_nAll & 0x02) != 0) {
				m_nOpen |= 0x02;
				m_nPrint |= 0x02;
				m_nSaveAs |= 0x02;
				m_nShowTree |= 0x02;
				m_nShowThumbnail |= ~0x01;
				m_nExit |= 0x02;
				m_nRefresh |= 0x02;
				m_nInputParam |= 0x02;
				m_nUp |= 0x02;
				m_nTop |= 0x02;
				m_nDown |= 0x02;
				m_nBottom |= 0x02;
				m_nLeft |= 0x02;
				m_nLeftMost |= 0x02;
				m_nRight |= 0x02;
				m_nRightMost |= 0x02;
				m_nZoomOut |= 0x02;
				m_nZoomIn |= 0x02;
				m_nZoomType |= 0x02;
				m_nZoomReset |= 0x02;
				m_nHelp |= 0x02;
				m_nAbout |= 0x02;
				m_nClose |= 0x02;
				m_nCloseAll |= 0x02;
				m_nSearch |= 0x02;
				m_nHCData |= 0x02;
				m_nAddMemo |= 0x02;
				m_nLINE |= 0x02;
				m_nARROW |= 0x02;
				m_nRECTANGLE |= 0x02;
				m_nCIRCLE |= 0x02;
				m_nPageNavigator |= 0x02;
				m_nPage |= 0x02;
				m_nPrevious |= 0x02;
				m_nCurrentPage |= 0x02;
				m_nNext |= 0x02;
				m_nOZD |= 0x02;
				m_nPDF |= 0x02;
				m_nXLS |= 0x02;
				m_nXLSX |= 0x02;
				m_nNXL |= 0x02;
				m_nDOC |= 0x02;
				m_nPPT |= 0x02;
				m_nHTML |= 0x02;
				m_nCSV |= 0x02;
				m_nTXT |= 0x02;
				m_nJPG |= 0x02;
				m_nPNG |= 0x02;
				m_nGIF |= 0x02;
				m_nTIF |= 0x02;
				m_nSVG |= 0x02;
				m_nHML |= 0x02;
				m_nHML97 |= 0x02;
				m_nMHT |= 0x02;
				m_nBankBookPrint |= 0x02;
				m_nSendMail |= 0x02;
				m_nViewMode |= 0x02;
				m_nPageSetup |= 0x02;
				m_nParamter |= 0x02;
				m_nInversePaper |= 0x02;
				m_nHandTool |= 0x02;
				m_nEditTool |= 0x02;
				m_nTextSelectTool |= 0x02;
				m_nSinglePage_FitToFrame |= 0x02;
				m_nSinglePageContinuous_FitToWidth |= 0x02;
				m_nETC |= 0x02;
			}
		}

		public int GetAll() {
			return m_nAll;
		}

		/// <summary>
		/// Hiding the file group hides open, close, close-all, print and save. Showing the group
		/// again does not re-show them; each keeps its own bit 0.
		/// </summary>
		public void SetFile(String str) {
			m_nFile = SetToolbarMode(str, m_nFile);
			if((m_nFile & 0x01) == 0) {
				m_nOpen &= ~0x01;
				m_nClose &= ~0x01;
				m_nCloseAll &= ~0x01;
				m_nPrint &= ~0x01;
				m_nSaveAs &= ~0x01;
			}

			if((m_nFile & 0x02) != 0) {
				m_nOpen |= 0x02;
				m_nClose |= 0x02;
				m_nCloseAll |= 0x02;
				m_nPrint |= 0x02;
				m_nSaveAs |= 0x02;
			}
		}

		public int GetFile(){
			return m_nFile;
		}

		public void SetOpen(String str){
			m_nOpen = SetToolbarMode(str, m_nOpen);
		}

		public int GetOpen() {
			return m_nOpen;
		}

		public void SetPrint(String str){
			m_nPrint = SetToolbarMode(str, m_nPrint);
		}

		public int GetPrint() {
			return m_nPrint;
		}

		public void SetExit(String str){
			m_nExit = SetToolbarMode(str, m_nExit);
		}

		public int GetExit() {
			return m_nExit;
		}

		public void SetSaveData(String str){
			m_nSaveAs = SetToolbarMode(str, m_nSaveAs);
		}

		public int GetSaveData() {
			return m_nSaveAs;
		}

		/// <summary>
		/// Same hide and disable cascade for the option group, over tree, thumbnail, refresh,
		/// parameter input, memo, HC data and the four drawing tools.
		/// </summary>
		public void SetOption(String str){
			m_nOption = SetToolbarMode(str, m_nOption);
			if((m_nOption & 0x01) == 0) {
				m_nShowTree &= ~0x01;
				m_nShowThumbnail &= ~0x01;
				m_nRefresh &= ~0x01;
				m_nInputParam &= ~0x01;
				m_nAddMemo &= ~0x01;
				m_nHCData &= ~0x01;
				m_nLINE &= ~0x01;
				m_nARROW &= ~0x01;
				m_nRECTANGLE &= ~0x01;
				m_nCIRCLE &= ~0x01;
			}

			if((m_nOption & 0x02) != 0) {
				m_nShowTree |= 0x02;
				m_nShowThumbnail |= 0x02;
				m_nRefresh |= 0x02;
				m_nInputParam |= 0x02;
				m_nAddMemo |= 0x02;
				m_nHCData |= 0x02;
				m_nLINE |= 0x02;
				m_nARROW |= 0x02;
				m_nRECTANGLE |= 0x02;
				m_nCIRCLE |= 0x02;
			}
		}

		public int GetOption(){
			return m_nOption;
		}

		public void SetShowTree(String str){
			m_nShowTree = SetToolbarMode(str, m_nShowTree);
		}

		public int GetShowTree() {
			return m_nShowTree;
		}

		public void SetShowThumbnail(String str){
			m_nShowThumbnail = SetToolbarMode(str, m_nShowThumbnail);
		}

		public int GetShowThumbnail() {
			return m_nShowThumbnail;
		}

		public void SetRefresh(String str){
			m_nRefresh = SetToolbarMode(str, m_nRefresh);
		}

		public int GetRefresh() {
			return m_nRefresh;
		}

		public void SetInputParam(String str){
			m_nInputParam = SetToolbarMode(str, m_nInputParam);
		}

		public int GetInputParam() {
			return m_nInputParam;
		}

		/// <summary>
		/// Unlike the other groups, page selection pushes both states onto the eight navigation
		/// arrows: visible sets their bit 0 and hidden clears it. Disable then adds bit 1.
		/// </summary>
		public void SetPageSel(String str){
			m_nPageSel = SetToolbarMode(str, m_nPageSel);
			if((m_nPageSel & 0x01) == 0) {
				m_nUp &= ~0x01;
				m_nTop &= ~0x01;
				m_nDown &= ~0x01;
				m_nBottom &= ~0x01;
				m_nLeft &= ~0x01;
				m_nLeftMost &= ~0x01;
				m_nRight &= ~0x01;
				m_nRightMost &= ~0x01;
			}
			else {
				m_nUp |= 0x01;
				m_nTop |= 0x01;
				m_nDown |= 0x01;
				m_nBottom |= 0x01;
				m_nLeft |= 0x01;
				m_nLeftMost |= 0x01;
				m_nRight |= 0x01;
				m_nRightMost |= 0x01;
			}

			if((m_nPageSel & 0x02) != 0) {
				m_nUp |= 0x02;
				m_nTop |= 0x02;
				m_nDown |= 0x02;
				m_nBottom |= 0x02;
				m_nLeft |= 0x02;
				m_nLeftMost |= 0x02;
				m_nRight |= 0x02;
				m_nRightMost |= 0x02;
			}
		}

		public int GetPageSel() {
			return m_nPageSel;
		}

		/// <summary>
		/// SetPageSel later sets or clears bit 0 of this flag in every case, so call it first if
		/// the arrow choices made here should stick.
		/// </summary>
		public void SetUp(String str){
			m_nUp = SetToolbarMode(str, m_nUp);
		}

		public int GetUp() {
			return m_nUp;
		}

		public void SetTop(String str){
			m_nTop = SetToolbarMode(str, m_nTop);
		}

		public int GetTop() {
			return m_nTop;
		}

		public void SetDown(String str){
			m_nDown = SetToolbarMode(str, m_nDown);
		}

		public int GetDown() {
			return m_nDown;
		}

		public void SetBottom(String str){
			m_nBottom = SetToolbarMode(str, m_nBottom);
		}

		public int GetBottom() {
			return m_nBottom;
		}

		public void SetLeft(String str){
			m_nLeft = SetToolbarMode(str, m_nLeft);
		}

		public int GetLeft() {
			return m_nLeft;
		}

		public void SetLeftMost(String str){
			m_nLeftMost = SetToolbarMode(str, m_nLeftMost);
		}

		public int GetLeftMost() {
			return m_nLeftMost;
		}

		public void SetRight(String str){
			m_nRight = SetToolbarMode(str, m_nRight);
		}

		public int GetRight() {
			return m_nRight;
		}

		public void SetRightMost(String str){
			m_nRightMost = SetToolbarMode(str, m_nRightMost);
		}

		public int GetRightMost() {
			return m_nRightMost;
		}

		public void SetAddMemo(String str){
			m_nAddMemo = SetToolbarMode(str, m_nAddMemo);
		}

		public int GetAddMemo() {
			return m_nAddMemo;
		}

		/// <summary>
		/// SetPageSel never touches this flag. Only SetAll's hide branch and the forced path in
		/// SetIconPos_String change it.
		/// </summary>
		public void SetPageNavigator(String str){
			m_nPageNavigator= SetToolbarMode(str, m_nPageNavigator);
		}

		public int GetPageNavigator() {
			return m_nPageNavigator;
		}

		/// <summary>
		/// Zoom group cascade over zoom out, zoom in, zoom type and zoom reset: hiding removes
		/// their bit 0 and disabling adds bit 1.
		/// </summary>
		public void SetZoom(String str){
			m_nZoom = SetToolbarMode(str, m_nZoom);
			if((m_nZoom & 0x01) == 0) {
				m_nZoomOut &= ~0x01;
				m_nZoomIn &= ~0x01;
				m_nZoomType &= ~0x01;
				m_nZoomReset &= ~0x01;
			}
			if((m_nZoom & 0x02) != 0) {
				m_nZoomOut |= 0x02;
				m_nZoomIn |= 0x02;
				m_nZoomType |= 0x02;
				m_nZoomReset |= 0x02;
			}
		}
		public int GetZoom() {
			return this.m_nZoom;
		}
		public void SetZoomOut(String str) {
			m_nZoomOut = SetToolbarMode(str, m_nZoomOut);
		}
		public int GetZoomOut() {
			return m_nZoomOut;
		}
		public void SetZoomIn(String str) {
			m_nZoomIn = SetToolbarMode(str, m_nZoomIn);
		}
		public int GetZoomIn() {
			return m_nZoomIn;
		}
		public void SetZoomReset(String str) {
			m_nZoomReset = SetToolbarMode(str, this.m_nZoomReset);
		}
		public int GetZoomReset() {
			return m_nZoomReset;
		}
		public void SetZoomType(String str) {
			m_nZoomType = SetToolbarMode(str, m_nZoomType);
		}

		public int GetZoomType() {
			return m_nZoomType;
		}

		public void SetHelp(String str) {
			m_nHelp = SetToolbarMode(str, m_nHelp);
		}
		public int GetHelp() {
			return m_nHelp;
		}
		public void SetAbout(String str) {
			m_nAbout = SetToolbarMode(str, m_nAbout);
		}
		public int GetAbout() {
			return m_nAbout;
		}
		public void SetClose(String str) {
			m_nClose = SetToolbarMode(str, m_nClose);
		}
		public int GetClose() {
			return m_nClose;
		}
		public void SetCloseAll(String str) {
			m_nCloseAll = SetToolbarMode(str, m_nCloseAll);
		}
		public int GetCloseAll() {
			return m_nCloseAll;
		}
		public void SetHCData(String str) {
			m_nHCData = SetToolbarMode(str, m_nHCData);
		}
		public int GetHCData() {
			return m_nHCData;
		}

		/// <summary>
		/// Search follows the finds group only when the group is hidden or disabled.
		/// </summary>
		public void SetFinds(String str){
			m_nFinds = SetToolbarMode(str, m_nFinds);
			if((m_nFinds & 0x01) == 0) {
				m_nSearch &= ~0x01;
			}

			if((m_nFinds & 0x02) != 0) {
				m_nSearch |= 0x02;
			}
		}

		public int GetFinds() {
			return m_nFinds;
		}
		public void SetSearch(String str){
			m_nSearch = SetToolbarMode(str, m_nSearch);
		}
		public int GetSearch() {
			return m_nSearch;
		}

		/// <summary>
		/// Page display and page selection are kept apart. Showing page clears page selection's bit
		/// 0. Hiding page hides previous, current, total and next, and sets page selection to
		/// exactly 0x01, dropping any disable bit it had. Disable then spreads to previous, current
		/// and next, but not to page selection.
		/// </summary>
		public void SetPage(String str) {
			m_nPage = SetToolbarMode(str, m_nPage);
			if((m_nPage & 0x01) != 0) {
				m_nPageSel &= ~0x01;
			}
			else {
				m_nPrevious &= ~0x01;
				m_nCurrentPage &= ~0x01;
				m_bTotalPage = false;
				m_nNext &= ~0x01;
				m_nPageSel = 0x01;
			}
			if((m_nPage & 0x02) != 0) {
				m_nPrevious |= 0x02;
				m_nCurrentPage |= 0x02;
				m_nNext |= 0x02;
			}
		}
		public int GetPage() {
			return m_nPage;
		}
		public void SetPrevious(String str) {
			m_nPrevious = SetToolbarMode(str, m_nPrevious);
		}
		public int GetPrevious() {
			return m_nPrevious;
		}
		public void SetCurrentPage(String str) {
			m_nCurrentPage = SetToolbarMode(str, m_nCurrentPage);
		}
		public int GetCurrentPage() {
			return m_nCurrentPage;
		}

		public void SetTotalPage(bool bTotalPage) {
			m_bTotalPage = bTotalPage;
		}

		public bool GetTotalPage() {
			return m_bTotalPage;
		}

		public void SetNext(String str) {
			m_nNext = SetToolbarMode(str, m_nNext);
		}
		public int GetNext() {
			return m_nNext;
		}
		/// <summary>
		/// Stored as given, -1 by default.
		/// </summary>
		public void SetUIPageDisplaySize(int nUIPageDisplaySize) {
			m_nUIPageDisplaySize = nUIPageDisplaySize;
		}
		public int GetUIPageDisplaySize() {
			return m_nUIPageDisplaySize;
		}
		public void SetPageDisplaySize(bool bPageDisplaySize) {
			m_bPageDisplaySize = bPageDisplaySize;
		}
		public bool GetPageDisplaySize() {
			return m_bPageDisplaySize;
		}
		public void SetZoomList(String strZoomList) {
			m_strZoomList = strZoomList;
		}
		public String GetZoomList() {
			return m_strZoomList;
		}
		/// <summary>
		/// Every export flag starts hidden, and SetAll's show branch does not turn these flags on,
		/// so each needs its own setter. For example, SetExpPDF("true") gives 0x01.
		/// </summary>
		public void SetExpPDF(String str){
			m_nPDF = SetToolbarMode(str, m_nPDF);
		}
		public int GetExpPDF() {
			return m_nPDF;
		}
		public void SetExpXLS(String str){
			m_nXLS = SetToolbarMode(str, m_nXLS);
		}
		public int GetExpXLS() {
			return m_nXLS;
		}
		public void SetExpXLSX(String str){
			m_nXLSX = SetToolbarMode(str, m_nXLSX);
		}
		public int GetExpXLSX() {
			return m_nXLSX;
		}
		public void SetExpNXL(String str){
			m_nNXL = SetToolbarMode(str, m_nNXL);
		}
		public int GetExpNXL() {
			return m_nNXL;
		}
		public void SetExpDOC(String str){
			m_nDOC = SetToolbarMode(str, m_nDOC);
		}
		public int GetExpDOC() {
			return m_nDOC;
		}
		public void SetExpOZD(String str){
			m_nOZD = SetToolbarMode(str, m_nOZD);
		}
		public int GetExpOZD() {
			return m_nOZD;
		}
		public void SetExpPPT(String str){
			m_nPPT = SetToolbarMode(str, m_nPPT);
		}
		public int GetExpPPT() {
			return m_nPPT;
		}
		public void SetExpHTML(String str){
			m_nHTML = SetToolbarMode(str, m_nHTML);
		}
		public int GetExpHTML() {
			return m_nHTML;
		}
		public void SetExpCSV(String str){
			m_nCSV = SetToolbarMode(str, m_nCSV);
		}
		public int GetExpCSV() {
			return m_nCSV;
		}
		public void SetExpTXT(String str){
			m_nTXT = SetToolbarMode(str, m_nTXT);
		}
		public int GetExpTXT() {
			return m_nTXT;
		}
		public void SetExpJPG(String str){
			m_nJPG = SetToolbarMode(str, m_nJPG);
		}
		public int GetExpJPG() {
			return m_nJPG;
		}
		public void SetExpPNG(String str){
			m_nPNG = SetToolbarMode(str, m_nPNG);
		}
		public int GetExpPNG() {
			return m_nPNG;
		}
		public void SetExpGIF(String str){
			m_nGIF = SetToolbarMode(str, m_nGIF);
		}
		public int GetExpGIF() {
			return m_nGIF;
		}
		public void SetExpTIF(String str){
			m_nTIF = SetToolbarMode(str, m_nTIF);
		}
		public int GetExpTIF() {
			return m_nTIF;
		}
		public void SetExpSVG(String str){
			m_nSVG = SetToolbarMode(str, m_nSVG);
		}
		public int GetExpSVG() {
			return m_nSVG;
		}
		public void SetExpHML(String str){
			m_nHML = SetToolbarMode(str, m_nHML);
		}
		public int GetExpHML() {
			return m_nHML;
		}
		public void SetExpHML97(String str){
			m_nHML97 = SetToolbarMode(str, m_nHML97);
		}
		public int GetExpHML97() {
			return m_nHML97;
		}
		public void SetViewMode(String str){
			m_nViewMode = SetToolbarMode(str, m_nViewMode);
		}
		public int GetViewMode() {
			return m_nViewMode;
		}

		public void SetSendMail(String str){
			m_nSendMail = SetToolbarMode(str, m_nSendMail);
		}
		public int GetSendMail() {
			return m_nSendMail;
		}

		public void SetParameter(String str){
			m_nParamter = SetToolbarMode(str, m_nParamter);
		}
		public int GetParameter() {
			return m_nParamter;
		}

		/// <summary>
		/// Page control cascade over page setup, inverse paper and the two fit modes.
		/// </summary>
		public void SetPageControl(String str) {
			m_nPageControl = SetToolbarMode(str, m_nPageControl);
			if((m_nPageControl & 0x01) == 0) {
				m_nPageSetup &= ~0x01;
				m_nInversePaper &= ~0x01;
				m_nSinglePageContinuous_FitToWidth &= ~0x01;
				m_nSinglePage_FitToFrame &= ~0x01;
			}
			if((m_nPageControl & 0x02) != 0) {
				m_nPageSetup |= 0x02;
				m_nInversePaper |= 0x02;
				m_nSinglePageContinuous_FitToWidth |= 0x02;
				m_nSinglePage_FitToFrame |= 0x02;
			}
		}
		public int GetPageControl() {
			return m_nPageControl;
		}

		public void SetInversePaper(String str) {
			m_nInversePaper = SetToolbarMode(str, m_nInversePaper);
		}
		public int GetInversePaper() {
			return m_nInversePaper;
		}

		public void SetPageSetup(String str) {
			m_nPageSetup = SetToolbarMode(str, m_nPageSetup);
		}
		public int GetPageSetup() {
			return m_nPageSetup;
		}

		public void SetBankBookPrint(String str){
			m_nBankBookPrint = SetToolbarMode(str, m_nBankBookPrint);
		}
		public int GetBankBookPrint() {
			return m_nBankBookPrint;
		}

		public void SetExpMHT(String str){
			m_nMHT = SetToolbarMode(str, m_nMHT);
		}
		public int GetExpMHT() {
			return m_nMHT;
		}
		public void SetHandTool(String str){
			m_nHandTool = SetToolbarMode(str, m_nHandTool);
		}

		public int GetHandTool() {
			return m_nHandTool;
		}

		public void SetEditTool(String str){
			m_nEditTool = SetToolbarMode(str, m_nEditTool);
		}

		public int GetEditTool() {
			return m_nEditTool;
		}

		public void SetTextSelectTool(String str){
			m_nTextSelectTool = SetToolbarMode(str, m_nTextSelectTool);
		}

		public int GetTextSelectTool() {
			return m_nTextSelectTool;
		}


		public void SetSinglePage_FitToFrame(String str) {
			m_nSinglePage_FitToFrame = SetToolbarMode(str, m_nSinglePage_FitToFrame);
		}
		public int GetSinglePage_FitToFrame() {
			return m_nSinglePage_FitToFrame;
		}

		public void SetSinglePageContinuous_FitToWidth(String str) {
			m_nSinglePageContinuous_FitToWidth = SetToolbarMode(str, m_nSinglePageContinuous_FitToWidth);
		}
		public int GetSinglePageContinuous_FitToWidth() {
			return m_nSinglePageContinuous_FitToWidth;
		}

		public void SetETC(String str){
			m_nETC = SetToolbarMode(str, m_nETC);
		}

		public int GetETC() {
			return m_nETC;
		}

		/// <summary>
		/// The drawing tools start hidden. SetAll and SetOption can only hide or disable them,
		/// never show them, so they appear only through SetLine, SetArrow, SetRectangle or
		/// SetCircle.
		/// </summary>
		public void SetLine(String str){
			m_nLINE = SetToolbarMode(str, m_nLINE);
		}

		public int GetLine() {
			return m_nLINE;
		}
		
		public void SetArrow(String str){
			m_nARROW = SetToolbarMode(str, m_nARROW);
		}

		public int GetArrow() {
			return m_nARROW;
		}

		public void SetRectangle(String str){
			m_nRECTANGLE = SetToolbarMode(str, m_nRECTANGLE);
		}

		public int GetRectangle() {
			return m_nRECTANGLE;
		}

		public void SetCircle(String str){
			m_nCIRCLE = SetToolbarMode(str, m_nCIRCLE);
		}

		public int GetCircle() {
			return m_nCIRCLE;
		}


		/// <summary>
		/// Copies this toolbar into pToolbar, which is the target. Most values are written straight
		/// into fields, so no group cascade runs and the copy keeps exactly the same bits.
		/// m_pOptAll is not copied.
		/// </summary>
		public void Clone(OZCViewerOptToolbar pToolbar) {
			// 복사처리해줌
			pToolbar.m_nAbout = GetAbout();
			pToolbar.m_nAddMemo = GetAddMemo();
			pToolbar.m_nAll = GetAll();
			pToolbar.SetAppletZoom(GetAppletZoom());
			// SetBGColor(int) stores its value unchanged, so a -1 color is copied as -1.
			pToolbar.SetBGColor(GetBGColor());
			pToolbar.m_nBottom = GetBottom();
			pToolbar.m_nDown = GetDown();
			pToolbar.m_nClose = GetClose();
			pToolbar.m_nCloseAll = GetCloseAll();
			pToolbar.m_nPos = GetDocking();
			pToolbar.m_nFile = GetFile();
			pToolbar.m_nHelp = GetHelp();
			pToolbar.m_nIconAlign = m_nIconAlign;
			// Goes through SetIconPos, which writes into pToolbar's own array, so the two objects
			// keep separate order arrays.
			pToolbar.SetIconPos(GetIconPos());
			pToolbar.SetIconSize(GetIconSize());
			pToolbar.m_nInputParam = GetInputParam();
			pToolbar.m_nLeft = GetLeft();
			pToolbar.m_nLeftMost = GetLeftMost();
			pToolbar.m_nOpen = GetOpen();
			pToolbar.m_nOption = GetOption();
			pToolbar.m_nPageNavigator = GetPageNavigator();
			pToolbar.m_nPageSel = GetPageSel();
			pToolbar.m_nPrint = GetPrint();
			pToolbar.m_nRefresh = GetRefresh();
			pToolbar.m_nRight = GetRight();
			pToolbar.m_nRightMost = GetRightMost();
			pToolbar.m_nSaveAs = GetSaveData();
			pToolbar.m_nShowTree = GetShowTree();
			pToolbar.m_nShowThumbnail = GetShowThumbnail();
			pToolbar.m_nTop = GetTop();
			pToolbar.m_nUp = GetUp();
			pToolbar.SetUseSeparator(GetUseSeparator());
			pToolbar.m_nZoom = GetZoom();
			pToolbar.m_nZoomIn = GetZoomIn();
			pToolbar.m_nZoomOut = GetZoomOut();
			pToolbar.m_nZoomReset = GetZoomReset();
			pToolbar.m_nZoomType = GetZoomType();
			pToolbar.m_nExit = GetExit();
			pToolbar.m_nHCData = GetHCData();
			pToolbar.m_nFinds = GetFinds();
			pToolbar.m_nSearch = GetSearch();
			pToolbar.m_nPage = GetPage();
			pToolbar.m_nPrevious = GetPrevious();
			pToolbar.m_nCurrentPage = GetCurrentPage();
			pToolbar.SetTotalPage(GetTotalPage());
			pToolbar.m_nNext = GetNext();
			pToolbar.SetPageDisplaySize(GetPageDisplaySize());
			pToolbar.SetUIPageDisplaySize(GetUIPageDisplaySize());
			pToolbar.SetZoomList(GetZoomList());
			pToolbar.m_nPDF = GetExpPDF();
			pToolbar.m_nXLS = GetExpXLS();
			pToolbar.m_nXLSX = GetExpXLSX();
			pToolbar.m_nNXL = GetExpNXL();
			pToolbar.m_nDOC = GetExpDOC();
			pToolbar.m_nOZD = GetExpOZD();
			pToolbar.m_nHTML = GetExpHTML();
			pToolbar.m_nSVG = GetExpSVG();
			pToolbar.m_nJPG = GetExpJPG();
			pToolbar.m_nPNG = GetExpPNG();
			pToolbar.m_nGIF = GetExpGIF();
			pToolbar.m_nTXT = GetExpTXT();
			pToolbar.m_nCSV = GetExpCSV();
			pToolbar.m_nPPT = GetExpPPT();
			pToolbar.m_nTIF = GetExpTIF();
			pToolbar.m_nHML = GetExpHML();
			pToolbar.m_nHML97 = GetExpHML97();
			pToolbar.m_nViewMode = GetViewMode();
			pToolbar.m_nSendMail = GetSendMail();
			pToolbar.m_nParamter = GetParameter();
			pToolbar.m_nPageControl = GetPageControl();
			pToolbar.m_nInversePaper = GetInversePaper();
			pToolbar.m_nPageSetup = GetPageSetup();
			pToolbar.m_nBankBookPrint = GetBankBookPrint();
			pToolbar.m_nMHT = GetExpMHT();
			pToolbar.m_nHandTool = GetHandTool();
			pToolbar.m_nEditTool = GetEditTool();
			pToolbar.m_nTextSelectTool = GetTextSelectTool();
			pToolbar.m_nSinglePage_FitToFrame = GetSinglePage_FitToFrame();
			pToolbar.m_nSinglePageContinuous_FitToWidth = GetSinglePageContinuous_FitToWidth();
			pToolbar.m_nETC = GetETC();
			pToolbar.m_nLINE = GetLine();
			pToolbar.m_nARROW = GetArrow();
			pToolbar.m_nRECTANGLE = GetRectangle();
			pToolbar.m_nCIRCLE = GetCircle();
		}
	}
}
