/*
 * Searches fund accounts through FLED.CdSrchWS. A constructor fixes the user sequence, the user
 * type, the service code (default SvcFundMng.SvcCd) and whether funds of vice management companies
 * are included (default Ok). Callers may then attach start and end date pickers and a
 * management-company account control. SearchByCode and SearchByName read those controls at the
 * moment of the call and build a FundSrchCondiVO from a date range, the user and service
 * information and the account. They then call searchFund, asking for domestic funds and excluding
 * offshore ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;

using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using Infragistics.Windows.DataPresenter;
using System.ServiceModel;
using Infragistics.Windows.Editors;
using System.Windows;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 펀드계좌조회
    /// </summary>
    public class BCIFundAccountSearchService : ICodeSearchService
    {
        /// <summary>
        /// 사용자 일련번호
        /// </summary>
        public long UserRegiSeq;

        /// <summary>
        /// 시작일자
        /// </summary>
        public string StartDate1
        {
            get { return _StartDate1; }
            set { _StartDate1 = value; }
        }
        private string _StartDate1;

        /// <summary>
        /// 종료일자
        /// </summary>
        public string EndDate1
        {
            get { return _EndDate1; }
            set { _EndDate1 = value; }
        }
        private string _EndDate1;
    
        /// <summary>
        /// 운용사계좌번호
        /// </summary>
        public string MngcoAcopno
        {
            get { return _MngcoAcopno; }
            set { _MngcoAcopno = value; }
        }
        private string _MngcoAcopno;

        /// <summary>
        /// 수탁사계좌번호
        /// </summary>
        public string TrusteeAcopno
        {
            get { return _TrusteeAcopno; }
            set { _TrusteeAcopno = value; }
        }
        private string _TrusteeAcopno;

        /// <summary>
        /// 운용사계좌번호
        /// </summary>
        public string BizmcoAcopno
        {
            get { return _BizmcoAcopno; }
            set { _BizmcoAcopno = value; }
        }
        private string _BizmcoAcopno;

        /// <summary>
        /// 사용자구분
        /// </summary>
        private string Usertype
        {
            get { return _Usertype; }
            set { _Usertype = value; }
        }
        /// <summary>
        /// Sent as schExcurSortType.
        /// </summary>
        private string _Usertype;

        /// <summary>
        /// 서비스구분
        /// </summary>
        private string SvcCd
        {
            get { return _SvcCd; }
            set { _SvcCd = value; }
        }
        /// <summary>
        /// Set by a constructor; when it is null or empty, SearchByCode returns null instead of
        /// querying.
        /// </summary>
        private string _SvcCd;

        /// <summary>
        /// 시작일자컨트롤
        /// </summary>
        public JALDETRODateTimePicker StartDate {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        /// <summary>
        /// When null, the search range starts at today's date; otherwise this control's Text
        /// supplies the start.
        /// </summary>
        private JALDETRODateTimePicker _StartDate;

        /// <summary>
        /// 종료일자컨트롤
        /// </summary>
        public JALDETRODateTimePicker EndDate {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        /// <summary>
        /// When null, the search range ends at today's date; otherwise this control's Text supplies
        /// the end.
        /// </summary>
        private JALDETRODateTimePicker _EndDate;

        /// <summary>
        /// 운용사계좌컨트롤
        /// </summary>
        public AccountSearchControl MngcoAccount {
            get { return _MngcoAccount; }
            set { _MngcoAccount = value; }
        }
        /// <summary>
        /// When set, its CurrentAccount number and sequence narrow the fund search.
        /// </summary>
        private AccountSearchControl _MngcoAccount;

        /// <summary>
        /// 수탁사계좌컨트롤
        /// </summary>
        public AccountSearchControl TrusteeAccount {
            get { return _TrusteeAccount; }
            set { _TrusteeAccount = value; }
        }
        private AccountSearchControl _TrusteeAccount;

        /// <summary>
        /// 운용사계좌컨트롤
        /// </summary>
        public AccountSearchControl BizmcoAccount
        {
            get { return _BizmcoAccount; }
            set { _BizmcoAccount = value; }
        }
        private AccountSearchControl _BizmcoAccount;
        /// <summary>
        /// 부운용사펀드포함여부검색구분
        /// </summary>
        public ViceBizmcoFundSearch ViceBizmcoFundSearch
        {
            get { return _ViceBizmcoFundSearch; }
            set { _ViceBizmcoFundSearch = value; }
        }
        /// <summary>
        /// Becomes the viceBizmcoFundSearchYn flag: Ok gives "Y" and any other value gives "N".
        /// </summary>
        private ViceBizmcoFundSearch _ViceBizmcoFundSearch;

        /// <summary>
        /// 펀드계좌 생성자
        /// </summary>
        /// <param name="userRegiSeq">사용자일련번호</param>
        /// <param name="userType">사용자구분</param>
        public BCIFundAccountSearchService(long userRegiSeq,string userType)
        {
            this.UserRegiSeq = userRegiSeq;
            this.Usertype = userType;
            this.SvcCd = SvcFundMng.SvcCd;
            // The constructors without this argument default to including vice-management-company
            // funds.
            this.ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
        }
        /// <summary>
        /// 펀드계좌 생성자
        /// </summary>
        /// <param name="userRegiSeq">사용자일련번호</param>
        /// <param name="userType">사용자구분</param>
        /// <param name="viceBizmcoFundSearch">부운용사펀드포함여부</param>
        public BCIFundAccountSearchService(long userRegiSeq, string userType, ViceBizmcoFundSearch viceBizmcoFundSearch)
        {
            this.UserRegiSeq = userRegiSeq;
            this.Usertype = userType;
            this.SvcCd = SvcFundMng.SvcCd;
            this.ViceBizmcoFundSearch = viceBizmcoFundSearch;
        }
        /// <summary>
        /// 펀드계좌 생성자
        /// </summary>
        /// <param name="userRegiSeq">사용자일련번호</param>
        /// <param name="userType">사용자구분</param>
        /// <param name="svcCd">서비스코드</param>
        public BCIFundAccountSearchService(long userRegiSeq, string userType, string svcCd)
        {
            this.UserRegiSeq = userRegiSeq;
            this.Usertype = userType;
            // A null svcCd falls back to SvcFundMng.SvcCd; an empty one is kept, and SearchByCode
            // then returns null.
            this.SvcCd = svcCd == null ? SvcFundMng.SvcCd : svcCd;
            this.ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
        }
        /// <summary>
        /// 펀드계좌 생성자
        /// </summary>
        /// <param name="userRegiSeq">사용자일련번호</param>
        /// <param name="userType">사용자구분</param>
        /// <param name="svcCd">서비스코드</param>
        /// <param name="viceBizmcoFundSearch">부운용사펀드포함여부</param>
        public BCIFundAccountSearchService(long userRegiSeq, string userType, string svcCd, ViceBizmcoFundSearch viceBizmcoFundSearch)
        {
            this.UserRegiSeq = userRegiSeq;
            this.Usertype = userType;
            this.SvcCd = svcCd == null ? SvcFundMng.SvcCd : svcCd;
            this.ViceBizmcoFundSearch = viceBizmcoFundSearch;
        }

        /// <summary>
        /// 코드로 조회
        /// </summary>
        System.Collections.IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            // The proxy is opened and fundCd is set before the service code is checked; a null or
            // empty code is not rejected and is sent as fundCd.
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                FundSrchCondiVO param = new FundSrchCondiVO();
                param.fundCd = code;
                // Returning inside the using block still disposes the proxy.
                if(string.IsNullOrEmpty(SvcCd))
                    return null;
                // With a picker, the first ten characters of its Text, expected in yyyy-MM-dd
                // form, lose their hyphens and become yyyyMMdd. The Text must have at least ten
                // characters, or Substring throws ArgumentOutOfRangeException.
                if (StartDate == null)
                    param.frMngodDt = DateTime.Now.Date.ToString("yyyyMMdd");
                else
                    param.frMngodDt = StartDate.Text.Substring(0, 10).Replace("-", "").Trim();
                // The upper bound follows the same rule, so with neither picker attached both
                // bounds are today and the search covers a single day.
                if (EndDate == null)
                    param.toMngodDt = DateTime.Now.Date.ToString("yyyyMMdd");
                else
                    param.toMngodDt = EndDate.Text.Substring(0, 10).Replace("-", "").Trim();
                param.schExcurSortType = Usertype;
                // The numeric user sequence is sent as its decimal text, e.g. 57 becomes "57".
                param.userId = UserRegiSeq.ToString();
                param.svcCd = SvcCd;
                // The account is read from the control at search time, so its current selection is
                // used.
                if (MngcoAccount != null)
                {
                    param.mngcoAcopno = MngcoAccount.CurrentAccount.Acopno;
                    param.mngcoAcopseq = MngcoAccount.CurrentAccount.Acopseq;
                }

                // Ok maps to "Y"; any other enum value maps to "N".
                param.viceBizmcoFundSearchYn = ViceBizmcoFundSearch == ViceBizmcoFundSearch.Ok ? "Y" : "N";
                // Domestic funds are always included and offshore funds always excluded, whatever
                // the instance's settings.
                param.domfundIncludeYn = "Y";
                param.ofsfundIncludeYn = "N";
                return client.searchFund(param);
            }
        }

        /// <summary>
        /// 이름으로 조회
        /// </summary>
        System.Collections.IEnumerable ICodeSearchService.SearchByName(string name)
        {
            // Unlike SearchByCode, an empty name returns null before any proxy is created, and
            // SvcCd is not checked here, so an empty service code is sent as is.
            if (string.IsNullOrEmpty(name))
                return null;
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                FundSrchCondiVO param = new FundSrchCondiVO();
                if (StartDate == null)
                    param.frMngodDt = DateTime.Now.Date.ToString("yyyyMMdd");
                else
                    param.frMngodDt = StartDate.Text.Substring(0, 10).Replace("-", "").Trim();
                if (EndDate == null)
                    param.toMngodDt = DateTime.Now.Date.ToString("yyyyMMdd");
                else
                    param.toMngodDt = EndDate.Text.Substring(0, 10).Replace("-", "").Trim();
                param.schExcurSortType = Usertype;
                param.userId = UserRegiSeq.ToString();
                param.svcCd = SvcCd;
                // The name goes in fundNm and fundCd stays unset; the other conditions match
                // SearchByCode.
                param.fundNm = name;
                if (MngcoAccount != null)
                {
                    param.mngcoAcopno = MngcoAccount.CurrentAccount.Acopno;
                    param.mngcoAcopseq = MngcoAccount.CurrentAccount.Acopseq;
                }
                param.viceBizmcoFundSearchYn = ViceBizmcoFundSearch == ViceBizmcoFundSearch.Ok ? "Y" : "N";
                param.domfundIncludeYn = "Y";
                param.ofsfundIncludeYn = "N";
                return client.searchFund(param);
            }
        }
    }
}
