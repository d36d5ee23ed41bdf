/*
 * Hosts the inner account control LenderAccount and fills its list from ClcallPartrSchWS. Callers
 * set the plain search properties and, if they want, the AccountT dependency property, and then
 * call retrieveLenderAccount. That method copies everything into the reused searchCondition and
 * picks retrieveBrwrAcList or retrieveLenderAcList by the target type code. The results replace
 * LenderAccount.SpecificAccounts, and the current account may be blanked. A selection in the inner
 * control is passed on through AccountSelected, while clearTrusteeAccount and setFocus act
 * directly on LenderAccount.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;
using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallPartrSchWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// ClcallLenderAcControl.xaml의 상호 작용 논리
    /// </summary>
    public partial class ClcallLenderAcControl : UserControl

    {
        /// <summary>
        /// Registered under the name "AccountT" with a null default. The change callback has an
        /// empty body, so setting the property starts nothing until retrieveLenderAccount reads it.
        /// </summary>
        private static readonly DependencyProperty LenderAccountTProperty =
          DependencyProperty.Register( "AccountT",
          typeof( AccountT ), typeof( ClcallLenderAcControl ),
          new PropertyMetadata( null, OnCheckedItemsChanged ) );

        /// <summary>
        /// These defaults of zero and "0" are sent to the service as they are, unless callers set
        /// the matching properties before retrieving.
        /// </summary>
        private long schIndiCustNo = 0L;  //개인고객번호
        private long schUserRegiSeq = 0L; //사용자조작순번
        private string schUserTpcd = "0";  //사용자구분코드
        private string schSvcCd = "0";     //서비스코드
        private string svcRoleCd = "0";
        /// <summary>
        /// One condition object reused across retrievals. Every field written in
        /// retrieveLenderAccount is reassigned on each call, so values from an earlier search do
        /// not carry over.
        /// </summary>
        private LenderAcSchCondiVO searchCondition = new LenderAcSchCondiVO(); //대여자 검색조건

        private EventHandler AccountSelectedEventHandler = null;


        public ClcallLenderAcControl()
        {


            InitializeComponent();

            
        }

        //개인고객번호
        public long SchIndiCustNo
        {
            get
            {
                return this.schIndiCustNo;
            }

            set
            {
                this.schIndiCustNo = value;
            }
        }

        //사용자조회순번
        public long SchUserRegiSeq
        {
            get
            {

                return this.schUserRegiSeq;
            }

            set
            {
                this.schUserRegiSeq = value;
            }
        }

        //사용자구분코드
        public string SchUserTpcd
        {

            get
            {

                return this.schUserTpcd;
            }

            set
            {
                this.schUserTpcd = value;
            }
        }


        //서비스코드
        public string SchSvcCd
        {
            get
            {
                return this.schSvcCd;
            }
            set
            {
                this.schSvcCd = value;
            }

        }

        //서비스계층코드
        public string SvcRoleCd
        {
            get
            {
                return this.svcRoleCd;
            }
            set
            {
                this.svcRoleCd = value;
            }
        }



        /// <summary>
        /// Picks the service operation in retrieveLenderAccount. "21", "22" and "23" go to
        /// retrieveBrwrAcList, and any other value, including the default "0", goes to
        /// retrieveLenderAcList.
        /// </summary>
        private string schCondiObjTpcd = "0"; //검색조건대상구분코드
        public string SchCondiObjTpcd
        {

            get
            {
                return this.schCondiObjTpcd;
            }

            set
            {
                this.schCondiObjTpcd = value;
            }
        }

        /// <summary>
        /// While this is empty, retrieveLenderAccount searches with the current job date instead.
        /// </summary>
        private string schDd = "";
        public string SchDd
        {

            get
            {

                return this.schDd;
            }

            set
            {
                this.schDd = value;
            }
        }

        public event EventHandler AccountSelected
        {
            add { AccountSelectedEventHandler += value; }
            remove { AccountSelectedEventHandler -= value; }
        }


        /// <summary>
        /// Passes a selection from the inner control to AccountSelected subscribers with the
        /// original sender and arguments. A null selected account is dropped.
        /// </summary>
        private void setlAgtControl_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            AccountT selectedAccout = e.SelectedAccount;

            if (!(selectedAccout == null))
            {


                if (AccountSelectedEventHandler != null)
                    AccountSelectedEventHandler(sender, e);
            }
        }


        public AccountT CurrentAccount
        {
            get { return this.LenderAccount.CurrentAccount; }
            set { this.LenderAccount.CurrentAccount = value; }
        }

        /// <summary>
        /// Wrapper over LenderAccountTProperty. This is the seed account that filters the search,
        /// separate from CurrentAccount, which is the inner control's selection.
        /// </summary>
        public AccountT AccountT
        {
            get
            {
                return (AccountT)this.GetValue(LenderAccountTProperty);
            }
            set
            {
                this.SetValue(LenderAccountTProperty, value);
            }
        }

      
        private static void OnCheckedItemsChanged(
             DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
          
        }


        public void setFocus()
        {
            this.LenderAccount.Focus();
        }


        /// <summary>
        /// The list is replaced with an empty collection only if one was already set. The selection
        /// is reset to a new blank AccountT in every case.
        /// </summary>
        public void clearTrusteeAccount()
        {
            AccountTCollection ds = new AccountTCollection();

            if (this.LenderAccount.SpecificAccounts != null)
            {


                this.LenderAccount.SpecificAccounts = ds;
            }
          
            this.LenderAccount.CurrentAccount = new AccountT();
        }

        
        /// <summary>
        /// 대여계좌 조회처리
        /// </summary>
        public void retrieveLenderAccount()
        {


            using (CALLClcallPartrSchWSPortTypeClient proxy =
             EndpointFactory.GetProxy<CALLClcallPartrSchWSPortTypeClient>("CALL.ClcallPartrSchWS", null, new BehaviorParameterT()))
            {

                searchCondition.schCondiObjTpcd = this.schCondiObjTpcd;  // 검색조건대상 구분코드

                // A missing seed account, or one with an empty contract number, gives an
                // unfiltered search with number zero and an empty sequence and account code.
                if (this.AccountT == null || String.IsNullOrEmpty(this.AccountT.Acopno))
                {
                    searchCondition.partrAcopno = 0;
                    searchCondition.partrAcopseq = "";
                    searchCondition.partrAccacd = "";
                }
                else
                {


                    // Acopno must be integer text here because Int32.Parse throws on anything
                    // else. For example, "123" gives 123, while "12A" raises FormatException.
                    searchCondition.partrAcopno = Int32.Parse(this.AccountT.Acopno);  //당사자계약번호
                    searchCondition.partrAcopseq = this.AccountT.Acopseq;//당사자계약순번
                    searchCondition.partrAccacd = this.AccountT.Accacd;    //당사자계정코드
                }
                searchCondition.indiCustno = this.SchIndiCustNo;           //개인고객번호
                searchCondition.userRegiSeq = this.SchUserRegiSeq;//사용자조회순번
                searchCondition.userTpcd = this.SchUserTpcd;        //사용자구분코드
                searchCondition.svcCd = this.SchSvcCd;         // 서비스코드
                searchCondition.svcRoleCd = svcRoleCd;

                //검색 날짜 default 당일
                if (string.IsNullOrEmpty(this.SchDd))
                {
                    // An empty SchDd falls back to today's job date. A non-empty value is passed
                    // through without any format check.
                    searchCondition.schDt = JALDETRODateUtil.GetCurrentJobDateString();
                }
                else
                {
                    searchCondition.schDt = this.SchDd;
                }




                // An exact, case-sensitive string match, so "021" or " 21" goes to the lender
                // operation.
                if (schCondiObjTpcd.Equals("21") || schCondiObjTpcd.Equals("22") || schCondiObjTpcd.Equals("23"))
                // 21:예탁원차입계좌, 22:예탁계좌, 23:예탁원Blank계좌
                {
                    // Both operations take the same condition and return LenderAcSchResultVO rows,
                    // which are mapped the same way into AccountT.
                    LenderAcSchResultVO[] result = proxy.retrieveBrwrAcList(searchCondition);

                    AccountTCollection ds = new AccountTCollection();


                    foreach (LenderAcSchResultVO searchResult in result)
                    {
                        AccountT account = new AccountT();

                        account.Acopno = searchResult.acopno.ToString();  //계약번호
                        account.Acopseq = searchResult.acopseq;            //계약순번
                        account.Accacd = searchResult.accacd;              //계정코드
                        account.AccountName = searchResult.acNm;           //계좌명
                        account.AccacdNm = searchResult.accacdNm;          //계정명

                        ds.Add(account);

                    }


                    // On an empty result the list is emptied and the selection blanked, as in the
                    // lender branch below.
                    if (ds.Count > 0)
                    {
                        // In this branch both outcomes end the same way: the list is replaced and
                        // the selection blanked, so no row is preselected, even for a single
                        // result.
                        LenderAccount.SpecificAccounts = ds;
                        LenderAccount.CurrentAccount = new AccountT(); // 신탁계좌 조회결과 기본값 축지 방지...Blank 처리
                    }
                    else
                    {
                        LenderAccount.SpecificAccounts = ds;
                        LenderAccount.CurrentAccount = new AccountT();
                    }
                }
                else
                {
                    LenderAcSchResultVO[] result = proxy.retrieveLenderAcList(searchCondition);

                    AccountTCollection ds = new AccountTCollection();


                    foreach (LenderAcSchResultVO searchResult in result)
                    {
                        AccountT account = new AccountT();

                        account.Acopno = searchResult.acopno.ToString();  //계약번호
                        account.Acopseq = searchResult.acopseq;            //계약순번
                        account.Accacd = searchResult.accacd;              //계정코드
                        account.AccountName = searchResult.acNm;           //계좌명
                        account.AccacdNm = searchResult.accacdNm;          //계정명

                        ds.Add(account);

                    }


                    // Lender branch outcomes by result count. Zero rows give an empty list and a
                    // blank selection. One row sets the list and leaves the current account as it
                    // was. Two or more rows blank the selection, so three rows blank it and one
                    // row does not.
                    if (ds.Count > 0)
                    {
                        LenderAccount.SpecificAccounts = ds;
                        if( ds.Count > 1)
                            LenderAccount.CurrentAccount = new AccountT(); // 신탁계좌 조회결과 기본값 축지 방지...Blank 처리
                    }
                    else
                    {
                        // An empty result empties the list and blanks the selection.
                        LenderAccount.SpecificAccounts = ds;
                        LenderAccount.CurrentAccount = new AccountT();
                    }
                }


            }
        }
    }

}
