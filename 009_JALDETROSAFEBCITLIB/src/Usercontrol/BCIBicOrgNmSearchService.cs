/*
 * Looks up SWIFT institution names through the FLED.CmmInfoWS common-information service, sending
 * the input either as a BIC code or as a name in a BicOrgNmSchCondiVO and returning what
 * retrieveBicOrgNm gives back.
 */
using System.Collections;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// SWIFT기관명조회
    /// </summary>
    public class BCIBicOrgNmSearchService : ICodeSearchService
    {
        /// <summary>
        /// 코드로조회
        /// </summary>
        /// <param name="code">조회조건</param>
        /// <returns>조회결과</returns>
        public IEnumerable SearchByCode(string code)
        {
            using (FLEDCmmInfoWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCmmInfoWSPortTypeClient>("FLED.CmmInfoWS"))
            {
                BicOrgNmSchCondiVO param = new BicOrgNmSchCondiVO();
                // There is no empty-input check here, so a null or empty code is sent to the
                // service as is.
                param.bicCd = code;

                return client.retrieveBicOrgNm(param);
            }
        }

        /// <summary>
        /// 이름으로 조회
        /// </summary>
        /// <param name="name">조회조건</param>
        /// <returns>조회결과</returns>
        public IEnumerable SearchByName(string name)
        {
            using (FLEDCmmInfoWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCmmInfoWSPortTypeClient>("FLED.CmmInfoWS"))
            {
                BicOrgNmSchCondiVO param = new BicOrgNmSchCondiVO();
                // Only bicNm is set; bicCd stays unset.
                param.bicNm = name;

                return client.retrieveBicOrgNm(param);
            }
        }
    }
}
