/*
 * Looks up affiliated companies for a code-search control by sending a RelCoVO filter to
 * retrieveRelCoList on the IODA.AcopWS service and returning the result array unchanged.
 */
using System.Collections.Generic;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS;

namespace JALDETRO.SAFE.BCM.TLIB.UserControl
{
    public class RelCoSearchService : ICodeSearchService
    {
        System.Collections.IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            RelCoVO[] ResultVO = null;
            
            // Only RELCO_NO is set, so the search condition carries just the code; SearchByName
            // does the same with RELCO_NM.
            RelCoVO SchVO = new RelCoVO();
            SchVO.RELCO_NO = code;//들어온 코드값으로 셋팅

            // The array is returned from inside the using block, so the proxy is disposed only
            // after the call completes.
            using (ODAAcopWSPortTypeClient portType = EndpointFactory.GetProxy<ODAAcopWSPortTypeClient>("IODA.AcopWS"))
            {
                ResultVO = portType.retrieveRelCoList(SchVO);

                return ResultVO;
            }
        }

        //관계사명 리턴
        System.Collections.IEnumerable ICodeSearchService.SearchByName(string name)
        {
            RelCoVO[] ResultVO = null;

            RelCoVO SchVO = new RelCoVO();
            SchVO.RELCO_NM = name;//들어온 코드값으로 셋팅

            using (ODAAcopWSPortTypeClient portType = EndpointFactory.GetProxy<ODAAcopWSPortTypeClient>("IODA.AcopWS"))
            {
                ResultVO = portType.retrieveRelCoList(SchVO);

                return ResultVO;
            }
        }
    }
}
