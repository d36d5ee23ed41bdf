/*
 * Lets the user pick a security (ISIN) through the inner isinContorl code/name search control,
 * whose lookups run against the REPO.RepoSecRlSchWS service with the criteria held in SchCondiVO.
 * Each change of criteria, whether through SchCondiVO or the obsolete single-field properties,
 * builds a new CodeSearchSercice around the current condition object and hands it to isinContorl.
 * CheckResultByCurrentSchCondition runs the query again after criteria change and keeps the
 * current pick only if it is still among the results. The inner control's CodeSelected and
 * CodeSelectionInvalidated events are raised again through this control's events of the same
 * names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.UI.Controls;
using RepoSecRlSchWS = JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS;


namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <summary>
    /// ISIN검색화면을 구성하는 UserControl이다.
    /// </summary>
    /// <see cref="JALDETRO.UIFramework.UI.Controls.CommonSearchControl"/>
    public partial class RepoSecRlSchSearchControl : UserControl
    {
        /// <summary>
        /// 종목정보 조회인터페이스
        /// </summary>
        public class CodeSearchSercice : ICodeSearchService
        {
            /// <summary>
            /// Keeps the condition object it is given. Each search writes the code, name and sort
            /// fields into that object before calling the service.
            /// </summary>
            public CodeSearchSercice(RepoSecRlSchWS.RepoSecnCdSchCondiVO schCondi) 
            {
                this.schCondiVO = schCondi;
            }

            #region ICodeSearchService 멤버

            /// <summary>
            /// 종목코드를 기준으로 조회조건에 따른 종목정보리스트를 반환한다. 
            /// </summary>
            /// <param name="code">종목코드</param>
            /// <returns>종목정보 컬렉션</returns>
            public IEnumerable SearchByCode(string code)
            {
                // With no participant account number (0), no service call is made and null is
                // returned.
                if (this.schCondiVO.partrAcopno == 0)                     
                    return null;
                
                // An empty contract number is sent as "0", and this change stays in the stored
                // condition object.
                if (String.IsNullOrEmpty(this.schCondiVO.repoNo))                
                    this.schCondiVO.repoNo = "0";

                // Sort code "1" goes with a code search and "2" with a name search. The other text
                // field is emptied so that a value left from the previous search is not sent
                // along.
                this.schCondiVO.schSortCd = "1";
                this.schCondiVO.isin = code;
                this.schCondiVO.isinNm = "";
            
                return this.GetISINList();
            }

            /// <summary>
            /// 종목명을 기준으로 조회조건에 따른 종목정보리스트를 반환한다. 
            /// </summary>
            /// <param name="name">종목명</param>
            /// <returns>종목정보 컬렉션</returns>
            public IEnumerable SearchByName(string name)
            {
                // Same guards as SearchByCode: account 0 returns null, and an empty contract
                // number becomes "0".
                if (this.schCondiVO.partrAcopno == 0)
                    return null;

                if (String.IsNullOrEmpty(schCondiVO.repoNo))
                    this.schCondiVO.repoNo = "0";

                this.schCondiVO.schSortCd = "2";
                this.schCondiVO.isin = "";
                this.schCondiVO.isinNm = name;

                return this.GetISINList();
            }
            #endregion

            /// <summary>
            ///종목정보를 조회조건에 따라서 조회 처리한다. 
            /// </summary>
            /// <see cref="RepoSecRlSchWS.REPORepoSecRlSchWSPortTypeClient.retrieveRepoSecnCd"/>
            /// <returns>종목정보 List</returns>            
            private IEnumerable GetISINList()
            {
                // Opens a new proxy for each search and disposes it once the results have been
                // copied.
                using (var client = EndpointFactory.GetProxy<REPORepoSecRlSchWSPortTypeClient>("REPO.RepoSecRlSchWS"))
                {
                    // The service array is copied into a BindingList, so the returned collection
                    // is a list rather than the raw array.
                    IList<RepoSecnCdSchResultVO> searchResults = new System.ComponentModel.BindingList<RepoSecnCdSchResultVO>();
                    searchResults.AddRange(client.retrieveRepoSecnCd(this.schCondiVO));
                    return searchResults;
                }
            }

            /// <summary>
            /// This initial object is replaced by the constructor, so the service always works with
            /// the object passed in.
            /// </summary>
            private RepoSecRlSchWS.RepoSecnCdSchCondiVO schCondiVO   = new RepoSecRlSchWS.RepoSecnCdSchCondiVO();
        }

        /// <summary>
        /// The current criteria. SetService passes this object to each new search service, and
        /// CheckResultByCurrentSchCondition sends it directly.
        /// </summary>
        private RepoSecRlSchWS.RepoSecnCdSchCondiVO schCondiVO = new RepoSecRlSchWS.RepoSecnCdSchCondiVO();

        public RepoSecRlSchSearchControl()
        {
            // InitializeComponent must run first, because the steps after it attach handlers to
            // isinContorl and set its service, and isinContorl is created here.
            this.InitializeComponent();

            InitializeComplate();
        }

        private void InitializeComplate()
        {
            // Handlers are attached only here, once, while SetService is called again on every
            // change of criteria.
            this.SetExtraSettings();

            this.SetService();
        }

        /// <summary>
        ///  조회조건 Value Object
        /// </summary>
        public RepoSecRlSchWS.RepoSecnCdSchCondiVO SchCondiVO 
        {
            get 
            {
                return this.schCondiVO;
            }
            set
            {
                // Assigning the new object alone would leave the existing service holding the
                // previous one, so the service is rebuilt.
                this.schCondiVO = value;
                this.SetService(); 
            }
        }

        /// <summary>
        ///  조회조건 소속사Account Value
        /// </summary>
        [Obsolete("표준에 의하여 모든 조회조건은 SchCondiVO 속성을 통하여 반영하십시오. 사용방법은 TLIB내의 주석을 확인하십시오.")]
        public UIFramework.AccountT AccountT 
        {
            get 
            {
                // Builds a new AccountT from the three participant fields each time, turning the
                // numeric account number back into text.
                return new UIFramework.AccountT()
                {
                    Acopno = this.SchCondiVO.partrAcopno.ToString(),
                    Acopseq = this.SchCondiVO.partrAcopseq,
                    Accacd = this.SchCondiVO.partrAccacd
                };
            }
            set
            {
                // An empty Acopno becomes 0, which makes both search methods return null. Any
                // other text must be an integer, e.g. "1234" becomes 1234, or int.Parse throws.
                this.SchCondiVO.partrAcopno = String.IsNullOrEmpty(value.Acopno) ? 0 : int.Parse(value.Acopno);
                this.SchCondiVO.partrAcopseq = value.Acopseq;
                this.SchCondiVO.partrAccacd = value.Accacd;
                // Each obsolete setter edits a single field and then rebuilds the service, just
                // like assigning SchCondiVO.
                this.SetService(); 
            }
        }

        /// <summary>
        ///  조회조건 약정번호 Value
        /// </summary>
        [Obsolete("표준에 의하여 모든 조회조건은 SchCondiVO 속성을 통하여 반영하십시오. 사용방법은 TLIB내의 주석을 확인하십시오.")]
        public string RepoNo
        {
            get
            {
                return this.SchCondiVO.repoNo;
            }
            set
            {
                this.SchCondiVO.repoNo = value;
                this.SetService();
            }
        }

        /// <summary>
        ///  조회조건 증권대차물건위탁자업무구분  Value
        /// </summary>
        [Obsolete("표준에 의하여 모든 조회조건은 SchCondiVO 속성을 통하여 반영하십시오. 사용방법은 TLIB내의 주석을 확인하십시오.")]
        public string BizType
        {
            get
            {
                return this.SchCondiVO.bizType;
            }
            set
            {
                this.SchCondiVO.bizType = value;
                this.SetService();
            }
        }

        /// <summary>
        ///  조회조건 종목종류구분
        /// </summary>
        [Obsolete("표준에 의하여 모든 조회조건은 SchCondiVO 속성을 통하여 반영하십시오. 사용방법은 TLIB내의 주석을 확인하십시오.")]
        public string KindTpcd
        {
            get
            {
                return this.SchCondiVO.kindTpcd;
            }
            set
            {
                this.SchCondiVO.kindTpcd = value;
                this.SetService();
            }
        }

        /// <summary>
        ///  조회조건 매도매수구분
        /// </summary>
        [Obsolete("표준에 의하여 모든 조회조건은 SchCondiVO 속성을 통하여 반영하십시오. 사용방법은 TLIB내의 주석을 확인하십시오.")]
        public string SellBuyTpcd
        {
            get
            {
                return this.SchCondiVO.sellBuyTpcd;
            }
            set
            {
                this.SchCondiVO.sellBuyTpcd = value;
                this.SetService();
            }
        }

        /// <summary>
        /// 선택한 ISIN의 종목종류구분을 반환
        /// </summary>
        public String Selected_ISIN_KIND_TPCD
        {
            get
            {
                // With no result list there is no kind code to report, so "" is returned.
                if (this.isinContorl.Results == null)
                    return "";

                // Returns the kind code of the first result whose isin equals the currently
                // selected code, or "" when none matches.
                foreach (var o in this.isinContorl.Results)
                {
                    var item = o as RepoSecRlSchWS.RepoSecnCdSchResultVO;

                    if (this.Selected_ISIN.Equals(item.isin))                    
                        return item.pursecKindTpcd;                    
                }

                return "";
            }
        }

        /// <summary>
        /// 선택된 종목의 ISIN
        /// </summary>
        public String Selected_ISIN 
        {
            get
            {
                return this.isinContorl.CodeValue;
            }
            set
            {
                this.isinContorl.CodeValue = value;
            }
        }

        /// <summary>
        /// 선택된 종목의 이름
        /// </summary>
        public String Selected_ISIN_NM
        {
            get
            {
                return this.isinContorl.NameValue;
            }
            set
            {
                this.isinContorl.NameValue = value;
            }
        }

        /// <summary>
        /// 종목코드 입력박스의 길이
        /// </summary>
        public Double CodeTextBoxWidth 
        {
            get
            {
                return isinContorl.CodeTextBoxWidth;
            }
            set
            {
                isinContorl.CodeTextBoxWidth = value;
            }
        }

        /// <summary>
        /// 종목코드 입력박스에 입력 가능한 Max Length
        /// </summary>
        public int CodeMaxLength
        {
            get
            {
                return isinContorl.CodeMaxLength;
            }
            set
            {
                isinContorl.CodeMaxLength = value;
            }
        }

        /// <summary>
        /// 종목명 입력박스의 길이
        /// </summary>
        public Double NameTextBoxWidth
        {
            get
            {
                return isinContorl.NameTextBoxWidth;
            }
            set
            {
                isinContorl.NameTextBoxWidth = value;
            }
        }

        /// <summary>
        /// 종목명 입력박스에 입력 가능한 Max Length
        /// </summary>
        public int NameMaxLength
        {
            get
            {
                return isinContorl.NameMaxLength;
            }
            set
            {
                isinContorl.NameMaxLength = value;
            }
        }
        /// <summary>
        /// 내부에서 처리하는 Event 등록.
        /// </summary>
        private void SetExtraSettings()
        {
            // Both handlers only pass the inner control's events on to this control's subscribers.
            this.isinContorl.CodeSelected += new EventHandler<CodeSelectedEventArgs>(this.isinContorl_CodeSelected);
            this.isinContorl.CodeSelectionInvalidated += new EventHandler<System.EventArgs>(this.isinContorl_CodeSelectionInvalidated);            
        }

        /// <summary>
        /// 조회조건 변경시 재조회 기능 관련 처리할 Service 구현.
        /// </summary>
        private void SetService()
        {
            // A new service instance is created on each call; the inner control uses whichever one
            // was set last.
            this.isinContorl.CodeSearchService = new RepoSecRlSchSearchControl.CodeSearchSercice(this.SchCondiVO);
        }

        /// <summary>
        /// ISIN 목록에 현재 선택 종목이 있는지 확인한다.
        /// </summary>
        [System.Windows.Markup.Ambient]
        public void CheckResultByCurrentSchCondition()
        {
            // Unlike the search service, this query sends the condition as it stands, with no
            // check for account 0 and no "0" default for the contract number.
            RepoSecRlSchWS.RepoSecnCdSchResultVO[] results = null;

            using (var client = EndpointFactory.GetProxy<REPORepoSecRlSchWSPortTypeClient>("REPO.RepoSecRlSchWS"))
            {
                results = client.retrieveRepoSecnCd(this.SchCondiVO);
            }

            // A null or empty answer clears code, name and results.
            if (results == null || results.Length == 0)
            {
                this.ClearISINControl();
            }
            else
            {
                bool isResults = false;
                foreach (RepoSecnCdSchResultVO result in results)
                {
                    // Example: with selected code X and results for X and Y, the flag becomes true
                    // and the selection is kept. With results for Y only, it stays false.
                    if (this.Selected_ISIN.Equals(result.isin))                    
                        isResults = true;                    
                }

                // CodeSelected is detached while Results is replaced, so any CodeSelected the
                // inner control raises during that step does not reach this control's subscribers.
                // It is attached again afterwards.
                this.isinContorl.CodeSelected -= this.isinContorl_CodeSelected;

                if (isResults)
                {
                    this.isinContorl.Results = results;
                }
                else
                {
                    // Clearing first removes the stale code and name; the new result list is still
                    // loaded afterwards.
                    this.ClearISINControl();
                    this.isinContorl.Results = results;
                }

                this.isinContorl.CodeSelected += this.isinContorl_CodeSelected;
            }
        }

        /// <summary>
        /// RepoSecRlSchSearchControl 의 CodeSelected 이벤트에대한 Handler Method
        /// ISIN 코드가 정상적으로 선택된 경우 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void isinContorl_CodeSelected(object sender, CodeSelectedEventArgs e)
        {
            // Passes on the inner control's sender and its CodeSelectedEventArgs unchanged, so
            // subscribers can cast e back to CodeSelectedEventArgs.
            if (this.codeSelectedEventHandler != null)
            {
                this.codeSelectedEventHandler(sender, e);
            }
        }

        /// <summary>
        /// RepoSecRlSchSearchControl 의 CodeSelectionInvalidated 이벤트에대한 Handler Method
        /// ISIN 코드가 검색되지못한경우 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void isinContorl_CodeSelectionInvalidated(object sender, EventArgs e)
        {
            // Raised to subscribers with the inner control as sender.
            if (this.codeSelectionInvalidatedEventHandler != null)
            {
                this.codeSelectionInvalidatedEventHandler(sender, e);
            }
        }

        [Obsolete("표준 네이밍룰에 따라 ClearISINControl로 대체 합니다.")]
        public void Clear()
        {
            // Performs the same three steps as ClearISINControl.
            this.isinContorl.Results = null;
            this.isinContorl.CodeValue = "";
            this.isinContorl.NameValue = "";
        }

        public void ClearISINControl()
        {
            // Results goes to null, so Selected_ISIN_KIND_TPCD returns "" until new results are
            // loaded.
            this.isinContorl.Results = null;
            this.isinContorl.CodeValue = "";
            this.isinContorl.NameValue = "";
        }

        /// <summary>
        /// Declared as a plain EventHandler, although the forwarded arguments are
        /// CodeSelectedEventArgs.
        /// </summary>
        public event EventHandler CodeSelected
        {
            add { this.codeSelectedEventHandler += value; }
            remove { this.codeSelectedEventHandler -= value; }
        }

        public event EventHandler CodeSelectionInvalidated
        {
            add { this.codeSelectionInvalidatedEventHandler += value; }
            remove { this.codeSelectionInvalidatedEventHandler -= value; }
        }

        /// <summary>
        /// Null until a subscriber is added; both forwarding handlers check for null before
        /// calling.
        /// </summary>
        private EventHandler codeSelectedEventHandler;
        private EventHandler codeSelectionInvalidatedEventHandler;
    }
}
