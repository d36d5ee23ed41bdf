/*
 * Builds EltscPplcmtBond condition VOs and passes them to the FLED.EltscBondChkWS web service,
 * opening one proxy per call. The input-check builders produce the condition type that
 * ChkEltscPplmctBondInputByRegiInfo and its ForSimpleBond variant accept. The limit-check builders
 * produce the type that ChkEltscPplmctBondAcnttrLimitByAcbook and its ForSimpleBond variant
 * accept. Builders set defaults for procTpcd and qtaQty that the caller's arguments can override.
 * The Chk methods and GetFundInfo return whatever the service sends back.
 */
using JALDETRO.UIFramework.Communication;

using JALDETRO.SAFE.BCI.TLIB.FLED.EltscBondChkWS;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility {
    public class BCIEltscSecnUtil {

        public static EltscPplcmtBondInputChkSchCondiVO GetEltscPplcmtBondInputChkSchCondiVO(string stdDt,
                                                                            string secnCd,
                                                                            long trUnitAmt,
                                                                            string procTpcd) {
            EltscPplcmtBondInputChkSchCondiVO vo = new EltscPplcmtBondInputChkSchCondiVO();
            vo.stdDt = stdDt;
            vo.secnCd = secnCd;
            vo.trUnitAmt = trUnitAmt;
            // procTpcd starts as "0" and is replaced by any argument other than the empty string.
            // "" keeps "0", "2" gives "2", and null passes the check and stores null.
            vo.procTpcd = "0";
            if (procTpcd != "") {
                vo.procTpcd = procTpcd;
            }


            return vo;
        }


        /// <summary>
        /// Fills both the dout and tdep account triples and fixes procTpcd at "1", with no caller
        /// override.
        /// </summary>
        public static EltscPplcmtBondInputChkSchCondiVO GetEltscPplcmtBondInputChkSchCondiVOByTrintr(string stddt, string secnCd, long trUnitAmt, string doutAcopno, string doutAcopseq, string doutAccacd, string tdepAcopno, string tdepAcopseq, string tdepAccacd) {
            EltscPplcmtBondInputChkSchCondiVO vo = new EltscPplcmtBondInputChkSchCondiVO();
            vo.stdDt = stddt;
            vo.secnCd = secnCd;
            vo.trUnitAmt = trUnitAmt;

            vo.doutAcopno = doutAcopno;
            vo.doutAcopseq = doutAcopseq;
            vo.doutAccacd = doutAccacd;

            vo.tdepAcopno = tdepAcopno;
            vo.tdepAcopseq = tdepAcopseq;
            vo.tdepAccacd = tdepAccacd;

            vo.procTpcd = "1";

            return vo;
        }

        public static EltscPplcmtBondAcnttrLimitChkSchCondiVO GetEltscPplcmtBondAcnttrLimitChkSchCondiVO(string stdDt,
                                                                                    string acopno,
                                                                                    string acopseq,
                                                                                    string accacd,
                                                                                    string secnCd,
                                                                                    long trUnitAmt,
                                                                                    long qtaQty,
                                                                                    string procTpcd) {
            EltscPplcmtBondAcnttrLimitChkSchCondiVO vo = new EltscPplcmtBondAcnttrLimitChkSchCondiVO();
            vo.stdDt = stdDt;
            vo.acopno = acopno;
            vo.acopseq = acopseq;
            vo.accacd = accacd;
            vo.secnCd = secnCd;
            vo.trUnitAmt = trUnitAmt;
            // qtaQty has a floor of 1. An argument of 0 or -3 leaves 1, while 5 is stored as 5.
            vo.qtaQty = 1;
            // procTpcd follows the same rule as in the input-check builder: "" keeps "0", and any
            // other value, null included, replaces it.
            vo.procTpcd = "0";
            if (qtaQty > 1) {
                vo.qtaQty = qtaQty;
            }
            if (procTpcd != "") {
                vo.procTpcd = procTpcd;
            }

            return vo;
        }

        public static EltscPplcmtBondAcnttrLimitChkSchCondiVO GetEltscPplcmtBondAcnttrLimitChkSchCondiVOByTrintrOrPlg(string stdDt,
                                                                                    string acopno,
                                                                                    string acopseq,
                                                                                    string accacd,
                                                                                    string secnCd,
                                                                                    long trUnitAmt,
                                                                                    long qtaQty,
                                                                                    string tdepAcopno,
                                                                                    string tdepAcopseq,
                                                                                    string tdepAccacd,
                                                                                    string procTpcd) {
            EltscPplcmtBondAcnttrLimitChkSchCondiVO vo = new EltscPplcmtBondAcnttrLimitChkSchCondiVO();
            vo.stdDt = stdDt;
            vo.acopno = acopno;
            vo.acopseq = acopseq;
            vo.accacd = accacd;
            vo.secnCd = secnCd;
            vo.trUnitAmt = trUnitAmt;
            vo.qtaQty = 1;

            // Only the tdep account triple is added beside the main account; this builder sets no
            // dout fields.
            vo.tdepAcopno = tdepAcopno;
            vo.tdepAcopseq = tdepAcopseq;
            vo.tdepAccacd = tdepAccacd;

            // The default here is "1" rather than "0", so passing "" yields "1". The qtaQty floor
            // of 1 still applies.
            vo.procTpcd = "1";
            if (qtaQty > 1) {
                vo.qtaQty = qtaQty;
            }
            if (procTpcd != "") {
                vo.procTpcd = procTpcd;
            }

            return vo;
        }

        public static EltscPplcmtBondInputChkSchResultVO ChkEltscPplmctBondInputByRegiInfo(EltscPplcmtBondInputChkSchCondiVO condiVO) {
            // The new VO is replaced by the service's return value, so the caller gets exactly
            // what the call returned.
            EltscPplcmtBondInputChkSchResultVO resultVO = new EltscPplcmtBondInputChkSchResultVO();
            // The proxy is disposed when the using block ends, after the result has been stored.
            using(FLEDEltscBondChkWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDEltscBondChkWSPortTypeClient>("FLED.EltscBondChkWS")) {
                resultVO = proxy.retrieveChkEltscPplcmtBondInputByRegiInfo(condiVO);
            }

            return resultVO;
        }

        public static EltscPplcmtBondAcnttrLimitChkSchResultVO ChkEltscPplmctBondAcnttrLimitByAcbook(EltscPplcmtBondAcnttrLimitChkSchCondiVO condiVO) {
            EltscPplcmtBondAcnttrLimitChkSchResultVO resultVO = new EltscPplcmtBondAcnttrLimitChkSchResultVO();
            using (FLEDEltscBondChkWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDEltscBondChkWSPortTypeClient>("FLED.EltscBondChkWS")) {
                resultVO = proxy.retrieveChkEltscPplcmtBondAcnttrLimitByAcbook(condiVO);
            }


            return resultVO;
        }


        /// <summary>
        /// Takes the same condition type as ChkEltscPplmctBondInputByRegiInfo but calls the
        /// service's ForSimpleBond input operation.
        /// </summary>
        public static EltscPplcmtBondInputChkSchResultVO ChkEltscPplmctBondInputByRegiInfoForSimpleBond(EltscPplcmtBondInputChkSchCondiVO condiVO) {
            EltscPplcmtBondInputChkSchResultVO resultVO = new EltscPplcmtBondInputChkSchResultVO();
            using(FLEDEltscBondChkWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDEltscBondChkWSPortTypeClient>("FLED.EltscBondChkWS")) {
                resultVO = proxy.retrieveChkEltscPplcmtBondInputByRegiInfoForSimpleBond(condiVO);
            }

            return resultVO;
        }

        /// <summary>
        /// Pairs with ChkEltscPplmctBondAcnttrLimitByAcbook in the same way, calling the
        /// ForSimpleBond limit operation with the same condition type.
        /// </summary>
        public static EltscPplcmtBondAcnttrLimitChkSchResultVO ChkEltscPplmctBondAcnttrLimitByAcbookForSimpleBond(EltscPplcmtBondAcnttrLimitChkSchCondiVO condiVO) {
            EltscPplcmtBondAcnttrLimitChkSchResultVO resultVO = new EltscPplcmtBondAcnttrLimitChkSchResultVO();
            using (FLEDEltscBondChkWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDEltscBondChkWSPortTypeClient>("FLED.EltscBondChkWS")) {
                resultVO = proxy.retrieveChkEltscPplcmtBondAcnttrLimitByAcbookForSimpleBond(condiVO);
            }
            return resultVO;
        }

        public static EltscFundInfoSchResultVO GetFundInfo(string fundCd, string fundCustno) {
            EltscFundInfoSchResultVO resultVO = new EltscFundInfoSchResultVO();
            // fundCd and fundCustno are both sent as strings, and the lookup goes through
            // retrieveFundInfoByFundCd.
            EltscFundInfoSchCondiVO vo = new EltscFundInfoSchCondiVO();
            vo.fundCd = fundCd;
            vo.fundCustno = fundCustno;
            using (FLEDEltscBondChkWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDEltscBondChkWSPortTypeClient>("FLED.EltscBondChkWS")) {
                resultVO = proxy.retrieveFundInfoByFundCd(vo);
            }

            return resultVO;
        }
    }
}
