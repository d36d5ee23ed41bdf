using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BDA.TLIB
{
    /// <summary>
    /// <para>BDA 업무영역 컨트롤 조작을 위한 유틸리티</para>
    /// </summary> 
    /// <seealso cref="BDACommonUtil"/>
    public class BDAControlUtil
    {
        #region 날짜컨트롤(JALDETRODateTimePicker) 유틸

        /// <summary>
        /// <para>FROM/TO 날짜 컨트롤(JALDETRODateTimePicker)의 시작일,종료일을 할당합니다.</para>
        /// </summary>
        /// <param name="dtFrom">시작일 - 날짜컨트롤</param>
        /// <param name="dtTo">종료일 - 날짜컨트롤</param>
        public static void AttachEventForPeriodDate(JALDETRODateTimePicker dtFrom, JALDETRODateTimePicker dtTo)
        {           
            // Each picker keeps its partner in Tag so the static handlers can find it without
            // per-pair state; anything else written to Tag later breaks the pairing, and the
            // handlers then skip the check.
            dtFrom.Tag = dtTo;
            dtTo.Tag = dtFrom;
            // Handlers are only added, never removed, so calling this twice on the same pair runs
            // the check twice per edit.
            dtFrom.TextChanged += dtFrom_TextChanged;
            dtTo.TextChanged += dtTo_TextChanged;
        }

        /// <summary>
        /// 시작일 날짜컨트롤 TextChanged 이벤트 핸들러
        /// </summary>
        /// <param name="sender">시작일 날짜컨트롤</param>
        /// <param name="e">TextChanged 이벤트 arg</param>
        private static void dtFrom_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // The handler works only for pickers wired by AttachEventForPeriodDate; for any other
            // sender the next line throws on a null reference.
            JALDETRODateTimePicker dtFrom = sender as JALDETRODateTimePicker;
            JALDETRODateTimePicker dtTo = dtFrom.Tag as JALDETRODateTimePicker;
            CheckDate(true, dtFrom, dtTo);
        }

        /// <summary>
        /// 종료일 날짜컨트롤 TextChanged 이벤트 핸들러
        /// </summary>
        /// <param name="sender">종료일 날짜컨트롤</param>
        /// <param name="e">TextChanged 이벤트 arg</param>
        private static void dtTo_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            JALDETRODateTimePicker dtTo = sender as JALDETRODateTimePicker;
            JALDETRODateTimePicker dtFrom = dtTo.Tag as JALDETRODateTimePicker;
            CheckDate(false, dtFrom, dtTo);
        }

        /// <summary>
        /// 시작일,종료일을 비교하여 시작일이 종료일이 더 크지 않도록 보정합니다.
        /// </summary>
        /// <param name="isFromEvent">시작일 이벤트여부</param>
        /// <param name="dtFrom">시작일 - 날짜컨트롤</param>
        /// <param name="dtTo">종료일 - 날짜컨트롤</param>
        private static void CheckDate(bool isFromEvent, JALDETRODateTimePicker dtFrom, JALDETRODateTimePicker dtTo)
        {
            if (dtFrom == null || dtTo == null)
                return;
            // A value that is not a DateTime (empty text, a partial entry) becomes null here and
            // the pair is left alone.
            DateTime? dFrom = dtFrom.Value as DateTime?;
            DateTime? dTo = dtTo.Value as DateTime?;
            if (!dFrom.HasValue || !dTo.HasValue)
                return;
            // Equal dates are accepted; only a start strictly later than the end is corrected.
            if (dFrom > dTo)
            {
                // The control the user just edited wins and the other one is moved to match. For
                // example, setting From to 2024-03-10 while To is 2024-03-01 moves To to
                // 2024-03-10. Writing the value raises the other picker's TextChanged, but the
                // dates are then equal, so it stops there.
                if (isFromEvent)
                {
                    dtTo.Value = dtFrom.Value;
                }
                else
                {
                    dtFrom.Value = dtTo.Value;
                }
            }
        }
        #endregion

        #region 컨트롤 사용여부/clear 변경

        /// <summary>
        /// Control을 enabled 변경한다.
        /// </summary>
        /// <param name="control">Control</param>
        /// <param name="isEnabled">enabled여부</param>
        /// <param name="isClear">값을 초기화할지 여부</param>
        public static void SetEnabled(System.Windows.FrameworkElement control, bool isEnabled, bool isClear = true)
        {
            // A null control is ignored, so arrays may contain null entries.
            if(control == null)return;

            // Text boxes become read-only rather than disabled, so their text stays selectable and
            // keeps its look; other controls are disabled.
            if(control is JALDETROTextBox)
            {
                (control as JALDETROTextBox).IsReadOnly = !isEnabled;
            }
            else if(control is JALDETROMaskedTextBox)
            {
                (control as JALDETROMaskedTextBox).IsReadOnly = !isEnabled;
            }
            else if(control is JALDETROComboBox)
            {
                JALDETROComboBox combo = control as JALDETROComboBox;
                // The dropdown is closed before disabling so no popup is left open on a disabled
                // combo.
                combo.IsDropDownOpen = false;
                combo.IsEnabled = isEnabled;                
            }
            else //button, radio, check, link등
            {
                control.IsEnabled = isEnabled;
            }
            // Clearing runs whether the control is being enabled or disabled, unless isClear is
            // false.
            if(isClear)
            {
                SetClear(control);
            }
        }

        /// <summary>
        /// Control을 enabled 변경한다.
        /// </summary>
        /// <param name="arrControl">Control배열</param>
        /// <param name="isEnabled">enabled여부</param>
        /// <param name="isClear">값을 초기화할지 여부</param>
        public static void SetEnabled(System.Windows.FrameworkElement[] arrControl, bool isEnabled, bool isClear = true)
        {
            // A null array is ignored; each element goes through the single-control overload, so
            // null elements are skipped too.
            if (arrControl == null) return;
            foreach(System.Windows.FrameworkElement control in arrControl)
            {
                SetEnabled(control,isEnabled,isClear);
            }
        }

        /// <summary>
        /// <para>Control의 값을 초기화한다.</para>
        /// </summary>
        /// <param name="control">Control</param>
        public static void SetClear(System.Windows.FrameworkElement control)
        {
            // Control types not listed below are left unchanged, without an error.
            if(control == null)return;
            if (control is JALDETROTextBox)
            {
                (control as JALDETROTextBox).Text = string.Empty;
            }
            else if (control is JALDETROMaskedTextBox)
            {
                (control as JALDETROMaskedTextBox).Text = string.Empty;
            }
            else if (control is JALDETRODateTimePicker)
            {
                (control as JALDETRODateTimePicker).Text = string.Empty;
            }            
            else if (control is JALDETROComboBox)
            {
                //항목이 있으면 SelectedIndex 를 0 으로 초기화합니다.
                JALDETROComboBox combo = control as JALDETROComboBox;
                combo.IsDropDownOpen = false;
                // An empty combo keeps its current selection; otherwise the first item is chosen,
                // which is the "전체" or "선택하세요" row when one was inserted.
                if(combo.Items.Count > 0)
                {
                    combo.SelectedIndex = 0;
                }
            }
            else if (control is CommonSearchControl)
            {
                CommonSearchControl common = control as CommonSearchControl;
                common.CodeValue = string.Empty;
                common.NameValue = string.Empty;
            }
            else if(control is AccountSearchControl)
            {
                AccountSearchControl account = control as AccountSearchControl;
                // Only the fields of CurrentAccount are blanked; the object itself is kept.
                account.CurrentAccount.Acopno = string.Empty;
                account.CurrentAccount.Acopseq = string.Empty;
                account.CurrentAccount.Accacd = string.Empty;
                account.CurrentAccount.AccountNo = string.Empty;
                account.CurrentAccount.AccountName = string.Empty;
                account.CurrentAccount.AccacdNm = string.Empty;
            }
            else if(control is JALDETRORadioButton)
            {
                JALDETRORadioButton rdoBtn = control as JALDETRORadioButton;

                //체크된 상태가 여럿일 경우에는 Tag 에 Y 혹은 N 을 입력하여 초기화시 체크값을 지정합니다.
                string tag = rdoBtn.Tag == null ? string.Empty : Convert.ToString(rdoBtn.Tag);
                // Only the first character of Tag counts: "1" or "Y" checks the button and
                // anything else unchecks it. For example, Tag "Yes" checks it and Tag "No"
                // unchecks it.
                if (tag.Length > 0)
                {
                    string tagValue = tag.Substring(0, 1);
                    if ("1".Equals(tagValue) || "Y".Equals(tagValue))
                    {
                        rdoBtn.IsChecked = true;
                    }
                    else //N
                    {
                        rdoBtn.IsChecked = false;
                    }
                }
                else
                {
                    rdoBtn.IsChecked = false;
                }
            }
            else if(control is JALDETROCheckBox)
            {
                (control as JALDETROCheckBox).IsChecked = false;
            }
            else if(control is JALDETROPhoneNumber)
            {
                JALDETROPhoneNumber phone = control as JALDETROPhoneNumber;
                phone.AreaNo = string.Empty;
                phone.CodeNo = string.Empty;
                phone.SvcNo = string.Empty;
            }
            else if(control is KSDEMailAddress)
            {
                (control as KSDEMailAddress).Value = string.Empty;
            }
        }

        /// <summary>
        /// <para>Control의 값을 초기화한다.</para>
        /// </summary>
        /// <param name="arrControl">Control배열</param>
        public static void SetClear(System.Windows.FrameworkElement[] arrControl)
        {
            if (arrControl == null) return;
            foreach (System.Windows.FrameworkElement control in arrControl)
            {
                SetClear(control);
            }
        }
        #endregion

        #region 컨트롤 그룹 조작 (공통코드사용, 화면 오픈시에만 사용)

        /// <summary>
        /// <para>주어진 FrameworkElement (보통 Control) 에서 자식클래스 childType  및 Name이 childName 인 자식 Control을 리턴합니다.</para>
        /// </summary>
        /// <param name="objParent">FrameworkElement (보통 Control)</param>
        /// <param name="childName">childType 중에서 찾고자 하는 Name</param>
        /// <param name="childType">찾고자 하는 childType</param>
        /// <returns></returns>
        public static DependencyObject FindChild(DependencyObject objParent, string childName, Type childType)
        {
            // Depth-first search of the visual tree. Only children whose exact runtime type equals
            // childType are candidates, so subclasses are not matched, and the search does not
            // descend into a matching-type child.
            DependencyObject objChild = null;
            if (objParent != null)
            {
                int childrenCount = System.Windows.Media.VisualTreeHelper.GetChildrenCount(objParent);
                for (int i = 0; i < childrenCount; i++)
                {
                    DependencyObject obj = System.Windows.Media.VisualTreeHelper.GetChild(objParent, i);
                    // Returns the first match in child order. If childName is null or empty,
                    // nothing can match and the result is always null.
                    if (obj.GetType() != childType)
                    {
                        objChild = FindChild(obj, childName, childType);
                        if (objChild != null) break;
                    }
                    else if (!string.IsNullOrEmpty(childName))
                    {
                        FrameworkElement fe = obj as FrameworkElement;
                        if (fe != null && fe.Name == childName)
                        {
                            objChild = obj;
                            break;
                        }
                    }
                }
                return objChild;
            }
            else return null;
        }

        /// <summary>
        /// <para>콤보(Combo) 조작 (공통코드사용, 화면 오픈시에만 사용)</para>
        /// </summary>
        /// <remarks>
        /// 기본 값 표시 콤보(Combo) 조작<br />
        /// </remarks>
        /// <param name="combo">콤보(Combo) 원본</param>
        /// <param name="textColName">표시할 컬럼명</param>
        /// <param name="valueColName">값으로 사용할 컬럼명</param>
        /// <param name="data">콤보(Combo)에 표시할 데이터</param>
        public static void SetCombo<T>(JALDETROComboBox combo, T data, string textColName = null, string valueColName = null)
        {
            // By default the combo binds to CommonCodeT's description and value properties.
            if (textColName == null) textColName = "CodeValueDescription";
            if (valueColName == null) valueColName = "CodeValue";

            //Binding 을 처음부터 다시합니다.
            combo.ItemsSource = null;
            combo.DisplayMemberPath = textColName;
            combo.SelectedValuePath = valueColName;
            // The source is cleared first, then rebound after the paths are set, so items are
            // never shown with stale paths. If data is not an IEnumerable, the combo ends up with
            // no items.
            combo.ItemsSource = data as System.Collections.IEnumerable; 
        }

        /// <summary>
        /// <para>콤보(Combo) 첫번째 행 전체 추가</para>
        /// </summary>
        public static void SetComboFirstItemAll<T>(JALDETROComboBox combo, bool preserveSelected = false)
        {
            SetComboFirstItem<T>(combo, JALDETROComboBoxUtil.ItemType.All, preserveSelected);
        }

        /// <summary>
        /// <para>콤보(Combo) 첫번째 행 선택하세요 추가</para>
        /// </summary>
        public static void SetComboFirstItemSel<T>(JALDETROComboBox combo, bool preserveSelected = false)
        {
            SetComboFirstItem<T>(combo, JALDETROComboBoxUtil.ItemType.Select, preserveSelected);
        }

        private static void SetComboFirstItem<T>(JALDETROComboBox combo, JALDETROComboBoxUtil.ItemType type, bool preserveSelected)
        {
            // T needs a public parameterless constructor. The combo must already be bound, so that
            // SelectedValuePath and DisplayMemberPath name properties of T.
            T fristRow = Activator.CreateInstance<T>();
            var properties = fristRow.GetType().GetProperties();
            var prop = properties.FirstOrDefault(p => p.Name.Equals(combo.SelectedValuePath)); //SelectedValuePath KEY
            // The key property is set to null, so the first row means "no value". This fails if
            // that property is a non-nullable value type.
            if (prop != null) prop.SetValue(fristRow, null, null);
            var prop2 = properties.FirstOrDefault(p => p.Name.Equals(combo.DisplayMemberPath)); //DisplayMemberPath  표시명
            if (prop2 != null)
            {
                if (type == JALDETROComboBoxUtil.ItemType.All)
                {
                    prop2.SetValue(fristRow, "전체", null);
                }
                else if (type == JALDETROComboBoxUtil.ItemType.Select)
                {
                    prop2.SetValue(fristRow, "선택하세요", null);
                }
            }

            // ItemsSource must be a mutable IList<T> of the same T; otherwise data is null and
            // Insert throws. The insert shows up in the combo only if the source raises change
            // notifications.
            var data = combo.ItemsSource as IList<T>;
            data.Insert(0, fristRow);

            if (preserveSelected)
            {
                // Despite the parameter name, this selects the new first row rather than keeping
                // the earlier selection.
                combo.SelectedItem = combo.Items[0];
            }
        }

        /// <summary>
        /// <para>콤보(Combo) 조작 - YesNo 조작(공통코드사용, 화면 오픈시에만 사용)</para>
        /// </summary>
        /// <remarks>
        /// 기본 값 표시 콤보(Combo) 조작<br />
        /// </remarks>
        /// <param name="combo">콤보(Combo) 원본</param>
        /// <param name="firstItem">처음 항목 - All, Select</param>
        /// <param name="textYes">표시할 Yes문자열 구성(기본:Y)</param>
        /// <param name="textNo">표시할 No문자열 구성(기본:N)</param>
        public static void SetYesNoCombo(JALDETROComboBox combo, FirtItemType firstItem = FirtItemType.None, string textYes = "Y", string textNo = "N")
        {
            // The Yes/No values are always "Y" and "N"; textYes and textNo change only the
            // displayed text.
            IList<CommonCodeT> list = BDACommonUtil.CreateYesNoData(firstItem, textYes, textNo);
            SetCombo(combo, list, "CodeValueDescription","CodeValue");
        }

        #endregion

        #region 그리드(JALDETRODataGrid) 조작 (공통코드사용, 화면 오픈시에만 사용)

        /// <summary>
        /// <para>JALDETRODataGrid 그리드 조작- Editable 여부</para> 
        /// </summary> 
        /// <param name="grid">그리드(JALDETRODataGrid)</param>
        /// <param name="isEditable">수정여부</param>
        /// <param name="colNames">수정할 칼럼명(NULL이면 전체)</param>
        public static void SetGridAllowEdit(JALDETRODataGrid grid, bool isEditable, string[] colNames = null)
        {
            // Every grid helper here works only on the first field layout, and throws if the grid
            // has none yet.
            FieldLayout fl = grid.FieldLayouts[0];
            FieldSettings fs = fl.FieldSettings;
            FieldLayoutSettings fls = grid.FieldLayoutSettings;

            //전체 Editable 설정 
            if (colNames == null)
            {
                //전체 수정불가 설정 칼럼
                if (!isEditable)
                {
                    // Add and delete are turned off only when editing is disabled for the whole
                    // grid. Enabling editing leaves them as they were.
                    fls.AllowAddNew = false;//추가(Add New) 설정 
                    fls.AllowDelete = false;//삭제(Delete) 설정 
                }
                //Edit 사용 여부 설정 
                fs.AllowEdit = isEditable;
            }
            //컬럼설정
            else
            {
                foreach (string colName in colNames)
                {
                    // Column names must exist in the layout, or the field lookup fails; the rest
                    // of the grid is untouched.
                    fl.Fields[colName].Settings.AllowEdit = isEditable;
                }
            }
        }

        /// <summary>
        /// Grid의 Cell의 컨텐츠 수평 정렬(HorizontalAlignment) 변경
        /// </summary>
        /// <param name="grid">JALDETRODataGrid</param>
        /// <param name="colName">칼럼명 배열</param>
        /// <param name="colAlign">정렬방식 배열</param>
        /// <param name="isCellStyle">Grid Cell Style 적용여부</param>
        public static void SetGridCellHorizonAlign(JALDETRODataGrid grid, string[] colName, HorizontalAlignment[] colAlign,
            bool isCellStyle = true)
        {
            // colAlign must have at least as many entries as colName, matched by index.
            for (int i = 0; i < colName.Length; i++)
            {
                string col = colName[i];
                Style tmpStyle = grid.FieldLayouts[0].Fields[col].Settings.CellValuePresenterStyle;
                Style cellStyle = null;

                //주의! CellValuePresenter 와 같이 표현된 기본 Style이 존재하는 경우는 필히 TargetType을 설정해줘야 한다. 
                //현재는 신규 Style 객체를 새로 생성하여 설정한다.
                //현재는 HorizontalAlignment에 대한 Columns 설정을 위한 용도임
                if (tmpStyle != null)
                {
                    // A Style that has been applied is sealed and cannot be changed, so a new one
                    // is built and the old setters and triggers are copied into it.
                    cellStyle = new Style();
                    cellStyle.TargetType = tmpStyle.TargetType;
                }
                else
                {
                    cellStyle = new Style();
                    cellStyle.TargetType = typeof(CellValuePresenter);
                }

                //CellValuePresenterKey Style 을 기본 Style 로 사용
                if (isCellStyle)
                {
                    // A new TaskView is created just to resolve the shared CellValuePresenterKey
                    // resource.
                    TaskView taskView = new TaskView();
                    object obj = taskView.FindResource("CellValuePresenterKey");
                    if (obj != null) cellStyle.BasedOn = (Style)obj;
                }

                // The new alignment is added first, and any alignment setter in the old style is
                // skipped below, so the old value cannot override it.
                cellStyle.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, colAlign[i]));

                if (tmpStyle != null)
                {
                    foreach (Setter setter in tmpStyle.Setters)
                    {
                        if (setter.Property.Equals(Control.HorizontalContentAlignmentProperty))
                        {
                            //HorizontalContentAlignmentProperty와 같은 속성은 적용하지 않는다.
                            continue;
                        }
                        cellStyle.Setters.Add(setter);
                    }
                    foreach (TriggerBase trigger in tmpStyle.Triggers)
                    {
                        cellStyle.Triggers.Add(trigger);
                    }
                }
                grid.FieldLayouts[0].Fields[col].Settings.CellValuePresenterStyle = cellStyle;
            }
        }

        /// <summary>
        /// 주어진 객체가 그리드의 셀 영역(DataRecordCellArea) 안에 있는지 여부
        /// </summary>
        public static bool IsGridCellArea(object obj)
        {
            DependencyObject depObj = obj as DependencyObject;
            if(depObj == null) return false;
            // Also returns true when obj itself is a DataRecordCellArea, because the last argument
            // includes the start element in the search.
            object parent = Infragistics.Windows.Utilities.GetAncestorFromType(depObj, typeof(DataRecordCellArea), true) as DataRecordCellArea;
            if(parent == null) return false;
            return true;
        }

        #region JALDETRO Grid Control 조작 함수
        
        #region 콤보

        /// <summary>
        /// <para>JALDETRODataGrid 그리드의 셀의 콤보(Combo) 조작 - 기본 (공통코드사용, 화면 오픈시에만 사용)</para>
        /// </summary> 
        /// <remarks>
        /// 기본 값 표시와 값 설정용 콤보(Combo) 배치<br />
        /// </remarks>
        /// <param name="grid">그리드(JALDETRODataGrid)</param>
        /// <param name="colName">셀의 콤보(Combo) 값을 추가할 칼럼</param>
        /// <param name="codeID">공통 코드 조회조건</param>
        public static void SetGridCombo(JALDETRODataGrid grid, string colName, string codeID)
        {
            SetGridCommonCombo(grid, colName, codeID, FirtItemType.None);
        }

        /// <summary>
        /// <para>JALDETRODataGrid 그리드의 셀의 콤보(Combo) 조작 - <br />첫번째 표시항목 전체추가 (공통코드사용, 화면 오픈시에만 사용)</para>
        /// </summary> 
        /// <remarks>
        /// 기본 값 표시와 값 설정용 콤보(Combo) 배치<br />
        /// </remarks>
        /// <param name="grid">그리드(JALDETRODataGrid)</param>
        /// <param name="colName">셀의 콤보(Combo) 값을 추가할 칼럼</param>
        /// <param name="codeID">공통 코드 조회조건</param>
        public static void SetGridComboAll(JALDETRODataGrid grid, string colName, string codeID)
        {
            SetGridCommonCombo(grid, colName, codeID, FirtItemType.All);
        }

        /// <summary>
        /// <para>JALDETRODataGrid 그리드의 셀의 콤보(Combo) 조작 - <br />첫번째 표시항목 선택하세요 추가 (공통코드사용, 화면 오픈시에만 사용)</para>
        /// </summary> 
        /// <remarks>
        /// 기본 값 표시와 값 설정용 콤보(Combo) 배치<br />
        /// </remarks>
        /// <param name="grid">그리드(JALDETRODataGrid)</param>
        /// <param name="colName">셀의 콤보(Combo) 값을 추가할 칼럼</param>
        /// <param name="codeID">공통 코드 조회조건</param>
        public static void SetGridComboSel(JALDETRODataGrid grid, string colName, string codeID)
        {
            SetGridCommonCombo(grid, colName, codeID, FirtItemType.Select);
        }

        /// <summary>
        /// 그리드 콤보(공통코드사용)
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="colName">열</param>
        /// <param name="codeID">콤보코드 ID</param>
        /// <param name="firstItem">처음 항목 - All, Select</param>
        private static void SetGridCommonCombo(JALDETRODataGrid grid, string colName, string codeID, FirtItemType firstItem = FirtItemType.None)
        {
            IList<CommonCodeT> list = BDACommonUtil.GetCommonCode(codeID);
            if (firstItem != FirtItemType.None)
            {
                CommonCodeT first = new CommonCodeT();
                first.CodeID = codeID;
                // A null CodeValue lets the "전체" or "선택하세요" row be told apart from real codes.
                first.CodeValue = null; //(초기값이든 선택하세요이든) null 입니다.
                //첫번째 항목 구성
                if (firstItem == FirtItemType.All)
                {
                    first.CodeValueDescription = "전체";
                }
                else if (firstItem == FirtItemType.Select)
                {
                    first.CodeValueDescription = "선택하세요";
                }
                // This inserts into the list returned by the code provider. If the provider hands
                // back a shared or cached list, the extra row is added to it as well and piles up
                // on repeated calls.
                list.Insert(0, first);
            }

            SetGridCombo(grid, colName, list);
        }

        /// <summary>
        /// <para>JALDETRODataGrid 그리드의 셀의 콤보(Combo) 조작 - 기본 (화면 오픈시에만 사용)</para>
        /// </summary> 
        /// <remarks>
        /// 기본 값 표시와 값 설정용 콤보(Combo) 배치<br />
        /// </remarks>
        /// <param name="grid">그리드(JALDETRODataGrid)</param>
        /// <param name="colName">셀의 콤보(Combo) 값을 추가할 칼럼</param>
        /// <param name="text">그리드 콤보(Combo) 내용 표시 필드(기본:CodeValueDescription)</param>
        /// <param name="value">그리드 콤보(Combo) 값 설정 필드(기본:CodeValue)</param> 
        /// <param name="data">그리드 콤보(Combo) 데이터원본</param>
        public static void SetGridCombo<T>(JALDETRODataGrid grid, string colName, T data, string text = null, string value = null)
        {
            // An empty string counts the same as null here, unlike SetCombo, which replaces only
            // null.
            if (string.IsNullOrEmpty(text)) text = "CodeValueDescription";
            if (string.IsNullOrEmpty(value)) value = "CodeValue";

            //Combo EditorStyle 콤보박스 셀 강제 출력 처리
            ComboBoxItemsProvider cbip = new ComboBoxItemsProvider();
            cbip.DisplayMemberPath = text;
            cbip.ValuePath = value;
            cbip.ItemsSource = data as System.Collections.IEnumerable;

            Style st = new Style(typeof(XamComboEditor));
            st.Setters.Add(new Setter(XamComboEditor.ItemsProviderProperty, cbip));
            Style origin = grid.FieldLayouts[0].Fields[colName].Settings.EditorStyle;
            if(origin != null)
            {
                foreach (Setter setter in origin.Setters)
                {
                    // Setters from the old editor style are copied over, except its items
                    // provider, which would replace the new one.
                    if (setter.Property.Equals(XamComboEditor.ItemsProviderProperty)) { continue; }
                    st.Setters.Add(setter);
                }
                foreach (TriggerBase trigger in origin.Triggers)
                {
                    st.Triggers.Add(trigger);
                }
            }

            grid.FieldLayouts[0].Fields[colName].Settings.EditorStyle = st;
        }

        /// <summary>
        /// 그리드 YesNo콤보 (공통코드사용)
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="colName">열</param>
        /// <param name="firstItem">처음 항목 - All, Select</param>
        /// <param name="textYes">표시할 Yes문자열 구성(기본:Y)</param>
        /// <param name="textNo">표시할 No문자열 구성(기본:N))</param>
        public static void SetYesNoGridCombo(JALDETRODataGrid grid, string colName, FirtItemType firstItem = FirtItemType.None, string textYes = "Y", string textNo = "N")
        {
            IList<CommonCodeT> list = BDACommonUtil.CreateYesNoData(firstItem, textYes, textNo);
            SetGridCombo(grid, colName, list, "CodeValueDescription", "CodeValue");
        }
        #endregion

        #region 날짜

        /// <summary>
        /// <para>JALDETRODataGrid 그리드의 셀의 날짜 조작</para>
        /// </summary> 
        /// <remarks>
        /// 기본 값 표시와 값 설정용 날짜 배치<br />
        /// yyyy.mm.dd 형식 또는 yyyymmdd 형식을 말한다.
        /// </remarks>
        /// <param name="grid">그리드(JALDETRODataGrid)</param>
        /// <param name="colName">셀의 날짜 값을 추가할 칼럼</param>
        /// <param name="maskFormat">날짜 형식</param>
        /// <param name="maskMode">날짜 입력형식(기본값:Raw)</param>
        public static void SetGridDatePicker(JALDETRODataGrid grid, string colName, string maskFormat = "yyyy-mm-dd", 
            MaskMode maskMode = MaskMode.Raw)
        {
            Style wstyle = new Style(typeof(JALDETRODateTimePicker));
            // Based on the DataGridXamDateTimeEditorKey resource. The old style's setters are
            // added after the new ones, so any Mask, DataMode or alignment set there wins over the
            // arguments.
            wstyle.BasedOn = new TaskView().FindResource("DataGridXamDateTimeEditorKey") as Style;
            wstyle.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, maskFormat));
            wstyle.Setters.Add(new Setter(XamMaskedEditor.DataModeProperty, maskMode));
            wstyle.Setters.Add(new Setter(Control.HorizontalAlignmentProperty, HorizontalAlignment.Center));
            Style origin = grid.FieldLayouts[0].Fields[colName].Settings.EditorStyle;
            if (origin != null)
            {
                foreach (Setter setter in origin.Setters)
                {
                    wstyle.Setters.Add(setter);
                }
                foreach (TriggerBase trigger in origin.Triggers)
                {
                    wstyle.Triggers.Add(trigger);
                }
            }
            grid.FieldLayouts[0].Fields[colName].Settings.EditorStyle = wstyle;
        }

        #endregion

        #region 마스크(전화번호, 이메일 등) 기타

        /// <summary>
        /// <para>JALDETRODataGrid 그리드의 셀의 JALDETROMaskedTextBox 조작</para>
        /// </summary>
        /// <remarks>
        /// 기본 값 표시와 값 설정용 마스크 입력 배치<br />
        /// </remarks>
        /// <param name="grid">그리드(JALDETRODataGrid)</param>
        /// <param name="colName">셀의 값을 추가할 칼럼</param>
        /// <param name="maskFormat">마스크 형식</param>
        /// <param name="maskMode">입력형식(기본값:Raw)</param>
        /// <param name="align">정렬(기본값:오른쪽)</param>
        public static void SetGridMaskedText(JALDETRODataGrid grid, string colName, string maskFormat,
            MaskMode maskMode = MaskMode.Raw, HorizontalAlignment align = HorizontalAlignment.Right)
        {
            Style wstyle = new Style(typeof(JALDETROMaskedTextBox));
            // The old style's setters are added after these, so an existing Mask, DataMode or
            // alignment in it overrides the arguments.
            wstyle.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, maskFormat));
            wstyle.Setters.Add(new Setter(XamMaskedEditor.DataModeProperty, maskMode));
            wstyle.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, align));
            Style origin = grid.FieldLayouts[0].Fields[colName].Settings.EditorStyle;
            if (origin != null)
            {
                foreach (Setter setter in origin.Setters)
                {
                    wstyle.Setters.Add(setter);
                }
                foreach (TriggerBase trigger in origin.Triggers)
                {
                    wstyle.Triggers.Add(trigger);
                }
            }
            grid.FieldLayouts[0].Fields[colName].Settings.EditorStyle = wstyle;
        }
        #endregion

        #endregion

        #endregion
    }
}
