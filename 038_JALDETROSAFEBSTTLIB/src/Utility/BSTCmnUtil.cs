using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Windows.Resources;
using System.Windows.Ink;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using Microsoft.Practices.ServiceLocation;
using System.Windows.Controls;

namespace JALDETRO.SAFE.BST.TLIB.Utility
{
    /// <summary>
    /// 수탁조회화면 및 수탁서비스 시작화면 유틸 클래스입니다.<br></br>
    /// 수탁조회화면 및 수탁서비스 시작화면 내에서 공통적으로 사용되는 메서드들은 BSTCmnUtil에서 담당합니다.<br></br>
    /// </summary>
    public class BSTCmnUtil
    {
        /// <summary>
        /// Holds the pair whose handler is running: each attached handler sets it to the pair
        /// it was attached with before reading or writing the pickers.
        /// </summary>
        private static JALDETRODateTimePicker fromPick;
        private static JALDETRODateTimePicker toPick;

        /// <summary>
        /// Default member names for common code rows: the text shown in the drop-down and the value
        /// stored in the cell.
        /// </summary>
        public static readonly string displayMemberPath = "CodeValueDescription";
        public static readonly string selectedValuePath = "CodeValue";

        #region 그리드의 콤보 구성하는 Generic 함수 목록

        /// <summary>
        /// 그리드의 콤보 구조화하기
        /// </summary>
        /// <param name="grid">그리드</param>
        /// <param name="colNm">컬럼명</param>
        /// <param name="code">공통코드표의 코드(ex. "E012"는 정지상태 구분)</param>
        public static Field SetGridCombo(JALDETRODataGrid grid, string colNm, string code)
        {
            IList<JALDETRO.UIFramework.CommonCodeT> init = BSTCmnUtil.CommonData(code);
            return BSTCmnUtil.SetGridCombo<IList<JALDETRO.UIFramework.CommonCodeT>>(grid, colNm, init);
        }

        /// <summary>
        /// 그리드의 콤보 구조화하기
        /// </summary>
        /// <typeparam name="T">T : ObservableCollection, IList 등</typeparam>
        /// <param name="grid">그리드</param>
        /// <param name="colNm">컬럼명</param>
        /// <param name="data">입력데이터</param>
        public static Field SetGridCombo<T>(JALDETRODataGrid grid, string colNm, T data)
        {
            return SetGridCombo<T>(grid, colNm, data, BSTCmnUtil.displayMemberPath, BSTCmnUtil.selectedValuePath);
        }


        /// <summary>
        /// 그리드의 콤보 구조화하기
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="grid"></param>
        /// <param name="colNm"></param>
        /// <param name="data">T : ObservableCollection, IList 등</param>
        /// <param name="displayMemberPath">display에 쓰일  컬럼명</param>
        /// <param name="selectedValuePath">설정된 Value</param>
        public static Field SetGridCombo<T>(JALDETRODataGrid grid, string colNm, T data, string displayMemberPath, string selectedValuePath)
        {
            ComboBoxItemsProvider ip = new ComboBoxItemsProvider();
            ip.DisplayMemberPath = displayMemberPath;
            ip.ValuePath = selectedValuePath;
            // Data that is not IEnumerable becomes a null ItemsSource, giving an empty drop-down
            // rather than an error.
            ip.ItemsSource = data as IEnumerable;

            //xamCombo style 새로 만들기(외부의 속성 flag는 가져옴.)
            //templete도 가져올 수 있으나 label을 못가져 오는 버그로...
            Style style = new Style();
            // A fresh style is built instead of editing the existing one, and the field's current
            // setters and triggers are copied onto it afterwards.
            style = new Style(typeof(XamComboEditor));
            style.TargetType = typeof(XamComboEditor);

            // Setter : itemProvider를 setting
            style.Setters.Add(new Setter(XamComboEditor.ItemsProviderProperty, ip));

            // Only the first field layout is touched, and colNm must exist there; grids with
            // several layouts keep other layouts unchanged.
            var stlSetter0 = grid.FieldLayouts[0].Fields[colNm].Settings.EditorStyle;

            // key w/value의 tooltip이 먹는 issue는 object치환으로 푼다.
            if (stlSetter0 != null)
            {
                // Copied setters are added after the ItemsProvider setter; an existing setter
                // for the ItemsProvider property is skipped so the new provider is kept.
                foreach (SetterBase s in stlSetter0.Setters)
                {
                    if (s is Setter && ((Setter)s).Property == XamComboEditor.ItemsProviderProperty)
                        continue;
                    style.Setters.Add(s);
                }
                foreach (TriggerBase t in stlSetter0.Triggers)
                {
                    style.Triggers.Add(t);
                }
            }

            grid.FieldLayouts[0].Fields[colNm].Settings.EditorStyle = style;
            return grid.FieldLayouts[0].Fields[colNm];
        }

        /// <summary>
        /// 공통코드
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static IList<UIFramework.CommonCodeT> CommonData(string code)
        {
            //로딩된 컨테이너 핸들 가져오기
            ICommonCodeProvider comProvider = (System.Windows.Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            // The result comes straight from the common code provider, and an unknown code is
            // passed back however the provider returns it.
            return comProvider.GetCode(code);
        }

        #endregion 그리드 관련 UTIL

        #region 지정한 그리드의 컬럼 멤버에 대한 visible 설정 List 중 하나가 false이면 화면에서 보이지 않을 수 있음.

        public static void SetGridVisible(JALDETRODataGrid gd, bool isVisible, string[] columns)
        {
            foreach (string col in columns)
            {
                // Each name must exist in the first field layout; hidden columns are collapsed so
                // they take no space.
                gd.FieldLayouts[0].Fields[col].Visibility = isVisible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }
        #endregion

        #region JALDETRODateTimePicker From To 설정.

        public static void SetFromToDateInit(JALDETRODateTimePicker fromP, JALDETRODateTimePicker toP)
        {
            fromPick = fromP;
            toPick = toP;

            // Handlers are added and never removed, so calling this twice on the same pickers
            // attaches them twice.
            fromP.TextChanged += (s, e) => { fromPick = fromP; toPick = toP; fromP_TextChanged(s, e); };
            toP.TextChanged += (s, e) => { fromPick = fromP; toPick = toP; toP_TextChanged(s, e); };
        }

        private static void fromP_TextChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<string> e)
        {
            string fromDate = fromPick.Text;
            string toDate = toPick.Text;
            int fromValue, toValue;

            // Fires only when both texts parse as whole numbers and from is later than to, for
            // example from 20240315 and to 20240301, which sets to 20240315. If either box is
            // empty or holds a non-numeric value, nothing changes.
            if (int.TryParse(fromDate, out fromValue) && int.TryParse(toDate, out toValue) && fromValue > toValue)
            {
                toPick.Text = fromDate;
            }
        }

        private static void toP_TextChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<string> e)
        {
            string fromDate = fromPick.Text;
            string toDate = toPick.Text;
            int fromValue, toValue;

            if (int.TryParse(fromDate, out fromValue) && int.TryParse(toDate, out toValue) && fromValue > toValue)
            {
                // Mirror of the from handler: a to date earlier than from pulls from back down to
                // it. Writing the other picker raises its own TextChanged, which then finds the
                // pair in order and stops.
                fromPick.Text = toDate;
            }
        }
        #endregion

    }


}
