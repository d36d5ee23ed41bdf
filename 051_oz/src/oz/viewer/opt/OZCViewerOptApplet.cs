/*
 * Holds the startup options of a report viewer as typed fields, filled from string parameters and
 * read back through getters. String setters parse or look up their input through Convertor,
 * through the two-way name/code maps the static constructor fills, or through literal name tests.
 * Many of them keep the prior value when the input is empty, unparsable or out of range, and they
 * report parse failures through OZCMessage.Showerrmsg2 before returning. SetAppletMode turns a
 * mode string into the bitmask behind IsPreview, IsPrint, IsExport and their Only/Not variants,
 * and several setters record in m_nParamSetFlag that they were called. Clone pushes this
 * instance's state into another instance, partly through the public and private setters, so their
 * range checks apply on the target side.
 */
using System;

using oz.viewer.error;
using oz.viewer.util;
using JavaString = JavaStringMethods;
using OZFile = zkjZ;
using OZPath = OZSystemInfo;

namespace oz.viewer.opt
{
    /// <summary>
    /// OZCViewerOptApplet utility class for oz_viewer opt parameter
    /// into OZCViewerOptAll utility class for oz_viewer temporary information
    /// </summary>
    class OZCViewerOptApplet
    {

        /// <summary>
        /// Single-character separators; SetCodebase reads character 0 of each and strips one
        /// trailing backslash, or failing that one trailing slash, from the codebase.
        /// </summary>
        private const string ENDWITH1 = "\\";
        private const string ENDWITH2 = "/";

        // show frame mode
        public const int _SHOW_NORMAL = 0;
        /// <summary>
        /// The three show-frame codes are what SetShowFrameMode(string) stores for "normal",
        /// "maximized" and "minimized"; the constructor starts at 0, the same value as
        /// _SHOW_NORMAL.
        /// </summary>
        public const int _SHOW_MAXIMIZED = 1;
        public const int _SHOW_MINIMIZED = 2;

        // ozpviewermode
        public const int _PREVIEW = 0;
        /// <summary>
        /// These are only the keys of ViewerModeMap, not the bits kept in m_nmode: SetAppletMode
        /// looks up their names and then sets bit value 4 for print, 2 for export and 1 for
        /// preview, so _EXPORT (1) and the export bit (2) differ.
        /// </summary>
        public const int _EXPORT = 1;
        public const int _PRINT = 2;
        /// <summary>
        /// Holds both directions for each mode, code to name and name to code, so the same map
        /// serves lookups by number and by lowercase text.
        /// </summary>
        public static HashMap<Object, Object> ViewerModeMap = new HashMap<Object, Object>();

        //config_mode
        public const int _CONFIG_BOTH = 1;
        public const int _CONFIG_HTML = 2;
        public const int _CONFIG_FILE = 3;
        /// <summary>
        /// Read by SetConfigMode by exact string key; the constructor default is _CONFIG_HTML (2).
        /// </summary>
        public static HashMap<Object, Object> ConfigModeMap = new HashMap<Object, Object>();

        // viewmode
        public const int VIEW_NORMAL = 100;
        public const int VIEW_FITTOFRAME = 101;
        public const int VIEW_FITTOWIDTH = 102;
        public const int VIEW_FITTOCONTENTS = 103;
        public const int VIEW_PRINTSIZE = 104;
        /// <summary>
        /// View mode codes run from 100 to 104. VIEW_NORMAL is also used as a plain number 100 for
        /// the preview disturb default and for the double-tap zoom default.
        /// </summary>
        public static HashMap<Object, Object> ViewModeMap = new HashMap<Object, Object>();


        // screentool
        public const int SCREENTOOL_SELECT = 0;
        public const int SCREENTOOL_HAND = 1;
        public const int SCREENTOOL_EDIT = 2;
        public const int SCREENTOOL_TEXTSELECT = 3;
        public const int SCREENTOOL_MULTISCREEN_GUIDE = 4;

        /// <summary>
        /// The constructor starts m_nScreenTool at -1, which has no entry here, so GetScreenTool
        /// returns -1 until a setter runs.
        /// </summary>
        public static HashMap<Object, Object> ScreenToolMap = new HashMap<Object, Object>();
        //  pagedisplay
        public const int PAGEDISPLAY_SINGLE_PAGE = 1;
        /// <summary>
        /// Each continuous code is 16 plus the matching single or double code (17 = 16 + 1, 18 = 16
        /// + 2), and PAGEDISPLAY_CONTINUOUS is 16 itself.
        /// </summary>
        public const int PAGEDISPLAY_DOUBLE_PAGE = 2;
        public const int PAGEDISPLAY_SINGLE_PAGE_CONTINUOUS = 17;
        public const int PAGEDISPLAY_DOUBLE_PAGE_CONTINUOUS = 18;
        public const int PAGEDISPLAY_CONTINUOUS = 16;

        // plainfontspacing
        public static HashMap<Object, Object> PlainFontSpacingMap = new HashMap<Object, Object>();

        // pagedisplay
        public static HashMap<Object, Object> PageDisplayMap = new HashMap<Object, Object>();

        // pagehalign
        public const int PAGEHALIGN_CENTER = 0;
        public const int PAGEHALIGN_LEFT = 1;
        public const int PAGEHALIGN_RIGHT = 2;
        /// <summary>
        /// Horizontal page alignment codes; the constructor default is PAGEHALIGN_CENTER (0).
        /// </summary>
        public static HashMap<Object, Object> PageHAlignMap = new HashMap<Object, Object>();

        // pagevalign
        public static int PAGEVALIGN_TOP = 0;
        /// <summary>
        /// These are static fields, not constants. Their initializers run before the static
        /// constructor body, so the PageVAlignMap entries below are built from the values 0, 1 and
        /// 2.
        /// </summary>
        public static int PAGEVALIGN_MIDDLE = 1;
        public static int PAGEVALIGN_BOTTOM = 2;

        public static HashMap<Object, Object> PageVAlignMap = new HashMap<Object, Object>();

        // paramSetFlag
        public const int ParamSetFlag_MARGIN_LEFT = 1;
        /// <summary>
        /// Each bit is a distinct power of two that a setter ORs into m_nParamSetFlag whenever it
        /// is called, whatever the value passed. For example, SetMarginLeft followed by
        /// SetPaperOrientation leaves 1 | 1024 = 1025.
        /// </summary>
        public const int ParamSetFlag_MARGIN_TOP = 2;
        public const int ParamSetFlag_MARGIN_RIGHT = 4;
        public const int ParamSetFlag_MARGIN_BOTTOM = 8;
        public const int ParamSetFlag_ADD_MARGIN_LEFT = 16;
        public const int ParamSetFlag_ADD_MARGIN_TOP = 32;
        public const int ParamSetFlag_ADD_MARGIN_RIGHT = 64;
        public const int ParamSetFlag_ADD_MARGIN_BOTTOM = 128;
        public const int ParamSetFlag_LARGE_BUNDLE = 256;
        public const int ParamSetFlag_AUTO_ADJUST_MARGIN = 512;
        public const int ParamSetFlag_PAPER_ORIENTATION = 1024;

        private bool m_bJustInstall;
        /// <summary>
        /// Set only by the constructor; Clone does not copy it, so a cloned target keeps its own
        /// OZCViewerOptAll.
        /// </summary>
        private OZCViewerOptAll m_pOptAll;
        private bool m_bChild;
        private bool m_bInit;
        private bool m_useStatusBar;
        private bool m_useMenuBar;
        private bool m_bUsePopupMenu;
        private bool m_smartFrameSize;
        private bool m_isMultiFrame;
        /// <summary>
        /// Frame position and size start at -1. hasAcceptableFrameLocation and
        /// hasAcceptableFrameSize treat that value as unset.
        /// </summary>
        private int m_framex;
        private int m_framey;
        private int m_frameWidth;
        private int m_frameHeight;
        private bool m_useOutBorder;
        private bool m_useInBorder;
        private bool m_useProgressBar;
        private bool m_useImageProgressBar;
        private string m_strImageProgressBarPath;
        private bool m_bUseSaveAsImageMenu;
        private bool m_bShowThumbnail;
        private bool m_bUseSaveTableAsPNGMenu;
        private bool m_bUseSaveTableAsHTMLMenu;
        private bool m_bIgnoreDisableColorInputcomponent;
        /// <summary>
        /// Starts at VIEW_NORMAL (100); only positive values replace it.
        /// </summary>
        private int m_nZoom_doubletap;
        private bool m_bRestorePreviousZoom;
        private bool m_bTextSelectMenu;
        private bool m_bAutoHideThumbnail;
        private string m_strExternalFunctions;
        private string m_strExternalFunctionsPath;
        private string m_strExternalReplaceScriptPath;
        private bool m_showTree;
        /// <summary>
        /// Starts at 2 with m_bIsFrameDefined false; SetIsFrame(int, bool) sets both fields
        /// together.
        /// </summary>
        private int m_isFrame;
        private bool m_isLargeBundle;
        private bool m_isMultiDoc;
        private bool m_isMultiDocAsSub;
        private bool m_bMultiJob;
        private bool m_ballowmultiframe;
        /// <summary>
        /// Starts at -1. The string setter replaces it only when Convertor.GetRGB accepts the text.
        /// </summary>
        private int m_bgColor;
        /// <summary>
        /// Zoom and its bounds start at 100, 20 and 100000. SetZoom clamps into [m_dzoom_min,
        /// m_dzoom_max].
        /// </summary>
        private double m_dzoom;
        private double m_dzoom_min;
        private double m_dzoom_max;
        private int m_childCount;
        private bool m_bEditMode;
        private int m_editModeColor;
        private bool m_bShowTab;
        private int m_marginleft;
        private int m_marginright;
        private int m_margintop;
        private int m_marginbottom;
        private int m_addmarginleft;
        private int m_addmarginright;
        private int m_addmargintop;
        private int m_addmarginbottom;
        private int m_nconfigmode;
        private int m_nParentIndex;
        private int m_nDocFocus;
        private bool m_bUserActionCommand;
        private bool m_bProgressCommand;
        private bool m_bNetscape;
        private bool m_bShowErrorMessagse;
        private bool m_bExportCommand;
        private bool m_bPrintCommand;
        private bool m_bKillProcess;
        private bool m_bIsFrameDefined;
        private bool m_bUseCurrentReport;
        private bool m_bLaunchFromDesigner;
        private bool m_bLaunchFromAPI;
        private bool m_bGetInformation;
        private bool m_bEmptyFrame;
        private bool m_bUseExtendHangul;
        private bool m_bLabelDataOprSilent;
        private bool m_bScriptStrOprSilent;
        private bool m_bScriptDateOprSilent;
        private bool m_bScriptNoDataSetOprSilent;
        private bool m_bSetCalAddStringToNumber;
        private bool m_bScriptNumToStrTrim;
        private bool m_bPreviewStop;
        private bool m_bErrorCommand;
        private bool m_bExitCommand;
        private bool m_bMailCommand;
        private bool m_bLinkCommand;
        private int m_nViewMode;
        private int m_nOffsetStartPage;
        private int m_nOffsetTotalPage;
        private int m_nTreeViewSize;
        private bool m_bKillImeProcess;
        private bool m_bFrameTitleConcat;
        private bool m_bAutoScroll;
        private bool m_bAutoAdjustMargin;
        private bool m_bBankBookPrintCommand;
        /// <summary>
        /// Bitmask of the ParamSetFlag_* bits, recording which margin, bundle, auto-adjust and
        /// orientation setters have run.
        /// </summary>
        private int m_nParamSetFlag;
        /// <summary>
        /// Both DPI fields start at -1. SetFontDPI stores 0 for "auto".
        /// </summary>
        private int m_nDisplayDPI;
        private int m_nFontDPI;
        private bool m_bPointUpTOCLabel;
        private int m_nScreenTool;
        private int m_nPlainFontSpacing;
        private int m_nPageDisplay;
        private int m_nAntialiasing;
        private bool m_bShowPageMargin;
        private int m_nPageHAlign;
        private int m_nPageVAlign;
        private bool m_bShowContinuousPageGap;
        private bool m_bIgnoreBackBand;
        private bool m_bIgnoreForeBand;
        private bool m_bIgnoreAlpha;
        private string m_strForeImgURL;
        /// <summary>
        /// Code chosen by SetForeImgAlign from a style name; it starts at 1, the same code that
        /// "Center" and unknown names produce.
        /// </summary>
        private int m_nForeImgAlign;
        /// <summary>
        /// Bitmask built by SetForeImgExport from export format names; it starts at 0, the same
        /// value that "Nothing" stores.
        /// </summary>
        private int m_nForeImgExport;
        private bool m_b128FloatingPoint;
        private bool m_bPageChangeCommand;
        private int m_nPageBindCommandInterval;
        private bool m_bReportChangeCommand;
        private bool m_bZoomByMouse;
        private bool m_bZoomByDoubleTap;
        private bool m_bHideHScroll;
        private bool m_bUseFixMasterAtHorzBinding;
        private bool m_bCloseTreeAtAutoHide;
        /// <summary>
        /// Starts at 100 (VIEW_NORMAL); SetPreviewDisturbValue accepts only 10 to 100.
        /// </summary>
        private int m_nPreviewDisturbValue;
        private bool m_bScrollToTopAtPageMoved;
        private int m_nShowFrameMode;
        private bool m_bAccessible_PageContents;
        private string m_strStyleJSON;
        private string m_strExternalEventShim;
        private string m_strPostEndBindShim;
        private string m_strLang;
        private bool m_bUsePreviewThread;
        private bool m_bCloseFrame;
        private bool m_bPageNavigateByPrevNext;
        private string m_strThumbnailSectionFontName;
        private int m_nThumbnailSectionFontSize;
        private int m_nThumbnailSectionFontStyle;
        private int m_crThumbnailSectionFontColor;
        private bool m_bHideThumbnail;
        /// <summary>
        /// Mode bits written by SetAppletMode: 4 print, 2 export, 1 preview. Zero means no mode was
        /// recognised, and IsPreview treats zero as preview.
        /// </summary>
        private uint m_nmode;

        /// <summary>
        /// The constructor reassigns most of these strings. m_strCodebase, m_resourcefile,
        /// m_strFrameTitle and m_strIcon get their empty starting value only from these
        /// initializers.
        /// </summary>
        private string m_strCodebase = "";
        private string m_bgImage = "";
        private string m_spostcommand = "";
        private string m_strConfigFromFile = "";
        private string m_strMovePage = "";
        private string m_strCompatibility = "";
        private string m_resourcefile = "";
        private string m_strID = "";
        private string m_strParentID = "";
        private string m_strAll = "";
        private string m_strAllSeparator = "";
        private string m_strUserMessage = "";
        private string m_strUserLinkURL = "";
        private string m_strUSerLinkTarget = "";
        private string m_strTreeViewTitle = "";
        private string m_strThumbnailSectionMarginRule = "";
        private string m_strFrameTitle = "";
        private string m_strImeRestartTime = "";
        private string m_strPaperOrientation = "";
        private string m_strExternalModule = "";
        private string m_strExtraParam = "";
        private string m_strIcon = "";

        /// <summary>
        /// Runs once per type before first use and fills every static map in both directions.
        /// Adding a mode needs both put calls, or lookups by name or by code will miss.
        /// </summary>
        static OZCViewerOptApplet()
        {
            // ozpviewermode
            ViewerModeMap.put(_PREVIEW, "preview");
            ViewerModeMap.put("preview", _PREVIEW);
            ViewerModeMap.put(_PRINT, "print");
            ViewerModeMap.put("print", _PRINT);
            ViewerModeMap.put(_EXPORT, "export");
            ViewerModeMap.put("export", _EXPORT);

            // config_mode
            ConfigModeMap.put(_CONFIG_BOTH, "both");
            ConfigModeMap.put("both", _CONFIG_BOTH);
            ConfigModeMap.put(_CONFIG_HTML, "html");
            ConfigModeMap.put("html", _CONFIG_HTML);
            ConfigModeMap.put(_CONFIG_FILE, "file");
            ConfigModeMap.put("file", _CONFIG_FILE);

            // viewmode
            ViewModeMap.put(VIEW_NORMAL, "normal");
            ViewModeMap.put("normal", VIEW_NORMAL);
            ViewModeMap.put(VIEW_FITTOFRAME, "fittoframe");
            ViewModeMap.put("fittoframe", VIEW_FITTOFRAME);
            ViewModeMap.put(VIEW_FITTOWIDTH, "fittowidth");
            ViewModeMap.put("fittowidth", VIEW_FITTOWIDTH);
            ViewModeMap.put(VIEW_FITTOCONTENTS, "fittocontents");
            ViewModeMap.put("fittocontents", VIEW_FITTOCONTENTS);
            ViewModeMap.put(VIEW_PRINTSIZE, "printsize");
            ViewModeMap.put("printsize", VIEW_PRINTSIZE);

            // screentool
            ScreenToolMap.put(SCREENTOOL_SELECT, "select");
            ScreenToolMap.put("select", SCREENTOOL_SELECT);
            ScreenToolMap.put(SCREENTOOL_HAND, "hand");
            ScreenToolMap.put("hand", SCREENTOOL_HAND);
            ScreenToolMap.put(SCREENTOOL_EDIT, "edit");
            ScreenToolMap.put("edit", SCREENTOOL_EDIT);
            ScreenToolMap.put(SCREENTOOL_TEXTSELECT, "textselect");
            ScreenToolMap.put("textselect", SCREENTOOL_TEXTSELECT);

            // Added like the others as a pair, so "multiscreenguide" resolves to 4 and 4 resolves
            // back to the name.
            ScreenToolMap.put(SCREENTOOL_MULTISCREEN_GUIDE, "multiscreenguide");
            ScreenToolMap.put("multiscreenguide", SCREENTOOL_MULTISCREEN_GUIDE);

            // plainfontspacing
            PlainFontSpacingMap.put(0, "none");
            // Plain font spacing entries use bare numbers 0 to 3 with no named constants behind
            // them.
            PlainFontSpacingMap.put("none", 0);
            PlainFontSpacingMap.put(1, "all");
            PlainFontSpacingMap.put("all", 1);
            PlainFontSpacingMap.put(2, "onebyte");
            PlainFontSpacingMap.put("onebyte", 2);
            PlainFontSpacingMap.put(3, "twobyte");
            PlainFontSpacingMap.put("twobyte", 3);

            // pagedisplay
            PageDisplayMap.put(PAGEDISPLAY_SINGLE_PAGE, "singlepage");
            PageDisplayMap.put("singlepage", PAGEDISPLAY_SINGLE_PAGE);
            PageDisplayMap.put(PAGEDISPLAY_SINGLE_PAGE_CONTINUOUS, "singlepagecontinuous");
            PageDisplayMap.put("singlepagecontinuous", PAGEDISPLAY_SINGLE_PAGE_CONTINUOUS);
            PageDisplayMap.put(PAGEDISPLAY_CONTINUOUS, "continuous");
            PageDisplayMap.put("continuous", PAGEDISPLAY_CONTINUOUS);
            PageDisplayMap.put(PAGEDISPLAY_DOUBLE_PAGE, "doublepage");
            PageDisplayMap.put("doublepage", PAGEDISPLAY_DOUBLE_PAGE);
            PageDisplayMap.put(PAGEDISPLAY_DOUBLE_PAGE_CONTINUOUS, "doublepagecontinuous");
            PageDisplayMap.put("doublepagecontinuous", PAGEDISPLAY_DOUBLE_PAGE_CONTINUOUS);

            // pagehalign
            PageHAlignMap.put(PAGEHALIGN_CENTER, "center");
            PageHAlignMap.put("center", PAGEHALIGN_CENTER);
            PageHAlignMap.put(PAGEHALIGN_LEFT, "left");
            PageHAlignMap.put("left", PAGEHALIGN_LEFT);
            PageHAlignMap.put(PAGEHALIGN_RIGHT, "right");
            PageHAlignMap.put("right", PAGEHALIGN_RIGHT);

            // pagevalign
            PageVAlignMap.put(PAGEVALIGN_TOP, "top");
            PageVAlignMap.put("top", PAGEVALIGN_TOP);
            PageVAlignMap.put(PAGEVALIGN_MIDDLE, "middle");
            PageVAlignMap.put("middle", PAGEVALIGN_MIDDLE);
            PageVAlignMap.put(PAGEVALIGN_BOTTOM, "bottom");
            PageVAlignMap.put("bottom", PAGEVALIGN_BOTTOM);
        }

        /// <summary>
        /// Only the OptAll reference comes from the caller; every other option gets its default
        /// here. Fields not assigned below, such as m_bLinkCommand, keep the C# default of false.
        /// </summary>
        public OZCViewerOptApplet(OZCViewerOptAll pOptAll)
        {
            m_pOptAll = pOptAll;

            m_bChild = false;
            m_useStatusBar = true;
            m_useMenuBar = true;
            m_bUsePopupMenu = true;
            m_smartFrameSize = false;
            m_isMultiFrame = true;
            m_framex = -1;
            m_framey = -1;
            m_frameWidth = -1;
            m_frameHeight = -1;
            m_useOutBorder = true;
            m_useInBorder = true;
            m_showTree = false;
            m_bShowThumbnail = false;
            m_useProgressBar = true;
            m_useImageProgressBar = false;
            // Non-empty default, so GetImageProgressBarPath returns this path even while
            // m_useImageProgressBar stays false.
            m_strImageProgressBarPath = "ozp://res/progress.gif://ozplocal://.";
            // Starts at 2 with m_bIsFrameDefined false; IsDefinedForIsFrame reports false until
            // SetIsFrame is called with true.
            m_isFrame = 2;
            m_isLargeBundle = false;
            m_isMultiDoc = false;
            m_isMultiDocAsSub = false;
            m_childCount = 0;
            m_bgColor = -1;
            m_bJustInstall = false;
            m_bgImage = "";
            // Default zoom of 100 lies inside the default range 20 to 100000, so SetZoom would
            // accept it unchanged.
            m_dzoom = 100;
            m_dzoom_min = 20;
            m_dzoom_max = 100000;
            m_bMultiJob = false;
            m_nmode = 0;
            m_spostcommand = "";
            m_bEditMode = false;
            m_bInit = false;

            m_marginleft = 0;
            m_marginright = 0;
            m_margintop = 0;
            m_marginbottom = 0;

            m_addmarginleft = 0;
            m_addmarginright = 0;
            m_addmargintop = 0;
            m_addmarginbottom = 0;

            // Config mode starts at HTML; SetConfigMode changes it only for a non-empty name.
            m_nconfigmode = _CONFIG_HTML;
            m_strConfigFromFile = "";

            m_bProgressCommand = false;

            m_ballowmultiframe = false;
            m_nParentIndex = -1;
            m_bNetscape = false;
            m_bShowTab = false;
            m_bShowErrorMessagse = true;
            m_bExportCommand = false;
            m_bPrintCommand = false;
            m_editModeColor = 0;
            m_bKillProcess = false;
            m_bIsFrameDefined = false;

            m_bUseCurrentReport = false;
            m_bLaunchFromDesigner = false;
            m_bLaunchFromAPI = false;
            m_bGetInformation = false;
            m_bEmptyFrame = false;
            m_bUseExtendHangul = false;
            m_bFrameTitleConcat = false;
            m_strPaperOrientation = "";
            // Kept as text "1", not a number; GetMovePage returns it unparsed.
            m_strMovePage = "1";

            m_bLabelDataOprSilent = false;
            m_bScriptStrOprSilent = false; 
            m_bScriptDateOprSilent = false;
            m_bScriptNoDataSetOprSilent = false; 
            m_bSetCalAddStringToNumber = false;
            m_strCompatibility = "";
            m_bScriptNumToStrTrim = false;
            m_strID = "";
            m_strParentID = "";
            // -1 is the same value GetStrToInt returns for empty or bad input, so a failed
            // SetMultiDocFocus reads the same as never set.
            m_nDocFocus = -1;
            m_bErrorCommand = false;
            m_bExitCommand = false;
            m_strAll = "";
            m_strAllSeparator = "";
            m_nViewMode = VIEW_NORMAL;
            m_nOffsetStartPage = 0;
            m_nOffsetTotalPage = 0;
            m_bMailCommand = false;
            m_strUserMessage = "";
            m_strUserLinkURL = "";
            m_strUSerLinkTarget = "_blank";
            m_strTreeViewTitle = "Oz";
            // 200 lies inside the 33 to 10000 range that SetTreeViewSize clamps to.
            m_nTreeViewSize = 200;
            m_strThumbnailSectionMarginRule = "none";
            m_bUserActionCommand = false;
            m_bPreviewStop = false;
            m_bKillImeProcess = false;
            m_strImeRestartTime = "2000";

            m_bAutoScroll = false;
            m_bAutoAdjustMargin = false;

            m_bBankBookPrintCommand = false;
            m_nParamSetFlag = 0;
            // -1 marks the DPI values as not given; SetFontDPI uses 0 for "auto", so the two cases
            // stay apart.
            m_nDisplayDPI = -1;
            m_nFontDPI = -1;

            m_strExternalModule = "";
            m_strExtraParam = "";
            m_bPointUpTOCLabel = false;

            m_useMenuBar = true;
            // -1 matches no ScreenToolMap entry, leaving the screen tool unset until a setter
            // runs.
            m_nScreenTool = -1;
            m_nPageDisplay = PAGEDISPLAY_SINGLE_PAGE;
            // 3 is the code PlainFontSpacingMap pairs with "twobyte".
            m_nPlainFontSpacing = 3;
            m_nAntialiasing = 0;

            m_bShowPageMargin = true;
            m_nPageHAlign = PAGEHALIGN_CENTER;
            m_nPageVAlign = PAGEVALIGN_TOP;
            m_bShowContinuousPageGap = true;

            m_bIgnoreBackBand = false;
            m_bIgnoreForeBand = false;
            m_bIgnoreAlpha = false;

            m_strForeImgURL = "";
            // 1 is the code for "Center", and SetForeImgAlign falls back to it for unknown names.
            m_nForeImgAlign = 1;
            m_nForeImgExport = 0;

            m_b128FloatingPoint = false;

            m_bPageChangeCommand = false;
            m_nPageBindCommandInterval = 0;

            m_bZoomByMouse = true;
            m_bZoomByDoubleTap = true;

            m_bHideHScroll = false;
            m_bUseFixMasterAtHorzBinding = true;

            m_bReportChangeCommand = false;

            m_bCloseTreeAtAutoHide = false;
            // 100 is the upper end of the 10 to 100 range SetPreviewDisturbValue accepts.
            m_nPreviewDisturbValue = VIEW_NORMAL;// 100
            m_bScrollToTopAtPageMoved = false;
            m_bUseSaveAsImageMenu = false;
            m_bIgnoreDisableColorInputcomponent = false;
            // Reuses the view-mode constant as the number 100; SetZoomByDoubleTapPrintsize
            // replaces it only with positive values.
            m_nZoom_doubletap = VIEW_NORMAL;// 100
            m_bRestorePreviousZoom = true;

            m_bTextSelectMenu = false;

            m_bAutoHideThumbnail = true;

            m_strExternalFunctions = "";
            m_strExternalFunctionsPath = "";
            m_strExternalReplaceScriptPath = "";

            m_nShowFrameMode = 0;

            m_bAccessible_PageContents = false;

            m_strStyleJSON = "";
            m_strExternalEventShim = "";
            m_strPostEndBindShim = "";
            m_strLang = "";
            m_bUsePreviewThread = true;
            m_bCloseFrame = false;
            m_bPageNavigateByPrevNext = false;
            m_strThumbnailSectionFontName = "";
            // 10 lies inside the 5 to 30 range SetThumbnailSection_FontSize accepts.
            m_nThumbnailSectionFontSize = 10;
            m_nThumbnailSectionFontStyle = 0;
            m_crThumbnailSectionFontColor = 0;


            // Thumbnails start hidden here, while m_bShowThumbnail starts false and
            // m_bAutoHideThumbnail starts true; the three flags are set independently.
            m_bHideThumbnail = true;

        }

        /// <summary>
        /// Stored verbatim together with its separator from SetAllSeparator; neither value is split
        /// or checked here.
        /// </summary>
        public void SetAll(string strAll)
        {
            m_strAll = strAll;
        }

        public string GetAll()
        {
            return m_strAll;
        }

        public void SetAllSeparator(string strSeparator)
        {
            m_strAllSeparator = strSeparator;
        }

        public string GetAllSeparator()
        {
            return m_strAllSeparator;
        }

        /// <summary>
        /// Starts at 0 and changes only through SetEditModeColor when Convertor.GetRGB accepts the
        /// text.
        /// </summary>
        public int GetEditModeColor()
        {
            return m_editModeColor;
        }

        public bool GetUseEditMode()
        {
            return m_bEditMode;
        }

        public void SetUseEditMode(bool b)
        {
            m_bEditMode = b;
        }

        /// <summary>
        /// Stays 0 unless a positive count arrives through SetChildCount_Int or
        /// SetChildCount_String.
        /// </summary>
        public int GetChildCount()
        {
            return m_childCount;
        }

        /// <summary>
        /// Stored verbatim, with no empty check.
        /// </summary>
        public void SetPostCommand(string sPost)
        {
            m_spostcommand = sPost;
        }

        public string GetPostCommand()
        {
            return m_spostcommand;
        }


        /// <summary>
        /// Each margin getter returns -1 when its setter received empty or unparsable text, because
        /// the setters store whatever GetStrToInt returns.
        /// </summary>
        public int GetMarginLeft()
        {
            return m_marginleft;
        }

        public int GetMarginRight()
        {
            return m_marginright;
        }

        public int GetMarginTop()
        {
            return m_margintop;
        }

        public int GetMarginBottom()
        {
            return m_marginbottom;
        }

        public int GetAddMarginLeft()
        {
            return m_addmarginleft;
        }

        public int GetAddMarginRight()
        {
            return m_addmarginright;
        }

        public int GetAddMarginTop()
        {
            return m_addmargintop;
        }

        public int GetAddMarginBottom()
        {
            return m_addmarginbottom;
        }

        /// <summary>
        /// The four private frame setters repeat the range checks of the public _Int versions and
        /// are called from Clone. A source value of -1 is rejected there, so the target keeps its
        /// own frame value.
        /// </summary>
        private void SetFrameHeight(int height)
        {
            if (height <= 0)
                return;
            m_frameHeight = height;
        }

        private void SetFrameWidth(int width)
        {
            if (width <= 0)
                return;
            m_frameWidth = width;
        }

        private void SetFrameX(int x)
        {
            if (x < 0)
                return;
            m_framex = x;
        }

        private void SetFrameY(int y)
        {
            if (y < 0)
                return;
            m_framey = y;
        }

        /// <summary>
        /// Returns the object passed to the constructor; no method here replaces it.
        /// </summary>
        public OZCViewerOptAll GetOptAll()
        {
            return m_pOptAll;
        }

        /// <summary>
        /// Writes the same field as SetIsMultiDoc, so the two setters are interchangeable;
        /// SetChildCount_Int also sets it to true.
        /// </summary>
        public void SetMultiDocument(bool b)
        {
            m_isMultiDoc = b;
        }

        public bool GetMultiDocument()
        {
            return m_isMultiDoc;
        }

        public void SetChild(bool b)
        {
            m_bChild = b;
        }

        public bool IsChild()
        {
            return m_bChild;
        }

        /// <summary>
        /// Returns the bitmask built by SetAppletMode: 1 preview, 2 export, 4 print, or 0 when
        /// nothing matched.
        /// </summary>
        public uint GetAppletMode()
        {
            return m_nmode;
        }

        // 1: preview, 2: export, 4: print
        public void SetAppletMode(string str)
        {
            // An empty mode string leaves the earlier mask, m_bMultiJob and m_bInit exactly as
            // they were.
            if(JavaString.length(str) == 0)
                return;
            
            // Clears the mask first so each call describes only its own string. Each bit is
            // toggled at most once per call, so the XORs below act like ORs.
            m_nmode = 0;
            // The map names are lowercase, so lowering the input makes "PRINT" and "Print" match
            // as well.
            str = str.ToLower();
            int modeCnt = 0;

            // Matching is by substring, so any text containing "print" sets bit 4. For
            // "Export+Print" this sets 4 and the export test below adds 2, giving 6.
            if (str.IndexOf(zyuZ.valueOf(ViewerModeMap.get(OZCViewerOptApplet._PRINT))) != -1)
            {
                m_nmode ^= 1<<2;
                modeCnt++;
            }

            // Export is bit 2 (value 2), whatever the code of _EXPORT is in ViewerModeMap.
            if (str.IndexOf(zyuZ.valueOf(ViewerModeMap.get(OZCViewerOptApplet._EXPORT))) != -1)
            {
                m_nmode ^= 1<<1;
                modeCnt++;
            }

            // Preview is bit 1 (value 1). For "preview,print" the mask ends as 4 | 1 = 5.
            if (str.IndexOf(zyuZ.valueOf(ViewerModeMap.get(OZCViewerOptApplet._PREVIEW))) != -1)
            {
                m_nmode ^= 1;
                modeCnt++;
            }

            // Two or more recognised modes, as in the mask 5 or 6 examples, mark a multi job.
            // Nothing in this class sets m_bMultiJob back to false.
            if (modeCnt >= 2)
            {
                m_bMultiJob = true;
            }
            // Set for any non-empty string, even one that matched no mode and left the mask at 0.
            m_bInit = true;
        }

        public void SetIsMultiFrame(bool b)
        {
            m_isMultiFrame = b;
        }

        public bool IsMultiFrame()
        {

            return m_isMultiFrame;
        }

        /// <summary>
        /// True for mask 0, when no mode was given, or whenever bit 1 is set. Mask 6 gives false
        /// and mask 5 gives true.
        /// </summary>
        public bool IsPreview()
        {

            return ((this.GetAppletMode() == 0)|| (((this.GetAppletMode()) & 1)== 1));
        }

        /// <summary>
        /// Result equals bit 4 of the mask: mask 5 gives true, mask 3 gives false.
        /// </summary>
        public bool IsPrint()
        {

            return ((this.GetAppletMode() == (1 << 2)) || (((this.GetAppletMode() >> 2) & 1)== 1));

        }

        /// <summary>
        /// Result equals bit 2 of the mask: mask 3 gives true, mask 4 gives false.
        /// </summary>
        public bool IsExport()
        {
            return ((this.GetAppletMode() == 2) || (((this.GetAppletMode() >> 1) & 1) == 1));
        }

        /// <summary>
        /// Requires preview off and export off. Since SetAppletMode sets only bits 1, 2 and 4, that
        /// leaves mask 4 as the only true case; mask 0 is false because it counts as preview.
        /// </summary>
        public bool IsOnlyPrint()
        {
            return !this.IsPreview() && !(((this.GetAppletMode() >> 1) & 1)== 1);
        }

        /// <summary>
        /// Mask 0 (no mode) and any mask without bit 4 give true, for example 3 gives true and 5
        /// gives false.
        /// </summary>
        public bool IsNotPrint()
        {
            return !(((this.GetAppletMode() >> 2) & 1) == 1);
        }

        /// <summary>
        /// True only when neither preview nor print applies, which with bits 1, 2 and 4 means mask
        /// 2.
        /// </summary>
        public bool IsOnlyExport()
        {
            return !this.IsPreview() && !(((this.GetAppletMode() >> 2) & 1)== 1);
        }

        /// <summary>
        /// Stored without linking it to m_isMultiDoc; IsMultiDocAsSub simply returns it.
        /// </summary>
        public void SetIsMultidocAsSub(bool b)
        {
            m_isMultiDocAsSub = b;
        }

        public void SetUseStatusBar(bool u)
        {
            m_useStatusBar = u;
        }

        public void SetUseMenuBar(bool u)
        {
            m_useMenuBar = u;
        }

        public void SetUseOutBorder(bool u)
        {
            m_useOutBorder = u;
        }


        public void SetUseInBorder(bool u)
        {
            m_useInBorder = u;
        }

        public bool GetUseStatusBar()
        {
            return m_useStatusBar;
        }

        public bool GetUseMenuBar()
        {
            return m_useMenuBar;
        }

        public bool GetUseOutBorder()
        {
            return m_useOutBorder;
        }

        public bool GetUseInBorder()
        {
            return m_useInBorder;
        }

        public void SetUsePopupMenu(bool b)
        {
            m_bUsePopupMenu = b;
        }

        public bool GetUsePopupMenu()
        {
            return m_bUsePopupMenu;
        }

        public void SetSamrtFrameSize(bool b)
        {
            m_smartFrameSize = b;
        }

        public bool IsSmartFrameSize()
        {

            return m_smartFrameSize;
        }

        /// <summary>
        /// Rejects zero and negative widths, so the -1 default or a valid earlier width survives
        /// bad input.
        /// </summary>
        public void SetFrameWidth_Int(int width)
        {
            if (width <= 0)
                return;
            m_frameWidth = width;
        }
        /// <summary>
        /// Empty text leaves the width unchanged. Parse failures are reported and also leave it
        /// unchanged; parsed values still pass the positive check of SetFrameWidth_Int.
        /// </summary>
        public void SetFrameWidth_String(string width)
        {
            if (JavaString.length(width) == 0)
                return;
            int tmpWidth = 0;
            try
            {
                // Convertor.strToInt signals unparsable text with OZCException, which the catch
                // below turns into a message.
                tmpWidth = Convertor.strToInt(width);
                
            }
            catch (OZCException e)
            {
                // Reports the failure through the message table with the raw exception text and
                // returns without touching the width.
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010014,OZCMessage.GetMessageFromStrTable("61134"),OZCMessage.GetErrorMessage(e));
                return;
            }

            // A parsed "0" or "-5" reaches this call but is dropped by the positive check inside
            // it.
            SetFrameWidth_Int(tmpWidth);

        }

        public int GetFrameWidth() { return m_frameWidth; }

        /// <summary>
        /// Same rule as the width: only heights above zero are stored.
        /// </summary>
        public void SetFrameHeight_Int(int height)
        {
            if (height <= 0)
                return;
            m_frameHeight = height;
        }

        /// <summary>
        /// Mirrors SetFrameWidth_String: empty input returns, bad input is reported, and a parsed
        /// value goes through SetFrameHeight_Int.
        /// </summary>
        public void SetFrameHeight_String(string height)
        {
            if (JavaString.length(height) == 0)
                return;
            int tmpHeight = 0;
            try
            {
                tmpHeight = Convertor.strToInt(height);
                
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010015,OZCMessage.GetMessageFromStrTable("61135"),OZCMessage.GetErrorMessage(e));
                return;
            }

            SetFrameHeight_Int(tmpHeight);


        }
        public int GetFrameHeight() { return m_frameHeight; }

        /// <summary>
        /// Zero is an accepted position here, unlike the size setters; only negatives are rejected.
        /// </summary>
        public void SetFrameX_Int(int x)
        {
            if (x < 0)
                return;
            m_framex = x;
        }

        /// <summary>
        /// Parses like the size setters, then SetFrameX_Int keeps values of 0 and above.
        /// </summary>
        public void SetFrameX_String(string x)
        {
            if (JavaString.length(x) == 0)
                return;
            int tmpX = 0;
            try
            {
                tmpX = Convertor.strToInt(x);
                
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010016,OZCMessage.GetMessageFromStrTable("61136"),OZCMessage.GetErrorMessage(e));
                return;
            }
            
            SetFrameX_Int(tmpX);

        }
        public int GetFrameX() { return m_framex; }

        /// <summary>
        /// Accepts 0 and above, so "-1" leaves the vertical position at its earlier value.
        /// </summary>
        public void SetFrameY_Int(int y)
        {
            if (y < 0)
                return;
            m_framey = y;
        }

        /// <summary>
        /// Empty returns, a parse failure is reported, and a parsed value goes through
        /// SetFrameY_Int.
        /// </summary>
        public void SetFrameY_String(string y)
        {
            if (JavaString.length(y) == 0)
                return;
            int tmpY = 0;

            try
            {
                tmpY = Convertor.strToInt(y);
                
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010017,OZCMessage.GetMessageFromStrTable("61137"),OZCMessage.GetErrorMessage(e));
                return;
            }

            SetFrameY_Int(tmpY);


        }

        public int GetFrameY() { return m_framey; }

        public void SetShowTree(bool b)
        {
            m_showTree = b;
        }

        public bool IsShowTree()
        {

            return m_showTree;
        }



        //-----------------------
        // set  and  get  item
        //-----------------------
        public void SetIsFrame(int isFrame)
        {
            // The one-argument form always clears the defined flag, so IsDefinedForIsFrame reports
            // false after it.
            SetIsFrame(isFrame, false);
        }

        /// <summary>
        /// Sets the value and the defined flag together; Clone uses this form to carry both across.
        /// </summary>
        public void SetIsFrame(int isFrame, bool bIsFrameDefine)
        {
            m_isFrame = isFrame;
            m_bIsFrameDefined = bIsFrameDefine;
        }

        public int GetIsFrame() { return m_isFrame; }

        /// <summary>
        /// Marks ParamSetFlag_LARGE_BUNDLE even when b is false, so the flag records that the
        /// option was given, not its value.
        /// </summary>
        public void SetLargeBundle(bool b)
        {
            m_nParamSetFlag |= ParamSetFlag_LARGE_BUNDLE;
            m_isLargeBundle = b;
        }

        public bool IsLargeBundle()
        {

            return m_isLargeBundle;
        }

        public bool IsMultiDoc()
        {
            return m_isMultiDoc;
        }

        public bool IsMultiDocAsSub()
        {
            return m_isMultiDocAsSub;
        }

        /// <summary>
        /// Same field as SetMultiDocument and GetMultiDocument.
        /// </summary>
        public void SetIsMultiDoc(bool isMultiDoc)
        {
            m_isMultiDoc = isMultiDoc;
        }

        public bool GetIsMultiDoc()
        {
            return m_isMultiDoc;
        }




        /// <summary>
        /// Empty input keeps the current color. Convertor.GetRGB reports through isNumberOnly, and
        /// a report of 0 leads to an error message with the raw text while the stored color stays
        /// as it was.
        /// </summary>
        public void SetBGColor_String(string bg)
        {
            if (JavaString.length(bg) == 0)
                return;
            int isNumberOnly = -1;
            int bgColor = 0;

            // isNumberOnly starts at -1 and the out parameter overwrites it, so the test below
            // depends only on what GetRGB reports.
            bgColor = Convertor.GetRGB(bg, out isNumberOnly);

            if (isNumberOnly == 0)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010001,OZCMessage.GetMessageFromStrTable("61126"),bg);
                return;
            }
            m_bgColor = bgColor;
        }

        public int GetBGColor()
        {
            return m_bgColor;
        }

        /// <summary>
        /// Empty input is ignored, so a stored image cannot be cleared back to "" through this
        /// setter.
        /// </summary>
        public void SetBGImage(string img)
        {
            if (JavaString.length(img) == 0)
                return;
            m_bgImage = img;
        }

        /// <summary>
        /// Both coordinates must be 0 or more; the -1 defaults make this false until both X and Y
        /// have been set.
        /// </summary>
        public bool hasAcceptableFrameLocation()
        {
            if (m_framex < 0 || m_framey < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Both sides must be at least 30. A width of 10 passes the positive check of the setters
        /// but fails here; the defaults of -1 fail too.
        /// </summary>
        public bool hasAcceptableFrameSize()
        {
            if (m_frameWidth < 30 || m_frameHeight < 30)
                return false;

            return true;
        }

        public void SetJustIntsall(bool b)
        {
            m_bJustInstall = b;
        }

        public bool IsJustInstall()
        {

            return m_bJustInstall;
        }

        public string GetBGImage()
        {
            return m_bgImage;
        }

        /// <summary>
        /// Out-of-range values are dropped rather than clamped: with the default range, "10" leaves
        /// the zoom unchanged and "150" sets it to 150. Unparsable text is reported and also
        /// changes nothing.
        /// </summary>
        public void SetZoom_String(string str)
        {
            if (JavaString.length(str) == 0)
                return;
            double zoom = 0;
            try
            {
                // The value is parsed as an int and widened to double, so the zoom set from text
                // is always a whole number.
                zoom = Convertor.strToInt(str);
                
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010002,OZCMessage.GetMessageFromStrTable("61127"),OZCMessage.GetErrorMessage(e));
                return;
            }

            // Both bounds are inclusive, so "20" and "100000" are accepted with the default range.
            if (zoom >= m_dzoom_min && zoom <= m_dzoom_max)
                this.SetZoom(zoom);
        }

        /// <summary>
        /// Parses and passes the value to SetZoomMin, which ignores anything below 20; the current
        /// zoom is not re-clamped to the new minimum.
        /// </summary>
        public void SetZoomMin_String(string str)
        {
            if (JavaString.length(str) == 0)
                return;
            int tmpZoomMin = 0;
            try
            {
                tmpZoomMin = Convertor.strToInt(str);
                
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010002,OZCMessage.GetMessageFromStrTable("61127"),OZCMessage.GetErrorMessage(e));
                return;
            }

            SetZoomMin(tmpZoomMin);
        }

        /// <summary>
        /// Parses and stores the maximum through SetZoomMax with no lower check, so "10" gives a
        /// maximum below the default minimum of 20.
        /// </summary>
        public void SetZoomMax_String(string str)
        {
            if (JavaString.length(str) == 0)
                return;
            int tmpZoomMax = 0;
            try
            {
                tmpZoomMax = Convertor.strToInt(str);
                
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010002,OZCMessage.GetMessageFromStrTable("61127"),OZCMessage.GetErrorMessage(e));
                return;
            }

            SetZoomMax(tmpZoomMax);
        }
        /// <summary>
        /// Clamps into the current range, so with 20 to 100000, 5 becomes 20 and 200000 becomes
        /// 100000.
        /// </summary>
        public void SetZoom(double d)
        {
            // When the minimum exceeds the maximum, for example after SetZoomMax(10), every call
            // returns here and the zoom keeps its old value until the range is consistent again.
            if (m_dzoom_min > m_dzoom_max)	// error
                return;

            if (d < m_dzoom_min)
                d = m_dzoom_min;
            else if (d > m_dzoom_max)
                d = m_dzoom_max;

            m_dzoom = d;
        }

        public double GetZoom()
        {

            return m_dzoom;
        }

        /// <summary>
        /// Values under 20 are ignored, so the minimum never drops below its default; the stored
        /// zoom is left as it is even if it is now under the new minimum.
        /// </summary>
        public void SetZoomMin(double d)
        {
            if (d < 20)
                return;

            m_dzoom_min = d;
        }

        public double GetZoomMin()
        {

            return m_dzoom_min;
        }

        /// <summary>
        /// Stores any value, including ones below the minimum, which makes SetZoom return early
        /// until the range is consistent again.
        /// </summary>
        public void SetZoomMax(double d)
        {
            m_dzoom_max = d;
        }

        public double GetZoomMax()
        {
            return m_dzoom_max;
        }

        /// <summary>
        /// Empty input returns, bad input is reported, and a parsed count goes through
        /// SetChildCount_Int.
        /// </summary>
        public void SetChildCount_String(string str)
        {
            if (JavaString.length(str) == 0)
                return;
            int count = 0;
            try
            {
                count = Convertor.strToInt(str);
                
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010003, OZCMessage.GetMessageFromStrTable("61128"), OZCMessage.GetErrorMessage(e));
                return;
            }

            SetChildCount_Int(count);

        }

        /// <summary>
        /// Only positive counts are stored, and each also turns multi-document on; 0 or a negative
        /// count changes neither field, so multi-document is never turned off here.
        /// </summary>
        public void SetChildCount_Int(int i)
        {
            if (i > 0)
            {
                m_childCount = i;
                SetMultiDocument(true);
            }
        }

        /// <summary>
        /// Drops one trailing separator before storing: "C:\oz\" keeps the characters before its
        /// last index and becomes "C:\oz", while a value ending in two separators keeps one. Empty
        /// input keeps the previous codebase.
        /// </summary>
        public void SetCodebase(string str)
        {
            if (JavaString.length(str) == 0)
                return;

            // The backslash test runs first; only if the last character is not a backslash is the
            // slash test tried.
            int i = str.LastIndexOf(JavaString.charAt(ENDWITH1, 0));
            if (i != -1 && i == JavaString.length(str) - 1)
            {
                str = JavaString.substring(str, 0, i);
            }
            else
            {
                // A slash counts only when it is the final character; a slash elsewhere, as in
                // "a/b", leaves the string unchanged.
                i = str.LastIndexOf(JavaString.charAt(ENDWITH2, 0));
                if (i != -1 && i == JavaString.length(str) - 1)
                {
                    str = JavaString.substring(str, 0, i);
                }
            }

            m_strCodebase = str;
        }

        public string GetCodebase()
        {
            return m_strCodebase;
        }

        /// <summary>
        /// Stores the int as given with no checks, so passing -1 restores the unset default; Clone
        /// uses this to copy the color exactly.
        /// </summary>
        public void SetBGColor_UInt(int bg)
        {
            m_bgColor = bg;
        }

        public void SetUseProgressBar(bool b)
        {
            m_useProgressBar = b;
        }

        public bool GetUseProgressBar()
        {
            return m_useProgressBar;
        }

        public void SetUseImageProgressBar(bool b)
        {
            m_useImageProgressBar = b;
        }

        public bool GetUseImageProgressBar()
        {
            return m_useImageProgressBar;
        }

        /// <summary>
        /// Stored as given, with no empty check, unlike SetBGImage.
        /// </summary>
        public void SetImageProgressBarPath(string s)
        {
            m_strImageProgressBarPath = s;
        }

        public string GetImageProgressBarPath()
        {
            return m_strImageProgressBarPath;
        }

        /// <summary>
        /// True once SetAppletMode has seen two or more modes, for this instance or for a source
        /// copied by Clone.
        /// </summary>
        public bool IsMultiJob()
        {
            return m_bMultiJob;
        }

        /// <summary>
        /// Same parsing and rejection rule as SetBGColor_String, but it stores into the edit-mode
        /// color, which starts at 0.
        /// </summary>
        public void SetEditModeColor(string bg)
        {
            if (JavaString.length(bg) == 0)
                return;
            int isNumberOnly = -1;
            int bgColor = 0;

            bgColor = Convertor.GetRGB(bg, out isNumberOnly);

            if (isNumberOnly == 0)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010001,OZCMessage.GetMessageFromStrTable("61126"),bg);
                return;
            }

            m_editModeColor = bgColor;
        }

        /// <summary>
        /// Each margin setter first ORs its flag bit, then stores GetStrToInt's result.
        /// SetMarginLeft("") therefore sets bit 1 and stores -1, and SetMarginLeft("x") also
        /// reports a message.
        /// </summary>
        public void SetMarginLeft(string margin)
        {
            m_nParamSetFlag |= ParamSetFlag_MARGIN_LEFT;
            m_marginleft = GetStrToInt(margin);
        }
        public void SetMarginRight(string margin)
        {
            m_nParamSetFlag |= ParamSetFlag_MARGIN_RIGHT;
            m_marginright = GetStrToInt(margin);
        }
        public void SetMarginTop(string margin)
        {
            m_nParamSetFlag |= ParamSetFlag_MARGIN_TOP;
            m_margintop = GetStrToInt(margin);
        }
        public void SetMarginBottom(string margin)
        {
            m_nParamSetFlag |= ParamSetFlag_MARGIN_BOTTOM;
            m_marginbottom = GetStrToInt(margin);
        }

        /// <summary>
        /// The added margins follow the same pattern with bits 16, 32, 64 and 128. After
        /// SetAddMarginLeft("5") and SetAddMarginTop("8") the flag holds 16 | 32 = 48.
        /// </summary>
        public void SetAddMarginLeft(string margin)
        {
            m_nParamSetFlag |= ParamSetFlag_ADD_MARGIN_LEFT;
            m_addmarginleft = GetStrToInt(margin);
        }
        public void SetAddMarginRight(string margin)
        {
            m_nParamSetFlag |= ParamSetFlag_ADD_MARGIN_RIGHT;
            m_addmarginright = GetStrToInt(margin);
        }
        public void SetAddMarginTop(string margin)
        {
            m_nParamSetFlag |= ParamSetFlag_ADD_MARGIN_TOP;
            m_addmargintop = GetStrToInt(margin);
        }
        public void SetAddMarginBottom(string margin)
        {
            m_nParamSetFlag |= ParamSetFlag_ADD_MARGIN_BOTTOM;
            m_addmarginbottom = GetStrToInt(margin);
        }

        /// <summary>
        /// Returns -1 both for empty text and for text Convertor.strToInt rejects. Callers cannot
        /// tell those apart from a real "-1" input.
        /// </summary>
        public int GetStrToInt(string s)
        {
            if (JavaString.length(s) == 0)
                return -1;
            int value = -1;
            try
            {
                value = Convertor.strToInt(s);
                
            }
            catch (OZCException e)
            {
                // The message is shown before returning -1, so a margin or focus setter with bad
                // text reports once and then stores -1.
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010019,OZCMessage.GetMessageFromStrTable("61139"),OZCMessage.GetErrorMessage(e));
                return -1;
            }

            return value;
        }


        //  set config_mode
        public void SetConfigMode(string strmode)
        {

            // Empty input keeps the current mode. Unlike the view-mode, page and screen-tool
            // setters, the name is not lowercased, so only exact keys such as "html" match.
            if (JavaString.length(strmode) == 0)
                return;
            // The boxed int from ConfigModeMap goes to text through zyuZ.valueOf and back to an
            // int through zyuZ._ttoi; "file" gives 3.
            m_nconfigmode = zyuZ._ttoi(zyuZ.valueOf(ConfigModeMap.get(strmode)));
        }

        public int GetConfigMode() { return m_nconfigmode; }

        /// <summary>
        /// Empty input keeps the previous path. Otherwise the path is passed through
        /// OZFile.GetParsedPath with the module path from OZPath.GetModulePath(false), and the
        /// result is stored.
        /// </summary>
        public void SetConfigFromFile(string strfile)
        {
            if (JavaString.length(strfile) == 0)
                return;
            m_strConfigFromFile = OZFile.GetParsedPath(strfile, OZPath.GetModulePath(false));
        }

        public string GetConfigFromFile() { return m_strConfigFromFile; }

        /// <summary>
        /// The flags from here on are plain fields with no validation; Clone copies each of them.
        /// </summary>
        public void SetProgressCommand(bool b) { m_bProgressCommand = b; }
        public bool GetProgressCommand() { return m_bProgressCommand; }

        public void SetAllowMultiFrame(bool b) { m_ballowmultiframe = b; }
        public bool GetAllowMultiFrame() { return m_ballowmultiframe; }

        public void SetParentIndex(int index) { m_nParentIndex = index; }
        public int GetParentIndex() { return m_nParentIndex; }

        public void SetShowTab(bool bShowTab) { m_bShowTab = bShowTab; }
        public bool IsShowTab() { return m_bShowTab; }

        public void SetShowErrorMessage(bool bShowErrorMessage) { m_bShowErrorMessagse = bShowErrorMessage; }
        public bool IsShowErrorMessage() { return m_bShowErrorMessagse; }
        public void SetExportCommand(bool bExportCommand) { m_bExportCommand = bExportCommand; }
        public bool IsExportCommand() { return m_bExportCommand; }
        public void SetPrintCommand(bool bPrintCommand) { m_bPrintCommand = bPrintCommand; }
        public bool IsPrintCommand() { return m_bPrintCommand; }
        public void SetKillProcess(bool bKillProcess) { m_bKillProcess = bKillProcess; }
        public bool IsKillProcess() { return m_bKillProcess; }

        /// <summary>
        /// Only SetIsFrame(int, bool) writes this; SetIsFrame(int) clears it.
        /// </summary>
        public bool IsDefinedForIsFrame() { return m_bIsFrameDefined; }

        public void SetUseCurrentReport(bool bUseCurrnetReport) { m_bUseCurrentReport = bUseCurrnetReport; }
        public bool IsUsedCurrentReport() { return m_bUseCurrentReport; }
        public void SetLaunchFromDesigner(bool bLaunchFromDesigner) { m_bLaunchFromDesigner = bLaunchFromDesigner; }
        public bool IsLaunchFromDesigner() { return m_bLaunchFromDesigner; }
        public void SetLaunchFromAPI(bool bLaunchFromAPI) { m_bLaunchFromAPI = bLaunchFromAPI; }
        public bool IsLaunchFromAPI() { return m_bLaunchFromAPI; }
        public void SetGetInformation(bool bGetInformation) { m_bGetInformation = bGetInformation; }
        public bool IsGetInformation() { return m_bGetInformation; }
        public void SetEmptyFrame(bool bEmptyFrame) { m_bEmptyFrame = bEmptyFrame; }
        public bool IsEmptyFrame() { return m_bEmptyFrame; }
        public void SetUseExtendHangul(bool bUseExtendHangul) { m_bUseExtendHangul = bUseExtendHangul; }
        public bool IsUseExtendHangul() { return m_bUseExtendHangul; }

        /// <summary>
        /// The move page stays text, starting at "1"; nothing here checks that it is numeric.
        /// </summary>
        public string GetMovePage() { return m_strMovePage; }
        public void SetMovePage(string strMovePage) { m_strMovePage = strMovePage; }
        public bool GetLabelDataOprSilent() { return m_bLabelDataOprSilent; }
        public void SetLabelDataOprSilent(bool isSilent) { m_bLabelDataOprSilent = isSilent;  }

        public bool GetScriptStrOprSilent()   { return m_bScriptStrOprSilent;  }
        public void SetScriptStrOprSilent(bool isSilent) {m_bScriptStrOprSilent = isSilent;}

        public bool GetScriptDateOprSilent()  { return m_bScriptDateOprSilent; }
        public void SetScriptDateOprSilent(bool isSilent) {m_bScriptDateOprSilent = isSilent;}

        public bool GetScriptNoDataSetOprSilent() { return m_bScriptNoDataSetOprSilent; }
        public void SetScriptNoDataSetOprSilent(bool isSilent) { m_bScriptNoDataSetOprSilent = isSilent; }

        public bool GetCalAddStringToNumber() { return m_bSetCalAddStringToNumber; }
        public void SetCalAddStringToNumber(bool isSilent) { m_bSetCalAddStringToNumber = isSilent; }

        public string GetCompatibility() { return m_strCompatibility; }
        public void SetCompatibility(string isSilent) { m_strCompatibility = isSilent; }

        public bool GetScriptNumToStrTrim() { return m_bScriptNumToStrTrim; }
        public void SetScriptNumToStrTrim(bool isSilent) { m_bScriptNumToStrTrim = isSilent; }

        public string GetResourceFile() { return m_resourcefile; }
        /// <summary>
        /// Like SetConfigFromFile this resolves the path through OZFile.GetParsedPath against the
        /// module path, but it runs even for empty input.
        /// </summary>
        public void SetResourceFile(string rf) { m_resourcefile = OZFile.GetParsedPath(rf, OZPath.GetModulePath(false)); }

        public string GetID() { return m_strID; }
        public void SetID(string strID) { m_strID = strID; }
        public string GetParentID() { return m_strParentID; }
        public void SetParentID(string strParentID) { m_strParentID = strParentID; }
        /// <summary>
        /// Uses GetStrToInt, so empty or bad text stores -1, the same as the constructor default.
        /// </summary>
        public void SetMultiDocFocus(string strFocus) { m_nDocFocus = GetStrToInt(strFocus); }
        public int GetMultiDocFocus() { return m_nDocFocus; }
        public void SetErrorCommand(bool bErrorCommand) { m_bErrorCommand = bErrorCommand; }
        public bool IsErrorCommand() { return m_bErrorCommand; }
        public void SetExitCommand(bool bExitCommand) { m_bExitCommand = bExitCommand; }
        public bool IsExitCommand() { return m_bExitCommand; }

        /// <summary>
        /// Lowercases before the lookup so "FitToWidth" matches "fittowidth" and gives 102. There
        /// is no empty check, and a null argument throws from ToLower.
        /// </summary>
        public void SetViewMode_String(string strViewMode) 
        { 
            strViewMode = strViewMode.ToLower();
            m_nViewMode = zyuZ._ttoi(zyuZ.valueOf(ViewModeMap.get(strViewMode)));
        }
        
        /// <summary>
        /// Takes the code directly, with no check that it is one of 100 to 104.
        /// </summary>
        public void SetViewMode(int nViewMode) { m_nViewMode = nViewMode; }
        public int GetViewMode() { return m_nViewMode; }
        public void SetOffsetStartPage(int nStartPage) { m_nOffsetStartPage = nStartPage; }
        public int GetOffsetStartPage() { return m_nOffsetStartPage; }

        public void SetOffsetTotalPage(int nTotalPage) { m_nOffsetTotalPage = nTotalPage; }
        public int GetOffsetTotalPage() { return m_nOffsetTotalPage;}

        public void SetMailCommand(bool b) { m_bMailCommand = b; }
        public bool GetMailCommand() { return m_bMailCommand; }

        public void SetUserMessage(string str) { m_strUserMessage = str; }
        public string GetUserMessage() { return m_strUserMessage; }

        public void SetUserLinkURL(string str) { m_strUserLinkURL = str; }
        public string GetUserLinkURL() { return m_strUserLinkURL;}

        public void SetUserLinkTarget(string str) { m_strUSerLinkTarget = str;}
        public string GetUserLinkTarget() { return m_strUSerLinkTarget; }

        public void SetUserActionCommand(bool b) {m_bUserActionCommand = b; }
        public bool IsUserActionCommand() { return m_bUserActionCommand; }

        public void SetLinkCommand(bool b) { m_bLinkCommand = b; }
        public bool IsLinkCommand() { return m_bLinkCommand; }

        public void SetPreviewStop(bool b) { m_bPreviewStop = b; }
        public bool IsPreviewStop() {return m_bPreviewStop; }

        public void SetTreeViewTitle(string str) { m_strTreeViewTitle = str; }
        public string GetTreeViewTitle() { return m_strTreeViewTitle; }

        /// <summary>
        /// Clamps into 33 to 10000: 20 becomes 33, 20000 becomes 10000 and 200 is kept.
        /// </summary>
        public void SetTreeViewSize(int nTreeViewSize) 
        {
            if (nTreeViewSize > 10000)
            {
                m_nTreeViewSize = 10000;
                
            }
            else if (nTreeViewSize < 33)
            {
                m_nTreeViewSize = 33;
            }
            else
            {
                m_nTreeViewSize = nTreeViewSize;
            }
        }

        public int GetTreeViewSize() {return m_nTreeViewSize; }
        /// <summary>
        /// Stored as given; the constructor starts it at "none".
        /// </summary>
        public void SetThumbnailSectionMakeRule(string str) {m_strThumbnailSectionMarginRule = str;}
        public string GetThumbnailSectionMakeRule() {return m_strThumbnailSectionMarginRule; }

        // FRAME_TITLE
        public string GetFrameTitle() { return m_strFrameTitle; }
        public void SetFrameTitle(string strFrameTitle) { m_strFrameTitle = strFrameTitle; }
        public void SetFrameTitleConcat(bool bFrameTitleConcat) { m_bFrameTitleConcat = bFrameTitleConcat; }
        public bool IsFrameTitleConcat() { return m_bFrameTitleConcat; }
        public void SetKillImeProcess(bool bKillImeProcess) { m_bKillImeProcess = bKillImeProcess; }
        public bool IsKillImeProcess() { return m_bKillImeProcess; }
        public void SetImeRestartTime(string strValue) { m_strImeRestartTime = strValue; }
        public string GetImeRestartTime() { return m_strImeRestartTime; }

        /// <summary>
        /// Records ParamSetFlag_PAPER_ORIENTATION even for an empty string, then stores the text
        /// unchecked.
        /// </summary>
        public void SetPaperOrientation(string strValue) { m_nParamSetFlag |= ParamSetFlag_PAPER_ORIENTATION; m_strPaperOrientation = strValue; }
        public string GetPaperOrientation() { return m_strPaperOrientation; }

        public void SetAutoScroll(bool b) { m_bAutoScroll = b; }
        public bool IsAutoScroll() { return m_bAutoScroll; }
        /// <summary>
        /// Records ParamSetFlag_AUTO_ADJUST_MARGIN for both true and false, so the bit shows the
        /// option was given, not its value.
        /// </summary>
        public void SetAutoAdjustMargin(bool b) { m_nParamSetFlag |= ParamSetFlag_AUTO_ADJUST_MARGIN; m_bAutoAdjustMargin = b; }
        public bool IsAutoAdjustMargin() { return m_bAutoAdjustMargin; }
        public void SetBankBookPrintCommand(bool b) { m_bBankBookPrintCommand = b; }
        public bool IsBankBookPrintCommand() { return m_bBankBookPrintCommand; }

        /// <summary>
        /// Returns every ParamSetFlag_* bit set so far; bits are only ever added by the setters
        /// here, and Clone replaces the whole value.
        /// </summary>
        public int GetParamSetFlag() { return m_nParamSetFlag; }

        /// <summary>
        /// Empty input keeps -1. A parse failure is reported and leaves the previous value, since
        /// the assignment happens only after strToInt returns.
        /// </summary>
        public void SetDisplayDPI(string str)
        {
            if(JavaString.length(str) == 0)
                return;

            try
            {
                m_nDisplayDPI = Convertor.strToInt(str);
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010019,OZCMessage.GetMessageFromStrTable("61139"),OZCMessage.GetErrorMessage(e));
            }
        }
        public int GetDisplayDPI() { return m_nDisplayDPI; }

        /// <summary>
        /// "auto" in any letter case stores 0, other text is parsed as a number, and empty text
        /// keeps the previous value, -1 by default.
        /// </summary>
        public void SetFontDPI(string str)
        {
            if(JavaString.length(str) == 0)
                return;

            try
            {
                // The "auto" test comes first, so that word never reaches strToInt and never
                // raises a parse message.
                if (zyuZ.CompareNoCase(str, "auto") == 0 )
                    m_nFontDPI = 0;
                else
                m_nFontDPI = Convertor.strToInt(str);
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010019,OZCMessage.GetMessageFromStrTable("61139"),OZCMessage.GetErrorMessage(e));
            }
        }
        public int GetFontDPI() { return m_nFontDPI; }

        public void SetExternalModule(string strValue) { m_strExternalModule = strValue; }
        public string GetExternalModule() { return m_strExternalModule; }
        public void SetExtraParam(string strValue) { m_strExtraParam = strValue; }
        public string GetExtraParam() { return m_strExtraParam; }

        public void SetPointUpTOCLabel(bool b) { m_bPointUpTOCLabel = b; }
        public bool IsPointUpTOCLabel() { return m_bPointUpTOCLabel; }

        /// <summary>
        /// Lowercases, then looks up PageDisplayMap, so "DoublePageContinuous" gives 18. A null
        /// argument throws from ToLower.
        /// </summary>
        public void SetPageDisplay(string strValue)
        {
            strValue = strValue.ToLower();
            m_nPageDisplay = zyuZ._ttoi(zyuZ.valueOf(PageDisplayMap.get(strValue)));
        }
        public void SetPageDisplay(int n) { m_nPageDisplay = n; }
        public int GetPageDisplay() { return m_nPageDisplay; }

        /// <summary>
        /// Same lowercase lookup in PlainFontSpacingMap: "OneByte" gives 2.
        /// </summary>
        public void SetPlainFontSpacing(string strValue)
        {
            strValue = strValue.ToLower();
            m_nPlainFontSpacing = zyuZ._ttoi(zyuZ.valueOf(PlainFontSpacingMap.get(strValue)));
        }
        public void SetPlainFontSpacing(int n) { m_nPlainFontSpacing = n; }
        public int GetPlainFontSpacing() { return m_nPlainFontSpacing; }

        /// <summary>
        /// Lowercased lookup in ScreenToolMap: "Hand" gives 1 and "MultiScreenGuide" gives 4.
        /// </summary>
        public void SetScreenTool(string strValue)
        {
            strValue = strValue.ToLower();
            m_nScreenTool = zyuZ._ttoi(zyuZ.valueOf(ScreenToolMap.get(strValue)));
        }
        public void SetScreenTool(int n) { m_nScreenTool = n; }
        public int GetScreenTool() { return m_nScreenTool; }
        public void SetAntialiasing(int n) { m_nAntialiasing = n; }
        public int GetAntialiasing() { return m_nAntialiasing; }

        public void SetShowPageMargin(bool n) { m_bShowPageMargin = n; }
        public bool GetShowPageMargin() { return m_bShowPageMargin; }

        /// <summary>
        /// Both alignment setters lowercase and look up their map: "Right" gives 2 horizontally and
        /// "Bottom" gives 2 vertically.
        /// </summary>
        public void SetPageHAlign(string strValue)
        {
            strValue = strValue.ToLower();
            m_nPageHAlign = zyuZ._ttoi(zyuZ.valueOf(PageHAlignMap.get(strValue)));
        }
        public void SetPageHAlign(int n) { m_nPageHAlign = n; }
        public int GetPageHAlign() { return m_nPageHAlign; }

        public void SetPageVAlign(string strValue)
        {
            strValue = strValue.ToLower();
            m_nPageVAlign = zyuZ._ttoi(zyuZ.valueOf(PageVAlignMap.get(strValue)));
        }
        public void SetPageVAlign(int n) { m_nPageVAlign = n; }
        public int GetPageVAlign() { return m_nPageVAlign; }

        public void SetShowContinuousPageGap(bool n) { m_bShowContinuousPageGap = n; }
        public bool IsShowContinuousPageGap() { return m_bShowContinuousPageGap; }

        public void SetIgnoreBackBand(bool b) { m_bIgnoreBackBand = b; }
        public bool IsIgnoreBackBand() { return m_bIgnoreBackBand; }
        public void SetIgnoreForeBand(bool b) { m_bIgnoreForeBand = b; }
        public bool IsIgnoreForeBand() { return m_bIgnoreForeBand; }
        public void SetIgnoreAlpha(bool b) { m_bIgnoreAlpha = b; }
        public bool IsIgnoreAlpha() { return m_bIgnoreAlpha; }

        public void SetForeImgURL(string b) { m_strForeImgURL = b; }
        public string GetForeImgURL() { return m_strForeImgURL; }
        /// <summary>
        /// Names are compared without regard to case through zyuZ.CompareNoCase. Anything
        /// unmatched, including "", falls back to 1, the same code as "Center".
        /// </summary>
        public void SetForeImgAlign(string style)
        {
            if (zyuZ.CompareNoCase(style, "Normal") == 0)
                m_nForeImgAlign = 0;
            else if (zyuZ.CompareNoCase(style, "Center") == 0)
                m_nForeImgAlign = 1;
            else if (zyuZ.CompareNoCase(style, "Fit") == 0)
                m_nForeImgAlign = 2;
            else if (zyuZ.CompareNoCase(style, "Tile") == 0)
                m_nForeImgAlign = 3;

            else if (zyuZ.CompareNoCase(style, "FitByWidth") == 0)
                m_nForeImgAlign = 5;
            else if (zyuZ.CompareNoCase(style, "FitByHeight") == 0)
                m_nForeImgAlign = 6;

            else if (zyuZ.CompareNoCase(style, "Isotropic") == 0)
                m_nForeImgAlign = 7;

            else if (zyuZ.CompareNoCase(style, "FitByWidth_Center") == 0)
                m_nForeImgAlign = 15;
            else if (zyuZ.CompareNoCase(style, "FitByHeight_Center") == 0)
                m_nForeImgAlign = 16;
            else if (zyuZ.CompareNoCase(style, "Isotropic_Center") == 0)
                m_nForeImgAlign = 17;

            else if (zyuZ.CompareNoCase(style, "TopCenter") == 0)
                m_nForeImgAlign = 8;
            else if (zyuZ.CompareNoCase(style, "TopRight") == 0)
                m_nForeImgAlign = 9;
            else if (zyuZ.CompareNoCase(style, "MiddleLeft") == 0)
                m_nForeImgAlign = 10;
            else if (zyuZ.CompareNoCase(style, "MiddleRight") == 0)
                m_nForeImgAlign = 11;
            else if (zyuZ.CompareNoCase(style, "BottomLeft") == 0)
                m_nForeImgAlign = 12;
            else if (zyuZ.CompareNoCase(style, "BottomCenter") == 0)
                m_nForeImgAlign = 13;
            else if (zyuZ.CompareNoCase(style, "BottomRight") == 0)
                m_nForeImgAlign = 14;
            else
                m_nForeImgAlign = 1;
        }
        public int GetForeImgAlign() { return m_nForeImgAlign; }
        /// <summary>
        /// Exact "All", "Nothing" or "ByPrintable" store fixed values and return at once. Any other
        /// text is scanned for format names, and every name found ORs in its bit.
        /// </summary>
        public void SetForeImgExport(string strExport)
        {
            // The three whole-value keywords are checked before the substring scan, so "All" never
            // reaches the per-format bits below.
            if (JavaString.equals(strExport, "All")) { m_nForeImgExport = 268374014; return; }
            if (JavaString.equals(strExport, "Nothing")) { m_nForeImgExport = 0; return; }
            if (JavaString.equals(strExport, "ByPrintable")) { m_nForeImgExport = 4096; return; }

            // The scan uses string.IndexOf, which is case-sensitive: "PDF,CSV" gives 2 | 128 =
            // 130, while "pdf" matches nothing and stores 0.
            int nForeImgExport = 0;

            if (strExport.IndexOf("PDF") >= 0) nForeImgExport |= 2;
            if (strExport.IndexOf("XLS") >= 0) nForeImgExport |= 4;
            // "XLSX" also contains "XLS", so "XLSX" alone sets 4 | 524288 = 524292.
            if (strExport.IndexOf("XLSX") >= 0) nForeImgExport |= 524288;
            if (strExport.IndexOf("DOC") >= 0) nForeImgExport |= 8;
            if (strExport.IndexOf("PPT") >= 0) nForeImgExport |= 16;
            if (strExport.IndexOf("HTML") >= 0) nForeImgExport |= 32;
            if (strExport.IndexOf("TXT") >= 0) nForeImgExport |= 64;
            if (strExport.IndexOf("CSV") >= 0) nForeImgExport |= 128;
            if (strExport.IndexOf("JPG") >= 0) nForeImgExport |= 256;
            if (strExport.IndexOf("PNG") >= 0) nForeImgExport |= 1048576;
            if (strExport.IndexOf("GIF") >= 0) nForeImgExport |= 2097152;
            if (strExport.IndexOf("SVG") >= 0) nForeImgExport |= 512;
            if (strExport.IndexOf("TIF") >= 0) nForeImgExport |= 1024;

            if (strExport.IndexOf("HML") >= 0) nForeImgExport |= 2048;
            if (strExport.IndexOf("MHT") >= 0) nForeImgExport |= 65536;
            // Matched with its mixed case exactly as written; "BANKBOOK" sets nothing.
            if (strExport.IndexOf("Bankbook") >= 0) nForeImgExport |= 131072;
            if (strExport.IndexOf("GUL") >= 0) nForeImgExport |= 262144;

            m_nForeImgExport = nForeImgExport;
        }
        public int GetForeImgExport() { return m_nForeImgExport; }

        public void Set128FloatingPoint(bool b) { m_b128FloatingPoint = b; }
        public bool Is128FloatingPoint() { return m_b128FloatingPoint; }

        public void SetPageChangeCommand(bool b) { m_bPageChangeCommand = b; }
        public bool IsPageChangeCommand() { return m_bPageChangeCommand; }
        /// <summary>
        /// Stored as given, with no range check; the constructor starts it at 0.
        /// </summary>
        public void SetPageBindCommandInterval(int nInterval) { m_nPageBindCommandInterval = nInterval; }
        public int GetPageBindCommandInterval() { return m_nPageBindCommandInterval; }

        public void SetZoomByMouse(bool b) { m_bZoomByMouse = b; }
        public bool IsZoomByMouse() { return m_bZoomByMouse; }
        public void SetZoomByDoubleTap(bool b) { m_bZoomByDoubleTap = b; }
        public bool IsZoomByDoubleTap() { return m_bZoomByDoubleTap; }
        public void SetHideHScroll(bool b) { m_bHideHScroll = b; }
        public bool IsHideHScroll() { return m_bHideHScroll; }
        public void SetFrameIcon(string ico) { m_strIcon = ico; }
        public string GetFrameIcon() { return m_strIcon; }

        public void SetUseFixMasterAtHorzBinding(bool b) { m_bUseFixMasterAtHorzBinding = b; }
        public bool IsUseFixMasterAtHorzBinding() { return m_bUseFixMasterAtHorzBinding; }

        public void SetReportChangeCommand(bool b) { m_bReportChangeCommand = b; }
        public bool IsReportChangeCommand() { return m_bReportChangeCommand; }

        public void SetCloseTreeAtAutoHide(bool b) { m_bCloseTreeAtAutoHide = b; }
        public bool IsCloseTreeAtAutoHide() { return m_bCloseTreeAtAutoHide; }

        /// <summary>
        /// Accepts only 10 to 100 inclusive. "50" stores 50, "5" is silently ignored, and "abc" is
        /// reported and ignored, so the value stays where it was.
        /// </summary>
        public void SetPreviewDisturbValue(string str)
        {
            if (zyuZ.IsEmpty(str))
                return;
            int value = VIEW_NORMAL;// 100
            try
            {
                value = Convertor.strToInt(str);
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010019,OZCMessage.GetMessageFromStrTable("61139"),OZCMessage.GetErrorMessage(e));
                return;
            }
            // The upper bound reuses VIEW_NORMAL as the number 100, so "101" is rejected.
            if (value < 10 || value > VIEW_NORMAL) // 100
                return;
            m_nPreviewDisturbValue = value;
        }
        public int GetPreviewDisturbValue() { return m_nPreviewDisturbValue; }

        public void SetScrollToTopAtPageMoved(bool b) { m_bScrollToTopAtPageMoved = b; }
        public bool IsScrollToTopAtPageMoved() { return m_bScrollToTopAtPageMoved; }

        public void SetUseSaveAsImageMenu(bool b) { m_bUseSaveAsImageMenu = b; }
        public bool IsUseSaveAsImageMenu() { return m_bUseSaveAsImageMenu; }

        public void SetUseSaveTableAsPNGMenu(bool b) { m_bUseSaveTableAsPNGMenu = b; }
        public bool IsUseSaveTableAsPNGMenu() { return m_bUseSaveTableAsPNGMenu; }
        public void SetUseSaveTableAsHTMLMenu(bool b) { m_bUseSaveTableAsHTMLMenu = b; }
        public bool IsUseSaveTableAsHTMLMenu() { return m_bUseSaveTableAsHTMLMenu; }

        public void SetShowThumbnail(bool b) { m_bShowThumbnail = b; }
        public bool GetShowThumbnail() { return m_bShowThumbnail; }

        public void SetIgnoreDisableColorInputcomponent(bool b) { m_bIgnoreDisableColorInputcomponent = b; }
        public bool IsIgnoreDisableColorInputcomponent() { return m_bIgnoreDisableColorInputcomponent; }

        /// <summary>
        /// Only positive values replace the double-tap zoom; 0 and negatives leave it unchanged.
        /// </summary>
        public void SetZoomByDoubleTapPrintsize(int printsize)
        { 
            if (printsize <= 0)
                return;
            m_nZoom_doubletap = printsize;
        }
        /// <summary>
        /// Empty input returns, bad input is reported (this call also passes this to Showerrmsg2),
        /// and parsed values go through the int overload's positive check.
        /// </summary>
        public void SetZoomByDoubleTapPrintsize(string printsize)
        { 
            if (JavaString.length(printsize) == 0)
                return;
            int p = 0;
            try
            {
                p = Convertor.strToInt(printsize);
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020010019,OZCMessage.GetMessageFromStrTable("61139"),OZCMessage.GetErrorMessage(e),this);
                return;
            }
            
            SetZoomByDoubleTapPrintsize(p);

        }
        public int GetZoomByDoubleTapPrintsize() { return m_nZoom_doubletap; }

        public bool IsRestorePreviousZoom() { return m_bRestorePreviousZoom; }
        public void SetRestorePreviousZoom(bool b) { m_bRestorePreviousZoom = b; }

        public bool IsUseTextSelectMenu() { return m_bTextSelectMenu; }
        public void SetUseTextSelectMenu(bool b) { m_bTextSelectMenu = b; }

        public bool IsAutoHideThumbnail() { return m_bAutoHideThumbnail; }
        public void SetAutoHideThumbnail(bool b) { m_bAutoHideThumbnail = b; }

        public string GetExternalFunctions() { return m_strExternalFunctions; }
        public void SetExternalFunctions(string strValue) { m_strExternalFunctions = strValue; }

        public string GetExternalFunctionsPath() { return m_strExternalFunctionsPath; }
        public void SetExternalFunctionsPath(string strValue) { m_strExternalFunctionsPath = strValue; }

        public void SetReplaceScriptPath(string strPath) { m_strExternalReplaceScriptPath = strPath; }
        public string GetReplaceScriptPath() { return m_strExternalReplaceScriptPath; }

        /// <summary>
        /// Compared without regard to case. An unmatched name leaves the current mode unchanged
        /// instead of resetting it.
        /// </summary>
        public void SetShowFrameMode(string str_value)
        {
            if (zyuZ.CompareNoCase(str_value, "normal") == 0) SetShowFrameMode(_SHOW_NORMAL);
            else if (zyuZ.CompareNoCase(str_value, "maximized") == 0) SetShowFrameMode(_SHOW_MAXIMIZED);
            else if (zyuZ.CompareNoCase(str_value, "minimized") == 0) SetShowFrameMode(_SHOW_MINIMIZED);
        }
        public void SetShowFrameMode(int n) { m_nShowFrameMode = n; }
        public int GetShowFrameMode() { return m_nShowFrameMode; }

        public void SetAccessible_PageContents(bool b) { m_bAccessible_PageContents = b; }
        public bool GetAccessible_PageContents() { return m_bAccessible_PageContents; }

        public void SetStyleJSON(string s) { m_strStyleJSON = s; }
        public string GetStyleJSON() { return m_strStyleJSON; }

        public void SetExternalEventShim(string s) { m_strExternalEventShim = s; }
        public string GetExternalEventShim() { return m_strExternalEventShim; }

        public void SetPostEndBindShim(string s) { m_strPostEndBindShim = s; }
        public string GetPostEndBindShim() { return m_strPostEndBindShim; }

        /// <summary>
        /// Only non-empty values are stored, so a later empty value cannot clear an earlier
        /// language.
        /// </summary>
        public void SetOZResourceLang(string strLang)
        {
            if (!zyuZ.IsEmpty(strLang))
                m_strLang = strLang;
        }
        public string GetOZResourceLang() { return m_strLang; }

        public void SetUsePreviewThread(bool b) { m_bUsePreviewThread = b; }
        public bool IsUsePreviewThread() { return m_bUsePreviewThread; }

        public void SetCloseFrame(bool b) { m_bCloseFrame = b; }
        public bool IsCloseFrame() { return m_bCloseFrame; }

        public void SetPageNavigateByPrevNext(bool bPageNavigateByPrevNext) { m_bPageNavigateByPrevNext = bPageNavigateByPrevNext; }
        public bool IsPageNavigateByPrevNext() { return m_bPageNavigateByPrevNext; }

        public void SetThumbnailSection_FontName(string strFontName) { m_strThumbnailSectionFontName = strFontName; }
        public string GetThumbnailSection_FontName() { return m_strThumbnailSectionFontName; }
        /// <summary>
        /// Keeps only numeric text whose value lies in 5 to 30: "12" stores 12, while "40" and
        /// "abc" leave the size unchanged.
        /// </summary>
        public void SetThumbnailSection_FontSize(string strFontSize)
        {
            if (zyuZ.IsEmpty(strFontSize))
                return;
            // if strFontSize is not number, return
            if (Convertor.ISNumber(strFontSize) == -1)
                return;
            // Converted through zyuZ._ttoi after Convertor.ISNumber has accepted the text.
            int value = zyuZ._ttoi(strFontSize);
            if (value >= 5 && value <= 30)
            {
                m_nThumbnailSectionFontSize = value;
            }
        }
        public int GetThumbnailSection_FontSize() { return m_nThumbnailSectionFontSize; }
        public void SetThumbnailSection_FontStyle(string strFontStyle) { m_nThumbnailSectionFontStyle = 0; }
        public int GetThumbnailSection_FontStyle() { return m_nThumbnailSectionFontStyle; }
        /// <summary>
        /// Same color parsing as SetBGColor_String; when GetRGB reports 0, a message is shown and
        /// the previous color is kept.
        /// </summary>
        public void SetThumbnailSection_FontColor(string strFontColor)
        {
            if (zyuZ.IsEmpty(strFontColor))
                return;

            int isNumberOnly = -1;
            int crFontColor = Convertor.GetRGB(strFontColor, out isNumberOnly);

            if (isNumberOnly == 0)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010001, OZCMessage.GetMessageFromStrTable("61126"), strFontColor);
                return;
            }
            m_crThumbnailSectionFontColor = crFontColor;
        }
        public int GetThumbnailSection_FontColor() { return m_crThumbnailSectionFontColor; }

        /// <summary>
        /// Independent of SetShowThumbnail and SetAutoHideThumbnail; each flag keeps its own value.
        /// </summary>
        public void SetHideThumbnail(bool bHide) { m_bHideThumbnail = bHide; }
        public bool IsHideThumbnail() { return m_bHideThumbnail; }

        //--------------- clone

        public void Clone(OZCViewerOptApplet pApplet)
        {
            // Copies this instance into pApplet, field by field or through setters. m_pOptAll
            // stays the target's own, and the order matters, because several setters check values
            // or touch other fields that later lines overwrite.
            pApplet.m_nmode = this.m_nmode;
            // Writes the color without any check, so even -1 carries over exactly.
            pApplet.SetBGColor_UInt(this.GetBGColor());
            // SetBGImage ignores empty strings, so an empty source image leaves the target's image
            // as it was.
            pApplet.SetBGImage(this.GetBGImage());

            pApplet.SetChild(this.IsChild());
            // A source count of 0 is ignored and the target keeps its own count. A positive count
            // also sets multi-document, which lines further down then overwrite with the source's
            // value.
            pApplet.SetChildCount_Int(this.GetChildCount());

            pApplet.m_strCodebase = m_strCodebase;

            // Through the private setters a source size of -1 is rejected, so a target with width
            // 800 keeps 800 when the source width was never set.
            pApplet.SetFrameHeight(this.GetFrameHeight());
            pApplet.SetFrameWidth(this.GetFrameWidth());
            pApplet.SetFrameX(this.GetFrameX());
            pApplet.SetFrameY(this.GetFrameY());
            // Copies the value and its defined flag together, unlike SetIsFrame(int), which would
            // clear the flag.
            pApplet.SetIsFrame(this.GetIsFrame(), this.IsDefinedForIsFrame());
            // Sets m_isMultiDoc from the source, replacing anything SetChildCount_Int set above;
            // SetMultiDocument below writes the same field again with the same value.
            pApplet.SetIsMultiDoc(this.IsMultiDoc());
            pApplet.SetIsMultidocAsSub(this.IsMultiDocAsSub());
            pApplet.SetIsMultiFrame(this.IsMultiFrame());
            pApplet.SetJustIntsall(this.IsJustInstall());
            // SetLargeBundle also ORs the large-bundle bit into the target's flag, but the later
            // copy of m_nParamSetFlag replaces the whole mask with the source's.
            pApplet.SetLargeBundle(this.IsLargeBundle());
            pApplet.SetMultiDocument(this.GetMultiDocument());
            pApplet.SetSamrtFrameSize(this.IsSmartFrameSize());
            pApplet.SetShowTree(this.IsShowTree());
            pApplet.SetUseInBorder(this.GetUseInBorder());
            pApplet.SetUseOutBorder(this.GetUseOutBorder());
            pApplet.SetUseProgressBar(this.GetUseProgressBar());
            pApplet.SetUseStatusBar(this.GetUseStatusBar());
            pApplet.SetUseMenuBar(this.GetUseMenuBar());
            pApplet.SetUsePopupMenu(this.GetUsePopupMenu());
            // The zoom is clamped against the target's current range before the bounds are copied.
            // A target with maximum 120 receiving source zoom 150 ends at 120, and then takes the
            // source's maximum.
            pApplet.SetZoom(this.GetZoom());
            // SetZoomMin ignores values under 20; the source minimum can only be 20 or more, so it
            // always copies.
            pApplet.SetZoomMin(this.GetZoomMin());
            pApplet.SetZoomMax(this.GetZoomMax());
            pApplet.SetPostCommand(this.GetPostCommand());
            // Copied directly, so the target's multi-job state matches the source even when the
            // target had been marked as a multi job earlier.
            pApplet.m_bMultiJob = this.m_bMultiJob;
            pApplet.m_marginleft = this.m_marginleft;
            pApplet.m_marginright = this.m_marginright;
            pApplet.m_margintop = this.m_margintop;
            pApplet.m_marginbottom = this.m_marginbottom;

            pApplet.m_addmarginleft = this.m_addmarginleft;
            pApplet.m_addmarginright = this.m_addmarginright;
            pApplet.m_addmargintop = this.m_addmargintop;
            pApplet.m_addmarginbottom = this.m_addmarginbottom;

            pApplet.m_nconfigmode = this.m_nconfigmode;
            pApplet.m_strConfigFromFile = this.m_strConfigFromFile;
            pApplet.m_bProgressCommand = m_bProgressCommand;

            pApplet.m_ballowmultiframe = m_ballowmultiframe;

            pApplet.m_bEditMode = this.m_bEditMode;
            pApplet.m_editModeColor = this.m_editModeColor;

            pApplet.m_nParentIndex = this.m_nParentIndex;
            pApplet.m_bNetscape = this.m_bNetscape;
            pApplet.m_bShowTab = this.m_bShowTab;
            pApplet.m_bShowErrorMessagse = this.m_bShowErrorMessagse;
            pApplet.m_bExportCommand = this.m_bExportCommand;
            pApplet.m_bPrintCommand = this.m_bPrintCommand;
            // Copies the initialised state that SetAppletMode set on the source, with no
            // SetAppletMode call on the target.
            pApplet.m_bInit = this.m_bInit;

            // Writes the same value that SetSamrtFrameSize already copied above.
            pApplet.m_smartFrameSize = this.m_smartFrameSize;
            pApplet.m_bKillProcess = this.m_bKillProcess;
            pApplet.m_bIsFrameDefined = this.m_bIsFrameDefined;
            pApplet.m_bUseCurrentReport = this.m_bUseCurrentReport;
            pApplet.m_bLaunchFromDesigner = this.m_bLaunchFromDesigner;
            pApplet.m_bLaunchFromAPI = this.m_bLaunchFromAPI;
            pApplet.m_bGetInformation = this.m_bGetInformation;
            pApplet.m_bEmptyFrame = this.m_bEmptyFrame;
            pApplet.m_bUseExtendHangul = this.m_bUseExtendHangul;
            pApplet.m_bLabelDataOprSilent = this.m_bLabelDataOprSilent;
            pApplet.m_bScriptStrOprSilent = this.m_bScriptStrOprSilent;
        	pApplet.m_bScriptDateOprSilent = this.m_bScriptDateOprSilent; 
        	pApplet.m_bScriptNoDataSetOprSilent = this.m_bScriptNoDataSetOprSilent; 
        	pApplet.m_bSetCalAddStringToNumber = this.m_bSetCalAddStringToNumber;   
            pApplet.m_strCompatibility = this.m_strCompatibility;
            pApplet.m_bScriptNumToStrTrim = this.m_bScriptNumToStrTrim;
            pApplet.m_resourcefile = this.m_resourcefile;
            pApplet.m_strMovePage = this.m_strMovePage;
            pApplet.m_strID = this.m_strID;
            pApplet.m_strParentID                = this.m_strParentID            ;
            pApplet.m_nDocFocus                  = this.m_nDocFocus              ;
            pApplet.m_bErrorCommand              = this.m_bErrorCommand          ;
            pApplet.m_bExitCommand               = this.m_bExitCommand           ;
            pApplet.m_strAll                     = this.m_strAll                 ;
            pApplet.m_strAllSeparator            = this.m_strAllSeparator        ;
            pApplet.m_nViewMode = this.m_nViewMode;
            pApplet.m_nOffsetStartPage           = this.m_nOffsetStartPage       ;
            pApplet.m_nOffsetTotalPage           = this.m_nOffsetTotalPage       ;
            pApplet.m_bMailCommand               = this.m_bMailCommand           ;
            pApplet.m_strUserMessage             = this.m_strUserMessage         ;
            pApplet.m_strUserLinkURL             = this.m_strUserLinkURL         ;
            pApplet.m_strUSerLinkTarget          = this.m_strUSerLinkTarget      ;
            pApplet.m_bUserActionCommand         = this.m_bUserActionCommand     ;
            pApplet.m_bPreviewStop               = this.m_bPreviewStop           ;
            pApplet.m_strTreeViewTitle           = this.m_strTreeViewTitle       ;
            pApplet.m_nTreeViewSize              = this.m_nTreeViewSize          ;

            pApplet.m_strFrameTitle              = this.m_strFrameTitle          ;
            pApplet.m_bFrameTitleConcat          = this.m_bFrameTitleConcat;
            pApplet.m_bKillImeProcess            = this.m_bKillImeProcess        ;
            pApplet.m_strImeRestartTime          = this.m_strImeRestartTime      ;
            pApplet.m_strPaperOrientation        = this.m_strPaperOrientation    ;
            pApplet.m_bAutoScroll                = this.m_bAutoScroll            ;
            pApplet.m_bAutoAdjustMargin          = this.m_bAutoAdjustMargin      ;
            pApplet.m_bBankBookPrintCommand      = this.m_bBankBookPrintCommand  ;

            // Overwrites the whole flag mask with the source's, which removes the large-bundle bit
            // SetLargeBundle added above unless the source had it too.
            pApplet.m_nParamSetFlag              = this.m_nParamSetFlag          ;
            pApplet.m_nDisplayDPI                = this.m_nDisplayDPI            ;
            pApplet.m_nFontDPI                   = this.m_nFontDPI               ;

            pApplet.m_strExternalModule          = this.m_strExternalModule      ;
            pApplet.m_strExtraParam              = this.m_strExtraParam          ;
            pApplet.m_bPointUpTOCLabel           = this.m_bPointUpTOCLabel       ;

            pApplet.m_nScreenTool                = this.m_nScreenTool            ;
            pApplet.m_nPlainFontSpacing          = this.m_nPlainFontSpacing      ;
            
            pApplet.m_nAntialiasing              = this.m_nAntialiasing          ;

            pApplet.m_nPageDisplay               = this.m_nPageDisplay           ;
            pApplet.m_bShowPageMargin            = this.m_bShowPageMargin        ;
            pApplet.m_nPageHAlign                = this.m_nPageHAlign            ;
            pApplet.m_nPageVAlign                = this.m_nPageVAlign            ;
            pApplet.m_bShowContinuousPageGap     = this.m_bShowContinuousPageGap ;

            pApplet.m_bIgnoreBackBand            = this.m_bIgnoreBackBand        ;
            pApplet.m_bIgnoreForeBand            = this.m_bIgnoreForeBand        ;
            pApplet.m_bIgnoreAlpha               = this.m_bIgnoreAlpha           ;

            pApplet.m_strForeImgURL              = this.m_strForeImgURL          ;
            pApplet.m_nForeImgAlign              = this.m_nForeImgAlign          ;
            pApplet.m_nForeImgExport             = this.m_nForeImgExport         ;
            pApplet.m_bLinkCommand                = this.m_bLinkCommand;

            pApplet.m_b128FloatingPoint          = this.m_b128FloatingPoint      ;

            pApplet.m_bPageChangeCommand         = this.m_bPageChangeCommand     ;
            pApplet.m_nPageBindCommandInterval   = this.m_nPageBindCommandInterval;
            pApplet.m_bZoomByMouse               = this.m_bZoomByMouse           ;
            pApplet.m_bZoomByDoubleTap           = this.m_bZoomByDoubleTap       ;
            pApplet.m_bHideHScroll               = this.m_bHideHScroll           ;
            pApplet.m_strIcon                    = this.m_strIcon                ;
            pApplet.m_bUseFixMasterAtHorzBinding = this.m_bUseFixMasterAtHorzBinding;
            pApplet.m_bReportChangeCommand       = this.m_bReportChangeCommand;
            pApplet.m_bCloseTreeAtAutoHide       = this.m_bCloseTreeAtAutoHide   ;
            pApplet.m_nPreviewDisturbValue       = this.m_nPreviewDisturbValue   ;
            pApplet.m_useImageProgressBar        = this.m_useImageProgressBar    ;
            pApplet.m_strImageProgressBarPath    = this.m_strImageProgressBarPath;
            pApplet.m_bScrollToTopAtPageMoved    = this.m_bScrollToTopAtPageMoved;
            pApplet.m_bUseSaveAsImageMenu        = this.m_bUseSaveAsImageMenu;
            pApplet.m_bShowThumbnail             = this.m_bShowThumbnail;
            pApplet.m_bIgnoreDisableColorInputcomponent = this.m_bIgnoreDisableColorInputcomponent;
            pApplet.m_nZoom_doubletap = this.m_nZoom_doubletap;
            pApplet.m_bRestorePreviousZoom = this.m_bRestorePreviousZoom;
            pApplet.m_bTextSelectMenu = this.m_bTextSelectMenu;
            pApplet.m_bAutoHideThumbnail = this.m_bAutoHideThumbnail;
            pApplet.m_strExternalFunctions = this.m_strExternalFunctions;
            pApplet.m_strExternalFunctionsPath = this.m_strExternalFunctionsPath;
            pApplet.m_strExternalReplaceScriptPath = this.m_strExternalReplaceScriptPath;
            // Goes through the int overload, which stores the code as given with no check.
            pApplet.SetShowFrameMode(m_nShowFrameMode);
            pApplet.m_bAccessible_PageContents = this.m_bAccessible_PageContents;
            pApplet.m_strStyleJSON = this.m_strStyleJSON;
            pApplet.m_strExternalEventShim = this.m_strExternalEventShim;
            pApplet.m_strPostEndBindShim = this.m_strPostEndBindShim;

            pApplet.m_strLang = this.m_strLang;
            pApplet.m_bUsePreviewThread = this.m_bUsePreviewThread;
            pApplet.m_bCloseFrame = this.m_bCloseFrame;

            pApplet.m_bUseSaveTableAsPNGMenu = this.m_bUseSaveTableAsPNGMenu;
            pApplet.m_bUseSaveTableAsHTMLMenu = this.m_bUseSaveTableAsHTMLMenu;
            pApplet.m_strThumbnailSectionMarginRule = this.m_strThumbnailSectionMarginRule;
            pApplet.m_bPageNavigateByPrevNext = this.m_bPageNavigateByPrevNext;
            pApplet.m_strThumbnailSectionFontName = this.m_strThumbnailSectionFontName;
            pApplet.m_nThumbnailSectionFontSize = this.m_nThumbnailSectionFontSize;
            pApplet.m_nThumbnailSectionFontStyle = this.m_nThumbnailSectionFontStyle;
            pApplet.m_crThumbnailSectionFontColor = this.m_crThumbnailSectionFontColor;
            // Last field copied. A new option field needs its own line here, or clones will keep
            // the target's value for it.
            pApplet.m_bHideThumbnail = this.m_bHideThumbnail;

        }

    }

}
