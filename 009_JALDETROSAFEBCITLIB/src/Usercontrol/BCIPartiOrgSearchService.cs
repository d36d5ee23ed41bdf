/*
 * Looks up this company's organizations through FLED.CmmInfoWS, filtered by the organization type
 * code given to the constructor. SearchByCode sends the input as corpCustno and SearchByName sends
 * it as corpCustNm, both to retrievePartiOrg.
 */
using System.Collections;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 당사조직조회
    /// </summary>
    public class BCIPartiOrgSearchService : ICodeSearchService
    {
        /// <summary>
        /// 당사조직구분코드
        /// </summary>
        public string ofsfundPartiOrgTpcd
        {
            get { return _ofsfundPartiOrgTpcd; }
            set { _ofsfundPartiOrgTpcd = value;}
        }
        private string _ofsfundPartiOrgTpcd;

        /// <summary>
        /// 당사조직조회 생성자
        /// </summary>
        /// <param name="ofsfundPartiOrgTpcd">당사조직구분코드</param>
        public BCIPartiOrgSearchService(string ofsfundPartiOrgTpcd)
        {
            // Stored once and sent with every query; there is no default, so a null argument is
            // sent as null.
            this.ofsfundPartiOrgTpcd = ofsfundPartiOrgTpcd;
        }

        /// <summary>
        /// 코드로조회
        /// </summary>
        /// <param name="code">조회조건</param>
        /// <returns>조회결과</returns>
        public IEnumerable SearchByCode(string code)
        {
            // There is no empty check here, so a null or empty code still reaches the service,
            // together with the type code.
            using (FLEDCmmInfoWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCmmInfoWSPortTypeClient>("FLED.CmmInfoWS"))
            {
                PartiOrgSchCondiVO param = new PartiOrgSchCondiVO();
                param.ofsfundPartiOrgTpcd = ofsfundPartiOrgTpcd;
                param.corpCustno = code;

                return client.retrievePartiOrg(param);
            }
        }

        /// <summary>
        /// 이름으로 조회
        /// </summary>
        /// <param name="name">조회조건</param>
        /// <returns>조회결과</returns>
        public IEnumerable SearchByName(string name)
        {
            // Unlike SearchByCode, a null or empty name returns null without any service call.
            if (string.IsNullOrEmpty(name))
                return null;

            using (FLEDCmmInfoWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCmmInfoWSPortTypeClient>("FLED.CmmInfoWS"))
            {
                PartiOrgSchCondiVO param = new PartiOrgSchCondiVO();
                param.ofsfundPartiOrgTpcd = ofsfundPartiOrgTpcd;
                param.corpCustNm = name;

                // The result is returned as given, with only corpCustNm and the type code set in
                // the condition.
                return client.retrievePartiOrg(param);
            }
        }
    }
}
