/*
 * Searches conversion-target securities by ISIN or by name through FLED.CdSrchWS. Unlike the
 * copy-per-call services, this one writes straight into the public srchCondiVO. Any other filters
 * that callers put on it are therefore sent with every search.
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
    public class BCIFundConvObjSecnSearchService : ICodeSearchService
    {
        public FundConvObjSecnSrchCondiVO srchCondiVO = new FundConvObjSecnSrchCondiVO();

        #region ICodeSearchService 멤버

        public IEnumerable SearchByCode(string code)
        {
            srchCondiVO.objIsin = code;
            // This clears the name left by an earlier SearchByName on the shared object, so only
            // the ISIN filter applies.
            srchCondiVO.objIsinNm = string.Empty;

            return Search(srchCondiVO);
        }

        public IEnumerable SearchByName(string name)
        {
            srchCondiVO.objIsinNm = name;
            // Likewise, this clears an ISIN left by an earlier SearchByCode.
            srchCondiVO.objIsin = string.Empty;

            return Search(srchCondiVO);
        }

        private IEnumerable Search(object vo)
        {
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                return client.searchFundConvObjSecn((FundConvObjSecnSrchCondiVO)vo);
            }
        }
        #endregion
    }
}
