using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;
using System.Collections;
using System.ComponentModel;
using JALDETRO.SAFE.BCS.TLIB.BizUtility;

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// 기타 거래처를 조회
    /// </summary>
    public partial class SlbsSlbAssiTrOtherAcControl : UserControl
    {
        #region Constructor
        /// <summary>
        /// 생성자
        /// SlbsSlbAssiTrOtherAcControl을 새로 초기화 합니다.
        /// </summary>
        public SlbsSlbAssiTrOtherAcControl()
        {
            InitializeComponent();
            InitService();
        }
        #endregion

        #region Properties
        /// <summary>
        /// 조회 SchCondi
        /// </summary>
        private SlbAssiTrOtherSchCondiVO SchCondi = new SlbAssiTrOtherSchCondiVO();

        /// <summary>
        /// 조회 SchCondi
        /// </summary>
        public SlbAssiTrOtherSchCondiVO schCondi
        {
            get { return SchCondi; }
            set { SchCondi = value; }
        }

        /// <summary>
        /// 현재 선택된 계좌입니다.
        /// </summary>
        public AccountT CurrentAccount
        {
            get { return slbsSlbAssiTrOtherAcControl.CurrentAccount; }
            set { slbsSlbAssiTrOtherAcControl.CurrentAccount = value; }
        }
        #endregion

        /// <summary>
        /// 계좌를 전체 조회합니다.
        /// </summary>
        public void AccountSearch()
        {
            InitService();
            // Searching by an empty code asks for the full list. SearchByCode ignores the code and
            // sends SchCondi unchanged, so the full list is whatever SchCondi currently filters
            // to.
            slbsSlbAssiTrOtherAcControl.SpecificAccounts = ((ICodeSearchService)slbsSlbAssiTrOtherAcControl.AccountSearchService).SearchByCode("");
            // This is a display-only entry named "전체" with no account code, shown above the full
            // list.
            slbsSlbAssiTrOtherAcControl.CurrentAccount = new AccountT()
            {
                AccountName = "전체"
            };
        }

        /// <summary>
        /// 초기화 메서드
        /// slbsSlbAssiTrOtherAcControl의 Service를 초기화하는 메서드
        /// </summary>
        private void InitService()
        {
            // The service holds the SchCondi object, not a copy. Later edits to the same object
            // reach searches, but assigning a new object through schCondi needs InitService to run
            // again.
            this.slbsSlbAssiTrOtherAcControl.AccountSearchService = new slbsSlbAssiTrOtherAcControlSearchService(SchCondi);
        }
        public void Clear()
        {
            slbsSlbAssiTrOtherAcControl.CurrentAccount = new AccountT { };
            // A null list drops the list set by AccountSearch.
            slbsSlbAssiTrOtherAcControl.SpecificAccounts = null;
        }
        #region eventhandler
        /// <summary>
        /// slbsSlbAssiTrOtherAcControl_AccountSelected
        /// AccountSelected 이벤트 핸들러 입니다.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void slbsSlbAssiTrOtherAcControl_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            // Selections with no account are not passed on. The original sender and args are
            // forwarded, so subscribers get AccountSelectedEventArgs typed as EventArgs.
            if (e.SelectedAccount != null)
            {
                if (AccountSelectedEventHandler != null)
                {
                    AccountSelectedEventHandler(sender, e);
                }
            }
        }

        /// <summary>
        /// slbsSlbAssiTrOtherAcControl_AccountInvalidated
        /// AccountInvalidated 이벤트 핸들러 입니다.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs e</param>
        private void slbsSlbAssiTrOtherAcControl_AccountInvalidated(object sender, EventArgs e)
        {
            // e is checked rather than a selection, so an invalidation is forwarded whenever the
            // inner control supplies args.
            if (e != null)
            {
                if (AccountInvalidatedEventHandler != null)
                {
                    AccountInvalidatedEventHandler(sender, e);
                }
            }
        }
        /// <summary>
        /// 거래처 계좌 선택 이벤트 핸들러
        /// </summary>
        private System.EventHandler AccountSelectedEventHandler;

        /// <summary>
        /// 거래처 계좌 선택 이벤트
        /// </summary>
        public event EventHandler AccountSelected
        {
            add { AccountSelectedEventHandler += value; }
            remove { AccountSelectedEventHandler -= value; }
        }

        /// <summary>
        /// 거래처 계좌 이벤트 핸들러
        /// </summary>
        private System.EventHandler AccountInvalidatedEventHandler;

        /// <summary>
        /// 거래처 계좌 선택 이벤트
        /// </summary>
        public event EventHandler AccountInvalidated
        {
            add { AccountInvalidatedEventHandler += value; }
            remove { AccountInvalidatedEventHandler -= value; }
        }

        #endregion

        /// <summary>
        /// 계좌 정보 제공자를 정의하는 클래스 입니다.
        /// </summary>
        public class slbsSlbAssiTrOtherAcControlSearchService : ICodeSearchServiceEx
        {
            /// <summary>
            /// SlbAssiTrOther 조회 SchCondiVO 초기화
            /// </summary>
            /// <param name="schCondi">조회 조건</param>
            public slbsSlbAssiTrOtherAcControlSearchService(SlbAssiTrOtherSchCondiVO schCondi)
            {
                SchCondi = schCondi;
            }

            /// <summary>
            /// 조회 조건입니다.
            /// </summary>
            private SlbAssiTrOtherSchCondiVO SchCondi;

            #region ICodeSearchService member

            /// <summary>
            /// 코드로 검색합니다. 
            /// </summary>
            /// <param name="code">검색할 계좌 코드, 빈 문자열이면 전체 검색으로 간주됩니다.</param> 
            /// <returns>계좌정보 컬랙션이 반환됩니다.</returns>
            public IEnumerable SearchByCode(string code, AccountFormat format)
            {
                // The code and format arguments are unused. The result depends only on SchCondi,
                // including any partrAcNm the owner has set on it.
                using (SLBSSlbCmmSchWSPortTypeClient wsClient = EndpointFactory.GetProxy<SLBSSlbCmmSchWSPortTypeClient>("SLBS.SlbCmmSchWS"))
                {
                    var result = wsClient.retrieveSlbAssiTrOther(SchCondi);

                    // The other-party fields of each result are mapped onto the shared account
                    // type that the inner search control shows.
                    var wrapped = from item in result
                                  select new AccountT
                                  {
                                      Acopno = item.otherAcopno,
                                      Acopseq = item.otherAcopseq,
                                      Accacd = item.otherAccacd,
                                      AccountName = item.otherAcopNm,
                                      AccacdNm = item.otherAcdNm
                                  };
                                  
                    IList<AccountT> resultpip = new BindingList<AccountT>();

                    foreach (var t in wrapped)
                    {
                        resultpip.Add(t);
                    }

                    return resultpip;
                }
            }

            /// <summary>
            /// 이름으로 검색합니다. 
            /// </summary>
            /// <param name="name">검색할 계좌 이름, 빈 문자열이면 전체 검색으로 간주됩니다.</param>
            /// <returns>계좌정보 컬랙션이 반환됩니다.</returns>
            public IEnumerable SearchByName(string name, AccountFormat format)
            {
                using (SLBSSlbCmmSchWSPortTypeClient wsClient = EndpointFactory.GetProxy<SLBSSlbCmmSchWSPortTypeClient>("SLBS.SlbCmmSchWS"))
                {
                    // The name is written into the shared condition object for this call only and
                    // the earlier value is put back afterwards. A null name throws on Trim.
                    var previousName = SchCondi.partrAcNm;
                    SchCondi.partrAcNm = name.Trim();

                    var result = wsClient.retrieveSlbAssiTrOther(SchCondi);
                    SchCondi.partrAcNm = previousName;

                    var wrapped = from item in result
                                  select new AccountT
                                  {
                                      Acopno = item.otherAcopno,
                                      Acopseq = item.otherAcopseq,
                                      Accacd = item.otherAccacd,
                                      AccountName = item.otherAcopNm,
                                      AccacdNm = item.otherAcdNm
                                  };

                    IList<AccountT> resultpip = new BindingList<AccountT>();

                    foreach (var t in wrapped)
                    {
                        resultpip.Add(t);
                    }

                    return resultpip;
                }
            }

            #endregion

            #region Simple
            /// <summary>
            /// 간편 코드 검색
            /// </summary>
            /// <param name="code">coed</param>
            /// <returns>IEnumerable</returns>
            public IEnumerable SearchByCode(string code)
            {
                // Both simple overloads fix the format to CodeType, and the full overloads ignore
                // it in any case.
                return SearchByCode(code, AccountFormat.CodeType);
            }

            /// <summary>
            /// 간편 이름 검색
            /// </summary>
            /// <param name="name">name</param>
            /// <returns>IEnumerable</returns>
            public IEnumerable SearchByName(string name)
            {
                return SearchByName(name, AccountFormat.CodeType);
            }
            #endregion simple
        }

    }
}
