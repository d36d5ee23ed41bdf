/*
 * Defines fixed option names and values. BarcodeErrorOption has three compile-time string
 * constants, and eleven further classes have instance properties that each return a string equal
 * to the property's own name. Those property classes are not static, so a caller needs an instance
 * to read them. The const values, by contrast, are inlined where they are used, so changing one
 * takes effect in a caller only after that caller is recompiled.
 */
using System;
namespace oz.client.shape.cmd {
	using oz.client.util;
	using oz.client.shape;
	/// <summary>
	/// Each constant's value equals its identifier, so the option key and the field name read the
	/// same.
	/// </summary>
	internal class BarcodeErrorOption{
		/// <summary>
		/// This option will displayed on Text OR Image object.
		/// Type : String
		/// </summary>
		/// <value>
		/// default value : "on"
		/// 	"on"  : It will be displayed only text.
		/// 	"off" : Default error font
		/// </value>
		public const string ShowErrorData = "ShowErrorData";

		/// <summary>
		/// This option will displayed on Text OR Image object.
		/// Type : String
		/// </summary>
		/// <value>
		/// default value : "on"
		/// 	"on"  : It will be displayed only text.
		/// 	"off" : Default error font
		/// </value>
		public const string ShowErrorSize = "ShowErrorSize";

		/// <summary>
		/// This option will displayed on Text OR Image object.
		/// Type : String
		/// </summary>
		/// <value>
		/// default value : "on"
		/// 	"on"  : It will be displayed only text.
		/// 	"off" : Default error font
		/// </value>
		public const string ShowEmptyData = "ShowEmptyData";
	}
	/// <summary>
	/// Eighteen scan type names, from the broad All, One_Dimensional and Two_Dimensional to single
	/// symbologies. The strings keep their exact mixed case and underscores.
	/// </summary>
	internal class BarcodeScanTypeConst {
		public string All{
			get {
				return "All";
			}
		}
		public string One_Dimensional{
			get {
				return "One_Dimensional";
			}
		}
		public string Two_Dimensional{
			get {
				return "Two_Dimensional";
			}
		}
		public string CODE39{
			get {
				return "CODE39";
			}
		}
		public string CODE93_MOD47{
			get {
				return "CODE93_MOD47";
			}
		}
		public string CODE128AUTO_MOD103{
			get {
				return "CODE128AUTO_MOD103";
			}
		}
		public string CODABAR{
			get {
				return "CODABAR";
			}
		}
		public string UPCA{
			get {
				return "UPCA";
			}
		}
		public string UPCE{
			get {
				return "UPCE";
			}
		}
		public string EAN8{
			get {
				return "EAN8";
			}
		}
		public string EAN13{
			get {
				return "EAN13";
			}
		}
		public string ITF{
			get {
				return "ITF";
			}
		}
		public string RSS14{
			get {
				return "RSS14";
			}
		}
		public string RSS_EXPANDED{
			get {
				return "RSS_EXPANDED";
			}
		}
		public string QRCODE{
			get {
				return "QRCODE";
			}
		}
		public string DATAMATRIX{
			get {
				return "DATAMATRIX";
			}
		}
		public string AZTEC{
			get {
				return "AZTEC";
			}
		}
		public string PDF417{
			get {
				return "PDF417";
			}
		}
	}
	/// <summary>
	/// Two check styles; each getter returns the same interned literal on every call.
	/// </summary>
	internal class CheckStyleConst {
		public string Radio{
			get {
				return "Radio";
			}
		}
		public string Check{
			get {
				return "Check";
			}
		}
	}
	/// <summary>
	/// Three frame style names: Standard, WindowsXP and Flat.
	/// </summary>
	internal class CheckFrameStyleConst {
		public string Standard{
			get {
				return "Standard";
			}
		}
		public string WindowsXP{
			get {
				return "WindowsXP";
			}
		}
		public string Flat{
			get {
				return "Flat";
			}
		}
	}
	/// <summary>
	/// Six view types. FitToFrameAndKeepRatio and KeepRatioAndFitToFrame are distinct strings, so
	/// comparing against one never matches the other.
	/// </summary>
	internal class SignPadViewTypeConst {
		public string Default{
			get {
				return "Default";
			}
		}
		public string KeepRatio{
			get {
				return "KeepRatio";
			}
		}
		public string FitToFrame{
			get {
				return "FitToFrame";
			}
		}
		public string Scrollable{
			get {
				return "Scrollable";
			}
		}
		public string FitToFrameAndKeepRatio{
			get {
				return "FitToFrameAndKeepRatio";
			}
		}
		public string KeepRatioAndFitToFrame{
			get {
				return "KeepRatioAndFitToFrame";
			}
		}
	}
	/// <summary>
	/// Two encoding names, UTF8 and ANSI, held as strings only; no System.Text.Encoding object is
	/// created here.
	/// </summary>
	internal class DataMatrixEncodingConst {
		public string UTF8{
			get {
				return "UTF8";
			}
		}
		public string ANSI{
			get {
				return "ANSI";
			}
		}
	}
	/// <summary>
	/// Four parts a data label can show, each returned as its own name.
	/// </summary>
	internal class DataToShowOnDataLabelConst {
		public string Series{
			get {
				return "Series";
			}
		}
		public string Item{
			get {
				return "Item";
			}
		}
		public string Value{
			get {
				return "Value";
			}
		}
		public string Percentage{
			get {
				return "Percentage";
			}
		}
	}
	/// <summary>
	/// Three guideline shape names, including the literal "None", which is a non-empty string
	/// rather than null.
	/// </summary>
	internal class GuidelineShapeConst {
		public string None{
			get {
				return "None";
			}
		}
		public string Default{
			get {
				return "Default";
			}
		}
		public string Underline{
			get {
				return "Underline";
			}
		}
	}
	/// <summary>
	/// Three alignment names: Left, Center and Right.
	/// </summary>
	internal class HorizontalCheckAlignmentConst {
		public string Left{
			get {
				return "Left";
			}
		}
		public string Center{
			get {
				return "Center";
			}
		}
		public string Right{
			get {
				return "Right";
			}
		}
	}
	/// <summary>
	/// Nine pick mode names. ID is all upper case, so a case-sensitive comparison needs that exact
	/// spelling.
	/// </summary>
	internal class ImagePickModeConst {
		public string Default{
			get {
				return "Default";
			}
		}
		public string Explorer{
			get {
				return "Explorer";
			}
		}
		public string Gallery{
			get {
				return "Gallery";
			}
		}
		public string Camera{
			get {
				return "Camera";
			}
		}
		public string Seal{
			get {
				return "Seal";
			}
		}
		public string Fax{
			get {
				return "Fax";
			}
		}
		public string Scan{
			get {
				return "Scan";
			}
		}
		public string Choice{
			get {
				return "Choice";
			}
		}
		public string ID{
			get {
				return "ID";
			}
		}
	}
	/// <summary>
	/// Two update modes: Once and Tracking.
	/// </summary>
	internal class LocationUpdateTypeConst {
		public string Once{
			get {
				return "Once";
			}
		}
		public string Tracking{
			get {
				return "Tracking";
			}
		}
	}
	/// <summary>
	/// Seven input type names. The Enable and Visible variants are separate strings from plain
	/// MainScreenOnly and SubScreenOnly.
	/// </summary>
	internal class MultiscreenInputTypeConst {
		public string Default{
			get {
				return "Default";
			}
		}
		public string MainScreenOnly{
			get {
				return "MainScreenOnly";
			}
		}
		public string SubScreenOnly{
			get {
				return "SubScreenOnly";
			}
		}
		public string EnableMainScreenOnly{
			get {
				return "EnableMainScreenOnly";
			}
		}
		public string EnableSubScreenOnly{
			get {
				return "EnableSubScreenOnly";
			}
		}
		public string VisibleMainScreenOnly{
			get {
				return "VisibleMainScreenOnly";
			}
		}
		public string VisibleSubScreenOnly{
			get {
				return "VisibleSubScreenOnly";
			}
		}
	}
}
