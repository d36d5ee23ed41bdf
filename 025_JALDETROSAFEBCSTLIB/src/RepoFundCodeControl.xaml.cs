/*
 * Wraps a code-and-name lookup control so a user can pick a fund, searching funds through the repo
 * web service for the current account. Whenever the account changes, through the AccountT
 * dependency property or _AccountT, a new CodeSearchService is built for it. That service queries
 * by code or by name and refills a result list shared with the control, and CurrentFundCdVO looks
 * the selected code up in that list. CodeSelected passes the inner control's selection on to
 * subscribers, and Clear empties the list and both fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.FxExtension;

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// RepoFundCodeControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class RepoFundCodeControl : UserControl
    {

        #region Fund Code, Name
        //계정정보
        private AccountT tmpAccount = new AccountT();
        public RepoFundCodeControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it uses fundContorl, which the XAML
            // creates; until an account with all three key fields is set, every search returns
            // null.
            SetInitialization();
        }


        /// <summary>
        /// 초기화
        /// </summary>
        private void SetInitialization()
        {

            // The service is handed this control's resultList instead of keeping its own empty
            // list, so search results become visible to CurrentFundCdVO.
            fundContorl.CodeSearchService = new CodeSearchService(_AccountT) { resultList = this.resultList };
            fundContorl.CodeSelected += new EventHandler<CodeSelectedEventArgs>(fundContorl_CodeSelected);
            fundContorl.CodeTitle = "펀드코드";
            fundContorl.NameTitle = "펀드명";

        }

        /// <summary>
        /// 현재 선택된 펀드코드 VO
        /// </summary>
        public REPO.RepoSecRlSchWS.RepoFundCdSchResultVO CurrentFundCdVO
        {
            get
            {

                // With no code selected, an empty VO is returned rather than null, so callers can
                // read its properties without a null check.
                if (string.IsNullOrEmpty(fundContorl.CodeValue))
                {
                    return new REPO.RepoSecRlSchWS.RepoFundCdSchResultVO();
                }
                else
                {
                    // Matches the selected code against the last search results, e.g. CodeValue
                    // "F001" returns the VO whose fundCd is "F001", while a code not in the list
                    // gets an empty VO.
                    var fundCdVO = resultList.ToList().Find(t => t.fundCd.Equals(fundContorl.CodeValue));
                    return fundCdVO == null ? new REPO.RepoSecRlSchWS.RepoFundCdSchResultVO() : fundCdVO;
                }


            }
            set
            {
                // Sets code and name directly without searching, so the getter finds this VO again
                // only if its fundCd is in the current resultList.
                fundContorl.CodeValue = value.fundCd;
                fundContorl.NameValue = value.fundCdNm;
            }
        }

        /// <summary>
        /// 선택된 펀드코드
        /// </summary>
        public String SelectedFundCd
        {

            get { return fundContorl.CodeValue; }
            set { fundContorl.CodeValue = value; }
        }
        /// <summary>
        /// 선택된 펀드코드명
        /// </summary>
        public String SelectedFundCdNm
        {
            get { return fundContorl.NameValue; }
            set { fundContorl.NameValue = value; }
        }

        /// <summary>
        /// 계정
        /// </summary>
        public AccountT _AccountT
        {
            get { return tmpAccount; }
            set
            {
                tmpAccount = value;
                // Rebuilt on every account change so searches use the new account's numbers, and
                // given the same resultList so the shared list stays in place.
                fundContorl.CodeSearchService = new CodeSearchService(tmpAccount) { resultList = this.resultList };
            }
        }
        /// <summary>
        /// 계정
        /// </summary>

        public AccountT AccountT
        {
            get
            {
                return (AccountT)GetValue(AccountTProperty);
            }
            set
            {
                SetValue(AccountTProperty, value);
            }
        }

        /// <summary>
        /// Setting AccountT, for instance through a binding, calls OnChanged, which copies the
        /// value to _AccountT and so rebuilds the search service.
        /// </summary>
        private static readonly DependencyProperty AccountTProperty =
        DependencyProperty.Register("AccountT", typeof(AccountT), typeof(RepoFundCodeControl), new PropertyMetadata(null, OnChanged));

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RepoFundCodeControl)d)._AccountT = ((RepoFundCodeControl)d).AccountT;
        }
        #endregion


        #region Events


        /// <summary>
        /// Backing delegate for CodeSelected; the explicit add and remove store subscribers here so
        /// fundContorl_CodeSelected can raise them.
        /// </summary>
        private EventHandler codeSelectedEventHandler;
        /// <summary>
        /// 펀드 코드 선택 이벤트
        /// </summary>
        public event EventHandler CodeSelected
        {
            add { codeSelectedEventHandler += value; }
            remove { codeSelectedEventHandler -= value; }
        }

        private EventHandler codeSelectionInvalidatedHandler;
        /// <summary>
        /// 펀드 코드 선택 invalidated  이벤트
        /// </summary>
        public event EventHandler CodeSelectionInvalidated
        {
            add { codeSelectionInvalidatedHandler += value; }
            remove { codeSelectionInvalidatedHandler -= value; }
        }

        /// <summary>
        /// 펀드 코드 선택 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void fundContorl_CodeSelected(object sender, CodeSelectedEventArgs e)
        {
            if (codeSelectedEventHandler != null)
            {
                // Subscribers get the inner control as sender and the original
                // CodeSelectedEventArgs, so they can cast e to read the selection.
                codeSelectedEventHandler(sender, e);
            }
        }

        /// <summary>
        /// 펀드 코드 선택 invalidated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void fundContorl_CodeSelectionInvalidated(object sender, EventArgs e)
        {
            if (codeSelectionInvalidatedHandler != null)
            {
                codeSelectionInvalidatedHandler(sender, e);
            }
        }
        #endregion


        /// <summary>
        /// 펀드 VO 조회
        /// </summary>
        public class CodeSearchService : ICodeSearchService
        {
            public CodeSearchService(AccountT accountT)
            {
                _AccountT = accountT;
            }

            AccountT _AccountT = new AccountT();

            internal IList<REPO.RepoSecRlSchWS.RepoFundCdSchResultVO> resultList = new List<REPO.RepoSecRlSchWS.RepoFundCdSchResultVO>();



            public System.Collections.IEnumerable SearchByCode(string code)
            {
                // Searches by code only and leaves the name criterion empty; SearchByName does the
                // reverse.
                return GetFundCdList(code,"");
            }

            public System.Collections.IEnumerable SearchByName(string name)
            {
                return GetFundCdList("", name);

            }

            /// <summary>
            /// 펀드 조회
            /// </summary>
            /// <param name="code"></param>
            private System.Collections.IEnumerable GetFundCdList(String code, String name)
            {
                // A proxy is created for each search and disposed in the finally block, including
                // on the early return.
                REPO.RepoSecRlSchWS.REPORepoSecRlSchWSPortTypeClient mWs =
               EndpointFactory.GetProxy<REPORepoSecRlSchWSPortTypeClient>("REPO.RepoSecRlSchWS");
                try
                {
                    // Returns null without calling the service when any of the three account
                    // fields is null or empty.
                    if (string.IsNullOrEmpty(_AccountT.Acopno) || string.IsNullOrEmpty(_AccountT.Acopseq) || string.IsNullOrEmpty(_AccountT.Accacd))
                    {
                        return null;
                    }


                    //조회 조건  VO
                    RepoFundCdSchCondiVO schCondiVO = new RepoFundCdSchCondiVO();
                    // Acopno is held as a string and parsed to long here; a non-numeric value
                    // makes long.Parse throw a FormatException out of the search.
                    schCondiVO.mngcoAcopno = long.Parse(_AccountT.Acopno);
                    schCondiVO.mngcoAcopseq = _AccountT.Acopseq;
                    schCondiVO.mngcoAccacd = _AccountT.Accacd;

                    schCondiVO.buyerFundCd = code;
                    schCondiVO.buyerFundCdNm = name;


                    //조회
                    RepoFundCdSchResultVO[] ResultVO = mWs.searchFundCdbyRepoTr(schCondiVO);

                    // The list is cleared and refilled in place rather than replaced, because the
                    // control holds the same reference; a new list would leave CurrentFundCdVO
                    // reading stale results.
                    resultList.Clear();
                    resultList.AddRange(ResultVO);

                    // Returns the shared list itself, so the lookup control and CurrentFundCdVO
                    // see the same items.
                    return resultList;
                }
                finally
                {
                    if (mWs != null)
                        ((IDisposable)mWs).Dispose();
                }
            }
        }

        /// <summary>
        /// This list belongs to one instance of the control and is shared with its CodeSearchService.
        /// The last search of this control fills it, CurrentFundCdVO reads from it, and Clear
        /// empties it.
        /// </summary>
        IList<REPO.RepoSecRlSchWS.RepoFundCdSchResultVO> resultList = new List<REPO.RepoSecRlSchWS.RepoFundCdSchResultVO>();

        /// <summary>
        /// 초기화
        /// </summary>
        public void Clear()
        {
            // This empties the result list of this instance only.
            resultList.Clear();
            // With CodeValue empty, CurrentFundCdVO afterwards returns an empty VO.
            fundContorl.CodeValue = "";
            fundContorl.NameValue = "";
        }
    }


}
