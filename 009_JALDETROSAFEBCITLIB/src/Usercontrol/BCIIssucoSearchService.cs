/*
 * Looks up issuing companies by number or by name through searchIssuco on the FLED.CdSrchWS
 * service, returning the service's result array as the list of matches.
 */
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
using JALDETRO.UIFramework.Communication;
using System.Windows;
using JALDETRO.SAFE.BCI.TLIB.Utility;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCIIssucoSearchService : ICodeSearchService
    {
        /// <summary>
        /// Shared between calls; each search clears the criterion set by the other kind of search.
        /// </summary>
        public IssucoSrchCondiVO srchCondiVO = new IssucoSrchCondiVO();
        #region ICodeSearchService

        public System.Collections.IEnumerable SearchByCode(string code)
        {
            srchCondiVO.issuinNo = code;
            srchCondiVO.issuinNm = null;
            return Search(srchCondiVO);
        }

        public System.Collections.IEnumerable SearchByName(string name)
        {
            srchCondiVO.issuinNm = name;
            srchCondiVO.issuinNo = null;
            return Search(srchCondiVO);
        }

        /// <summary>
        /// Opens a proxy for this one call and disposes it on return. The argument is cast back
        /// with "as", so any object that is not an IssucoSrchCondiVO is passed on as null.
        /// </summary>
        private System.Collections.IEnumerable Search(object vo)
        {
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                return client.searchIssuco(vo as IssucoSrchCondiVO);
            }
        }
        #endregion
    }
}
