/*
 * Looks up trustee companies per fund through FLED.CmmInfoWS, scoped by an account number held in
 * acopno. SearchByCode and SearchByName pass that account, with either the corporate customer
 * number or the name, into GetItemSource. GetItemSource fills a TrusteeCorpCustnoSchCondiVO and
 * calls retrieveTrusteeCorpCustno.
 */
using System.Collections;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 펀드별수탁회사조회
    /// </summary>
    public class BCITrusteeCorpCustnoSearchService : ICodeSearchService
    {

        /// <summary>
        /// 계좌번호
        /// </summary>
        public string acopno
        {
            get { return _acopno; }
            set { _acopno = value;}
        }
        private string _acopno;

        /// <summary>
        /// 펀드별수탁회사조회
        /// </summary>
        public BCITrusteeCorpCustnoSearchService()
        {
            // The parameterless constructor uses an empty account number instead of leaving it
            // null.
            acopno = "";
        }

        /// <summary>
        /// 펀드별수탁회사조회
        /// </summary>
        public BCITrusteeCorpCustnoSearchService(string acopno)
        {
            this.acopno = acopno;
        }
        /// <summary>
        /// 코드로 조회
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {            
            // The name and fund customer number go as empty strings.
            return GetItemSource(acopno, code, "", "");            
        }

        /// <summary>
        /// 이름으로 조회
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            // The code and fund customer number go as empty strings; fundCustno is empty in both
            // interface searches.
            return GetItemSource(acopno, "", name, "");
        }

        /// <summary>
        /// 조회조건에 의한 조회
        /// </summary>
        public IEnumerable GetItemSource(string acopno, string corpCustno, string corpCustNm, string fundCustno)
        {            
            using (FLEDCmmInfoWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCmmInfoWSPortTypeClient>("FLED.CmmInfoWS"))
            {
                TrusteeCorpCustnoSchCondiVO param = new TrusteeCorpCustnoSchCondiVO();

                // All four values are sent as given, with no empty checks, so the service receives
                // the empty strings supplied by the search methods.
                param.acopno = acopno;
                param.corpCustno = corpCustno;
                param.corpCustNm = corpCustNm;
                param.fundCustno = fundCustno;

                return client.retrieveTrusteeCorpCustno(param);
            }
        }
    }
}
