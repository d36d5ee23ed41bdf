/*
 * Wraps the inner account control clcallAssiBankAcControl and gives it a search service that calls
 * the searchClcallAssiBankAc operation of ClcallPartrSchWS. One condition object, SchCondi, is
 * shared by the control and the nested service. The bank type code that SearchByCode writes
 * therefore reaches every later service call, and so does any condition assigned through schCondi.
 * The inner control's selection and invalidation events are passed on to outside subscribers
 * through the AccountSelected and AccountInvalidated events.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;
using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS;
using JALDETRO.UIFramework.Communication;
using System.ComponentModel;
using System.Xml.Serialization;
using JALDETRO.SAFE.BCS.TLIB.Utility;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// ClcallAssiBankAcControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ClcallAssiBankAcControl : UserControl
    {
        /// <summary>
        /// Backing delegates for the two custom events below. They stay null until someone
        /// subscribes, which is why each raise checks for null first.
        /// </summary>
        private EventHandler AccountSelectedEventHandler = null;
        private EventHandler AccountInvalidatedEventHandler = null;


        /// <summary>
        /// The condition object that the nested search service reads and writes. Filters set by one
        /// search remain in it for the next search.
        /// </summary>
        ClcallBokerAcSrchCondiVO SchCondi = new ClcallBokerAcSrchCondiVO();    //검색조건

        public ClcallAssiBankAcControl()
        {
            InitializeComponent();

            setService();
        }


        public ClcallBokerAcSrchCondiVO schCondi
        {

            // Replacing the object does not reach the service already installed. That service
            // keeps the old instance until setService runs again, and SearchByCode does this
            // first.
            set
            {
                SchCondi = value;

            }
            get
            {
                return SchCondi;
            }
               
        }

        // 조회구분에 따른 검색조건 설정 
        public void SearchByCode(string code, string bankTpcd)
        {
            // Rebuilding the service here ties it to the current SchCondi. A condition swapped in
            // through schCondi therefore takes effect before the bank type code is written into
            // it.
            setService();

            SchCondi.clcallSbankTpcd = bankTpcd;
            // The result list becomes the inner control's SpecificAccounts. The one-argument
            // overload searches with the ContractCode3 format.
            this.clcallAssiBankAcControl.SpecificAccounts = this.clcallAssiBankAcControl.AccountSearchService.SearchByCode(code);
        }

        private void setService()
        {
            // Called from the constructor after InitializeComponent, because the inner control
            // must exist before its AccountSearchService can be set.
            this.clcallAssiBankAcControl.AccountSearchService = new ClcallAssiBankAcControlSearchService(SchCondi);
        }

        public AccountT CurrentAccount
        {
            get { return this.clcallAssiBankAcControl.CurrentAccount; }
            set { this.clcallAssiBankAcControl.CurrentAccount = value; }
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


        /// <summary>
        /// Passes the inner control's selection to outside subscribers with the original sender and
        /// arguments, but only when an account is present. A null selection is dropped.
        /// </summary>
        private void clcallAssiBankAcControl_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            AccountT selectedAccout = e.SelectedAccount;

            if (!(selectedAccout == null))
            {

                if (AccountSelectedEventHandler != null)
                    AccountSelectedEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Passes invalidation on unchanged whenever arguments are present.
        /// </summary>
        private void clcallAssiBankAcControl_AccountInvalidated(object sender, EventArgs e)
        {
            if (!(e == null))
            {

          
                if (AccountInvalidatedEventHandler != null)
                    AccountInvalidatedEventHandler(sender, e);
            }
        }


        /// <summary>
        /// Writes straight into the shared condition object; a code search and a name search each
        /// clear the filters the other one left behind.
        /// </summary>
        public class ClcallAssiBankAcControlSearchService : ICodeSearchServiceEx
        {
            ClcallBokerAcSrchCondiVO SchCondi = new ClcallBokerAcSrchCondiVO();    //검색조건

            public ClcallAssiBankAcControlSearchService(ClcallBokerAcSrchCondiVO schCondi)
            {
                this.SchCondi = schCondi;
            }


            /// <summary>
            /// 코드로 계좌 검색
            /// </summary>
            /// <param name="code">계약번호-계약순번. 목록검색은 빈 문자열로 호출</param>
            /// <param name="format">계약번호,계약순번의 표시형식</param>
            /// <returns></returns>
            public System.Collections.IEnumerable SearchByCode(string code, AccountFormat format)
            {

                using (CALLClcallPartrSchWSPortTypeClient proxy =
                 EndpointFactory.GetProxy<CALLClcallPartrSchWSPortTypeClient>("CALL.ClcallPartrSchWS"))
                {
                    // Only a non-empty code fills the number and sequence. The next check handles
                    // the empty case, so exactly one of the two blocks runs.
                    if (!string.IsNullOrEmpty(code))
                    {
                        // The code is expected as "number-sequence", for example "123-01" gives
                        // number 123 and sequence "01"; a code without '-' searches with an empty sequence.
                        string[] conNo = code.Split('-');

                        // An empty or non-numeric number part such as "-01" searches with number 0.
                        int acopno;
                        SchCondi.partrAcopno = int.TryParse(conNo[0], out acopno) ? acopno : 0;     // 당사자계약번호
                        SchCondi.partrAcopseq = conNo.Length > 1 ? conNo[1] : ""; //당사자계약순번
                    }

                    //조회구분코드 따른 검색조건 설정
                    if (string.IsNullOrEmpty(code))
                    {
                        // An empty code clears the number, sequence and account code, so none of
                        // them narrows the search. The bank type code set by the owning control
                        // stays in place.
                        SchCondi.partrAcopno = 0;
                        SchCondi.partrAcopseq = "";
                        SchCondi.partrAccacd = "";
                    }

                    SchCondi.partrAcNm = "";

                    ClcallBokerAcSrchResultVO[] SearchResult = proxy.searchClcallAssiBankAc(SchCondi);
                    IList<AccountT> accounts = new BindingList<AccountT>();

                    // Each result row becomes an AccountT with the number converted to text, the
                    // sequence and the name. A row-less response gives an empty list.
                    foreach (ClcallBokerAcSrchResultVO result in SearchResult)
                        accounts.Add(new AccountT()
                        {
                            Acopno = result.acopno.ToString(),
                            Acopseq = result.acopseq,
                            AccountName = result.acNm
                        });

                    return accounts;
                }
            }


            public System.Collections.IEnumerable SearchByName(string name, AccountFormat format)
            {

                using (CALLClcallPartrSchWSPortTypeClient proxy =
                   EndpointFactory.GetProxy<CALLClcallPartrSchWSPortTypeClient>("CALL.ClcallPartrSchWS", null, new BehaviorParameterT()))
                {
                    //조회구분코드 따른 검색조건 설정

                    // The number and sequence left by SearchByCode are cleared so they do not narrow
                    // a name search.
                    SchCondi.partrAcopno = 0;
                    SchCondi.partrAcopseq = "";
                    // Leading and trailing spaces are removed, so "  ABC " searches as "ABC".
                    // partrAccacd is not reset here, so an account code already in the condition
                    // stays in it.
                    SchCondi.partrAcNm = name.Trim();

                    ClcallBokerAcSrchResultVO[] SearchResult = proxy.searchClcallAssiBankAc(SchCondi);
                    IList<AccountT> accounts = new BindingList<AccountT>();

                    foreach (ClcallBokerAcSrchResultVO result in SearchResult)
                        accounts.Add(new AccountT()
                        {
                            Acopno = result.acopno.ToString(),
                            Acopseq = result.acopseq,
                            AccountName = result.acNm
                        });

                    return accounts;
                }
            }

            public System.Collections.IEnumerable SearchByCode(string code)
            {
                return SearchByCode(code, AccountFormat.ContractCode3);
            }

            public System.Collections.IEnumerable SearchByName(string name)
            {
                return SearchByName(name, AccountFormat.ContractCode3);
            }
        }


    }
}
