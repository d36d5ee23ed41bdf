/*
 * Supplies account-number lookups for a code-search control through ICodeSearchService. Both entry
 * points build a condition object and pass it to Search, which sends it to the IODA.AcopWS service
 * and returns the result rows. When AcoprSchCondiTLIBVO has a customer number set, that shared
 * condition is reused as the query, so callers fill it in before searching.
 */
using System.Collections.Generic;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS;

using UI = JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BCM.TLIB.UserControl
{
    public class AcopnoSearchService : ICodeSearchService
    {
        private IODA.AcopWS.AcoprSchCondiVO acoprSchCondiTLIBVO = new IODA.AcopWS.AcoprSchCondiVO();

        public IODA.AcopWS.AcoprSchCondiVO AcoprSchCondiTLIBVO { get { return acoprSchCondiTLIBVO; } }

        System.Collections.IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            AcoprSchCondiVO AcoprSchCondiVO = new AcoprSchCondiVO();
            AcoprSchCondiVO.custno = "";
            // When the shared condition has a customer number, that same instance becomes the
            // query, so the blanked name filter and the code written onto it remain in
            // AcoprSchCondiTLIBVO after the call.
            if (!Utility.ControlHelper.CheckEmptyNZero(AcoprSchCondiTLIBVO.custno))
            {
                AcoprSchCondiVO = AcoprSchCondiTLIBVO;
                AcoprSchCondiVO.acoprNm = "";
            }

            AcoprSchCondiVO.acopno = code;
            return Search(AcoprSchCondiVO);
        }

        System.Collections.IEnumerable ICodeSearchService.SearchByName(string name)
        {
            AcoprSchCondiVO AcoprSchCondiVO = new AcoprSchCondiVO();
            AcoprSchCondiVO.custno = "";

            if (!Utility.ControlHelper.CheckEmptyNZero(AcoprSchCondiTLIBVO.custno))
            {
                AcoprSchCondiVO = AcoprSchCondiTLIBVO;
                AcoprSchCondiVO.acopno = "";
            }
            AcoprSchCondiVO.acoprNm = name;
            return Search(AcoprSchCondiVO);
        }


        private IEnumerable<IODA.AcopWS.AcoprVO> Search(AcoprSchCondiVO param)
        {
            IODA.AcopWS.AcoprInfoVO acoprVO = null;

            using (ODAAcopWSPortTypeClient portType = EndpointFactory.GetProxy<ODAAcopWSPortTypeClient>("IODA.AcopWS"))
            {
                acoprVO = portType.retrieveAcopNoList(param);
                return acoprVO.acoprVO;
            }
        }


    }
}
