/*
 * Wraps the account picker `brcoAccount` declared in XAML and loads its account list from the
 * `CALL.ClcallPartrSchWS` service. The host sets the five search properties, then calls
 * `retrieveBrcoAccount`, which copies them into a request, maps each returned row to an `AccountT`
 * and hands the collection to the picker. The getters and `Text` read the picker's current
 * account. Selections made in the picker are passed on through `AccountSelected` only when they
 * carry an account. Setting the search properties must come before retrieval, because they are
 * only read during that call.
 */
using System;
using System.Windows.Controls;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public partial class ClcallBrcoAcControl : UserControl
    {
        public ClcallBrcoAcControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sent as `indiCustno` on every retrieval and stays 0 until the host assigns it.
        /// </summary>
        private long schIndiCustNo = 0;
        public long SchIndiCustNo
        {
            get { return schIndiCustNo; }
            set { schIndiCustNo = value; }
        }

        private long schUserRegiSeq = 0;
        public long SchUserRegiSeq
        {
            get { return schUserRegiSeq; }
            set { schUserRegiSeq = value; }
        }

        /// <summary>
        /// The three string criteria start as "0" rather than null, so the request always carries a
        /// value for them even if the host never sets them.
        /// </summary>
        private string schUserTpcd = "0";
        public string SchUserTpcd
        {
            get { return schUserTpcd; }
            set { schUserTpcd = value; }
        }

        private string schSvcCd = "0";
        public string SchSvcCd
        {
            get { return schSvcCd; }
            set { schSvcCd = value; }
        }

        private string svcRoleCd = "0";
        public string SvcRoleCd
        {
            get { return svcRoleCd; }
            set { svcRoleCd = value; }
        }

        /// <summary>
        /// One request object is reused across calls; all five of its fields are overwritten from
        /// the properties at the start of each retrieval.
        /// </summary>
        private BrcoSchUbSchCondiVO searchCondition = new BrcoSchUbSchCondiVO();

        /// <summary>
        /// Backing delegate for the custom `add` and `remove` accessors of `AccountSelected`.
        /// </summary>
        private EventHandler AccountSelectedEventHandler;

        public JALDETRO.UIFramework.AccountT CurrentAccount
        {
            get
            {
                return this.brcoAccount.CurrentAccount;
            }
            set
            {
                this.brcoAccount.CurrentAccount = value;
            }
        }

        #region 계약부점계좌 getter
        /// <summary>
        /// 계약부점계좌
        /// </summary>
        /// <returns></returns>
        public string GetBrcoAcopno()
        {
            // Precondition for these getters: the picker's `CurrentAccount` must be non-null, or
            // the property access throws `NullReferenceException`; after a reset it is an empty
            // `AccountT`, not null.
            return this.brcoAccount.CurrentAccount.Acopno;
        }

        /// <summary>
        /// 계약부점계좌
        /// </summary>
        /// <returns></returns>
        public string GetBrcoAcopseq()
        {
            return this.brcoAccount.CurrentAccount.Acopseq;
        }

        /// <summary>
        /// 계약부점계좌코드
        /// </summary>
        /// <returns></returns>
        public string GetBrcoAccacd()
        {
            return this.brcoAccount.CurrentAccount.Accacd;
        }

        public string GetBrcoAccountName()
        {
            return this.brcoAccount.CurrentAccount.AccountName;
        }

        public string GetBrcoAccacdNm()
        {
            return this.brcoAccount.CurrentAccount.AccacdNm;
        }
        #endregion

        #region 계약부점계좌 이벤트 발생시
        public event EventHandler AccountSelected
        {
            add { this.AccountSelectedEventHandler += value; }
            remove { this.AccountSelectedEventHandler -= value; }
        }

        /// <summary>
        /// With no current account or an empty `Acopno`, a fixed placeholder is returned;
        /// otherwise, for example, number 123, name Main and category Cash give "123  Main[Cash]",
        /// with two spaces after the number.
        /// </summary>
        public string Text
        {
            get
            {
                if (this.brcoAccount.CurrentAccount == null || string.IsNullOrEmpty(this.brcoAccount.CurrentAccount.Acopno))
                    return "전체";
                else
                    return this.brcoAccount.CurrentAccount.AccountNo + "  " + this.brcoAccount.CurrentAccount.AccountName + "[" + this.brcoAccount.CurrentAccount.AccacdNm + "]";
            }
        }

        /// <summary>
        /// Passes the inner picker's sender and arguments unchanged to `AccountSelected`
        /// subscribers; an event whose `SelectedAccount` is null is dropped.
        /// </summary>
        private void setlAgtControl_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            if (e.SelectedAccount != null)
            {
                if (this.AccountSelectedEventHandler != null)
                    this.AccountSelectedEventHandler(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// 포커스 주기
        /// </summary>
        public void setFocus()
        {
            this.brcoAccount.Focus();
        }

        /// <summary>
        /// 계약부점계좌 초기화
        /// </summary>
        public void clearBrcoAccount()
        {
            // The reset gives the picker a new empty list and a fresh `AccountT`, so the getters
            // stay non-null afterwards.
            AccountTCollection splAccounts = new AccountTCollection(); // 조회결과

            this.brcoAccount.SpecificAccounts = splAccounts;
            this.brcoAccount.CurrentAccount = new AccountT();
        }

        /// <summary>
        /// 서버측 계약부점계좌 setting
        /// </summary>
        public void retrieveBrcoAccount()
        {
            // The proxy is disposed when the block ends; any service exception propagates to the
            // caller, leaving the picker unchanged.
            using (CALLClcallPartrSchWSPortTypeClient proxy = EndpointFactory.GetProxy<CALLClcallPartrSchWSPortTypeClient>("CALL.ClcallPartrSchWS"))
            {
                searchCondition.indiCustno = schIndiCustNo;
                searchCondition.userRegiSeq = schUserRegiSeq;
                searchCondition.userTpcd = schUserTpcd;
                searchCondition.svcCd = schSvcCd;
                searchCondition.svcRoleCd = svcRoleCd;

                BrcoSchUbSchResultVO[] searchList = proxy.retrieveBrcoAcList(searchCondition);

                AccountTCollection accounts = new AccountTCollection(); // 조회결과

                foreach (BrcoSchUbSchResultVO searchResult in searchList)
                {
                    AccountT account = new AccountT();

                    // `brcoAcopno` is turned into text with `ToString`; the other four fields are
                    // copied as they come.
                    account.Acopno = searchResult.brcoAcopno.ToString();
                    account.Acopseq = searchResult.brcoAcopseq;
                    account.Accacd = searchResult.brcoAccacd;
                    account.AccountName = searchResult.brcoAcNm;
                    account.AccacdNm = searchResult.brcoAccacdNm;

                    accounts.Add(account);
                }

                // 조회 내역 존재 여부 검증
                if (accounts.Count > 0)
                {
                    // With exactly one result, the list is replaced but `CurrentAccount` keeps its
                    // previous object; with two or more, it is reset to an empty `AccountT`.
                    this.brcoAccount.SpecificAccounts = accounts;

                    if (accounts.Count > 1)
                        this.brcoAccount.CurrentAccount = new AccountT();
                }
                else
                {
                    // With no results, the list is emptied and the current account is reset.
                    this.brcoAccount.SpecificAccounts = accounts;
                    this.brcoAccount.CurrentAccount = new AccountT();
                }
            }
        }
    }
}
