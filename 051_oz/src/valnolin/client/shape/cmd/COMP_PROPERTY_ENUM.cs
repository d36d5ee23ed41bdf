/*
 * Collects constant values for component properties: an integer bit set of export formats, and
 * string values for alignment, text effects, arrows, line styles, fonts, directions, stretching,
 * image placement, button actions, auto-sizing, barcode types, export keys, frames, QR error
 * levels, check boxes and image picking. The format integers are distinct bits that can be OR-ed
 * into one mask, while the strings must match as exact text. Several strings recur under different
 * names, such as "Top", "Center", "Both" and "None", so a raw string identifies a setting only
 * together with the property it was read for.
 */
namespace valnolin.client.shape.cmd
{
	/// <summary>
	/// Holds only constants; an instance has no state, so members are read through the class name.
	/// </summary>
	internal class COMP_PROPERTY_ENUM
	{
		/// <summary>
		/// All is the sum of Pdf through Hml, 2 + 4 + ... + 2048 = 4094. It leaves out ByPrintable
		/// (4096) and the bit value 1, so All | ByPrintable = 8190.
		/// </summary>
		public const int All = 4094;

		public const int Nothing = 0;

		/// <summary>
		/// ByPrintable is the bit just above Hml, so the test (mask &amp; ByPrintable) != 0 does
		/// not depend on which formats are set.
		/// </summary>
		public const int ByPrintable = 4096;

		/// <summary>
		/// Each format below is its own bit, so a mask for PDF and CSV is 2 | 128 = 130, and (130
		/// &amp; Xls) == 0 shows XLS is not selected.
		/// </summary>
		public const int Pdf = 2;

		public const int Xls = 4;

		public const int Doc = 8;

		public const int Ppt = 16;

		public const int Html = 32;

		public const int Txt = 64;

		public const int Csv = 128;

		public const int Jpg = 256;

		public const int Svg = 512;

		public const int Tif = 1024;

		public const int Hml = 2048;

		/// <summary>
		/// String comparison with == or switch is ordinal and case-sensitive, so "top" does not
		/// match V_TOP.
		/// </summary>
		public const string V_TOP = "Top";

		public const string V_MIDDLE = "Middle";

		public const string V_BOTTOM = "Bottom";

		public const string H_LEFT = "Left";

		public const string H_CENTER = "Center";

		public const string H_RIGHT = "Right";

		public const string DISTRIBUTED = "Distributed";

		public const string JUSTIFY = "Justify";

		public const string EF_BASIC = "Basic";

		public const string EF_ENGRAVE = "Engrave";

		public const string EF_HOLLOW = "Hollow";

		public const string EF_OUTLINE = "Outline";

		public const string EF_SEGMENTS = "Segments";

		public const string EF_SHADOW = "Shadow";

		public const string EF_DIMENTION = "3D";

		public const string BOTH_DIRECT = "Both";

		public const string DEFAULT_DIRECT = "Normal";

		public const string REVERSE_DIRECT = "Reverse";

		public const string TRIANGLE = "Triangle";

		public const string SHARP_TRIANGLE = "SharpTriangle";

		public const string OPEN_TRIANGLE = "OpenTriangle";

		/// <summary>
		/// Same text as CHECK_STYLE_CIRCLE, so the two cannot be separate case labels in one
		/// switch.
		/// </summary>
		public const string CIRCLE = "Circle";

		public const string SEMI_CIRCLE = "SemiCircle";

		public const string DIAMOND = "Diamond";

		/// <summary>
		/// LINE_HORIZONTAL and LINE_VERTICAL have the same text as STRETCH_HORIZONTAL and
		/// STRETCH_VERTICAL below.
		/// </summary>
		public const string LINE_HORIZONTAL = "Horizontal";

		public const string LINE_VERTICAL = "Vertical";

		public const string LINE_SLASH = "Slash";

		public const string LINE_BACKSLASH = "BackSlash";

		public const string LINEDASH_DASH = "Dash";

		public const string LINEDASH_ROUNDDOT = "RoundDot";

		public const string FONT_PLAIN = "PLAIN";

		public const string FONT_BOLD = "BOLD";

		public const string FONT_ITALIC = "ITALIC";

		public const string FONT_BOLD_ITALIC = "BOLD_ITALIC";

		public const string TopToBottom = "TopToBottom";

		public const string BottomToTop = "BottomToTop";

		public const string LeftToRight = "LeftToRight";

		public const string RightToLeft = "RightToLeft";

		public const string IGNORE_SPACE = "IgnoreSpace";

		public const string NONASCII_WORD = "NonAsciiWord";

		public const string DEFAULT = "Default";

		public const string STRETCH_HORIZONTAL = "Horizontal";

		public const string STRETCH_VERTICAL = "Vertical";

		/// <summary>
		/// The trailing 2 is what separates "Vertical2" and "Horizontal2" from plain "Vertical" and
		/// "Horizontal", which the line constants above also use.
		/// </summary>
		public const string STRETCH_VERTICAL_2BYTE = "Vertical2";

		public const string STRETCH_CLOCKWISE = "ClockWise";

		public const string STRETCH_COUNTCLOCKWISE = "CountClockWise";

		public const string STRETCH_HORIZONTAL_2BYTE = "Horizontal2";

		/// <summary>
		/// In the image placement values, several variants differ from their base only by a
		/// "_Center" suffix, e.g. "FitByWidth" vs "FitByWidth_Center", so prefix matching would
		/// confuse them.
		/// </summary>
		public const string IS_TOP_LEFT = "TopLeft";

		public const string IS_MIDDLE_CENTER = "MiddleCenter";

		public const string IS_FIT = "Fit";

		public const string IS_TILE = "Tile";

		public const string IS_FITBYWIDTH = "FitByWidth";

		public const string IS_FITBYWIDTH_CENTER = "FitByWidth_Center";

		public const string IS_FITBYHEIGHT = "FitByHeight";

		public const string IS_FITBYHEIGHT_CENTER = "FitByHeight_Center";

		public const string IS_ISOTROPIC = "Isotropic";

		public const string IS_ISOTROPIC_CENTER = "Isotropic_Center";

		public const string IS_TOPCENTER = "TopCenter";

		public const string IS_TOPRIGHT = "TopRight";

		public const string IS_MIDDLELEFT = "MiddleLeft";

		public const string IS_MIDDLERIGHT = "MiddleRight";

		public const string IS_BOTTOMLEFT = "BottomLeft";

		public const string IS_BOTTOMCENTER = "BottomCenter";

		public const string IS_BOTTOMRIGHT = "BottomRight";

		public const string BT_SUBMIT = "Submit";

		public const string BT_CANCEL = "Cancel";

		public const string BT_MEDIA = "Media";

		public const string BT_SIGN = "Sign";

		public const string BT_POST = "Post";

		public const string BT_GET = "Get";

		public const string BT_XML = "XML";

		public const string BT_ODI = "ODI";

		public const string BT_POST_UTF8 = "Post_UTF8";

		public const string BT_GET_UTF8 = "Get_UTF8";

		public const string BT_JSON = "JSON";

		/// <summary>
		/// AUTOSIZE_NONE and POS_NONE are both "None", and AUTOSIZE_BOTH equals BOTH_DIRECT; only
		/// the property being set tells them apart.
		/// </summary>
		public const string AUTOSIZE_NONE = "None";

		public const string AUTOSIZE_BOTH = "Both";

		public const string AUTOSIZE_LARGER_ONLY = "LargerOnly";

		public const string AUTOSIZE_SMALLER_ONLY = "SmallerOnly";

		public const string POS_NONE = "None";

		public const string POS_TOP = "Top";

		public const string POS_BOTTOM = "Bottom";

		/// <summary>
		/// Barcode type names must match character for character, including spaces and parentheses;
		/// the CODE 11, 39 and 93 forms put a space before the parenthesis, while the CODE128 forms
		/// do not.
		/// </summary>
		public const string CODABAR = "CODABAR";

		public const string CODABAR_MOD16 = "CODABAR (MOD16)";

		public const string CODE11 = "CODE 11";

		public const string CODE11_MOD11 = "CODE 11 (MOD11)";

		public const string CODE11_MOD11_11 = "CODE 11 (MOD11/11)";

		public const string CODE39 = "CODE 39";

		public const string CODE39_MOD43 = "CODE 39 (MOD43)";

		/// <summary>
		/// Go by the value: EXTENDED_MOD43 holds plain "EXTENDED CODE 39", and the MOD43 text is in
		/// EXTENDED_CODE_39_MOD43.
		/// </summary>
		public const string EXTENDED_MOD43 = "EXTENDED CODE 39";

		public const string EXTENDED_CODE_39_MOD43 = "EXTENDED CODE 39 (MOD43)";

		public const string CODE93 = "CODE 93";

		public const string CODE93_MOD47 = "CODE 93 (MOD47)";

		public const string FULLCODE93 = "FULL CODE 93";

		public const string FULLCODE93_MOD47 = "FULL CODE 93 (MOD47)";

		public const string EAN8 = "EAN8";

		public const string EAN8_2 = "EAN8 + 2";

		public const string EAN8_5 = "EAN8 + 5";

		public const string EAN13 = "EAN13";

		public const string EAN13_2 = "EAN13 + 2";

		public const string EAN13_5 = "EAN13 + 5";

		/// <summary>
		/// These identifiers spell 20F5 with a zero, while the stored text reads 2OF5; compare
		/// against the text, not the identifier.
		/// </summary>
		public const string STANDARD_20F5 = "STANDARD 2OF5";

		public const string STANDARD_20F5_MOD10 = "STANDARD 2OF5 (MOD10)";

		public const string INDUSTRIAL_20F5 = "INDUSTRIAL 2OF5";

		public const string INDUSTRIAL_20F5_MOD10 = "INDUSTRIAL 2OF5 (MOD10)";

		public const string INTERLEAVED_20F5 = "INTERLEAVED 2OF5";

		public const string INTERLEAVED_20F5_MOD10 = "INTERLEAVED 2OF5 (MOD10)";

		public const string MSI = "MSI";

		public const string MSI_MOD10 = "MSI (MOD10)";

		public const string MSI_MOD11 = "MSI (MOD11)";

		public const string MSI_MOD10_10 = "MSI (MOD10/10)";

		public const string MSI_MOD10_11 = "MSI (MOD10/11)";

		public const string OPC = "OPC";

		public const string OPC_212_MOD10 = "OPC (212 MOD10)";

		public const string POSTNET = "POSTNET";

		public const string UPCA = "UPCA";

		public const string UPCA_2 = "UPCA + 2";

		public const string UPCA_5 = "UPCA + 5";

		public const string UPCE = "UPCE";

		public const string UPCE_2 = "UPCE + 2";

		public const string UPCE_5 = "UPCE + 5";

		public const string CODE128A = "CODE128A";

		public const string CODE128A_MOD103 = "CODE128A(MOD103)";

		public const string CODE128B = "CODE128B";

		public const string CODE128B_MOD103 = "CODE128B(MOD103)";

		public const string CODE128C = "CODE128C";

		public const string CODE128C_MOD103 = "CODE128C(MOD103)";

		public const string CODE128AUTO = "CODE128AUTO";

		/// <summary>
		/// CODE128_MOD103 holds the AUTO variant, "CODE128AUTO(MOD103)", not a separate code set.
		/// </summary>
		public const string CODE128_MOD103 = "CODE128AUTO(MOD103)";

		/// <summary>
		/// Export keys use a lowercase format suffix, except Export_All, Export_ByPrintable,
		/// Export_Nothing and Export_Bankbook. The list also has xlsx, mht, png, gif and Bankbook
		/// keys that have no bit in the integer mask above.
		/// </summary>
		public const string EXPORT_ALL = "Export_All";

		public const string EXPORT_BYPRINTABLE = "Export_ByPrintable";

		public const string EXPORT_NOTHING = "Export_Nothing";

		public const string EXPORT_PDF = "Export_pdf";

		public const string EXPORT_XLS = "Export_xls";

		public const string EXPORT_XLSX = "Export_xlsx";

		public const string EXPORT_DOC = "Export_doc";

		public const string EXPORT_PPT = "Export_ppt";

		public const string EXPORT_HTML = "Export_html";

		public const string EXPORT_JPG = "Export_jpg";

		public const string EXPORT_TIF = "Export_tif";

		public const string EXPORT_SVG = "Export_svg";

		public const string EXPORT_HML = "Export_hml";

		public const string EXPORT_TXT = "Export_txt";

		public const string EXPORT_CSV = "Export_csv";

		public const string EXPORT_MHT = "Export_mht";

		public const string EXPORT_BANKBOOK = "Export_Bankbook";

		public const string EXPORT_PNG = "Export_png";

		public const string EXPORT_GIF = "Export_gif";

		public const string FRAME_INSIDE = "Inside";

		public const string FRAME_CENTER = "Center";

		public const string FRAME_OUTSIDE = "Outside";

		/// <summary>
		/// The single letters L, M, Q and H are the four QR code error-correction levels.
		/// </summary>
		public const string QR_ECC_L = "L";

		public const string QR_ECC_M = "M";

		public const string QR_ECC_Q = "Q";

		public const string QR_ECC_H = "H";

		public const string CHECK_FRAME_STANDARD = "Standard";

		public const string CHECK_FRAME_WIN_XP = "WindowsXP";

		public const string CHECK_FRAME_FLAT = "Flat";

		public const string CHECK_STYLE_CHECK = "Check";

		public const string CHECK_STYLE_RADIO = "Radio";

		public const string CHECK_STYLE_CIRCLE = "Circle";

		/// <summary>
		/// Same text as DEFAULT above, "Default".
		/// </summary>
		public const string IMAGEPICK_MODE_DEFAULT = "Default";

		public const string IMAGEPICK_MODE_EXPLORER = "Explorer";

		public const string IMAGEPICK_MODE_GALLERY = "Gallery";

		public const string IMAGEPICK_MODE_CAMERA = "Camera";

		public const string IMAGEPICK_MODE_SEAL = "Seal";

		public const string IMAGEPICK_MODE_FAX = "Fax";

		public const string IMAGEPICK_MODE_SCAN = "Scan";

		public const string IMAGEPICK_MODE_CHOICE = "Choice";

		public const string IMAGEPICK_MODE_ID = "ID";

		public COMP_PROPERTY_ENUM()
		{
		}
	}
}
