/*
 * Attaches an UnspecificAccountSearchService with an accacd and aboliAcIncluYn filter to
 * account-search controls. For each control type, the one-argument overload passes the defaults
 * "01,02,03" and "Y" to a three-argument overload that builds the condition and attaches the
 * service. The grid control receives it through SetSearchService, the plain control through its
 * AccountSearchService property.
 */
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;

namespace JALDETRO.SAFE.BSR.TLIB.Utility
{
    public class CommonUtil
    {
        public static void SetAccacdFilter(GridAccountSrchCtrl gasc)
        {
            SetAccacdFilter(gasc, "01,02,03", "Y");
        }

        public static void SetAccacdFilter(GridAccountSrchCtrl gasc, string strAccacd, string strAboliAcIncluYn)
        {
            // Each call builds a new condition object, so two controls never share one filter
            // instance.
            CmmUbAcListSchCondiVO requestCondiVO = new CmmUbAcListSchCondiVO
            {
                accacd = strAccacd,
                aboliAcIncluYn = strAboliAcIncluYn
            };
            gasc.SetSearchService(new UnspecificAccountSearchService() { requestCondiVO = requestCondiVO });
        }

        public static void SetAccacdFilter(AccountSearchControl asc)
        {
            SetAccacdFilter(asc, "01,02,03", "Y");
        }

        public static void SetAccacdFilter(AccountSearchControl asc, string strAccacd, string strAboliAcIncluYn)
        {
            CmmUbAcListSchCondiVO requestCondiVO = new CmmUbAcListSchCondiVO
            {
                accacd = strAccacd,
                aboliAcIncluYn = strAboliAcIncluYn
            };
            asc.AccountSearchService = new UnspecificAccountSearchService() { requestCondiVO = requestCondiVO };
        }
    }
}
