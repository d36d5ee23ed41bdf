/*
 * Prepares a securities search condition for an ISIN search control. Both SetIsinControl overloads
 * call SetIsin, which sets secnType to "14" and installs the object as the control's
 * ISINSearchService condition, so later searches from that control use it. The cast throws if the
 * control holds another service type.
 */
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;
using JALDETRO.SAFE.BES.TLIB.BizUtility;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BES.TLIB.UserControl
{
    public class SecnSearchControl
    {
        public static SecnSchSchCondiVO SetIsinControl(ISINSearchControl isinSrchCtrl)
        {
            SecnSchSchCondiVO requestVo = new SecnSchSchCondiVO();
            return SetIsin(isinSrchCtrl, requestVo);
        }

        public static SecnSchSchCondiVO SetIsinControl(ISINSearchControl isinSrchCtrl, SecnSchSchCondiVO requestVo)
        {
            return SetIsin(isinSrchCtrl, requestVo);
        }
        private static SecnSchSchCondiVO SetIsin(ISINSearchControl isinSrchCtrl, SecnSchSchCondiVO requestVo)
        {
            requestVo.secnType = "14";

            ((ISINSearchService)isinSrchCtrl.CodeSearchService).requestCondiVO = requestVo;

            return requestVo;
        }
    }
}
