/*
 * Looks up fee-payment details for a fund, and virtual-account records for an account or a
 * customer, through the code-search service with one proxy per call. The fee lookup returns the VO
 * as updated by the by-ref call. The virtual-account lookups return the service's array, or null
 * without any call when the key is null or empty.
 */
using System;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility {
    public class BCIFeePaymUtil {
        
        public static FeePaymInfoVO getFeePaymInfo(string fundCd) {
            FeePaymInfoVO vo = new FeePaymInfoVO();
            vo.fundCd = fundCd;            
            using (FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS")) {
                proxy.searchFeePaymInfo(ref vo);
            }
            return vo;
        }

        public static VirtuAcNoInfoVO[] getAcntbyVirtuAcInfo(string acopno, string acopseq) {
            if (String.IsNullOrEmpty(acopno)) {
                return null;
            }

            VirtuAcNoInfoVO vo = new VirtuAcNoInfoVO();
            // Int32.Parse needs a decimal number within int range. "001234" becomes 1234, dropping
            // the leading zeros, while "12-34" throws FormatException.
            vo.acopno = Int32.Parse(acopno);
            vo.acopseq = acopseq;
            vo.bizfnFeeCd = "50501";
            using (FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS")) {
                VirtuAcNoInfoVO[] result = proxy.searchAcntbyVirtuAcInfo(vo);
                return result;
            }
        }

        public static VirtuAcNoInfoVO[] getAcntbyVirtuAcInfo(string custno) {
            if (String.IsNullOrEmpty(custno)) {
                return null;
            }

            VirtuAcNoInfoVO vo = new VirtuAcNoInfoVO();
            // custno follows the same parse rule, and this query sets no acopno, acopseq or fee
            // code.
            vo.custno = Int32.Parse(custno);
            using (FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS")) {
                VirtuAcNoInfoVO[] result = proxy.searchAcntbyVirtuAcInfo(vo);
                return result;
            }
        }
    }
}
