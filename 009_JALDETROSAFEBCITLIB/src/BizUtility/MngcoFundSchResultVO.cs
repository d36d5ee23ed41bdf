/*
 * Carries the mngco account and the fund code and name that BCIAccountUtil.GetMngcoByFundCustno
 * fills.
 */
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility {
    public class MngcoFundSchResultVO {
        /// <summary>
        /// Created together with the VO, so callers can set its fields at once.
        /// </summary>
        public JALDETRO.UIFramework.AccountT account = new UIFramework.AccountT();
        public string fundCd;
        public string fundNm;
    }
}
