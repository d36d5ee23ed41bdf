/*
 * Looks up securities by ISIN or by name through the REDM.CdSrchWS service for a code-search
 * control. Each lookup builds a new condition object with only one field set, so calls share no
 * state and may come in any order. Both paths end in Search, which opens a proxy, makes one call
 * and disposes the proxy before returning the result.
 */
using System.Collections.Generic;
using System.Collections;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCI.TLIB.REDM.CdSrchWS;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCIBassetSecnListSearchService : ICodeSearchService
    {
        public BassetSecnListSchCondiVO srchCondiVO = new BassetSecnListSchCondiVO();
        #region ICodeSearchService 멤버

        public IEnumerable SearchByCode(string code)
        {
            BassetSecnListSchCondiVO condiVO = new BassetSecnListSchCondiVO();
            condiVO.isin = code;
             
            return Search(condiVO);
        }

        public IEnumerable SearchByName(string name)
        {
            BassetSecnListSchCondiVO condiVO = new BassetSecnListSchCondiVO();
            condiVO.secnNm = name;

            return Search(condiVO);
        }

        /// <summary>
        /// The parameter is typed as object but cast straight back, so anything other than a
        /// BassetSecnListSchCondiVO throws InvalidCastException.
        /// </summary>
        private IEnumerable Search(object vo)
        {
            using (REDMCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<REDMCdSrchWSPortTypeClient>("REDM.CdSrchWS"))
            {
                return client.retrieveBassetSecnList((BassetSecnListSchCondiVO)vo);
            }
        }
        #endregion
    }
}
