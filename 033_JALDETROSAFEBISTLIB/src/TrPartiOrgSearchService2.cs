/*
 * Performs the same lookup as TrPartiOrgSearchService, calling retrieveAssetFlowOrgCmm on
 * ISMG.AssetFlowOrgWS, but implements IIntlCodeSearchService and adds a ticker search. All three
 * search methods put their keyword into one field of the shared requestCondiVO and blank the
 * other. Search resets number, name and bizno after each call, so a bizno that a caller sets on
 * the object applies to one search only.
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

    #region TrPartiOrgSearchService2
    /// <summary>
    /// 국제증권정보포탈-거래참가기관 검색 box에서 쓰이는 service class
    /// 조회조건 : 기관번호, 기관명 추가 및 티커까지
    /// </summary>
    public class TrPartiOrgSearchService2 : IIntlCodeSearchService
    {
        private TrPartiOrgSchCondiVO _requestCondiVO = null;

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
        /// The ticker goes into trPartiOrgNm with the number blanked, so the service receives it
        /// exactly as it would a name search.
        /// </summary>
        public System.Collections.IEnumerable SearchByTicker(string Ticker)
        {
            if (null == requestCondiVO)
            {
                requestCondiVO = new TrPartiOrgSchCondiVO();
            }

            requestCondiVO.trPartiOrgNm = Ticker;
            requestCondiVO.trPartiOrgNo = String.Empty;

            return Search(requestCondiVO);
        }

         

        /// <summary>
        /// The proxy is disposed when the using block ends; the three fields are reset after the
        /// call, before the result is returned.
        /// </summary>
        private System.Collections.IEnumerable Search(object vo)
        {
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<SMGAssetFlowOrgWSPortTypeClient>("ISMG.AssetFlowOrgWS"))
            {
                TrPartiOrgSchCondiVO requestCondiVO = vo as TrPartiOrgSchCondiVO;
                System.Collections.IEnumerable result = proxy.retrieveAssetFlowOrgCmm(requestCondiVO);
                   
                requestCondiVO.trPartiOrgNo = String.Empty;
                requestCondiVO.trPartiOrgNm = String.Empty;
                requestCondiVO.bizno        = String.Empty;

                return result;
            }
        }
    }
    #endregion
}
