/*
 * Builds one shared table of keyboard shortcuts and answers which registered function a pressed
 * key combination belongs to. The private constructor fills a BindingList with seven categories.
 * Each category holds FunctionToShortcutT entries with an Id taken from the class's string
 * constants, a display text, an EnableInPopup flag, and two separately created KeyboardShortcutT
 * values, DefaultValue and ChangedValue, which start out equal. The Default property creates the
 * instance on first read and returns that same object afterwards, so every caller sees and edits
 * the same entries. GetRegisteredShortcutFunction searches categories, then entries, in the order
 * the constructor added them, and returns the first entry whose IsPressed accepts the input, or
 * null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The shortcut table sits behind a private constructor and is reached through Default. Each of
    /// the 50 Id constants below has a value equal to its own name and is the Id of exactly one
    /// entry, so code that looks an entry up by Id can use the constant instead of a literal.
    /// PropertyChanged is raised only through OnPropertyChanged. Additions to the category list are
    /// announced by the BindingList itself.
    /// </summary>
    public class Shortcuts : INotifyPropertyChanged
    {
        #region KeyboardShortcut Id
        /// <summary>업무탭 - 홈 활성화</summary>
        public const string TabShowHomeTab = "TabShowHomeTab";
        /// <summary>업무탭 - 현재 업무 닫기</summary>
        public const string TabCloseCurrentTab = "TabCloseCurrentTab";
        /// <summary>업무탭 - 현재 업무를 제외하고 모두 닫기</summary>
        public const string TabCloseAllTabButThis = "TabCloseAllTabButThis";
        /// <summary>업무탭 - 마지막으로 닫은 탭 열기</summary>
        public const string TabReopenLastClosedTab = "TabReopenLastClosedTab";
        /// <summary>업무탭 - 1번탭</summary>
        public const string TabShowTab1 = "TabShowTab1";
        /// <summary>업무탭 - 2번탭</summary>
        public const string TabShowTab2 = "TabShowTab2";
        /// <summary>업무탭 - 3번탭</summary>
        public const string TabShowTab3 = "TabShowTab3";
        /// <summary>업무탭 - 4번탭</summary>
        public const string TabShowTab4 = "TabShowTab4";
        /// <summary>업무탭 - 5번탭</summary>
        public const string TabShowTab5 = "TabShowTab5";
        /// <summary>업무탭 - 6번탭</summary>
        public const string TabShowTab6 = "TabShowTab6";
        /// <summary>업무탭 - 7번탭</summary>
        public const string TabShowTab7 = "TabShowTab7";
        /// <summary>업무탭 - 8번탭</summary>
        public const string TabShowTab8 = "TabShowTab8";
        /// <summary>업무탭 - 9번탭</summary>
        public const string TabShowTab9 = "TabShowTab9";
        /// <summary>업무탭 - 탭리스트 보기</summary>
        public const string TabShowTabThumbNailList = "TabShowTabThumbNailList";

        /// <summary>작업 히스토리 - 작업히스토리 열기</summary>
        public const string WorkHistoryShowWorkHistoryList = "WorkHistoryShowWorkHistoryList";
        /// <summary>작업 히스토리 - 모든 작업 히스토리 삭제</summary>
        public const string WorkHistoryDeleteAllHistory = "WorkHistoryDeleteAllHistory";

        /// <summary>도구 바 - 화면 캡쳐</summary>
        public const string ToolScreenCapture = "ToolScreenCapture";
        /// <summary>도구 바 - 동영상 녹화</summary>
        public const string ToolRecordScreen = "ToolRecordScreen";
        /// <summary>도구 바 - 옵션창 열기</summary>
        public const string ToolShowOption = "ToolShowOption";
        /// <summary>도구 바 - 화면 잠금</summary>
        public const string ToolLockAppBrowser = "ToolLockAppBrowser";
        /// <summary>도구 바 - 도움말 보기</summary>
        public const string ToolShowHelp = "ToolShowHelp";
        
        /// <summary>마이메뉴 - 마이메뉴에 추가</summary>
        public const string MyMenuAddToMyMenu = "MyMenuAddToMyMenu";
        /// <summary>마이메뉴 - 마이메뉴 관리</summary>
        public const string MyMenuManageMyMenu = "MyMenuManageMyMenu";
        /// <summary>마이메뉴 - 마이메뉴표시</summary>
        public const string MyMenuShowFavoraite = "MyMenuShowFavoraite";

        /// <summary>기타 - 검색창 바로가기</summary>
        public const string EtcSetFocusToSearchEdit = "EtcSetFocusToSearchEdit";
        /// <summary>기타 - 풀다운메뉴보기</summary>
        public const string EtcShowPulldownMenu = "EtcShowPulldownMenu";
        /// <summary>기타 - 트리뷰메뉴보기</summary>
        public const string EtcShowTreeMenu = "EtcShowTreeMenu";
        /// <summary>기타 - 컬럼뷰메뉴보기</summary>
        public const string EtcShowCascadingMenu = "EtcShowCascadingMenu";


        /// <summary>시스템 - 전체화면</summary>
        public const string SystemShortCutsToggleMaximize = "SystemShortCutsToggleMaximize";
        /// <summary>시스템 - 줌인</summary>
        public const string SystemShortCutsIncreaseZoom = "SystemShortCutsIncreaseZoom";
        /// <summary>시스템 - 줌아웃</summary>
        public const string SystemShortCutsDecreaseZoom = "SystemShortCutsDecreaseZoom";
        /// <summary>시스템 - 줌인2</summary>
        public const string SystemShortCutsIncreaseZoom2 = "SystemShortCutsIncreaseZoom2";
        /// <summary>시스템 - 줌아웃2</summary>
        public const string SystemShortCutsDecreaseZoom2 = "SystemShortCutsDecreaseZoom2";
        /// <summary>시스템 - 새로고침</summary>
        public const string SystemShortCutsRefreshKey = "SystemShortCutsRefreshKey";
        /// <summary>시스템 - 웹디버그모드 활성화</summary>
        public const string SystemShortCutsWebDebugModeActivated = "SystemShortCutsWebDebugModeActivated";


        /// <summary>도구 - 화면최대화</summary>
        public const string RPAShortCutsMaximize = "RPAShortCutsMaximize";
        /// <summary>도구 - 버튼1</summary>
        public const string RPAShortCutsButton1 = "RPAShortCutsButton1";
        /// <summary>도구 - 버튼2</summary>
        public const string RPAShortCutsButton2 = "RPAShortCutsButton2";
        /// <summary>도구 - 버튼3</summary>
        public const string RPAShortCutsButton3 = "RPAShortCutsButton3";
        /// <summary>도구 - 버튼4</summary>
        public const string RPAShortCutsButton4 = "RPAShortCutsButton4";
        /// <summary>도구 - 버튼5</summary>
        public const string RPAShortCutsButton5 = "RPAShortCutsButton5";
        /// <summary>도구 - 텍스트박스1</summary>
        public const string RPAShortCutsTxtbox1 = "RPAShortCutsTxtbox1";
        /// <summary>도구 - 텍스트박스2</summary>
        public const string RPAShortCutsTxtbox2 = "RPAShortCutsTxtbox2";
        /// <summary>도구 - 텍스트박스3</summary>
        public const string RPAShortCutsTxtbox3 = "RPAShortCutsTxtbox3";
        /// <summary>도구 - 텍스트박스4</summary>
        public const string RPAShortCutsTxtbox4 = "RPAShortCutsTxtbox4";
        /// <summary>도구 - 텍스트박스5</summary>
        public const string RPAShortCutsTxtbox5 = "RPAShortCutsTxtbox5";
        /// <summary>도구 - 달력1</summary>
        public const string RPAShortCutsCalendar1 = "RPAShortCutsCalendar1";
        /// <summary>도구 - 달력2</summary>
        public const string RPAShortCutsCalendar2 = "RPAShortCutsCalendar2";
        /// <summary>도구 - 달력3</summary>
        public const string RPAShortCutsCalendar3 = "RPAShortCutsCalendar3";
        /// <summary>도구 - 달력4</summary>
        public const string RPAShortCutsCalendar4 = "RPAShortCutsCalendar4";
        #endregion


		#region Singletone 모델에서 사용되는 속성
		/// <summary>
		/// Holds the single instance. It is null until Default is first read, and nothing shown
		/// sets it back to null.
		/// </summary>
		private static Shortcuts _default;
		/// <summary>
		/// Created by the field initializer, so it already exists when the constructor body adds to
		/// it. The List getter hands out this same object and the setter only appends to it, so the
		/// reference never changes after construction.
		/// </summary>
		private BindingList<ShortcutCategoryT> list = new BindingList<ShortcutCategoryT>();
		#endregion

		#region Singletone Class 구조
		/// <summary>
		/// Private, so instances come only from Default. It adds seven categories in a fixed order:
		/// Tab, WorkHistory, Tool, MyMenu, Etc, SystemShortCuts, RPA. That order is the search
		/// order of GetRegisteredShortcutFunction and the order a bound control lists them in.
		/// Every entry is built with the same steps: create it, set Id from a constant, set Text,
		/// set EnableInPopup, then give DefaultValue and ChangedValue two separate
		/// KeyboardShortcutT objects with identical flags and key.
		/// </summary>
		private Shortcuts() //Singletone 패턴 - 객체를 하나만 생성하도록 강제
		{
            #region 업무탭
            // Each category is built in full as a local and only added to the list after all its
            // entries are in its Function collection.
            ShortcutCategoryT tab = new ShortcutCategoryT();
            // Function gets a new, empty collection before any entry is added, and every
            // Function.Add call below relies on it being assigned here.
            tab.Function = new FunctionToShortcutTCollection();
            tab.Text = "탭";
            // The Id of each category is the prefix of its entries' Id constants, for example
            // "Tab" and "TabShowHomeTab", or "RPA" and "RPAShortCutsMaximize".
            tab.Id = "Tab";

            FunctionToShortcutT tab_1 = new FunctionToShortcutT();
            tab_1.Id = TabShowHomeTab;
            tab_1.Text = "홈 활성화";
            tab_1.EnableInPopup = false;
            // DefaultValue and ChangedValue receive two distinct objects with the same content,
            // Alt plus "M". A change written into ChangedValue's flags or key therefore leaves
            // DefaultValue holding the original combination.
            tab_1.DefaultValue = new KeyboardShortcutT() { Alt = true, InputKey = "M" };
            tab_1.ChangedValue = new KeyboardShortcutT() { Alt = true, InputKey = "M" };

            FunctionToShortcutT tab_2 = new FunctionToShortcutT();
            tab_2.Id = TabCloseCurrentTab;
            tab_2.Text = "현재 업무 닫기";
            tab_2.EnableInPopup = false;
            // The W key also appears as Ctrl+Shift+W in tab_3 and as Ctrl+Shift+Alt+W in the RPA
            // button 2 entry. The three differ only in modifiers, so which entry a press selects
            // depends on how IsPressed weighs the three modifier flags.
            tab_2.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "W" };
            tab_2.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "W" };

            FunctionToShortcutT tab_3 = new FunctionToShortcutT();
            tab_3.Id = TabCloseAllTabButThis;
            tab_3.Text = "현재 업무를 제외하고 모두 닫기";
            tab_3.EnableInPopup = false;
            tab_3.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "W" };
            tab_3.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "W" };

            // Ctrl+R here, while Ctrl+Shift+Alt+R is taken by the RPA button 4 entry.
            FunctionToShortcutT tab_4 = new FunctionToShortcutT();
            tab_4.Id = TabReopenLastClosedTab;
            tab_4.Text = "마지막으로 닫은탭 열기";
            tab_4.EnableInPopup = false;
            tab_4.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "R" };
            tab_4.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "R" };

            // tab_5 through tab_13 hold TabShowTab1 through TabShowTab9, so the local suffix runs
            // four ahead of the tab number. For example, tab_9 is TabShowTab5, bound to Ctrl plus
            // "5".
            FunctionToShortcutT tab_5 = new FunctionToShortcutT();
            tab_5.Id = TabShowTab1;
            tab_5.Text = "1번탭";
            tab_5.EnableInPopup = false;
            // InputKey is the digit as a one-character string. How that string is compared with
            // the Key value given to the lookup is decided inside IsPressed.
            tab_5.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "1" };
            tab_5.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "1" };

            FunctionToShortcutT tab_6 = new FunctionToShortcutT();
            tab_6.Id = TabShowTab2;
            tab_6.Text = "2번탭";
            tab_6.EnableInPopup = false;
            tab_6.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "2" };
            tab_6.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "2" };

            FunctionToShortcutT tab_7 = new FunctionToShortcutT();
            tab_7.Id = TabShowTab3;
            tab_7.Text = "3번탭";
            tab_7.EnableInPopup = false;
            tab_7.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "3" };
            tab_7.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "3" };

            FunctionToShortcutT tab_8 = new FunctionToShortcutT();
            tab_8.Id = TabShowTab4;
            tab_8.Text = "4번탭";
            tab_8.EnableInPopup = false;
            tab_8.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "4" };
            tab_8.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "4" };

            FunctionToShortcutT tab_9 = new FunctionToShortcutT();
            tab_9.Id = TabShowTab5;
            tab_9.Text = "5번탭";
            tab_9.EnableInPopup = false;
            tab_9.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "5" };
            tab_9.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "5" };

            FunctionToShortcutT tab_10 = new FunctionToShortcutT();
            tab_10.Id = TabShowTab6;
            tab_10.Text = "6번탭";
            tab_10.EnableInPopup = false;
            tab_10.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "6" };
            tab_10.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "6" };

            FunctionToShortcutT tab_11 = new FunctionToShortcutT();
            tab_11.Id = TabShowTab7;
            tab_11.Text = "7번탭";
            tab_11.EnableInPopup = false;
            tab_11.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "7" };
            tab_11.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "7" };

            FunctionToShortcutT tab_12 = new FunctionToShortcutT();
            tab_12.Id = TabShowTab8;
            tab_12.Text = "8번탭";
            tab_12.EnableInPopup = false;
            tab_12.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "8" };
            tab_12.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "8" };

            FunctionToShortcutT tab_13 = new FunctionToShortcutT();
            tab_13.Id = TabShowTab9;
            tab_13.Text = "9번탭";
            tab_13.EnableInPopup = false;
            tab_13.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "9" };
            tab_13.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "9" };


            // The last Tab entry is Ctrl+Q. Ctrl+Shift+Alt+Q belongs to the RPA button 1 entry.
            FunctionToShortcutT tab_14 = new FunctionToShortcutT();
            tab_14.Id = TabShowTabThumbNailList;
            tab_14.Text = "탭리스트보기";
            tab_14.EnableInPopup = false;
            tab_14.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "Q" };
            tab_14.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "Q" };

            // The Add order sets each entry's position in the category, which is also the order
            // the lookup tests them in. Fourteen entries go in, matching the fourteen Tab
            // constants.
            tab.Function.Add(tab_1);
            tab.Function.Add(tab_2);
            tab.Function.Add(tab_3);
            tab.Function.Add(tab_4);
            tab.Function.Add(tab_5);
            tab.Function.Add(tab_6);
            tab.Function.Add(tab_7);
            tab.Function.Add(tab_8);
            tab.Function.Add(tab_9);
            tab.Function.Add(tab_10);
            tab.Function.Add(tab_11);
            tab.Function.Add(tab_12);
            tab.Function.Add(tab_13);
            tab.Function.Add(tab_14);
            // First category in the list, so its entries are tested before all others by
            // GetRegisteredShortcutFunction.
            this.list.Add(tab);
            #endregion

            #region 작업 히스토리
            // Same build pattern as the Tab category, here with two entries.
            ShortcutCategoryT workHistory = new ShortcutCategoryT();
            workHistory.Function = new FunctionToShortcutTCollection();
            workHistory.Text = "작업 히스토리";
            workHistory.Id = "WorkHistory";

            FunctionToShortcutT workHistory_1 = new FunctionToShortcutT();
            workHistory_1.Id = WorkHistoryShowWorkHistoryList;
            workHistory_1.Text = "작업 히스토리 열기";
            workHistory_1.EnableInPopup = false;
            // The D key is used by four defaults in the table: Alt+D here, Ctrl+D and Ctrl+Shift+D
            // in MyMenu, and Ctrl+Shift+Alt+D in RPA. They are told apart only by their modifier
            // flags.
            workHistory_1.DefaultValue = new KeyboardShortcutT() { Alt = true, InputKey = "D" };
            workHistory_1.ChangedValue = new KeyboardShortcutT() { Alt = true, InputKey = "D" };

            FunctionToShortcutT workHistory_2 = new FunctionToShortcutT();
            workHistory_2.Id = WorkHistoryDeleteAllHistory;
            workHistory_2.Text = "모든 작업 히스토리 삭제";
            workHistory_2.EnableInPopup = false;
            // "Delete" is a key name, not a printed character. The same form is used for "F1",
            // "F5", "F7", "F11", "Add" and "Subtract", while letters, digits, "=" and "-" are
            // written as single characters.
            workHistory_2.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "Delete" };
            workHistory_2.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "Delete" };

            workHistory.Function.Add(workHistory_1);
            workHistory.Function.Add(workHistory_2);
            this.list.Add(workHistory);
            #endregion

            #region 도구 바
            // Five entries. The first two are among the few that set EnableInPopup to true.
            ShortcutCategoryT tool = new ShortcutCategoryT();
            tool.Function = new FunctionToShortcutTCollection();
            tool.Text = "도구 바";
            tool.Id = "Tool";

            FunctionToShortcutT tool_1 = new FunctionToShortcutT();
            tool_1.Id = ToolScreenCapture;
            tool_1.Text = "화면 캡쳐";
            // Exactly four entries in the table set EnableInPopup to true: this one, tool_2,
            // myMenu_1 and myMenu_2. Every other entry sets it to false.
            tool_1.EnableInPopup = true;
            tool_1.DefaultValue = new KeyboardShortcutT() { Shift = true, Control = true, InputKey = "C" };
            tool_1.ChangedValue = new KeyboardShortcutT() { Shift = true, Control = true, InputKey = "C" };

            FunctionToShortcutT tool_2 = new FunctionToShortcutT();
            tool_2.Id = ToolRecordScreen;
            tool_2.Text = "동영상 촬영시작/중지";
            tool_2.EnableInPopup = true;
            // All three modifiers plus V. The Etc category's etc_4 uses Ctrl+Shift+V, which
            // differs from this one only by Alt.
            tool_2.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "V" };
            tool_2.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "V" };

            FunctionToShortcutT tool_3 = new FunctionToShortcutT();
            tool_3.Id = ToolShowOption;
            tool_3.Text = "사용자 옵션창 열기";
            tool_3.EnableInPopup = false;
            // Alt+O. Ctrl+Shift+Alt+O is the RPA text box 4 default.
            tool_3.DefaultValue = new KeyboardShortcutT() { Alt = true, InputKey = "O" };
            tool_3.ChangedValue = new KeyboardShortcutT() { Alt = true, InputKey = "O" };

            FunctionToShortcutT tool_4 = new FunctionToShortcutT();
            tool_4.Id = ToolLockAppBrowser;
            tool_4.Text = "화면잠금 실행";
            tool_4.EnableInPopup = false;
            tool_4.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "L" };
            tool_4.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "L" };

            FunctionToShortcutT tool_5 = new FunctionToShortcutT();
            tool_5.Id = ToolShowHelp;
            tool_5.Text = "도움말 보기";
            tool_5.EnableInPopup = false;
            // Only InputKey is set, so Control, Shift and Alt keep whatever starting values
            // KeyboardShortcutT gives them. F1 here, F11 in system_1 and F5 in system_6 are the
            // only defaults built this way.
            tool_5.DefaultValue = new KeyboardShortcutT() { InputKey = "F1" };
            tool_5.ChangedValue = new KeyboardShortcutT() { InputKey = "F1" };

            tool.Function.Add(tool_1);
            tool.Function.Add(tool_2);
            tool.Function.Add(tool_3);
            tool.Function.Add(tool_4);
            tool.Function.Add(tool_5);
            // Third category in search order.
            this.list.Add(tool);
            #endregion

            #region 마이메뉴
            ShortcutCategoryT myMenu = new ShortcutCategoryT();
            myMenu.Function = new FunctionToShortcutTCollection();
            myMenu.Text = "마이메뉴";
            myMenu.Id = "MyMenu";

            FunctionToShortcutT myMenu_1 = new FunctionToShortcutT();
            myMenu_1.Id = MyMenuAddToMyMenu;
            myMenu_1.Text = "마이메뉴에 추가";
            myMenu_1.EnableInPopup = true;
            // Ctrl+D, one of the four D-key combinations noted at the WorkHistory entry.
            myMenu_1.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "D" };
            myMenu_1.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "D" };

            FunctionToShortcutT myMenu_2 = new FunctionToShortcutT();
            myMenu_2.Id = MyMenuManageMyMenu;
            myMenu_2.Text = "마이메뉴 관리";
            myMenu_2.EnableInPopup = true;
            // EnableInPopup is true here too, with the same Ctrl+Shift modifiers as several Etc
            // entries but a key none of them use.
            myMenu_2.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "D" };
            myMenu_2.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "D" };

            FunctionToShortcutT myMenu_3 = new FunctionToShortcutT();
            myMenu_3.Id = MyMenuShowFavoraite;
            myMenu_3.Text = "마이메뉴표시";
            myMenu_3.EnableInPopup = false;
            // Ctrl+Shift+F, which differs from the RPA calendar 4 default only by Alt.
            myMenu_3.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "F" };
            myMenu_3.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "F" };

            myMenu.Function.Add(myMenu_1);
            myMenu.Function.Add(myMenu_2);
            myMenu.Function.Add(myMenu_3);
            // Fourth category in search order.
            this.list.Add(myMenu);
            #endregion

            #region 기타
            ShortcutCategoryT etc = new ShortcutCategoryT();
            etc.Function = new FunctionToShortcutTCollection();
            etc.Text = "기타";
            etc.Id = "Etc";

            FunctionToShortcutT etc_1 = new FunctionToShortcutT();
            etc_1.Id = EtcSetFocusToSearchEdit;
            etc_1.Text = "검색창 바로가기";
            etc_1.EnableInPopup = false;
            // Ctrl+E. Ctrl+Shift+Alt+E is the RPA button 3 default.
            etc_1.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "E" };
            etc_1.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "E" };

            FunctionToShortcutT etc_2 = new FunctionToShortcutT();
            etc_2.Id = EtcShowPulldownMenu;
            etc_2.Text = "풀다운메뉴보기";
            etc_2.EnableInPopup = false;
            // Ctrl+Shift+P, which differs from the RPA text box 5 default only by Alt.
            etc_2.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "P" };
            etc_2.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "P" };

            FunctionToShortcutT etc_3 = new FunctionToShortcutT();
            etc_3.Id = EtcShowTreeMenu;
            etc_3.Text = "트리뷰메뉴보기";
            etc_3.EnableInPopup = false;
            // Ctrl+Shift+T, which differs from the RPA button 5 default only by Alt.
            etc_3.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "T" };
            etc_3.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "T" };

            FunctionToShortcutT etc_4 = new FunctionToShortcutT();
            etc_4.Id = EtcShowCascadingMenu;
            etc_4.Text = "컬럼뷰메뉴보기";
            etc_4.EnableInPopup = false;
            // Ctrl+Shift+V, which differs from tool_2 only by Alt.
            etc_4.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "V" };
            etc_4.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "V" };

            etc.Function.Add(etc_1);
            etc.Function.Add(etc_2);
            etc.Function.Add(etc_3);
            etc.Function.Add(etc_4);
            this.list.Add(etc);
            #endregion

            #region System
            ShortcutCategoryT system = new ShortcutCategoryT();
            system.Function = new FunctionToShortcutTCollection();
            // Every other category's Text is a Korean display name, but this one uses the same
            // string for Text and Id.
            system.Text = "SystemShortCuts";
            system.Id = "SystemShortCuts";

            FunctionToShortcutT system_1 = new FunctionToShortcutT();
            system_1.Id = SystemShortCutsToggleMaximize;
            system_1.Text = "전체화면";
            system_1.EnableInPopup = false;
            // F11 with no modifiers set. The RPA maximize entry uses Ctrl+Shift+F11.
            system_1.DefaultValue = new KeyboardShortcutT() { InputKey = "F11" };
            system_1.ChangedValue = new KeyboardShortcutT() { InputKey = "F11" };

            FunctionToShortcutT system_2 = new FunctionToShortcutT();
            system_2.Id = SystemShortCutsIncreaseZoom;
            system_2.Text = "줌인";
            system_2.EnableInPopup = false;
            // Zoom in has two entries: Ctrl with "=" here and Ctrl with "Add" in system_4. Zoom
            // out is split the same way between "-" and "Subtract". Each of the four has its own
            // Id constant.
            system_2.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "=" };
            system_2.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "=" };

            FunctionToShortcutT system_3 = new FunctionToShortcutT();
            system_3.Id = SystemShortCutsDecreaseZoom;
            system_3.Text = "줌아웃";
            system_3.EnableInPopup = false;
            system_3.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "-" };
            system_3.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "-" };

            FunctionToShortcutT system_4 = new FunctionToShortcutT();
            system_4.Id = SystemShortCutsIncreaseZoom2;
            system_4.Text = "줌인2";
            system_4.EnableInPopup = false;
            // The trailing comma after the last initializer member is legal C# and changes
            // nothing. ChangedValue below omits it and gets the same content.
            system_4.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "Add", };
            system_4.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "Add" };

            FunctionToShortcutT system_5 = new FunctionToShortcutT();
            system_5.Id = SystemShortCutsDecreaseZoom2;
            system_5.Text = "줌아웃2";
            system_5.EnableInPopup = false;
            system_5.DefaultValue = new KeyboardShortcutT() { Control = true, InputKey = "Subtract" };
            system_5.ChangedValue = new KeyboardShortcutT() { Control = true, InputKey = "Subtract" };

            FunctionToShortcutT system_6 = new FunctionToShortcutT();
            system_6.Id = SystemShortCutsRefreshKey;
            system_6.Text = "새로고침";
            system_6.EnableInPopup = false;
            // F5 with no modifiers set, like F1 and F11.
            system_6.DefaultValue = new KeyboardShortcutT() { InputKey = "F5" };
            system_6.ChangedValue = new KeyboardShortcutT() { InputKey = "F5" };

            FunctionToShortcutT system_7 = new FunctionToShortcutT();
            system_7.Id = SystemShortCutsWebDebugModeActivated;
            system_7.Text = "웹디버그모드활성화";
            system_7.EnableInPopup = false;
            // Ctrl+Alt+F7 is the only default that sets Control and Alt without Shift.
            system_7.DefaultValue = new KeyboardShortcutT() { Control = true, Alt = true, InputKey = "F7" };
            system_7.ChangedValue = new KeyboardShortcutT() { Control = true, Alt = true, InputKey = "F7" };

            system.Function.Add(system_1);
            system.Function.Add(system_2);
            system.Function.Add(system_3);
            system.Function.Add(system_4);
            system.Function.Add(system_5);
            system.Function.Add(system_6);
            system.Function.Add(system_7);
            // Sixth category, holding seven entries.
            this.list.Add(system);
            #endregion

            #region RPA
            // The local named shortcut holds the RPA category, the last one built.
            ShortcutCategoryT shortcut = new ShortcutCategoryT();
            shortcut.Function = new FunctionToShortcutTCollection();
            shortcut.Text = "RPA 업무 자동화";
            shortcut.Id = "RPA";

            FunctionToShortcutT shortcut_1 = new FunctionToShortcutT();
            shortcut_1.Id = RPAShortCutsMaximize;
            shortcut_1.Text = "RPA화면최대화";
            shortcut_1.EnableInPopup = false;
            // Ctrl+Shift+F11, which differs from system_1's F11 by the two modifiers.
            shortcut_1.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "F11" };
            shortcut_1.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, InputKey = "F11" };

            FunctionToShortcutT shortcut_2 = new FunctionToShortcutT();
            shortcut_2.Id = RPAShortCutsButton1;
            shortcut_2.Text = "RPA버튼1";
            shortcut_2.EnableInPopup = false;
            // shortcut_2 through shortcut_15 all set Control, Shift and Alt together. Their keys
            // follow the keyboard rows in order, one letter each: Q W E R T Y U I O P, then A S D
            // F.
            shortcut_2.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "Q" };
            shortcut_2.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "Q" };

            FunctionToShortcutT shortcut_3 = new FunctionToShortcutT();
            shortcut_3.Id = RPAShortCutsButton2;
            shortcut_3.Text = "RPA버튼2";
            shortcut_3.EnableInPopup = false;
            shortcut_3.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "W" };
            shortcut_3.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "W" };

            FunctionToShortcutT shortcut_4 = new FunctionToShortcutT();
            shortcut_4.Id = RPAShortCutsButton3;
            shortcut_4.Text = "RPA버튼3";
            shortcut_4.EnableInPopup = false;
            shortcut_4.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "E" };
            shortcut_4.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "E" };

            FunctionToShortcutT shortcut_5 = new FunctionToShortcutT();
            shortcut_5.Id = RPAShortCutsButton4;
            shortcut_5.Text = "RPA버튼4";
            shortcut_5.EnableInPopup = false;
            shortcut_5.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "R" };
            shortcut_5.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "R" };

            FunctionToShortcutT shortcut_6 = new FunctionToShortcutT();
            shortcut_6.Id = RPAShortCutsButton5;
            shortcut_6.Text = "RPA버튼5";
            shortcut_6.EnableInPopup = false;
            shortcut_6.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "T" };
            shortcut_6.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "T" };

            FunctionToShortcutT shortcut_7 = new FunctionToShortcutT();
            shortcut_7.Id = RPAShortCutsTxtbox1;
            shortcut_7.Text = "RPA텍스트박스1";
            shortcut_7.EnableInPopup = false;
            // The text box entries continue the same letter run from Y to P.
            shortcut_7.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "Y" };
            shortcut_7.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "Y" };

            FunctionToShortcutT shortcut_8 = new FunctionToShortcutT();
            shortcut_8.Id = RPAShortCutsTxtbox2;
            shortcut_8.Text = "RPA텍스트박스2";
            shortcut_8.EnableInPopup = false;
            shortcut_8.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "U" };
            shortcut_8.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "U" };

            FunctionToShortcutT shortcut_9 = new FunctionToShortcutT();
            shortcut_9.Id = RPAShortCutsTxtbox3;
            shortcut_9.Text = "RPA텍스트박스3";
            shortcut_9.EnableInPopup = false;
            shortcut_9.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "I" };
            shortcut_9.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "I" };

            FunctionToShortcutT shortcut_10 = new FunctionToShortcutT();
            shortcut_10.Id = RPAShortCutsTxtbox4;
            shortcut_10.Text = "RPA텍스트박스4";
            shortcut_10.EnableInPopup = false;
            shortcut_10.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "O" };
            shortcut_10.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "O" };

            FunctionToShortcutT shortcut_11 = new FunctionToShortcutT();
            shortcut_11.Id = RPAShortCutsTxtbox5;
            shortcut_11.Text = "RPA텍스트박스5";
            shortcut_11.EnableInPopup = false;
            shortcut_11.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "P" };
            shortcut_11.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "P" };

            FunctionToShortcutT shortcut_12 = new FunctionToShortcutT();
            shortcut_12.Id = RPAShortCutsCalendar1;
            shortcut_12.Text = "RPA달력1";
            shortcut_12.EnableInPopup = false;
            // The calendar entries take the second-row letters A, S, D and F.
            shortcut_12.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "A" };
            shortcut_12.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "A" };

            FunctionToShortcutT shortcut_13 = new FunctionToShortcutT();
            shortcut_13.Id = RPAShortCutsCalendar2;
            shortcut_13.Text = "RPA달력2";
            shortcut_13.EnableInPopup = false;
            shortcut_13.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "S" };
            shortcut_13.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "S" };

            FunctionToShortcutT shortcut_14 = new FunctionToShortcutT();
            shortcut_14.Id = RPAShortCutsCalendar3;
            shortcut_14.Text = "RPA달력3";
            shortcut_14.EnableInPopup = false;
            shortcut_14.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "D" };
            shortcut_14.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "D" };

            FunctionToShortcutT shortcut_15 = new FunctionToShortcutT();
            shortcut_15.Id = RPAShortCutsCalendar4;
            shortcut_15.Text = "RPA달력4";
            shortcut_15.EnableInPopup = false;
            shortcut_15.DefaultValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "F" };
            shortcut_15.ChangedValue = new KeyboardShortcutT() { Control = true, Shift = true, Alt = true, InputKey = "F" };

            // Fifteen entries go in, one for each RPA constant, in the same order as the
            // constants.
            shortcut.Function.Add(shortcut_1);
            shortcut.Function.Add(shortcut_2);
            shortcut.Function.Add(shortcut_3);
            shortcut.Function.Add(shortcut_4);
            shortcut.Function.Add(shortcut_5);
            shortcut.Function.Add(shortcut_6);
            shortcut.Function.Add(shortcut_7);
            shortcut.Function.Add(shortcut_8);
            shortcut.Function.Add(shortcut_9);
            shortcut.Function.Add(shortcut_10);
            shortcut.Function.Add(shortcut_11);
            shortcut.Function.Add(shortcut_12);
            shortcut.Function.Add(shortcut_13);
            shortcut.Function.Add(shortcut_14);
            shortcut.Function.Add(shortcut_15);
            // Last category, so RPA entries are tested last and any earlier entry accepting the
            // same input would be returned first.
            this.list.Add(shortcut);
            #endregion
        }
        #endregion

        /// <summary>
        /// Entry point to the shared table. The constructor is private, so this is the only way to
        /// obtain an instance.
        /// </summary>
        public static Shortcuts Default
		{
			get
			{
				// The first read runs the whole constructor and stores the result. Later reads
				// return that same object, so an edit to ChangedValue made through one caller is
				// seen by every other caller and by the lookup.
				if (_default == null) { _default = new Shortcuts(); }
				return _default;
			}
		}

		#region 속성
		/// <summary>
		/// Exposes the category list that the lookup searches and controls bind to.
		/// </summary>
		public BindingList<ShortcutCategoryT> List
		{
			// Returns the live list, not a copy. Adding, removing or editing through it changes
			// what GetRegisteredShortcutFunction searches.
			get { return list; }
			// Appends rather than replaces. For example, on the default instance with 7
			// categories, assigning a list of 2 categories leaves 9, with the 7 built-ins first.
			// If a new category repeats a built-in Id, both stay, and the lookup reaches the
			// built-in one first. Assigning null makes the foreach throw NullReferenceException.
			set
			{
				foreach (ShortcutCategoryT s in value) 
                {
                    // Each incoming category is added as the same object, in the incoming order,
                    // after everything already present.
                    this.list.Add(s);
                }
			}
		}
		#endregion

		#region INotifyPropertyChanged
		/// <summary>속성값이 변경시 발생하는 event</summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// 자신(클래스)의 속성값이 변경되면 PropertyChanged event를 발생시켜서
		/// 바인딩 되어있는 컨트롤에 변경을 알려주는 메서드
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// PropertyChanged is null while nothing is subscribed, and invoking a null delegate
			// would throw NullReferenceException, so the method returns early.
			if (PropertyChanged == null) return;
			// The sender is this instance, and propertyName is passed through unchanged.
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

        /// <summary>
        ///  등록되어있는 바로가기기능 가져오기(매개변수에 해당하는 내용으로 가져오기 실패할시 null)
        /// </summary>
        /// <param name="controlKeyPressed">Ctrl 버튼 입력여부</param>
        /// <param name="shiftKeyPressed">Shift 버튼 입력여부</param>
        /// <param name="altKeyPressed">Alt 버튼 입력여부</param>
        /// <param name="key">함께 입력되는 단축키</param>
        /// <returns></returns>
        public FunctionToShortcutT GetRegisteredShortcutFunction(bool controlKeyPressed, bool shiftKeyPressed, bool altKeyPressed, System.Windows.Input.Key key)
        {
            // Categories are searched in list order and entries in collection order. As built,
            // DefaultValue and ChangedValue are equal and no two entries share the same full
            // combination of three modifiers and key. Order decides the result only once an edit
            // or an appended category makes two entries accept the same input.
            foreach (ShortcutCategoryT shortcutCategory in this.List)
            {
                foreach (FunctionToShortcutT functionToShortcut in shortcutCategory.Function)
                {
                    // The matching rule lives in IsPressed. The four arguments are handed to it
                    // unchanged for every entry tested.
                    if (functionToShortcut.IsPressed(controlKeyPressed, shiftKeyPressed, altKeyPressed, key))
                    {
                        // Returns on the first match without testing the remaining entries or
                        // categories.
                        return functionToShortcut;
                    }
                }
            }

            // Reached when no entry matched, including when the list is empty, so callers must
            // handle null.
            return null;
        }
    }
}
