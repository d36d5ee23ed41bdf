/*
 * Two ICodeSearchService implementations turn a code or name typed into a search field into a
 * condition object and send it to the FLED.CdSrchWS web service. BCIFundSearchService keeps its
 * search settings as state: date pickers, up to six account controls, Y/N flags, a service code
 * and a domestic/offshore option, all set by its constructors and property setters before a search
 * runs. Each of its SearchByCode and SearchByName builds a fresh FundSrchCondiVO from that state,
 * calls searchFund, returns the reply as is and disposes the proxy in a finally block.
 * BCIEtcSecnSearchService instead keeps one EtcSecnSrchCondiVO that callers may preset, overwrites
 * its isin and isinNm on each call and sends it to searchEtcSecn.
 */
using System;
using System.Diagnostics;
using System.Collections;

using Infragistics.Windows.Editors;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 중앙모니터링(독립계열사)중 펀드관리>>펀드개시보고서관리(365)화면에서
    /// 자산운용사,수탁사,투자회사,운용전문인력 Account 검색에 대한 affiliate,department,employee 조회조건을 정의, 검색조건에 맞는 데이타를 Search함
    /// </summary>
    public class BCIFundSearchService : ICodeSearchService
    {
        #region Propery

        /// <summary>
        /// Sent with every fund search as the userId condition in string form, so a value of 1234
        /// travels as "1234".
        /// </summary>
        public long             userRegiSeq;

        private string          startDate1;
        public string StartDate1
        {
            get { return startDate1; }
            set { startDate1 = value; }
        }

        private string          endDate1;
        public string EndDate1
        {
            get { return endDate1; }
            set { endDate1 = value; }
        }

        private string mngcoAcopno;
        public string MngcoAcopno
        {
            get { return mngcoAcopno; }
            set { mngcoAcopno = value; }
        }

        private string trusteeAcopno;
        public string TrusteeAcopno
        {
            get { return trusteeAcopno; }
            set { trusteeAcopno = value; }
        }

        private string bizmcoAcopno;
        public string BizmcoAcopno
        {
            get { return bizmcoAcopno; }
            set { bizmcoAcopno = value; }
        }

        /// <summary>
        /// Set by the constructors from userType and sent to the service as schExcurSortType; it
        /// has no public accessor.
        /// </summary>
        private string          _userType;
        private string          Usertype
        {
            get { return _userType; }
            set { _userType = value; }
        }


        /// <summary>
        /// When this picker is null or holds no DateValue, the searches use today's date for the
        /// start of the range, so a service built without pickers searches a one-day range of
        /// today.
        /// </summary>
        private JALDETRODateTimePicker   startDate;
        public JALDETRODateTimePicker StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        private JALDETRODateTimePicker   endDate;
        public JALDETRODateTimePicker EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        /// <summary>
        /// When assigned, the searches send this control's current Acopno and Acopseq as the
        /// management company condition; left null, those request fields stay unset.
        /// </summary>
        private AccountSearchControl   mngcoAccount;
        public AccountSearchControl MngcoAccount
        {
            get { return mngcoAccount; }
            set { mngcoAccount = value; }
        }

        private AccountSearchControl   trusteeAccount;
        public AccountSearchControl TrusteeAccount
        {
            get { return trusteeAccount; }
            set { trusteeAccount = value; }
        }

        private AccountSearchControl   bizmcoAccount;
        public AccountSearchControl BizmcoAccount
        {
            get { return bizmcoAccount; }
            set { bizmcoAccount = value; }
        }

        //2.43:PB펀드 운용매니저 Account 추가
        private AccountSearchControl pbPecuAccount;
        public AccountSearchControl PbPecuAccount
        {
            get { return pbPecuAccount; }
            set { pbPecuAccount = value; }
        }

        //2.43:운용사 운용전문인력 Account 추가
        private AccountSearchControl bizExecEmpAccount;
        public AccountSearchControl BizExecEmpAccount
        {
            get { return bizExecEmpAccount; }
            set { bizExecEmpAccount = value; }
        }

        //2.43:투자회사 운용전문인력 Account 추가
        private AccountSearchControl pefEmpAccount;
        public AccountSearchControl PefEmpAccount
        {
            get { return pefEmpAccount; }
            set { pefEmpAccount = value; }
        }

        /// <summary>
        /// Backed by _scnCtt and sent as svcCd; every constructor sets it, falling back to
        /// BizUtility.SvcFundMng.SvcCd, and the private setter keeps outside code from changing it
        /// afterwards.
        /// </summary>
        private string          _scnCtt;
        private string SvcCd
        {
            get { return _scnCtt; }
            set { _scnCtt = value; }
        }

        /// <summary>
        /// Passed through unchanged as the schType condition of both fund searches.
        /// </summary>
        private string schType;
        public string SchType
        {
            get { return schType; }
            set { schType = value; }
        }

        /// <summary>
        /// Besides being sent as frsecYn, this controls the empty-input guard: while it is null or
        /// empty, SearchByCode returns null for an empty code. A null value is sent as "N", but an
        /// empty string is sent as the empty string.
        /// </summary>
        private string frsecYn;
        public string FrsecYn
        {
            get { return frsecYn; }
            set { frsecYn = value; }
        }

        private string hedgeFundYn;
        public string HedgeFundYn
        {
            get { return hedgeFundYn; }
            set { hedgeFundYn = value; }
        }

        /// <summary>
        /// Sent only while FrsecYn is not null; otherwise the request leaves frsecInputFundYn
        /// unset.
        /// </summary>
        private string _frsecInputFundYn;
        public string frsecInputFundYn
        {
            get { return _frsecInputFundYn; }
            set { _frsecInputFundYn = value; }
        }

        /// <summary>
        /// Ok maps to viceBizmcoFundSearchYn "Y" in the request; any other value maps to "N".
        /// </summary>
        private ViceBizmcoFundSearch viceBizmcoFundSearch;
        public ViceBizmcoFundSearch ViceBizmcoFundSearch
        {
            get { return viceBizmcoFundSearch; }
            set { viceBizmcoFundSearch = value; }
        }

        /// <summary>
        /// Mapped into two include flags: Dom gives domestic "Y" and offshore "N", Ofs gives
        /// domestic "N" and offshore "Y", and any other value gives "Y" for both.
        /// </summary>
        private DomOfsOptions domOfsOptions;
        public DomOfsOptions DomOfsOptions
        {
            get { return domOfsOptions; }
            set { domOfsOptions = value; }
        }

		//2.62 BCI-JIRA/SAFECBA-339 펀드사무관리.펀드선택 PEF 펀드만 보이게 추가 
        private string fundTpcd;
        /// <summary>
        /// Added to the request only when not null, so a null leaves the server's fund type
        /// condition unset.
        /// </summary>
        public string FundTpcd
        {
            get { return fundTpcd; }
            set { fundTpcd = value; }
        }

        //2.62 BCI-JIRA/SAFECBA-340 펀드사무관리.펀드선택 PEF 펀드만 보이게 추가 
        private string pefYn;
        /// <summary>
        /// In SearchByName a non-empty PefYn, like a non-empty FrsecYn, lets an empty name through
        /// to the service, so a whole filtered list can be fetched without typing a name;
        /// SearchByCode does not check it.
        /// </summary>
        public string PefYn
        {
            get { return pefYn; }
            set { pefYn = value; }
        }

        #endregion

        // HTS계좌관리 363 화면
        public BCIFundSearchService(long userRegiSeq, string userType)
        {
            // The sixteen constructors differ only in which of svcCd, the two pickers,
            // viceBizmcoFundSearch and domOfsOptions they take; any left out default to the base
            // service code, ViceBizmcoFundSearch.Ok and DomOfsOptions.Dom.
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = BizUtility.SvcFundMng.SvcCd; // 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
            DomOfsOptions = DomOfsOptions.Dom;
        }

        public BCIFundSearchService(long userRegiSeq, string userType, DomOfsOptions domOfsOptions)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = BizUtility.SvcFundMng.SvcCd; // 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
            this.domOfsOptions = domOfsOptions; // 국내/국외펀드 제외여부
        }

        public BCIFundSearchService(long userRegiSeq, string userType, ViceBizmcoFundSearch viceBizmcoFundSearch)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = BizUtility.SvcFundMng.SvcCd; // 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            ViceBizmcoFundSearch = viceBizmcoFundSearch; // 부운용사펀드검색여부
            DomOfsOptions = DomOfsOptions.Dom;
        }

        public BCIFundSearchService(long userRegiSeq, string userType, ViceBizmcoFundSearch viceBizmcoFundSearch, DomOfsOptions domOfsOptions)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = BizUtility.SvcFundMng.SvcCd; // 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            ViceBizmcoFundSearch = viceBizmcoFundSearch; // 부운용사펀드검색여부
            this.domOfsOptions = domOfsOptions; // 국내/국외펀드 제외여부
        }

        public BCIFundSearchService(long userRegiSeq, string userType, string svcCd)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            // Only null falls back to the base service code; an empty string is kept and sent as
            // the service code.
            SvcCd = (svcCd == null ? BizUtility.SvcFundMng.SvcCd : svcCd); // svcCd가 null이면 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
            DomOfsOptions = DomOfsOptions.Dom;
        }

        public BCIFundSearchService(long userRegiSeq, string userType, string svcCd, DomOfsOptions domOfsOptions)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = (svcCd == null ? BizUtility.SvcFundMng.SvcCd : svcCd); // svcCd가 null이면 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
            this.domOfsOptions = domOfsOptions; // 국내/국외펀드 제외여부
        }

        public BCIFundSearchService(long userRegiSeq, string userType, string svcCd, ViceBizmcoFundSearch viceBizmcoFundSearch)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = (svcCd == null ? BizUtility.SvcFundMng.SvcCd : svcCd); // svcCd가 null이면 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            ViceBizmcoFundSearch = viceBizmcoFundSearch; // 부운용사펀드검색여부
            DomOfsOptions = DomOfsOptions.Dom;
        }

        public BCIFundSearchService(long userRegiSeq, string userType, string svcCd, ViceBizmcoFundSearch viceBizmcoFundSearch, DomOfsOptions domOfsOptions)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = (svcCd == null ? BizUtility.SvcFundMng.SvcCd : svcCd); // svcCd가 null이면 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            ViceBizmcoFundSearch = viceBizmcoFundSearch; // 부운용사펀드검색여부
            this.domOfsOptions = domOfsOptions; // 국내/국외펀드 제외여부
        }



        /// <summary>
        /// The pickers are kept by reference and their DateValue is read only when a search runs,
        /// so a date the user changes on screen after construction is used by the next search.
        /// </summary>
        public BCIFundSearchService(long userRegiSeq, string userType, JALDETRODateTimePicker startDate, JALDETRODateTimePicker endDate)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = BizUtility.SvcFundMng.SvcCd; // 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            this.startDate = startDate; // 조회일자 From 
            this.endDate = endDate; // 조회일자 To 
            ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
            DomOfsOptions = DomOfsOptions.Dom;
        }

        public BCIFundSearchService(long userRegiSeq, string userType, JALDETRODateTimePicker startDate, JALDETRODateTimePicker endDate, DomOfsOptions domOfsOptions)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = BizUtility.SvcFundMng.SvcCd; // 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            this.startDate = startDate; // 조회일자 From 
            this.endDate = endDate; // 조회일자 To 
            ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
            this.domOfsOptions = domOfsOptions; // 국내/국외펀드 제외여부
        }

        public BCIFundSearchService(long userRegiSeq, string userType, JALDETRODateTimePicker startDate, JALDETRODateTimePicker endDate, ViceBizmcoFundSearch viceBizmcoFundSearch)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = BizUtility.SvcFundMng.SvcCd; // 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            this.startDate = startDate; // 조회일자 From 
            this.endDate = endDate; // 조회일자 To 
            ViceBizmcoFundSearch = viceBizmcoFundSearch; // 부운용사펀드검색여부
            DomOfsOptions = DomOfsOptions.Dom;
        }

        public BCIFundSearchService(long userRegiSeq, string userType, JALDETRODateTimePicker startDate, JALDETRODateTimePicker endDate, ViceBizmcoFundSearch viceBizmcoFundSearch, DomOfsOptions domOfsOptions)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = BizUtility.SvcFundMng.SvcCd; // 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            this.startDate = startDate; // 조회일자 From 
            this.endDate = endDate; // 조회일자 To 
            ViceBizmcoFundSearch = viceBizmcoFundSearch; // 부운용사펀드검색여부
            this.domOfsOptions = domOfsOptions; // 국내/국외펀드 제외여부
        }



        public BCIFundSearchService(long userRegiSeq, string userType, string svcCd, JALDETRODateTimePicker startDate, JALDETRODateTimePicker endDate)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = (svcCd == null ? BizUtility.SvcFundMng.SvcCd : svcCd); // svcCd가 null이면 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            this.startDate = startDate; // 조회일자 From 
            this.endDate = endDate; // 조회일자 To 
            ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
            DomOfsOptions = DomOfsOptions.Dom;
        }

        public BCIFundSearchService(long userRegiSeq, string userType, string svcCd, JALDETRODateTimePicker startDate, JALDETRODateTimePicker endDate, DomOfsOptions domOfsOptions)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = (svcCd == null ? BizUtility.SvcFundMng.SvcCd : svcCd); // svcCd가 null이면 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            this.startDate = startDate; // 조회일자 From 
            this.endDate = endDate; // 조회일자 To 
            ViceBizmcoFundSearch = ViceBizmcoFundSearch.Ok;
            this.domOfsOptions = domOfsOptions; // 국내/국외펀드 제외여부
        }

        public BCIFundSearchService(long userRegiSeq, string userType, string svcCd, JALDETRODateTimePicker startDate, JALDETRODateTimePicker endDate, ViceBizmcoFundSearch viceBizmcoFundSearch)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = (svcCd == null ? BizUtility.SvcFundMng.SvcCd : svcCd); // svcCd가 null이면 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            this.startDate = startDate; // 조회일자 From 
            this.endDate = endDate; // 조회일자 To 
            ViceBizmcoFundSearch = viceBizmcoFundSearch; // 부운용사펀드검색여부
            DomOfsOptions = DomOfsOptions.Dom;
        }

        public BCIFundSearchService(long userRegiSeq, string userType, string svcCd, JALDETRODateTimePicker startDate, JALDETRODateTimePicker endDate, ViceBizmcoFundSearch viceBizmcoFundSearch, DomOfsOptions domOfsOptions)
        {
            Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            SvcCd = (svcCd == null ? BizUtility.SvcFundMng.SvcCd : svcCd); // svcCd가 null이면 별도로 지정되어 있지 않는 경우에는 1번 서비스를 기본값으로 Setting한다.
            this.startDate = startDate; // 조회일자 From 
            this.endDate = endDate; // 조회일자 To 
            ViceBizmcoFundSearch = viceBizmcoFundSearch; // 부운용사펀드검색여부
            this.domOfsOptions = domOfsOptions; // 국내/국외펀드 제외여부
        }

        /// <summary>
        /// Explicit interface implementation, so it can be called only through an
        /// ICodeSearchService reference.
        /// </summary>
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            //2.2.3 펀드코드/펀드명 형식의 ComSearchField에 대한 인자 조회 조건 추가
            if (String.IsNullOrEmpty(FrsecYn))
            {
                // The guard is skipped whenever FrsecYn has a value, so with FrsecYn set a null or
                // empty code still reaches the service as fundCd.
                if (String.IsNullOrEmpty(code)) return null;
            }

            // The proxy is created before the try so that the finally block disposes it both on
            // return and when the service call throws; the exception itself still reaches the
            // caller.
            var client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS");

            try
            {
                var vo = new FundSrchCondiVO();
                vo.fundCd = code;
                // The date is sent as eight digits in yyyyMMdd order; the null check on the picker
                // comes first so that DateValue is never read on a missing control.
                vo.frMngodDt = StartDate != null && StartDate.DateValue != null ? StartDate.DateValue.Value.ToString("yyyyMMdd") : DateTime.Now.Date.ToString("yyyyMMdd");
                vo.toMngodDt = EndDate != null && EndDate.DateValue != null ? EndDate.DateValue.Value.ToString("yyyyMMdd") : DateTime.Now.Date.ToString("yyyyMMdd");

                // A null FrsecYn becomes "N" and frsecInputFundYn is then not sent at all; any
                // non-null FrsecYn, even empty, is sent together with frsecInputFundYn.
                if (FrsecYn != null)
                {
                    vo.frsecInputFundYn = frsecInputFundYn;
                    vo.frsecYn = FrsecYn;
                }
                else
                    vo.frsecYn = "N";

                vo.pefYn = PefYn;
                vo.hedgeFundYn = HedgeFundYn;
                vo.schExcurSortType = Usertype;
                vo.schType = SchType;
                vo.userId = userRegiSeq.ToString();
                vo.svcCd = SvcCd;

                // Each of the six account controls adds its Acopno and Acopseq pair only when
                // assigned, so the server receives no condition for an unassigned one.
                if (MngcoAccount != null)
                {
                    vo.mngcoAcopno = MngcoAccount.CurrentAccount.Acopno;
                    vo.mngcoAcopseq = MngcoAccount.CurrentAccount.Acopseq;
                }

                if (TrusteeAccount != null)
                {
                    vo.trusteeAcopno = TrusteeAccount.CurrentAccount.Acopno;
                    vo.trusteeAcopseq = TrusteeAccount.CurrentAccount.Acopseq;
                }

                if (BizmcoAccount != null)
                {
                    vo.bizmcoAcopno = BizmcoAccount.CurrentAccount.Acopno;
                    vo.bizmcoAcopseq = BizmcoAccount.CurrentAccount.Acopseq;
                }

                if (PbPecuAccount != null)
                {
                    vo.pbPecuAcopno = PbPecuAccount.CurrentAccount.Acopno;
                    vo.pbPecuAcopseq = PbPecuAccount.CurrentAccount.Acopseq;
                }

                if (BizExecEmpAccount != null)
                {
                    vo.bizExecEmpAcopno = BizExecEmpAccount.CurrentAccount.Acopno;
                    vo.bizExecEmpAcopseq = BizExecEmpAccount.CurrentAccount.Acopseq;
                }

                if (PefEmpAccount != null)
                {
                    vo.pefEmpAcopno = PefEmpAccount.CurrentAccount.Acopno;
                    vo.pefEmpAcopseq = PefEmpAccount.CurrentAccount.Acopseq;
                }
				//2.62 BCI-JIRA/SAFECBA-339 펀드사무관리.펀드선택 PEF 펀드만 보이게 추가 
                if (FundTpcd != null)
                {
                    vo.fundTpcd = FundTpcd;
                }

                // Reads the backing fields directly; for example Ok with Dom yields
                // viceBizmcoFundSearchYn "Y", domfundIncludeYn "Y" and ofsfundIncludeYn "N".
                vo.viceBizmcoFundSearchYn = viceBizmcoFundSearch == ViceBizmcoFundSearch.Ok ? "Y" : "N";
                vo.domfundIncludeYn = domOfsOptions == DomOfsOptions.Ofs ? "N" : "Y";
                vo.ofsfundIncludeYn = domOfsOptions == DomOfsOptions.Dom ? "N" : "Y";

                // The service's reply is returned unchanged as the list of matches shown by the
                // search field.
                var rtn = client.searchFund(vo);
                return rtn;
            }
            finally
            {
                // Runs after the return value is already taken, so the proxy is released before
                // the caller sees the result or the exception.
                if (client != null)
                    ((IDisposable)client).Dispose();
            }
        }

        /// <summary>
        /// Builds the same request as SearchByCode except that the text goes into fundNm and fundCd
        /// is left unset, and its guard also accepts a non-empty PefYn.
        /// </summary>
        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            //2.2.3 펀드코드/펀드명 형식의 ComSearchField에 대한 인자 조회 조건 추가
            if (String.IsNullOrEmpty(FrsecYn) && String.IsNullOrEmpty(PefYn))
            {
                // Example: with FrsecYn null and PefYn "Y", an empty name is not stopped here and
                // the service gets an unfiltered name condition.
                if (String.IsNullOrEmpty(name)) return null;
            }

            var client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS");

            try
            {
                var vo = new FundSrchCondiVO();
                vo.frMngodDt = StartDate != null && StartDate.DateValue != null ? StartDate.DateValue.Value.ToString("yyyyMMdd") : DateTime.Now.Date.ToString("yyyyMMdd");
                vo.toMngodDt = EndDate != null && EndDate.DateValue != null ? EndDate.DateValue.Value.ToString("yyyyMMdd") : DateTime.Now.Date.ToString("yyyyMMdd");

                // Debug.WriteLine only emits output in builds with DEBUG defined, so these lines
                // trace the computed range during development without affecting release runs.
                Debug.WriteLine("vo.frMngodDt = " + vo.frMngodDt);
                Debug.WriteLine("vo.toMngodDt = " + vo.toMngodDt);

                if (FrsecYn != null)
                {
                    vo.frsecInputFundYn = frsecInputFundYn;
                    vo.frsecYn = FrsecYn;
                }
                else
                    vo.frsecYn = "N";


                vo.pefYn = PefYn;
                vo.hedgeFundYn = HedgeFundYn;
                vo.schExcurSortType = Usertype;
                vo.schType = SchType;
                vo.userId = userRegiSeq.ToString();
                vo.svcCd = SvcCd;
                // The name goes into fundNm as typed, with no trimming or wildcard added here.
                vo.fundNm = name;

                if (MngcoAccount != null)
                {
                    vo.mngcoAcopno = MngcoAccount.CurrentAccount.Acopno;
                    vo.mngcoAcopseq = MngcoAccount.CurrentAccount.Acopseq;
                }

                if (TrusteeAccount != null)
                {
                    vo.trusteeAcopno = TrusteeAccount.CurrentAccount.Acopno;
                    vo.trusteeAcopseq = TrusteeAccount.CurrentAccount.Acopseq;
                }

                if (BizmcoAccount != null)
                {
                    vo.bizmcoAcopno = BizmcoAccount.CurrentAccount.Acopno;
                    vo.bizmcoAcopseq = BizmcoAccount.CurrentAccount.Acopseq;
                }

                if (PbPecuAccount != null)
                {
                    vo.pbPecuAcopno = PbPecuAccount.CurrentAccount.Acopno;
                    vo.pbPecuAcopseq = PbPecuAccount.CurrentAccount.Acopseq;
                }

                if (BizExecEmpAccount != null)
                {
                    vo.bizExecEmpAcopno = BizExecEmpAccount.CurrentAccount.Acopno;
                    vo.bizExecEmpAcopseq = BizExecEmpAccount.CurrentAccount.Acopseq;
                }

                if (PefEmpAccount != null)
                {
                    vo.pefEmpAcopno = PefEmpAccount.CurrentAccount.Acopno;
                    vo.pefEmpAcopseq = PefEmpAccount.CurrentAccount.Acopseq;
                }

				//2.62 BCI-JIRA/SAFECBA-339 펀드사무관리.펀드선택 PEF 펀드만 보이게 추가 
                if (FundTpcd != null)
                {
                    vo.fundTpcd = FundTpcd;
                }

                // Same mapping as in SearchByCode; for example DomOfsOptions.Ofs gives
                // domfundIncludeYn "N" and ofsfundIncludeYn "Y".
                vo.viceBizmcoFundSearchYn = viceBizmcoFundSearch == ViceBizmcoFundSearch.Ok ? "Y" : "N";
                vo.domfundIncludeYn = domOfsOptions == DomOfsOptions.Ofs ? "N" : "Y";
                vo.ofsfundIncludeYn = domOfsOptions == DomOfsOptions.Dom ? "N" : "Y";

                // Returned as is, so a null reply from the service reaches the caller as null.
                var rtn = client.searchFund(vo);
                return rtn;
            }
            finally
            {
                if (client != null)
                    ((IDisposable)client).Dispose();
            }
        }
    }


    // 0280A0150-기타유가증권마스터관리
    public class BCIEtcSecnSearchService : ICodeSearchService
    {
        /// <summary>
        /// One condition object shared by all calls: callers may set other conditions on it in
        /// advance, and each search overwrites only isin and isinNm, so those other values carry
        /// over between searches.
        /// </summary>
        public EtcSecnSrchCondiVO srchCondiVO = new EtcSecnSrchCondiVO();

        /// <summary>
        /// Unlike the fund search, there is no empty-input check here, so an empty or null code is
        /// still sent to the service.
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            srchCondiVO.isin = code;
            // Clearing the name makes the search go by code alone; SearchByName does the reverse,
            // clearing isin.
            srchCondiVO.isinNm = string.Empty;

            return Search(srchCondiVO);
        }

        public IEnumerable SearchByName(string name)
        {
            // Setting the name and emptying isin keeps a code from an earlier SearchByCode call
            // out of this search.
            srchCondiVO.isinNm = name;
            srchCondiVO.isin = string.Empty;

            return Search(srchCondiVO);
        }

        /// <summary>
        /// Takes the shared condition object; the as cast passes any other object type to the
        /// service as null.
        /// </summary>
        private IEnumerable Search(object vo)
        {
            // 조회조건.
            using (var client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                // The using block disposes the proxy once searchEtcSecn returns or throws, and the
                // reply is returned unchanged.
                return client.searchEtcSecn(vo as EtcSecnSrchCondiVO);
            }
        }
    }
}
