/*
 * Lets the user pick an account on the other side of a transaction, with the candidate list
 * fetched from the ClcallPartrSchWS web service and keyed on the account held in the AccountT
 * dependency property. The caller sets AccountT and the Sch*, SvcRoleCd and ObjTrOtherTpcd values,
 * then calls retrieveTrOtherAccount. That call fills the trOtherAccount child's SpecificAccounts
 * list and may reset its CurrentAccount. The Get* helpers read fields of that child's current
 * account, and two events relay selection and invalidation from the child to the host.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public partial class ClcallTrOtherAcControl : UserControl
    {
        /// <summary>
        /// Raised only for selections from the child that carry a non-null SelectedAccount; the
        /// child is passed as the sender and its event args are passed unchanged.
        /// </summary>
        public event EventHandler AccountSelected;

        /// <summary>
        /// Backs the AccountT property; the constructor stores a fresh empty AccountT here, so its
        /// fields can be read before a caller assigns a real account.
        /// </summary>
        private static readonly DependencyProperty AccountTProperty = DependencyProperty.Register("AccountT", typeof(AccountT), typeof(ClcallTrOtherAcControl), null);

        /// <summary>
        /// Search keys copied into searchCondition on each retrieval; they stay at 0 or "0" unless
        /// the caller sets them first.
        /// </summary>
        private Int64 schIndiCustNo = 0;    
        private Int64 schUserRegiSeq = 0;   
        private string schUserTpcd = "0";

        private string schSvcCd = "0";

        private string svcRoleCd = "0";

        /// <summary>
        /// One condition object is reused for every retrieval, and each call overwrites all the
        /// fields it sends.
        /// </summary>
        TrOtherAcSchUbCondiVO searchCondition = new TrOtherAcSchUbCondiVO();

        private string objTrOtherTpcd = "0";

        public ClcallTrOtherAcControl()
        {

            InitializeComponent();

            AccountT = new AccountT();
        }

        public Int64 SchIndiCustNo
        {
            get
            {
                return schIndiCustNo;
            }

            set
            {
                schIndiCustNo = value;
            }
        }

        public Int64 SchUserRegiSeq
        {
            get
            {
                return schUserRegiSeq;
            }

            set
            {
                schUserRegiSeq = value;
            }
        }

        public string SchUserTpcd
        {
            get
            {
                return schUserTpcd;
            }

            set
            {
                schUserTpcd = value;
            }
        }

        public string SchSvcCd
        {
            get
            {
                return schSvcCd;
            }

            set
            {
                schSvcCd = value;
            }
        }

        public string SvcRoleCd
        {
            get
            {
                return svcRoleCd;
            }

            set
            {
                svcRoleCd = value;
            }
        }

        /// <summary>
        /// Reads and writes the trOtherAccount child's current account directly; this control keeps
        /// no copy of its own.
        /// </summary>
        public AccountT CurrentAccount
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

        public AccountT AccountT
        {
            get { return (AccountT)GetValue(AccountTProperty); }
            set { SetValue(AccountTProperty, value); }
        }

        public string ObjTrOtherTpcd
        {
            get
            {
                return objTrOtherTpcd;
            }

            set
            {
                objTrOtherTpcd = value;
            }
        }

        /// <summary>
        /// These getters read the child's current account; after clearTrOtherAccount or a multi-row
        /// retrieval they return the fields of an empty AccountT.
        /// </summary>
        public string GetTrOtherAcopno()
        {
            return trOtherAccount.CurrentAccount.Acopno;
        }

        public string GetTrOtherAcopseq()
        {
            return trOtherAccount.CurrentAccount.Acopseq;
        }

        public string GetTrOtherAccacd()
        {
            return trOtherAccount.CurrentAccount.Accacd;
        }

        public string GetTrOtherAccountName()
        {
            return trOtherAccount.CurrentAccount.AccountName;
        }

        public string GetTrOtherAccacdNm()
        {
            return trOtherAccount.CurrentAccount.AccacdNm;
        }

        /// <summary>
        /// Relays the child's selection event only when an account was actually chosen, so handlers
        /// can assume e.SelectedAccount is non-null.
        /// </summary>
        private void setlAgtControl_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            if (e.SelectedAccount != null)
            {
                if (AccountSelected != null)
                    AccountSelected(sender, e);
            }
        }

        public void setFocus()
        {
            this.trOtherAccount.Focus();
        }

        /// <summary>
        /// Empties the drop-down list and replaces the current account with a blank one rather than
        /// null, which keeps the Get* helpers working.
        /// </summary>
        public void clearTrOtherAccount()
        {

            AccountTCollection accountTs = new AccountTCollection();

            this.trOtherAccount.SpecificAccounts = accountTs;

            this.trOtherAccount.CurrentAccount = new AccountT();
        }

        /// <summary>
        /// Queries the service with the partner account and the user and service keys, turns each
        /// result row into an AccountT, then updates the child control. Exceptions from the proxy
        /// or the call reach the caller after the proxy is disposed.
        /// </summary>
        public void retrieveTrOtherAccount()
        {
            CALLClcallPartrSchWSPortTypeClient proxy = EndpointFactory.GetProxy<CALLClcallPartrSchWSPortTypeClient>("CALL.ClcallPartrSchWS");

            try
            {
                // The partner account keys come from the AccountT dependency property, not from
                // the child's CurrentAccount.
                searchCondition.partrAcopno = AccountT.Acopno;           
                searchCondition.partrAcopseq = AccountT.Acopseq;            
                searchCondition.partrAccacd = AccountT.Accacd;           

                searchCondition.trOtherObjTpcd = objTrOtherTpcd;

                searchCondition.indiCustno = schIndiCustNo;
                searchCondition.userRegiSeq = schUserRegiSeq;
                searchCondition.userTpcd = schUserTpcd;
                searchCondition.svcCd = schSvcCd;
                searchCondition.svcRoleCd = svcRoleCd;

                // The results are enumerated with foreach, so the service must return an array,
                // even an empty one.
                TrOtherAcSchUbResultVO[] results = proxy.retrieveTrOtherList(searchCondition);

                AccountTCollection accountTs = new AccountTCollection();


                foreach (TrOtherAcSchUbResultVO trOtherAcSchUbResultVo in results)
                {
                    AccountT tempT = new AccountT();
                    // The account number is converted to text with ToString, because AccountT
                    // stores Acopno as a string.
                    tempT.Acopno = trOtherAcSchUbResultVo.trOtherAcopno.ToString();                                // 계조좌번호

                    tempT.Acopseq = trOtherAcSchUbResultVo.trOtherAcopseq;                                         // 계조좌순번
                    
                    tempT.Accacd = trOtherAcSchUbResultVo.trOtherAccacd;                                           // 구계조좌계정코드
                    tempT.AccountName = trOtherAcSchUbResultVo.trOtherAcNm;                                        // 계좌명
                    tempT.AccacdNm = trOtherAcSchUbResultVo.trOtherAcPptyTypeNm;                                   // 계정종류명                        
                    accountTs.Add(tempT);
                }

                // With no results, SpecificAccounts is replaced by the empty list and the current
                // account is cleared.
                if (accountTs.Count > 0)
                {
                    this.trOtherAccount.SpecificAccounts = accountTs;

                    // With exactly one result the existing CurrentAccount is not reset. With two
                    // or more, the current account is blanked so the user has to choose from the
                    // new list.
                    if (accountTs.Count > 1)
                    {
                        this.trOtherAccount.CurrentAccount = new AccountT();
                    }
                }
                else
                {
                    this.trOtherAccount.SpecificAccounts = accountTs;
                    this.trOtherAccount.CurrentAccount = new AccountT();
                }
            }

            finally
            {
                // The proxy is disposed whether the call succeeds or throws.
                if (proxy != null) ((System.IDisposable)proxy).Dispose();
            }
        }

        public event EventHandler AccountInvalidated;

        /// <summary>
        /// Passes the child's invalidation event on to the host with the original sender and args.
        /// </summary>
        private void trOtherAccount_AccountInvalidated(object sender, EventArgs e)
        {
            if (AccountInvalidated != null)
                AccountInvalidated(sender, e);
        }
    }
}
