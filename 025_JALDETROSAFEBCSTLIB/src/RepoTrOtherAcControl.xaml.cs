/*
 * Wraps the account picker `trOtherAccount` declared in XAML and fills it from the
 * `REPO.RepoPartrSchWS` service. The search request is exposed whole through `SearchCondition`;
 * `retrieveTrOtherAccount` sends it as it is, maps each result row to an `AccountT`, replaces the
 * picker's list and resets its current account. `clearTrOtherAccount` blanks the current account
 * in place and empties the list. Two picker events are passed on: selection only when an account
 * is present, and invalidation always. The getters read the picker's current account, so it must
 * be non-null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System;
using System.Windows.Controls.Primitives;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS;


namespace JALDETRO.SAFE.BCS.TLIB
{
    public partial class RepoTrOtherAcControl : UserControl
    {
        /// <summary>
        /// Nothing in this class sets the request's fields; callers fill them through
        /// `SearchCondition` before calling `retrieveTrOtherAccount`.
        /// </summary>
        private RepoTrOtherSchCondiVO searchCondition = new RepoTrOtherSchCondiVO();

        public RepoTrOtherAcControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning a new object replaces the request used by the next retrieval.
        /// </summary>
        public RepoTrOtherSchCondiVO SearchCondition
        {
            get { return searchCondition; }
            set { searchCondition = value; }
        }

        public JALDETRO.UIFramework.AccountTCollection SpecificAccounts
        {
            get
            {
                // The `as` cast gives null if the picker holds a list of another collection type.
                return this.trOtherAccount.SpecificAccounts as JALDETRO.UIFramework.AccountTCollection;
            }
            set
            {
                this.trOtherAccount.SpecificAccounts = value;

            }
        }

        /// <summary>
        /// The width properties pass straight through to the picker's layout settings.
        /// </summary>
        public double AccountNameWidth
        {
            get
            {
                return this.trOtherAccount.AccountNameWidth;
            }
            set
            {
                this.trOtherAccount.AccountNameWidth = value;
            }
        }

        public double AccountCategoryNameWidth
        {
            get
            {
                return this.trOtherAccount.AccountCategoryNameWidth;
            }
            set
            {
                this.trOtherAccount.AccountCategoryNameWidth = value;
            }
        }

        public JALDETRO.UIFramework.AccountT CurrentAccount
        {
            get
            {
                return this.trOtherAccount.CurrentAccount;
            }
            set
            {
                this.trOtherAccount.CurrentAccount = value;
            }
        }

        #region 연결계좌선택 이벤트 발생시
        public event EventHandler AccountSelected
        {
            add { this.AccountSelectedEventHandler += value; }
            remove { this.AccountSelectedEventHandler -= value; }
        }

        /// <summary>
        /// Passes the picker's sender and arguments through; if `SelectedAccount` is null, the
        /// event is dropped.
        /// </summary>
        private void trOtherAccount_AccountSelected(object sender, JALDETRO.UIFramework.UI.Controls.AccountSelectedEventArgs e)
        {
            // 선택한 계좌가 있을 경우에만 이벤트 발생
            if (e.SelectedAccount != null)
            {
                if (this.AccountSelectedEventHandler != null)
                    this.AccountSelectedEventHandler(sender, e);
            }

            
        }
        #endregion

        #region 연결계좌 조회버튼 클릭시 이벤트 발생
        public event EventHandler AccountInvalidated
        {
            add { this.AccountInvalidatedEventHandler += value; }
            remove { this.AccountInvalidatedEventHandler -= value; }
        }

        /// <summary>
        /// Unlike selection, invalidation is forwarded with no condition on its arguments.
        /// </summary>
        private void trOtherAccount_AccountInvalidated(object sender, EventArgs e)
        {
            if (this.AccountInvalidatedEventHandler != null)
            {
                this.AccountInvalidatedEventHandler(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// 연결계좌에서 값가져오기
        /// </summary>
        /// <returns></returns>
        public string getTrOtherAcopno()
        {
            // Throws `NullReferenceException` if the picker's `CurrentAccount` is null.
            return this.trOtherAccount.CurrentAccount.Acopno;
        }

        /// <summary>
        /// 연결계좌 가져오기
        /// </summary>
        /// <returns></returns>
        public string getTrOtherAcopseq()
        {
            return this.trOtherAccount.CurrentAccount.Acopseq;
        }

        /// <summary>
        /// 연결계좌 계좌계정과목코드드 가져오기
        /// </summary>
        /// <returns></returns>
        public string getTrOtherAccacd()
        {
            return this.trOtherAccount.CurrentAccount.Accacd;
        }

        public string getTrOtherAccountName()
        {
            return this.trOtherAccount.CurrentAccount.AccountName;
        }

        public string getTrOtherAccacdNm()
        {
            return this.trOtherAccount.CurrentAccount.AccacdNm;
        }

        /// <summary>
        /// 포커스 주기
        /// </summary>
        public void setFocus()
        {
            this.trOtherAccount.Focus();
        }

        /// <summary>
        /// 연결계좌 초기화
        /// </summary>
        public void clearTrOtherAccount()
        {
            // NRE 방지
            if (this.trOtherAccount == null)
            {
                return;
            }

            // The existing `AccountT` is blanked field by field rather than replaced, so any other
            // holder of that same object also sees empty strings.
            if(this.trOtherAccount.CurrentAccount != null)
            {
                this.trOtherAccount.CurrentAccount.Acopno = "";
                this.trOtherAccount.CurrentAccount.Acopseq = "";
                this.trOtherAccount.CurrentAccount.Accacd = "";
                this.trOtherAccount.CurrentAccount.AccountName = "";
                this.trOtherAccount.CurrentAccount.AccacdNm = "";
            }

            // The list is replaced with an empty one only if the picker already has one; a null
            // list stays null.
            if (this.trOtherAccount.SpecificAccounts != null)
            {
                AccountTCollection splAccounts = new AccountTCollection(); // 조회결과

                this.trOtherAccount.SpecificAccounts = splAccounts;
            }
        }

        /// <summary>
        /// 서버측 연결계좌 setting
        /// </summary>
        public void retrieveTrOtherAccount()
        {
            // The proxy is disposed at the end of the block; service exceptions reach the caller
            // before the picker is touched.
            using (REPORepoPartrSchWSPortTypeClient proxy = EndpointFactory.GetProxy<REPORepoPartrSchWSPortTypeClient>("REPO.RepoPartrSchWS"))
            {
                RepoTrOtherSchResultVO[] repoTrOtherList = proxy.retrieveRepoTrOther(searchCondition);

                AccountTCollection accounts = new AccountTCollection(); // 조회결과

                foreach (RepoTrOtherSchResultVO repoTrOtherArry in repoTrOtherList)
                {
                    AccountT account = new AccountT();

                    // `trOtherAcopno` is turned into text with `ToString`; the other fields are
                    // copied as they are.
                    account.Acopno = repoTrOtherArry.trOtherAcopno.ToString();
                    account.Acopseq = repoTrOtherArry.trOtherAcopseq;
                    account.Accacd = repoTrOtherArry.trOtherAccacd;
                    account.AccountName = repoTrOtherArry.trOtherAccountName;
                    account.AccacdNm = repoTrOtherArry.trOtherAccacdNm;

                    accounts.Add(account);
                }

                // Whatever the number of results, even exactly one, `CurrentAccount` is reset to
                // an empty `AccountT` after the list is replaced.
                this.trOtherAccount.SpecificAccounts = accounts;
                this.trOtherAccount.CurrentAccount = new AccountT();
            }
        }

        #region AccountSelected 이벤트
        /// <summary>
        /// Backing delegates for the custom accessors of `AccountSelected` and
        /// `AccountInvalidated`.
        /// </summary>
        private EventHandler AccountSelectedEventHandler;
        #endregion

        #region AccountInvalidated 이벤트
        private EventHandler AccountInvalidatedEventHandler;
        #endregion

        
    }



    
}
