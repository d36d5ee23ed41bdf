using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using RepoPartrSchWS = JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS;


namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// 결제대행사를 표현하는 UserControl이다.
    /// </summary>
    /// <see cref="JALDETRO.UIFramework.UI.Controls.AccountSearchControl"/>
    /// <see cref="JALDETRO.UIFramework.UI.Controls.AccountSearchControl.AccountSelected"/>
    public partial class SetlAgtControl : UserControl
    {
        public SetlAgtControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 결제대행사 목록을 균등한 방식으로 Control에 표현하기위해서 필요하다. 
        /// 글자수와 무관하게 정렬되도록 한다. 정렬 시 정렬을 유지할 정해진 길이를 반환함.
        /// 정해진 Width가 없을 경우, Null을 반환하고, 각 Account명의 길이에 따라 정렬한다.
        /// </summary>
        /// <seealso cref="JALDETRO.UIFramework.UI.Controls.AccountSearchControl.AccountNameWidth"/>
        public double AccountNameWidth
        {
            get
            {
                return this.setlAgtControl.AccountNameWidth;
            }
            set
            {
                this.setlAgtControl.AccountNameWidth = value;
            }
        }

        /// <summary>
        /// 결제대행사 구분 코드이름 을 균등한 방식으로 Control에 표현하기위해서 필요하다. 
        /// 글자수와 무관하게 정렬되도록 한다. 정렬 시 정렬을 유지할 정해진 길이를 반환함.
        /// 정해진 Width가 없을 경우, Null을 반환하고, 각 Account의 구분명길이에 따라 정렬한다.
        /// </summary>
        /// <seealso cref="JALDETRO.UIFramework.UI.Controls.AccountSearchControl.AccountNameWidth"/>
        public double AccountCategoryNameWidth
        {
            get
            {
                return this.setlAgtControl.AccountCategoryNameWidth;
            }
            set
            {
                this.setlAgtControl.AccountCategoryNameWidth = value;
            }
        }

        /// <summary>
        /// 선택되어 있는 Account를 반환한다.
        /// </summary>
        /// <see cref="JALDETRO.UIFramework.AccountT"/>
        /// <seealso cref="JALDETRO.UIFramework.AccountTCollection"/>
        public UIFramework.AccountT CurrentAccount
        {
            get
            {
                return this.setlAgtControl.CurrentAccount;
            }
            set
            {
                this.setlAgtControl.CurrentAccount = value;
            }
        }

        /// <summary>
        /// 1) null을 세팅할 경우: 조회된 전체 결제대행사 정보를 조회하여 콤보박스목록에 표시한다.<br>
        /// 2) AccountTCollection을 세팅할 경우: RoleControl의 결제대행사 기준목록중 AccountTCollection과 일치하는 결재대행사만 조회하여 콤보박스목록에 표시한다.
        /// </summary>
        /// <seealso cref="JALDETRO.UIFramework.AccountT"/>
        /// <seealso cref="JALDETRO.UIFramework.AccountTCollection"/>
        public UIFramework.AccountTCollection SpecificAccounts 
        {
            get
            {
                return setlAgtControl.SpecificAccounts as UIFramework.AccountTCollection;
            }

            set
            {
                this.setlAgtControl.SpecificAccounts = value;
            }
        }

        /// <summary>
        /// 결제대행사가 선택되었을 때 발생한다. 최초 조회시에도 이벤트가 발생한다.<br>
        /// 단, 결제대행사에 표현되는 목록이 하나인 경우는 이벤트가 발생하지 않는다.
        /// </summary>
        public event EventHandler AccountSelected
        {
            add { this.AccountSelectedEventHandler += value; }
            remove { this.AccountSelectedEventHandler -= value; }
        }

        /// <summary>
        /// Control에 최종 선택된 Account를 Conrol OutBond에되어있는 이벤트헨들러로 전달
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setlAgtControl_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            if (e.SelectedAccount != null)
            {
                if (AccountSelectedEventHandler != null) 
                    AccountSelectedEventHandler(sender, e);
            }
        }        

        /// <summary>
        /// 조회조건을 이용하여 조회를 실행한다. Control의 AccountSelected 이벤트가 발생하고 Account가 콤보박스에 표시된다.
        /// </summary>
        /// <see cref="RepoPartrSchWS.REPORepoPartrSchWSPortTypeClient.retrieveRepoSetlagt"/>
        public void RetrieveRepoSetlagt()
        {
            startWebServices();
        }
        /// <summary>
        /// AccountT를 조회조건으로 설정하고 조회를 실행한다. Control의 AccountSelected 이벤트가 발생하고 Account가 콤보박스에 표시된다.
        /// 인자는 Null이 될수 없으며, 인자가 Null인경우 화면에 표시되지 않는다.
        /// </summary>
        /// <param name="accountT">AccountT object</param>

        /// <see cref="RepoPartrSchWS.REPORepoPartrSchWSPortTypeClient.retrieveRepoSetlagt"/>
        public void RetrieveRepoSetlagt(UIFramework.AccountT accountT)
        {
            // The condition fields are overwritten in place, so they carry over into later calls
            // to the parameterless overload.
            this.SchCondi.acopno = accountT.Acopno;
            this.SchCondi.acopseq = accountT.Acopseq;
            this.SchCondi.accacd = accountT.Accacd;

            startWebServices();
        }

        /// <summary>
        /// 각각의인수를 조회조건으로 설정하고 조회를 실행한다. Control의 AccountSelected 이벤트가 발생하고 Account가 콤보박스에 표시된다.
        /// </summary>
        /// <param name="acopno">Account 소속사번호</param>
        /// <param name="acopseq">Account 차수</param>
        /// <param name="accacd">Account 종류코드</param>
        /// <see cref="RepoPartrSchWS.REPORepoPartrSchWSPortTypeClient.retrieveRepoSetlagt"/>
        public void RetrieveRepoSetlagt(String acopno, String acopseq, String accacd)
        {
            this.SchCondi.acopno = acopno;
            this.SchCondi.acopseq = acopseq;
            this.SchCondi.accacd = accacd;

            startWebServices();
        }

        /// <summary>
        /// 조회조건에 조회를 실행하고 조회된 정보를 콤보박스에 표시한다.
        /// </summary>
        /// <seealso cref="RetrieveRepoSetlagt"/>
        private void startWebServices()
        {
            using (var client = EndpointFactory.GetProxy<REPORepoPartrSchWSPortTypeClient>("REPO.RepoPartrSchWS"))
            {
                RepoSetlagtResultVO[] vos = client.retrieveRepoSetlagt(SchCondi);

                // An empty result clears the combo box instead of keeping the previous list.
                if (vos.Length > 0)
                {
                    this.SetAccountControl(vos);
                }
                else                
                    this.Clear();
            }
        }

        /// <summary>
        /// 조회된 List를 가지고 결재대행사 목록에 표시할 Account 정보를 채운다.
        /// </summary>
        private void SetAccountControl(RepoSetlagtResultVO[] list) 
        {
            UIFramework.AccountTCollection accountTCollection = new UIFramework.AccountTCollection();

            foreach (RepoSetlagtResultVO vo in list)
            {
                UIFramework.AccountT headTeamT = new UIFramework.AccountT();
                // A row with no accepting account number is skipped, and the rows
                // after it are still added when they are filled.
                if (vo.aceptAcopno == null || vo.aceptAcopno.Equals("")) 
                {
                    continue; 
                }
                headTeamT.Acopno = vo.aceptAcopno;
                headTeamT.Acopseq = vo.aceptAcopseq;
                headTeamT.Accacd = vo.aceptAccacd;
                headTeamT.AccountName = vo.aceptAcnm;
                headTeamT.AccacdNm = vo.aceptAccanm;

                accountTCollection.Add(headTeamT);
            }

            // When no usable rows were found, the previous list is left as it is.
            if (accountTCollection.Count > 0)
            {
                this.setlAgtControl.SpecificAccounts = accountTCollection;
                // After a new list is set, the current account is reset to an empty AccountT.
                this.setlAgtControl.CurrentAccount = new UIFramework.AccountT();
            }
        }

        /// <summary>
        /// 콤보박스 Clear
        /// </summary>
        public void Clear()
        {
            if (this.setlAgtControl.CurrentAccount != null)
            {
                this.setlAgtControl.CurrentAccount = new UIFramework.AccountT();
            }

            if (this.setlAgtControl.SpecificAccounts != null)
                (this.setlAgtControl.SpecificAccounts as UIFramework.AccountTCollection).Clear();
        }

        RepoPartrSchWS.RepoSetlagtCondiVO SchCondi = new RepoPartrSchWS.RepoSetlagtCondiVO();

        private EventHandler AccountSelectedEventHandler;
    }
}
