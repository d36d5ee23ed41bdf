/*
 * Shows contract numbers in the cboRepoNo combo box. InitializeCustomCode fills it from the
 * REPO.RepoNoSchWS service using the SearchCondition object, which the caller must fill before
 * that call. The raw result rows are kept in RepoNoVO, while the combo holds one CommonCodeT per
 * row with that row's repoNo as its code. SelectedRepoNo and SelectedRepoNoVO map the combo
 * selection back to those rows. ExtraCombo decides which leading entry is placed before the rows,
 * and each selection change is passed on through RepoNoSelected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.UI.Controls;
using RepoNoSchWS = JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS;


namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// 약정번호를 표현하는 UserControl이다.
    /// </summary>
    public partial class RepoNoSearchControl : UserControl
    {
        /// <summary>
        /// Chooses the leading entry that InitializeCustomCode adds. NotExist and NotExistAll pick
        /// their entry by whether the search returned any rows, and None adds nothing.
        /// </summary>
        public enum ExtraComboItems
        {

            All = 0,        //전체,
            Select = 1,     //선택,
            NotExist = 2,   //해당사항이없을때
            NotExistAll = 3,//해당사항없을시엔 전체로표기
            None = 4,       //해당사항없음
        }

        /// <summary>
        /// Passed as it stands to retrieveRepoNo. The control never fills its fields itself, so the
        /// caller sets them before calling InitializeCustomCode.
        /// </summary>
        private RepoNoSchWS.RepoNoSchCondiVO searchCondition = new RepoNoSchWS.RepoNoSchCondiVO();
        private Boolean marginYn = false;
        /// <summary>
        /// Defaults to All, so unless ExtraCombo is set, an All-type entry with value "0" leads the
        /// list.
        /// </summary>
        private ExtraComboItems ExtraComboItem = ExtraComboItems.All;
        /// <summary>
        /// Starts as an empty list, so the SelectedRepoNo setter and SelectedRepoNoVO can loop over
        /// it before any search. InitializeCustomCode replaces it with the service's array.
        /// </summary>
        IList<JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS.RepoNoSchResultVO> repoNoVOCollection = new System.ComponentModel.BindingList<JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS.RepoNoSchResultVO>();

        /// <summary>
        /// 조회조건 시작일자, 종료일자, 증권대차물건위탁자소속사업자번호, 증권대차물건위탁자Account 차수, 증권대차물건위탁자Account-종류-코드, 증권대차약정수탁사업무구분, 차입/대주구분코드, 스크린개수, 데이터개수
        /// </summary>
        /// <see cref="RepoNoSchWS.RepoNoSchCondiVO"/>
        public RepoNoSchWS.RepoNoSchCondiVO SearchCondition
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

        /// <summary>
        /// 마진콜번호 사용유무.
        /// </summary>
        public Boolean MarginYn
        {
            set
            {
                // Only the combo width follows this flag: 190 when true, 130 when false. Item text
                // follows the argument passed to InitializeCustomCode, not this property.
                this.marginYn = value;
                if (marginYn)
                {
                    cboRepoNo.Width = 190;
                }
                else
                {
                    cboRepoNo.Width = 130;
                }
            }
            get
            {
                return this.marginYn;
            }
        }

        /// <summary>
        /// 전체, 선택, 해당사항없음 콤보박스 항목에 넣을것인지.
        /// </summary>
        public ExtraComboItems ExtraCombo
        {
            set { this.ExtraComboItem = value; }
            get { return this.ExtraComboItem; }            
        }

        /// <summary>
        /// 선택된 약정번호
        /// </summary>
        public long SelectedRepoNo
        {
            get
            {
                // No selection reads as 0, the same number that the leading entry's "0" code
                // parses to.
                if (cboRepoNo.SelectedIndex == -1)
                {
                    return 0;
                }
                else
                {
                    // Reads the code of the item at the selected index rather than SelectedValue.
                    // The leading entry parses to 0, and a row with repoNo 1001 gives 1001. A code
                    // that is not a number makes long.Parse throw.
                    return long.Parse((cboRepoNo.Items.GetItemAt(cboRepoNo.SelectedIndex) as CommonCodeT).CodeValue);
                }
            }
            set
            {
                // Stays true only when no loaded row has the requested number, which is the case
                // that appends a new item.
                Boolean exist = true;

                // Each matching row sets the same SelectedValue; the loop does not stop at the
                // first match.
                foreach (RepoNoSchResultVO repoNoVO in this.RepoNoVO)
                {
                    if (repoNoVO.repoNo == value)
                    {
                        cboRepoNo.SelectedValue = value;
                        exist = false;
                    }
                }
                if (exist) 
                {
                    // For a number missing from the results, e.g. 5005, an item with code and text
                    // "5005" is created so the combo can still show and select it. RepoNoVO gets
                    // no row for it, so SelectedRepoNoVO then returns null.
                    CommonCodeT newItem = new CommonCodeT() { CodeValue=value.ToString(), CodeValueDescription= value.ToString() };
                    // InitializeCustomCode and Clear both bind an IList<CommonCodeT>, so the new
                    // item goes into that list. Items.Add is reached only when no such source is
                    // bound.
                    IList<CommonCodeT> source = cboRepoNo.ItemsSource as IList<CommonCodeT>;
                    if (source != null) source.Add(newItem);
                    else cboRepoNo.Items.Add(newItem);
                    cboRepoNo.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// 선택된 약정번호
        /// </summary>
        public String Text
        {
            get
            {
                return cboRepoNo.Text;
            }
        }

        /// <summary>
        /// RepoNo 관련 VO
        /// </summary>
        public IList<RepoNoSchResultVO> RepoNoVO
        {
            set { this.repoNoVOCollection = value; }
            get { return this.repoNoVOCollection; }
        }

        /// <summary>
        /// 선택된 약정번호의 RepoNo관련 VO
        /// </summary>
        public RepoNoSchResultVO SelectedRepoNoVO
        {
            get 
            {
                // A null selection or the leading "0" entry yields an empty VO rather than null.
                if (cboRepoNo.SelectedValue == null || cboRepoNo.SelectedValue.ToString().Equals("0"))
                {
                    return new RepoNoSchWS.RepoNoSchResultVO();
                }
                else
                {
                    // Copies the rows into a List<T> in order to use Find, which returns null when
                    // no row's repoNo text equals the selected value.
                    List<RepoNoSchWS.RepoNoSchResultVO> repoNoVO = new List<RepoNoSchWS.RepoNoSchResultVO>();
                    repoNoVO.AddRange(RepoNoVO);
                    return repoNoVO.Find(t => t.repoNo.ToString().Equals(cboRepoNo.SelectedValue.ToString()));
                }
            }
        }

        /// <summary>
        /// 약정번호 콤보박스의 SelectedIndex 을 가져오거나, 설정합니다.
        /// </summary>
        public int SelectedIndex 
        {
            get
            {
                return cboRepoNo.SelectedIndex;
            }
            set
            {
                cboRepoNo.SelectedIndex = value;
            }
        }

        public RepoNoSearchControl()
        {
            this.InitializeComponent();
        }

        private EventHandler repoNoSelectedEventHandler;
        public event EventHandler RepoNoSelected
        {
            add { this.repoNoSelectedEventHandler += value; }
            remove { this.repoNoSelectedEventHandler -= value; }
        }
      
        private void cboRepoNo_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (this.repoNoSelectedEventHandler != null)
            {
                // Forwards the combo's own sender and arguments, so subscribers receive the
                // ComboBox as sender.
                this.repoNoSelectedEventHandler(sender, e);
            }
        }

        public void InitializeCustomCode()
        {
            // Passes false and does not read MarginYn, so items show the plain number.
            InitializeCustomCode(false);
        }
        /// <summary>
        /// 약정번호 콤보박스 목록 채우기
        /// </summary>
        /// <param name="marginYn"></param>
        public void InitializeCustomCode(bool marginYn)
        {
            // The proxy is disposed at the end of the block, after the combo has been filled and
            // selected.
            using (var client = EndpointFactory.GetProxy<REPORepoNoSchWSPortTypeClient>("REPO.RepoNoSchWS"))
            {
                IList<CommonCodeT> items = new System.ComponentModel.BindingList<CommonCodeT>();

                RepoNoSchWS.RepoNoSchResultVO[] repoNoVOs = client.retrieveRepoNo(searchCondition);

                // Kept so that selections can be mapped back to full rows; each call replaces it.
                this.RepoNoVO = repoNoVOs;

                for (int i = 0; i < repoNoVOs.Length; i++)
                {
                    CommonCodeT item = new CommonCodeT();

                    String codeValue = repoNoVOs[i].repoNo.ToString();

                    item.CodeValue = codeValue;

                    // With marginYn true the visible text is marginRepoNoContent, while the code
                    // stays the repoNo, so SelectedRepoNo still parses a number.
                    if (marginYn)
                    {
                        item.CodeValueDescription = repoNoVOs[i].marginRepoNoContent;
                    }
                    else
                    {
                        item.CodeValueDescription = codeValue;
                    }

                    items.Add(item);
                }
               
                cboRepoNo.ItemsSource = items;

                // The leading entry is added after the rows are bound, and SelectedIndex 0 is set
                // last so the selection lands on whatever entry comes first.
                switch (ExtraComboItem)
                {
                    case ExtraComboItems.All:
                        cboRepoNo.SetFirstItem("0", JALDETROComboBoxUtil.ItemType.All);
                        break;
                    case ExtraComboItems.Select:
                        cboRepoNo.SetFirstItem("0", JALDETROComboBoxUtil.ItemType.Select);
                        break;
                    case ExtraComboItems.NotExist:
                        // Example: with three rows, a Select-type entry leads the list; with no
                        // rows, a literal text entry with value "0" is the only item.
                        if (items.Count > 0) cboRepoNo.SetFirstItem("0", JALDETROComboBoxUtil.ItemType.Select);
                        if (items.Count == 0) cboRepoNo.SetFirstItem("0", "해당사항 없음");
                        break;
                    case ExtraComboItems.NotExistAll:
                        // The same choice as NotExist, but an All-type entry leads when rows
                        // exist.
                        if (items.Count > 0) cboRepoNo.SetFirstItem("0", JALDETROComboBoxUtil.ItemType.All);
                        if (items.Count == 0) cboRepoNo.SetFirstItem("0", "해당사항 없음");
                        break;
                    case ExtraComboItems.None:
                        break;
                    default:
                        break;
                }

                // Selects the first entry, which can raise SelectionChanged and so RepoNoSelected.
                cboRepoNo.SelectedIndex = 0;
            }
        }

        public void Clear()
        {
            // Only the combo's source is replaced. RepoNoVO keeps the last results, so the
            // SelectedRepoNo setter and SelectedRepoNoVO still match against them.
            cboRepoNo.ItemsSource = new List<CommonCodeT>();
        }
    }
}
