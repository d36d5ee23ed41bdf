/*
 * Wraps single lookups against two remote services so callers get plain strings or a small
 * Hashtable instead of service value objects. Each method gets a proxy from EndpointFactory by
 * endpoint name inside a using block, sends one request and hands back one or two fields of the
 * reply. The proxy is disposed when the block exits, whether by return or by exception. The
 * methods share no state and need no call order, and the constructor does nothing.
 */
using JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS;
using JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS;
using JALDETRO.UIFramework.Communication;
using System;
using System.Collections;
using System.Windows;

namespace JALDETRO.SAFE.BSR.TLIB.BizUtility
{
    /*@ ================================================== @*
     * @   RgtrUtility
     * @ ================================================== @*/
    public class RgtrUtility
    {

        public RgtrUtility()
        {

        }

 
        /// <summary>
        /// 
        /// Agent에게 파일 UV 정보 표시용
        /// [입력] see RGTS.CdRegissuWSPortType.retrieveAgentJownChildInfoInputRgtr()
        /// [출력] see RGTS.CdRegissuWSPortType.retrieveAgentJownChildInfoInputRgtr()
        /// </summary>
        public Hashtable GetRgtrInfo(string rgtrNo)
        {
            // The proxy stays open until the Hashtable is filled, because the return statement
            // inside the using block runs before the proxy is disposed.
            using (var proxy = EndpointFactory.GetProxy<RGTSCdRegissuWSPortTypeClient>("RGTS.CdRegissuWS"))
            {
                SecregRgtrVO rgtrVO = proxy.retrieveAgentJownChildInfoInputRgtr(rgtrNo);

                // Callers read the result through these two fixed keys. Hashtable accepts null
                // values, so an empty field in the reply still yields both keys.
                Hashtable hashTable = new Hashtable();
                hashTable.Add("SECREG_RGTR_NM", rgtrVO.secregRgtrNm);
                hashTable.Add("SECREG_RGTR_REALNMNO", rgtrVO.secregRgtrRealnmno);
                return hashTable;

            }
        }

        /// <summary>
        /// Copies isin and secnTpcd into the request, with secnTpcd sent as workType. It returns
        /// only the rgtDmanTpcd field of the reply and drops the rest.
        /// </summary>
        public string GetValidationDepoPossIsinYn(string isin, string secnTpcd)
        {
            using (var proxy = EndpointFactory.GetProxy<COMNBSRValidationCheckWSPortTypeClient>("COMN.BSRValidationCheckWS"))
            {
                //필수 파라미터 (입력)
                SecnValidationReqVO inputParam = new SecnValidationReqVO();
                inputParam.isin = isin;   // ISIN코드
                inputParam.workType = secnTpcd;    // 업무구분

                SecnValidationRevVO result = proxy.retrieveValidationDepoIsin(inputParam);
                return result.rgtDmanTpcd;
            }
        }

        /// <summary>
        /// The isinNm parameter is sent as the isin of the request. The name comes back in isinNm
        /// of the same IsinListVO type.
        /// </summary>
        public string GetIsinNm(string isinNm)
        {
            using (var proxy = EndpointFactory.GetProxy<COMNBSRValidationCheckWSPortTypeClient>("COMN.BSRValidationCheckWS"))
            {
                
                IsinListVO inputParam = new IsinListVO();
                inputParam.isin = isinNm;   

                 IsinListVO result = proxy.retrieveIsinNmFromCodeSingle(inputParam);
               
                 return result.isinNm;
            }
        }

        /// <summary>
        /// Builds the same request as GetIsinNm but calls retrieveAcNmFromCodeSingle. The value
        /// returned is read from the reply's isinNm field.
        /// </summary>
        public string GetAcNm(string isinNm)
        {
            using (var proxy = EndpointFactory.GetProxy<COMNBSRValidationCheckWSPortTypeClient>("COMN.BSRValidationCheckWS"))
            {

                IsinListVO inputParam = new IsinListVO();
                inputParam.isin = isinNm;

                IsinListVO result = proxy.retrieveAcNmFromCodeSingle(inputParam);

                return result.isinNm;
            }
        }

        /// <summary>
        /// 
        /// Agent에게 파일 UV 정보 표시용(실명번호조회)
        /// [입력] see RGTS.CdRegissuWSPortType.retrieveAgentJownChildInfoInputRgtrRealNumber()
        /// [출력] see RGTS.CdRegissuWSPortType.retrieveAgentJownChildInfoInputRgtrRealNumber()
        /// </summary>
        public Hashtable GetRgtrInfoFromRealNumber(string realNumber)
        {

            // Same steps as GetRgtrInfo but keyed by realNumber. It produces the same two keys, so
            // callers can handle both results alike.
            using (var proxy = EndpointFactory.GetProxy<RGTSCdRegissuWSPortTypeClient>("RGTS.CdRegissuWS"))
            {
                SecregRgtrVO rgtrVO = proxy.retrieveAgentJownChildInfoInputRgtrRealNumber(realNumber);

                Hashtable hashTable = new Hashtable();
                hashTable.Add("SECREG_RGTR_NM", rgtrVO.secregRgtrNm);
                hashTable.Add("SECREG_RGTR_REALNMNO", rgtrVO.secregRgtrRealnmno);
                return hashTable;
            }

        }

        /**
         *  발행인 명 조회
         */
        public string GetIssucoCustNmFromCodeSingle(String issucoCustno)
        {

            // The customer number goes out in an IssucoReqVO, but the reply arrives as an
            // IssucoListVO, and only issucoCustNm is returned.
            using (var proxy = EndpointFactory.GetProxy<COMNBSRValidationCheckWSPortTypeClient>("COMN.BSRValidationCheckWS"))
            {
                IssucoReqVO issucoVO = new IssucoReqVO();
                issucoVO.issucoCustno = issucoCustno;

                IssucoListVO result = proxy.retrieveIssucoCustNmFromCodeSingle(issucoVO);

                return result.issucoCustNm;
            }
        }
    }
}
