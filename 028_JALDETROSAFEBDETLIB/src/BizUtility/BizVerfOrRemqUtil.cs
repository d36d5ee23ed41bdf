/*
 * Wraps the COMN.DepoScrCmmWS web service in static helpers. The helpers verify a fund, an account
 * operator's service rights or a security, and fetch book-entry balances of a depositor account or
 * a fund ledger. Every method follows one order: get a fresh proxy from EndpointFactory, fill a
 * request VO from its arguments, make one service call, and dispose the proxy in a finally block.
 * The verification methods catch any exception, pass it to JALDETROCommonMessage.ProcessException
 * and return null, while the two balance queries let exceptions reach the caller. Overloads differ
 * only in how many request fields they fill, and no state is shared between calls.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    public class BizVerfOrRemqUtil
    {
        //------------------------------------------------------------------------------
        /// <summary>
        /// 계좌번호, 계좌코드 참조해서 펀드약식명과 펀드번호를 검증합니다.
        /// </summary>
        /// <param name="fundCd">펀드번호</param>
        /// <param name="fundCustNo">펀드고객번호</param>
        /// <param name="acopno">계좌번호</param>
        /// <param name="acopseq">계좌조작보안번호</param>
        /// <param name="accacd">계좌계조작성자번호</param>
        /// <returns>펀드 검증 결과</returns>
        //------------------------------------------------------------------------------
        public static FundCdVerfResultVO FundVerf(string fundCd, string fundCustNo, int acopno, string acopseq, string accacd)
        {
            // This starts as null and is replaced only by the service result, so a caught failure
            // at any step returns null. Callers must check for null before reading the result.
            FundCdVerfResultVO fundCdVerfResultVo = null;
            try
            {
                // A new proxy is created per call. If GetProxy throws, the inner try is never
                // entered and the outer catch reports the exception.
                COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
                try
                {
                    // All five arguments are copied into the request as given; none of them is
                    // checked for null or empty here.
                    FundCdVerfVO fundCdVerfVo = new FundCdVerfVO();

                    fundCdVerfVo.fundCd = fundCd;
                    fundCdVerfVo.fundCustNo = fundCustNo;
                    fundCdVerfVo.acopseq = acopseq;
                    fundCdVerfVo.accacd = accacd;
                    fundCdVerfVo.acopno = acopno;

                    fundCdVerfResultVo = proxy.validateFundCd(fundCdVerfVo);
                }
                finally
                {
                    // The finally block disposes the proxy whether validateFundCd returns or
                    // throws, and this happens before the outer catch sees any exception.
                    if (proxy != null)
                        ((IDisposable)proxy).Dispose();
                }
            }
            catch (System.Exception exception)
            {
                // The exception is reported here and not rethrown, so the method returns null
                // instead of failing.
                JALDETROCommonMessage.ProcessException(exception);
            }
            return fundCdVerfResultVo;
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 계좌번호, 계좌코드 참조해서 펀드약식명과 펀드번호를 검증합니다.
        /// </summary>
        /// <param name="fundCd">펀드번호</param>
        /// <param name="fundCustNo">펀드고객번호</param>
        /// <param name="acopno">계좌번호</param>
        /// <param name="acopseq">계좌조작보안번호</param>
        /// <param name="accacd">계좌계조작성자번호</param>
        /// <param name="secTpcd">증권유형</param>
        /// <returns>펀드 검증 결과</returns>
        //------------------------------------------------------------------------------
        public static FundCdVerfResultVO FundVerf(string fundCd, string fundCustNo, int acopno, string acopseq, string accacd, string secTpcd)
        {
            // This is the same as the five-argument FundVerf, except that secTpcd is also copied
            // into the request. The short overload leaves that field as the new VO has it.
            FundCdVerfResultVO fundCdVerfResultVo = null;
            try
            {
                COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
                try
                {
                    FundCdVerfVO fundCdVerfVo = new FundCdVerfVO();

                    fundCdVerfVo.fundCd = fundCd;
                    fundCdVerfVo.fundCustNo = fundCustNo;
                    fundCdVerfVo.acopseq = acopseq;
                    fundCdVerfVo.accacd = accacd;
                    fundCdVerfVo.acopno = acopno;
                    fundCdVerfVo.secTpcd = secTpcd;

                    fundCdVerfResultVo = proxy.validateFundCd(fundCdVerfVo);
                }
                finally
                {
                    if (proxy != null)
                        ((IDisposable)proxy).Dispose();
                }
            }
            catch (System.Exception exception)
            {
                JALDETROCommonMessage.ProcessException(exception);
            }
            return fundCdVerfResultVo;
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 계좌번호, 계좌보안번호, 계좌계조작자번호로 서비스 담당자 권한을 검증합니다.
        /// </summary>
        /// <param name="acopno">계좌번호</param>
        /// <param name="acopseq">계좌조작보안번호</param>
        /// <param name="accacd">계좌계조작성자번호</param>
        /// <param name="service">서비스코드</param>
        /// <param name="serviceRole">서비스 역할 코드</param>
        /// <returns>계좌 검증 결과</returns>
        //------------------------------------------------------------------------------
        public static AcVerfResultVO AcVerf(int acopno, string acopseq, string accacd, string service, string serviceRole)
        {
            // Builds an AcVerfVO from the service code, the service role and the three account
            // fields, and sends it through requestAcVerf. The other AcVerf overloads set these
            // same five fields and add more.
            AcVerfResultVO acVerfResultVo = null;
            try
            {
                COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
                try
                {
                    // The service and serviceRole arguments go to svcCd and svcRoleCd, while
                    // acopno, acopseq and accacd keep their names.
                    AcVerfVO acVerfVo = new AcVerfVO();

                    acVerfVo.svcCd = service;
                    acVerfVo.svcRoleCd = serviceRole;
                    acVerfVo.acopno = acopno;
                    acVerfVo.acopseq = acopseq;
                    acVerfVo.accacd = accacd;

                    acVerfResultVo = proxy.requestAcVerf(acVerfVo);
                }
                finally
                {
                    if (proxy != null)
                        ((IDisposable)proxy).Dispose();
                }
            }
            catch (System.Exception exception)
            {
                JALDETROCommonMessage.ProcessException(exception);
            }
            return acVerfResultVo;
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 계좌번호, 계좌보안번호, 계좌계조작자번호로 서비스 담당자 권한을 검증합니다.
        /// </summary>
        /// <param name="acopno">계좌번호</param>
        /// <param name="acopseq">계좌조작보안번호</param>
        /// <param name="accacd">계좌계조작성자번호</param>
        /// <param name="service">서비스코드</param>
        /// <param name="serviceRole">서비스 역할 코드</param>
        /// <param name="userTpcd">사용자유형</param>
        /// <param name="bizType">업무구분</param>
        /// <param name="secTpcd">증권유형</param>
        /// <returns>계좌 검증 결과</returns>
        //------------------------------------------------------------------------------
        public static AcVerfResultVO AcVerf(int acopno, string acopseq, string accacd, string service, string serviceRole, string userTpcd, string bizType, string secTpcd)
        {
            // Adds bizType, userTpcd and secTpcd to the five fields of the shorter AcVerf. The
            // secTpcd argument lands in the VO field spelled sectpcd.
            AcVerfResultVO acVerfResultVo = null;
            try
            {
                COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
                try
                {
                    AcVerfVO acVerfVo = new AcVerfVO();

                    acVerfVo.svcCd = service;
                    acVerfVo.svcRoleCd = serviceRole;
                    acVerfVo.acopno = acopno;
                    acVerfVo.acopseq = acopseq;
                    acVerfVo.accacd = accacd;
                    acVerfVo.bizType = bizType;
                    acVerfVo.userTpcd = userTpcd;
                    acVerfVo.sectpcd = secTpcd;

                    acVerfResultVo = proxy.requestAcVerf(acVerfVo);
                }
                finally
                {
                    if (proxy != null)
                        ((IDisposable)proxy).Dispose();
                }
            }
            catch (System.Exception exception)
            {
                JALDETROCommonMessage.ProcessException(exception);
            }
            return acVerfResultVo;
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 계좌번호, 계좌보안번호, 계좌계조작자번호로 서비스 담당자 권한을 검증합니다.
        /// </summary>
        /// <param name="acopno">계좌번호</param>
        /// <param name="acopseq">계좌조작보안번호</param>
        /// <param name="accacd">계좌계조작성자번호</param>
        /// <param name="service">서비스코드</param>
        /// <param name="serviceRole">서비스 역할 코드</param>
        /// <param name="userTpcd">사용자유형</param>
        /// <param name="bizType">업무구분</param>
        /// <param name="secTpcd">증권유형</param>
        /// <param name="qibYn">QIB_YN</param>
        /// <returns>계좌 검증 결과</returns>
        //------------------------------------------------------------------------------
        public static AcVerfResultVO AcVerf(int acopno, string acopseq, string accacd, string service, string serviceRole, string userTpcd, string bizType, string secTpcd, string qibYn)
        {
            // Fills the same eight fields as the previous overload and also sets qibIsinYn from
            // qibYn. The three AcVerf overloads therefore send 5, 8 and 9 request fields in turn,
            // and fields not set keep whatever the new VO holds.
            AcVerfResultVO acVerfResultVo = null;
            try
            {
                COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
                try
                {
                    AcVerfVO acVerfVo = new AcVerfVO();

                    acVerfVo.svcCd = service;
                    acVerfVo.svcRoleCd = serviceRole;
                    acVerfVo.acopno = acopno;
                    acVerfVo.acopseq = acopseq;
                    acVerfVo.accacd = accacd;
                    acVerfVo.bizType = bizType;
                    acVerfVo.userTpcd = userTpcd;
                    acVerfVo.sectpcd = secTpcd;

                    //qib_isin_yn 
                    acVerfVo.qibIsinYn = qibYn;

                    // This is the only remote call. On success its result is returned; on any
                    // exception the catch leaves acVerfResultVo as null.
                    acVerfResultVo = proxy.requestAcVerf(acVerfVo);
                }
                finally
                {
                    if (proxy != null)
                        ((IDisposable)proxy).Dispose();
                }
            }
            catch (System.Exception exception)
            {
                JALDETROCommonMessage.ProcessException(exception);
            }
            return acVerfResultVo;
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 유가증권번호 참조해서 단축종목명과 유가증권권리구분코드를 검증 한다.
        /// </summary>
        /// <param name="bizType">업무구분</param>
        /// <param name="isin">유가증권번호</param>
        /// <param name="secType">유가증권유형</param>
        /// <returns>유가증권 검증 결과</returns>
        //------------------------------------------------------------------------------
        public static SecnVerfInfoVO SecnVerf(string bizType, string isin, string secType)
        {
            // Verifies a security through requestSecnVerf and takes the search base date from the
            // current job date, not from an argument.
            SecnVerfInfoVO secnVerfInfoVo = null;
            try
            {
                COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
                try
                {
                    SecnVerfVO secnVerfVo = new SecnVerfVO();

                    secnVerfVo.bizType = bizType;
                    secnVerfVo.secnIsinCd = isin;
                    secnVerfVo.secType = secType;
                    // GetCurrentJobDateString(JobDate.Today) supplies schStddt. Callers that need
                    // another date use the four-argument overload.
                    secnVerfVo.schStddt = JALDETRODateUtil.GetCurrentJobDateString(JobDate.Today);

                    secnVerfInfoVo = proxy.requestSecnVerf(secnVerfVo);
                }
                finally
                {
                    if (proxy != null)
                        ((IDisposable)proxy).Dispose();
                }
            }
            catch (System.Exception exception)
            {
                JALDETROCommonMessage.ProcessException(exception);
            }
            return secnVerfInfoVo;
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 유가증권번호 참조해서 단축종목명과 유가증권권리구분코드를 검증 한다.
        /// </summary>
        /// <param name="bizType">업무구분</param>
        /// <param name="isin">유가증권번호</param>
        /// <param name="secType">유가증권유형</param>
        /// <param name="stddt">조회기준일자</param>
        /// <returns>유가증권 검증 결과</returns>
        //------------------------------------------------------------------------------
        public static SecnVerfInfoVO SecnVerf(string bizType, string isin, string secType, string stddt)
        {
            // Sends the same request as the three-argument SecnVerf, but schStddt is taken from
            // stddt as given, with no check or formatting here.
            SecnVerfInfoVO secnVerfInfoVo = null;
            try
            {
                COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
                try
                {
                    SecnVerfVO secnVerfVo = new SecnVerfVO();

                    secnVerfVo.bizType = bizType;
                    secnVerfVo.secnIsinCd = isin;
                    secnVerfVo.secType = secType;
                    secnVerfVo.schStddt = stddt;

                    secnVerfInfoVo = proxy.requestSecnVerf(secnVerfVo);
                }
                finally
                {
                    if (proxy != null)
                        ((IDisposable)proxy).Dispose();
                }
            }
            catch (System.Exception exception)
            {
                JALDETROCommonMessage.ProcessException(exception);
            }
            return secnVerfInfoVo;
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 예탁자 장부잔고 조회
        /// </summary>
        /// <param name="secTpcd">증권유형코드</param>
        /// <param name="acopno">계좌번호</param>
        /// <param name="acopseq">계좌보안번호</param>
        /// <param name="accacd">계좌계조작자번호</param>
        /// <param name="isin">유가증권번호</param>
        /// <param name="acbookEntryDt">장부기장일자</param>
        /// <returns>장부잔고 합계</returns>
        //------------------------------------------------------------------------------
        public static DeporAcbookRemSumVO GetAcbookRemqSch(string secTpcd, int acopno, string acopseq, string accacd, string isin, string acbookEntryDt)
        {
            // Unlike the verification methods, this query has no catch block. A failure in
            // GetProxy or in the service call propagates to the caller, and null is returned only
            // when the service itself returns null.
            DeporAcbookRemSumVO acbookRemqSum = null;
            

            // The proxy is obtained outside the try, so if GetProxy throws there is nothing to
            // dispose and the exception goes straight out.
            COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
            try
            {
                DeporAcbookRemSchCondiVO reqVO = new DeporAcbookRemSchCondiVO();

                reqVO.secTpcd = secTpcd;
                reqVO.acopno = acopno;
                reqVO.acopseq = acopseq;
                reqVO.accacd = accacd;
                reqVO.isin = isin;
                reqVO.acbookEntryDt = acbookEntryDt;

                // The six arguments map one to one onto DeporAcbookRemSchCondiVO fields;
                // acbookEntryDt is passed in whatever form the caller supplies.
                acbookRemqSum = proxy.requestDeporAcbookRemSch(reqVO);

            }
            finally
            {
                // Dispose runs even when requestDeporAcbookRemSch throws, and the exception then
                // continues to the caller.
                if (proxy != null)
                    ((IDisposable)proxy).Dispose();
            }
            return acbookRemqSum;


        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// 펀드원장잔고 조회
        /// </summary>
        /// <param name="secTpcd">증권유형코드</param>
        /// <param name="fundCustno">펀드고객번호</param>
        /// <param name="isin">유가증권번호</param>
        /// <param name="acbookEntryDt">장부기장일자</param>
        /// <returns>펀드원장잔고 합계</returns>
        //------------------------------------------------------------------------------
        public static FundLdgrRemSumVO GetFundLdgrRem(string secTpcd, string fundCustno, string isin, string acbookEntryDt)
        {
            // Queries the fund ledger balance by security type, fund customer number, security and
            // book entry date. It uses the same no-catch handling as GetAcbookRemqSch, so callers
            // must handle service exceptions themselves.
            FundLdgrRemSumVO fundLdgrRemqSum = null;


            // As in GetAcbookRemqSch, a GetProxy failure escapes before the try block is entered.
            COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS");
            try
            {
                FundLdgrRemSchCondiVO reqVO = new FundLdgrRemSchCondiVO();

                reqVO.secTpcd = secTpcd;
                reqVO.fundCustno = fundCustno;
                reqVO.isin = isin;
                reqVO.acbookEntryDt = acbookEntryDt;

                fundLdgrRemqSum = proxy.requestFundLdgrRem(reqVO);

            }
            finally
            {
                if (proxy != null)
                    ((IDisposable)proxy).Dispose();
            }
            // Returns the service result directly, with no null check or conversion here.
            return fundLdgrRemqSum;


        }

    }
}
