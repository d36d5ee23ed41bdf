/*
 * Turns account lookups typed into a code-search control into calls to the COMN.CustBrCmmInfoSchWS
 * service and returns the matches as a BindingList of AccountT. The four interface methods only
 * fill a CustCmmUbAcListSchCondiVO: they parse a code or translate a name into a search type and
 * criteria, then pass it to the shared Search method. Search adds the three filter values fixed at
 * construction, calls the service and maps each result row. Every call opens and disposes its own
 * proxy, so no connection state survives between searches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.SAFE.BCM.TLIB.UserControl
{
    /// <summary>
    /// Instances are immutable after construction, and the same three filters apply to every search
    /// the instance runs.
    /// </summary>
    public class AcSearchService : ICodeSearchServiceEx, ICodeSearchService
    {
        /// <summary>
        /// These three filter values are copied into every request by Search and are never changed
        /// after the constructor sets them.
        /// </summary>
        private string accacd = "";
        private string acSortTpcd = "";
        private string aboliAcIncluYn = "";

        public AcSearchService(string accacd, string acSortTpcd, string aboliAcIncluYn)
        {
            this.accacd = accacd;
            this.acSortTpcd = acSortTpcd;
            this.aboliAcIncluYn = aboliAcIncluYn;
        }

        #region ICodeSearchService 멤버

        /// <summary>
        /// Splits the code at '-' into an account number and an optional sequence, so "123-01"
        /// gives acopno 123 and acopseq "01". An empty code sends no number at all. Any part after
        /// a second '-' is ignored. A first part that is not an integer makes Convert.ToInt32 throw
        /// FormatException before any service call.
        /// </summary>
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            CustCmmUbAcListSchCondiVO param = new CustCmmUbAcListSchCondiVO();

            if (code == String.Empty)
            {
                // do nothing
            }
            else
            {
                String[] codes = code.Split('-');
                param.acopno = Convert.ToInt32(codes[0]);
                if (codes.Length > 1) param.acopseq = codes[1].ToString();
            }
            param.schTpcd = "1";
            return Search(param);
        }

        /// <summary>
        /// Parses the code and picks the search type exactly as the ICodeSearchService overload
        /// does, so the two must be changed together.
        /// </summary>
        IEnumerable ICodeSearchServiceEx.SearchByCode(string code, AccountFormat fomat)
        {
            CustCmmUbAcListSchCondiVO param = new CustCmmUbAcListSchCondiVO();

            if (code == String.Empty)
            {
                // do nothing
            }
            else
            {
                String[] codes = code.Split('-');
                param.acopno = Convert.ToInt32(codes[0]);
                if (codes.Length > 1) param.acopseq = codes[1].ToString();
            }
            param.schTpcd = "1";
            return Search(param);
        }

        /// <summary>
        /// The name is first matched against the fixed range tokens of GetBeginCharactor. "0|A"
        /// returns an empty list without calling the service. A range such as "가|나" sends search
        /// type "3" with beginChrt "ㄱ". Any other text, such as "홍길", sends type "2" with acNm
        /// "홍길". An empty or null name also takes the type "2" path but leaves acNm unset.
        /// </summary>
        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            CustCmmUbAcListSchCondiVO param = new CustCmmUbAcListSchCondiVO();
            String name_begin = GetBeginCharactor(name);
            if (name_begin == null)
            {
                return new BindingList<AccountT>();
            }
            else if (name_begin == string.Empty)
            {
                param.schTpcd = "2";

                if (!string.IsNullOrEmpty(name))
                {
                    param.acNm = name;
                }
            }
            else
            {
                param.schTpcd = "3";
                param.beginChrt = name_begin;
            }
            return Search(param);
        }

        /// <summary>
        /// Mirrors the ICodeSearchService name overload line for line, including the empty-list
        /// short cut for "0|A".
        /// </summary>
        IEnumerable ICodeSearchServiceEx.SearchByName(string name, AccountFormat fomat)
        {
            CustCmmUbAcListSchCondiVO param = new CustCmmUbAcListSchCondiVO();

            String name_begin = GetBeginCharactor(name);
            if (name_begin == null)
            {
                return new BindingList<AccountT>();
            }
            else if(name_begin == string.Empty)
            {
                param.schTpcd = "2";

                if (!string.IsNullOrEmpty(name))
                {
                    param.acNm = name;
                }
            }
            else
            {
                param.schTpcd = "3";
                param.beginChrt = name_begin;
            }
            return Search(param);
        }
        #endregion

        //Command 실행 조회
        private IEnumerable Search(CustCmmUbAcListSchCondiVO param)
        {
            // The proxy comes from EndpointFactory by configuration name and is disposed by the
            // using block when the results have been built.
            using (COMNCustBrCmmInfoSchWSPortTypeClient proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                param.accacd = accacd;
                param.acSortTpcd = acSortTpcd;
                param.aboliAcIncluYn = aboliAcIncluYn;
                
                IList<AccountT> result = new BindingList<AccountT>();
                // The service's acopno is numeric and is converted to a string for AccountT. The
                // sequence and name are copied as they are.
                CmmUbAcListSchResultVO[] returnobj = proxy.retrieveCustCmmUbAcList(param);

                foreach (CmmUbAcListSchResultVO vo in returnobj)
                {
                    AccountT accountt = new AccountT();
                 
                    accountt.Acopno = Convert.ToString(vo.acopno);
                    accountt.Acopseq = vo.acopseq;
                    accountt.AccountName = vo.acNm;

                    result.Add(accountt);
                }
                return result;
            }
        }

        /// <summary>
        /// Returns null only for "0|A", which callers treat as a request for no results. Returns a
        /// jamo or "A" for the listed range tokens, and string.Empty for anything else, including
        /// null, which callers treat as free-text name search.
        /// </summary>
        private string GetBeginCharactor(string name) 
        {
            string name_begin = string.Empty;

            switch (name)
            { 
                case "가|나": name_begin = "ㄱ"; break;
                case "나|다": name_begin = "ㄴ"; break;
                case "다|라": name_begin = "ㄷ"; break;
                case "라|마": name_begin = "ㄹ"; break;
                case "마|바": name_begin = "ㅁ"; break;
                case "바|사": name_begin = "ㅂ"; break;
                case "사|아": name_begin = "ㅅ"; break;
                case "아|자": name_begin = "ㅇ"; break;
                case "자|차": name_begin = "ㅈ"; break;
                case "차|카": name_begin = "ㅊ"; break;
                case "카|타": name_begin = "ㅋ"; break;
                case "타|파": name_begin = "ㅌ"; break;
                case "파|하": name_begin = "ㅍ"; break;
                case "하|A": name_begin = "ㅎ"; break;
                case "A|가": name_begin = "A"; break;
                case "0|A": name_begin = null; break;
                default: name_begin = string.Empty; break;
            }

            return name_begin;
        }
    }
}
