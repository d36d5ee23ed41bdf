/*
 * Loads the report codes of one report type from the FLED.CdSrchWS code search service and returns
 * them as a two-column string table. The report type and an FX1000 flag, turned into "Y" or "N",
 * are written into one search condition held by the instance. The result rows are then copied in
 * service order, optionally after a leading "all" row whose code is empty.
 */
using System;
using System.Windows;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// Only for BCIFrxchWrtrptCodeList(). Not recommend using any other method.
    /// </summary>
    public class BCIFrxchWrtrpt
    {
        private FrxchWrtrptSrchCondiVO srchCondiVO = new FrxchWrtrptSrchCondiVO();
        #region BCIFrxchWrtrptCodeList
        /// <summary>
        /// FLED.CdSrchWS 조회 서비스 보고서코드 조회
        /// </summary>
        /// <param name="tpcd">보고서구분코드</param>
        /// <param name="isAddAll">전체를 추가여부(true:항목추자가, false:항목추자안함)</param>
        /// <param name="incluFX1000">FX1000 출력여부(true:포함, false:비포함)</param>
        /// <returns></returns>
        public string[,] BCIFrxchWrtrptCodeList(string tpcd, bool isAddAll, bool incluFX1000)
        {
            int arrayCount;
            string[,] rtnArray = null;
            // Both fields of the shared condition are rewritten on every call, so earlier calls
            // leave nothing behind in it.
            srchCondiVO.frxchWrtrptTpCd = tpcd;

            if (incluFX1000)
            {
                srchCondiVO.fx1000IncluYn = "Y";
            }
            else
            {
                srchCondiVO.fx1000IncluYn = "N";
            }

            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                //조회서비스 결과값
                FrxchWrtrptSrchResultVO[] vos = client.searchFrxchWrtrpt(srchCondiVO);

                // isAddAll이 True '전체-......'이 배열에 making 된다.
                if (isAddAll)
                {
                    // One extra row is reserved at index 0 for the "all" entry; four results with
                    // isAddAll give a 5-by-2 array.
                    arrayCount = vos.Length + 1;
                }
                else
                {
                    arrayCount = vos.Length;
                }
                rtnArray = new string[arrayCount, 2];

                int arrayCnt;
                if (isAddAll)
                {
                    //전체- 코드와 코드명 저장
                    if ("1".Equals(tpcd))
                    {
                        rtnArray[0, 0] = "";
                        rtnArray[0, 1] = "전체-일일보고서";
                    }
                    else if ("2".Equals(tpcd))
                    {
                        rtnArray[0, 0] = "";
                        rtnArray[0, 1] = "전체-월간보고서";
                    }
                    else if ("3".Equals(tpcd))
                    {
                        rtnArray[0, 0] = "";
                        rtnArray[0, 1] = "전체-분기보고서";
                    }
                    else if ("5".Equals(tpcd))
                    {
                        rtnArray[0, 0] = "";
                        rtnArray[0, 1] = "전체-기타보고서";
                    }
                    arrayCnt = 1;
                }
                else
                {
                    arrayCnt = 0;
                }

                //결과값 배열에 저장
                foreach (FrxchWrtrptSrchResultVO vo in vos)
                {
                    rtnArray[arrayCnt, 0] = vo.frxchWrtrptCd;
                    // Column 1 puts the code in front of the name, so code C with name N becomes
                    // "C-N", while column 0 keeps the bare code.
                    rtnArray[arrayCnt, 1] = vo.frxchWrtrptCd + "-" + vo.frxchWrtrptNm;

                    arrayCnt++;

                }
            }

            return rtnArray;
        }
        #endregion

    }
}
