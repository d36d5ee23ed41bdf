using System.Collections.Generic;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS;
using System.Collections;

namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// 증권발행사 조회용 Service 클래스
    /// </summary>
    public class IssuinInSearchService : ICodeSearchService
    {
        // 증권 발행사 검색 VO
        private IssucoInfoSchCondiVO _requestCondiVO;

        public IssucoInfoSchCondiVO requestCondiVO
        {
            get { return _requestCondiVO; }
            set { _requestCondiVO = value; }
        }

        /// <summary>
        /// 전달 받은 값을 기준으로 증권발행사 코드로 검색
        /// </summary>
        /// <param name="code">검색할 증권발행사 코드</param>
        /// <returns>증권발행사 리스트</returns>
        public IEnumerable SearchByCode(string code)
        {
            // The condition VO is reused between calls; code and name are both written so that a
            // leftover value from the other search kind is not sent.
            if (null == requestCondiVO)
            {
                requestCondiVO = new IssucoInfoSchCondiVO();
            }

            requestCondiVO.issucoNo = code;
            requestCondiVO.issucoNm = string.Empty;
            return Search(requestCondiVO);
        }

        /// <summary>
        /// 전달 받은 값을 기준으로 증권발행사 명으로 검색
        /// </summary>
        /// <param name="name">검색할 증권발행사 명</param>
        /// <returns>증권발행사 리스트</returns>
        public IEnumerable SearchByName(string name)
        {
            if (null == requestCondiVO)
            {
                requestCondiVO = new IssucoInfoSchCondiVO();                
            }
                requestCondiVO.issucoNm = name;
                requestCondiVO.issucoNo = string.Empty;

                return Search(requestCondiVO);
        }//end of method SearchByName

        /// <summary>
        /// 실제 증권발행사를 검색하는 부분
        /// </summary>
        /// <param name="vo">증권 발행사 검색 VO</param>
        /// <returns>증권발행사 리스트</returns>
        private IEnumerable Search(object vo)
        {
            // A new service proxy is made per call and disposed on return.
            using (SMGAssetFlowPlanWSPortTypeClient ctx =
                EndpointFactory.GetProxy<SMGAssetFlowPlanWSPortTypeClient>("ISMG.AssetFlowPlanWS"))
            {
                // 발행사조회 VO 생성
                IssucoInfoSchCondiVO condiVO = vo as IssucoInfoSchCondiVO;
                // 실제 서비스를 호출하고 증권발행사 리스트 반환
                IEnumerable retval = ctx.retrieveIssucoCmm(condiVO);
                // Que Data Reset
                condiVO.issucoNo = string.Empty;
                // Both criteria are reset after the call, so the shared VO holds no search text
                // between calls.
                condiVO.issucoNm = string.Empty;
                return retval;
            }//end of using
        }//end of method Search
    }
}
