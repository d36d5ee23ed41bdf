/*
 * Fetches business classification codes by security type from the FLED.CdSrchWS code search
 * service and returns them as a two-column string table, with the code in column 0 and the name in
 * column 1. The caller's user ID and detail business classification code are copied into one
 * search condition held by the instance. A proxy is opened for the single call and the rows are
 * copied out. When the service returns no rows, a fixed table of 13 code/name pairs is returned
 * instead.
 */
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// Only for BizdivBySecTpcdList(). Not recommend using any other method.
    /// </summary>
    public class BCIBizdivBySecTpcd
    {
        /// <summary>
        /// Reused by every call, but both of its fields are overwritten before each search, so
        /// nothing from an earlier call leaks into the next.
        /// </summary>
        private BizdivBySecTpcdSrchCondiVO srchCondiVO = new BizdivBySecTpcdSrchCondiVO();

        #region BizdivBySecTpcdList
        /// <summary>
        /// FLED.CdSrchWS 조회 서비스 증권구분별 업무분류코드 조회
        /// </summary>
        /// <param name="pUserRegiSeq">사용자 시스템 ID</param>
        /// <param name="pDtailBizdivCd">상세업무분류코드</param>
        /// <returns></returns>
        public string[,] BizdivBySecTpcdList(long pUserRegiSeq, string pDtailBizdivCd)
        {
            int arraycnt;
            string[,] rtnArray = null;
            srchCondiVO.userRegiSeq = pUserRegiSeq;
            srchCondiVO.dtailBizdivCd = pDtailBizdivCd;

            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                //조회서비스 결과값
                BizdivBySecTpcdSrchResultVO[] vos = client.searchBizdivBySecTpcd(srchCondiVO);
                arraycnt = vos.Length;

                // Rows keep the service's order; for example, three results give a 3-by-2 array.
                if (arraycnt > 0)
                {
                    rtnArray = new string[arraycnt, 2];
                    int arrayCnt = 0;
                    foreach (BizdivBySecTpcdSrchResultVO vo in vos)
                    {
                        rtnArray[arrayCnt, 0] = vo.codevalue;
                        rtnArray[arrayCnt, 1] = vo.codevalueNm;
                        arrayCnt++;
                    }
                }
                else
                {
                    // With no rows the method still returns a filled table rather than an empty
                    // array, so a call that completes never returns null.
                    rtnArray = new string[13, 2];
                    rtnArray[0, 0] = "21";
                    rtnArray[0, 1] = "주식";

                    rtnArray[1, 0] = "23";
                    rtnArray[1, 1] = "신주인수권증권";

                    rtnArray[2, 0] = "31";
                    rtnArray[2, 1] = "집합투자증권";

                    rtnArray[3, 0] = "22";
                    rtnArray[3, 1] = "신주인수권증서";

                    rtnArray[4, 0] = "11";
                    rtnArray[4, 1] = "채권";

                    rtnArray[5, 0] = "13";
                    rtnArray[5, 1] = "CD";

                    rtnArray[6, 0] = "12";
                    rtnArray[6, 1] = "어음";

                    rtnArray[7, 0] = "14";
                    rtnArray[7, 1] = "전자단기사채";

                    rtnArray[8, 0] = "41";
                    rtnArray[8, 1] = "ELS";

                    rtnArray[9, 0] = "42";
                    rtnArray[9, 1] = "ELW";

                    rtnArray[10, 0] = "43";
                    rtnArray[10, 1] = "DLS";

                    rtnArray[11, 0] = "62";
                    rtnArray[11, 1] = "창고증권";

                    rtnArray[12, 0] = "82";
                    rtnArray[12, 1] = "금";
                }

            }

            return rtnArray;
        }
        #endregion

    }
}
