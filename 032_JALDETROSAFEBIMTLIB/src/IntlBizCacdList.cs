/*
 * Builds the list of international business division codes for a selector. The codes come from the
 * RIGT.FrsecXrcDmanWS service for a given code and are filtered to a comma-separated allow list.
 * The result is a BindingList, so bound controls are told about changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BIM.TLIB.RIGT.FrsecXrcDmanWS;

namespace JALDETRO.SAFE.BIM.TLIB
{
    public class IntlBizCacdList
    {
        /// <summary>
        /// 국제업무구분코드를 로딩한다.
        /// </summary>
        /// <returns></returns>
        public static IList<CmmCdAndCdNmDetailsVO> LoadIntlBizCacdList(long code, String specialCode, bool includeAll)
        {
            IList<CmmCdAndCdNmDetailsVO> intlBizCacdList = new BindingList<CmmCdAndCdNmDetailsVO>();

            CmmCdAndCdNmDetailsVO defaultVo = new CmmCdAndCdNmDetailsVO();

            // With code 0 or an empty specialCode, no service call is made and an empty list is
            // returned, without the 전체 entry even when includeAll is set.
            if (code != 0 && !string.IsNullOrEmpty(specialCode))
            {
                string[] splSpec = specialCode.Split(',');
                using (var proxy = EndpointFactory.GetProxy<RIGTFrsecXrcDmanWSPortTypeClient>("RIGT.FrsecXrcDmanWS"))
                {
                    //획종별사유구분 국제업무구분코드 조회
                    var cdSets = proxy.retrieveFrcurBondDmanReqAndReciDmanRsn(code);
                    if (includeAll)
                    {
                        // The 전체 entry has an empty cd and is placed first in the list.
                        defaultVo.cd = "";
                        defaultVo.cdNm = "전체";
                        intlBizCacdList.Add(defaultVo);
                    }

                    for (int i = 0; i < cdSets.Length; i++)
                    {
                        //표시해야하는 국제업무구분코드만 출력
                        if (splSpec.Length > 0)
                        {
                            for (int j = 0; j < splSpec.Length; j++)
                            {
                                // Matching is exact, so spaces around the commas stop a code from
                                // matching. Output follows the service order, not the allow-list
                                // order, and a code listed twice is added twice. For example,
                                // allow list "1303,1305" with service codes 1305, 1304, 1303 gives
                                // 1305, 1303.
                                if (splSpec[j].Equals(cdSets[i].cd))
                                {
                                    intlBizCacdList.Add(cdSets[i]);
                                }
                            }
                        }
                        else
                        {
                            intlBizCacdList.Add(cdSets[i]);
                        }
                    }

                }
            }

            return intlBizCacdList;
        }
    }
}
