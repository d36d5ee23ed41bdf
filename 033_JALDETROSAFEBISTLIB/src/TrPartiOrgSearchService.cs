/*
 * Serves the code and name lookups of TrPartiOrgSearchControl, which hands in its own condition
 * object through requestCondiVO. The web call is retrieveAssetFlowOrgCmm on the
 * ISMG.AssetFlowOrgWS endpoint. Each search writes the keyword into one field and blanks the
 * other, and Search blanks both after the call, so the shared object never carries a keyword into
 * the next search.
 */
#region NameSpace

using System;
using System.Collections.Generic;
using System.Windows;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowOrgWS;

#endregion

namespace JALDETRO.SAFE.BIS.TLIB
{

    #region TrPartiOrgSearchService
    /// <summary>
    /// 국제증권정보포탈-거래참가기관 검색 box에서 쓰이는 service class
    /// </summary>
    public class TrPartiOrgSearchService : ICodeSearchService
    {
        private TrPartiOrgSchCondiVO _requestCondiVO = null;

        public TrPartiOrgSchCondiVO requestCondiVO
        {
            get { return this._requestCondiVO; }
            set { this._requestCondiVO = value; }
        }


        /// <summary>
        /// A null requestCondiVO is replaced by a new, empty condition object.
        /// </summary>
        public System.Collections.IEnumerable SearchByCode(string code)
        {
            if (null == requestCondiVO)
            {
                requestCondiVO = new TrPartiOrgSchCondiVO();
            }

            requestCondiVO.trPartiOrgNo = code;
            requestCondiVO.trPartiOrgNm = String.Empty;

            return Search(requestCondiVO);
        }

        public System.Collections.IEnumerable SearchByName(string name)
        {
            if (null == requestCondiVO)
            {
                requestCondiVO = new TrPartiOrgSchCondiVO();
            }

            requestCondiVO.trPartiOrgNm = name;
            requestCondiVO.trPartiOrgNo = String.Empty;

            return Search(requestCondiVO);
        }


        /// <summary>
        /// Only called with a TrPartiOrgSchCondiVO, so the as-cast yields the same object; the
        /// proxy is disposed when the using block ends.
        /// </summary>
        private System.Collections.IEnumerable Search(object vo)
        {
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<SMGAssetFlowOrgWSPortTypeClient>("ISMG.AssetFlowOrgWS"))
            {
                TrPartiOrgSchCondiVO requestCondiVO = vo as TrPartiOrgSchCondiVO;
                System.Collections.IEnumerable result = proxy.retrieveAssetFlowOrgCmm(requestCondiVO);

                requestCondiVO.trPartiOrgNo = String.Empty;
                requestCondiVO.trPartiOrgNm = String.Empty;

                return result;
            }
        }
    }
    #endregion
}
