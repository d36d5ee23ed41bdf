/*
 * Maps the VOC cases one to one, in the order given, into VOCItems with running ids. Each of the
 * three category pairs (category, detail category and business type) is stored twice: as a VocType
 * holding the code and title, and again as the bare name field. The status is the only value
 * translated rather than copied.
 */
using System.Collections.Generic;
using JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Turns the VOC service's cases (VocVO) into the home tab's VOCItems.
    /// </summary>
    public static class ConverterVOCItem
    {
        public static List<VOCItem> ConvertVOCItemList(VocVO[] list)
        {
            // Numbering starts at 1 for a list that is shown on its own. Callers that load in
            // batches pass their own startNo.
            return ConvertVOCItemList(1, list);
        }

        /// <summary>
        /// Numbers the cases from startNo in the order given; no cases (null) give an empty list.
        /// The status comes from the processing-state code (VOCItem.GetStatusCode).
        /// </summary>
        public static List<VOCItem> ConvertVOCItemList(int startNo, VocVO[] list)
        {
            var result = new List<VOCItem>();
            if (list == null)
            {
                return result;
            }

            // The ids go on from startNo. With a startNo of 16 and three cases, the ids are 16, 17
            // and 18.
            int id = startNo;
            foreach (VocVO vo in list)
            {
                // Each VOCItem gets its own new VocType objects, so no two items share one.
                result.Add(new VOCItem
                {
                    id = id++,
                    MngtYear = vo.vocMngtYy,
                    Code = vo.vocNo,
                    TypeA = new VocType { Code = vo.vocCacd, Title = vo.vocCacdNm },
                    TypeB = new VocType { Code = vo.vocDtailCacd, Title = vo.vocDtailCacdNm },
                    TypeBiz = new VocType { Code = vo.vocBizTpcd, Title = vo.vocBizTpcdNm },
                    vocCacdNm = vo.vocCacdNm,
                    vocDtailCacdNm = vo.vocDtailCacdNm,
                    vocBizTpcdNm = vo.vocBizTpcdNm,
                    Title = vo.vocTitleNm,
                    iDate = vo.vocRegiDt,
                    Writer = vo.vocRegirNm,
                    IndiCustno = vo.vocRegirIndiCustno,
                    Content = vo.vocContent,
                    Status = VOCItem.GetStatusCode(vo.vocPstatCd),
                    vocPstatCdNm = vo.vocPstatCdNm,
                    vocCoNm = vo.vocCoNm,
                    vocCustNm = vo.vocCustNm,
                    vocReciPathTpcd = vo.vocReciPathTpcd,
                    vocReciPathTpcdNm = vo.vocReciPathTpcdNm,
                    vocCopeSchdDt = vo.vocCopeSchdDt,
                    vocCopeContent1 = vo.vocCopeContent1,
                    vocCopeContent2 = vo.vocCopeContent2,
                    vocCopeContent3 = vo.vocCopeContent3,
                    vocReplySatisftnRsnContent = vo.vocReplySatisftnRsnContent,
                    vocProcDeptNm = vo.vocProcDeptNm,
                    schCount = vo.schCount
                });
            }
            // An empty array gives an empty list, the same as null.
            return result;
        }
    }
}
