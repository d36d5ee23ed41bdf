/*
 * Static helpers for WPF screens built on the JALDETRO controls: showing one table row, changing
 * fields in a grid's first FieldLayout, filling combo providers and looking up descriptions from
 * the common code provider, checking dates and months on lost focus, showing elements by name, a
 * copy-cell context menu, and clearing controls. Static fields carry state between calls.
 * errorMessage and isErrorMessageBox are set when a picker is registered and read by both focus
 * handlers, so the latest registration's message applies to every picker. depObj links a
 * context-menu opening to the copy click that follows it.
 */
using System;
using System.Collections.Generic;
using JALDETRO.UIFramework.UI.Controls;
using System.Windows;
using Infragistics.Windows.Editors;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using System.Collections;
using JALDETRO.UIFramework.Multilingual;
using Infragistics.Windows.DataPresenter;
using System.Windows.Controls;
using Microsoft.Practices.ServiceLocation;
using System.Windows.Media;
using Cylerel.Controls.Validation;
using Infragistics.Windows.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public partial class BCIUIUtil
    {
        public static String errorMessage;
        public static bool isErrorMessageBox;

        /// <summary>
        /// JALDETROTable 로우를 표시합니다.
        /// </summary>
        public static void ShowJALDETROTableRow(JALDETROTable table, int row)
        {
            // Every row is set to zero height, then the chosen row gets one star so it takes all
            // the space left; row must be a valid index into RowDefinitions.
            for (int i = 0; i < table.RowDefinitions.Count; i++)
            {
                table.RowDefinitions[i].MinHeight = 0;
                table.RowDefinitions[i].Height = new GridLength(0);
            }
            table.RowDefinitions[row].MinHeight = 0;
            table.RowDefinitions[row].Height = new GridLength(1, GridUnitType.Star);
        }

        /// <summary>
        /// 그리드 컬럼의 visibility 속성을 지정합니다.
        /// </summary>
        public static void SetGridFieldVisibility(JALDETRODataGrid inGrid, String fieldName, Boolean inBool)
        {
            FieldLayout layout = inGrid.FieldLayouts[0];
            if (inBool)
            {
                layout.Fields[fieldName].Visibility = Visibility.Visible;
            }
            else
            {
                // Collapsed, not Hidden, so the field gives up its width.
                layout.Fields[fieldName].Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 그리드의 컬럼들의 visibility 속성을 지정합니다.
        /// </summary>
        public static void SetGridFieldVisibility(JALDETRODataGrid dataGrid, string[] fieldName, bool isBool)
        {
            FieldLayout layout = dataGrid.FieldLayouts[0];
            if (isBool)
            {
                // Every name must exist in the first layout's Fields. An unknown name fails at
                // that point, and the fields before it stay changed.
                for (int i = 0; i < fieldName.Length; i++)
                {
                    layout.Fields[fieldName[i]].Visibility = Visibility.Visible;
                }
            }
            else
            {
                for (int i = 0; i < fieldName.Length; i++)
                {
                    layout.Fields[fieldName[i]].Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// 그리드 필드 수정 여부를 설정합니다.
        /// </summary>
        public static void SetGridFieldAllowEdit(JALDETRODataGrid inGrid, string fieldName, bool inBool)
        {
            FieldLayout layout = inGrid.FieldLayouts[0];
            layout.Fields[fieldName].Settings.AllowEdit = inBool;
        }

        /// <summary>
        /// 그리드의 필드들의 수정 여부를 설정합니다.
        /// </summary>
        public static void SetGridFieldAllowEdit(JALDETRODataGrid dataGrid, string[] fieldName, bool isBool)
        {
            FieldLayout layout = dataGrid.FieldLayouts[0];
            if (isBool)
            {
                for (int i = 0; i < fieldName.Length; i++)
                {
                    layout.Fields[fieldName[i]].Settings.AllowEdit = true;
                }
            }
            else
            {
                for (int i = 0; i < fieldName.Length; i++)
                {
                    layout.Fields[fieldName[i]].Settings.AllowEdit = false;
                }
            }
        }

        /// <summary>
        /// 그리드의 filed 속성을 일괄적으로 지정합니다.
        /// </summary>
        public static void SetGridFieldSetting(JALDETRODataGrid dataGrid, string[] fieldName, string[] fieldProperty, string[] isBool)
        {
            // A count mismatch shows the message and returns before the loop below, which indexes
            // all three arrays by fieldName.Length.
            if (!(fieldName.Length == fieldProperty.Length && fieldName.Length == isBool.Length))
            {
                JaldetroMessageBox.Show(dataGrid, Options.OK, "데이터의 갯수가 일치하지 않습니다.\n데이터를 확인해주시기 바랍니다.", MessageBoxType.Error);
                return;
            }

            FieldLayout layout = dataGrid.FieldLayouts[0];
            for (int i = 0; i < fieldName.Length; i++)
            {
                // Only AllowEdit and Visibility are recognized, and any other property name is
                // skipped without error. isBool[i] counts as true only when it equals true
                // exactly, so True turns editing off or collapses the field.
                switch (fieldProperty[i])
                {
                    case "AllowEdit":
                        if (isBool[i].Equals("true"))
                        {
                            layout.Fields[fieldName[i]].Settings.AllowEdit = true;
                        }
                        else
                        {
                            layout.Fields[fieldName[i]].Settings.AllowEdit = false;
                        }
                        break;
                    case "Visibility":
                        if (isBool[i].Equals("true"))
                        {
                            layout.Fields[fieldName[i]].Visibility = Visibility.Visible;
                        }
                        else
                        {
                            layout.Fields[fieldName[i]].Visibility = Visibility.Collapsed;
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// 그리드 필드 숨김 여부를 설정합니다.
        /// </summary>
        public static void SetGridFieldAllowHiding(JALDETRODataGrid dataGrid, string[] fieldName, bool isBool)
        {
            FieldLayout layout = dataGrid.FieldLayouts[0];
            if (isBool)
            {
                // true sets AllowFieldHiding.Never and false sets Always.
                for (int i = 0; i < fieldName.Length; i++)
                {
                    layout.Fields[fieldName[i]].Settings.AllowHiding = AllowFieldHiding.Never;
                }
            }
            else
            {
                for (int i = 0; i < fieldName.Length; i++)
                {
                    layout.Fields[fieldName[i]].Settings.AllowHiding = AllowFieldHiding.Always;
                }
            }
        }

        /// <summary>
        /// 그리드 콤보박스 설정해줍니다.
        /// </summary>
        public static void SetGridComboItemSource(JALDETRODataGrid gridName, String comboBoxItemsProviderKey, String commonCodeId)
        {
            // The provider comes from the application's service locator, and the items provider is
            // found by resource key through the grid's resource lookup. A missing key or a
            // resource of another type leaves cb null, and the first assignment throws.
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> resultCode = provider.GetCode(commonCodeId);
            ComboBoxItemsProvider cb = gridName.TryFindResource(comboBoxItemsProviderKey) as ComboBoxItemsProvider;
            // The items show CodeValueDescription and store CodeValue as the cell value.
            cb.DisplayMemberPath = "CodeValueDescription";
            cb.ValuePath = "CodeValue";
            cb.ItemsSource = resultCode;
        }

        public static void SetGridComboItemSource(JALDETRODataGrid gridName, String comboBoxItemsProviderKey, String commonCodeId, String codeType)
        {
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> resultCode = provider.GetCode(commonCodeId);
            ComboBoxItemsProvider cb = gridName.TryFindResource(comboBoxItemsProviderKey) as ComboBoxItemsProvider;
            // codeType code displays the raw CodeValue, and any other value displays the
            // description; CodeValue is stored in both cases.
            if (codeType.Equals("code"))
            {
                cb.DisplayMemberPath = "CodeValue";
            }
            else
            {
                cb.DisplayMemberPath = "CodeValueDescription";
            }
            cb.ValuePath = "CodeValue";
            cb.ItemsSource = resultCode;
        }

        /// <summary>
        /// 공통코드 일치하는 값의 CodeValueDescripptions 을 반환해 줍니다.
        /// </summary>
        public static String GetCodeValueDescription(String metaCodeId, String codeValue)
        {
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> resultCode = provider.GetCode(metaCodeId);

            // Returns the description of the first entry whose CodeValue equals codeValue. No
            // match, including a null codeValue, returns an empty string.
            foreach (CommonCodeT commonCodeT in resultCode)
            {
                if (commonCodeT.CodeValue.Equals(codeValue))
                {
                    return commonCodeT.CodeValueDescription;
                }
            }
            return "";
        }

        public static IServiceLocator ServiceLocator
        {
            get
            {
                // Returns null when Application.Current is missing or does not implement
                // IApplication. The lookups above need IApplication to be present.
                IApplication application = Application.Current as IApplication;
                if (application == null)
                {
                    return null;
                }
                return application.ServiceLocator;
            }
        }

        /// <summary>
        /// 날짜 유효성 체크
        /// </summary>
        public static void DateValidationUtil(JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate, String message, Boolean isMessageBox)
        {
            // A new JALDETROValidationUtil is made for each call. ShowMsgBox is set only when
            // isMessageBox is true; otherwise it keeps its default.
            JALDETROValidationUtil validationUtil = new JALDETROValidationUtil();
            if (isMessageBox)
            {
                validationUtil.ShowMsgBox = true;
            }
            validationUtil.SetValidationDateFromTo(fromDate, toDate, message);
        }

        /// <summary>
        ///  날짜 유효성 체크
        /// </summary>
        public static void DateValidationUtil(JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate, String fromMessage, String toMessage, Boolean isMessageBox)
        {
            JALDETROValidationUtil validationUtil = new JALDETROValidationUtil();
            if (isMessageBox)
            {
                validationUtil.ShowMsgBox = true;
            }
            validationUtil.SetValidationDateFromTo(fromDate, toDate, fromMessage, toMessage);
        }

        /// <summary>
        /// 일자 유효성 체크
        /// </summary>
        public static void DateValidationUtil(JALDETRODateTimePicker date, String message, Boolean isMessageBox)
        {
            // Each call adds another LostFocus subscription, so registering the same picker twice
            // runs the check twice.
            date.LostFocus += new RoutedEventHandler(date_LostFocus);
            errorMessage = message;
            isErrorMessageBox = isMessageBox;
        }

        public static void date_LostFocus(Object sender, RoutedEventArgs e)
        {
            JALDETRODateTimePicker date = sender as JALDETRODateTimePicker;

            // Only the digit count is checked: the text passes when removing non-digits leaves
            // exactly 8, whatever the separators. On failure the error is set, the optional box is
            // shown and the text is cleared, so the picker stays empty until valid input is
            // entered.
            if (BCIStringUtil.IsEmptyOrNull(BCIStringUtil.GetInteger(date.Text)) || BCIStringUtil.GetInteger(date.Text).Length != 8)
            {
                ValidationManager.SetArtificialValidationError(date, errorMessage);
                if (isErrorMessageBox)
                {
                    JaldetroMessageBox.Show(date, Options.OK, errorMessage);
                }
                date.Text = "";
            }
            else
            {
                ValidationManager.ResetArtificialValidationError(date);
            }
        }

        /// <summary>
        ///  월 유효성 체크
        /// </summary>
        public static void MonthValidationUtil(JALDETRODateTimePicker month, String message, Boolean isMessageBox)
        {
            month.LostFocus += new RoutedEventHandler(month_LostFocus);
            errorMessage = message;
            isErrorMessageBox = isMessageBox;
        }

        public static void month_LostFocus(Object sender, RoutedEventArgs e)
        {
            JALDETRODateTimePicker month = sender as JALDETRODateTimePicker;

            // The same flow as date_LostFocus, but it needs exactly 6 digits once dashes and other
            // non-digits are removed.
            if (BCIStringUtil.IsEmptyOrNull(BCIStringUtil.GetInteger(month.Text.Replace("-", ""))) || BCIStringUtil.GetInteger(month.Text.Replace("-", "")).Length != 6)
            {
                ValidationManager.SetArtificialValidationError(month, errorMessage);
                if (isErrorMessageBox)
                {
                    JaldetroMessageBox.Show(month, Options.OK, errorMessage);
                }
                month.Text = "";
            }
            else
            {
                ValidationManager.ResetArtificialValidationError(month);
            }
        }

        /// <summary>
        /// 날짜 Validation OK
        /// </summary>
        public static void ValidationReset(JALDETRODateTimePicker date)
        {
            ValidationManager.ResetArtificialValidationError(date);
        }

        /// <summary>
        /// FrameworkElement의 오브젝트를 TextBoxVisible 합니다.
        /// </summary>
        public static void SetVisibile(FrameworkElement ue, Object ob1, Object ob2)
        {
            SetVisibility(ue, ob1, true, ob2, true, null, true);
        }

        /// <summary>
        /// FrameworkElement의 오브젝트를 TextBoxVisible 합니다.
        /// </summary>
        public static void SetVisibile(FrameworkElement ue, Object ob1, Object ob2, Object ob3)
        {
            SetVisibility(ue, ob1, true, ob2, true, ob3, true);
        }

        /// <summary>
        /// FrameworkElement의 오브젝트를 TextBoxCollapsed 합니다.
        /// </summary>
        public static void SetCollapsed(FrameworkElement ue, Object ob1, Object ob2)
        {
            SetVisibility(ue, ob1, false, ob2, false, null, false);
        }

        /// <summary>
        /// FrameworkElement의 오브젝트를 TextBoxCollapsed 합니다.
        /// </summary>
        public static void SetCollapsed(FrameworkElement ue, Object ob1, Object ob2, Object ob3)
        {
            SetVisibility(ue, ob1, false, ob2, false, ob3, false);
        }

        /// <summary>
        /// Each object serves only for its runtime type name: FindName looks up an element in ue's
        /// namescope whose name equals that class name. A null object is skipped. A name with no
        /// matching UIElement makes the as-cast null, and setting Visibility then throws.
        /// </summary>
        private static void SetVisibility(FrameworkElement ue, Object ob1, Boolean ob1Bool, Object ob2, Boolean ob2Bool, Object ob3, Boolean ob3Bool)
        {
            if (ob1 != null)
            {
                if (ob1Bool)
                    (ue.FindName(ob1.GetType().Name) as UIElement).Visibility = Visibility.Visible;
                else
                    (ue.FindName(ob1.GetType().Name) as UIElement).Visibility = Visibility.Collapsed;
            }
            if (ob2 != null)
            {
                if (ob2Bool)
                    (ue.FindName(ob2.GetType().Name) as UIElement).Visibility = Visibility.Visible;
                else
                    (ue.FindName(ob2.GetType().Name) as UIElement).Visibility = Visibility.Collapsed;
            }
            if (ob3 != null)
            {
                if (ob3Bool)
                    (ue.FindName(ob3.GetType().Name) as UIElement).Visibility = Visibility.Visible;
                else
                    (ue.FindName(ob3.GetType().Name) as UIElement).Visibility = Visibility.Collapsed;
            }
        }

        public static void ContextMenuView(JALDETRODataGrid dgMainList)
        {
            Style s = new Style();

            // Replaces the first layout's DataRecordPresenterStyle with a style that holds only
            // this handler, so any style set there before is dropped.
            s.Setters.Add(new EventSetter(FrameworkElement.ContextMenuOpeningEvent, new ContextMenuEventHandler(ContextMenuPrg_Opening)));

            dgMainList.FieldLayouts[0].Settings.DataRecordPresenterStyle = s;
        }

        public static DependencyObject depObj;

        public static void ContextMenuPrg_Opening(Object sender, ContextMenuEventArgs e)
        {
            // Walks up the visual tree from the element under the pointer to the cell that
            // contains it. Outside a cell, depObj ends as null and no menu is built.
            depObj = (DependencyObject)e.OriginalSource;

            while (depObj != null && !(depObj is CellValuePresenter))
            {
                depObj = VisualTreeHelper.GetParent(depObj);
            }

            if (depObj is CellValuePresenter)
            {
                CellValuePresenter cardSweep = depObj as CellValuePresenter;

                if (cardSweep.Record != null)
                {
                    // Activates the cell and attaches a new menu with a single copy item each time
                    // the menu opens.
                    cardSweep.IsActive = true;

                    ContextMenu cMenu = new ContextMenu();

                    MenuItem menuItem = new MenuItem();
                    menuItem.Header = "복사하기";
                    menuItem.Click += new System.Windows.RoutedEventHandler(menuItem_Click);
                    cMenu.Items.Add(menuItem);

                    cardSweep.ContextMenu = cMenu;

                    cardSweep.ContextMenu.Visibility = Visibility.Visible;
                    cardSweep.ContextMenu.IsOpen = true;
                }
            }
        }

        private static void menuItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Uses the cell that the last ContextMenuPrg_Opening stored in depObj; the field name
            // comes from depObj cast to DataItemPresenter.
            CellValuePresenter cardSweep = depObj as CellValuePresenter;

            if (cardSweep.Record != null)
            {
                cardSweep.IsActive = true;

                // Only a non-empty string value is copied. Null, empty and non-string values, such
                // as numbers, put an empty string on the clipboard.
                if (!BCIStringUtil.IsObjeftEmptyOrNull(cardSweep.Record.Cells[((DataItemPresenter)depObj).Field.Name].Value))
                {
                    Clipboard.SetDataObject(cardSweep.Record.Cells[((DataItemPresenter)depObj).Field.Name.ToString()].Value.ToString());
                }
                else
                {
                    Clipboard.SetDataObject("");
                }
            }
        }

        /// <summary>
        /// Form에 포함된 컨트롤들을 초기화해 줍니다.
        /// </summary>
        public static void ClearControls(Panel panel)
        {
            // Int32.MaxValue as the limit means there is no depth cutoff.
            ClearControls(panel, 0, Int32.MaxValue);
        }

        /// <summary>
        /// View에 포함된 컨트롤들을 초기화해 줍니다.
        /// </summary>
        public static void ClearControls(UIFramework.UI.TaskView view)
        {
            // A view whose Content is not a Panel is passed as null, and nothing is cleared.
            ClearControls(view.Content as Panel, 0, Int32.MaxValue);
        }

        private static void ClearControls(Panel panel, Int32 depth, Int32 maxDepth)
        {
            if (panel == null) return;
            if (depth > maxDepth) return;

            // Each child must be a FrameworkElement, or the foreach cast throws. Each child goes
            // to the three-argument ClearControl starting again at depth 0, so depth here limits
            // only this call.
            foreach (FrameworkElement childControl in panel.Children)
            {
                ClearControl(childControl, 0, Int32.MaxValue);
            }
        }

        /// <summary>
        /// 요소에 포함된 컨트롤들을 초기화해 줍니다.
        /// </summary>
        public static void ClearControl(FrameworkElement Item)
        {
            ClearControl(Item, 0, Int32.MaxValue);
        }

        /// <summary>
        /// 요소에 포함된 컨트롤들을 초기화해 줍니다.
        /// </summary>
        public static void ClearControl2(FrameworkElement Item)
        {
            ClearControl2(Item, 0, Int32.MaxValue);
        }
    }
}
