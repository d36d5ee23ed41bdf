/*
 * Searches accounts for a code search control, either by an account number typed as
 * "opener-sequence" or by a name. A name search looks for names containing the text, or, when the
 * text is one of the fixed range labels, for names starting with a given initial. Both entry
 * points fill a condition object and pass it to SearchAccount. SearchAccount adds the account type
 * codes and abolished-account flag stored at construction, calls the web service and maps each row
 * into a BindingList of AccountT.
 */
namespace JALDETRO.SAFE.BDA.TLIB
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.UI.Controls;

    /// <summary>
    /// 계좌 ChildView 전용 계좌계좌유형구분코드에 따른 계좌 검색 Class
    /// </summary>
    public class AcSortAcSearchService : ICodeSearchServiceEx, ICodeSearchService
    {
        /// <summary>
        /// 전체 계좌 조회시 전송되는 Default 계좌분류구분코드 값
        /// </summary>
        const string DEFAULT_ACCACD = "01";   // 전체(계좌분류구분코드당 계좌)로 조회시 계좌분류구분코드 기본 값

        /// <summary>
        /// 전체 계좌 조회시 표시되는 Default 계좌분류구분코드 명칭
        /// </summary>
        const string DEFAULT_ACCACD_NM = "자기분";   // 계좌분류구분코드 기본 표시용 명칭

        /// <summary>
        /// 전체 계좌 조회시 전송되는 검색구분코드(계좌번호)
        /// </summary>
        const string AC_SCH_TPCD_ACNO = "1";   // 검색구분코드 1 : 계좌번호

        /// <summary>
        /// 전체 계좌 조회시 전송되는 검색구분코드(계좌명_포함)
        /// </summary>
        const string AC_SCH_TPCD_AC_NM_CONTAIN = "2";   // 검색구분코드 2 : 계좌명_포함

        /// <summary>
        /// 전체 계좌 조회시 전송되는 검색구분코드(계좌명_시작)
        /// </summary>
        const string AC_SCH_TPCD_AC_NM_START = "3";   // 검색구분코드 3 : 계좌명_시작
        
        /// <summary>
        /// 이 인스턴스의 계좌계좌유형구분코드
        /// </summary>
        private String[] _acSortTpcdArray;

        /// <summary>
        /// 이 인스턴스의 폐지 계좌 검색여부
        /// </summary>
        private bool _showAboliAc;

        /// <summary>
        /// 계좌계좌유형구분코드 컬렉션
        /// </summary>
        public String[] AcSortTpcdArray
        {
            get { return this._acSortTpcdArray; }

            // The setter is private, so only the constructor assigns the array, after checking it.
            // The caller's array reference is kept as is, so later changes the caller makes to it
            // are seen by SearchAccount, which checks every element again.
            private set { this._acSortTpcdArray = value; }
        }

        /// <summary>
        /// 폐지 계좌 검색여부
        /// </summary>
        public bool ShowAboliAc
        {
            get { return this._showAboliAc; }

            private set { this._showAboliAc = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="acSortTpcd">계좌계좌유형구분코드</param>
        /// <param name="showAboliAc">폐지계좌검색여부</param>
        public AcSortAcSearchService(String acSortTpcd, bool showAboliAc) : this(new String[] { acSortTpcd }, showAboliAc) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="acSortTpcdArray">계좌계좌유형구분코드 컬렉션</param>
        /// <param name="showAboliAc">폐지계좌검색여부</param>
        /// <exception cref="T:System.Exception">acSortTpcd == null</exception>
        public AcSortAcSearchService(String[] acSortTpcdArray, bool showAboliAc)
        {
            // A null or zero-length array is rejected before anything is stored.
            if (acSortTpcdArray == null || acSortTpcdArray.Length < 1)
            {
                throw new System.Exception("계좌유형구분코드배열(acSortTpcdArray) 값이 없습니다.");
            }

            // Only the first element is checked here; later empty elements pass and are caught
            // when SearchAccount runs.
            if (string.IsNullOrEmpty(acSortTpcdArray[0]))
            {
                throw new System.Exception("계좌유형구분코드(acSortTpcd) or 계좌유형구분코드배열(acSortTpcdArray)의 1번째 값이 없습니다.");
            }

            // At most 10 codes: an array of 10 is accepted and one of 11 throws.
            if (acSortTpcdArray.Length > 10)
            {
                throw new System.Exception("계좌유형구분코드배열(acSortTpcdArray)의 길이는 10을 초과할 수 없습니다.");
            }

            this.AcSortTpcdArray = acSortTpcdArray;
            this.ShowAboliAc = showAboliAc;
        }

        /// <summary>
        /// Search Method in Code
        /// </summary>
        /// <param name="code">codeValue</param>
        /// <returns>An IEnummerable instance to search result</returns>
        public IEnumerable SearchByCode(string code, JALDETRO.UIFramework.UI.Controls.AccountFormat format)
        {
            COMN.CustBrCmmInfoSchWS.CustCmmUbAcListSchCondiVO param = new COMN.CustBrCmmInfoSchWS.CustCmmUbAcListSchCondiVO();

            // The search type is set before the empty check, but on null or empty input the method
            // returns null rather than an empty list, and no service call is made.
            param.schTpcd = AC_SCH_TPCD_ACNO;

            if (string.IsNullOrEmpty(code))
            {
                return null;
            }

            // Example: "1234-05" gives acopno 1234 and acopseq "05". "1234" alone sets only
            // acopno. "1234-" throws at the sequence check. "1-2-3" uses "2" and ignores the rest.
            string[] splittedCodeArray = code.Split('-');

            int parseAcopno;

            // A non-numeric first part such as "abc", or one too large for int, fails TryParse and
            // throws.
            if (int.TryParse(splittedCodeArray[0], out parseAcopno))
            {
                param.acopno = parseAcopno;
            }
            else
            {
                throw new System.Exception("계좌개설자번호(ACOPNO)가 숫자가 아닙니다.");
            }

            if (splittedCodeArray.Length > 1)
            {
                if (string.IsNullOrEmpty(splittedCodeArray[1]))
                {
                    throw new System.Exception("계좌개설일련번호(ACOPSEQ)가 입력되지 않았습니다.");
                }

                param.acopseq = splittedCodeArray[1];
            }

            return SearchAccount(param);
        }

        /// <summary>
        /// Search Method in Name
        /// </summary>
        /// <param name="name">displayName</param>
        /// <returns>An IEnummerable instance to search result</returns>
        public IEnumerable SearchByName(string name, JALDETRO.UIFramework.UI.Controls.AccountFormat format)
        {
            COMN.CustBrCmmInfoSchWS.CustCmmUbAcListSchCondiVO param = new COMN.CustBrCmmInfoSchWS.CustCmmUbAcListSchCondiVO();

            // The result decides the search mode: null, empty or an initial character.
            String beginChrt = GetBeginCharactor(name);

            if(beginChrt == null)
            {
                // Null comes only from the "0|A" label; an empty list is returned with no service
                // call.
                return new BindingList<AccountT>();
            }
            else if(beginChrt == string.Empty)
            {
                // Text that is not a range label, including null, is searched as a contained
                // substring.
                param.schTpcd = AC_SCH_TPCD_AC_NM_CONTAIN;
                
                // With null or empty text, acNm is left unset but the service is still called.
                if (!string.IsNullOrEmpty(name))
                {
                    param.acNm = name;   
                }
            }
            else
            {
                // For a range label only the initial is sent, not the label text itself.
                param.schTpcd = AC_SCH_TPCD_AC_NM_START;

                param.beginChrt = beginChrt;
            }

            return SearchAccount(param);
        }

        /// <summary>
        /// Search Method in Code
        /// </summary>
        /// <param name="code">codeValue</param>
        /// <returns>An IEnummerable instance to search result</returns>
        public IEnumerable SearchByCode(string code)
        {
            // Delegates with AccountFormat.NONE.
            return this.SearchByCode(code, AccountFormat.NONE);
        }

        /// <summary>
        /// Search Method in Name
        /// </summary>
        /// <param name="name">displayName</param>
        /// <returns>An IEnummerable instance to search result</returns>
        public IEnumerable SearchByName(string name)
        {
            // Delegates with AccountFormat.NONE.
            return this.SearchByName(name, AccountFormat.NONE);
        }

        private IEnumerable SearchAccount(COMN.CustBrCmmInfoSchWS.CustCmmUbAcListSchCondiVO param)
        {
            string accacd = string.Empty; // 계좌분류구분코드
            string acSortTpcd = string.Empty;  // 계좌계좌유형구분코드
            string aboliAcIncluYn = string.Empty; //폐지계좌포함여부

            string temp;

            // Builds two comma-joined lists of equal length, one DEFAULT_ACCACD per type code, so
            // entries pair up by position. Example: codes {"10","20"} give acSortTpcd "10,20" and
            // accacd "01,01", and a single code gives no comma.
            int countForAppendSeparator = AcSortTpcdArray.Length;

            for(int i = 0; i < countForAppendSeparator; i++)
            {
                temp = AcSortTpcdArray[i];

                // Every element is checked here, covering entries after the first that the
                // constructor does not check.
                if(string.IsNullOrEmpty(temp))
                {
                    throw new System.Exception("계좌유형구분코드가 없습니다.");
                }

                accacd += DEFAULT_ACCACD + (i != (countForAppendSeparator - 1) ? "," : "");
                acSortTpcd += temp + (i != (countForAppendSeparator - 1) ? "," : "");
            }

            // The flag is sent as "Y" or "N".
            aboliAcIncluYn = this.ShowAboliAc ? "Y" : "N";

            // The proxy is created from the named endpoint and disposed when the using block ends,
            // including when the call throws.
            using (COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.SAFE.BDA.TLIB.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                // These three fields overwrite whatever the caller set, so every search is limited
                // to this instance's type codes.
                param.accacd = accacd;
                param.acSortTpcd = acSortTpcd;
                param.aboliAcIncluYn = aboliAcIncluYn;

                IList<AccountT> resultList = new BindingList<AccountT>();

                // A null response yields an empty list rather than null.
                COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO[] searched = client.retrieveCustCmmUbAcList(param);

                if (searched != null)
                {
                    foreach (COMN.CustBrCmmInfoSchWS.CmmUbAcListSchResultVO item in searched)
                    {
                        // Only the first element of the accacd and accacdNm arrays is used; null
                        // or empty arrays fall back to DEFAULT_ACCACD and DEFAULT_ACCACD_NM.
                        // acopno is converted to a string.
                        resultList.Add(new AccountT
                                       {
                                            Acopno = Convert.ToString(item.acopno),
                                            Acopseq = item.acopseq,
                                            Accacd = (item.accacd != null && item.accacd.Length > 0) ? item.accacd[0] : DEFAULT_ACCACD,
                                            AccacdNm = (item.accacdNm != null && item.accacdNm.Length > 0) ? item.accacdNm[0] : DEFAULT_ACCACD_NM,
                                            AccountName = item.acNm
                                       });
                    }
                }

                return resultList;
            }
        }

        /// <summary>
        /// 한글첫자음을 가져온다.
        /// </summary>
        /// <param name="name">계좌명</param>
        /// <returns>한글첫자음</returns>
        private string GetBeginCharactor(string name)
        {
            string beginChrt = string.Empty;

            // Matches whole strings only. Example: "가|나" gives "ㄱ", "하|A" gives "ㅎ", "A|가" gives
            // "A" and "0|A" gives null. Any other text, including null (a switch on a null string
            // goes to default), gives an empty string.
            switch(name)
            {
                case "가|나":
                    beginChrt = "ㄱ";
                    break;
                case "나|다":
                    beginChrt = "ㄴ";
                    break;
                case "다|라":
                    beginChrt = "ㄷ";
                    break;
                case "라|마":
                    beginChrt = "ㄹ";
                    break;
                case "마|바":
                    beginChrt = "ㅁ";
                    break;
                case "바|사":
                    beginChrt = "ㅂ";
                    break;
                case "사|아":
                    beginChrt = "ㅅ";
                    break;
                case "아|자":
                    beginChrt = "ㅇ";
                    break;
                case "자|차":
                    beginChrt = "ㅈ";
                    break;
                case "차|카":
                    beginChrt = "ㅊ";
                    break;
                case "카|타":
                    beginChrt = "ㅋ";
                    break;
                case "타|파":
                    beginChrt = "ㅌ";
                    break;
                case "파|하":
                    beginChrt = "ㅍ";
                    break;
                case "하|A":
                    beginChrt = "ㅎ";
                    break;
                case "A|가":
                    beginChrt = "A";
                    break;
                case "0|A":
                    beginChrt = null;
                    break;
                default:
                    beginChrt = string.Empty;
                    break;
            }

            return beginChrt;
        }
    }
}
