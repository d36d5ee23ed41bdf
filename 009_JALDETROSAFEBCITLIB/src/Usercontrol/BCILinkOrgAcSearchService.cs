/*
 * Looks up link-organization accounts through FLED.AcMngtWS. Each constructor takes the
 * search/sort type from the user type of a TaskView through BCIUserInfoUtil, or uses an empty
 * string when the view is null. Constructors may also store a link-organization type code and a
 * requesting organization's account number and sequence. The interface searches and the Direct
 * variants each call GetItemSource, which copies its arguments into a LinkOrgAcSchCondiVO and
 * calls retrieveLinkOrgAc. The Direct variants take the type code and accounts per call, while
 * SearchByCode and SearchByName use the stored properties.
 */
using System.Collections;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 경유기관계좌조회
    /// </summary>
    public class BCILinkOrgAcSearchService : ICodeSearchService
    {
        /// <summary>
        /// 경유기관구분코드
        /// </summary>
        public string ofsfundLinkOrgTpcd
        {
            get { return _ofsfundLinkOrgTpcd; }
            set { _ofsfundLinkOrgTpcd = value;}
        }
        private string _ofsfundLinkOrgTpcd;

        /// <summary>
        /// 의뢰기관계좌번호
        /// </summary>
        public string askOrgAcopno
        {
            get { return _askOrgAcopno; }
            set { _askOrgAcopno = value; }
        }
        private string _askOrgAcopno;

        /// <summary>
        /// 의뢰기관계좌일련번호
        /// </summary>
        public string askOrgAcopseq
        {
            get { return _askOrgAcopseq; }
            set { _askOrgAcopseq = value; }
        }
        private string _askOrgAcopseq;

        /// <summary>
        /// 정렬조회구분
        /// </summary>
        public string schExcurSortType
        {
            get { return _schExcurSortType; }
            set { _schExcurSortType = value; }
        }
        /// <summary>
        /// Computed once in the constructor and passed to every GetItemSource call made by this
        /// class.
        /// </summary>
        private string _schExcurSortType;

        /// <summary>
        /// 경유기관계좌조회
        /// </summary>
        /// <param name="view">업무화면</param>
        public BCILinkOrgAcSearchService(TaskView view)
        {
            // A null view yields an empty string instead of calling GetUserType.
            this.schExcurSortType = view == null ? "" : BizUtility.BCIUserInfoUtil.GetUserType(view);
        }

        /// <summary>
        /// 경유기관계좌조회
        /// </summary>
        /// <param name="ofsfundLinkOrgTpcd">경유기관구분코드</param>
        /// <param name="view">업무화면</param>
        public BCILinkOrgAcSearchService(string ofsfundLinkOrgTpcd, TaskView view)
        {
            this.ofsfundLinkOrgTpcd = ofsfundLinkOrgTpcd;
            this.schExcurSortType = view == null ? "" : BizUtility.BCIUserInfoUtil.GetUserType(view);
        }

        /// <summary>
        /// 경유기관계좌조회
        /// </summary>
        /// <param name="ofsfundLinkOrgTpcd">경유기관구분코드</param>
        /// <param name="askOrgAcopno">의뢰기관계좌번호</param>
        /// <param name="askOrgAcopseq">의뢰기관계좌일련번호</param>
        /// <param name="view">업무화면</param>
        public BCILinkOrgAcSearchService(string ofsfundLinkOrgTpcd, string askOrgAcopno, string askOrgAcopseq, TaskView view)
        {
            this.ofsfundLinkOrgTpcd = ofsfundLinkOrgTpcd;
            this.askOrgAcopno = askOrgAcopno;
            this.askOrgAcopseq = askOrgAcopseq;
            this.schExcurSortType = view == null ? "" : BizUtility.BCIUserInfoUtil.GetUserType(view);
        }

        /// <summary>
        /// Sends only the type code and the account number; the requesting and trustee account
        /// fields go as empty strings.
        /// </summary>
        public IEnumerable DirectSearchByCode(string ofsfundLinkOrgTpcd, string code)
        {
            return GetItemSource(ofsfundLinkOrgTpcd, "", "" , "", "", code, "", schExcurSortType);
        }

        /// <summary>
        /// Fills the requesting-organization account fields from the arguments, not from the stored
        /// properties.
        /// </summary>
        public IEnumerable DirectSearchByCode(string ofsfundLinkOrgTpcd, string askOrgAcopno, string askOrgAcopseq, string code)
        {
            return GetItemSource(ofsfundLinkOrgTpcd, askOrgAcopno, askOrgAcopseq, "", "", code, "", schExcurSortType);
        }
        /// <summary>
        /// 펀드설정 수탁사계좌 전용
        /// </summary>
        public IEnumerable DirectTruscoSearchByCode(string ofsfundLinkOrgTpcd,  string code)
        {
            // Sends the same condition as the two-argument DirectSearchByCode.
            return GetItemSource(ofsfundLinkOrgTpcd, "", "", "", "", code, "", schExcurSortType);
        }
        /// <summary>
        /// 수탁사 계좌번호 , 수탁사 계죄일련번호 도 셋팅 받을경우
        /// </summary>
        public IEnumerable DirectTruscoSearchByCode(string ofsfundLinkOrgTpcd, string truscoAcopno, string truscoAcopseq, string code)
        {
            // Here the account pair fills the trustee fields, truscoAcopno and truscoAcopseq,
            // while the requesting-organization fields stay empty.
            return GetItemSource(ofsfundLinkOrgTpcd, "", "", truscoAcopno, truscoAcopseq, code, "", schExcurSortType);
        }

        /// <summary>
        /// 코드로 조회
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            // Uses the stored properties; any that the chosen constructor did not set go as null
            // rather than empty.
            return GetItemSource(ofsfundLinkOrgTpcd, askOrgAcopno, askOrgAcopseq, "", "", code, "", schExcurSortType);
        }

        /// <summary>
        /// 이름으로 조회
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            // The code is passed empty, so GetItemSource sends the name.
            return GetItemSource(ofsfundLinkOrgTpcd, askOrgAcopno, askOrgAcopseq, "", "", "", name, schExcurSortType);
        }

        /// <summary>
        /// 조회조건에 의한 조회
        /// </summary>
        public IEnumerable GetItemSource(string ofsfundLinkOrgTpcd, string askOrgAcopno, string askOrgAcopseq, string truscoAcopno, string truscoAcopseq, string code, string name, string schExcurSortType)
        {
            using (FLEDAcMngtWSPortTypeClient client = EndpointFactory.GetProxy<FLEDAcMngtWSPortTypeClient>("FLED.AcMngtWS"))
            {
                LinkOrgAcSchCondiVO param = new LinkOrgAcSchCondiVO();
                // The parameter shadows the property, so whoever calls GetItemSource decides the
                // sort type directly.
                param.schExcurSortType = schExcurSortType;
                param.ofsfundLinkOrgTpcd = ofsfundLinkOrgTpcd;
                param.askOrgAcopno = askOrgAcopno;
                param.askOrgAcopseq = askOrgAcopseq;
                param.truscoAcopno = truscoAcopno;
                param.truscoAcopseq = truscoAcopseq;
                // A non-empty code is sent as the account number and the name is dropped;
                // otherwise the name is sent even if empty. For example, SearchByName("ABC")
                // passes code "" and so sets ofsfundLinkOrgAcNm to "ABC".
                if (!string.IsNullOrEmpty(code))
                { 
                    param.ofsfundLinkOrgAcno = code;
                }
                else
                {
                    param.ofsfundLinkOrgAcNm = name;
                }
                return client.retrieveLinkOrgAc(param);
            }
        }
    }
}
