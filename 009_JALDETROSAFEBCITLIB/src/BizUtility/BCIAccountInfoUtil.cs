/*
 * Asks the code-search service whether an account is flagged as mngco. Each lookup opens its own
 * proxy and disposes it when the call returns.
 */
using System;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility {
    public class BCIAccountInfoUtil {
        private static AcInfoSrchResultVO readAcInfoFromServer(string acopno, string acopseq) {
            AcInfoSrchResultVO result = null;

            using (FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS")) {
                AcInfoSrchCondiVO vo = new AcInfoSrchCondiVO();
                vo.acopno = acopno;
                vo.acopseq = acopseq;
               
                result = proxy.searchAcInfo(vo);
            }
            return result;
        }

        public static bool IsMngco(string acopno, string acopseq) {
            // A null or empty acopno answers false without calling the server.
            if (String.IsNullOrEmpty(acopno)) return false;

            AcInfoSrchResultVO vo = readAcInfoFromServer(acopno, acopseq);
            // Only the exact string "Y" counts as true; "y" or "N" both give false.
            return vo.mngcoYn.Equals("Y");
        }
    }
}
