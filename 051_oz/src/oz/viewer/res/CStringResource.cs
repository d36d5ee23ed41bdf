/*
 * Holds the string keys the viewer uses to fetch localized text and labels from a resource bundle,
 * plus one lookup method that turns a key into display text. Every key is a const string of
 * digits, some with an underscore suffix, grouped under bundle headings. GetStringResource passes
 * a key to CResourceLoader.bundle.getString and turns an echo of the key into an empty string, so
 * callers get either bundle text or "". The class keeps no state of its own; the lookup reads the
 * static CResourceLoader.bundle, so that bundle has to be set before the first call.
 */
using System;
namespace oz.viewer.res
{
	/// <summary>
	/// Every member is a const or static, so callers reach the keys and the lookup through the
	/// class name and never need an instance.
	/// </summary>
	internal class CStringResource
	{
		//Message Bundle File - 1
		public const String IDS_EXCEL_COMMENT = "4";
		/// <summary>
		/// Keys are strings rather than integers, so any comparison made with them, such as the
		/// String.Equals in GetStringResource, works on text: "5" and "05" would be two different
		/// keys, and no numeric ordering or range test applies.
		/// </summary>
		public const String IDS_EXCEL_EXT_COMMENT = "5";
		public const String IDS_DYN_DEFAULT = "6";
		public const String IDS_DYN_IGNORESPACE = "7";
		/// <summary>
		/// String and string name the same System.String type, so the mixed spellings in this class
		/// change nothing about the values or how they are used.
		/// </summary>
		public const string ID_EXPORT_PDF = "8";
		public const string ID_EXPORT_XLS = "9";
		public const string ID_EXPORT_DOC = "10";
		public const string ID_EXPORT_OZD = "11";
		public const string ID_EXPORT_HTML = "12";
		public const string ID_EXPORT_PPT = "13";
		public const string ID_EXPORT_SVG = "14";
		public const string ID_EXPORT_TXT = "15";
		public const string ID_EXPORT_CSV = "16";
		public const string ID_EXPORT_TIF = "17";
		public const string ID_EXPORT_JPG = "18";
		public const string ID_EXPORT_HML = "19";
		public const string ID_EXPORT_MAIL = "20";
		public const string IDS_LINK_REPOSITORY_MSG = "21";
		public const string ID_EXPORT_HML97 = "22";
		public const string IDS_ERR_LOADER_CANNOT_DECRYPT = "26";
		public const string ID_ZOOM_INVERSEPAPER = "31";
		public const string ID_BANKBOOK_PRINT = "32";
		public const string IDS_PRINT_PAPER_BY_REPORT = "33";
		public const string ID_EXPORT_MHT = "34";
		public const string ID_EXPORT_PNG = "39";
		public const string ID_EXPORT_GIF = "40";
		/// <summary>
		/// Values in a block aren't kept in numeric order ("38" here comes after "40"), so look a
		/// key up by name and search the whole class for a value before reusing it.
		/// </summary>
		public const string ID_EXPORT_NXL = "38";
		//Message Bundle File - 2
		public const String IDR_VIEWMAIN = "128";
		/// <summary>
		/// This key's value is far above the 128 and 248 on either side of it; a key's place in the
		/// listing tells nothing about its value.
		/// </summary>
		public const string IDS_MESSAGE_COPY_CLIPBOARD = "32901";
		/// <summary>
		/// The navigator keys come in _1/_2 pairs with consecutive values, 248 and 249 here and 251
		/// and 252 next; the run skips 250.
		/// </summary>
		public const String IDB_NAVIGATOR_RIGHT_TOP_1 = "248";
		public const String IDB_NAVIGATOR_RIGHT_TOP_2 = "249";
		public const String IDB_NAVIGATOR_LEFT_TOP_1 = "251";
		public const String IDB_NAVIGATOR_LEFT_TOP_2 = "252";
		public const String IDB_NAVIGATOR_TOP_MOST_1 = "253";
		public const String IDB_NAVIGATOR_TOP_MOST_2 = "254";
		public const String IDB_NAVIGATOR_UP_1 = "255";
		public const String IDB_NAVIGATOR_UP_2 = "256";
		public const String IDB_NAVIGATOR_LEFT_MOST_1 = "257";
		public const String IDB_NAVIGATOR_LEFT_MOST_2 = "258";
		public const String IDB_NAVIGATOR_LEFT_1 = "259";
		public const String IDB_NAVIGATOR_LEFT_2 = "260";
		public const String IDB_NAVIGATOR_RIGHT_1 = "261";
		public const String IDB_NAVIGATOR_RIGHT_2 = "262";
		public const String IDB_NAVIGATOR_RIGHT_MOST_1 = "263";
		public const String IDB_NAVIGATOR_RIGHT_MOST_2 = "264";
		public const String IDB_NAVIGATOR_LEFT_BOTTOM_1 = "265";
		public const String IDB_NAVIGATOR_LEFT_BOTTOM_2 = "266";
		public const String IDB_NAVIGATOR_RIGHT_BOTTOM_1 = "267";
		public const String IDB_NAVIGATOR_RIGHT_BOTTOM_2 = "268";
		public const String IDB_NAVIGATOR_BOTTOM_MOST_1 = "269";
		public const String IDB_NAVIGATOR_BOTTOM_MOST_2 = "270";
		public const String IDB_NAVIGATOR_DOWN_1 = "271";
		public const String IDB_NAVIGATOR_DOWN_2 = "272";
		public const String IDB_BORDER_PREVIEW = "346";
		public const String IDC_PROPERTIES = "1025";
		public const String IDC_CHECK_ALL_DOCUMENT = "1027";
		public const String IDC_RADIO_PAGE_ALL = "1028";
		public const String IDC_RADIO_PAGE_RANGE = "1031";
		public const String IDC_OPTON = "1035";
		public const String IDC_CHECK_COLLATES = "1038";
		public const String IDC_CHECK_USESPOOLPERCOLLATE = "1039";
		public const String IDC_RADIO_VERTICAL = "1042";
		public const String IDC_RADIO_HORIZONTAL = "1046";
		public const String IDC_CHECK_ADJUST = "1051";
		public const String IDC_RADIO_SAVE_CURRENTPAGE = "1081";
		public const String IDC_RADIO_AVE_SELECTED = "1082";
		public const String IDC_CHECH_SAVE_PAGE = "1157";
		public const String IDC_STATIC_TOOLTIPTEXT = "1160";
		public const String IDC_BUTTON_SAVE = "1164";
		/// <summary>
		/// A suffix makes a separate key: "1164_" is looked up apart from the "1164" of
		/// IDC_BUTTON_SAVE, and "1165_1" and "1166_1" to "1166_3" likewise stand apart from the
		/// plain numbers.
		/// </summary>
		public const String IDC_MESSAGE_DETAIL = "1164_";
		public const String IDC_BUTTON_EXECUTE = "1165";
		public const String IDC_EMAIL_OPTION = "1165_1";
		public const String IDC_CHECK_FILE_PRINT = "1166_1";
		public const String IDC_HTML_ALL_FONT = "1166_2";
		public const String IDC_CHART_SHOWDATA = "1166_3";
		public const String IDC_CHK_OZZ_OPTION_SAVEL_ALL = "1187";
		public const String IDC_CHK_OZZ_OPTION_SAVE_IMAGE = "1188";
		public const String IDC_CHECK_INDENT = "1211";
		public const String IDC_PRINT_HAND_OUT = "1215";
		public const String IDC_PDF_CHECK_PRINTABLE = "1219";
		public const String IDC_PDF_CHECK_CHARTTOIMAGE = "1223";
		public const String IDC_PDF_CHECK_FONTEMBED = "1224";
		public const String IDC_CHECK_PRINT_BY_PAGE = "1231";
		public const String IDC_RADIO_PAPER_PORTRAIT = "1236";
		public const String IDC_RADIO_PAPER_LANDSCAPE = "1237";
		public const String IDC_DMDUP_VERTICAL = "1238";
		/// <summary>
		/// Three keys share the digits 1239 and differ only in trailing underscores, "1239__",
		/// "1239_" and "1239"; adding or dropping one underscore points at a different entry.
		/// </summary>
		public const String IDC_CHECK_USEDEFAULT = "1239__";
		public const String IDC_AUTH_CHECK = "1239_";
		public const String IDC_CHECK_GRAY = "1239";
		/// <summary>
		/// "1240_" here and "1240" on the next line are two separate keys in the same way.
		/// </summary>
		public const string IDC_CHECK_AUTOPROCESS = "1240_";
		public const String IDC_DMDUP_HORIZONTAL = "1240";
		public const String IDC_CHECK_HWP_KEEPSIZE = "1248";
		public const String IDC_CHECK_HWP_VERTRELTO_PARA = "1250";
		public const String IDC_CHECK_DIVIDE_PRINT = "1252";
		public const String IDC_DMDUP_SIMPLEX = "1258";
		public const String IDC_STATIC_ERRORCODE = "1265";
		public const String IDC_STATIC_GENERAL = "1266";
		public const String IDC_STATIC_DETAIL = "1267";
		public const String IDC_STATIC_HAN97 = "1275";
		public const String IDC_STATIC_VERTRELTO_PARA = "1276";
		public const String IDC_STATIC_BAND = "1277";
		public const string IDC_CHECK_CSV_SAVEASTABLE = "1288";
		/// <summary>
		/// The border keys run from 1293 to 1303 but skip 1294, 1297 and 1302; nothing in this
		/// class walks the range, so each key matters only by its own value.
		/// </summary>
		public const string IDC_BORDER_TOP = "1293"; 
		public const string IDC_BORDER_BOTTOM = "1295"; 
		public const string IDC_BORDER_LEFT = "1296"; 
		public const string IDC_BORDER_EMPTY = "1298"; 
		public const string IDC_BORDER_RIGHT = "1299"; 
		public const string IDC_BORDER_ALL = "1300"; 
		public const string IDC_BORDER_OUTSIDE = "1301"; 
		public const string IDC_BORDER_USER = "1303"; 
		/// <summary>
		/// This key (1312) sits before 1306 and 1307 in the listing, another place where line order
		/// doesn't follow value order.
		/// </summary>
		public const string IDS_HTML_VERSION = "1312";
		public const String IDC_PDF_CHECK_CONTENTSCOPY = "1306";
		/// <summary>
		/// The four CHANGEABLE keys take the consecutive values 1313 to 1316, one per numbered
		/// radio choice.
		/// </summary>
		public const String IDC_PDF_RADIO_CHANGEABLE1 = "1313";
		public const String IDC_PDF_RADIO_CHANGEABLE2 = "1314";
		public const String IDC_PDF_RADIO_CHANGEABLE3 = "1315";
		public const String IDC_PDF_RADIO_CHANGEABLE4 = "1316";
		public const String IDC_TIFF_SIZE_DPI = "1307";
		public const String IDC_INVALID_PASSWORD = "1319";
		public const String IDC_CHECK_NONASCIIWORD = "3002";
		public const string IDC_CHARTWIZARD_FORMAT_FILL_FILLCOLOR_CHK = "3162";
		/// <summary>
		/// The chart fill keys cover 3167 to 3174, one value each, with no gaps in the run.
		/// </summary>
		public const string IDC_CHART_FILL_BACKSLASH = "3167";
		public const string IIDC_CHART_FILL_DIRECT = "3168";
		public const string IIDC_CHART_FILL_FROMCENTER = "3169";
		public const string IIDC_CHART_FILL_FROMEDGE = "3170";
		public const string IDC_CHART_FILL_HORZ = "3171";
		public const string IIDC_CHART_FILL_REVERSE = "3172";
		public const string IDC_CHART_FILL_SLASH = "3173";
		public const string IDC_CHART_FILL_VERT = "3174";
		public const string IDC_CHARTWIZ_STATIC_WORDWRAPTYPE = "3186";
		public const string IDC_CHARTWIZ_CHECK_FORMAT_ETC_CLIPPING = "3190";
		public const string IDC_CHARTWIZ_CHECK_FORMAT_ETC_WORDWRAP = "3191";
		public const string IDC_CHARTWIZ_ETC_TOOLTIPTEXT = "3194";
		/// <summary>
		/// The font stretch edit and spin keys take the adjacent values 3195 and 3196.
		/// </summary>
		public const string IDC_CHARTWIZARD_FORMAT_FONT_STRETCH_EDIT = "3195";
		public const string IDC_CHARTWIZARD_FORMAT_FONT_STRETCH_SPIN = "3196";
		/// <summary>
		/// The three error option keys take the consecutive values 3335, 3336 and 3337.
		/// </summary>
		public const String IDC_CHECK_ERROR_OPTION_DATA = "3335";
		public const String IDC_CHECK_ERROR_OPTION_SIZE = "3336";
		public const String IDC_CHECK_ERROR_OPTION_EMPTYDATA = "3337";
		//Menu Bundle File
		public const string ID_VIEW_REPORT_EXPLORER = "32776";
		public const string ID_VIEW_REPORT_THUMBNAIL = "32777";
		/// <summary>
		/// The four horizontal page moves take 32784 to 32787 from leftmost to rightmost, and the
		/// vertical ones below take 32792 to 32795 from top to bottom.
		/// </summary>
		public const string ID_PAGE_LEFTMOST = "32784";
		public const string ID_PAGE_LEFT = "32785";
		public const string ID_PAGE_RIGHT = "32786";
		public const string ID_PAGE_RIGHTMOST = "32787";
		public const string ID_ZOOM_RESET = "32788";
		public const string ID_ZOOM_IN = "32789";
		public const string ID_ZOOM_OUT = "32790";
		public const string ID_PAGE_CONTROL = "32791";
		public const string ID_PAGE_TOP = "32792";
		public const string ID_PAGE_UP = "32793";
		public const string ID_PAGE_DOWN = "32794";
		public const string ID_PAGE_BOTTOM = "32795";
		public const string ID_FILE_ETCSAVE = "32796";
		public const string ID_OPT_HCDATA = "32798";
		public const string ID_OPT_PARAMETERS = "32802";
		public const string ID_OPT_LABEL = "32803";
		public const string ID_OPT_LINE = "32804";
		public const string ID_OPT_ARROW = "32805";
		public const string ID_OPT_RECTANGLE = "32806";
		public const string ID_OPT_CIRCLE = "32807";
		public const string ID_OZZ_OPEN = "32831";
		public const string ID_REPORT_PRINT = "32832";
		public const string ID_REPORT_CLOSE = "32833";
		public const string ID_OPT_REFRESH = "32880";
		public const string ID_OPT_SEARCH = "32886";
		public const string ID_VIEW_PAGESETUP = "32888";
		/// <summary>
		/// At 44924 this key stands well outside the 32776 to 32888 run of the rest of the block.
		/// </summary>
		public const string ID_ZOOM_SELECTION = "44924";
		//String Bundle File - 1
		public const string ID_FILE_CLOSE = "57602";
		public const string ID_FILE_PRINT = "57607";
		public const string ID_APP_ABOUT = "57664";
		public const string ID_APP_EXIT = "57665";
		public const string ID_PAGE = "59150";
		public const string ID_PAGE_PREVIOUS = "59151";
		public const string ID_PAGE_NEXT = "59153";
		public const string ID_PAGE_NEXTMOST = "59154";
		/// <summary>
		/// PREVIOUSMOST is listed after NEXTMOST, but by value the page keys run 59150 PAGE, 59151
		/// PREVIOUS, 59152 PREVIOUSMOST, 59153 NEXT, 59154 NEXTMOST, then 59155 and 59156.
		/// </summary>
		public const string ID_PAGE_PREVIOUSMOST = "59152";
		public const string ID_PAGE_CURRENTPAGE = "59155";
		public const string ID_PAGE_TOTALPAGE = "59156";
		//String Bundle File - 2
		public const string IDS_NOTIFICAION_MESSAGEBOX = "60012";
		public const string IDS_NOTIFICAION_NODATA = "60013";
		public const string IDS_YESSTRING = "60019";
		public const string IDS_NOSTRING = "60020";
		/// <summary>
		/// OK and Cancel (60014, 60015) come after Yes and No (60019, 60020) in the listing, though
		/// their values are lower.
		/// </summary>
		public const string IDS_OKSTRING = "60014"; 
		public const string IDS_CANCELSTRING = "60015"; 
		public const string IDS_TOOLBAR_FORMAT = "60016"; 
		public const string IDS_WIZARD_FONTSHEET_SAMPLE = "60017";
		public const string IDS_MSG_ENDCHECKCONOPT = "61002";
		public const string IDS_MSG_MAKETEMPLATE = "61005";
		/// <summary>
		/// The receive and binding message keys are listed out of value order; 61006 to 61010 are
		/// consecutive, while the check-option keys are 61002 and 61013.
		/// </summary>
		public const string IDS_MSG_STARTRCVFORM = "61006";
		public const string IDS_MSG_STARTRCVDATA = "61007";
		public const string IDS_MSG_STARTBINDING = "61008";
		public const string IDS_MSG_ENDRCVFORM = "61009";
		public const string IDS_MSG_ENDRCVDATA = "61010";
		public const string IDS_MSG_STARTCHECKCONOPT = "61013";
		public const string IDS_PRINT_PAPER_USER_DEFINED = "61016";
		public const string IDS_PRINT_PAPER_DEFAULT = "61018";
		public const string IDS_MSG_CACHE_CACHED = "61023";
		/// <summary>
		/// The loader progress keys take the consecutive values 61024 to 61032.
		/// </summary>
		public const string IDS_MSG_LOADER_READ_REPORT_BYTE_FROM_LOCAL = "61024";
		public const string IDS_MSG_LOADER_CREATE_TEMPLATE = "61025";
		public const string IDS_MSG_LOADER_READ_DATA_BYTE_FROM_LOCAL = "61026";
		public const string IDS_MSG_LOADER_PREPARE_CONNECTION = "61027";
		public const string IDS_MSG_LOADER_CONNECTED = "61028";
		public const string IDS_MSG_LOADER_READ_REPORT_BYTE_FROM_REMOTE = "61029";
		public const string IDS_MSG_LOADER_READ_DATA_FROM_REMOTE = "61030";
		public const string IDS_MSG_LOADER_LAUNCH_MODE = "61031";
		public const string IDS_MSG_LOADER_GENERATE_REPORT = "61032";
		public const string IDS_MSG_MAIN_READY = "61033";
		public const string IDS_MSG_OZZ_OPEN = "61034";
		public const string IDS_MSG_MAIN_BINDING = "61035";
		public const string IDS_MSG_MAIN_MSG = "61036";
		public const string IDS_ERR_DLL_LOAD_FAILED = "61038";
		public const string IDS_STATIC_PROGRESSBAR_OZ = "61042";
		public const string IDS_MSG_START_DIRECT = "61040";
		public const string IDS_STATIC_PROGRESSBAR_PRINT = "61043";
		public const string IDS_STATIC_PROGRESSBAR_EXPORT = "61045";
		public const string IDS_MSG_COMP_EDIT = "61046";
		public const string IDS_MSG_COMP_MOVE = "61047";
		public const string IDS_MSG_COMP_INPUT = "61048";
		public const string IDS_MSG_COMP_LINK = "61049";
		public const string IDS_MSG_COMP_POSSIBLE = "61050";
		public const string IDS_MSG_COMP_IMPOSSIBLE = "61051";
		public const string IDS_MSG_ABOUT_JALTALIN = "61052";
		/// <summary>
		/// The component name keys take 61053 to 61062, one value per component kind.
		/// </summary>
		public const string IDS_MSG_COMP_NAME_RECTANGLE = "61053";
		public const string IDS_MSG_COMP_NAME_ELLIPSE = "61054";
		public const string IDS_MSG_COMP_NAME_LINE = "61055";
		public const string IDS_MSG_COMP_NAME_ARROW = "61056";
		public const string IDS_MSG_COMP_NAME_CHART = "61057";
		public const string IDS_MSG_COMP_NAME_MEMO_LABEL = "61058";
		public const string IDS_MSG_COMP_NAME_LABEL = "61059";
		public const string IDS_MSG_COMP_NAME_BARCODE = "61060";
		public const string IDS_MSG_COMP_NAME_BARCODE2 = "61061";
		public const string IDS_MSG_COMP_NAME_IMAGE = "61062";
		public const string IDS_MSG_OUTPUT_INFO = "61063";
		public const string IDS_MSG_OUTPUT_DEBUG = "61064";
		public const string IDS_MSG_OUTPUT_ERROR = "61065";
		public const string IDS_MSG_OUTPUT_ALL = "61066";
		/// <summary>
		/// The benchmark keys alternate from 61069 to 61078: each START key has an odd value and
		/// its END key the next even value, so 61069 pairs with 61070.
		/// </summary>
		public const string IDS_BMT_START_DATA = "61069";
		public const string IDS_BMT_END_DATA = "61070";
		public const string IDS_BMT_START_BIND = "61071";
		public const string IDS_BMT_END_BIND = "61072";
		public const string IDS_BMT_START_PRINT = "61073";
		public const string IDS_BMT_END_PRINT = "61074";
		public const string IDS_BMT_START_LOAD = "61075";
		public const string IDS_BMT_END_LOAD = "61076";
		public const string IDS_BMT_START_EXPORT = "61077";
		public const string IDS_BMT_END_EXPORT = "61078";
		public const string IDS_TITLE_SAVE = "61079";
		public const string IDS_GANTT_YEAR = "61081";
		public const string IDS_GANTT_QUARTER = "61082";
		public const string IDS_GANTT_MONTH = "61083";
		public const string IDS_GANTT_DAY = "61084";
		/// <summary>
		/// The four font style keys take the consecutive values 61085 to 61088.
		/// </summary>
		public const string IDS_OZFONT_PLAIN = "61085";
		public const string IDS_OZFONT_ITALIC = "61086";
		public const string IDS_OZFONT_BOLD = "61087";
		public const string IDS_OZFONT_BOLDITALIC = "61088";
		public const string IDS_DYN_TRUE = "61090";
		public const string IDS_DYN_FALSE = "61091";
		public const string IDS_DYN_HORIZONTAL = "61092";
		public const string IDS_DYN_VERTICAL = "61093";
		public const string IDS_DYN_CENTER = "61101";
		public const string IDS_DYN_LEFT = "61102";
		public const string IDS_DYN_RIGHT = "61103";
		public const string IDS_DYN_TOP = "61104";
		public const string IDS_DYN_BOTTOM = "61105";
		public const string IDS_DYN_NONE = "61106";
		/// <summary>
		/// The image layout keys are spread over three runs, 61107 to 61110, 61163 to 61172 and
		/// 62003 to 62005, so a new image key can't be placed just by counting on from one run.
		/// </summary>
		public const string IDS_DYN_IMG_NORMAL = "61107";
		public const string IDS_DYN_IMG_CENTER = "61108";
		public const string IDS_DYN_IMG_FIT = "61109";
		public const string IDS_DYN_IMG_TILE = "61110";
		public const string IDS_MSG_PRINT_JOB_SUCCESS = "61111";
		public const string IDS_HTML_DIALOG_TITLE = "61112";
		public const string IDS_MSG_END_MAKETEMPLATE = "61113";
		public const string IDS_FORBIDDEN_CHRS = "61114";
		public const string IDS_DISK_DIRECTION = "61115";
		public const string IDS_PROGRAM_DIRECTION = "61116";
		public const string IDS_MAIL_DIRECTION = "61117";
		public const string IDS_CSV_SAVE_OPTION = "61118";
		public const string IDS_PDF_SAVE_OPTION = "61119";
		public const string IDS_OZD_SAVE_OPTION = "61120";
		/// <summary>
		/// These two save option keys (62028, 62029) sit among keys in the 611xx range.
		/// </summary>
		public const string IDS_NXL_SAVE_OPTION = "62028";
		public const string IDS_NXL_SAVE_OPTION2 = "62029";
		public const string IDS_ERR_LOADER_SERVER_NO_MSG = "61121";
		public const string IDS_DYN_SHAPE_SLASH = "61122";
		public const string IDS_DYN_SHAPE_BACKSLASH = "61123";
		public const string IDS_ERR_TITLE_PARAMETER = "61125";
		/// <summary>
		/// The parameter error keys take 61126 to 61140 in order, one value per parameter check.
		/// </summary>
		public const string IDS_ERR_PARAM_INVALID_RGB = "61126";
		public const string IDS_ERR_PARAM_INVALID_ZOOM = "61127";
		public const string IDS_ERR_PARAM_INVALID_CHILDCOUNT = "61128";
		public const string IDS_ERR_PARAM_INVALID_REFRESH = "61129";
		public const string IDS_ERR_PARAM_INVALID_RANGE = "61130";
		public const string IDS_ERR_PARAM_INVALID_PRINT_COPIES = "61131";
		public const string IDS_ERR_PARAM_INVALID_PRINT_PAGESINONE = "61132";
		public const string IDS_ERR_PARAM_INVALID_PRINT_SPOOL_PAGES = "61133";
		public const string IDS_ERR_PARAM_INVALID_FRAMEWIDTH = "61134";
		public const string IDS_ERR_PARAM_INVALID_FRAMEHEIGHT = "61135";
		public const string IDS_ERR_PARAM_INVALID_FRAMEX = "61136";
		public const string IDS_ERR_PARAM_INVALID_FRAMEY = "61137";
		public const string IDS_ERR_PARAM_INVALID_ICON_SIZE = "61138";
		public const string IDS_ERR_PARAM_NOT_INT = "61139";
		public const string IDS_ERR_PARAM_INVALID_LINES = "61140";
		public const string IDS_ERR_APP_FAIL_TO_CREATE_WORKINGFOLDER = "61145";
		public const string IDS_ERR_TITLE_APP = "61146";
		public const string IDS_OZMAIL_DIRECTION = "61152";
		public const string IDS_STATIC_PROGRESSBAR_MAIL = "61153";
		public const string IDS_ERR_MAIL_NO_SERVERIP = "61154";
		public const string IDS_ERR_MAIL_NO_RECEIVER = "61155";
		public const string IDS_ERR_MAIL_NO_SENDER = "61156";
		public const string IDS_MSG_PRINT_ERROR = "61157";
		public const string IDS_MSG_IMAGEEXPORT_ERR = "61158";
		public const string IDS_JAPAN_HALF1 = "61159";
		public const string IDS_JAPAN_HALF2 = "61160";
		public const string IDS_JAPAN_FULL1 = "61161";
		public const string IDS_JAPAN_FULL2 = "61162";
		public const string IDS_DYN_IMG_FITBYWIDTH = "61163";
		public const string IDS_DYN_IMG_FITBYHEIGHT = "61164";
		public const string IDS_DYN_IMG_ISOTROPIC = "61165";
		public const string IDS_DYN_IMG_TOPCENTER = "61166";
		public const string IDS_DYN_IMG_TOPRIGHT = "61167";
		public const string IDS_DYN_IMG_MIDDLELEFT = "61168";
		public const string IDS_DYN_IMG_MIDDLERIGHT = "61169";
		public const string IDS_DYN_IMG_BOTTOMLEFT = "61170";
		public const string IDS_DYN_IMG_BOTTOMCENTER = "61171";
		public const string IDS_DYN_IMG_BOTTOMRIGHT = "61172";
		public const string IDS_TEXT_ENCODING_ANSI = "61181";
		public const string IDS_TEXT_ENCODING_UNICODE = "61182";
		public const string IDS_ERR_PARAM_INVALID_BASELINE_DATETIME = "61183";
		public const string IDS_DYN_IMG_FITBYWIDTH_CENTER = "62003";
		public const string IDS_DYN_IMG_FITBYHEIGHT_CENTER = "62004";
		public const string IDS_DYN_IMG_ISOTROPIC_CENTER = "62005";
		public const string IDS_QRENCODING_UTF8 = "62010";
		public const string IDS_QRENCODING_ANSI = "62011";
		/// <summary>
		/// The four QR error-correction level keys, L, M, Q and H, take the consecutive values
		/// 62012 to 62015.
		/// </summary>
		public const string IDS_QRECC_L = "62012";
		public const string IDS_QRECC_M = "62013";
		public const string IDS_QRECC_Q = "62014";
		public const string IDS_QRECC_H = "62015";
		public const string IDS_ERR_PARAM_INVALID_QUALITY = "62021";
		public const string IDS_NO_LINE_START = "62026";
		public const string IDS_NO_LINE_END = "62027";
		public const string IDS_MSG_OVERWRITE = "62024";
		public const string IDS_MSG_SAVE = "62025";
		/// <summary>
		/// The button keys here have four digits except IDC_BUTTON_CANCEL, whose "33391" is a
		/// five-digit key of its own and not "3339" with a suffix.
		/// </summary>
		public const string IDC_BUTTON_OVERWRITE = "3339";
		public const string IDC_BUTTON_CANCEL = "33391";
		public const string IDC_BUTTON_RENAME = "3340";
		public const string IDC_STATIC_TEXT = "3341";
		public const string ID_START_EDITING = "3343";
		public const string ID_END_EDITING = "3344";
		public const string IDS_MSG_PROGRESS_BINDING = "62038";
		/// <summary>
		/// Keys from 92000 to 92004 are the highest values in the class.
		/// </summary>
		public const string IDS_PRINT_RANGE_ERROR = "92000"; 
		public const string IDS_PRINT_RANGE_EMPTY = "92001";
		public const string IDS_EXCEL_RANGE_ERROR = "92002";
		public const string IDS_EXCEL_RANGE_EMPTY = "92003";
		public const string IDS_PPT_SAVE_OPTION = "92004";
		/// <summary>
		/// The comment tool keys take 32917 to 32932; 32928 is unused here, and IC_COMMENT_COLOR3
		/// takes 32926 between two pen color keys.
		/// </summary>
		public const String ID_COMMENT_HIDE = "32917";
		public const String ID_COMMENT_PEN = "32918";
		public const String ID_COMMENT_HPEN = "32919";
		public const String ID_COMMENT_CLEAR = "32920";
		public const String ID_COMMENT_SIZE1 = "32921";
		public const String ID_COMMENT_SIZE10 = "32922";
		public const String ID_COMMENT_SIZE18 = "32923";
		/// <summary>
		/// The pen color keys aren't consecutive: 1 to 6 take 32924, 32925, 32927, 32930, 32931 and
		/// 32932.
		/// </summary>
		public const String ID_COMMENT_PENCOLOR1 = "32924";
		public const String ID_COMMENT_PENCOLOR2 = "32925";
		public const String IC_COMMENT_COLOR3 = "32926";
		public const String ID_COMMENT_PENCOLOR3 = "32927";
		public const String ID_SCREENTOOL_COMMENT = "32929";
		public const String ID_COMMENT_PENCOLOR4 = "32930";
		public const String ID_COMMENT_PENCOLOR5 = "32931";
		public const String ID_COMMENT_PENCOLOR6 = "32932";
		public const String IDS_COMMENT_PEN_TITLE = "62031";
		public const String IDS_COMMENT_HPEN_TITLE = "62032";
		public const String IDS_REMOVE_COMMENT = "62033";
		public const String IDS_COMMENT_PEN = "62034";
		public const String IDS_COMMENT_HPEN = "62035";
		public const String IDS_COMMENT_REMOVE_ALL = "62036";
		//xlsx
		public const string ID_EXPORT_XLSX = "32894";
		/// <summary>
		/// The secure connection keys are grouped here with the xlsx export key, though their
		/// values, 1336, 1338 and 1339, sit near the dialog control keys.
		/// </summary>
		public const string IDS_SMTP_SSL = "1338";
		public const string IDS_SMTP_TLS = "1339";
		public const string IDC_SECURE_CONNECT_STATIC = "1336";
		/// <summary>
		/// Looks id up in CResourceLoader.bundle and returns the text. When the bundle hands back
		/// the id itself, that echo counts as no text and "" is returned:
		/// GetStringResource(IDS_MSG_MAIN_READY) gives the bundle's text for "61033", but "" if the
		/// bundle returns "61033".
		/// </summary>
		public static String GetStringResource(String id)
		{
    		String value = CResourceLoader.bundle.getString(id);
    		// The static String.Equals accepts nulls: a null value with a non-null id compares
    		// unequal, so null reaches the caller rather than "", while a null id with a null
    		// value gives "".
    		if (String.Equals(value, id))
    			return "";
    		return value;
		}		
	}
}
