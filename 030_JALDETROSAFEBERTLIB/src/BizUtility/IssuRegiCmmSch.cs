/*
 * Static wrappers around the single "COMN.IssuRegiCmmWS" service. Each method gets a fresh proxy
 * from EndpointFactory, copies its parameters into a condition VO, calls one operation and returns
 * the result unchanged. The proxy is disposed when the using block ends, including when the call
 * throws. No state is shared, so the methods have no required call order.
 */
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework;
using JALDETRO.SAFE.BER.TLIB.COMN;
using JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS;

namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    public class IssuRegiCmmSch
    {
        /// <summary>
        /// 증권정보조회 
        /// </summary>
        public static SecnIssuInfoSchResultVO RetrieveSecnIssuInfo(SecnIssuInfoSchCondiVO secnIssuInfoSchCondiVO)
        {
            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                return client.retrieveSecnIssuInfo(secnIssuInfoSchCondiVO);
            }
        }

        /// <summary>
        /// 등록가능수량정보 조회
        /// </summary>
        public static RegiAcbookQtySchResultVO RetrieveRegiAcbookQty(RegiAcbookQtySchCondiVO regiAcbookQtySchCondiVO)
        {
            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                return client.retrieveRegiAcbookQty(regiAcbookQtySchCondiVO);
            }
        }

        /// <summary>
        /// 회원번호별발행업무관리계좌번호 조회
        /// </summary>
        public static CustnoIssurMngtAcnoSchResultVO RetrieveCustnoIssurMngtAcno(string custno)
        {
            // The condition is built before the proxy is opened; only the corporate member number
            // is set.
            CustnoIssurMngtAcnoSchCondiVO condiVO = new CustnoIssurMngtAcnoSchCondiVO();
            condiVO.corpCustno = custno;

            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                return client.retrieveCustnoIssurMngtAcno(condiVO);
            }
        }

        /// <summary>
        /// 회원번호2건별발행업무관리계좌번호 조회
        /// </summary>
        public static CustnoIssurMngtAcnoSchResultVO RetrieveCustnoIssurMngtAcno(string custno, string issuRegiSecTpcd)
        {
            // This overload calls the same operation as the one above, but also narrows the search
            // by the issue registration type code.
            CustnoIssurMngtAcnoSchCondiVO condiVO = new CustnoIssurMngtAcnoSchCondiVO();
            condiVO.corpCustno = custno;
            condiVO.issuRegiSecTpcd = issuRegiSecTpcd;

            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                return client.retrieveCustnoIssurMngtAcno(condiVO);
            }
        }

        /// <summary>
        /// 계좌번호건별발행등록구분코드 목록 조회
        /// </summary>
        public static AcIssuRegiSecTpcdSchResultVO[] RetrieveAcnoIssuRegiSecTpcdList()
        {
            // The fully qualified name refers to the same EndpointFactory that the other methods
            // use.
            using (COMNIssuRegiCmmWSPortTypeClient client =
                JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                // The condition VO is sent with no fields set.
                AcIssuRegiSecTpcdSchCondiVO condiVO = new AcIssuRegiSecTpcdSchCondiVO();
                return client.retrieveAcnoIssuRegiSecTpcdList(condiVO);
            }
        }

        /// <summary>
        /// 발행인별발행대리인계좌번호 조회
        /// </summary>
        public static IssucoIssuAgentAcnoSchResultVO[] RetrieveIssucoIssuAgentAcno(string issuRegiSecTpcd, string issucoAcopno, string issucoAcopseq, string issucoAccacd)
        {
            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                IssucoIssuAgentAcnoSchCondiVO condiVO = new IssucoIssuAgentAcnoSchCondiVO();

                // The issuer account is passed as type code plus account number split into three
                // parts. The result is an array, unlike the member-number variant at the end of
                // this class.
                condiVO.issuRegiSecTpcd = issuRegiSecTpcd;
                condiVO.issucoAcopno = issucoAcopno;
                condiVO.issucoAcopseq = issucoAcopseq;
                condiVO.issucoAccacd = issucoAccacd;

                return client.retrieveIssucoIssuAgentAcno(condiVO);
            }
        }

        /// <summary>
        /// 부점별 서비스 코드 목록 조회
        /// </summary>
        public static DeptSvcCdListSchResultVO[] RetrieveDeptSvcCdList(string sectNo)
        {
            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                DeptSvcCdListSchCondiVO condiVO = new DeptSvcCdListSchCondiVO();
                // The sectNo parameter is stored in the condition's deptno field.
                condiVO.deptno = sectNo;
                return client.retrieveDeptSvcCdList(condiVO);
            }
        }

        /// <summary>
        /// 계좌번건별회원번호조회
        /// </summary>
        public static AcnoCustnoSchResultVO RetrieveAcnoCustno(string acopno, string acopseq, string accacd)
        {
            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {


                // The account number is sent in its three separate parts.
                AcnoCustnoSchCondiVO condiVO = new AcnoCustnoSchCondiVO();
                condiVO.acopno = acopno;
                condiVO.acopseq = acopseq;
                condiVO.accacd = accacd;

                return client.retrieveAcnoCustno(condiVO);
            }
        }

        /// <summary>
        /// 관내사용자이슈등록구분코드 목록 조회
        /// </summary>
        public static InsideUserIssuRegiSecTpcdSchResultVO[] RetrieveInsideUserIssuRegiSecList(string sectNo)
        {
            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {

                InsideUserIssuRegiSecTpcdSchCondiVO condiVO = new InsideUserIssuRegiSecTpcdSchCondiVO();
                // As in RetrieveDeptSvcCdList, sectNo is placed in deptno.
                condiVO.deptno = sectNo;

                return client.retrieveInsideUserIssuRegiSecList(condiVO);
            }
        }

        /// <summary>
        /// 회원번호건별발행대리인계좌번호 조회
        /// </summary>
        public static IssucoIssuAgentAcnoSchResultVO RetrieveDepoCustnoIssuAgentAcno(string issuRegiSecTpcd, string issucoCustno)
        {
            using (COMNIssuRegiCmmWSPortTypeClient client =
                EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS"))
            {
                // Only the type code and the issuer member number are set; the account fields used
                // by RetrieveIssucoIssuAgentAcno stay unset. This call returns a single VO instead
                // of an array.
                IssucoIssuAgentAcnoSchCondiVO condiVO = new IssucoIssuAgentAcnoSchCondiVO();
                condiVO.issuRegiSecTpcd = issuRegiSecTpcd;
                condiVO.issucoCustno = issucoCustno;
                return client.retrieveDepoCustnoIssuAgentAcno(condiVO);
            }
        }
    }

}
