/*
 * Lets the user pick an account, then one of the lending accounts registered for it, and then,
 * depending on the account's role, an agent account or a fund. Choosing an account in ctlPartrAc
 * first clears every derived value. It then fills the lending-account combo from one web service
 * and, if enabled, asks a second service for the account's detail, whose role code decides which
 * extra panel and fund search become visible. Results are published through string dependency
 * properties and five events. FundSearchConditionVo is updated in place as selections change. One
 * of the initialize methods resets the UI, sets the account list for non-general users and
 * registers or drops the required rule on CurrentAccountNo.
 */
#region 사용된 네임 스페이스
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Cylerel.Controls.Validation;
using JALDETRO.SAFE.BCS.TLIB.SLBS.PartrDetailAcRegiWS;
using JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS;
using JALDETRO.SAFE.BCS.TLIB.Utility;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;

#endregion

namespace JALDETRO.SAFE.BCS.TLIB
{
    public partial class SlbsAcSearchControl : UserControl
    {
        #region 선언 부분

        public delegate void CodeSelectedDelegate(AccountT Account);

        /// <summary>
        /// Every Current* value is a string dependency property; all but CurrentFundCustNo default
        /// to an empty string, so bindings read "" until a selection fills them, and the reset
        /// paths put "" back.
        /// </summary>
        public static readonly DependencyProperty CurrentAccacdProperty =
            DependencyProperty.Register("CurrentAccacd", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentAccountNoProperty =
            DependencyProperty.Register("CurrentAccountNo", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentAccountNameProperty =
            DependencyProperty.Register("CurrentAccountName", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentAccountEngNameProperty =
            DependencyProperty.Register("CurrentAccountEngName", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentSlbsAccountNoProperty =
            DependencyProperty.Register("CurrentSlbsAccountNo", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentSlbsAccacdProperty =
            DependencyProperty.Register("CurrentSlbsAccacd", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentSlbsAccountNameProperty =
            DependencyProperty.Register("CurrentSlbsAccountName", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentAgentAccountNoProperty =
            DependencyProperty.Register("CurrentAgentAccountNo", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentAgentAccountNameProperty =
            DependencyProperty.Register("CurrentAgentAccountName", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentAgentAccountEngNameProperty =
            DependencyProperty.Register("CurrentAgentAccountEngName", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentFundCdProperty =
            DependencyProperty.Register("CurrentFundCd", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentFundNameProperty =
            DependencyProperty.Register("CurrentFundName", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty CurrentFundEngNameProperty =
            DependencyProperty.Register("CurrentFundEngName", typeof (string), typeof (SlbsAcSearchControl),
                                        new PropertyMetadata(string.Empty));

        /// <summary>
        /// Unlike the other Current* properties, this one defaults to "0", and initializeContents,
        /// initializeAddtionalInformation and both fund invalidation handlers restore "0" rather
        /// than an empty string.
        /// </summary>
        public static readonly DependencyProperty CurrentFundCustNoProperty =
            DependencyProperty.Register("CurrentFundCustNo", typeof(string), typeof(SlbsAcSearchControl),
                                        new PropertyMetadata("0"));

        /// <summary>
        /// Account list supplied by the initialize overloads; for a userTypeCode other than "1" it
        /// is handed to ctlPartrAc as the set of specific accounts to search.
        /// </summary>
        private AccountTCollection MyAccounts;

        /// <summary>
        /// Search condition behind ctlPartrAc's account service: the constructor fills it,
        /// ServiceCode edits it in place, and reSetSvcRole replaces it with a new object wrapped in
        /// a new service.
        /// </summary>
        private CmmUbSvcAcByAcListSchCondiVO cmmUbAcListSchCondiVO;

        /// <summary>
        /// The initialize methods map an empty argument to "1" and switch ctlPartrAc to
        /// specific-account search for any other value.
        /// </summary>
        private string userTypeCode = "1";
        /// <summary>
        /// Holds the role code returned by the detail lookup in retriveContents and is emptied
        /// whenever additional information is reset, so it stays empty until an account has been
        /// fully resolved.
        /// </summary>
        private string serviceRole = "1";
        private bool setAllSearchCategory = false;
        /// <summary>
        /// When true and the lending-account lookup returns more than one row, retriveSlbsAccounts
        /// puts an extra row named 전체 before the real rows.
        /// </summary>
        private bool setSlbAccountWholeSearch = false;
        private bool isDetailSearchIRCForSLB = true;

        /// <summary>
        /// Fund search condition handed to both fund search services in the constructor and mutated
        /// in place as accounts, lending accounts and funds are chosen; its bizTpcd steers both
        /// isinFunds_CodeSelected and the panel choice in retriveContents, so a caller changing it
        /// must do so before those run.
        /// </summary>
        public SlbBizByFundSchCondiVO FundSearchConditionVo = new SlbBizByFundSchCondiVO
                                                                  {slbSecTpcd = "21", bizTpcd = "8"};

        private string _investCustomerAccountNo = string.Empty;
        /// <summary>
        /// The four flags below default to true; the Use* ones gate the lending-account lookup, the
        /// detail lookup and the fund panels, and _isRequired decides whether the initialize
        /// methods register the required rule on CurrentAccountNo.
        /// </summary>
        private bool _useSlbsAccountSearch = true;
        private bool _useAddtionalAccountSearch = true;
        private bool _useFundSearch = true;
        private bool _isRequired = true;

        #endregion

        #region 생성자

        public SlbsAcSearchControl()
        {
            // InitializeComponent has to run first, because every following line touches named
            // controls created from the XAML.
            InitializeComponent();

            AgentAccountLabel.Text = "상임대리인계좌 : ";
            FundLabel.Text = "펀드 : ";

            isinFunds.CodeTitle = "펀드코드";
            isinFunds.NameTitle = "펀드명";
            CommonSearchFunds.CodeTitle = "펀드코드";
            CommonSearchFunds.NameTitle = "펀드명";

            // Each fund control gets its own FundSearchService, but both are given the same
            // FundSearchConditionVo reference.
            isinFunds.CodeSearchService = new FundSearchService {SearchConditionVO = FundSearchConditionVo};
            CommonSearchFunds.CodeSearchService = new FundSearchService {SearchConditionVO = FundSearchConditionVo};

            // Kept in a field so ServiceCode can later change svcCd without rebuilding the service
            // assigned below.
            cmmUbAcListSchCondiVO = new CmmUbSvcAcByAcListSchCondiVO();
            cmmUbAcListSchCondiVO.svcCd = "40"; // 완결서비스
            cmmUbAcListSchCondiVO.accacd = "01,02,03,60"; // 전체(투자자 보조계좌,상임대리인계좌,수익자보조계좌,수익자총괄계좌)
            cmmUbAcListSchCondiVO.schResultUnitTpcd = "2"; // 복수계좌이면 복수계좌를 결과로
            cmmUbAcListSchCondiVO.tmnStopAcSchYn = "Y";

            ctlPartrAc.AccountSearchService = new SvcAccountSearchService {requestCondiVO = cmmUbAcListSchCondiVO};
        }

        #endregion

        #region 요청 서비스 코드

        public bool SetAllSearchCategory
        {
            get { return setAllSearchCategory; }
            // The value is forwarded to ctlPartrAc as well as stored, so the getter and the inner
            // control stay in step.
            set
            {
                setAllSearchCategory = value;
                ctlPartrAc.AllSearchCategory = setAllSearchCategory;
            }
        }
        public bool SetSlbAccountWholeSearch
        {
            get { return setSlbAccountWholeSearch; }
            set { setSlbAccountWholeSearch = value;}
        }
        public bool IsDetailSearchIRCForSLB
        {
            get { return isDetailSearchIRCForSLB; }
            set { isDetailSearchIRCForSLB = value; }
        }
        
        public string ServiceCode
        {
            // Reads and writes whatever condition object the field holds; reSetSvcRole swaps in a
            // new object and does not set svcCd on it, so a code written earlier through this
            // property has to be written again after that call.
            get { return cmmUbAcListSchCondiVO.svcCd; }
            set { cmmUbAcListSchCondiVO.svcCd = value; }
        }

        public string InvestCustomerAccountNo
        {
            // Filled by retriveContents only when bizTpcd is "9" or the role is "4", as the three
            // investor account parts joined with no separator; otherwise it is empty.
            get { return _investCustomerAccountNo; }
            set { _investCustomerAccountNo = value; }
        }

        public string ServiceRole
        {
            get { return serviceRole; }
            set { serviceRole = value; }
        }

        /// <summary>
        /// These getters hand out the inner controls themselves, so callers can change their items,
        /// visibility or selection directly, and the next account selection can overwrite such
        /// changes.
        /// </summary>
        public JALDETROComboBox SlbsAccounts
        {
            get { return cboSlbsAccounts; }
        }

        public ISINSearchControl Funds
        {
            get { return isinFunds; }
        }

        public JALDETROTextBlock AdditionalAccountNo
        {
            get { return txtAdditionalAccountNo; }
        }

        public JALDETROTextBlock AdditionalAccountName
        {
            get { return txtAdditionalAccountName; }
        }

        public JALDETROTable AddtionalFundPanel
        {
            get { return tblAddtionalFund; }
        }

        public JALDETROTable AddtionalAccountPanel
        {
            get { return tblAddtionalAccount; }
        }

        public AccountSearchControl PartrAc
        {
            get { return ctlPartrAc; }
        }

        #endregion

        #region Access Properties

        /// <summary>
        /// Set to the selected account's Accacd on selection and to empty on invalidation.
        /// </summary>
        public string CurrentAccacd
        {
            get { return (string)GetValue(CurrentAccacdProperty); }
            set { SetValue(CurrentAccacdProperty, value); }
        }

        /// <summary>
        /// Two formats are written here: initializeAddtionalInformation joins Acopno and Acopseq,
        /// and retriveContents, which runs right after it on a normal selection, appends Accacd;
        /// for Acopno "1234", Acopseq "56", Accacd "01" the value is first "123456" and then
        /// "12345601".
        /// </summary>
        public string CurrentAccountNo
        {
            get { return (string) GetValue(CurrentAccountNoProperty); }
            set { SetValue(CurrentAccountNoProperty, value); }
        }

        public string CurrentAccountName
        {
            get { return (string) GetValue(CurrentAccountNameProperty); }
            set { SetValue(CurrentAccountNameProperty, value); }
        }

        public string CurrentAccountEngName
        {
            get { return (string) GetValue(CurrentAccountEngNameProperty); }
            set { SetValue(CurrentAccountEngNameProperty, value); }
        }

        /// <summary>
        /// Taken from the chosen combo row's accNo as text; choosing the extra 전체 row gives "999".
        /// </summary>
        public string CurrentSlbsAccountNo
        {
            get { return (string) GetValue(CurrentSlbsAccountNoProperty); }
            set { SetValue(CurrentSlbsAccountNoProperty, value); }
        }

        public string CurrentSlbsAccacd
        {
            get { return (string) GetValue(CurrentSlbsAccacdProperty); }
            set { SetValue(CurrentSlbsAccacdProperty, value); }
        }

        public string CurrentSlbsAccountName
        {
            get { return (string) GetValue(CurrentSlbsAccountNameProperty); }
            set { SetValue(CurrentSlbsAccountNameProperty, value); }
        }

        /// <summary>
        /// Written only for service role "2", as three dash-separated parts such as "1234-56-01".
        /// </summary>
        public string CurrentAgentAccountNo
        {
            get { return (string) GetValue(CurrentAgentAccountNoProperty); }
            set { SetValue(CurrentAgentAccountNoProperty, value); }
        }

        public string CurrentAgentAccountName
        {
            get { return (string) GetValue(CurrentAgentAccountNameProperty); }
            set { SetValue(CurrentAgentAccountNameProperty, value); }
        }

        public string CurrentAgentAccountEngName
        {
            get { return (string) GetValue(CurrentAgentAccountEngNameProperty); }
            set { SetValue(CurrentAgentAccountEngNameProperty, value); }
        }

        public string CurrentFundCd
        {
            get { return (string) GetValue(CurrentFundCdProperty); }
            set { SetValue(CurrentFundCdProperty, value); }
        }

        public string CurrentFundName
        {
            get { return (string) GetValue(CurrentFundNameProperty); }
            set { SetValue(CurrentFundNameProperty, value); }
        }

        public string CurrentFundEngName
        {
            get { return (string) GetValue(CurrentFundEngNameProperty); }
            set { SetValue(CurrentFundEngNameProperty, value); }
        }

        public string CurrentFundCustNo
        {
            get { return (string) GetValue(CurrentFundCustNoProperty); }
            set { SetValue(CurrentFundCustNoProperty, value); }
        }

        #endregion

        #region 내부 이벤트 핸들러

        /// <summary>
        /// Each public event wraps a private delegate field with explicit add and remove, and the
        /// handlers below raise it only when that field is not null.
        /// </summary>
        public event EventHandler SlbsAccountSelected
        {
            add { SlbsAccountSelectedEventHandler += value; }
            remove { SlbsAccountSelectedEventHandler -= value; }
        }
        private EventHandler SlbsAccountSelectedEventHandler;

        /// <summary>
        /// Raised from ctlPartrAc_AccountSelected before the Current* values are refreshed, so
        /// handlers still see the values left by the previous selection or reset.
        /// </summary>
        public event EventHandler AccountSelected
        {
            add { AccountSelectedEventHandler += value; }
            remove { AccountSelectedEventHandler -= value; }
        }
        private EventHandler AccountSelectedEventHandler;

        /// <summary>
        /// Raised after the derived values are cleared; when the call comes from ClearCondition,
        /// the EventArgs passed is null.
        /// </summary>
        public event EventHandler AccountInvalidated
        {
            add { AccountInvalidatedEventHandler += value; }
            remove { AccountInvalidatedEventHandler -= value; }
        }
        private EventHandler AccountInvalidatedEventHandler;

        /// <summary>
        /// Raised by both fund controls after the Current fund values are set; a CommonSearchFunds
        /// selection raises FundInvalidated just before it.
        /// </summary>
        public event EventHandler FundSelected
        {
            add { FundSelectedEventHandler += value; }
            remove { FundSelectedEventHandler -= value; }
        }
        private EventHandler FundSelectedEventHandler;

        public event EventHandler FundInvalidated
        {
            add { FundInvalidatedEventHandler += value; }
            remove { FundInvalidatedEventHandler -= value; }
        }
        private EventHandler FundInvalidatedEventHandler;

        #endregion

        #region UseSearch
        public bool UseSlbsAccountSearch
        {
            get { return _useSlbsAccountSearch; }
            set
            {
                _useSlbsAccountSearch = value;
                // The setter only hides or shows the combo; the flag itself also decides in
                // retriveContents whether lending accounts are fetched at all.
                cboSlbsAccounts.Visibility = _useSlbsAccountSearch ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// When false, retriveContents stops after the lending-account lookup, and
        /// retriveSlbsAccounts selects the first combo row itself.
        /// </summary>
        public bool UseAddtionalAccountSearch
        {
            get { return _useAddtionalAccountSearch; }
            set { _useAddtionalAccountSearch = value; }
        }

        public bool UseFundSearch
        {
            get { return _useFundSearch; }
            set { _useFundSearch = value; }
        }

        /// <summary>
        /// Takes effect at once: true registers a required rule on CurrentAccountNo, and false
        /// removes every rule registered for this control, not only that one.
        /// </summary>
        public bool IsRequired
        {
            get { return _isRequired; }
            set
            {
                _isRequired = value;
                if (value)
                {
                    ValidationManager.RegisterValidationRule(this,CurrentAccountNoProperty,new RequiredValidationRule());
                }
                else
                {
                    ValidationManager.UnRegisterAllValidationRule(this);
                }
            }
        }
        #endregion

        #region 이 화면의 컨트롤 이벤트 핸들러

        /// <summary>
        /// Filters the selection by ctlPartrAc's account format; a selection missing any part that
        /// format needs is ignored without clearing anything, so the previous values stay in place.
        /// </summary>
        private void ctlPartrAc_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            if (e.SelectedAccount != null)
            {
                AccountT Account = e.SelectedAccount;

                if (ctlPartrAc.AccountFormat == AccountFormat.AcopnoAcopseq)
                {
                    if (Account.Acopno == null || Account.Acopseq == null)
                    {
                        return;
                    }

                }

                if (ctlPartrAc.AccountFormat == AccountFormat.AcopnoAcopseqAccacd)
                {
                    if (Account.Acopno == null || Account.Acopseq == null || Account.Accacd == null)
                    {
                        return;
                    }

                    // An Accacd of "All" clears the derived state and stores the account's number
                    // and name, but raises no event and fetches nothing.
                    if ((Account.Accacd.Equals("All")))
                    {
                        initializeAddtionalInformation(Account);
                        return;
                    }

                }

                if (AccountSelectedEventHandler != null)
                    AccountSelectedEventHandler(sender, e);

                // The reset has to come before CodeSelected: it empties the combo, hides every
                // extra panel and clears the fund condition, and retriveContents then rebuilds
                // only what applies to the new account.
                initializeAddtionalInformation(Account);
                CodeSelected(Account);
            }
        }

        private void ctlPartrAc_AccountInvalidated(object sender, EventArgs e)
        {
            // Passing null takes the clearing branch, which also empties the English-name and
            // lending-account values that a non-null reset leaves alone.
            initializeAddtionalInformation(null);

            if (AccountInvalidatedEventHandler != null)
                AccountInvalidatedEventHandler(sender, e);
        }

        /// <summary>
        /// Public entry that runs the full lookup for an account without the reset or event that
        /// ctlPartrAc_AccountSelected performs around it, so a direct caller gets only what
        /// retriveContents changes.
        /// </summary>
        public void CodeSelected(AccountT Account)
        {
            retriveContents(Account);
        }

        private void isinFunds_CodeSelected(object sender, CodeSelectedEventArgs e)
        {
            // With bizTpcd "0" the selected item is read as a SecnInfoListsVO; with any other
            // value, including the initial "8", it is read as a SlbBizByFundSchDetailsVO, so the
            // item type the fund service returns has to match this setting.
            if ("0".Equals(FundSearchConditionVo.bizTpcd))
            {
                CurrentFundCd = (e.SelectedItem as SecnInfoListsVO).isin;
                CurrentFundName = (e.SelectedItem as SecnInfoListsVO).korSecnNm;
                CurrentFundEngName = (e.SelectedItem as SecnInfoListsVO).engSecnNm;
                CurrentFundCustNo = (e.SelectedItem as SecnInfoListsVO).issucoCustno;
                
            }
            else
            {
                CurrentFundCd = (e.SelectedItem as SlbBizByFundSchDetailsVO).currentFundCd;
                CurrentFundName = (e.SelectedItem as SlbBizByFundSchDetailsVO).currentFundName;
                CurrentFundEngName = (e.SelectedItem as SlbBizByFundSchDetailsVO).currentFundName;
                CurrentFundCustNo = (e.SelectedItem as SlbBizByFundSchDetailsVO).fundCustno;
            }

            if (FundSelectedEventHandler != null)
                FundSelectedEventHandler(sender, e);
        }

        private void isinFunds_CodeSelectionInvalidated(object sender, EventArgs e)
        {
            // Clears the fund code and name in the shared condition as well as the published fund
            // values, and puts CurrentFundCustNo back to its "0" default.
            FundSearchConditionVo.fundCd = string.Empty;
            FundSearchConditionVo.fundNm = string.Empty;

            CurrentFundCd = string.Empty;
            CurrentFundName = string.Empty;
            CurrentFundEngName = string.Empty;
            CurrentFundCustNo = "0";

            if (FundInvalidatedEventHandler != null)
                FundInvalidatedEventHandler(sender, e);
        }

        private void cboSlbsAccounts_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, as after Items.Clear, is ignored, so emptying the combo leaves the
            // published lending-account values as they were.
            if (cboSlbsAccounts.SelectedItem != null)
            {
                // CurrentAccountEngName is filled only here, from the combo row; accNo is
                // converted with ToString and the same text is copied into partrSlbAccno of the
                // fund condition.
                var selectedItem = cboSlbsAccounts.SelectedItem as PartrAccRegiSchResultVO;
                CurrentAccountEngName = selectedItem.partrEngNm;
                CurrentSlbsAccountNo = selectedItem.accNo.ToString();
                CurrentSlbsAccountName = selectedItem.accNm;

                FundSearchConditionVo.partrSlbAccno = selectedItem.accNo.ToString();

                // 대차계좌 선택 이벤트는 선택목록에서 선택시에만 이벤트가 발생한다.
                if (SlbsAccountSelectedEventHandler != null)
                    SlbsAccountSelectedEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Runs the same clearing as an invalidation, including the FundInvalidated event, before
        /// applying the new fund, so subscribers get an invalidate-then-select pair for each pick
        /// from this control.
        /// </summary>
        private void CommonSearchFunds_CodeSelected(object sender, CodeSelectedEventArgs e)
        {
            FundSearchConditionVo.fundCd = string.Empty;
            FundSearchConditionVo.fundNm = string.Empty;

            CurrentFundCd = string.Empty;
            CurrentFundName = string.Empty;
            CurrentFundEngName = string.Empty;
            CurrentFundCustNo = "0";

            if (FundInvalidatedEventHandler != null)
                FundInvalidatedEventHandler(sender, e);

            var selectedItem = e.SelectedItem as SlbBizByFundSchDetailsVO;

            // Rows from this control are read through fundCd and fundNm, whereas isinFunds reads
            // currentFundCd and currentFundName from the same result type.
            CurrentFundCd = selectedItem.fundCd;
            CurrentFundName = selectedItem.fundNm;
            CurrentFundEngName = selectedItem.fundNm;
            CurrentFundCustNo = selectedItem.fundCustno;

            if (FundSelectedEventHandler != null)
                FundSelectedEventHandler(sender, e);
        }

        private void CommonSearchFunds_CodeSelectionInvalidated(object sender, EventArgs e)
        {
            // Same reset as the isinFunds invalidation handler, so clearing either control resets
            // the same fund state.
            FundSearchConditionVo.fundCd = string.Empty;
            FundSearchConditionVo.fundNm = string.Empty;

            CurrentFundCd = string.Empty;
            CurrentFundName = string.Empty;
            CurrentFundEngName = string.Empty;
            CurrentFundCustNo = "0";

            if (FundInvalidatedEventHandler != null)
                FundInvalidatedEventHandler(sender, e);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shorthand with no account list; for a userTypeCode other than "1", ctlPartrAc then
        /// receives null as its specific accounts.
        /// </summary>
        public void initialize(string userTypeCode)
        {
            initialize(userTypeCode, null);
        }

        public void ClearCondition()
        {
            // Resets validation errors and gives ctlPartrAc an empty account. It then calls the
            // invalidation handler directly, which clears all derived values and raises
            // AccountInvalidated with null EventArgs.
            ValidationManager.ResetArtificialValidationError(this);
            ctlPartrAc.CurrentAccount = new AccountT();
            ctlPartrAc_AccountInvalidated(ctlPartrAc,null);
        }

        public void initialize(string userTypeCode, AccountTCollection Accounts)
        {
            // Only an empty string maps to "1"; a null code is stored as null and, since it does
            // not equal "1", turns on specific-account search like any other non-"1" code.
            this.userTypeCode = "".Equals(userTypeCode) ? "1" : userTypeCode;
            MyAccounts = Accounts;

            // Runs before the account list is applied, clearing the combo, the extra account text
            // and the isinFunds values left from earlier use.
            initializeContents();

            // userTypeCode 가 "1" 이면 일반,"2" 이면 업무처리자 정보설정 
            if (!"1".Equals(this.userTypeCode))
            {
                ctlPartrAc.SearchSpecificAccount = true;
                ctlPartrAc.SpecificAccounts = MyAccounts;
            }

            // Re-applies the required rule from _isRequired the same way the IsRequired setter
            // does, so the rule state follows the flag even if the flag was set before this call.
            if (_isRequired)
            {
                ValidationManager.RegisterValidationRule(this, CurrentAccountNoProperty, new RequiredValidationRule());
            }
            else
            {
                ValidationManager.UnRegisterAllValidationRule(this);
            }
        }

        public void initializeWithoutColatTrAc(TaskView view, string userTypeCode)
        {
            // Each list is fetched for service code "40" with a different account-kind code, and
            // the four are merged below into the specific-account list.
            AccountTCollection ownTrAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view, "40",
                "01");//금융투자업자 매매주문계좌(01)
            AccountTCollection trAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view, "40",
                "02");//금융투자업자 매매주문보조계좌(02)
            AccountTCollection bizTrAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view, "40",
                "80");//업무처리자계좌_L(80)
            AccountTCollection mngTrAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view, "40",
                "88");//업무처리자계좌_M(88)

            // The merge keeps the first copy of each AccountNo in list order 01, 02, 80, 88; an
            // account returned for both 02 and 80 is added once, from the 02 list, while the 01
            // list is copied without a duplicate check.
            AccountTCollection svcAccountList = new AccountTCollection();
            foreach (AccountT acct in ownTrAccounts)
            {
                svcAccountList.Add(acct);
            }
            foreach (AccountT acct in trAccounts)
            {
                if (svcAccountList.Where(data => data.AccountNo == acct.AccountNo).Count() == 0)
                {
                    svcAccountList.Add(acct);
                }
            }
            foreach (AccountT acct in bizTrAccounts)
            {
                if (svcAccountList.Where(data => data.AccountNo == acct.AccountNo).Count() == 0)
                {
                    svcAccountList.Add(acct);
                }
            }
            foreach (AccountT acct in mngTrAccounts)
            {
                if (svcAccountList.Where(data => data.AccountNo == acct.AccountNo).Count() == 0)
                {
                    svcAccountList.Add(acct);
                }
            }
            
            // userTypeCode 가 "1" 이면 일반,"2" 이면 업무처리자 정보설정 
            this.userTypeCode = "".Equals(userTypeCode) ? "1" : userTypeCode;
            MyAccounts = svcAccountList;

            initializeContents();

            // userTypeCode 가 "1" 이면 일반,"2" 이면 업무처리자 정보설정 
            if (!"1".Equals(this.userTypeCode))
            {
                ctlPartrAc.SearchSpecificAccount = true;
                ctlPartrAc.SpecificAccounts = MyAccounts;
            }
            else
            {
                // 완결거래형태 초기값 set
                reSetSvcRole(1);
            }
            
            if (_isRequired)
            {
                ValidationManager.RegisterValidationRule(this, CurrentAccountNoProperty, new RequiredValidationRule());
            }
            else
            {
                ValidationManager.UnRegisterAllValidationRule(this);
            }
        }

        public void initializeColatTrAcChg(TaskView view, string userTypeCode, int acChg)
        {
            AccountTCollection svcAccountList = new AccountTCollection();
            AccountTCollection newTrAccounts;
            AccountTCollection bizTrAccounts;
            
            // acChg picks the source lists: 2 merges the 01 and 03 lists, 3 uses only the 03 list,
            // and any other value leaves the specific-account list empty.
            if (acChg == 2)
            {
                newTrAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view, "40",
                    "01");//금융투자업자 매매주문계좌(01)
                bizTrAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view, "40",
                    "03");//업무처리자매매주문보조계좌(03)

                foreach (AccountT acct in newTrAccounts)
                {
                    svcAccountList.Add(acct);
                }
                foreach (AccountT acct in bizTrAccounts)
                {
                    if (svcAccountList.Where(data => data.AccountNo == acct.AccountNo).Count() == 0)
                    {
                        svcAccountList.Add(acct);
                    }
                }
            }
            else if (acChg == 3)
            {
                bizTrAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view, "40",
                    "03");//업무처리자매매주문보조계좌(03)

                // Even with a single source, the duplicate check applies, so an AccountNo repeated
                // within the 03 list is kept once.
                foreach (AccountT acct in bizTrAccounts)
                {
                    if (svcAccountList.Where(data => data.AccountNo == acct.AccountNo).Count() == 0)
                    {
                        svcAccountList.Add(acct);
                    }
                }
            }

            // userTypeCode 가 "1" 이면 일반,"2" 이면 업무처리자 정보설정 
            this.userTypeCode = "".Equals(userTypeCode) ? "1" : userTypeCode;
            MyAccounts = svcAccountList;

            initializeContents();

            // userTypeCode 가 "1" 이면 일반,"2" 이면 업무처리자 정보설정 
            if (!"1".Equals(this.userTypeCode))
            {
                // This overload makes no reSetSvcRole call, so for userTypeCode "1" the account
                // search keeps whatever condition it already had.
                ctlPartrAc.SearchSpecificAccount = true;
                ctlPartrAc.SpecificAccounts = MyAccounts;
            }

            if (_isRequired)
            {
                ValidationManager.RegisterValidationRule(this, CurrentAccountNoProperty, new RequiredValidationRule());
            }
            else
            {
                ValidationManager.UnRegisterAllValidationRule(this);
            }
        }

        #endregion

        #region 초기화 private 메서드(UI초기화 또는 의존성 속성 초기화)

        private void initializeContents()
        {
            // ItemsSource is cleared before Items.Clear because WPF does not allow direct changes
            // to Items while an ItemsSource is set; the same order is used wherever the combo is
            // emptied.
            cboSlbsAccounts.ClearValue(ItemsControl.ItemsSourceProperty);
            cboSlbsAccounts.Items.Clear();

            txtAdditionalAccountNo.ClearValue(TextBlock.TextProperty);
            txtAdditionalAccountName.ClearValue(TextBlock.TextProperty);

            isinFunds.CodeValue = string.Empty;
            isinFunds.NameValue = string.Empty;
            // Only CurrentFundCustNo among the published values is reset here; the other fund and
            // account values are left for initializeAddtionalInformation.
            CurrentFundCustNo = "0";
        }

        /// <summary>
        /// 대체 정보 초기화 처리 
        /// </summary>
        /// <param name="Account">선택된 계좌</param>
        private void initializeAddtionalInformation(AccountT Account)
        {
            // With an account, only its number (Acopno plus Acopseq, no Accacd), Accacd and name
            // are stored, and the English name and lending-account values keep their old contents
            // until a combo selection replaces them; with null, all six are emptied.
            if (Account != null)
            {
                CurrentAccountNo = Account.Acopno + Account.Acopseq;
                CurrentAccacd = Account.Accacd;
                CurrentAccountName = Account.AccountName;
            }
            else
            {
                CurrentAccacd = string.Empty;
                CurrentAccountNo = string.Empty;
                CurrentAccountName = string.Empty;
                CurrentAccountEngName = string.Empty;
                CurrentSlbsAccountNo = string.Empty;
                CurrentSlbsAccountName = string.Empty;
            }

            // The fund condition loses its account-kind, role and investor parts, but partrAcopno,
            // partrAcopseq and partrSlbAccno keep their values; retriveContents overwrites the
            // first two on the next lookup.
            FundSearchConditionVo.partrAccacd = String.Empty;

            serviceRole = string.Empty;
            FundSearchConditionVo.serviceRole = string.Empty;

            FundSearchConditionVo.invstadAcopno = string.Empty;
            FundSearchConditionVo.invstadAcopseq = string.Empty;

            cboSlbsAccounts.ClearValue(ItemsControl.ItemsSourceProperty);
            cboSlbsAccounts.Items.Clear();

            // Every optional panel and both fund controls start hidden, and retriveContents turns
            // back on only those the resolved role calls for.
            tblAddtionalAccount.Visibility = Visibility.Collapsed;
            tblAddtionalFund.Visibility = Visibility.Collapsed;
            isinFunds.Visibility = Visibility.Collapsed;
            CommonSearchFunds.Visibility = Visibility.Collapsed;

            _investCustomerAccountNo = string.Empty;

            CurrentAgentAccountNo = string.Empty;
            CurrentAgentAccountName = string.Empty;
            CurrentAgentAccountEngName = string.Empty;

            txtAdditionalAccountNo.ClearValue(TextBlock.TextProperty);
            txtAdditionalAccountName.ClearValue(TextBlock.TextProperty);

            isinFunds.CodeValue = string.Empty;
            isinFunds.NameValue = string.Empty;
            CurrentFundCustNo = "0";
            CurrentFundCd = string.Empty;
            CurrentFundName = string.Empty;
            CurrentFundEngName = string.Empty;
            FundSearchConditionVo.fundCd = string.Empty;
            FundSearchConditionVo.fundNm = string.Empty;
        }

        /// <summary>
        /// 대체 정보 설정 처리
        /// </summary>
        private void retriveContents(AccountT Account)
        {
            // Publishes the account as one joined string, Acopno + Acopseq + Accacd, and copies
            // the three parts into the fund condition before either lookup runs.
            CurrentAccacd = Account.Accacd;
            CurrentAccountNo = Account.Acopno + Account.Acopseq + Account.Accacd;
            CurrentAccountName = Account.AccountName;

            FundSearchConditionVo.partrAcopno = Account.Acopno;
            FundSearchConditionVo.partrAcopseq = Account.Acopseq;
            FundSearchConditionVo.partrAccacd = Account.Accacd;

            if (_useSlbsAccountSearch)
            {
                // When the account has no lending accounts, retriveSlbsAccounts calls
                // ClearCondition, which empties CurrentAccountNo; that is what the check below
                // detects.
                retriveSlbsAccounts(Account);
                // 대차계정이 없어 선택이 해제된 경우 처리하지 않는다.
                if (string.IsNullOrEmpty(CurrentAccountNo)) return;
            }

            // With additional search off, nothing below runs: no role is read, no combo row is
            // auto-selected and all extra panels stay hidden.
            if (!_useAddtionalAccountSearch) return;
            // 계좌선택정보가 없는 경우 처리하지 않는다.
            if (Account.Acopno == "") return;
            if (Account.Acopseq == "") return;
            if (Account.Accacd == "") return;

            // A synchronous service call; a null result leaves role, panels and combo selection as
            // the reset left them.
            SlbExtPartrInfoSchDetailsVO resultVO = retrieveAccountDetailInfomation(Account);

            if (resultVO == null) return;

            serviceRole = resultVO.slbSvcRoleCd;
            FundSearchConditionVo.serviceRole = serviceRole;

            // Setting index 0 on a freshly filled combo raises SelectionChanged, so
            // cboSlbsAccounts_SelectionChanged publishes that row; when the extra 전체 row was
            // added, it is the one selected.
            if (cboSlbsAccounts.Items.Count > 0) cboSlbsAccounts.SelectedIndex = 0;

            // Reset here and refilled only in the bizTpcd "9" branch and in role "4" below.
            _investCustomerAccountNo = string.Empty;
            
            // 펀드 대차 거래의 경우는 펀드 검색도 보여주어야 한다.
            if ("9".Equals(FundSearchConditionVo.bizTpcd))
            {
                // In this branch the role code is not consulted: the agent-account panel stays
                // hidden, isinFunds is shown when fund search is on, and the investor account is
                // always taken from the result.
                tblAddtionalAccount.Visibility = Visibility.Collapsed;

                if (_useFundSearch)
                {
                    tblAddtionalFund.Visibility = Visibility.Visible;
                    isinFunds.Visibility = Visibility.Visible;
                }

                // Joined without separators, so parts "1234", "56", "01" give "12345601", whereas
                // the agent number below uses dashes.
                _investCustomerAccountNo = resultVO.invstadCustAcopno + resultVO.invstadCustAcopseq +
                                           resultVO.invstadCustAccacd;

                FundSearchConditionVo.invstadAcopno = resultVO.invstadCustAcopno;
                FundSearchConditionVo.invstadAcopseq = resultVO.invstadCustAcopseq;
            }
            else
            {
                // For any other bizTpcd, the role code from the detail result picks the panels; a
                // role outside "1" to "4" leaves everything hidden, as the reset set it.
                switch (serviceRole)
                {
                    case "1":
                        tblAddtionalAccount.Visibility = Visibility.Collapsed;
                        tblAddtionalFund.Visibility = Visibility.Collapsed;
                        break;
                    case "2":
                        tblAddtionalAccount.Visibility = Visibility.Visible;
                        tblAddtionalFund.Visibility = Visibility.Collapsed;

                        // The same dash-formatted text goes to both the dependency property and
                        // the visible text block, and postagtAcNm fills both agent name
                        // properties.
                        CurrentAgentAccountNo = string.Format("{0}-{1}-{2}", resultVO.postagtAcopno, resultVO.postagtAcopseq, 
                            resultVO.postagtAccacd);
                        CurrentAgentAccountName = resultVO.postagtAcNm;
                        CurrentAgentAccountEngName = resultVO.postagtAcNm;

                        txtAdditionalAccountNo.Text = string.Format("{0}-{1}-{2}", resultVO.postagtAcopno, resultVO.postagtAcopseq, 
                            resultVO.postagtAccacd);
                        txtAdditionalAccountName.Text = resultVO.postagtAcNm;

                        break;
                    case "3":
                        tblAddtionalAccount.Visibility = Visibility.Collapsed;

                        if (!_useFundSearch)
                            break;

                        tblAddtionalFund.Visibility = Visibility.Visible;

                        // bizTpcd "8" or "9" shows isinFunds, which waits for user input; any
                        // other code shows CommonSearchFunds and starts a search with an empty
                        // code at once.
                        if ("8".Equals(FundSearchConditionVo.bizTpcd) ||
                            "9".Equals(FundSearchConditionVo.bizTpcd))
                        {
                            isinFunds.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CommonSearchFunds.Visibility = Visibility.Visible;
                            CommonSearchFunds.CodeSearchService.SearchByCode(string.Empty);
                        }

                        break;
                    case "4":
                        // Role "4" records the investor account before the fund-search check, so
                        // it is kept even when UseFundSearch is false.
                        _investCustomerAccountNo = resultVO.invstadCustAcopno + resultVO.invstadCustAcopseq + resultVO.invstadCustAccacd;

                        FundSearchConditionVo.invstadAcopno = resultVO.invstadCustAcopno;
                        FundSearchConditionVo.invstadAcopseq = resultVO.invstadCustAcopseq;

                        tblAddtionalAccount.Visibility = Visibility.Collapsed;

                        if (!_useFundSearch) 
                            break;

                        tblAddtionalFund.Visibility = Visibility.Visible;
                        if ("8".Equals(FundSearchConditionVo.bizTpcd) ||
                            "9".Equals(FundSearchConditionVo.bizTpcd))
                        {
                            isinFunds.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            CommonSearchFunds.Visibility = Visibility.Visible;
                            CommonSearchFunds.CodeSearchService.SearchByCode(string.Empty);
                        }

                        break;
                    default:
                        break;
                }   
            }
        }

        private SlbExtPartrInfoSchDetailsVO retrieveAccountDetailInfomation(AccountT Account)
        {
            // Sends the three account parts to the lookup service and returns its result as is,
            // including null; the using block disposes the client proxy before the method returns.
            SlbExtPartrInfoSchCondiVO schCondiVO = new SlbExtPartrInfoSchCondiVO
                                                       {
                                                           partrAcopno = Account.Acopno,
                                                           partrAcopseq = Account.Acopseq,
                                                           partrAccacd = Account.Accacd
                                                       };

            SlbExtPartrInfoSchDetailsVO resultVO = null;
            
            using (SLBSSlbCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<SLBSSlbCmmSchWSPortTypeClient>("SLBS.SlbCmmSchWS"))
            {
                resultVO = client.retrieveSlbExtPartrInfoDetails(schCondiVO);
            }

            return resultVO;
        }

        private void retriveSlbsAccounts(AccountT Account)
        {
            // Queries lending accounts for the joined account number and rebuilds the combo; on a
            // null or empty answer it shows a message and calls ClearCondition, leaving the combo
            // empty.
            PartrAccRegiSchCondiVO schCondiVO = new PartrAccRegiSchCondiVO();
            PartrAccRegiSchResultVO[] resultVO = null;

            // ItemsSource is cleared up front, but Items are cleared only after a non-empty
            // answer; on the empty path the reset run by ClearCondition clears them instead.
            cboSlbsAccounts.ClearValue(ItemsControl.ItemsSourceProperty);

            schCondiVO.partrAc = Account.Acopno + Account.Acopseq + Account.Accacd;

            using (SLBSPartrDetailAcRegiWSPortTypeClient client =
                EndpointFactory.GetProxy<SLBSPartrDetailAcRegiWSPortTypeClient>("SLBS.PartrDetailAcRegiWS"))
            {
                resultVO = client.retrieveAprvPartrAccList(schCondiVO);
                if ((resultVO == null) || (resultVO.Length == 0))
                {
                    JaldetroMessageBox.Show(this, Options.Ok, "해당 계좌는 대차계정이 없습니다.");
                    ClearCondition();
                    return;
                }
            }

            cboSlbsAccounts.Items.Clear();

            // For example, three rows with whole search on give four items, with the 전체 row and
            // its accNo of 999 first; a single row never gets the extra item.
            if (setSlbAccountWholeSearch && resultVO.Count() > 1)
            {
                PartrAccRegiSchResultVO allVO = new PartrAccRegiSchResultVO {accNo =  999, accNm = "전체"};

                cboSlbsAccounts.Items.Add(allVO);
            }

            foreach (PartrAccRegiSchResultVO resultVo in resultVO)
            {
                cboSlbsAccounts.Items.Add(resultVo);
            }

            // With additional search off, retriveContents will not select a row, so the first one
            // is chosen here to publish a lending account at once.
            if (!_useAddtionalAccountSearch)
                cboSlbsAccounts.SelectedIndex = 0;
        }

        public void reSetSvcRole(int slbsSvcType)
        {
            // Builds a fresh condition with the same account kinds as the constructor plus paired
            // service-code and role arrays, then gives ctlPartrAc a new service around it; svcCd
            // is not set on the new object.
            cmmUbAcListSchCondiVO = new CmmUbSvcAcByAcListSchCondiVO();
            cmmUbAcListSchCondiVO.accacd = "01,02,03,60"; // 전체(투자자 보조계좌,상임대리인계좌,수익자보조계좌,수익자총괄계좌)
            cmmUbAcListSchCondiVO.schResultUnitTpcd = "2"; // 복수계좌이면 복수계좌를 결과로
            cmmUbAcListSchCondiVO.tmnStopAcSchYn = "Y";

            // Each branch fills the two arrays with equal lengths, pairing every role code with
            // "40" at the same index: three pairs for type 1, two for type 2, one for types 3 and
            // 4. Any other type leaves both arrays unset but still replaces the service.
            if (slbsSvcType == 1)
            {
                //완결거래 일반(SVC-CD : 40, SVC-ROLE-CD : 01,80,88)
                cmmUbAcListSchCondiVO.svcCdArrang = new string[]
                                                        {
                                                            "40",
                                                            "40",
                                                            "40"
                                                        };
                cmmUbAcListSchCondiVO.svcRoleCd = new string[]
                                                      {
                                                          "01",
                                                          "80",
                                                          "88"
                                                      };
            }
            else if (slbsSvcType == 2)
            {
                //완결거래 업무처리자(SVC-CD : 40, SVC-ROLE-CD : 01,03)
                cmmUbAcListSchCondiVO.svcCdArrang = new string[]
                                                        {
                                                            "40",
                                                            "40"
                                                        };
                cmmUbAcListSchCondiVO.svcRoleCd = new string[]
                                                      {
                                                          "01",
                                                          "03"
                                                      };
            }
            else if (slbsSvcType == 3)
            {
                //완결거래 업무처리자(SVC-CD : 40, SVC-ROLE-CD : 03)
                cmmUbAcListSchCondiVO.svcCdArrang = new string[]
                                                        {
                                                            "40"
                                                        };
                cmmUbAcListSchCondiVO.svcRoleCd = new string[]
                                                      {
                                                          "03"
                                                      };
            }
            else if (slbsSvcType == 4)
            {
                //완결거래 업무처리자(SVC-CD : 40, SVC-ROLE-CD : 02)
                cmmUbAcListSchCondiVO.svcCdArrang = new string[]
                                                        {
                                                            "40"
                                                        };
                cmmUbAcListSchCondiVO.svcRoleCd = new string[]
                                                      {
                                                          "02"
                                                      };
            }

            // The field and the new service now hold the same condition object, so ServiceCode
            // edits after this call go to the condition this service holds.
            ctlPartrAc.AccountSearchService = new SvcAccountSearchService {requestCondiVO = cmmUbAcListSchCondiVO};
        }
        #endregion
    }
}
