/*
 * A WPF user control that fills a combo box with repoNo codes fetched from the REPO.RepoNoSchWS
 * web service and reports selections through its RepoNoSelected event. Callers set SearchCondition
 * and then call RetrieveRepoNo or CheckResultByCurrentSchCondition, or let the drop-down trigger
 * the search as IsDropDownSearchEnable decides. Results are kept in RepoVOList and mapped to
 * CommonCodeT items whose CodeValue is the repoNo text, so SelectedRepoNo can parse it back to a
 * number. A copy of the last condition sent to the service is kept in LastedSearchCondition, and
 * Once mode compares against it to skip repeated searches. An optional leading item with code "0"
 * ("전체", "선택하십시오" or "해당사항 없음") reads as repoNo 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.DataPresenter;
using JALDETRO.SAFE.BCS.TLIB.BizUtility;

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// 소분류 오류코드 검색 user control입니다.
    /// </summary>
    public partial class BcsRepoNoSearchControl : UserControl
    {
        #region Properties

        /// <summary>
        /// 조회 컨드션입니다.
        /// </summary>
        private RepoNoSchCondiVO searchCondition = new RepoNoSchCondiVO();
        /// <summary>
        /// 조회 컨드션입니다.
        /// </summary>
        public RepoNoSchCondiVO SearchCondition
        {
            get { return searchCondition; }
            set { searchCondition = value; }
        }

        /// <summary>
        /// 초기값 설정 유무입니다.
        /// </summary>
        private bool isInitializeFirstText = true;
        /// <summary>
        /// 초기값 설정 유무입니다.
        /// </summary>
        public bool IsInitializeFirstText
        {
            // Only the constructor reads this flag.
            get { return isInitializeFirstText; }
            set { isInitializeFirstText = value; }
        }

        /// <summary>
        /// 드롭다운 검색의 options 입니다.
        /// </summary>
        public enum DropDownSearchEnable
        {
            /// <summary>
            /// 조회 조건이 바뀔 경우에 실행됩니다.
            /// </summary>
            Once,
            /// <summary>
            /// 항상 실행됩니다.
            /// </summary>
            Allways,
            /// <summary>
            /// 실행하지 않습니다.
            /// </summary>
            DoNot
        }
        
        /// <summary>
        /// 드롭다운 검색의 options 여부
        /// </summary>
        private DropDownSearchEnable isDropDownSearchEnable = DropDownSearchEnable.DoNot;
        /// <summary>
        /// 드롭다운 검색의 options 여부
        /// </summary>
        public DropDownSearchEnable IsDropDownSearchEnable
        {
            // Read on every drop-down opening: DoNot never searches, Once searches only when
            // SearchCondition differs from LastedSearchCondition, and Allways searches each time.
            get { return isDropDownSearchEnable; }
            set { isDropDownSearchEnable = value; }
        }

        /// <summary>
        /// ExtraCombo의 옵션 종류입니다.
        /// </summary>
        public enum ExtraComboItems
        {
            /// <summary>
            /// 전체로 표현됩니다.
            /// </summary>
            All,
            /// <summary>
            /// 선택하십시오로 표현됩니다.
            /// </summary>
            Select,
            /// <summary>
            /// 표현되지 않습니다.
            /// </summary>
            None
        }

        /// <summary>
        /// ExtraCombo에 표현되는 기본 항목의 표현 내용입니다.
        /// </summary>
        private ExtraComboItems ExtraComboItem = ExtraComboItems.All;
        /// <summary>
        /// ExtraCombo에 표현되는 기본 항목의 표현 내용입니다.
        /// </summary>
        public ExtraComboItems ExtraCombo
        {
            // The searches read this through the property, while SetExtraComboBox reads the
            // backing field; both hold the same value.
            get { return ExtraComboItem; }
            set { ExtraComboItem = value; }
        }

        /// <summary>
        /// ExtraCombo에 표현되는 기본 항목의 옵션 종류입니다.
        /// </summary>
        public enum ExtraComboOptions
        {
            /// <summary>
            /// 조회된 데이터에 따라 표시됩니다.
            /// </summary>
            Default,
            /// <summary>
            /// 만약 데이터가 1건도 조회되지 않았다면 "해당사항 없음"으로 표시됩니다.
            /// </summary>
            NotExist,
            /// <summary>
            /// 표시되지 않습니다.
            /// </summary>
            None
        }
        
        /// <summary>
        /// ExtraCombo에 표현되는 기본 항목의 옵션 여부입니다.
        /// </summary>
        private ExtraComboOptions extraSubComboOption = ExtraComboOptions.Default;
        /// <summary>
        /// ExtraCombo에 표현되는 기본 항목의 옵션 여부입니다.
        /// </summary>
        public ExtraComboOptions ExtraSubComboOptioin
        {
            // Decides whether a leading item is added after a search and whether an empty result
            // shows "해당사항 없음" instead of the ExtraCombo text.
            get { return extraSubComboOption; }
            set { extraSubComboOption = value; }
        }

        /// <summary>
        /// marginYn 입니다.
        /// </summary>
        private bool marginYn = false;
        /// <summary>
        /// marginYn 여부입니다.
        /// </summary>
        public bool MarginYn
        {
            get { return marginYn; }
            set
            {
                // Besides the width, this flag picks the item text at the next search:
                // marginRepoNoContent when true, the bare number when false. Items already loaded
                // keep their old text.
                marginYn = value;
                if (marginYn)
                {
                    this.comboBox.Width = 190;
                }
                else
                {
                    this.comboBox.Width = 130;
                }
            }
        }

        /// <summary>
        /// 자동 첫번째 항목선택입니다.
        /// </summary>
        private bool isFirstItemAutoSelect = false;
        /// <summary>
        /// 자동 첫번째 항목선택입니다.
        /// </summary>
        public bool IsFirstItemAutoSelect
        {
            get { return isFirstItemAutoSelect; }
            set { isFirstItemAutoSelect = value; }
        }

        /// <summary>
        /// 마지막으로 사용한 조회조건입니다.
        /// </summary>
        private RepoNoSchCondiVO LastedSearchCondition = new RepoNoSchCondiVO();

        /// <summary>
        /// 검색된 repoNo f11 소분류 목록입니다.
        /// </summary>
        private List<RepoNoSchResultVO> RepoVOList = new List<RepoNoSchResultVO>();

        /// <summary>
        /// RepoNo 소분류 오류코드를 구합니다.
        /// </summary>
        public long SelectedRepoNo
        {
            get
            {
                // No selection reads as 0, the same value as the leading "0" item, so callers
                // cannot tell the two apart.
                if (comboBox.SelectedIndex == -1) return 0;
                // CodeValue holds the repoNo as decimal text, so this parse reverses the ToString
                // done when the items were built. For example, an item built from repoNo 1203 has
                // CodeValue "1203" and reads back as 1203.
                return Int64.Parse((comboBox.Items.GetItemAt(comboBox.SelectedIndex) as CommonCodeT).CodeValue);
            }
            set
            {
                // Zero selects index 0, which is the leading item when one was added, or otherwise
                // the first result.
                if (value == 0)
                {
                    comboBox.SelectedIndex = 0;
                }
                else if (RepoVOList.FindAll(t => t.repoNo == value).Count == 1)
                {
                    // Reached only when exactly one loaded result has this repoNo. Zero matches,
                    // or more than one, fall through to the else branch.
                    comboBox.SelectedValue = value;
                }
                else
                {
                    // A number not in the loaded results replaces the whole list with a single
                    // item built from that number, so it can still be shown and read back through
                    // SelectedRepoNo.
                    ClearRepoNo();

                    IList<CommonCodeT> tempCommonCodeList = new BindingList<CommonCodeT>();

                    tempCommonCodeList.Add(new CommonCodeT { CodeValue = value.ToString(), CodeValueDescription = value.ToString() });

                    comboBox.ItemsSource = tempCommonCodeList;

                    comboBox.SelectedValue = value;
                }

            }
        }

        /// <summary>
        /// 선택된 텍스트에 해당하는 코드를 구합니다.
        /// </summary>
        public string Text
        {
            get
            {
                // Both no selection and the "0" item read as "전체"; any other selection gives its
                // number as text.
                return SelectedRepoNo == 0 ? "전체" : SelectedRepoNo.ToString();
            }
        }
        
        /// <summary>
        /// 선택된 오뷰코드와 관련된 고유번호를 구합니다.
        /// </summary>
        public RepoNoSchResultVO SelectedRepoNoVO
        {
            get
            {
                // An empty VO, not null, is returned when nothing is loaded or the value is 0, so
                // callers of RepoNoSelected never get a null.
                if (RepoVOList.Count == 0 || SelectedRepoNo == 0) return new RepoNoSchResultVO();
                // When the number came from the single-item path of the SelectedRepoNo setter, it
                // has no matching result and the empty VO is returned.
                return RepoVOList.FirstOrDefault(t => t.repoNo == SelectedRepoNo) ?? new RepoNoSchResultVO();
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// repoNo 선택되면 발생하는 이벤트 핸트러 입니다.
        /// </summary>
        private EventHandler<RepoNoSelectedEventArgs> RepoNoSelectedEventHandler = null;

        /// <summary>
        /// 생성자입니다.
        /// </summary>
        public BcsRepoNoSearchControl()
        {
            // InitializeComponent must run first, because ClearRepoNo uses the comboBox created
            // from the XAML.
            InitializeComponent();
            if (IsInitializeFirstText)
            {
                ClearRepoNo();
            }
        }

        /// <summary>
        /// repoNo 선택 이벤트 핸들러 아규먼트를 정의하는 클래스 입니다.
        /// </summary>
        public class RepoNoSelectedEventArgs : EventArgs
        {
            /// <summary>
            /// RepoNoVO 선택된 항목.
            /// </summary>
            public RepoNoSchResultVO SelectedRepoNoVO { get; set; }

            /// <summary>
            /// 어규먼트 초기화
            /// </summary>
            /// <param name="selectedRepoNoVO">선택된 repoNoVO</param>
            public RepoNoSelectedEventArgs(RepoNoSchResultVO selectedRepoNoVO)
            {
                SelectedRepoNoVO = selectedRepoNoVO;
            }
        }

        /// <summary>
        /// repoNo 선택 이벤트
        /// </summary>
        public event EventHandler<RepoNoSelectedEventArgs> RepoNoSelected
        {
            // Handlers are kept in a private delegate, which cboRepoNo_SelectionChanged invokes.
            add { RepoNoSelectedEventHandler += value; }
            remove { RepoNoSelectedEventHandler -= value; }
        }

        /// <summary>
        /// 조회 후에 콤보박스 선택이 변경됨에 따른 처리를 결정합니다.
        /// </summary>
        private bool eventKey = true;

        /// <summary>
        /// RepoNoSelectedEventHandler 이벤트에 대한 호출 메서드입니다.
        /// </summary>
        private void cboRepoNo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Raised for every selection change that happens while this handler is attached,
            // including changes made by code. CheckResultByCurrentSchCondition detaches it around
            // its own changes.
            if (RepoNoSelectedEventHandler != null)
            {
                RepoNoSelectedEventHandler(this, new RepoNoSelectedEventArgs(SelectedRepoNoVO));
            }

        }

        /// <summary>
        /// repoNo 소분류 오류코드 콤보박스가 오픈될 때 발생합니다.
        /// </summary>
        private void comboBox_DropDownOpened(object sender, EventArgs e)
        {
            // eventKey is false only while this method reopens the drop-down itself at the end,
            // which stops that reopening from starting a second search.
            if (eventKey == false) return;

            if (IsDropDownSearchEnable == DropDownSearchEnable.DoNot)
            {
                return;
            }

            //Once인 경우에만
            if (IsDropDownSearchEnable == DropDownSearchEnable.Once)
            {
                // True means every property of SearchCondition equals the last condition sent, so
                // the loaded items are kept and the drop-down opens as it is.
                if (CheckRepoNoSearchConditions() == true)
                {
                    return;
                }
            }
            
            // The indicator is anchored on the combo box while the service call runs on this
            // thread.
            JALDETROCommonMessage.ShowIndicator(comboBox, JALDETROCommonMessage.WorkType.Retrieve);
            // SearchRepoNoFromWebService only returns true. The indicator is closed whether the
            // search returns normally or throws.
            try
            {
                if (SearchRepoNoFromWebService() == true)
                {
                    SetExtraComboBoxAfterSearch();
                }
            }
            catch (System.Exception ex)
            {
                // The condition was copied into LastedSearchCondition before the call failed.
                // Resetting it here keeps Once mode from treating the failed condition as already
                // loaded.
                LastedSearchCondition = new RepoNoSchCondiVO();
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                JALDETROCommonMessage.CloseIndicator();
            }

            // Opening the drop-down from code raises DropDownOpened again. Clearing eventKey
            // around it makes that nested call return at once.
            eventKey = false;
            this.comboBox.IsDropDownOpen = true;
            eventKey = true;
        }

        /// <summary>
        /// 마지막 조회조건을 초기화합니다.
        /// </summary>
        private void comboBox_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {            
            // A right click empties the stored condition, so the next drop-down in Once mode
            // searches again unless SearchCondition also holds only default values.
            LastedSearchCondition = new RepoNoSchCondiVO();
        }
        #endregion
        

        #region eventhandler

        /// <summary>
        /// 소분류 오류코드가 정상적으로 조회됩니다.
        /// </summary>
        public void RetrieveRepoNo()
        {
            // Unlike the drop-down path, this shows no indicator and does not catch service
            // errors; exceptions reach the caller.
            SearchRepoNoFromWebService();
            SetExtraComboBoxAfterSearch();
        }

        /// <summary>
        /// 조회된 자료가 없어도 항상 표현되는 첫번째 항목을 설정합니다.
        /// </summary>
        private void SetExtraComboBoxAfterSearch()
        {
            // Every leading item uses code "0", so it reads as repoNo 0 through SelectedRepoNo and
            // as "전체" through Text.
            switch (ExtraSubComboOptioin)
            {
                case ExtraComboOptions.Default: //조회된 상황에 맞게 표시됩니다.
                    if (ExtraCombo == ExtraComboItems.All)
                    {
                        JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "전체");
                    }
                    else if (ExtraCombo == ExtraComboItems.Select)
                    {
                        JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "선택하십시오");
                    }
                    break;
                case ExtraComboOptions.NotExist: //조회된 상황에서 표시되지만 조회된 자료가 없으면 "해당사항없음"으로 표시됩니다.
                    // An empty result shows "해당사항 없음" whatever ExtraCombo is set to, even None.
                    if (RepoVOList.Count < 1)
                    {
                        JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "해당사항 없음");
                    }
                    else
                    {
                        if (ExtraCombo == ExtraComboItems.All)
                        {
                            JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "전체");
                        }
                        else if (ExtraCombo == ExtraComboItems.Select)
                        {
                            JALDETROComboBoxUtil.SetFirstItem(comboBox, "0", "선택하십시오");
                        }
                    }
                    break;
                // None adds no leading item, so index 0 is then the first result.
                case ExtraComboOptions.None: //검색이 되든 되지 않든 표시되지 않습니다.
                    break;
            }
        }
        
        /// <summary>
        /// 초기화를 하면 항상 표현되는 첫번째 항목을 설정합니다.
        /// </summary>
        private void SetExtraComboBox()
        {            
            // Used after clearing, when there are no results; unlike SetExtraComboBoxAfterSearch
            // it ignores ExtraSubComboOptioin.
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


        /// <summary>
        /// repoNo 소분류 오류코드를 조회합니다.
        /// </summary>
        private bool? SearchRepoNoFromWebService()
        {
            // The proxy is disposed when the using block ends, whether the call returns or throws.
            using (REPORepoNoSchWSPortTypeClient proxy = EndpointFactory.GetProxy<REPORepoNoSchWSPortTypeClient>("REPO.RepoNoSchWS"))
            {
                // The condition is recorded before the call, so LastedSearchCondition matches
                // SearchCondition even if the service call then throws.
                BCSUtil.CopyVO(SearchCondition, LastedSearchCondition);

                // A null result from the service is treated as an empty list.
                RepoVOList = (proxy.retrieveRepoNo(SearchCondition) ?? Enumerable.Empty<RepoNoSchResultVO>()).ToList();
                
                // A BindingList is used, the same type the other item lists in this control use.
                IList<CommonCodeT> repoNoList = new BindingList<CommonCodeT>();
                int index = 0;
                foreach (RepoNoSchResultVO t in RepoVOList)
                {
                    CommonCodeT commonCodeT = new CommonCodeT();
                    commonCodeT.CodeValue = t.repoNo.ToString();
                    // Only the displayed text depends on MarginYn; CodeValue is always the plain
                    // repoNo, which SelectedRepoNo parses.
                    commonCodeT.CodeValueDescription = MarginYn == true ? t.marginRepoNoContent : t.repoNo.ToString();
                    commonCodeT.HigherCodeValue = index.ToString();
                    repoNoList.Add(commonCodeT);
                }

                // Replacing ItemsSource discards any leading item, so callers add it again
                // afterwards through SetExtraComboBoxAfterSearch.
                comboBox.ItemsSource = repoNoList;

                return true;
            }
        }

        #endregion

        #region utilities

        /// <summary>
        /// RepoNoSearchCondition에 현재 설정된 조회조건과 마지막으로 조회한 조건이 같은지 확인한다.
        /// </summary>
        /// <returns></returns>
        private bool? CheckRepoNoSearchConditions()
        {
            // Compares every public property of the current condition with the same-named property
            // of the stored copy and returns false at the first difference.
            foreach (System.Reflection.PropertyInfo info in SearchCondition.GetType().GetProperties())
            {
                object newValue = info.GetValue(SearchCondition, null);
                // The property is looked up by name on the stored object, which is created as the
                // same RepoNoSchCondiVO type.
                object oldValue = LastedSearchCondition.GetType().GetProperty(info.Name).GetValue(LastedSearchCondition, null);

                if (newValue == null && oldValue != null)
                {
                    return false;
                }
                if (newValue != null && oldValue == null)
                {
                    return false;
                }
                // Two nulls count as equal, so a property that is unset in both conditions never
                // forces a new search.
                if (newValue == null && oldValue == null)
                {
                    continue;
                }
                // Equals gives value equality for strings and numbers. For a reference type that
                // does not override Equals it compares references.
                if (!newValue.Equals(oldValue))
                {
                    return false;
                }
            }
            // Reached only when no property differed, including when the condition type has no
            // public properties.
            return true;
        }

        /// <summary>
        /// 소분류 오류코드 콤보박스에 있는 모든것을 지웁니다.
        /// </summary>
        public void ClearRepoNo()
        {
            // An empty list replaces the old items and drops any selection.
            comboBox.ItemsSource = new List<CommonCodeT> { };

            // Resetting the stored condition makes the next Once-mode drop-down search again.
            LastedSearchCondition = new RepoNoSchCondiVO();

            // The leading item follows ExtraCombo alone, because there are no results at this
            // point.
            SetExtraComboBox();
        }

        /// <summary>
        /// 조회 후에 조회 결과를 적용합니다.
        /// </summary>
        [System.Windows.Markup.Ambient]
        public void CheckResultByCurrentSchCondition()
        {
            // The selection is read before the new search replaces RepoVOList and the items, so it
            // can be restored afterwards.
            long? selectedBefore = SelectedRepoNo;

            using (REPORepoNoSchWSPortTypeClient proxy = EndpointFactory.GetProxy<REPORepoNoSchWSPortTypeClient>("REPO.RepoNoSchWS"))
            {
                // As in SearchRepoNoFromWebService, the condition is recorded before the call.
                // Unlike the drop-down path, no indicator is shown and errors are not caught here.
                BCSUtil.CopyVO(SearchCondition, LastedSearchCondition);

                RepoVOList = (proxy.retrieveRepoNo(SearchCondition) ?? Enumerable.Empty<RepoNoSchResultVO>()).ToList();
            }
            
            // An empty result clears the combo box and adds the leading item through ClearRepoNo.
            if (RepoVOList == null || RepoVOList.Count == 0)
            {
                ClearRepoNo();
            }
            else
            {
                bool isRequeryResult = false;

                foreach (RepoNoSchResultVO t in RepoVOList)
                {
                    // The earlier selection counts as still valid only if some new result has the
                    // same repoNo. A previous value of 0 matches only a result whose repoNo is 0.
                    if (selectedBefore == t.repoNo)
                    {
                        isRequeryResult = true;
                        break;
                    }
                }

                // When the earlier value is still in the results, the items are rebuilt and that
                // value is selected again without raising RepoNoSelected.
                if (isRequeryResult == true)
                {
                    IList<CommonCodeT> repoNoCommonCodeList = new BindingList<CommonCodeT>();
                    int index = 0;
                    foreach (RepoNoSchResultVO result in RepoVOList)
                    {
                        RepoNoSchResultVO repoNoSchResultVO = result;
                        CommonCodeT commonCodeT = new CommonCodeT();
                        commonCodeT.CodeValue = repoNoSchResultVO.repoNo.ToString();
                        
                        if (MarginYn)
                        {
                            commonCodeT.CodeValueDescription = repoNoSchResultVO.marginRepoNoContent;
                        }
                        else
                        {
                            commonCodeT.CodeValueDescription = repoNoSchResultVO.repoNo.ToString();
                        }

                        commonCodeT.HigherCodeValue = index.ToString();
                        repoNoCommonCodeList.Add(commonCodeT);
                    }

                    comboBox.ItemsSource = repoNoCommonCodeList;

                    SetExtraComboBoxAfterSearch();

                    // Removing a newly created delegate works because delegates for the same
                    // method on the same instance compare equal. While detached, the selection
                    // below does not raise RepoNoSelected.
                    comboBox.SelectionChanged -= new SelectionChangedEventHandler(cboRepoNo_SelectionChanged);

                    // The SelectedRepoNo setter finds one match in the new RepoVOList here, so it
                    // sets SelectedValue and skips the single-item path.
                    SelectedRepoNo = (long)selectedBefore;

                    comboBox.SelectionChanged += new SelectionChangedEventHandler(cboRepoNo_SelectionChanged);
                }
                else
                {
                    // The old selection is gone from the results, so the list is cleared before
                    // the new items are loaded.
                    ClearRepoNo();

                    IList<CommonCodeT> repoNoCommonCodeList = new BindingList<CommonCodeT>();
                    int index = 0;
                    foreach (RepoNoSchResultVO result in RepoVOList)
                    {
                        RepoNoSchResultVO repoNoSchResultVO = result;
                        CommonCodeT commonCodeT = new CommonCodeT();
                        commonCodeT.CodeValue = repoNoSchResultVO.repoNo.ToString();
                        
                        if (MarginYn)
                        {
                            commonCodeT.CodeValueDescription = repoNoSchResultVO.marginRepoNoContent;
                        }
                        else
                        {
                            commonCodeT.CodeValueDescription = repoNoSchResultVO.repoNo.ToString();
                        }

                        commonCodeT.HigherCodeValue = index.ToString();
                        repoNoCommonCodeList.Add(commonCodeT);
                    }
                    
                    // Detached before ItemsSource is replaced, so the selection changes made while
                    // loading and auto-selecting do not raise RepoNoSelected.
                    comboBox.SelectionChanged -= new SelectionChangedEventHandler(cboRepoNo_SelectionChanged);

                    comboBox.ItemsSource = repoNoCommonCodeList;

                    SetExtraComboBoxAfterSearch();
                    
                    // Without auto-select, no selection is set here after loading the new items.
                    if (IsFirstItemAutoSelect)
                    {
                        if (comboBox.Items != null && comboBox.Items.Count > 0)
                        {
                            // With a "선택하십시오" leading item, index 1 is the first real result; the
                            // count check keeps this from going past the end when only the leading
                            // item exists.
                            if (ExtraCombo == ExtraComboItems.Select)
                            {
                                if (ExtraSubComboOptioin != ExtraComboOptions.None)
                                {
                                    if (comboBox.Items.Count > 1)
                                    {
                                        comboBox.SelectedIndex = 1;
                                    }
                                }
                            }
                            // Index 0 is the "전체" item when a leading item was added, and the
                            // first result when ExtraSubComboOptioin is None.
                            if (ExtraCombo == ExtraComboItems.All)
                            {
                                comboBox.SelectedIndex = 0;
                            }
                            if (ExtraCombo == ExtraComboItems.None)
                            {
                                if (ExtraSubComboOptioin == ExtraComboOptions.None)
                                {
                                    comboBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    if (comboBox.Items.Count > 1)
                                    {
                                        comboBox.SelectedIndex = 1;
                                    }
                                }
                            }
                        }
                    }

                    comboBox.SelectionChanged += new SelectionChangedEventHandler(cboRepoNo_SelectionChanged);
                }
            }
        }
        
        #endregion
    }
}
