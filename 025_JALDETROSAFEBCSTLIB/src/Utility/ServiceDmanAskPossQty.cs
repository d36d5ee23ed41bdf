/*
 * Asks the remote futures service how much quantity can be claimed for a collateral request, and
 * shows an error box when the reply's result is 0. The two overloads differ only in who owns the
 * message box: no owner, or the given task view. Each call creates its own proxy and disposes it
 * on return.
 */
using System;

using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    using Properties = JALDETRO.UIFramework.Multilingual.Properties;

    public class ServiceDmanAskPossQty
    {
        /// <summary>
        /// 담보청구 가능수량 조회서비스
        /// </summary>
        /// <param name="possQtyChk"></param>
        /// <returns></returns>
        public DmanPossQtySchResultVO RetrieveDmanAskPossQty(DmanPossQtySchCondiVO possQtyChk)
        {
            DmanPossQtySchResultVO possQty = new DmanPossQtySchResultVO();

            using (FUTRFutrSubtCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                // The reply is returned even when result is 0, so callers get it after the error
                // box and can check result themselves.
                possQty = proxy.retrieveDmanAskPossQty(possQtyChk);
                //청구가능수량이 조회되지 않습니다.
                if (possQty.result == 0)
                {
                    JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0066, "청구가능수량이"), MessageBoxType.Error);
                }
            }

            return possQty;
        }

        /// <summary>
        /// Same lookup; the error box is owned by the given view.
        /// </summary>
        public DmanPossQtySchResultVO RetrieveDmanAskPossQty(TaskView view, DmanPossQtySchCondiVO possQtyChk)
        {
            DmanPossQtySchResultVO possQty = new DmanPossQtySchResultVO();

            using (FUTRFutrSubtCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                possQty = proxy.retrieveDmanAskPossQty(possQtyChk);
                //청구가능수량이 조회되지 않습니다.
                if (possQty.result == 0)
                {
                    JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0066, "청구가능수량이"), MessageBoxType.Error);
                }
            }

            return possQty;
        }
    }
}
