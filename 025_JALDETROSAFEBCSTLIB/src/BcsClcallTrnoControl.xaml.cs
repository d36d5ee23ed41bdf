using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI;
using System.Reflection;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS;
using JALDETRO.SAFE.BCS.TLIB.BizUtility;
using JALDETRO.UIFramework.Infrastructure;


namespace JALDETRO.SAFE.BCS.TLIB
{
    //전화번호검색 UserControl, ucClcallNo로 생성함
    /// <summary>
    /// BcsClcallTrnoControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class BcsClcallTrnoControl : UserControl
    {
        ClcallTrnoSrchCondiVO searchCondition = new ClcallTrnoSrchCondiVO();

        /// <summary>
        /// 전화번호검색 컨트롤
        /// </summary>
        public BcsClcallTrnoControl()
        {
            InitializeComponent();
            // With the default true, an empty list with only the extra item is set up at
            // construction, so SelectedIndex 0 means "all" or "select" before any fetch.
            if (IsInitializeFirstText)
                ClearCallNo();
        }

        //콤보박스의 선택된 값
        public long SelectedCallNo
        {
            get
            {
                if (comboBox.SelectedIndex == -1)
                    return 0;
                // Items hold CommonCodeT entries whose CodeValue is a number string. The extra
                // first item uses "0", so choosing it returns 0. An empty CodeValue, stored when
                // the service gives a null number, makes long.Parse throw.
                return long.Parse((comboBox.Items.GetItemAt(comboBox.SelectedIndex) as CommonCodeT).CodeValue);
            }
            set
            {
                // Zero means the extra first item; index 0 is that item only when ExtraCombo is
                // not None.
                if (value == 0)
                {
                    comboBox.SelectedIndex = 0;
                    return;
                }
                else if (CallVOList.FindAll(t => t.clcallTrno == "" + value).Count == 1)
                {//콤보박스에 미리 추가한 경우
                    comboBox.SelectedValue = value;
                    return;
                }

                // Otherwise the list is replaced by the extra item plus this one number, so the
                // value can be shown without a fetch. CallVOList is left as it was.
                ClearCallNo();
                IList<CommonCodeT> itemSource = new BindingList<CommonCodeT>();
                itemSource.Add(new CommonCodeT() { CodeValue = "" + value, CodeValueDescription = "" + value });
                comboBox.ItemsSource = itemSource;
                comboBox.SelectedValue = value;
            }
        }
        //텍스트(테스트용)
        public String Text
        {
            get
            {
                return (SelectedCallNo == 0 ? "전체" : "" + SelectedCallNo);
            }
        }
        //콤보박스의 선택된 VO
        public ClcallTrnoSrchResultVO SelectedCallNoVO
        {
            get
            {
                // Gives an empty VO, not null, so CallNoSelected handlers always receive an
                // object.
                if (CallVOList.Count == 0)
                    return new ClcallTrnoSrchResultVO();

                //콤보박스에 추가 항목이 선택된 경우 빈 VO 반환
                if (SelectedCallNo == 0)
                    return new ClcallTrnoSrchResultVO();

                // Looks the selected number up among the fetched rows. When the selection was set
                // only through the SelectedCallNo setter, no row may match, and an empty VO is
                // returned then.
                long selected = SelectedCallNo;
                return CallVOList.FirstOrDefault(t =>
                {
                    long parsed;
                    return long.TryParse(t.clcallTrno, out parsed) && parsed == selected;
                }) ?? new ClcallTrnoSrchResultVO();
            }
        }
        //조회 조건
        public ClcallTrnoSrchCondiVO SearchCondition
        {
            get
            {
                return this.searchCondition;
            }
            set
            {
                this.searchCondition = value;
            }
        }

        //첫번째 항목이 에러일때 value = 0, value=""으로 초기화시에는 true (false면 디자이너가 오동작한다)
        bool isInitializeFirstText = true;
        /// <summary>
        /// (기본값:true) 해당 컨트롤 최초 사용시 첫번 째 Text 항목을 설정합니다.<br/>
        /// (첫 번 째 항목을 설정하지 않으면 디자이너버그가 생깁니다)
        /// </summary>
        public bool IsInitializeFirstText
        {
            get
            {
                return this.isInitializeFirstText;
            }
            set
            {
                this.isInitializeFirstText = value;
            }
        }

        /// <summary>
        /// 드롭다운리스트를 펼칠때 조회 실행 조건
        /// </summary>
        public enum DropDownSearchEnable
        {
            Once,
            Allways,
            DoNot
        }

        //드롭다운리스트를 펼칠때 조회 실행 여부
        DropDownSearchEnable isDropDownSearchEnable = DropDownSearchEnable.DoNot;
        /// <summary>
        /// (기본값:DropDownSearchEnable.DoNot) 콤보박스 DropDownOpend 이벤트 발생 조건을 설정합니다.
        /// </summary>
        public DropDownSearchEnable IsDropDownSearchEnable
        {
            get
            {
                return this.isDropDownSearchEnable;
            }
            set
            {
                this.isDropDownSearchEnable = value;
            }
        }

        /// <summary>
        /// 콤보박스에 추가할 항목을 설정하는 열거형
        /// </summary>
        public enum ExtraComboItems
        {
            /// <summary>
            /// 콤보박스 첫번째 값이 '전체'인 경우
            /// </summary>
            All,
            /// <summary>
            /// 콤보박스 첫번째 값이 '선택하십시오'인 경우
            /// </summary>
            Select,
            /// <summary>
            /// 콤보박스 첫번째 값이 아무 것도 없는 경우
            /// </summary>
            None
        }

        ExtraComboItems ExtraComboItem = ExtraComboItems.All;
        /// <summary>
        /// (기본값:ExtraComboItems.All) 콤보박스의 첫번째 값으로 추가할 항목을 설정합니다.
        /// </summary>
        public ExtraComboItems ExtraCombo
        {
            get
            {
                return this.ExtraComboItem;
            }
            set
            {
                this.ExtraComboItem = value;
            }
        }

        /// <summary>
        /// 조회 이후 콤보박스의 추가 항목 조건
        /// </summary>
        public enum ExtraComboOptions
        {
            /// <summary>
            /// ExtraCombo속성에 따른 추가항목 기본값
            /// </summary>
            Default,
            /// <summary>
            /// 조회 결과가 없는 경우 '해당사항 없음'을 출력
            /// </summary>
            NotExist,
            /// <summary>
            /// 추가항목이 없음
            /// </summary>
            None
        }

        ExtraComboOptions extraSubComboOption = ExtraComboOptions.Default;
        /// <summary>
        /// (기본값:ExtraComboOptions.Default)
        /// 조회 이후 추가항목의 예외조건을 설정
        /// </summary>
        public ExtraComboOptions ExtraSubComboOptioin
        {
            get
            {
                return this.extraSubComboOption;
            }
            set
            {
                this.extraSubComboOption = value;
            }
        }

        //콤보박스에 조회된 후 설정 되어있는 검색 조건
        ClcallTrnoSrchCondiVO LastedSearchCondition = new ClcallTrnoSrchCondiVO();
        //콤보박스에 조회된 것
        private List<ClcallTrnoSrchResultVO> CallVOList = new List<ClcallTrnoSrchResultVO>();

        //콤보박스에 조회 항목 추가
        public void RetrieveCallNo()
        {
            SearchCallNoFromWebService();
            SetExtraComboBox();
        }

        //콤보박스의 항목 모두 지움
        public void ClearCallNo()
        {
            // Clearing also resets the last-fetch condition, so the next Once open always fetches.
            this.comboBox.ItemsSource = new List<CommonCodeT>();
            LastedSearchCondition = new ClcallTrnoSrchCondiVO();
            SetExtraComboBox();
        }

        //전화번호 조회
        private bool? SearchCallNoFromWebService()
        {
            using (CALLClcallInfoSchWSPortTypeClient client = EndpointFactory.GetProxy<CALLClcallInfoSchWSPortTypeClient>("CALL.ClcallInfoSchWS", new BehaviorParameterT()))
            {
                // The copy is taken before the service call; if the call throws, the drop-down
                // handler resets LastedSearchCondition, so a later Once open fetches again.
                BCSUtil.CopyVO(SearchCondition, LastedSearchCondition);
                // The row list is replaced as a whole; SelectedCallNoVO and the NotExist option
                // both read it.
                this.CallVOList = client.requestClcallTrnoSrch(SearchCondition).ToList<ClcallTrnoSrchResultVO>();
                IList<CommonCodeT> IC = new BindingList<CommonCodeT>();

                // index is never incremented, so every item's HigherCodeValue is "0".
                int index = 0;
                foreach (ClcallTrnoSrchResultVO VO in CallVOList)
                {
                    CommonCodeT T = new CommonCodeT();
                    T.CodeValue = VO.clcallTrno ?? "";
                    T.CodeValueDescription = VO.clcallTrno ?? "";
                    T.HigherCodeValue = "" + index;
                    IC.Add(T);
                }
                // A new ItemsSource drops the extra first item. Callers add it back afterwards:
                // RetrieveCallNo through SetExtraComboBox and the drop-down handler through
                // SetExtraComboBoxAfterSearch.
                this.comboBox.ItemsSource = IC;
                return true;
            }
        }
    
        //콤보박스 화면에 전화번호 조회 조건이 변경되지 않았으면 웹서비스 안함
        private bool? CheckCallNoSearchConditions()
        {
            // Compares every public property by reflection with Equals, so a reference-typed
            // property that lacks value equality counts as changed each time. Two nulls count as
            // equal, and one null against a value counts as a change.
            foreach (PropertyInfo item in SearchCondition.GetType().GetProperties())
            {
                Object ItemValue = item.GetValue(SearchCondition, null);
                Object LastedItemValue = LastedSearchCondition.GetType().GetProperty(item.Name).GetValue(LastedSearchCondition, null);

                if (ItemValue == null && LastedItemValue != null) return false;
                if (ItemValue != null && LastedItemValue == null) return false;
                if (ItemValue == null && LastedItemValue == null) continue;
                if (!ItemValue.Equals(LastedItemValue)) return false;
            }
            return true;
        }

        #region 하위 항목
        private void SetExtraComboBox()
        {
            switch (ExtraComboItem)
            {
                case ExtraComboItems.All:
                    JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "전체");
                    break;
                case ExtraComboItems.Select:
                    JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "선택하십시오");
                    break;
                case ExtraComboItems.None:
                    break;
            }
        }

        private void SetExtraComboBoxAfterSearch()
        {
            switch (ExtraSubComboOptioin)
            {
                // Same items as SetExtraComboBox, except that NotExist uses a "none found" item
                // when the fetch returned no rows.
                case ExtraComboOptions.Default:
                    if (ExtraCombo == ExtraComboItems.All)
                    {
                        JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "전체");
                    }
                    if (ExtraCombo == ExtraComboItems.Select)
                    {
                        JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "선택하십시오");
                    }
                    break;
                case ExtraComboOptions.NotExist:
                    if (CallVOList.Count < 1)
                    {
                        // The "none found" item also carries "0", so selecting it still reads as
                        // SelectedCallNo 0.
                        JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "해당사항 없음");
                    }
                    else
                    {
                        if (ExtraCombo == ExtraComboItems.All)
                        {
                            JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "전체");
                        }
                        if (ExtraCombo == ExtraComboItems.Select)
                        {
                            JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "선택하십시오");
                        }
                    }
                    break;
                case ExtraComboOptions.None:
                    break;
            }
        }

        #endregion 하위 항목

        #region 타 화면으로 값 전달
        /// <summary>
        /// 전화번호가 선택되었을 때 발생하는 이벤트 : 송신이벤트(송신화면에서 이벤트 등록)
        /// </summary>
        public event EventHandler<CallNoSelectedEventArgs> CallNoSelected
        {
            add
            {
                CallNoSelectedEventHandler += value;
            }
            remove
            {
                CallNoSelectedEventHandler -= value;
            }
        }

        /// <summary>
        /// 전화번호검색 CallNoSelected 이벤트에 전달할 인수
        /// </summary>
        public class CallNoSelectedEventArgs : EventArgs
        {
            private ClcallTrnoSrchResultVO _SelectedCallNoVO;
            public ClcallTrnoSrchResultVO SelectedCallNoVO
            {
                get { return _SelectedCallNoVO; }
                set { _SelectedCallNoVO = value; }
            }
            public CallNoSelectedEventArgs(ClcallTrnoSrchResultVO selectedCallNoVO)
            {
                this.SelectedCallNoVO = selectedCallNoVO;
            }
        }

        private EventHandler<CallNoSelectedEventArgs> CallNoSelectedEventHandler = null;
        #endregion

        #region 이벤트 처리

        /// <summary>
        /// 콤보박스의 값이 변하면 선택된 전화번호를 CallNoSelected 이벤트로 전달
        /// </summary>
        private void cboCallNo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs for every selection change, including the ones caused by swapping ItemsSource
            // during a fetch, so handlers also receive the empty VO in those cases.
            if (CallNoSelectedEventHandler != null)
            {
                CallNoSelectedEventHandler(sender, new CallNoSelectedEventArgs(SelectedCallNoVO));
            }
        }

        bool eventKey = true;

        /// <summary>
        /// 콤보박스를 클릭했을 때(열기전에) 조회처리
        /// </summary>
        private void comboBox_DropDownOpened(object sender, EventArgs e)
        {
            // Re-opening the drop-down at the end of this handler raises DropDownOpened again;
            // this flag makes that nested call return at once so it neither searches again nor
            // recurses.
            if (!eventKey) return; 
            if (IsDropDownSearchEnable == DropDownSearchEnable.DoNot) return;
            if (IsDropDownSearchEnable == DropDownSearchEnable.Once)
            {
                // Once mode fetches only when some property of SearchCondition differs from the
                // copy taken at the last fetch; an unchanged condition keeps the current items.
                bool? Result = CheckCallNoSearchConditions();
                if (Result == true) return;
            }
            // The indicator is closed whether the fetch returns normally or throws.
            JALDETROCommonMessage.ShowIndicator(comboBox);
            try
            {
                bool? Result2 = SearchCallNoFromWebService();
                if (Result2 == true)
                    SetExtraComboBoxAfterSearch();
            }
            catch (Exception ex)
            {
                LastedSearchCondition = new ClcallTrnoSrchCondiVO();
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                JALDETROCommonMessage.CloseIndicator();
            }
            eventKey = false;
            // The fetch runs while the drop-down is opening and swaps ItemsSource, so the control
            // opens the list again explicitly.
            comboBox.IsDropDownOpen = true;
            eventKey = true;
        }

        /// <summary>
        /// 콤보박스에 우클릭시 마지막 조회 조건을 초기화하여 다시 조회 될 수 있게 한다.
        /// </summary>
        private void comboBox_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A fresh condition object differs from any condition that has a property set, so the
            // next Once open fetches again.
            LastedSearchCondition = new ClcallTrnoSrchCondiVO();
        }
        #endregion


    }
}
