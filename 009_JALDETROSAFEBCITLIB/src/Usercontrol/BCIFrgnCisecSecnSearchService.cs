/*
 * Searches securities of overseas securities companies through FLED.FrgnCisecWS. The
 * link-organization type code and the security type code are held as properties, set by the
 * two-argument constructor or assigned later. SearchByCode and SearchByName pass those properties,
 * with either the code or the name, into GetItemSource, which builds the condition and calls
 * retrieveFrgnCisecSecnSrch. DirectSearchByCode lets a caller supply both type codes per call
 * instead of using the stored ones.
 */
using System.Collections;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 해외증권회사유가증권조회
    /// </summary>
    public class BCIFrgnCisecSecnSearchService : ICodeSearchService
    {
        /// <summary>
        /// 경유기관구분코드
        /// </summary>
        public string ofsfundLinkOrgTpcd
        {
            get { return _ofsfundLinkOrgTpcd; }
            set { _ofsfundLinkOrgTpcd = value; }
        }
        private string _ofsfundLinkOrgTpcd;

        /// <summary>
        /// 유가증권구분코드
        /// </summary>
        public string ofsfundSecnTpcd
        {
            get { return _ofsfundSecnTpcd; }
            set { _ofsfundSecnTpcd = value; }
        }
        private string _ofsfundSecnTpcd;

        /// <summary>
        /// 해외증권회사유가증권조회
        /// </summary>
        public BCIFrgnCisecSecnSearchService()
        {
        }
        
        /// <summary>
        /// 해외증권회사유가증권조회
        /// </summary>
        /// <param name="ofsfundLinkOrgTpcd">경유기관구분코드</param>
        /// <param name="ofsfundSecnTpcd">유가증권구분코드</param>
        public BCIFrgnCisecSecnSearchService(string ofsfundLinkOrgTpcd, string ofsfundSecnTpcd)
        {
            this.ofsfundLinkOrgTpcd = ofsfundLinkOrgTpcd;
            this.ofsfundSecnTpcd = ofsfundSecnTpcd;
        }

        /// <summary>
        /// Ignores the stored properties; only the type codes given in this call are sent.
        /// </summary>
        public IEnumerable DirectSearchByCode(string ofsfundLinkOrgTpcd, string ofsfundSecnTpcd, string code)
        {
            return GetItemSource(ofsfundLinkOrgTpcd, ofsfundSecnTpcd, code, "");
        }

        /// <summary>
        /// 코드로 조회
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            // Passes an empty name, which GetItemSource never reads while the code is non-empty.
            return GetItemSource(ofsfundLinkOrgTpcd, ofsfundSecnTpcd, code , "");
        }

        /// <summary>
        /// 이름으로 조회
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            // The code is passed as an empty string, so GetItemSource takes the name branch.
            return GetItemSource(ofsfundLinkOrgTpcd, ofsfundSecnTpcd, "", name);
        }

        /// <summary>
        /// 조회조건에 의한 조회
        /// </summary>
        public IEnumerable GetItemSource(string ofsfundLinkOrgTpcd, string ofsfundSecnTpcd, string code, string name)
        {
            using (FLEDFrgnCisecWSPortTypeClient client = EndpointFactory.GetProxy<FLEDFrgnCisecWSPortTypeClient>("FLED.FrgnCisecWS"))
            {
                FrgnCisecSecnSrchSchCondiVO param = new FrgnCisecSecnSrchSchCondiVO();
                
                param.ofsfundLinkOrgTpcd = ofsfundLinkOrgTpcd;
                param.ofsfundSecnTpcd = ofsfundSecnTpcd;
                //유가증권구분코드가 1.증권인 경우에는 유가증권코드(ISIN)
                if (!string.IsNullOrEmpty(code))
                {
                    // A non-empty code is routed by security type: for "1" it fills ofsfundIsin,
                    // and for any other value, including null, it fills commonCd; e.g. type "2"
                    // with code "ABC" sets commonCd to "ABC" and leaves ofsfundIsin unset.
                    if ("1".Equals(ofsfundSecnTpcd))
                    {
                        param.ofsfundIsin = code;
                    }
                    else
                    {
                        param.commonCd = code;
                    }
                }
                else
                {
                    // When the code is null or empty, the name is sent even if it is also empty,
                    // so SearchByCode with a blank code and SearchByName with a blank name produce
                    // the same query.
                    param.ofsfundSecnNm = name;
                }

                return client.retrieveFrgnCisecSecnSrch(param);
            }
        }
    }
}
