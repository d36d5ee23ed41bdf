/*
 * Fetches English names from the code-search service for an account, a fund or a security code.
 * Each method fills an EngNameInfoVO with its key and a schType of "0", "1" or "2". It passes the
 * VO by ref so the service call can replace it, then returns engNm from the VO the call left
 * behind.
 */
using System;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility {
    public class BCIEngNameUtil {

        public static String getAcEngName(String acopno, String acopseq) {
            EngNameInfoVO infoVO = new EngNameInfoVO();
            infoVO.acopno = acopno;
            infoVO.acopseq = acopseq;
            infoVO.schType = "0";
            using (FLEDCdSrchWSPortTypeClient xxCI60036010 = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS")) {
                xxCI60036010.searchEngNameInfo(ref infoVO);
            }
            return infoVO.engNm;
        }

        public static String getFundEngName(String code) {
            EngNameInfoVO infoVO = new EngNameInfoVO();
            infoVO.fundCd = code;
            infoVO.schType = "1";
            using (FLEDCdSrchWSPortTypeClient xxCI60036010 = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS")) {
                xxCI60036010.searchEngNameInfo(ref infoVO);
            }
            return infoVO.engNm;
        }
        public static String getSecnEngName(String code) {
            EngNameInfoVO infoVO = new EngNameInfoVO();
            // The security code also goes into fundCd; only schType "2" tells this lookup apart
            // from getFundEngName.
            infoVO.fundCd = code;
            infoVO.schType = "2";
            using (FLEDCdSrchWSPortTypeClient xxCI60036010 = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS")) {
                xxCI60036010.searchEngNameInfo(ref infoVO);
            }
            return infoVO.engNm;



        }



    }
}
