using System.Collections;
using System.Windows;
using JALDETRO.SAFE.BCS.TLIB.Utility;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// 펀드찿기 서비스
    /// </summary>
    public class FundSearchService : ICodeSearchService
    {
        public SlbBizByFundSchCondiVO SearchConditionVO;

        /// <summary>
        /// 펀드코드로 서비스에서 데이터를 검색한다.
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            // Null until the service answers, so a failed call propagates its exception rather
            // than returning this value.
            SlbBizByFundSchDetailsVO[] slbFundAcInfoSch = null;    // 펀드조회

            // SearchConditionVO must be set by the caller first; a null field throws here. A name
            // set by an earlier SearchByName is cleared from the condition.
            SearchConditionVO.fundCd = code;
            SearchConditionVO.fundNm = string.Empty;

            // The proxy is created and disposed per search, so no connection outlives the call.
            using (SLBSSlbCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<SLBSSlbCmmSchWSPortTypeClient>("SLBS.SlbCmmSchWS"))
            {
                slbFundAcInfoSch = client.retrieveBizByFundDetailsSch(SearchConditionVO);
            }

            return slbFundAcInfoSch;
        }

        /// <summary>
        /// 펀드명으로 서비스에서 데이터를 검색한다.
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            SlbBizByFundSchDetailsVO[] slbFundAcInfoSch = null;    // 펀드조회
            
            // A code set by an earlier SearchByCode is cleared, so only the name goes to the
            // service.
            SearchConditionVO.fundNm = name;
            SearchConditionVO.fundCd = string.Empty;

            using (SLBSSlbCmmSchWSPortTypeClient client = EndpointFactory.GetProxy<SLBSSlbCmmSchWSPortTypeClient>("SLBS.SlbCmmSchWS"))
            {
                slbFundAcInfoSch = client.retrieveBizByFundDetailsSch(SearchConditionVO);
            }

            return slbFundAcInfoSch;
        }
    }
}
