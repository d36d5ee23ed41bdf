/*
 * Two code-search services back lookup controls: one searches groups through the SLBS.SlbCmmSchWS
 * retrieveKisGroupInfo call, the other searches customers through LBRM.LbrmCmmSchWS
 * retrievePartrCustInfo. Each keeps one request object across calls and creates it on first use.
 * Each search fills one key field and blanks the other before the private Search method sends the
 * request. Responses are returned as the service gives them, without conversion.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using System.Collections;
using JALDETRO.SAFE.BCS.TLIB.LBRM.LbrmCmmSchWS;

namespace JALDETRO.SAFE.BCS.TLIB.Usercontrol
{
    #region 대주인 콤보박스 서치
    public class SlbsCustGroupSearchService : ICodeSearchService
    {
        /// <summary>
        /// Reused across searches; callers may preset other condition fields through requestVO
        /// before searching.
        /// </summary>
        private SlbGroupSchCondiVO groupSchCondi;

        public SlbGroupSchCondiVO requestVO
        {
            get => groupSchCondi;
            set => groupSchCondi = value;
        }

        public IEnumerable SearchByCode(string code)
        {
            if (requestVO == null)
            {
                requestVO = new SlbGroupSchCondiVO();
            }

            // Clearing the name keeps a name left from an earlier SearchByName from being sent
            // with a code search.
            requestVO.kisGrcd = code.Trim();
            requestVO.kisGroupNm = string.Empty;
            return Search(requestVO);
        }

        public IEnumerable SearchByName(string name)
        {
            if (requestVO == null)
            {
                requestVO = new SlbGroupSchCondiVO();
            }

            requestVO.kisGroupNm = name.Trim();
            requestVO.kisGrcd = string.Empty;
            return Search(requestVO);
        }

        private IEnumerable Search(object vo)
        {
            using (SLBSSlbCmmSchWSPortTypeClient service = EndpointFactory.GetProxy<SLBSSlbCmmSchWSPortTypeClient>("SLBS.SlbCmmSchWS"))
            {
                // Both callers pass the SlbGroupSchCondiVO held in requestVO, so this cast yields
                // that same object.
                SlbGroupSchCondiVO requestVO = vo as SlbGroupSchCondiVO;
                IEnumerable response = service.retrieveKisGroupInfo(requestVO);
                return response;
            }
        }
    }
    #endregion

    #region 위험고객코드 서치

    public class SlbRiskCustSearchService : ICodeSearchService
    {
        private LbrmCmmSchCondiVO riskCustSchCondi;

        public LbrmCmmSchCondiVO requestVO
        {
            get => riskCustSchCondi;
            set => riskCustSchCondi = value;
        }

        public IEnumerable SearchByCode(string code)
        {
            if (requestVO == null)
            {
                requestVO = new LbrmCmmSchCondiVO();
            }

            // The code must parse as an int once trimmed, so " 123 " becomes 123, while letters or
            // an empty string make int.Parse throw FormatException.
            requestVO.slbCustno = int.Parse(code.Trim());
            requestVO.slbCustNm = string.Empty;
            return Search(requestVO);
        }

        public IEnumerable SearchByName(string name)
        {
            if (requestVO == null)
            {
                requestVO = new LbrmCmmSchCondiVO();
            }

            requestVO.slbCustNm = name.Trim();
            // Resets the number to 0 so a number from an earlier SearchByCode is not sent with the
            // name.
            requestVO.slbCustno = 0;
            return Search(requestVO);
        }

        private IEnumerable Search(object vo)
        {
            using (LBRMLbrmCmmSchWSPortTypeClient service = EndpointFactory.GetProxy<LBRMLbrmCmmSchWSPortTypeClient>("LBRM.LbrmCmmSchWS"))
            {
                LbrmCmmSchCondiVO requestVO = vo as LbrmCmmSchCondiVO;
                // The response is handed back without mapping, after which the using block
                // disposes the proxy.
                IEnumerable response = service.retrievePartrCustInfo(requestVO);
                return response;
            }
        }
    }
    #endregion

}
