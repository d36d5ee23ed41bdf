/*
 * Wraps an inner account-search element, otccFrsecAcNoControl, in a user control that loads
 * receiving accounts through the OTCC.MarginFrsecMngtWS web service. The constructor and
 * AccountSearch install a nested search service built around the control's SchCondi object. The
 * service and the control therefore share one condition instance, and a name search writes its
 * trimmed text into that same object. AccountSearch fills the inner element's account list and
 * makes the first result current, while Clear empties both. Selection and invalidation events from
 * the inner element are relayed to subscribers of this control's AccountSelected and
 * AccountInvalidated events.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS;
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
    /// 환매입/상환수령계좌번호 컨트롤.
    /// </summary>
    public partial class OtccFrsecAcNoControl : UserControl
    {
        /// <summary>
        /// Backing delegates for the public events; the custom add/remove accessors combine
        /// handlers here so the relay methods at the end of the class can invoke them directly.
        /// </summary>
        private EventHandler AccountSelectedEventHandler;
        private EventHandler AccountInvalidatedEventHandler;
        /// <summary>
        /// Search conditions sent with every query; created up front so the constructor can hand a
        /// non-null object to the service.
        /// </summary>
        private FrsecOtccAccepDelvAcSchCondiVO SchCondi = new FrsecOtccAccepDelvAcSchCondiVO();

        public OtccFrsecAcNoControl()
        {
            InitializeComponent();
            // Installs the search service at construction so the inner element can search before
            // AccountSearch is ever called.
            setService();
        }

        /// <summary>
        /// Assigning a new object here does not reach the service already installed; it is picked
        /// up only when setService runs again, as AccountSearch does.
        /// </summary>
        public FrsecOtccAccepDelvAcSchCondiVO schCondi
        {
            get { return SchCondi; }
            set { SchCondi = value; }
        }

        /// <summary>
        /// 환매입/상환수령계좌번호 콘트롤.
        /// </summary>
        public void AccountSearch()
        {
            // Rebuilds the service so the condition object currently held in SchCondi, possibly
            // replaced through schCondi, is the one queried.
            setService();
            otccFrsecAcNoControl.SpecificAccounts = otccFrsecAcNoControl.AccountSearchService.SearchByCode("");
            // Takes only the first returned account: the loop copies it into a new AccountT and
            // breaks. With results A, B, C, A becomes current; with no results the loop body never
            // runs and CurrentAccount keeps its previous value.
            foreach (AccountT account in otccFrsecAcNoControl.SpecificAccounts)
            {
                otccFrsecAcNoControl.CurrentAccount = new AccountT()
                {
                    Acopno = account.Acopno,
                    Acopseq = account.Acopseq,
                    Accacd = account.Accacd,
                    AccountName = account.AccountName,
                    AccacdNm = account.AccacdNm
                };
                break;
            }
        }

        private void setService()
        {
            // Passes the reference, so later edits to SchCondi's fields are seen by the service
            // without rebuilding it.
            otccFrsecAcNoControl.AccountSearchService = new slbsSlbAssiTrOtherAcControlSearchService(SchCondi);
        }

        /// <summary>
        /// 데이터 초기화 
        /// </summary>
        public void Clear()
        {
            // A fresh empty AccountT, not null, is the cleared state.
            otccFrsecAcNoControl.CurrentAccount = new AccountT();
            otccFrsecAcNoControl.SpecificAccounts = null;
        }

        /// <summary>
        /// Gets or sets the current account.
        /// </summary>
        /// <value>
        /// The current account.
        /// </value>
        public AccountT CurrentAccount
        {
            get { return otccFrsecAcNoControl.CurrentAccount; }
            set { otccFrsecAcNoControl.CurrentAccount = value; }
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

        public class slbsSlbAssiTrOtherAcControlSearchService : ICodeSearchServiceEx
        {
            private FrsecOtccAccepDelvAcSchCondiVO SchCondi;

            public slbsSlbAssiTrOtherAcControlSearchService(FrsecOtccAccepDelvAcSchCondiVO schCondi)
            {
                SchCondi = schCondi;
            }

            /// <summary>
            /// Sends SchCondi to retrieveFrsecAccepDelvAcListDetails and maps each returned row to
            /// an AccountT; the list is built completely before the using block disposes the proxy.
            /// </summary>
            public System.Collections.IEnumerable SearchByCode(string code, AccountFormat format)
            {
                using (OTCCMarginFrsecMngtWSPortTypeClient service = EndpointFactory.GetProxy<OTCCMarginFrsecMngtWSPortTypeClient>("OTCC.MarginFrsecMngtWS"))
                {
                    FrsecOtccAccepDelvAcListDetailsVO[] vo = service.retrieveFrsecAccepDelvAcListDetails(SchCondi);

                    // A BindingList raises list-change notifications for UI bound to the results.
                    System.Collections.Generic.IList<AccountT> accountList = new System.ComponentModel.BindingList<AccountT>();
                    foreach (FrsecOtccAccepDelvAcListDetailsVO avo in vo)
                    {
                        accountList.Add(new AccountT()
                        {
                            Acopno = avo.objAcopno,
                            Acopseq = avo.objAcopseq,
                            Accacd = avo.objAccacd,
                            AccountName = avo.objAcNm,
                            AccacdNm = avo.bojAccnm
                        });
                    }

                    return accountList;
                }
            }

            public System.Collections.IEnumerable SearchByName(string name, AccountFormat format)
            {
                using (OTCCMarginFrsecMngtWSPortTypeClient service = EndpointFactory.GetProxy<OTCCMarginFrsecMngtWSPortTypeClient>("OTCC.MarginFrsecMngtWS"))
                {
                    // Writes into the condition object shared with the outer control, so this name
                    // filter stays set for later code searches until partrAcnm is overwritten.
                    SchCondi.partrAcnm = name.Trim();
                    FrsecOtccAccepDelvAcListDetailsVO[] vo = service.retrieveFrsecAccepDelvAcListDetails(SchCondi);

                    IList<AccountT> accountList = new BindingList<AccountT>();
                    foreach (FrsecOtccAccepDelvAcListDetailsVO avo in vo)
                    {
                        accountList.Add(new AccountT()
                        {
                            Acopno = avo.objAcopno,
                            Acopseq = avo.objAcopseq,
                            Accacd = avo.objAccacd,
                            AccountName = avo.objAcNm,
                            AccacdNm = avo.bojAccnm
                        });
                    }

                    return accountList;
                }
            }

            /// <summary>
            /// The single-argument members of ICodeSearchServiceEx forward with
            /// AccountFormat.계좌번호코드 as the format.
            /// </summary>
            public System.Collections.IEnumerable SearchByCode(string code)
            {
                return SearchByCode(code, AccountFormat.계좌번호코드);
            }

            public System.Collections.IEnumerable SearchByName(string name)
            {
                return SearchByName(name, AccountFormat.계좌번호코드);
            }
        }

        /// <summary>
        /// Relays only when an account was actually selected; the inner element's sender, not this
        /// control, is passed on to subscribers.
        /// </summary>
        private void otccFrsecAcNoControl_AccountSelected(object sender, UIFramework.UI.Controls.AccountSelectedEventArgs e)
        {
            if (e.SelectedAccount != null)
            {
                if (AccountSelectedEventHandler != null) AccountSelectedEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Forwards the inner sender and arguments unchanged when there are subscribers.
        /// </summary>
        private void otccFrsecAcNoControl_AccountInvalidated(object sender, EventArgs e)
        {
            if (e != null)
            {
                if (AccountInvalidatedEventHandler != null) AccountInvalidatedEventHandler(sender, e);
            }
        }
    }
}
