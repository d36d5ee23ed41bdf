/*
 * Exposes a signature-pad component to the command layer as string, number and boolean properties,
 * reading from and writing to the OZSignPad held in m_pComp. Each command first checks m_pComp,
 * directly or through the overload it delegates to, and returns an empty or zero value, or does
 * nothing, when it is null. Setters usually run a JS event check on xmjbQ first, turn a name into
 * one of the integer codes declared below, call the component's setter and then call UpdatePage.
 * Several properties keep separate main-screen and multiscreen values, chosen by an is_main
 * argument converted to bool. GetSignJSON and GetSignPadGroup build JSON text from the stored
 * signature path and from the pads that share the group name.
 */
using System;
using oz.cframework.cp.io;
using OZUtil = zyuZ;
using OZStringUtil = JavaStringMethods;
using OZVPath = PathRecord;
using OZVPathGraphics = StrokeJsonWriter;
using OZVPathParser = oz.viewer.util.ImageRenderer;

namespace oz.client.shape.cmd
{
	/// <summary>
	/// 署名欄コマンドオブジェクトのクラスです。<br>
	/// </summary>
	internal class OZCSignPadCmd : OZCOneICCmd
	{
		//署名画像フォーマット
		private const int c_nImageTypePNG1 = 1;
		/// <summary>
		/// Image-format codes, starting with PNG1 above, are stored on the component;
		/// GetSignImageFormat and SetSignImageFormat map each code to one name, for example 4 to
		/// PNG_24bit, and any other stored code reads back as an empty string.
		/// </summary>
		private const int c_nImageTypePNG8 = 2;
		private const int c_nImageTypePNG24 = 4;
		private const int c_nImageTypePNG32 = 261;
		private const int c_nImageTypePNG_OZVP = 512;
		private const int c_nImageTypeBMP1 = 17;
		private const int c_nImageTypeBMP8 = 18;
		//更新領域
		private const int SAVE_AREA_SIGNPAD = 196624;
		//署名欄の種類
		private const int SIGNPAD_TYPE_DEFAULT = 0;
		/// <summary>
		/// Sign pad type codes. The setter accepts Default for 0, while the getter has no case for
		/// 0 and reaches its final Default return, so 0 and any unknown code both read back as
		/// Default.
		/// </summary>
		private const int SIGNPAD_TYPE_KEYPAD = 1;
		private const int SIGNPAD_TYPE_DIRECT = 2;
		private const int SIGNPAD_TYPE_ZOOM = 3;
		private const int SIGNPAD_TYPE_DIALOG = 4;
		private const int SIGNPAD_TYPE_EXTERNAL = 5;
		//署名欄の表示形式
		private const int SIGNPAD_VIEWTYPE_DEFAULT = 0;
		/// <summary>
		/// View type codes. Both 0 and any unlisted code read back as Default.
		/// </summary>
		private const int SIGNPAD_VIEWTYPE_KEEP_RATIO = 1;
		private const int SIGNPAD_VIEWTYPE_FIT_TO_FRAME = 2;
		private const int SIGNPAD_VIEWTYPE_SCROLLABLE = 3;
		private const int SIGNPAD_VIEWTYPE_FIT_TO_FRAME_AND_KEEP_RATIO = 4;
		private const int SIGNPAD_VIEWTYPE_KEEP_RATIO_AND_FIT_TO_FRAME = 5;
		//ガイドライン種類
		private const int GUIDELINE_NONE = 0;
		/// <summary>
		/// Guideline codes read by GetGuidelineShape. An unknown code also reads back as Default.
		/// </summary>
		private const int GUIDELINE_DEFAULT = 1;
		private const int GUIDELINE_UNDERLINE = 2;
		//入力モード
		private const int SIGNPAD_INPUT_SIGN = 1;
		/// <summary>
		/// The input mode codes are distinct bits, 1 and 2, so the available-modes value can
		/// combine them: 1 | 2 = 3 when both are allowed.
		/// </summary>
		private const int SIGNPAD_INPUT_KEYPAD = 2;
		//キーボード種類
		private const int KEYBOARDTYPE_DEFAULT = 0;
		/// <summary>
		/// Keyboard codes are not contiguous: 7 to 9 and 14 to 112 are unused here. Only these
		/// values are mapped by the keyboard getter and setter, so any other stored code reads back
		/// as an empty string.
		/// </summary>
		private const int KEYBOARDTYPE_ENGLISH = 1;
		private const int KEYBOARDTYPE_NUMERIC = 2;
		private const int KEYBOARDTYPE_ADDRESS = 3;
		private const int KEYBOARDTYPE_EMAIL = 4;
		private const int KEYBOARDTYPE_PHONE = 5;
		private const int KEYBOARDTYPE_URL = 6;
		private const int KEYBOARDTYPE_NATIVE = 10;
		private const int KEYBOARDTYPE_ENGLISH_FULL = 11;
		private const int KEYBOARDTYPE_KATAKANA = 12;
		private const int KEYBOARDTYPE_KATAKANA_HALF = 13;
		private const int KEYBOARDTYPE_EXTERNAL = 113;

		/// <summary>
		/// Passes obj to the OZCOneICCmd base constructor. The commands below work on m_pComp,
		/// which they cast to OZSignPad.
		/// </summary>
		public OZCSignPadCmd(Object obj)
			: base(obj)
		{
		}
		public OZCSignPadCmd()
		{
		}
		#region メソッド(コマンド)
		//署名の有無取得
		public bool IsSigned()
		{
			// A pad counts as signed exactly when it counts as recorded, so both commands always
			// return the same answer.
			return IsRecorded();
		}
		//記入の有無取得
		public bool IsRecorded()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// Recorded means the component's getValue result differs from the empty string. The
			// value itself, such as signature data, is not parsed here.
			return !("".Equals(((OZSignPad)m_pComp).getValue()));
		}
		#endregion
		#region メソッド(コマンド)
		//署名画像幅取得
		public int GetSignImageWidth()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((OZSignPad)m_pComp).XP8q();
		}
		//署名画像幅設定
		public void SetSignImageWidth(int i)
		{
			// The null check comes before any cast, so a command on an object without a component
			// returns quietly. After it, the event check runs before the width is stored, so if
			// that check throws, the component keeps its old width.
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			((OZSignPad)m_pComp).setSignImageWidth(i);
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//署名画像高さ取得
		public int GetSignImageHeight()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((OZSignPad)m_pComp).XO8q();
		}
		//署名画像高さ設定
		public void SetSignImageHeight(int i)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			((OZSignPad)m_pComp).setSignImageHeight(i);
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//署名画像フォーマット取得
		public String GetSignImageFormat()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// Translates the stored code back to its name. Codes outside the seven listed return
			// an empty string, the same result as a missing component.
			int type = ((OZSignPad)m_pComp).XN8q();
			switch (type)
			{
				case c_nImageTypePNG1: return "PNG_1bit";
				case c_nImageTypePNG8: return "PNG_8bit";
				case c_nImageTypePNG24: return "PNG_24bit";
				case c_nImageTypePNG32: return "PNG_32bit";
				case c_nImageTypePNG_OZVP: return "SIGN_DATA";
				case c_nImageTypeBMP1: return "BMP_1bit";
				case c_nImageTypeBMP8: return "BMP_8bit";
			}
			return "";
		}
		//署名画像フォーマット設定
		public void SetSignImageFormat(String strType)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			// Names are matched without regard to case, so png_24bit selects 4. Any other string
			// leaves type at 0, which is still stored and then reads back as an empty string from
			// GetSignImageFormat.
			strType = OZUtil.CMD_Check_String(strType);
			int type = 0;
			if (OZUtil.CompareNoCase(strType, "PNG_1bit") == 0)
			{
				type = c_nImageTypePNG1;
			}
			else if (OZUtil.CompareNoCase(strType, "PNG_8bit") == 0)
			{
				type = c_nImageTypePNG8;
			}
			else if (OZUtil.CompareNoCase(strType, "PNG_24bit") == 0)
			{
				type = c_nImageTypePNG24;
			}
			else if (OZUtil.CompareNoCase(strType, "PNG_32bit") == 0)
			{
				type = c_nImageTypePNG32;
			}
			else if (OZUtil.CompareNoCase(strType, "SIGN_DATA") == 0)
			{
				type = c_nImageTypePNG_OZVP;
			}
			else if (OZUtil.CompareNoCase(strType, "BMP_1bit") == 0)
			{
				type = c_nImageTypeBMP1;
			}
			else if (OZUtil.CompareNoCase(strType, "BMP_8bit") == 0)
			{
				type = c_nImageTypeBMP8;
			}
			((OZSignPad)m_pComp).setSignImageFormat(type);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//ペン太さ取得
		public double GetSignPenThickness()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((OZSignPad)m_pComp).XW8q();
		}
		//ペン太さ設定
		public void SetSignPenThickness(double i)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			// Zero or negative thicknesses are ignored, but the event check above has already run
			// by then. Only a positive value is stored and triggers the page update, which here
			// also passes SAVE_AREA_SIGNPAD.
			if (i > 0)
			{
				((OZSignPad)m_pComp).setSignPenThickness(i);
				((OZCBaseComponent)m_pComp).UpdatePage(true, SAVE_AREA_SIGNPAD);
			}
		}
		//ペン色取得
		public String GetSignPenColor()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// Converts the stored colour to text with OZCDC.RGBToString. The setter below uses
			// OZCDC.RGBFromString for the reverse direction.
			return OZCDC.RGBToString(((OZSignPad)m_pComp).XV8q());
		}
		//ペン色設定
		public void SetSignPenColor(String str)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			((OZSignPad)m_pComp).setSignPenColor(OZCDC.RGBFromString(str));
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//クリックマージン(左右)取得
		public double GetLeftClickMargin()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			// Each of the four click margins has its own getter and setter on the component. Left,
			// top, right and bottom all follow the same pattern: null check, event check, store,
			// then UpdatePage(true).
			return ((OZSignPad)m_pComp).Xy8q();
		}
		//クリックマージン(左右)設定
		public void SetLeftClickMargin(double i)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			((OZSignPad)m_pComp).setClickMargin_l(i);
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//クリックマージン(上下)取得
		public double GetTopClickMargin()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((OZSignPad)m_pComp).XA8q();
		}
		//クリックマージン(上下)設定
		public void SetTopClickMargin(double i)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			((OZSignPad)m_pComp).setClickMargin_t(i);
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//クリックマージン(左右)取得
		public double GetRightClickMargin()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((OZSignPad)m_pComp).Xz8q();
		}
		//クリックマージン(左右)設定
		public void SetRightClickMargin(double i)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			((OZSignPad)m_pComp).setClickMargin_r(i);
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//クリックマージン(上下)取得
		public double GetBottomClickMargin()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((OZSignPad)m_pComp).Xx8q();
		}
		//クリックマージン(上下)設定
		public void SetBottomClickMargin(double i)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
			((OZSignPad)m_pComp).setClickMargin_b(i);
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}

		//署名済み値取得
		public String GetSignedValue()
		{
			if (m_pComp == null)
			{
				return "";
			}
			return ((OZSignPad)m_pComp).XX8q();
		}
		//署名済み値設定
		public void SetSignedValue(String str)
		{
			// The signed value is stored after CMD_Check_String. IsRecorded compares getValue, not
			// this value, against the empty string.
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(2048);
			str = OZUtil.CMD_Check_String(str);
			((OZSignPad)m_pComp).setSignValue(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//未署名値取得
		public String GetUnSignedValue()
		{
			if (m_pComp == null)
			{
				return "";
			}
			return ((OZSignPad)m_pComp).XY8q();
		}
		//未署名値設定
		public void SetUnSignedValue(String str)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(2048);
			str = OZUtil.CMD_Check_String(str);
			((OZSignPad)m_pComp).setUnSignValue(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		#endregion

		#region コマンド(署名欄)
		//署名欄グループ名取得
		public String GetGroupName()
		{
			if (m_pComp == null)
			{
				return "";
			}
			return ((OZSignPad)m_pComp).XC7q();
		}
		//署名欄グループ名設定
		public void SetGroupName(String str)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(2048);
			// The group name is stored after CMD_Check_String. GetSignPadGroup lists pads only
			// when this name is non-empty.
			str = OZUtil.CMD_Check_String(str);
			((OZSignPad)m_pComp).SetGroupName(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}

		#endregion

		#region コマンド(署名欄)

		//スタイル設定
		public void SetFlatStyle(String str)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
			// Unlike most setters here, the name is not passed through CMD_Check_String. Flat
			// stores 0 and Standard stores 1, matched case-insensitively; any other string changes
			// nothing but still refreshes the page.
			String tmpStr = str;
			if (OZUtil.CompareNoCase(tmpStr, "Flat") == 0)
			{
				((OZSignPad)m_pComp).setFlatStyle(0);
			}
			else if (OZUtil.CompareNoCase(tmpStr, "Standard") == 0)
			{
				((OZSignPad)m_pComp).setFlatStyle(1);
			}
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//スタイル取得
		public String GetFlatStyle()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// Only 0 and 1 have names. Any other stored value gives an empty string.
			int nTemp = ((OZSignPad)m_pComp).Xc6q();
			if (nTemp == 0)
			{
				return "Flat";
			}
			else if (nTemp == 1)
			{
				return "Standard";
			}
			return "";
		}

		#endregion

		#region コマンド(全種類)
		//署名JSON取得
		public String GetSignJSON()
		{
			if (m_pComp == null)
			{
				return "{}";
			}
			String strValue = ((OZSignPad)m_pComp).getValue();
			// The prefix is 16 characters long, so the Length > 16 test requires at least one
			// character after it before the path is parsed. For example, a value that is exactly
			// data:image/ozvp; returns {}.
			String h_tag = "data:image/ozvp;";
			if (strValue.Length > 16 && strValue.Substring(0, 16).Equals(h_tag))
			{
				String str_extra = "";
				// GetSignPath turns the stored value into a path object. A null result falls
				// through to the {} return.
				OZVPath vpath = OZSignPad.GetSignPath(strValue, ref str_extra);
				if (vpath != null)
				{
					// A missing render info is accepted. When render info is present, only a
					// render type of zero or more produces JSON, and a negative type falls through
					// to {}.
					if (vpath.GetRenderInfo() == null || vpath.GetRenderInfo().getRenderType() >= 0)
					{
						//Path設定
						TextBuilder sw = new TextBuilder();
						// The object opens with the pad's current width and height, written as
						// floats, before the writer appends the path output.
						sw.write("{");
						sw.write("\"width\":");
						sw.writeFloat(((OZSignPad)m_pComp).getWidth());
						sw.write(",\"height\":");
						sw.writeFloat(((OZSignPad)m_pComp).getHeight());
						// orgwidth stays 0 when there is no render info and otherwise takes the
						// path's ratio. The writer receives it together with the pad's width and
						// height.
						float orgwidth = 0;
						if (vpath.GetRenderInfo() != null)
						{
							orgwidth = vpath.GetRenderInfo().getRatio();
						}
						OZVPathGraphics jSONGraphics = new OZVPathGraphics(sw, orgwidth, (float)((OZSignPad)m_pComp).getWidth(), (float)((OZSignPad)m_pComp).getHeight());
						// beginPath, doPath and endPath run in this order on the same writer, all
						// before the closing brace, so everything they emit lands between the size
						// fields and the final }.
						jSONGraphics.beginPath(false);
						OZVPathParser.doPath(vpath.xk3bQ, jSONGraphics);
						jSONGraphics.endPath();
						sw.writeChar('}');
						return sw.XJnq();
					}
				}
			}
			// Every other outcome, including a value that is not ozvp data, ends here with an
			// empty JSON object rather than null.
			return "{}";
		}
		//署名欄の種類取得
		public String GetSignPadType()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// The one-argument form supplies xmjbQ.Xwlbq() as is_main.
			return GetSignPadType(((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
		}
		//署名欄の種類取得
		public String GetSignPadType(Object is_main)
		{
			if (m_pComp == null)
			{
				return "";
			}
			// When is_main cannot be converted, the default comes from pageflow.XRjbq().
			// The view type, input mode and caret methods use getCMDARGV_IS_RENDER() as their
			// default instead.
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.XRjbq());
			int type;
			// True reads the main-screen type through XR8q, and false reads the multiscreen type
			// through XJ8q. The setter below writes the matching pair.
			if (is_main_thread)
			{
				type = ((OZSignPad)m_pComp).XR8q();
			}
			else
			{
				type = ((OZSignPad)m_pComp).XJ8q();
			}
			switch (type)
			{
				case SIGNPAD_TYPE_KEYPAD: return "Keypad";
				case SIGNPAD_TYPE_DIRECT: return "Direct";
				case SIGNPAD_TYPE_ZOOM: return "Zoom";
				case SIGNPAD_TYPE_DIALOG: return "Dialog";
				case SIGNPAD_TYPE_EXTERNAL: return "External";
			}
			return "Default";
		}
		//署名欄の種類設定
		public void SetSignPadType(String str)
		{
			if (m_pComp == null)
			{
				return;
			}
			SetSignPadType(str, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
		}
		//署名欄の種類設定
		public void SetSignPadType(String str, Object is_main)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.XRjbq());
			String tmpStr = OZUtil.CMD_Check_String(str);
			// -1 marks an unrecognised name. Only a matched name is stored, and only in that case
			// is the page updated, so a misspelt name leaves both the type and the page as they
			// were.
			int type = -1;
			if (OZUtil.CompareNoCase(tmpStr, "Default") == 0)
			{
				type = SIGNPAD_TYPE_DEFAULT;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "Keypad") == 0)
			{
				type = SIGNPAD_TYPE_KEYPAD;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "Direct") == 0)
			{
				type = SIGNPAD_TYPE_DIRECT;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "Zoom") == 0)
			{
				type = SIGNPAD_TYPE_ZOOM;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "Dialog") == 0)
			{
				type = SIGNPAD_TYPE_DIALOG;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "External") == 0)
			{
				type = SIGNPAD_TYPE_EXTERNAL;
			}
			if (type != -1)
			{
				if (is_main_thread)
				{
					((OZSignPad)m_pComp).setSignPadType(type);
				}
				else
				{
					((OZSignPad)m_pComp).setMultiscreenSignPadType(type);
				}
				((OZCBaseComponent)m_pComp).UpdatePage(false);
			}
		}
		//署名欄の表示形式取得
		public String GetSignPadViewType()
		{
			if (m_pComp == null)
			{
				return "";
			}
			return GetSignPadViewType(((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
		}
		//署名欄の表示形式取得
		public String GetSignPadViewType(Object is_main)
		{
			if (m_pComp == null)
			{
				return "";
			}
			// Here the fallback for an unconvertible is_main is Xwlbq(), the same value the
			// one-argument overload passes.
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			int type;
			if (is_main_thread)
			{
				type = ((OZSignPad)m_pComp).XS8q();
			}
			else
			{
				type = ((OZSignPad)m_pComp).XK8q();
			}
			switch (type)
			{
				case SIGNPAD_VIEWTYPE_DEFAULT: return "Default";
				case SIGNPAD_VIEWTYPE_KEEP_RATIO: return "KeepRatio";
				case SIGNPAD_VIEWTYPE_FIT_TO_FRAME: return "FitToFrame";
				case SIGNPAD_VIEWTYPE_SCROLLABLE: return "Scrollable";
				case SIGNPAD_VIEWTYPE_FIT_TO_FRAME_AND_KEEP_RATIO: return "FitToFrameAndKeepRatio";
				case SIGNPAD_VIEWTYPE_KEEP_RATIO_AND_FIT_TO_FRAME: return "KeepRatioAndFitToFrame";
			}
			return "Default";
		}
		//署名欄の表示形式設定
		public void SetSignPadViewType(String str)
		{
			if (m_pComp == null)
			{
				return;
			}
			SetSignPadViewType(str, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
		}
		//署名欄の表示形式設定
		public void SetSignPadViewType(String str, Object is_main)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			String tmpStr = OZUtil.CMD_Check_String(str);
			// As in SetSignPadType, -1 marks an unrecognised name and nothing is stored, but the
			// page update below runs either way.
			int type = -1;
			if (OZUtil.CompareNoCase(tmpStr, "Default") == 0)
			{
				type = SIGNPAD_VIEWTYPE_DEFAULT;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "KeepRatio") == 0)
			{
				type = SIGNPAD_VIEWTYPE_KEEP_RATIO;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "FitToFrame") == 0)
			{
				type = SIGNPAD_VIEWTYPE_FIT_TO_FRAME;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "Scrollable") == 0)
			{
				type = SIGNPAD_VIEWTYPE_SCROLLABLE;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "FitToFrameAndKeepRatio") == 0)
			{
				type = SIGNPAD_VIEWTYPE_FIT_TO_FRAME_AND_KEEP_RATIO;
			}
			else if (OZUtil.CompareNoCase(tmpStr, "KeepRatioAndFitToFrame") == 0)
			{
				type = SIGNPAD_VIEWTYPE_KEEP_RATIO_AND_FIT_TO_FRAME;
			}
			if (type != -1)
			{
				if (is_main_thread)
				{
					((OZSignPad)m_pComp).setSignPadViewType(type);
				}
				else
				{
					((OZSignPad)m_pComp).setMultiscreenSignPadViewType(type);
				}
			}
			((OZCBaseComponent)m_pComp).UpdatePage(false);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//アウトライン記録モード状態取得
		public Boolean IsTracingOutline()
		{
			if (m_pComp == null)
			{
				return false;
			}
			return ((OZSignPad)m_pComp).X38q();
		}
		//アウトライン記録モード状態設定
		public void SetTracingOutline(Boolean b)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
			((OZSignPad)m_pComp).setTracingOutline(b);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//拡張パラメータ取得
		public String GetExtraParam()
		{
			if (m_pComp == null)
			{
				return "";
			}
			return ((OZSignPad)m_pComp).XC8q();
		}
		//拡張パラメータ設定
		public void SetExtraParam(String str)
		{
			// The extra parameter is passed to setExtraParam as given, without CMD_Check_String.
			// It comes after the same 4122 event check used by the type and mode setters.
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
			((OZSignPad)m_pComp).setExtraParam(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//外部モジュール取得
		public String GetExternalModule()
		{
			if (m_pComp == null)
			{
				return "";
			}
			return ((OZSignPad)m_pComp).XB8q();
		}
		//外部モジュール設定
		public void SetExternalModule(String str)
		{
			// The module string is stored as given, after the same event check, then the page is
			// updated.
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
			((OZSignPad)m_pComp).setExternalModule(str);
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//ガイドライン種類
		public String GetGuidelineShape()
		{
			if (m_pComp == null)
			{
				return "";
			}
			int nShape = ((OZSignPad)m_pComp).XD8q();
			switch (nShape)
			{
				case GUIDELINE_NONE: return "None";
				case GUIDELINE_DEFAULT: return "Default";
				case GUIDELINE_UNDERLINE: return "Underline";
			}
			return "Default";
		}
		//ガイドライン種類設定
		public void SetGuidelineShape(String str)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
		}
		//入力モード取得
		public String GetSignInputMode()
		{
			// The parameterless form passes true, so it always reads the main-screen mode. It does
			// not consult Xwlbq() the way the parameterless pad type and view type getters do.
			return GetSignInputMode(true);
		}
		//入力モード取得
		public String GetSignInputMode(Object is_main)
		{
			if (m_pComp == null)
			{
				return "";
			}
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			int mode;
			if (is_main_thread)
			{
				mode = ((OZSignPad)m_pComp).XQ8q();
			}
			else
			{
				mode = ((OZSignPad)m_pComp).XI8q();
			}
			switch (mode)
			{
				case SIGNPAD_INPUT_SIGN: return "Sign";
				case SIGNPAD_INPUT_KEYPAD: return "Keypad";
			}
			// Stored modes other than 1 and 2 read back as Sign.
			return "Sign";
		}
		//入力モード設定
		public void SetSignInputMode(String str)
		{
			SetSignInputMode(str, true);
		}
		//入力モード設定
		public void SetSignInputMode(String str, Object is_main)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			String tmpStr = OZUtil.CMD_Check_String(str);
			// The name chooses the mode, and is_main chooses whether the main or the multiscreen
			// setter receives it. An unrecognised name sets neither, though the page is still
			// updated.
			if (is_main_thread)
			{
				if (OZUtil.CompareNoCase(tmpStr, "Sign") == 0)
				{
					((OZSignPad)m_pComp).setSignInputMode(SIGNPAD_INPUT_SIGN);
				}
				else if (OZUtil.CompareNoCase(tmpStr, "Keypad") == 0)
				{
					((OZSignPad)m_pComp).setSignInputMode(SIGNPAD_INPUT_KEYPAD);
				}
			}
			else
			{
				if (OZUtil.CompareNoCase(tmpStr, "Sign") == 0)
				{
					((OZSignPad)m_pComp).setMultiscreenSignInputMode(SIGNPAD_INPUT_SIGN);
				}
				else if (OZUtil.CompareNoCase(tmpStr, "Keypad") == 0)
				{
					((OZSignPad)m_pComp).setMultiscreenSignInputMode(SIGNPAD_INPUT_KEYPAD);
				}
			}
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//使用可能入力モード取得
		public String GetAvailableSignInputMode()
		{
			// Like GetSignInputMode, the parameterless form reads the main-screen value by passing
			// true.
			return GetAvailableSignInputMode(true);
		}
		//使用可能入力モード取得
		public String GetAvailableSignInputMode(Object is_main)
		{
			if (m_pComp == null)
			{
				return "";
			}
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			int nmode;
			if (is_main_thread)
			{
				nmode = ((OZSignPad)m_pComp).Xw8q();
			}
			else
			{
				nmode = ((OZSignPad)m_pComp).XH8q();
			}
			// Builds the text from the bits: a stored 3 yields Sign,Keypad, 2 yields Keypad, and 0
			// yields None.
			String str = "";
			if ((nmode & SIGNPAD_INPUT_SIGN) != 0)
			{
				str += "Sign";
			}
			if ((nmode & SIGNPAD_INPUT_KEYPAD) != 0)
			{
				if (!OZUtil.IsEmpty(str))
				{
					str += ",";
				}
				str += "Keypad";
			}
			if (!OZUtil.IsEmpty(str))
			{
				return str;
			}
			return "None";
		}
		//使用可能入力モード設定
		public void SetAvailableSignInputMode(String str)
		{
			SetAvailableSignInputMode(str, true);
		}
		//使用可能入力モード設定
		public void SetAvailableSignInputMode(String str, Object is_main)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			String tmpStr = OZUtil.CMD_Check_String(str);
			// After the text is lowered in case, each mode is found by substring search, so
			// Sign,Keypad and KEYPAD sign both store 3. A string containing neither word stores 0,
			// which reads back as None.
			tmpStr = tmpStr.ToLower();
			int mode = 0;
			if (tmpStr.IndexOf("sign") != -1)
			{
				mode |= SIGNPAD_INPUT_SIGN;
			}
			if (tmpStr.IndexOf("keypad") != -1)
			{
				mode |= SIGNPAD_INPUT_KEYPAD;
			}
			if (is_main_thread)
			{
				((OZSignPad)m_pComp).setAvailableSignInputMode(mode);
			}
			else
			{
				((OZSignPad)m_pComp).setMultiscreenAvailableSignInputMode(mode);
			}
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//最終入力モード無視状態取得
		public Boolean IsIgnoreLastSignInputMode(Object is_main)
		{
			if (m_pComp == null)
			{
				return false;
			}
			// True reads X18q and false reads X28q. The setter below writes the corresponding main
			// or multiscreen flag.
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			if (is_main_thread)
			{
				return ((OZSignPad)m_pComp).X18q();
			}
			return ((OZSignPad)m_pComp).X28q();
		}
		//最終入力モード無視状態設定
		public void SetIgnoreLastSignInputMode(Boolean b, Object is_main)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			if (is_main_thread)
			{
				((OZSignPad)m_pComp).setIgnoreLastSignInputMode(b);
			}
			else
			{
				((OZSignPad)m_pComp).setMultiscreenIgnoreLastSignInputMode(b);
			}
			((OZCBaseComponent)m_pComp).UpdatePage(false);
		}
		//キーボード種類取得
		public String GetKeyboardType()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// Uses an if chain rather than a switch. Any code not declared above returns an empty
			// string.
			int ntype = ((OZSignPad)m_pComp).XE8q();
			if (ntype == KEYBOARDTYPE_DEFAULT)
				return "Default";
			else if (ntype == KEYBOARDTYPE_ENGLISH)
				return "English";
			else if (ntype == KEYBOARDTYPE_NUMERIC)
				return "Numeric";
			else if (ntype == KEYBOARDTYPE_EXTERNAL)
				return "External";
			else if (ntype == KEYBOARDTYPE_ADDRESS)
				return "Address";
			else if (ntype == KEYBOARDTYPE_EMAIL)
				return "Email";
			else if (ntype == KEYBOARDTYPE_PHONE)
				return "Phone";
			else if (ntype == KEYBOARDTYPE_URL)
				return "URL";
			else if (ntype == KEYBOARDTYPE_NATIVE)
				return "Native";
			else if (ntype == KEYBOARDTYPE_ENGLISH_FULL)
				return "English_Full";
			else if (ntype == KEYBOARDTYPE_KATAKANA)
				return "Katakana";
			else if (ntype == KEYBOARDTYPE_KATAKANA_HALF)
				return "Katakana_Half";
			return "";
		}
		//キーボード種類設定
		public void SetKeyboardType(String str)
		{
			if (m_pComp == null)
			{
				return;
			}
			// Matching here uses Equals, so names are case-sensitive and english is not
			// recognised. An unrecognised name stores nothing, and no event check runs before the
			// page update.
			str = OZUtil.CMD_Check_String(str);
			String tmpStr = str;
			if (tmpStr.Equals("Default"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_DEFAULT);
			}
			else if (tmpStr.Equals("English"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_ENGLISH);
			}
			else if (tmpStr.Equals("Numeric"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_NUMERIC);
			}
			else if (tmpStr.Equals("External"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_EXTERNAL);
			}
			else if (tmpStr.Equals("Address"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_ADDRESS);
			}
			else if (tmpStr.Equals("Email"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_EMAIL);
			}
			else if (tmpStr.Equals("Phone"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_PHONE);
			}
			else if (tmpStr.Equals("URL"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_URL);
			}
			else if (tmpStr.Equals("Native"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_NATIVE);
			}
			else if (tmpStr.Equals("English_Full"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_ENGLISH_FULL);
			}
			else if (tmpStr.Equals("Katakana"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_KATAKANA);
			}
			else if (tmpStr.Equals("Katakana_Half"))
			{
				((OZSignPad)m_pComp).setKeyBoardType(KEYBOARDTYPE_KATAKANA_HALF);
			}
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//複数行が可能か
		public Boolean IsMultiLine()
		{
			if (m_pComp == null)
			{
				return false;
			}
			return ((OZSignPad)m_pComp).XG8q();
		}
		//複数行を可能を設定
		public void SetMultiLine(Boolean b)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(33156224);
			((OZSignPad)m_pComp).setMultiLine(b);
			((OZCBaseComponent)m_pComp).UpdatePage(true);
		}
		//カレット位置取得
		public int GetCaretIndex()
		{
			// The parameterless caret commands pass true, so they act on the main-screen
			// selection.
			return GetCaretIndex(true);
		}
		//カレット位置取得
		public int GetCaretIndex(Object is_main)
		{
			if (m_pComp == null)
			{
				return 0;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33038464);
			// The caret is only read when Environment.s_beForm is set. Otherwise the getter
			// returns 0, after the event check has already run.
			if (!oz.cframework.cp.io.Environment.s_beForm)
			{
				return 0;
			}
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			// GetTextSelection is called with 1 and the screen flag. The setter below passes the
			// index with 0, and both forward is_main_thread to the component.
			return ((OZSignPad)m_pComp).GetTextSelection(1, is_main_thread);
		}
		//カレット位置設定
		public void SetCaretIndex(int i)
		{
			SetCaretIndex(i, true);
		}
		//カレット位置設定
		public void SetCaretIndex(int i, Object is_main)
		{
			if (m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33038464);
			if (!oz.cframework.cp.io.Environment.s_beForm)
			{
				return;
			}
			bool is_main_thread = OZUtil.ChangeType_Bool(null, is_main, ((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());
			((OZSignPad)m_pComp).SetTextSelection(i, 0, is_main_thread);
		}
		//テキスト描画最大文字数値取得
		public int GetMaxLength()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			return ((OZSignPad)m_pComp).XF8q();
		}
		//テキスト描画最大文字数値設定
		public void SetMaxLength(int i)
		{
			// Stores the length with no event check first, then calls UpdatePage(true) through the
			// OZSignPad cast.
			if (m_pComp == null)
			{
				return;
			}
			((OZSignPad)m_pComp).setMaxLength(i);
			((OZSignPad)m_pComp).UpdatePage(true);
		}
		//署名欄グループ名一覧取得
		public String GetSignPadGroup()
		{
			// With no group name there is nothing to list, so an empty string is returned rather
			// than [].
			if (m_pComp == null || OZUtil.IsEmpty(((OZSignPad)m_pComp).XC7q()))
			{
				return "";
			}
			// XL8q supplies the pads of the group. The list is written item by item, and the
			// opening bracket is added only at the end.
			OZList<OZSignPad> groupSignPads = ((OZSignPad)m_pComp).XL8q();
			TextBuilder sb = new TextBuilder();
			for (int i = 0; i < groupSignPads.size(); i++)
			{
				OZSignPad spad = groupSignPads.GetAt(i);
				String str_item = spad.X57q();
				// sb.size() > 0 means an earlier item was written, so a comma comes before every
				// item after the first.
				if (sb.size() > 0)
				{
					sb.writeChar(',');
				}
				// Each entry uses X57q when it is non-empty and otherwise falls back to the pad's
				// name; both pass through JSONObject.ConvertString. For example, with two pads
				// where the first gives A and the second has no X57q value and is named P2, the
				// result is [ then converted A, a comma, converted P2, then ].
				if (OZUtil.IsEmpty(str_item))
				{
					sb.write(JSONObject.ConvertString(spad.getName()));
				}
				else
				{
					sb.write(JSONObject.ConvertString(str_item));
				}
			}
			//リストの終了記号
			sb.writeChar(']');
			// With an empty group list only ] is written, so the result is [].
			return "[" + sb.XJnq();
		}

		#endregion
	}
}
