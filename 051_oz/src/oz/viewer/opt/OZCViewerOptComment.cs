

/*
 * Holds the viewer's annotation drawing settings: which tools are shown, which pen is selected,
 * pen and highlight thickness, color and transparency, input or comment mode, background, and the
 * color lists behind the palette buttons. The constructor gives each field a default, then seeds
 * both color lists through SetPenColors and SetHighlightPenColors, which also set each pen's
 * starting color from the first list entry. String color setters parse text through
 * Convertor.GetRGB and keep the old value when parsing fails. Clone pushes every field except the
 * owner reference, plus both lists, into another instance through its setters.
 */
namespace oz.viewer.opt{
	internal class OZCViewerOptComment {
		/// <summary>
		/// _NORMAL_PEN, _HIGHLIGHT_PEN and _ERASER_PEN are the values m_nSelectedPen takes;
		/// GetColorsCnt checks the first two.
		/// </summary>
		public const int _NORMAL_PEN = 0;
		public const int _HIGHLIGHT_PEN = 1;
		public const int _ERASER_PEN = 2;
		public const int _SELECT_COMP_STROKE = 3;
		public const int _SELECT_COMP_FILL = 4;

		/// <summary>
		/// Owning option set, handed in by the constructor and returned by GetOptAll; Clone does
		/// not copy it, so a clone keeps its own owner.
		/// </summary>
		private OZCViewerOptAll m_pOptAll;
		
		public const int P_FILE = 0;
		public const int CLEAR = 0;
		public const int PEN = 1;
		public const int HIGHLIGHTPEN = 2;
		public const int ERASER = 13;
		public const int INPUTMODE = 3;
		public const int COMMENTMODE = 4;
		public const int SIZE2 = 5;
		public const int SIZE10 = 6;
		public const int SIZE18 = 7;
		public const int SIZE26 = 8;
		public const int COLOR1 = 9;
		public const int COLOR2 = 10;
		public const int COLOR3 = 11;
		public const int COLOR4 = 12;
		public const int COLOR5 = 13;
		public const int COLOR6 = 14;

		// 속성
		private bool m_bAll;
		private bool m_bClear;
		private bool m_bPen;
		private bool m_bEraser;
		private bool m_bHighlightPen;
		/// <summary>
		/// Holds one of the _..._PEN values; the three m_b...Selected flags below are kept in step
		/// with it only by SetSelectedPen(string).
		/// </summary>
		private int m_nSelectedPen;				// pen, highlightpen, eraser
		private int m_nPenThick;
		private int m_clrPen;
		private int m_nHighlightPenThick;
		private int m_clrHighlightPen;
		private  int m_nHighlightPenTransparency;
		private bool m_bInputMode;
		private bool m_bHideAtInputMode;
		private bool m_bAutoHide;
		private int m_clrBGColor;				// 배경색상, 없는 경우 -1
		private int m_nBGTransparency;
		private bool m_bConfirmClear;			// false : 지우기 버튼을 누를 때 바로 지우기를 수행함
												// true : 지우기 버튼을 누를 때 한번더 확인함
		private bool m_bPenSizeButtons;			// default = true (pen size 버튼용 도구모음을 출력함 )
		private bool m_bPenColorButtons;		// default = true ( pen 색상 버튼용 도구 모음을 출력함 )
		private bool m_bPenSelected;			// default = true 
		private bool m_bHPenSelected;			// default = false 
		private bool m_bEraserSelected;			// default = false 
		private int m_nTriggerCommandInterval;	// default = 0 ( 0인경우 commend event trigger를 발생하지 않음 )

		/// <summary>
		/// Entries are stored as split from the comma list, untrimmed text; only the first is
		/// parsed, into the starting color, and GetColorsCnt reads the count.
		/// </summary>
		private OZList<string> m_arrPenColors = new OZList<string>();
		private OZList<string> m_arrHPenColors = new OZList<string>();

		// 생성
		public OZCViewerOptComment(OZCViewerOptAll pOptAll) {
			m_pOptAll = pOptAll;
			m_bAll = false;
			m_bClear = true;
			m_bEraser = true;
			m_bPen = true;
			m_bHighlightPen = true;
			m_nSelectedPen = _NORMAL_PEN;
			m_nPenThick = 1;
			// COLOR2 is 10, so the highlight pen starts 10 thick, one of the sizes in the note.
			m_nHighlightPenThick = COLOR2;			//  2, 10, 18, 26
			m_clrPen = 0;							// PENCOLOR="000000"
			// Components 15, 255, 38 are the bytes 0F, FF, 26 of the noted value;
			// SetHighlightPenColors falls back to the same value.
			m_clrHighlightPen = zyuZ.RGB(15, 255, 38); // HPENCOLOR="0FFF26"
			m_nHighlightPenTransparency = 25;
			m_bInputMode = true;
			m_bHideAtInputMode = false;
			m_bAutoHide = true;
			m_clrBGColor = -1;
			m_nBGTransparency = 0;
			m_bConfirmClear = false;
			m_bPenSizeButtons = true;
			m_bPenColorButtons = true;
			m_bPenSelected = true;				// PEN="SELECTED"
			m_bHPenSelected = false;
			m_bEraserSelected = false;
			m_nTriggerCommandInterval = 0;

			// Lists are emptied before seeding; the two calls below also overwrite m_clrPen and
			// m_clrHighlightPen with the parse of each list's first entry.
			m_arrPenColors.RemoveAll();
			m_arrHPenColors.RemoveAll();
			SetPenColors("000000,FF0000,0000FF");
			SetHighlightPenColors("0FFF26,FF9AE9,8CF9F9");
		}


		// 메서드
		public OZCViewerOptAll GetOptAll() { return m_pOptAll; }
        
		public void SetAll(bool bAll) { m_bAll = bAll; }
		public bool IsAll() { return (m_bAll); }
        
		public void SetClear(bool bClear) { m_bClear = bClear; }
		public bool IsClear() { return m_bClear; }
		
		public void SetPen(bool bPen) { m_bPen = bPen; }
		public bool IsPen() { return m_bPen; }
        
		public void SetHighlightPen(bool bPen) { m_bHighlightPen = bPen; }
		public bool IsHighlightPen() { return m_bHighlightPen; }

		public void SetEraser(bool bEraser) { m_bEraser = bEraser; }
		public bool IsEraser() { return m_bEraser; }

		/// <summary>
		/// Maps a tool name to the selected-pen number and sets exactly one of the three selected
		/// flags; a name matching none of pen, highlightpen or eraser changes nothing.
		/// </summary>
		public void SetSelectedPen(string str) { 
			if (zyuZ.CompareNoCase(str, "pen") == 0) {
				SetSelectedPen(_NORMAL_PEN);
				m_bPenSelected = true;
				m_bHPenSelected = false;
				m_bEraserSelected = false;
			} else if (zyuZ.CompareNoCase(str, "highlightpen") == 0) {
				SetSelectedPen(_HIGHLIGHT_PEN);
				m_bPenSelected = false;
				m_bHPenSelected = true;
				m_bEraserSelected = false;
			} else if (zyuZ.CompareNoCase(str, "eraser") == 0) {
				SetSelectedPen(_ERASER_PEN);
				m_bPenSelected = false;
				m_bHPenSelected = false;
				m_bEraserSelected = true;
			}
		}
		/// <summary>
		/// Sets only the number and leaves the three selected flags alone, which is why Clone
		/// copies the flags separately.
		/// </summary>
		public void SetSelectedPen(int nSelPen) { m_nSelectedPen = nSelPen; }
		public int GetSelectedPen() { return m_nSelectedPen; }

		public void SetPenThick(int nThick) { m_nPenThick = nThick; }
		public int GetPenThick() { return m_nPenThick; }

		public void SetHighlightPenThick(int nThick) { m_nHighlightPenThick = nThick; }
		public int GetHighlightPenThick() { return m_nHighlightPenThick; }

		/// <summary>
		/// Empty text is ignored. When GetRGB reports failure through ok == 0, an error message
		/// from the string table is shown with the bad text and the current color stays.
		/// </summary>
		public void SetPenColor(string str) {
            if (JavaStringMethods.length(str) == 0) {
				return;
			}
			int ok = 1;
			int rgb = oz.viewer.util.Convertor.GetRGB(str, out ok);
			if (ok == 0) {
				oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020010001, oz.viewer.error.OZCMessage.GetMessageFromStrTable("61126"), str);
                return;
			}
			SetPenColor(rgb);
		}
		public void SetPenColor(int clr) { m_clrPen = clr; }
		public int GetPenColor() { 
			return m_clrPen; 
		}

		/// <summary>
		/// Same parse-or-report path as SetPenColor(string), storing into the highlight color.
		/// </summary>
		public void SetHighlightPenColor(string str) {
			if (JavaStringMethods.length(str) == 0) {
				return;
			}
			int ok = 1;
			int rgb = oz.viewer.util.Convertor.GetRGB(str, out ok);
			if (ok == 0) {
				oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020010001, oz.viewer.error.OZCMessage.GetMessageFromStrTable("61126"), str);
				return;
			}
			SetHighlightPenColor(rgb);
		}
        
		public void SetHighlightPenColor(int clr) { m_clrHighlightPen = clr; }
		public int GetHighlightPenColor() { return m_clrHighlightPen; }

		public void SetHighlightPenTransparency(int nTransparency) { m_nHighlightPenTransparency = nTransparency; }
		public int GetHighlightPenTransparency() { return m_nHighlightPenTransparency; }
        
		/// <summary>
		/// Only "input" and "comment" are matched; any other text leaves the mode as it was.
		/// </summary>
		public void SetMode(string str) {
			if (zyuZ.CompareNoCase(str, "input") == 0) {
				SetInputMode(true);
			} else if (zyuZ.CompareNoCase(str, "comment") == 0) {
				SetInputMode(false);
            }
		}
		public void SetInputMode(bool bInputMode) { m_bInputMode = bInputMode; }
		public bool IsInputMode() { return (m_bInputMode); }

		public void SetHideAtInputMode(bool bHide) { m_bHideAtInputMode = bHide; }
		public bool IsHideAtInputMode() { return (m_bHideAtInputMode); }

		public void SetAutoHide(bool bHide) { m_bAutoHide = bHide; }
		public bool IsAutoHide() { return (m_bAutoHide); }
		/// <summary>
		/// Same parse-or-report path; a valid color replaces the -1 that marks no background.
		/// </summary>
		public void SetBGColor(string str) {
			if (JavaStringMethods.length(str) == 0) {
				return;
			}
			int ok = 1;
			int rgb = oz.viewer.util.Convertor.GetRGB(str, out ok);
			if (ok == 0) {
				oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020010001, oz.viewer.error.OZCMessage.GetMessageFromStrTable("61126"), str);
				return;
			}
			SetBGColor(rgb);
		}
		public void SetBGColor(int clr) { m_clrBGColor = clr; }
		public int GetBGColor() { return m_clrBGColor; }

		public void SetBGTransparency(int nValue) { m_nBGTransparency = nValue; }
		public int GetBGTransparency() { return m_nBGTransparency; }

		public void SetConfirmClear(bool bConfirm) { m_bConfirmClear = bConfirm; }
		public bool IsConfirmClear() { return m_bConfirmClear; }

		public void SetPenSizeButtons(bool bButton) { m_bPenSizeButtons = bButton; }
		public bool IsPenSizeButtons() { return m_bPenSizeButtons; }

		public void SetPenColorButtons(bool bButton) { m_bPenColorButtons = bButton; }
		public bool IsPenColorButtons() { return m_bPenColorButtons; }

		public void SetPenSelected(bool bSel) { m_bPenSelected = bSel; }
		public bool IsPenSelected() { return m_bPenSelected; }
		public void SetHPenSelected( bool bSel ){ m_bHPenSelected = bSel; }
		public bool IsHPenSelected(){ return m_bHPenSelected; }
		public void SetEraserSelected( bool bSel) { m_bEraserSelected = bSel; }
		public bool IsEraserSelected(){ return m_bEraserSelected; }
		public void SetTriggerCommandInterval(int nValue) { m_nTriggerCommandInterval = nValue; }
		public int GetTriggerCommandInterval() { return m_nTriggerCommandInterval; }

		// Pen 의 색상 리스트를 쉼표로 구분된 값으로 지정함
		public void SetPenColors(string str) {
			// Empty text keeps the current list and color. Otherwise the list is replaced by the
			// split pieces, and the first, trimmed on both sides, becomes the pen color; if it
			// fails to parse, the color falls back to 0 with no message, unlike
			// SetPenColor(string). Example: " FF0000 ,0000FF" stores two entries and sets the
			// color parsed from "FF0000".
			if (zyuZ.IsEmpty(str)) { return; }
			m_arrPenColors.RemoveAll();

			string[] list = StringUtil.split(",", str);
			for (int i = 0; i < list.Length; i++) m_arrPenColors.Add(list[i]);

			if (m_arrPenColors.GetCount() > 0) {	// 첫값을 Pen 의 초기 Color 값으로 지정함
				str = m_arrPenColors.GetAt(0);
				str = zyuZ.TrimLeft(str);
				str = zyuZ.TrimRight(str);
				int ok = 1;
				int rgb = oz.viewer.util.Convertor.GetRGB(str, out ok);
				SetPenColor(ok == 0 ? 0x000000 : rgb);
			}
		}
		public OZList<string> GetPenColors() { return (m_arrPenColors); }
		// 선택되어 있는 도구에 따라서 지정된 색상 값의 개수를 반환함 ( 최대 리턴 값은 6 )
		public int GetColorsCnt() {
			// Starts at 3, which the eraser keeps; either pen takes its own list's count. Counts
			// below 1 become 3 and above 6 become 6, so 8 pen colors give 6 and an empty highlight
			// list gives 3.
			int cnt = 3;
			if (GetSelectedPen() == _NORMAL_PEN) cnt = m_arrPenColors.GetCount();				// Pen 을 선택 하였을 경우 
			else if (GetSelectedPen() == _HIGHLIGHT_PEN) cnt = m_arrHPenColors.GetCount();// HighlightPen 을 선택 하였을 경우 
			if (cnt < 1) cnt = 3;
			if (cnt > 6) cnt = 6;
			return cnt;
		}

		// HighlightPen 의 색상 리스트를 쉼표로 구분된 값으로 지정함
		public void SetHighlightPenColors(string str) {
			// Mirrors SetPenColors for the highlight list, falling back to the 15, 255, 38 default
			// when the first entry fails to parse.
			if (zyuZ.IsEmpty(str)) { return; }
			m_arrHPenColors.RemoveAll();

			string[] list = StringUtil.split(",", str);
			for (int i = 0; i < list.Length; i++) m_arrHPenColors.Add(list[i]);

			if (m_arrHPenColors.GetCount() > 0) {	// 첫값을 HighlightPen 의 초기 Color 값으로 지정함
				str = m_arrHPenColors.GetAt(0);
				str = zyuZ.TrimLeft(str);
				str = zyuZ.TrimRight(str);
				int ok = 1;
				int rgb = oz.viewer.util.Convertor.GetRGB(str, out ok);
				SetHighlightPenColor(ok == 0 ? zyuZ.RGB(15, 255, 38) : rgb);
			}
		}
		public OZList<string> GetHPenColors() { return (m_arrHPenColors); }

		/// <summary>
		/// Copies state into pOptComment, not from it. Integer overloads store colors without
		/// parsing, and the selected-pen number and its three flags are set one by one, so both
		/// arrive exactly as they are here. The lists are copied last with OZList.Copy.
		/// </summary>
		public void Clone(OZCViewerOptComment pOptComment) {
			pOptComment.SetAll(m_bAll);
			pOptComment.SetClear(m_bClear);
			pOptComment.SetPen(m_bPen);
			pOptComment.SetHighlightPen(m_bHighlightPen);
			pOptComment.SetEraser(m_bEraser);
			pOptComment.SetSelectedPen(m_nSelectedPen);			//  pen, highlighter, eraser
			pOptComment.SetPenThick(m_nPenThick);
			pOptComment.SetPenColor(m_clrPen);
			pOptComment.SetHighlightPenThick(m_nHighlightPenThick);
			pOptComment.SetHighlightPenColor(m_clrHighlightPen);
			pOptComment.SetHighlightPenTransparency(m_nHighlightPenTransparency);
			pOptComment.SetInputMode(m_bInputMode);
			pOptComment.SetHideAtInputMode(m_bHideAtInputMode);
			pOptComment.SetAutoHide(m_bAutoHide);
			pOptComment.SetBGColor(m_clrBGColor);
			pOptComment.SetBGTransparency(m_nBGTransparency);
			pOptComment.SetConfirmClear(m_bConfirmClear);
			pOptComment.SetPenSizeButtons(m_bPenSizeButtons);
			pOptComment.SetPenColorButtons(m_bPenColorButtons);
			pOptComment.SetPenSelected(m_bPenSelected);
			pOptComment.SetHPenSelected(m_bHPenSelected);
			pOptComment.SetEraserSelected(m_bEraserSelected);
			pOptComment.SetTriggerCommandInterval(m_nTriggerCommandInterval);
			pOptComment.m_arrPenColors.Copy(m_arrPenColors);
			pOptComment.m_arrHPenColors.Copy(m_arrHPenColors);
		}
	}
}
