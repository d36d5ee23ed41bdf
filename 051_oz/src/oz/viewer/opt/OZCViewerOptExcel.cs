using oz.viewer.error;
using oz.viewer.util;
using System;

namespace oz.viewer.opt
{
	/// <summary>
	/// Purpose : OZ Preview Excel Option Class
	/// </summary>
	internal class OZCViewerOptExcel : OZCViewerOptBase
	{
		/// <summary>
		/// Carried on the instance as a plain public field and not reset by Initialization.
		/// </summary>
		public int m_nStyleNum = 125;

		/// <summary>
		/// Save-mode values held in m_isaveMode. The text keywords below map onto these three, so a
		/// new keyword needs an entry here too.
		/// </summary>
		public const int SAVE_MODE_FORM = 1;
		public const int SAVE_MODE_LIST = 2;
		public const int SAVE_MODE_CROSSTAB = 3;

		// Spread의 자동 시작페이지 매칭에 사용
		public const int MATCH_PAGE_PER_SHEET = 1; // 페이지에 한시트

		// Spread의 자동 시작페이지 매칭에 사용
		public const int MATCH_COLUMN_PER_SHEET = 2; // 칼럼에 한시트
		/// <summary>
		/// Sub-mode values for m_imatchSubmode. They reuse 1 and 2, so read them only together with
		/// the sub-mode field, never as match modes.
		/// </summary>
		public const int MATCH_SUB_ROW_FIRST = 1;
		public const int MATCH_SUB_COL_FIRST = 2;

		// Spread
		public const int TEXT_ONLY_XLS = 3;
		/// <summary>
		/// Data-out values start at 3 and sit next to USER_DEFINE_OPT (5). Keep new values clear of
		/// these so m_idataOutmode stays unambiguous.
		/// </summary>
		public const int FULL_XLS = 4;
		// ExcelApp Maker을 위한 인자값
		public const int USER_DEFINE_OPT = 5;

		// SpreadSheet의 setObjElement 인자 분류
		public const int PAINT_LABEL = 1;
		/// <summary>
		/// Kind codes passed when painting one object element into the sheet.
		/// </summary>
		public const int PAINT_IMAGE = 2;
		public const int PAINT_BARCODE = 3;
		public const int PAINT_BARCODE2 = 4;

		/// <summary>
		/// 	 [Tag Parameter]save_mode
		/// default - form
		/// keepform 형식 그대로
		/// ignoreprops (crosstab)
		/// ignoreblank (list)
		/// </summary>
		public const string SAVE_KEEP_FORM = "keepform";
		/// <summary>
		/// Each keyword is an alias. keepform maps to the form mode, ignoreblank to list and
		/// ignoreprops to crosstab (see SetSaveMode_String).
		/// </summary>
		public const string SAVE_IGNORE_PROPS = "ignoreprops";
		public const string SAVE_IGNORE_BLANK = "ignoreblank";
		public const string SAVE_FORM = "form";
		public const string SAVE_LIST = "list";
		public const string SAVE_CROSSTAB = "crosstab";

		/// <summary>
		/// Accepted by SetArrangeStyle. Any other text leaves the save mode unchanged.
		/// </summary>
		public const string ARRANGE_CROSS_TAB = "crosstabstyle";
		public const string ARRANGE_LIST = "liststyle";

		/// <summary>
		/// save_to_int
		/// </summary>
		public const string DEFAULT_FORMAT = "0";

		/// <summary>
		/// [Tag Parameter]remove_opt ( remove first page option )
		/// default - allpage
		/// firstpageexcept - 첫페이지 제외
		/// firstpageonly - 첫페이지만
		/// allpage - 모든페이지
		/// </summary>
		public const string REMOVE_FIRST_EXCEPT = "firstpageexcept";
		/// <summary>
		/// remove_opt values. Only these three are ever stored in m_strremoveOpt.
		/// </summary>
		public const string REMOVE_FIRST_ONLY = "firstpageonly";
		public const string REMOVE_ALL = "allpage";

		/// export custom option (setCustomOption)
		/// spread
		public const string MATCH_COLUMN = "columnpersheet";
		/// <summary>
		/// Custom option keywords. Matching is case-insensitive, and unknown text leaves the
		/// current mode as it was.
		/// </summary>
		public const string MATCH_PAGE = "pagepersheet";
		public const string MATCH_SUB_COL = "columnfirst";
		public const string MATCH_SUB_ROW = "rowfirst";
		public const string DATAOUT_FULL = "full";
		public const string DATAOUT_TEXT = "textonly";
		public const string DATAOUT_USER = "user";

		private string m_strSaveFont; // 기본폰트 string
		private string m_strFormat; // 입력된 숫자를 정수형으로 변환하여 출력
		private string m_strremoveOpt; // removeFirstPage Option 값
		private int m_isaveMode;
		private int m_imatchMode;
		private int m_imatchSubmode;
		private int m_idataOutmode;
		private int m_iremoveFrom;
		private int m_iremoveTo;
		private int m_nFitWidth; // 넓이 (1페이지가 넘어갈경우 쟁판에 맞도록 한페이지에 넣기 위함)
		private int m_nFitHeight; // 높이 (1페이지가 넘어갈경우 쟁판에 맞도록 한페이지에 넣기 위함)
		private int m_nCellMinWidth; // 셀당 넓이 (셀사이 간격), 입력 범위 1-65536
		private int m_nCellMinHeight; // 셀당 높이 (셀사이 간격), 입력 범위 1-409
		private int m_nZoom;
		private int m_nFreezePanesRow;
		private string m_strFreezePanesColumn;
		private bool m_bSaveToInt; // 입력된 숫자를 정수형으로 변환하여 출력
		private bool m_bLockControls;
		private bool m_bsaveFont;
		private bool m_bremoveLine; // nremoveLine 옵션 값
		private bool m_bremoveBlank;
		private bool m_bAutoFit; // 엑셀 한 페이지에 출력되도록 조정
		private bool m_bSaveNumberFormat;
		private string m_strRemoveRange; // aryRemove_Line Parameter를 숫자로 변환한 역
		/// <summary>
		/// Comma-separated ranges such as "3-5,7". When this is non-empty, SetRemoveRange becomes a
		/// no-op.
		/// </summary>
		private string m_strRemoveRanges;
		private bool m_bSaveByHtml;
		private bool m_bSaveLinkURL;
		private bool m_bSaveToGeneral;
		/// <summary>
		/// Zero-based row indexes built by SetRemoveRange/SetRemoveRanges. It is rebuilt from
		/// scratch on each successful parse.
		/// </summary>
		private IntArray m_aryRemoveRange = new IntArray();
		private bool m_bUseExcelMargin;
		private bool m_bUseDefaultColorPalette;
		private bool m_bShowGridLines;
		private bool m_bShrinkToFit;
		/// <summary>
		/// Zero means no size was given. SetSaveFontSize stores either 0 or a value of at least 1.
		/// </summary>
		private int m_nSaveFontSize = 0;
		private bool m_bNumberFormatStringToEmpty;
		private bool m_bInsertHorizontalPagebreaks;

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="pOptAll">OZCViewerOptAll</param>
		public OZCViewerOptExcel(OZCViewerOptAll pOptAll) : base(pOptAll) {
			// Defaults are set after the base constructor runs. Calling Initialization later
			// resets every field listed there back to these values.
			Initialization();
		}

		/// <summary>
		/// OptAll을 리턴한다.
		/// </summary>
		/// <returns>OZCViewerOptAll</returns>
		public override OZCViewerOptAll GetOptAll() {
			return m_pOptAll;
		}

		/// <summary>
		/// 멤버변수들을 초기화시킨다.
		/// </summary>
		public void Initialization()
		{
			m_strSaveFont = "";
			m_nSaveFontSize = 0;
			m_idataOutmode = FULL_XLS;
			m_imatchSubmode = MATCH_SUB_ROW_FIRST;
			m_imatchMode = MATCH_COLUMN_PER_SHEET;
			m_isaveMode = SAVE_MODE_FORM;
			m_iremoveFrom = 0;
			m_iremoveTo = 0;
			m_bSaveToInt = false;
			m_bLockControls = false;
			m_strremoveOpt = REMOVE_ALL;
			m_bsaveFont = false;
			// A number format is on by default even though m_bSaveToInt starts false. SetFormat
			// replaces both together.
			m_strFormat = "#,##0";
			m_bremoveLine = false;
			m_bremoveBlank = false;
			m_nFitHeight = 1;
			m_nFitWidth = 1;
			m_bAutoFit = false;
			m_bSaveNumberFormat = false;
			m_strRemoveRange = "";
			m_strRemoveRanges = "";
			m_bSaveByHtml = false;
			m_nCellMinWidth = 1;
			m_nCellMinHeight = 1;
			m_bSaveLinkURL = true;
			m_bSaveToGeneral = false;
			m_bUseExcelMargin = true;
			m_bUseDefaultColorPalette = true;
			m_bShowGridLines = true;
			m_bShrinkToFit = false;
			m_bNumberFormatStringToEmpty = false;
			m_bInsertHorizontalPagebreaks = false;
			// Zoom starts at 100, which lies inside the 10..400 range that SetZoom accepts.
			m_nZoom = 100;
			m_nFreezePanesRow = 0;
			m_strFreezePanesColumn = "";
		}

		/// <summary>
		/// 속성 설정 - ARRANGE_LIST or ARRANGE_CROSS_TAB
		/// saveMode 값을 비교하여 set_save_mode_int()를 호출
		/// </summary>
		public void SetArrangeStyle(string str) {
			// Case-insensitive match. Unrecognised or empty text keeps the current save mode.
			if (zyuZ.CompareNoCase(str, OZCViewerOptExcel.ARRANGE_LIST) == 0) {
				SetSaveMode_int(OZCViewerOptExcel.SAVE_MODE_LIST);
			} else if (zyuZ.CompareNoCase(str, OZCViewerOptExcel.ARRANGE_CROSS_TAB) == 0) {
				SetSaveMode_int(OZCViewerOptExcel.SAVE_MODE_CROSSTAB);
			}
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetSaveToInteger(string str) {
			// Only a true value has an effect. False never clears a format set earlier.
			bool b = Convertor.ToBool(str, false);
			// This stores the plain integer format "0" and turns save-to-int on.
			if (b) SetFormat(DEFAULT_FORMAT, b);
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetExceptFirstPage(string str) {
			bool b = Convertor.ToBool(str, false);
			// Only true switches the remove option to first-page-except. False leaves the current
			// option as it is.
			if (b) SetRemoveOption(OZCViewerOptExcel.REMOVE_FIRST_EXCEPT);
		}

		/// <summary>
		/// string범위의 값으로 속성 설정
		/// </summary>
		public void SetSaveMode_String(string str) {
			// The branches are tried in order, and no match means the save mode is unchanged.
			if (zyuZ.CompareNoCase(str, SAVE_FORM) == 0)
				SetSaveMode_int(SAVE_MODE_FORM);
			else if (zyuZ.CompareNoCase(str, SAVE_KEEP_FORM) == 0)
				SetSaveMode_int(SAVE_MODE_FORM);
			else if (zyuZ.CompareNoCase(str, SAVE_LIST) == 0)
				SetSaveMode_int(SAVE_MODE_LIST);
			else if (zyuZ.CompareNoCase(str, SAVE_IGNORE_BLANK) == 0)
				SetSaveMode_int(SAVE_MODE_LIST);
			else if (zyuZ.CompareNoCase(str, SAVE_CROSSTAB) == 0)
				SetSaveMode_int(SAVE_MODE_CROSSTAB);
			else if (zyuZ.CompareNoCase(str, SAVE_IGNORE_PROPS) == 0)
				SetSaveMode_int(SAVE_MODE_CROSSTAB);
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetSaveMode_int(int i)
		{
			m_isaveMode = i;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetSaveMode() {
			return m_isaveMode;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetMatchMode_String(string str) {
			// These are two independent ifs. Text matching neither constant keeps the current
			// match mode.
			if (zyuZ.CompareNoCase(str, MATCH_PAGE) == 0) SetMatchMode_int(MATCH_PAGE_PER_SHEET);
			if (zyuZ.CompareNoCase(str, MATCH_COLUMN) == 0) SetMatchMode_int(MATCH_COLUMN_PER_SHEET);
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetMatchMode_int(int i) {
			m_imatchMode = i;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetMatchMode() {
			return m_imatchMode;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetMatchSubMode_String(string str) {
			if (zyuZ.CompareNoCase(str, MATCH_SUB_ROW) == 0) SetMatchSubMode_int(MATCH_SUB_ROW_FIRST);
			if (zyuZ.CompareNoCase(str, MATCH_SUB_COL) == 0) SetMatchSubMode_int(MATCH_SUB_COL_FIRST);
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetMatchSubMode_int(int i) {
			m_imatchSubmode = i;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetMatchSubMode() {
			return m_imatchSubmode;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetDataOutMode_int(int ataOutmode)
		{
			m_idataOutmode = ataOutmode;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetDataOutMode() {
			return m_idataOutmode;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetDataOutMode(string str) {
			// Unknown text leaves the data-out mode unchanged.
			if (zyuZ.CompareNoCase(str, DATAOUT_TEXT) == 0) SetDataOutMode_int(TEXT_ONLY_XLS);
			if (zyuZ.CompareNoCase(str, DATAOUT_FULL) == 0) SetDataOutMode_int(FULL_XLS);
			if (zyuZ.CompareNoCase(str, DATAOUT_USER) == 0) SetDataOutMode_int(USER_DEFINE_OPT);
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetLockControls_String(string str) {
			SetLockControls_Boolean(Convertor.ToBool(str, false));
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetLockControls_Boolean(bool b)
		{
			m_bLockControls = b;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsLockControls() {
			return m_bLockControls;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsSaveFont() {
			return m_bsaveFont;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetSaveFont(string str, bool b) {
			m_strSaveFont = str;
			m_bsaveFont = b;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public string GetSaveFont() {
			return m_strSaveFont;
		}

		/// <summary>
		/// 속성 세팅
		/// </summary>
		public void SetSaveFontSize(string str) {
			// Empty text clears the size back to 0, meaning not set.
			if (zyuZ.IsEmpty(str)) {
				m_nSaveFontSize = 0;
				return;
			}
			try {
				// A value below 1 is raised to 1, so "0" or "-3" gives 1. On a parse failure the
				// error is reported and the previous size is kept.
				m_nSaveFontSize = Convertor.strToInt(str);
				if (m_nSaveFontSize < 1) m_nSaveFontSize = 1;
			} catch (OZCException e) {
				zyuZ.SEND_ERROR(OZCMessage.GetErrorMessage(e));
			}
		}
		
		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetSaveFontSize() {
			return m_nSaveFontSize;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsSaveToInt() {
			return m_bSaveToInt;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetFormat(string str, bool b) {
			// The keyword "default", in any letter case, is stored as an empty format string.
			if (zyuZ.CompareNoCase(str, "default") == 0) str = "";
			m_strFormat = str;
			m_bSaveToInt = b;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public string GetFormat() {
			return m_strFormat;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetRemoveOption(string str) {
			// Empty input is ignored. Input is lower-cased before comparison, and unrecognised
			// values keep the previous option.
			if (JavaStringMethods.length(str) == 0) return;

			str = str.ToLower();
			if (zyuZ.CompareNoCase(str, REMOVE_FIRST_EXCEPT) == 0)	m_strremoveOpt = REMOVE_FIRST_EXCEPT;
			else if (zyuZ.CompareNoCase(str, REMOVE_FIRST_ONLY) == 0) m_strremoveOpt = REMOVE_FIRST_ONLY;
			else if (zyuZ.CompareNoCase(str, REMOVE_ALL) == 0)	m_strremoveOpt = REMOVE_ALL;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public string GetRemoveOption() {
			return m_strremoveOpt;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public bool SetRemoveRange(string strRemoveRange) {
			// Returns true without doing anything once SetRemoveRanges has stored ranges, so the
			// plural form wins whichever call comes later.
			if (JavaStringMethods.length(m_strRemoveRanges) != 0) return true;
			m_aryRemoveRange.setLength(0);

			string strTemp;
			// Items are separated by spaces, and within an item a comma splits start from end. For
			// example, "3,5 8" pushes indexes 2, 3, 4 and 7.
			string[] result = StringUtil.split(" ", strRemoveRange);
			// Splitting an empty string gives one empty item. That item is dropped so that empty
			// input yields an empty list.
			if (result.Length == 1 && JavaStringMethods.length(result[0]) == 0) result = new string[0];
			for (int i = 0; i < result.Length; i++) {
				strTemp = result[i];
				int nHyphen = strTemp.IndexOf(",");

				int nStartRow = 0, nEndRow = 0, j = 0;
				try {
					// The comma must come after at least one character. A leading comma falls
					// through to the single-number branch.
					if (nHyphen > 0) {
						nStartRow = Convertor.strToInt(JavaStringMethods.substring(strTemp, 0, nHyphen));
						nEndRow = Convertor.strToInt(strTemp.Substring(nHyphen + 1));
						// Any bound below 1 skips only this item. Parsing continues with the next
						// one.
						if (nStartRow < 1 || nEndRow < 1) continue;
						// One-based rows become zero-based indexes and the end row is inclusive. A
						// start after the end pushes nothing.
						for (j = nStartRow - 1; j < nEndRow; j++)
							m_aryRemoveRange.push(j);
					} else {
						j = Convertor.strToInt(strTemp) - 1;
						if (j < 0) continue;
						m_aryRemoveRange.push(j);
					}
				} catch (OZCException e) {
					// On the first bad number the error is shown and reported, then false is
					// returned. Indexes pushed before it stay in the array, and the stored text
					// and remove flag are not updated.
					OZCMessage.Showerrmsg(1020130000, 1020100001, OZCMessage.GetErrorMessage(e));
					zyuZ.SEND_ERROR(OZCMessage.GetErrorMessage(e));
					return false;
				}
			}

			// The text is kept and row removal is turned on only after every item has parsed.
			m_strRemoveRange = strRemoveRange;
			SetRemoveLine(true);
			
			return true;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public string GetRemoveRange() {
			return m_strRemoveRange;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public bool SetRemoveRanges(string strRemoveRanges)
		{
			// Unlike SetRemoveRange, this always rebuilds the list and never checks whether ranges
			// are already set.
			m_aryRemoveRange.setLength(0);

			string strTemp;
			// Items are separated by commas, and a hyphen splits start from end. For example,
			// "3-5,7" pushes indexes 2, 3, 4 and 6.
			string[] result = StringUtil.split(",", strRemoveRanges);
			// Empty input produces an empty list, which still turns row removal on below.
			if (result.Length == 1 && JavaStringMethods.length(result[0]) == 0) result = new string[0];
			for (int i = 0; i < result.Length; i++) {
				strTemp = result[i];
				int nHyphen = strTemp.IndexOf("-");

				int nStartRow = 0, nEndRow = 0, j = 0;
				try {
					if (nHyphen > 0) {
						nStartRow = Convertor.strToInt(JavaStringMethods.substring(strTemp, 0, nHyphen));
						nEndRow = Convertor.strToInt(strTemp.Substring(nHyphen + 1));
						// Bounds below 1, such as "0-4", skip this item and keep parsing the rest.
						if (nStartRow < 1 || nEndRow < 1) continue;
						for (j = nStartRow - 1; j < nEndRow; j++)
							m_aryRemoveRange.push(j);
					} else {
						j = Convertor.strToInt(strTemp) - 1;
						if (j < 0) continue;
						m_aryRemoveRange.push(j);
					}
				} catch (OZCException e) {
					// Failure returns false and leaves any indexes already pushed in place.
					OZCMessage.Showerrmsg(1020130000, 1020100001, OZCMessage.GetErrorMessage(e));
					zyuZ.SEND_ERROR(OZCMessage.GetErrorMessage(e));
					return false;
				}

			}

			m_strRemoveRanges = strRemoveRanges;
			// The single-range text is cleared so that only the plural form describes the current
			// list.
			m_strRemoveRange = "";
			SetRemoveLine(true);

			return true;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public string GetRemoveRanges() {
			return m_strRemoveRanges;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public IntArray GetRemoveRangeArray() {
			return m_aryRemoveRange;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetRemoveLine(bool b) {
			m_bremoveLine = b;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool GetRemoveLine() {
			return m_bremoveLine;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool getRemoveBlank() {
			return m_bremoveBlank;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void setRemoveBlank_Boolean(bool b) {
			m_bremoveBlank = b;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void setRemoveBlank_String(string str) {
			setRemoveBlank_Boolean(Convertor.ToBool(str, false));
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetAutoFit(int nWidth, int nHeight, bool bAutoFit)
		{
			m_nFitWidth = nWidth;
			m_nFitHeight = nHeight;
			m_bAutoFit = bAutoFit;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetFitWidth() {
			return m_nFitWidth;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetFitHeight() {
			return m_nFitHeight;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool GetAutoFit() {
			// A fit size of 0 by 0 turns auto fit off whatever flag was stored.
			if (GetFitWidth() == 0 && GetFitHeight() == 0) return false;
			return m_bAutoFit;
		}

		/// <summary>
		/// Excel 저장 시 셀당 넓이와 높이(셀 사이 간격)를 지정할 수 있는 속성값
		/// </summary>
		public void SetCellMinSize(int nWidth, int nHeight)
		{
			// Only negative values are replaced by 1. A value of 0 is stored as given.
			if (nWidth < 0) {
				m_nCellMinWidth = 1;
			} else {
				m_nCellMinWidth = nWidth;
			}
			if (nHeight < 0) {
				m_nCellMinHeight = 1;
			} else {
				m_nCellMinHeight = nHeight;
			}
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetCellMinWidth(int nWidth) {
			m_nCellMinWidth = nWidth;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetCellMinHeight(int nHeight) {
			m_nCellMinHeight = nHeight;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetCellMinWidth() {
			return m_nCellMinWidth;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public int GetCellMinHeight() {
			return m_nCellMinHeight;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetSaveNumberFormat(bool bSaveNumberFormat) {
			m_bSaveNumberFormat = bSaveNumberFormat;
			// Turning this on also forces save-to-int on. Turning it off leaves save-to-int
			// untouched.
			if (bSaveNumberFormat) m_bSaveToInt = bSaveNumberFormat;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsSaveNumberFormat() {
			return m_bSaveNumberFormat;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetSaveByHtml(bool bSaveByHtml) {
			m_bSaveByHtml = bSaveByHtml;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsSaveByHtml() {
			return m_bSaveByHtml;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetSaveToGeneral(bool b) {
			m_bSaveToGeneral = b;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsSaveToGeneral() {
			return m_bSaveToGeneral;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public override void SetSaveLinkURL(bool b) {
			m_bSaveLinkURL = b;
		}
		
		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public override bool IsSaveLinkURL() {
			return m_bSaveLinkURL;
		}
		
		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetUseExcelMargin(bool bUse) {
			m_bUseExcelMargin = bUse;
		}
		
		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsUseExcelMargin() {
			return m_bUseExcelMargin;
		}
		
		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetUseDefaultColorPalette(bool bUse) {
			m_bUseDefaultColorPalette = bUse;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsUseDefaultColorPalette() {
			return m_bUseDefaultColorPalette;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetShowGridLines(bool bShow) {
			m_bShowGridLines = bShow;
		}
		
		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsShowGridLines() {
			return m_bShowGridLines;
		}
		
		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetShrinkToFit(bool bShow) {
			m_bShrinkToFit = bShow;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsShrinkToFit() {
			return m_bShrinkToFit;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetNumberFormatStringToEmpty(bool bVal) {
			m_bNumberFormatStringToEmpty = bVal;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsNumberFormatStringToEmpty() {
			return m_bNumberFormatStringToEmpty;
		}
		
		/// <summary>
		/// 속성 설정
		/// </summary>
		public void SetInsertHorizontalPagebreaks(bool bVal) {
			m_bInsertHorizontalPagebreaks = bVal;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public bool IsInsertHorizontalPagebreaks() {
			return m_bInsertHorizontalPagebreaks;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public virtual void SetOpenPassword(string str) {}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public virtual string GetOpenPassword() {return "";}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public virtual void SetModifyPassword(string str) {}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		public virtual string GetModifyPassword() {return "";}

		/// <summary>
		/// 속성 설정
		/// </summary>
		public virtual void SetModifyPasswordUserName(string str) {}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		/// <returns></returns>
		public virtual string GetModifyPasswordUserName() {return "";}

		/// <summary>
		/// 속성 설정
		/// </summary>
		/// <param name="strZoom"></param>
		public void SetZoom(string strZoom) {
			// Empty text keeps the current zoom.
			if (zyuZ.IsEmpty(strZoom)) return;
			int nZoom = 0;
			try {
				nZoom = Convertor.strToInt(strZoom);
			} catch (OZCException e) {
				// On a parse failure a message is shown and the zoom is kept.
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010002, OZCMessage.GetMessageFromStrTable("61127"), OZCMessage.GetErrorMessage(e));
				return;
			}
			// Values outside 10..400 inclusive are ignored without any message. For example, 400
			// is accepted and 401 is not.
			if (nZoom < 10 || nZoom > 400) return;
			m_nZoom = nZoom;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		/// <returns></returns>
		public int GetZoom() {
			return m_nZoom;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		/// <param name="nFreezePanesRow"></param>
		public void SetFreezePanesRow(int nFreezePanesRow, bool bIsXlsx) {
			int nRowCount;
			if (bIsXlsx) {
				// These are the sheet row limits for xlsx and xls. Valid rows are 0..limit-1, and
				// rows out of range leave the stored value unchanged.
				nRowCount = 1048576;
			} else {
				nRowCount = 65536;
			}
			if (nFreezePanesRow < 0 || nFreezePanesRow >= nRowCount) return;
			m_nFreezePanesRow = nFreezePanesRow;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		/// <returns></returns>
		public int GetFreezePanesRow() {
			return m_nFreezePanesRow;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		/// <param name="strFreezePanesColumn"></param>
		public void SetFreezePanesColumn(string strFreezePanesColumn, bool bIsXlsx) {
			int nColCount;
			if (bIsXlsx) {
				// These are the column counts for xlsx and xls. The converted column number must
				// fall in 0..count-1.
				nColCount = 16384;
			} else {
				nColCount = 256;
			}
			int nColumn = NumberFormatUtil.ConvertColNameToColNumber(strFreezePanesColumn);
			if (nColumn < 0 || nColumn >= nColCount) return;
			// The column name is stored as given, not the number it converts to.
			m_strFreezePanesColumn = strFreezePanesColumn;
		}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		/// <returns></returns>
		public string GetFreezePanesColumn() {
			return m_strFreezePanesColumn;
		}

		/// <summary>
		/// 속성 설정
		/// </summary>
		/// <param name="strBGImagePath"></param>
		public virtual void SetBackgroundImage_Path(string strBGImagePath) {}

		/// <summary>
		/// 속성 값 읽기
		/// </summary>
		/// <returns></returns>
		public virtual string GetBackgroundImage_Path() {
			return "";
		}

		/// <summary>
		/// 클론 옵션 세팅(parameter -> member)
		/// </summary>
		public override void Clone(OZCViewerOptBase cloneOpt_Base) {
			// The base fields are copied first. The cast below throws if the target is not an
			// OZCViewerOptExcel.
			base.Clone(cloneOpt_Base);

			OZCViewerOptExcel cloneOpt = (OZCViewerOptExcel) cloneOpt_Base;
			cloneOpt.m_strSaveFont = m_strSaveFont;
			cloneOpt.m_idataOutmode = m_idataOutmode;
			cloneOpt.m_imatchSubmode = m_imatchSubmode;
			cloneOpt.m_imatchMode = m_imatchMode;
			cloneOpt.m_iremoveFrom = m_iremoveFrom;
			cloneOpt.m_iremoveTo = m_iremoveTo;
			cloneOpt.m_bSaveToInt = m_bSaveToInt;
			cloneOpt.m_bLockControls = m_bLockControls;
			cloneOpt.m_strremoveOpt = m_strremoveOpt;
			cloneOpt.m_bsaveFont = m_bsaveFont;
			cloneOpt.m_strFormat = m_strFormat;
			cloneOpt.m_bremoveLine = m_bremoveLine;
			cloneOpt.m_bremoveBlank = m_bremoveBlank;
			cloneOpt.m_isaveMode = m_isaveMode;
			cloneOpt.m_bSaveNumberFormat = m_bSaveNumberFormat;
			cloneOpt.m_strRemoveRange = m_strRemoveRange;
			cloneOpt.m_strRemoveRanges = m_strRemoveRanges;
			// The target array is sized before the copy so that it holds exactly as many indexes
			// as this one.
			cloneOpt.m_aryRemoveRange.setSize(m_aryRemoveRange.length());
			zyuZ.ArrayCopy(m_aryRemoveRange, 0, cloneOpt.m_aryRemoveRange, 0, m_aryRemoveRange.length());
			cloneOpt.m_bAutoFit = m_bAutoFit;
			cloneOpt.m_nFitHeight = m_nFitHeight;
			cloneOpt.m_nFitWidth = m_nFitWidth;
			cloneOpt.m_nCellMinWidth = m_nCellMinWidth;
			cloneOpt.m_nCellMinHeight = m_nCellMinHeight;
			cloneOpt.m_bSaveByHtml = m_bSaveByHtml;
			cloneOpt.m_bSaveLinkURL = m_bSaveLinkURL;
			cloneOpt.m_bSaveToGeneral = m_bSaveToGeneral;
			cloneOpt.m_nSaveFontSize = m_nSaveFontSize;
			cloneOpt.m_bUseExcelMargin = m_bUseExcelMargin;
			cloneOpt.m_bUseDefaultColorPalette = m_bUseDefaultColorPalette;
			cloneOpt.m_bShowGridLines = m_bShowGridLines;
			cloneOpt.m_bShrinkToFit = m_bShrinkToFit;
			cloneOpt.m_bNumberFormatStringToEmpty = m_bNumberFormatStringToEmpty;
			cloneOpt.m_bInsertHorizontalPagebreaks = m_bInsertHorizontalPagebreaks;
			cloneOpt.m_nZoom = m_nZoom;
			cloneOpt.m_nFreezePanesRow = m_nFreezePanesRow;
			cloneOpt.m_strFreezePanesColumn = m_strFreezePanesColumn;
		}
	}
}
