/*
 * Queries the trustee accounts linked to one account and loads them into the embedded
 * TrusteeAccount control as its list of selectable accounts. A caller first sets the search
 * properties (customer number, user sequence, user type, service code, role code and date-use
 * flag) and the AccountT dependency property. It then calls retrieveTrusteeAccount, which builds
 * searchCondition from those values, calls retrieveTrusteeAcList on the CALL.ClcallPartrSchWS
 * proxy and maps each returned row to an AccountT. The number of rows sets IsTrustee and decides
 * whether the inner control's current account is kept or reset. Selections made in the inner
 * control are raised again as AccountSelected, but only when the selected account is not null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS;

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// CALL01010S1-1 AC System C처리 맡김관계계좌 조회
    /// </summary>
    public partial class ClcallTrusteeAcControl : UserControl
    {
        /// <summary>
        /// AC System C 처리 맡김관계계좌 조회 조건 - CALL01010S1-1
        /// </summary>
        private ClcallTrusteeAcSchUbCondiVO searchCondition = new ClcallTrusteeAcSchUbCondiVO();

        /// <summary>
        /// 개별고객번호 조회 조건
        /// </summary>
        private long schIndiCustNo = 0;

        /// <summary>
        /// 사용자등록일련번호 조회 조건
        /// </summary>
        private long schUserRegiSeq = 0;

        /// <summary>
        /// 사용자유형코드 조회 조건 (S044)
        /// </summary>
        private string schUserTpcd = "0";

        /// <summary>
        /// 서비스코드 조회 조건 (S046)
        /// </summary>
        private string schSvcCd = "0";

        /// <summary>
        /// 서비스역할코드 조회 조건 (S048)
        /// </summary>
        private string svcRoleCd = "0";

        /// <summary>
        /// 대상거래일자사용여부 조회 조건
        /// </summary>
        private string objTddatUseYn = "N";

        /// <summary>
        /// 분리/합병이력테이블 조회 여부 확인
        /// true:맡김관계계좌, false:원계좌
        /// </summary>
        private bool isTrustee = false;

        #region Properties

        /// <summary>
        /// 개별고객번호 조회 조건 Property
        /// </summary>
        public long SchIndiCustNo
        {
            get { return this.schIndiCustNo; }
            set { this.schIndiCustNo = value; }
        }

        /// <summary>
        /// 사용자등록일련번호 조회 조건 Property
        /// </summary>
        public long SchUserRegiSeq
        {
            get { return this.schUserRegiSeq; }
            set { this.schUserRegiSeq = value; }
        }

        /// <summary>
        /// 사용자유형코드 조회 조건 (S044) Property
        /// </summary>
        public string SchUserTpcd
        {
            get { return this.schUserTpcd; }
            set { this.schUserTpcd = value; }
        }

        /// <summary>
        /// 서비스코드 조회 조건 (S046) Property
        /// </summary>
        public string SchSvcCd
        {
            get { return this.schSvcCd; }
            set { this.schSvcCd = value; }
        }

        /// <summary>
        /// 서비스역할코드 조회 조건 (S048) Property
        /// </summary>
        public string SvcRoleCd
        {
            get { return this.svcRoleCd; }
            set { this.svcRoleCd = value; }
        }

        /// <summary>
        /// 대상거래일자사용여부 조회 조건 Property
        /// </summary>
        public string ObjTddatUseYn
        {
            get { return this.objTddatUseYn; }
            set { this.objTddatUseYn = value; }
        }

        #region 맡긴계좌

        /// <summary>
        /// 맡긴계좌 
        /// </summary>
        public AccountT CurrentAccount
        {
            // Reads and writes the inner TrusteeAccount control directly, so this value is
            // whatever account that control currently holds, not a separate field of this class.
            get { return TrusteeAccount.CurrentAccount; }
            set { TrusteeAccount.CurrentAccount = value; }
        }

        /// <summary>
        /// 계좌정보
        /// </summary>
        public AccountT AccountT
        {
            // Backed by TrusteeAccountTProperty. retrieveTrusteeAccount reads Acopno, Acopseq and
            // Accacd from it as the source account for the search, so it must be set before that
            // call.
            get { return (AccountT)GetValue(TrusteeAccountTProperty); }
            set { SetValue(TrusteeAccountTProperty, value); }
        }

        /// <summary>
        /// Registered under the name AccountT with no metadata, so the value is null until a caller
        /// or a binding sets it.
        /// </summary>
        private static readonly DependencyProperty TrusteeAccountTProperty =
          DependencyProperty.Register("AccountT", typeof(AccountT), typeof(ClcallTrusteeAcControl), null);

        #endregion

        /// <summary>
        /// 분리/합병이력테이블 조회 여부 확인
        /// true:맡김관계계좌, false:원계좌
        /// </summary>
        public bool IsTrustee
        {
            // retrieveTrusteeAccount sets this to true when the last search returned at least one
            // row and to false otherwise. Callers can also overwrite it.
            get { return isTrustee; }
            set { isTrustee = value; }
        }
        #endregion

        #region Event..
        /// <summary>
        /// Holds the handlers for AccountSelected. It stays null while no handler is attached,
        /// which trusteeAccount_AccountSelected checks before it invokes the handlers.
        /// </summary>
        private EventHandler AccountSelectedEventHandler;
        public event EventHandler AccountSelected
        {
            add { AccountSelectedEventHandler += value; }
            remove { AccountSelectedEventHandler -= value; }
        }
        #endregion

        #region Constructor..
        public ClcallTrusteeAcControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods..

        /// <summary>
        /// Focus를 계좌컨트롤로 이동
        /// </summary>
        public void setFocus()
        {
            this.TrusteeAccount.Focus();
        }

        /// <summary>
        /// 맡긴계좌 초기화
        /// </summary>
        public void clearTrusteeAccount() 
        {
            // Replacing SpecificAccounts with an empty collection and CurrentAccount with a blank
            // AccountT leaves the inner control in the same state as a search that returned no
            // rows.
            AccountTCollection specificAccounts = new AccountTCollection();
            TrusteeAccount.SpecificAccounts = specificAccounts;
            TrusteeAccount.CurrentAccount = new AccountT();
        }
        
        /// <summary>
        /// 맡긴계좌반환
        /// </summary>
        public void retrieveTrusteeAccount()
        {
            // The proxy is disposed when the using block ends, after the results have already been
            // pushed into the inner control.
            using (CALLClcallPartrSchWSPortTypeClient client = EndpointFactory.GetProxy<CALLClcallPartrSchWSPortTypeClient>("CALL.ClcallPartrSchWS", null, new BehaviorParameterT()))
            {
                //계좌정보 입력
                if (string.IsNullOrEmpty(AccountT.Acopno))
                {
                    // A null or empty Acopno is sent to the service as 0.
                    searchCondition.partrAcopno = 0;
                }
                else
                {
                    // int.Parse accepts only an integer string within int range. For example,
                    // "00123" becomes 123, but "12A" throws FormatException before any service
                    // call is made.
                    searchCondition.partrAcopno = int.Parse(AccountT.Acopno);
                }
                searchCondition.partrAcopseq = AccountT.Acopseq;
                searchCondition.partrAccacd = AccountT.Accacd;
                // The remaining fields come from the search properties. When the caller never set
                // them, they default to 0, "0" and "N".
                searchCondition.tddatUseYn = objTddatUseYn;
                searchCondition.indiCustno = schIndiCustNo;
                searchCondition.userRegiSeq = schUserRegiSeq;
                searchCondition.userTpcd = schUserTpcd;
                searchCondition.svcCd = schSvcCd;
                searchCondition.svcRoleCd = svcRoleCd;

                // Each returned row describes one trustee account. The partr fields above are the
                // input, and only the trustee fields of each row are copied into the list below.
                ClcallTrusteeAcSchUbResultVO[] arrSearchResult = client.retrieveTrusteeAcList(searchCondition);

                AccountTCollection specificAccounts = new AccountTCollection();
                foreach (ClcallTrusteeAcSchUbResultVO oneRow in arrSearchResult)
                {
                    AccountT account = new AccountT();
                    // The numeric trusteeAcopno is converted back to the string form that AccountT
                    // uses, which reverses the int.Parse applied to the input.
                    account.Acopno = oneRow.trusteeAcopno.ToString();
                    account.Acopseq = oneRow.trusteeAcopseq;
                    account.Accacd = oneRow.trusteeAccacd;
                    account.AccountName = oneRow.trusteeAcNm;
                    account.AccacdNm = oneRow.trusteeAcClsfNm;

                    specificAccounts.Add(account);
                }

                // IsTrustee reflects only whether this search found any rows. Its previous value
                // is always overwritten.
                if (arrSearchResult.Length > 0)
                {
                    isTrustee = true;
                }
                else
                {
                    isTrustee = false;
                }

                // With no results the SpecificAccounts list is emptied and the current account is
                // cleared.
                if (specificAccounts.Count > 0)
                {
                    // With exactly one row, CurrentAccount is left as it was. With two or more
                    // rows, it is reset to a blank account so the user must choose one. For
                    // example, 3 rows give a list of 3 and an empty current account, while 1 row
                    // gives a list of 1 and leaves the current account unchanged.
                    TrusteeAccount.SpecificAccounts = specificAccounts;
                    if (specificAccounts.Count > 1)
                    {
                        TrusteeAccount.CurrentAccount = new AccountT();
                    }                  
                }
                else 
                {
                    TrusteeAccount.SpecificAccounts = specificAccounts;
                    TrusteeAccount.CurrentAccount = new AccountT();
                }
            }
        }
        #endregion

        #region Private Methods..
        private void trusteeAccount_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            // Null selections are dropped. Otherwise the sender and event arguments from the inner
            // control are passed on unchanged, so subscribers can cast e to
            // AccountSelectedEventArgs.
            if (e.SelectedAccount != null)
            { if (AccountSelectedEventHandler != null) AccountSelectedEventHandler(sender, e); }
        }

        #endregion
    }
}
