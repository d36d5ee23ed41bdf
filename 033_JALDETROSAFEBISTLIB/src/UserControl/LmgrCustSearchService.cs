/*
 * Looks up customers through the LmgrCustUserCtrlWS service, calling retrieveCustNoList for a
 * number and retrieveCustNmList for a name. Each search replaces srchCondiVO with a fresh request
 * that holds only that one condition. It then opens a proxy for that single call.
 */
using System;
using System.Collections.Generic;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BIS.TLIB.ISND.LmgrCustUserCtrlWS;
using System.Collections;
using JALDETRO.SAFE.BIS.TLIB.ISND;

namespace JALDETRO.SAFE.BIS.TLIB.UserControl
{
    public class LmgrCustSearchService : ICodeSearchService
    {
        private InfoprCustNoListVO _srchCondiVO;

        public InfoprCustNoListVO srchCondiVO
        {
            get { return _srchCondiVO; }
            set { _srchCondiVO = value; }
        }

        public IEnumerable SearchByCode(string code)
        {
            srchCondiVO = new InfoprCustNoListVO();
            // Convert.ToInt64 throws FormatException for non-numeric text and OverflowException
            // for values beyond the long range. A null code becomes 0.
            srchCondiVO.custno = System.Convert.ToInt64(code);

            // The proxy is disposed when the using block exits, right after the service returns
            // its result.
            using (SNDLmgrCustUserCtrlWSPortTypeClient ctx = EndpointFactory.GetProxy<SNDLmgrCustUserCtrlWSPortTypeClient>("ISND.LmgrCustUserCtrlWS"))
            {
                return ctx.retrieveCustNoList(srchCondiVO);
            }
        }

        public IEnumerable SearchByName(string name)
        {
            // Name search builds a new request too, so no number from an earlier code search is
            // sent.
            srchCondiVO = new InfoprCustNoListVO();
            srchCondiVO.custNm = name;

            using (SNDLmgrCustUserCtrlWSPortTypeClient ctx = EndpointFactory.GetProxy<SNDLmgrCustUserCtrlWSPortTypeClient>("ISND.LmgrCustUserCtrlWS"))
            {
                return ctx.retrieveCustNmList(srchCondiVO);
            }
        }
    }
}
