/*
 * Supplies code lookups through the retrieveIntlBizRlOrgInfo web operation, one lookup by code and
 * one by name. Both members are explicit interface implementations, so they can be reached only
 * through an ICodeSearchService reference. Each call opens its own proxy and disposes it after the
 * result is returned.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Collections;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    using JALDETRO.UIFramework.Communication;
    using JALDETRO.UIFramework.UI.Controls;

    using COMN_BCS = JALDETRO.SAFE.BCS.TLIB.COMN;

    public class IntlBizRlOrgInfoSearchService : ICodeSearchService
    {

        #region ICodeSearchService Members

        System.Collections.IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            using (var intlbizinfo_proxy = EndpointFactory.GetProxy<COMN_BCS.IntlBizInfoSchWS.COMNIntlBizInfoSchWSPortTypeClient>("COMN.IntlBizInfoSchWS"))
            {
                COMN_BCS.IntlBizInfoSchWS.RelcoInqiCondiVO vo13 = new COMN_BCS.IntlBizInfoSchWS.RelcoInqiCondiVO();
                vo13.relcoNo = code;
                // Both lookups send the same fixed, comma-separated pair of category codes, so the
                // code search and the name search filter on the same categories.
                vo13.intlBizCacd = "1000,6000";
                return intlbizinfo_proxy.retrieveIntlBizRlOrgInfo(vo13);
            }
        }

        System.Collections.IEnumerable ICodeSearchService.SearchByName(string name)
        {
            using (var intlbizinfo_proxy = EndpointFactory.GetProxy<COMN_BCS.IntlBizInfoSchWS.COMNIntlBizInfoSchWSPortTypeClient>("COMN.IntlBizInfoSchWS"))
            {
                COMN_BCS.IntlBizInfoSchWS.RelcoInqiCondiVO vo13 = new COMN_BCS.IntlBizInfoSchWS.RelcoInqiCondiVO();
                vo13.relcoNm = name;
                vo13.intlBizCacd = "1000,6000";
                return intlbizinfo_proxy.retrieveIntlBizRlOrgInfo(vo13);
            }
        }

        #endregion
    }
}
