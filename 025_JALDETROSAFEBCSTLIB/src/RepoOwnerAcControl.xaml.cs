/*
 * Wraps an inner account-search element, repoOwnerAcControl, in a user control that lists owner
 * accounts from the REPO.RepoPartrSchWS retrieveOwnerAc call. Its nested search service holds the
 * same AcListSchCondiVO reference as the control. Conditions set through schCondi and the name
 * written by a name search therefore both land in one shared object. AccountSearch rebuilds the
 * service and loads the account list into the inner element without choosing a current account,
 * and Clear resets the account and the list. The inner element's selection and invalidation events
 * are relayed to this control's own events.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using System.Collections;
using JALDETRO.SAFE.BCS.TLIB.Usercontrol;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using System.ComponentModel;

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// 환매인 계좌번호 컨트롤.
    /// </summary>
    public partial class RepoOwnerAcControl : UserControl
    {
        /// <summary>
        /// Hold subscribers of the public events; the relay methods invoke these delegates
        /// directly.
        /// </summary>
        private EventHandler AccountSelectedEventHandler;
        private EventHandler AccountInvalidatedEventHandler;
        private AcListSchCondiVO SchCondi = new AcListSchCondiVO();

        public RepoOwnerAcControl()
        {
            InitializeComponent();
            // Sets the service at construction so the inner element can search before
            // AccountSearch runs.
            setService();
        }
        /// <summary>
        /// A new object assigned here affects queries only after setService runs again, as
        /// AccountSearch does.
        /// </summary>
        public AcListSchCondiVO schCondi
        {
            get { return SchCondi; }
            set { SchCondi = value; }
        }
        /// <summary>
        /// 환매인 계좌번호 콘트롤..
        /// </summary>
        public void AccountSearch()
        {
            // 조회조건 클래스 바인딩을 위해 서비스 설정 
            setService();
            // Fills the list of choices only; CurrentAccount is left as it was.
            repoOwnerAcControl.SpecificAccounts = repoOwnerAcControl.AccountSearchService.SearchByCode("");
        }

        private void setService()
        {
            // The service keeps the reference, so field changes on SchCondi are seen by later
            // searches.
            repoOwnerAcControl.AccountSearchService = new repoOwnerAcControlSearchService(SchCondi);
        }

        /// <summary>
        /// 데이터 초기화 
        /// </summary>
        public void Clear()
        {
            // An empty AccountT, not null, stands for no selection.
            repoOwnerAcControl.CurrentAccount = new AccountT();
            repoOwnerAcControl.SpecificAccounts = null;
        }

        /// <summary>
        /// Gets or sets the current account.
        /// </summary>
        /// <value>
        /// The current account.
        /// </value>
        public AccountT CurrentAccount
        {
            get { return repoOwnerAcControl.CurrentAccount; }
            set { repoOwnerAcControl.CurrentAccount = value; }
        }

        public event EventHandler AccountSelected
        {
            add { AccountSelectedEventHandler += value; }
            remove { AccountSelectedEventHandler -= value; }
        }

        public event EventHandler AccountInvalidated
        {
            add { AccountInvalidatedEventHandler += value; }
            remove { AccountInvalidatedEventHandler -= value; }
        }

         #region 환매인 계좌번호 searchControl 서비스 지정
        public class repoOwnerAcControlSearchService : ICodeSearchServiceEx
        {
            private AcListSchCondiVO SchCondi;
            public repoOwnerAcControlSearchService(AcListSchCondiVO schCondi)
            {
                SchCondi = schCondi;
            }
                   
            /// <summary>
            /// Queries with SchCondi's current fields and copies acopno, acopseq, accacd, acNm and
            /// acoprNm of each row into an AccountT; the whole list is built before the using block
            /// disposes the proxy.
            /// </summary>
            public IEnumerable SearchByCode(string code, AccountFormat format)
            {
                using (REPORepoPartrSchWSPortTypeClient service = EndpointFactory.GetProxy<REPORepoPartrSchWSPortTypeClient>("REPO.RepoPartrSchWS"))
                {
                    AcListSchResultVO[] vo = service.retrieveOwnerAc(SchCondi);

                    System.Collections.Generic.IList<AccountT> accountList = new System.ComponentModel.BindingList<AccountT>();
                    foreach (AcListSchResultVO avo in vo)
                    {
                        accountList.Add(new AccountT()
                        {
                            Acopno = avo.acopno,
                            Acopseq = avo.acopseq,
                            Accacd = avo.accacd,
                            AccountName = avo.acNm,
                            AccacdNm = avo.acoprNm
                        });
                    }

                    return accountList;
                }                
            }

            public IEnumerable SearchByName(string name, AccountFormat format)
            {
                using (REPORepoPartrSchWSPortTypeClient service = EndpointFactory.GetProxy<REPORepoPartrSchWSPortTypeClient>("REPO.RepoPartrSchWS"))
                {
                    // Mutates the shared condition object, so this name stays applied to later
                    // code searches until something overwrites acNm.
                    SchCondi.acNm = name.Trim();
                    AcListSchResultVO[] vo = service.retrieveOwnerAc(SchCondi);

                    IList<AccountT> accountList = new BindingList<AccountT>();
                    foreach (AcListSchResultVO avo in vo)
                    {
                        accountList.Add(new AccountT()
                        {
                            Acopno = avo.acopno,
                            Acopseq = avo.acopseq,
                            Accacd = avo.accacd,
                            AccountName = avo.acNm,
                            AccacdNm = avo.acoprNm
                        });
                    }

                    return accountList;
                }                
            }

            /// <summary>
            /// Forwards with AccountFormat.계좌번호코드 to satisfy the single-argument members of
            /// ICodeSearchServiceEx.
            /// </summary>
            public IEnumerable SearchByCode(string code)
            {
                return SearchByCode(code, AccountFormat.계좌번호코드);
            }

            public IEnumerable SearchByName(string name)
            {
                return SearchByName(name, AccountFormat.계좌번호코드);
            }
        }
        #endregion

        /// <summary>
        /// Raised onward only with a non-null SelectedAccount; the sender forwarded is the inner
        /// element's, not this control.
        /// </summary>
        private void repoOwnerAcControl_AccountSelected(object sender, UIFramework.UI.Controls.AccountSelectedEventArgs e)
        {
            if (e.SelectedAccount != null)
            {
                if (AccountSelectedEventHandler != null) AccountSelectedEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Passes the inner sender and arguments straight through to subscribers.
        /// </summary>
        private void repoOwnerAcControl_AccountInvalidated(object sender, EventArgs e)
        {
            if (e != null)
            {
                if (AccountInvalidatedEventHandler != null) AccountInvalidatedEventHandler(sender, e);
            }
        }
    }
}
