/*
 * Serves code and name lookups through retrieveAssetFlowOrgRegiCmm on the ISMG.AssetFlowOrgWS
 * endpoint. Both search methods fill one field of a single shared condition object, blank the
 * other, and hand it to Search. Search clears both fields again after the call, while any other
 * fields a caller set on requestCondiVO are kept.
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

    #region TrPartiOrgRegiSearchService
    /// <summary>
    /// 국제증권정보포탈-거래참가기관 검색 box에서 쓰이는 service class
    /// </summary>
    public class TrPartiOrgRegiSearchService : ICodeSearchService
    {
        private TrPartiOrgSchCondiVO _requestCondiVO = null;

        /// <summary>
        /// Can be set by the caller to preset extra conditions; when it is null, the first search
        /// creates one.
        /// </summary>
        public TrPartiOrgSchCondiVO requestCondiVO
        {
            get { return this._requestCondiVO; }
            set { this._requestCondiVO = value; }
        }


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
        /// The proxy is disposed when the using block ends. Number and name are reset after the
        /// call, so the next search starts only from the field it sets itself.
        /// </summary>
        private System.Collections.IEnumerable Search(object vo)
        {
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<SMGAssetFlowOrgWSPortTypeClient>("ISMG.AssetFlowOrgWS"))
            {
                TrPartiOrgSchCondiVO requestCondiVO = vo as TrPartiOrgSchCondiVO;
                System.Collections.IEnumerable result = proxy.retrieveAssetFlowOrgRegiCmm(requestCondiVO);

                requestCondiVO.trPartiOrgNo = String.Empty;
                requestCondiVO.trPartiOrgNm = String.Empty;

                return result;
            }
        }
    }
    #endregion
}
