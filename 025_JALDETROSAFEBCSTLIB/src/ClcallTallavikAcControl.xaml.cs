/*
 * A user control that wraps an inner account-lookup control and gives it a search service that
 * queries the CALL.ClcallPartrSchWS web service filtered by ClcallSbankTpcd. The service turns
 * each web-service result into an AccountT. Setting ClcallSbankTpcd replaces the service, so later
 * searches use the new value. SearchByCode puts its results into the inner control's
 * SpecificAccounts. The inner control's AccountSelected is passed on to this control's own
 * subscribers only when an account is present.
 */
namespace JALDETRO.SAFE.BCS.TLIB {
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using JALDETRO.UIFramework.UI.Controls;
    using JALDETRO.UIFramework.Communication;
    using System.Collections;
    using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS;
    using JALDETRO.UIFramework;
    using System.ComponentModel;
    
    
    /// <summary>
    /// ClcallTallavikAcControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ClcallTallavikAcControl : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// Backing delegate for the AccountSelected event's explicit add and remove; it stays null
        /// until someone subscribes.
        /// </summary>
        private System.EventHandler AccountSelectedEventHandler;
        
        /// <summary>
        /// Defaults to "1"; the constructor builds the first search service with this value.
        /// </summary>
        private string clcallSbankTpcd = "1";
        
        /// <summary>
        /// ClcallTallavikAcControl 클래스 디폴트 생성자
        /// </summary>
        public ClcallTallavikAcControl() {
            this.InitializeComponent();
            // Must run after InitializeComponent, which creates the inner clcallTallavikAcControl.
            clcallTallavikAcControl.AccountSearchService = new ClcallTallavikAcControlSearchService(this.ClcallSbankTpcd);
        }
        
        /// <summary>
        /// ClcallTallavikAcControl의 금융사구분 프로퍼티
        /// </summary>
        /// <value>금융사구분</value>
        public string ClcallSbankTpcd {
            set {
                clcallSbankTpcd = value;
                // The service copies the code when it is built, so a new service is needed for the
                // change to affect later searches.
                clcallTallavikAcControl.AccountSearchService = new ClcallTallavikAcControlSearchService(this.ClcallSbankTpcd);
            }
            get {
                return clcallSbankTpcd;
            }
        }
        
        /// <summary>
        /// 코드로 조회할 경우 사용
        /// </summary>
        /// <param name="code">계좌코드 또는 번호</param>
        public void SearchByCode(string code) {
            // A null or empty code leaves SpecificAccounts as it was.
            if (!string.IsNullOrEmpty(code)) {
                // The cast needs the inner control's service to implement ICodeSearchService,
                // which ClcallTallavikAcControlSearchService does; this overload searches with
                // AccountFormat.AccNum.
                clcallTallavikAcControl.SpecificAccounts = ((ICodeSearchService)clcallTallavikAcControl.AccountSearchService).SearchByCode(code);
            }
        }
        
        /// <summary>
        /// 현재 선택된 계좌
        /// </summary>       
        public AccountT CurrentAccount {
            set {
                clcallTallavikAcControl.CurrentAccount = value;
            }
            get {
                return clcallTallavikAcControl.CurrentAccount;
            }
        }
        
        /// <summary>
        /// 계좌가 선택됐을때 발생 이벤트
        /// </summary>
        public event EventHandler AccountSelected {
            add {
                AccountSelectedEventHandler += value;
            }
            remove {
                AccountSelectedEventHandler -= value;
            }
        }
        
        /// <summary>
        /// 계좌가 선택됐을때 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clcallTallavikAcControl_AccountSelected(object sender, AccountSelectedEventArgs e) {
            // Selections without an account are dropped, and the inner control's sender is passed
            // through unchanged.
            if (e.SelectedAccount != null) {
                if (AccountSelectedEventHandler != null) {
                    AccountSelectedEventHandler(sender, e);
                }
            }
        }
        
        /// <summary>
        /// ClcallTallavikAcControlSearchService 계좌조회
        /// </summary>
        public class ClcallTallavikAcControlSearchService : ICodeSearchServiceEx, ICodeSearchService {
            
            /// <summary>
            /// Set once by the constructor and copied into every search condition.
            /// </summary>
            private string ClcallSbankTpcd = "";
            
            public ClcallTallavikAcControlSearchService(string clcallSbankTpcd) {
                ClcallSbankTpcd = clcallSbankTpcd;
            }
            
            /// <summary>
            /// The format argument is not used; code and name searches differ only by the type
            /// string.
            /// </summary>
            public IEnumerable SearchByCode(string code, AccountFormat format) {
                return SearchTallavikAccount("code", code);
            }
            
            public IEnumerable SearchByName(string name, AccountFormat format) {
                return SearchTallavikAccount("name", name);
            }
            
            public IEnumerable SearchByCode(string code) {
                return SearchByCode(code, AccountFormat.AccNum);
            }
            
            public IEnumerable SearchByName(string name) {
                return SearchByName(name, AccountFormat.AccNum);
            }
            
            /// <summary>
            /// The type "name" searches by account name, and any other value searches by account
            /// number and sequence.
            /// </summary>
            private IList<AccountT> SearchTallavikAccount(string type, string code) {
                // A new proxy is created for each search and disposed in the finally block, even
                // when the call throws.
                CALLClcallPartrSchWSPortTypeClient clCallClcallPartrSchWSPortTypeClient = EndpointFactory.GetProxy<CALLClcallPartrSchWSPortTypeClient>("CALL.ClcallPartrSchWS", null, new BehaviorParameterT());
                
                try {
                    ClcallBokerAcSrchCondiVO clcallBokerAcSrchCondiVO = new ClcallBokerAcSrchCondiVO();
                    clcallBokerAcSrchCondiVO.clcallSbankTpcd = this.ClcallSbankTpcd;
                    // A name search clears the number, sequence and partrAccacd fields and sends
                    // the text as partrAcNm.
                    if ("name".Equals(type)) {
                        clcallBokerAcSrchCondiVO.partrAcopno = 0;
                        clcallBokerAcSrchCondiVO.partrAcopseq = "";
                        clcallBokerAcSrchCondiVO.partrAccacd = "";
                        clcallBokerAcSrchCondiVO.partrAcNm = code;
                    }
                    else {
                        // An empty code in code mode sends a condition that has only the
                        // ClcallSbankTpcd set.
                        if (!string.IsNullOrEmpty(code)) {
                            // The search text is split on '-' into account number and sequence;
                            // the number part may be empty or non-numeric, in which case 0 is sent as
                            // the account number.
                            string[] accData = code.Split('-');
                            int acopno;
                            // For example, "12345-01" gives partrAcopno 12345 and partrAcopseq
                            // "01", and "12345" gives 12345 and "".
                            clcallBokerAcSrchCondiVO.partrAcopno = int.TryParse(accData[0], out acopno) ? acopno : 0;//계좌번호
                            clcallBokerAcSrchCondiVO.partrAcopseq = accData.Length > 1 ? accData[1] : "";//계좌순번
                        }
                    }
                    ClcallBokerAcSrchResultVO[] clcallBokerAcSrchResultVOArray = clCallClcallPartrSchWSPortTypeClient.searchClcallBokerAc(clcallBokerAcSrchCondiVO);
                    // The result is typed as IList but is a BindingList, which supports
                    // list-change notifications.
                    IList<AccountT> accountList = new BindingList<AccountT>();
                    foreach (ClcallBokerAcSrchResultVO clcallBokerAcSrchResultVO in clcallBokerAcSrchResultVOArray) {
                        AccountT account = new AccountT();
                        // The numeric account number from the result is stored as a string.
                        account.Acopno = clcallBokerAcSrchResultVO.acopno.ToString();
                        account.Acopseq = clcallBokerAcSrchResultVO.acopseq;
                        account.AccountName = clcallBokerAcSrchResultVO.acNm;
                        accountList.Add(account);
                    }
                    return accountList;
                }
                finally {
                    if (clCallClcallPartrSchWSPortTypeClient != null)
                        ((System.IDisposable)(clCallClcallPartrSchWSPortTypeClient)).Dispose();
                }
            }
        }
    }
}
