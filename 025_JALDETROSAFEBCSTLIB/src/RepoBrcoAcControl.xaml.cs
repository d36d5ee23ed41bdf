/*
 * Wraps the inner brcoAccount account-search control. Its properties pass straight through to that
 * control, and its AccountSelected and AccountInvalidated events are raised again for outside
 * listeners. retrieveBrcoAccount calls the REPO branch search service with the SearchCondition set
 * beforehand, turns each result row into an AccountT and loads the list into brcoAccount.
 * clearBrcoAccount blanks the current account and empties that list.
 */
using System;
using System.Windows;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;

using JALDETRO.SAFE.BCS.TLIB.REPO.RepoBrcoSchWS;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public partial class RepoBrcoAcControl
    {
        public RepoBrcoAcControl()
        {
            InitializeComponent();
        }

        public AccountTCollection SpecificAccounts
        {
            // The as cast yields null when the inner control holds a collection of another type,
            // not only when it holds none.
            get { return brcoAccount.SpecificAccounts as AccountTCollection; }
            set { this.brcoAccount.SpecificAccounts = value; }
        }

        /// <summary>
        /// Starts as an empty condition object, so retrieveBrcoAccount has a condition to send even
        /// if SearchCondition is never assigned.
        /// </summary>
        private RepoBrcoSchCondiVO searchCondition = new RepoBrcoSchCondiVO();

        public double AccountNameWidth
        {
            get { return this.brcoAccount.AccountNameWidth; }
            set { this.brcoAccount.AccountNameWidth = value; }
        }

        public double AccountCategoryNameWidth
        {
            get { return this.brcoAccount.AccountCategoryNameWidth; }
            set { this.brcoAccount.AccountCategoryNameWidth = value; }
        }

        public AccountT CurrentAccount
        {
            get { return this.brcoAccount.CurrentAccount; }
            set { this.brcoAccount.CurrentAccount = value; }
        }

        # region 시작: Event

        # region 발생시점: AccountSelected : brcoAccount

        public event EventHandler AccountSelected;

        /// <summary>
        /// Forwards only selections that carry an account, and passes on the inner control, not
        /// this one, as sender.
        /// </summary>
        private void brcoAccount_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            if (e.SelectedAccount != null)
            {
                if (AccountSelected != null)
                    AccountSelected(sender, e);
            }
        }

        # endregion 발생시점: AccountSelected : brcoAccount


        # region 발생시점: AccountInvalidated : brcoAccount

        public event EventHandler AccountInvalidated;

        private void brcoAccount_AccountInvalidated(object sender, EventArgs e)
        {
            if (AccountInvalidated != null)
            {
                AccountInvalidated(sender, e);
            }
        }

        # endregion 발생시점: AccountInvalidated : brcoAccount

        # endregion 끝: Event

        public RepoBrcoSchCondiVO SearchCondition
        {
            get { return searchCondition; }
            set { searchCondition = value; }
        }

        /// <summary>
        /// 지점계좌 정보 초기화
        /// </summary>
        public void clearBrcoAccount()
        {
            if (this.brcoAccount == null) return;

            // Blanks the fields of the existing account object in place, so holders of that same
            // object see empty strings.
            if (this.brcoAccount.CurrentAccount != null)
            {
                this.brcoAccount.CurrentAccount.Acopno = "";
                this.brcoAccount.CurrentAccount.Acopseq = "";
                this.brcoAccount.CurrentAccount.Accacd = "";
                this.brcoAccount.CurrentAccount.AccountName = "";
                this.brcoAccount.CurrentAccount.AccacdNm = "";
            }

            // A null list is left null; any other list is swapped for a new empty collection.
            if (this.brcoAccount.SpecificAccounts != null)
            {
                AccountTCollection _result =  new AccountTCollection();

                this.brcoAccount.SpecificAccounts = _result;
            }
        }

        /// <summary>
        /// REPO 수익자 지점 계좌 조회
        /// </summary>
        public void retrieveBrcoAccount()
        {

            // Reads the searchCondition field, so SearchCondition must be filled before this call;
            // the proxy is disposed when the block ends.
            using (REPORepoBrcoSchWSPortTypeClient proxy = EndpointFactory.GetProxy<REPORepoBrcoSchWSPortTypeClient>("REPO.RepoBrcoSchWS"))
            {
                RepoBrcoSchResultVO[] output = proxy.retrieveRepoPartrBrco(searchCondition);

                AccountTCollection result = new AccountTCollection();

                foreach (var _result in output)
                {
                    AccountT a = new AccountT();

                    // Concatenating with an empty string turns the value into its text form.
                    a.Acopno = _result.brcoAcopno + "";
                    a.Acopseq = _result.brcoAcopseq;
                    a.Accacd = _result.brcoAccacd;
                    a.AccountName = _result.brcoAccountNm;
                    a.AccacdNm = _result.brcoAccacdNm;
                    

                    result.Add(a);
                }

                this.brcoAccount.SpecificAccounts = result;

                // After the list is loaded, the current account is reset to a new empty one, so no
                // earlier account remains current.
                this.brcoAccount.CurrentAccount = new AccountT();
            }
        }
    }
}
