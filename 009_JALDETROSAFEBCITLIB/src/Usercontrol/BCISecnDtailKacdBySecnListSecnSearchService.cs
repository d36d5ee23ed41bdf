/*
 * Searches securities by code or by name through FLED.CdSrchWS, narrowed by type, kind and
 * detailed kind. The public srchCondiVO holds those three classification filters and is read but
 * never written by the searches. Each call copies the filters into a new condition object together
 * with its one key. Callers must set the filters before searching and may change them between
 * calls.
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
    public class BCISecnDtailKacdBySecnListSecnSearchService : ICodeSearchService
    {
        public SecnDtailKacdBySecnListInfoVO srchCondiVO = new SecnDtailKacdBySecnListInfoVO();
        #region ICodeSearchService 멤버

        public IEnumerable SearchByCode(string code)
        {
            // A new object per call keeps secn_Nm from a previous name search out of this request.
            SecnDtailKacdBySecnListInfoVO condiVO = new SecnDtailKacdBySecnListInfoVO();
            condiVO.secn_Cd = code;
            condiVO.secn_Tpcd = srchCondiVO.secn_Tpcd;
            condiVO.secn_Kacd = srchCondiVO.secn_Kacd;
            condiVO.secn_Dtail_Kacd = srchCondiVO.secn_Dtail_Kacd;
             
            return Search(condiVO);
        }

        public IEnumerable SearchByName(string name)
        {
            SecnDtailKacdBySecnListInfoVO condiVO = new SecnDtailKacdBySecnListInfoVO();
            condiVO.secn_Nm = name;
            condiVO.secn_Tpcd = srchCondiVO.secn_Tpcd;
            condiVO.secn_Kacd = srchCondiVO.secn_Kacd;
            condiVO.secn_Dtail_Kacd = srchCondiVO.secn_Dtail_Kacd;

            return Search(condiVO);
        }

        /// <summary>
        /// The object parameter is cast back to SecnDtailKacdBySecnListInfoVO, and the proxy is
        /// disposed right after the single call returns.
        /// </summary>
        private IEnumerable Search(object vo)
        {
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                return client.searchSecnDtailKacdBySecnList((SecnDtailKacdBySecnListInfoVO)vo);
            }
        }
        #endregion
    }
}
