/*
 * Wraps single calls to the settlement common-processing web service (COMN.SetlCmmProcWS) and, for
 * service-role checks, to the customer/branch common-info service (COMN.CustBrCmmInfoSchWS). Each
 * method turns a date string, a key-value dictionary or a condition object into a request VO, gets
 * a proxy from EndpointFactory and makes the call. GetCmmUbAcntbySvcRoleList makes one call per
 * service pair; the others make one call. Each proxy is disposed in finally, so it is released
 * even when the call throws. Results come back as lists, dictionaries, two-element string arrays
 * or booleans, and several boolean checks map the reply code COMM9002 to false and anything else
 * to true. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS;
using JALDETRO.SAFE.BSS.TLIB.Utility;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    public class BSSCmmProc
    {
        /// <summary>
        /// 미수계산 공통 쿼리수행
        /// </summary>
        /// <param name="setlDt">결제일자</param>
        /// <returns></returns>
        public static IList<TaxaSecSchSchResultVO> GetNotxSecSch(string setlDt)
        {
            // A BindingList, which raises ListChanged events, is returned through the IList
            // interface.
            IList<TaxaSecSchSchResultVO> retList = new BindingList<TaxaSecSchSchResultVO>();

            TaxaSecSchSchCondiVO reqTaxaSecSchSchCondiVO = new TaxaSecSchSchCondiVO();
            reqTaxaSecSchSchCondiVO.setlDt = setlDt;

            COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
            try
            {
                // Sends only setlDt, through the same retrieveTaxaSecSchList call and result
                // handling as GetTaxaSecSch.
                TaxaSecSchSchResultVO[] TaxaSecSchSchResultVO = commClient.retrieveTaxaSecSchList(reqTaxaSecSchSchCondiVO);

                // IList has no AddRange member, so this is an extension method; the returned rows
                // are appended in the order the service gives them.
                retList.AddRange(TaxaSecSchSchResultVO);
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();
            }

            return retList;
        }

        /// <summary>
        /// 미수계산 공통 쿼리수행 (세금-거래내역간 세금적용기간 구간)
        /// </summary>
        /// <param name="setlDt">결제일자</param>
        /// <returns></returns>
        public static IList<TaxaSecSchSchResultVO> GetTaxaSecSch(string setlDt)
        {
            IList<TaxaSecSchSchResultVO> retList = new BindingList<TaxaSecSchSchResultVO>();

            TaxaSecSchSchCondiVO reqTaxaSecSchSchCondiVO = new TaxaSecSchSchCondiVO();
            reqTaxaSecSchSchCondiVO.setlDt = setlDt;

            COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
            try
            {
                // Same request and call as GetNotxSecSch.
                TaxaSecSchSchResultVO[] TaxaSecSchSchResultVO = commClient.retrieveTaxaSecSchList(reqTaxaSecSchSchCondiVO);

                retList.AddRange(TaxaSecSchSchResultVO);
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();
            }

            return retList;
        }

        /// <summary>
        /// 증권별 공통기준정보 조회
        /// </summary>
        /// <param name="schCnd">tdDt : 매매일자, setlDt : 결제일자, isin : isin번호, altTpcd : 대체구분코드, martTpcd : 시장구분코드</param>
        /// <returns>issu  : 발행분유가증권구분코드 ,list : 상장구분코드 ,setlSec : 결제증권구분코드 ,taxaObj : 과세대상증권구분코드, martTypeAccordYn : 시장유형일치여부 ,tdDdCmprTrPoss : 당일대차매매가능여부</returns>
        public static Dictionary<string, object> GetSecnInfo(Dictionary<string, object> schCnd)
        {
            Dictionary<string, object> retList = new Dictionary<string, object>();

            SecnInfoSchResultVO SecnInfoSchResultVO = new SecnInfoSchResultVO();

            SecnInfoSchCondiVO cond = new SecnInfoSchCondiVO();

            string tdDt = "";
            string setlDt = "";
            string isin = "";
            string altTpcd = "";
            string martTpcd = "";

            // Each of the five condition keys must exist in schCnd, or the indexer throws
            // KeyNotFoundException. A value that is present but not a string becomes null through
            // "as" before it reaches StrNull.
            tdDt = BSSStringUtil.StrNull(schCnd["tdDt"] as string);
            setlDt = BSSStringUtil.StrNull(schCnd["setlDt"] as string);
            isin = BSSStringUtil.StrNull(schCnd["isin"] as string);
            altTpcd = BSSStringUtil.StrNull(schCnd["altTpcd"] as string);
            martTpcd = BSSStringUtil.StrNull(schCnd["martTpcd"] as string);

            cond.tdDt = tdDt;       // 매매일자
            cond.setlDt = setlDt;   // 결제일자
            cond.isin = isin;       // isin번호
            cond.altTpcd = altTpcd; // 대체구분코드
            cond.martTpcd = martTpcd; // 시장구분코드
            

            COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
            try
            {
                // The returned VO replaces the empty instance made above. Its six fields are
                // copied under fixed key names, which are the full field names (issuSecnTpcd, not
                // the issu shown in the returns text).
                SecnInfoSchResultVO = commClient.retrieveSecnInfo(cond);
                
                retList.Add("issuSecnTpcd",SecnInfoSchResultVO.issuSecnTpcd);
                retList.Add("listTpcd", SecnInfoSchResultVO.listTpcd);
                retList.Add("setlSecTpcd", SecnInfoSchResultVO.setlSecTpcd);
                retList.Add("taxaObjSecTpcd", SecnInfoSchResultVO.taxaObjSecTpcd);
                retList.Add("martTypeAccordYn", SecnInfoSchResultVO.martTypeAccordYn);
                retList.Add("tdDdCmprTrPossYn", SecnInfoSchResultVO.tdDdCmprTrPossYn);
                
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();
            }

            return retList;
        }



        /// <summary>
        /// 투자자 등록번호 조회
        /// </summary>
        /// <param name="parm">SECUCO_ACOPNO : 증권사계정번호 , SECUCO_ACOPSEQ : 증권사계정일련번호, TRSAC_NO : 계좌번호, SECUCO_BRONO : 지점번호, INVST_REGNO : 투자자등록번호, TRUST_ORG_ACOPNO : 위탁사계정번호, TRUST_ORG_ACOPSEQ : 위탁사계정일련번호</param>
        /// <returns></returns>
        public static string GetRegnoSch(Dictionary<string, object> parm)
        {
            // All seven keys must be present with non-null values, since ToString is called on
            // each. Numeric keys go through Convert.ToInt64 or ToInt32; SECUCO_BRONO "12" becomes
            // 12, non-numeric text throws FormatException, and out-of-range text throws
            // OverflowException.
            string rtnSchResultVO  = "";

            InvstRegnoSchCondiVO cond = new InvstRegnoSchCondiVO();
            cond.secucoAcopno = Convert.ToInt64(parm["SECUCO_ACOPNO"].ToString());
            cond.secucoAcopseq = parm["SECUCO_ACOPSEQ"].ToString();
            cond.trsacNo = Convert.ToInt64(parm["TRSAC_NO"].ToString());
            cond.secucoBrono = Convert.ToInt32(parm["SECUCO_BRONO"].ToString());
            cond.invstRegno = parm["INVST_REGNO"].ToString();
            cond.trustOrgAcopno = Convert.ToInt64(parm["TRUST_ORG_ACOPNO"].ToString());
            cond.trustOrgAcopseq = parm["TRUST_ORG_ACOPSEQ"].ToString();

            COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
            try
            {
                // The service's string reply is returned as-is; the empty default is returned only
                // if the call itself returns it.
                rtnSchResultVO = commClient.retrieveFirno(cond);
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();

            }
            return rtnSchResultVO;
        }
    
        /// <summary>
        /// 서비스계좌별서비스역할에 대한 유효계좌가 존재하는지 여부확인
        /// </summary>
        /// <param name="parm">SVC_CD : 서비스번호, SVC_ROLE_CD : 서비스역할번호, ACOPNO : 계정번호, ACOP_SEQ : 계정일련번호</param>
        /// <returns></returns>
        public static bool GetCmmUbAcntbySvcRole(Dictionary<string, object> parm)
        {
            string[] retList = new string[2];
            string svcCd = "";
            string svcRoleCd = "";
            string acopno = "";
            string acop_seq = "";
            bool blnYn = false;

            // Each of the four keys must be present and non-null, or the lookup or the ToString
            // call throws.
            svcCd = parm["SVC_CD"].ToString();
            svcRoleCd = parm["SVC_ROLE_CD"].ToString();
            acopno = parm["ACOPNO"].ToString();
            acop_seq = parm["ACOP_SEQ"].ToString();

            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO reqCmmUbAcntbySvcRoleListSchVO = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO();
            // The account number is parsed as Int32 here, while GetRegnoSch uses Int64; a value
            // above 2147483647 throws OverflowException.
            reqCmmUbAcntbySvcRoleListSchVO.acopno = Convert.ToInt32(acopno);
            reqCmmUbAcntbySvcRoleListSchVO.acopseq = acop_seq;
            reqCmmUbAcntbySvcRoleListSchVO.svcCd = svcCd;
            reqCmmUbAcntbySvcRoleListSchVO.svcRoleCd = svcRoleCd;

            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient commClient = EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS");
            try
            {
                JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] resCmmUbAcntbySvcRoleListSchVO = commClient.retrieveCmmUbAcntbySvcRoleList(reqCmmUbAcntbySvcRoleListSchVO);
                // Only the first returned row's userMsgCd decides the result: COMM9002 gives false
                // and any other code gives true.
                if (resCmmUbAcntbySvcRoleListSchVO[0].userMsgCd.Equals("COMM9002"))
                {
                    blnYn = false;
                }
                else
                {
                    blnYn = true;
                }
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();

            }

            return blnYn;
        }

        /// <summary>
        /// 서비스계좌별서비스역할에 대한 유효계좌가 존재하는지 여부확인
        /// </summary>
        /// <param name="parm">SVC_CD : 서비스번호, SVC_ROLE_CD : 서비스역할번호, ACOPNO : 계정번호, ACOP_SEQ : 계정일련번호</param>
        /// <returns></returns>
        public static string[] GetCmmUbAcntbySvcRoleList(Dictionary<string, object> parm)
        {
            // Slot 0 receives a service code and slot 1 a role code; both stay null when no pair
            // qualifies.
            string[] retList = new string[2];

            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO reqCmmUbAcntbySvcRoleListSchVO = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO();
            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbAcntbySvcRoleListSchVO[] resCmmUbAcntbySvcRoleListSchVO = null;

            string acopno = "";
            string acop_seq = "";


            acopno = parm["ACOPNO"].ToString();
            acop_seq = parm["ACOP_SEQ"].ToString();

            List<string> s1 = new List<string>();
            List<string> s2 = new List<string>();
            // SVC_CD and SVC_ROLE_CD must hold List<string> objects paired by index. The loop runs
            // over SVC_CD's count, so SVC_ROLE_CD needs at least as many entries.
            s1 = (List<string>) parm["SVC_CD"];
            s2 = (List<string>)parm["SVC_ROLE_CD"];

            // Makes one service call per pair, each with its own proxy, reusing the one request
            // object with its fields overwritten. A later qualifying pair overwrites an earlier
            // one, so the result is the last pair whose first reply row is not COMM9002. For
            // example, if pairs A/1 and B/2 both qualify, the codes from B's reply are returned.
            for (int i = 0; i < s1.Count; i++)
            {
                reqCmmUbAcntbySvcRoleListSchVO.acopno = Convert.ToInt32(acopno);
                reqCmmUbAcntbySvcRoleListSchVO.acopseq = acop_seq;
                reqCmmUbAcntbySvcRoleListSchVO.svcCd = s1[i];
                reqCmmUbAcntbySvcRoleListSchVO.svcRoleCd = s2[i];


                JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient commClient = EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS");
                try
                {
                    resCmmUbAcntbySvcRoleListSchVO = commClient.retrieveCmmUbAcntbySvcRoleList(reqCmmUbAcntbySvcRoleListSchVO);
                    if (!resCmmUbAcntbySvcRoleListSchVO[0].userMsgCd.Equals("COMM9002"))
                    {
                        // The codes are taken from the reply row, not copied from the request.
                        retList[0] = resCmmUbAcntbySvcRoleListSchVO[0].svcCd;
                        retList[1] = resCmmUbAcntbySvcRoleListSchVO[0].svcRoleCd;
                    }
                }
                finally
                {
                    if (commClient != null) ((IDisposable)commClient).Dispose();

                }

            }
            return retList;
        }

        /// <summary>
        /// 우편물 수령자 여부 조회
        /// </summary>
        /// <param name="parm">ACOPNO : 계정번호, ACOP_SEQ : 계정일련번호</param>
        /// <returns></returns>
        public static bool GetPostagtYn(Dictionary<string, object> parm)
        {
            bool blnYn = false;
            string acopno = "";
            string acop_seq = "";

            acopno = parm["ACOPNO"].ToString();
            acop_seq = parm["ACOP_SEQ"].ToString();

            PostagtAcSchCondiVO reqPostagtAcSchCondiVO = new PostagtAcSchCondiVO();
            // An empty ACOPNO is sent as account 0, so Convert.ToInt32 does not throw on it.
            if (acopno == null || acopno == "") acopno = "0";
            reqPostagtAcSchCondiVO.acopno = Convert.ToInt32(acopno);
            reqPostagtAcSchCondiVO.acopseq = acop_seq;
    

            COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");

            try
            {
                string resPostagtAcSchCondiVO = commClient.retrievePostagtYn(reqPostagtAcSchCondiVO);
                // The service returns a bare code string; COMM9002 maps to false and any other
                // string to true.
                if (resPostagtAcSchCondiVO.Equals("COMM9002"))
                {
                    blnYn = false;
                }else
                {
                    blnYn = true;
                }
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();
            }

            return blnYn;
        }

        /// <summary>
        /// 위탁자 조회
        /// </summary>
        /// <param name="parm">MNGCO_ACOPNO : 관리회사계정번호, MNGCO_ACOPSEQ : 관리회사계정일련번호, FUND_CD : 펀드코드</param>
        /// <returns></returns>
        public static bool GetFundCustInfo(Dictionary<string, object> parm)
        {
            bool blnYn = false;
            string mngcoAcopno = "";
            string mngcoAcopseq = "";
            string fundCd = "";

            fundCd = parm["FUND_CD"].ToString();
            mngcoAcopno = parm["MNGCO_ACOPNO"].ToString();
            mngcoAcopseq = parm["MNGCO_ACOPSEQ"].ToString();

            FundCdAcSchCondiVO reqFundCdAcSchCondiVO = new FundCdAcSchCondiVO();
            // Unlike in GetPostagtYn, an empty MNGCO_ACOPNO is not defaulted, so Convert.ToInt32
            // throws FormatException on it.
            reqFundCdAcSchCondiVO.mngcoAcopno = Convert.ToInt32(mngcoAcopno);
            reqFundCdAcSchCondiVO.mngcoAcopseq = mngcoAcopseq;
            reqFundCdAcSchCondiVO.fundCd = fundCd;

            COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");

            try
            {
                string resFundCdAcSchCondiVO = commClient.retrieveFundCustInfo(reqFundCdAcSchCondiVO);
                // Same mapping as GetPostagtYn: COMM9002 gives false and any other reply gives
                // true.
                if (resFundCdAcSchCondiVO.Equals("COMM9002"))
                {
                    blnYn = false;
                }
                else
                {
                    blnYn = true;
                }
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();
            }

            return blnYn;
        }


        /// <summary>
        /// 서비스계좌 조회
        /// </summary>
        /// <param name="parm">SVC_CD : 서비스번호, SVC_ROLE_CD : 서비스역할번호, ACOPNO : 계정번호, ACOP_SEQ : 계정일련번호</param>
        /// <returns></returns>
        public static string[] GetSvcAcByAcList(Dictionary<string, object> parm) 
        {
            string[] retList = new string[2];
            string acopno = "";
            string acop_seq = "";

            acopno = parm["ACOPNO"].ToString();
            acop_seq = parm["ACOP_SEQ"].ToString();

            List<string> s1 = new List<string>();
            List<string> s2 = new List<string>();
            // Both entries must be List<string>; a different type makes the cast throw
            // InvalidCastException.
            s1 = (List<string>)parm["SVC_CD"];
            s2 = (List<string>)parm["SVC_ROLE_CD"];
            
            AcSchCondiVO reqAcSchCondiVO = new AcSchCondiVO();
            reqAcSchCondiVO.acopno = Convert.ToInt32(acopno);
            reqAcSchCondiVO.acopseq = acop_seq;

            // The two lists are copied separately into arrays, so each array keeps its own list's
            // length and order; the service receives all codes and roles in one request.
            reqAcSchCondiVO.svcCdArrang = new string[s1.Count];
            for (int i = 0; i < s1.Count; i++)
            {
                reqAcSchCondiVO.svcCdArrang[i] = s1[i];
            }

            reqAcSchCondiVO.svcRoleCdArrang = new string[s2.Count];
            for (int i = 0; i < s2.Count; i++)
            {
                reqAcSchCondiVO.svcRoleCdArrang[i] = s2[i];
            }

            COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
            try
            {
                // A null reply leaves both slots null; otherwise slot 0 gets svcCd and slot 1 gets
                // svcRoleCd from the single returned VO.
                AcSchVO resAcSchVO = commClient.retrieveSvcAcByAcList(reqAcSchCondiVO);

                if (resAcSchVO != null)
                {
                    retList[0] = resAcSchVO.svcCd;
                    retList[1] = resAcSchVO.svcRoleCd;
                }
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();
            }

            return retList;
        }

		/// <summary>
        /// 서비스계좌 조회
        /// </summary>
        /// <param name="reqAcSchCondiVO">AcSchCondiVO </param>
        /// <returns></returns>
        public static string[] GetSvcAcByAcList(AcSchCondiVO reqAcSchCondiVO)
        {
            // Sends the caller's condition object unchanged and maps the reply as the dictionary
            // overload does.
            string[] retList = new string[2];

            COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
            try
            {
                AcSchVO resAcSchVO = commClient.retrieveSvcAcByAcList(reqAcSchCondiVO);
                if (resAcSchVO != null)
                {
                    retList[0] = resAcSchVO.svcCd;
                    retList[1] = resAcSchVO.svcRoleCd;
                }
            }
            finally
            {
                if (commClient != null) ((IDisposable)commClient).Dispose();
            }

            return retList;
        }

        /// <summary>
        /// Returns false without calling the service when acopno or acopseq is null or empty.
        /// Otherwise it returns true as soon as any returned row matches both svcCd and svcRoleCd
        /// with ordinal, case-sensitive string equality, and false if none do; svcCd and svcRoleCd
        /// must be non-null.
        /// </summary>
        public static bool  getSorPartrType(string acopno, string acopseq, string svcCd, string svcRoleCd)
        {
            if("".Equals(acopno) || acopno == null){
                return false;
            }
            else if ("".Equals(acopseq) || acopseq == null)
            {
                return false;
            }else
            {
                AcSchVO  reqAcSchVO = new AcSchVO ();
                reqAcSchVO.acopno = Convert.ToInt32(acopno);
                reqAcSchVO.acopseq = acopseq;

                COMNSetlCmmProcWSPortTypeClient commClient = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
                try
                {
                    AcSchVO[] resAcSchVO = commClient.retrieveSorPartrType(reqAcSchVO);
                    foreach (AcSchVO vo in resAcSchVO)
                    {
                        if (svcCd.Equals(vo.svcCd) && svcRoleCd.Equals(vo.svcRoleCd))
                        {
                            // Returning from inside try still runs the finally block, so the proxy
                            // is disposed on this early return too.
                            return true;
                        }
                    }
                }
                finally
                {
                    if (commClient != null) ((IDisposable)commClient).Dispose();
                }

                return false;
            }
        }
    }
}
