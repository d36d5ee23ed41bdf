/*
 * Searches convertible-bond securities by code or by name through FLED.CdSrchWS. Each call builds
 * a new SecnDtailKacdBySecnListInfoVO that holds only secn_Cd or only secn_Nm. The private Search
 * sends it in one call on a proxy that is disposed as soon as the call returns.
 */
using System.Collections.Generic;
using System.Collections;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCIConvCbondSecnListSecnSearchService : ICodeSearchService
    {
        public SecnDtailKacdBySecnListInfoVO srchCondiVO = new SecnDtailKacdBySecnListInfoVO();
        #region ICodeSearchService 멤버

        public IEnumerable SearchByCode(string code)
        {
            SecnDtailKacdBySecnListInfoVO condiVO = new SecnDtailKacdBySecnListInfoVO();
            condiVO.secn_Cd = code;
             
            return Search(condiVO);
        }

        public IEnumerable SearchByName(string name)
        {
            SecnDtailKacdBySecnListInfoVO condiVO = new SecnDtailKacdBySecnListInfoVO();
            condiVO.secn_Nm = name;

            return Search(condiVO);
        }

        /// <summary>
        /// The object parameter is cast back to SecnDtailKacdBySecnListInfoVO, so any other type
        /// throws InvalidCastException.
        /// </summary>
        private IEnumerable Search(object vo)
        {
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                return client.searchConvCbondSecnList((SecnDtailKacdBySecnListInfoVO)vo);
            }
        }
        #endregion
    }
}
