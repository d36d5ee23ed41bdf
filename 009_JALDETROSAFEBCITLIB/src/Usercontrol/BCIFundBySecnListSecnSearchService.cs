/*
 * Searches securities held by a fund, by code or by name, through FLED.CdSrchWS. The public
 * srchCondiVO acts as a template. Callers set fund_Cd and secn_Tpcd on it before searching. Each
 * call copies those two fields into a new object together with the search key.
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
    public class BCIFundBySecnListSecnSearchService : ICodeSearchService
    {
        public FundbySecnListInfoVO srchCondiVO = new FundbySecnListInfoVO();
        #region ICodeSearchService 멤버

        public IEnumerable SearchByCode(string code)
        {
            // Because a new object is built each time, a name from an earlier SearchByName is
            // never sent with a code search.
            FundbySecnListInfoVO condiVO = new FundbySecnListInfoVO();
            condiVO.secn_Cd = code;
            condiVO.fund_Cd = srchCondiVO.fund_Cd;
            condiVO.secn_Tpcd = srchCondiVO.secn_Tpcd;
             
            return Search(condiVO);
        }

        public IEnumerable SearchByName(string name)
        {
            FundbySecnListInfoVO condiVO = new FundbySecnListInfoVO();
            condiVO.secn_Nm = name;
            condiVO.fund_Cd = srchCondiVO.fund_Cd;
            condiVO.secn_Tpcd = srchCondiVO.secn_Tpcd;

            return Search(condiVO);
        }

        /// <summary>
        /// The object parameter must be a FundbySecnListInfoVO, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private IEnumerable Search(object vo)
        {
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                return client.searchFundBySecnList((FundbySecnListInfoVO)vo);
            }
        }
        #endregion
    }
}
