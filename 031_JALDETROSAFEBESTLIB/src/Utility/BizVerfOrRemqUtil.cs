/*
 * Calls the COMN.DepoScrCmmWS service for account-book verification and balance totals, and
 * compares two dates locally. AcVerf and GetAcbookRemqSch each open a proxy for a single call and
 * dispose of it afterwards. AcVerf passes any failure to JALDETROCommonMessage and returns null,
 * while GetAcbookRemqSch lets exceptions reach its caller. getPossDt uses no service and checks an
 * expiry date against a limit three months after an issue date.
 */
using System;
using System.Collections;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;

using JALDETRO.SAFE.BES.TLIB.COMN.CommWS;
using JALDETRO.SAFE.BES.TLIB.COMN.DepoScrCmmWS;


namespace JALDETRO.SAFE.BES.TLIB.Utility
{
	/// <summary>
	/// 계좌부검증 계좌부 잔고 조회
	/// </summary>
    public class BizVerfOrRemqUtil
    {

		/// <summary>
		/// 31, 32, 34, 43 서비스 용 계좌부 검증 수행
		/// </summary>
		public static Hashtable AcVerf(int acopno, string acopseq, string accacd, string service, string serviceRole, string userTpcd, string bizType, string secTpcd)
		{
			AcVerfResultVO acVerfResultVo = null;
			Hashtable returnHashtable     = null;

			// The proxy is created inside the try, so a connection or configuration failure is
			// handled in the same way as a failed call.
			try
			{
				using (var proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS"))
				{
					AcVerfVO vo = new AcVerfVO();
					vo.svcCd = service;
					vo.svcRoleCd = serviceRole;
					vo.acopno = acopno;
					vo.acopseq = acopseq;
					vo.accacd = accacd;
					vo.bizType = bizType;
					vo.userTpcd = userTpcd;
                    vo.sectpcd = secTpcd;

					//서비스 요청
					acVerfResultVo = proxy.requestAcVerf(vo);

					returnHashtable = new Hashtable();
					// Both codes are returned as strings. A null result from the service makes
					// this line throw, which the catch turns into a null return, so callers must
					// check for null before reading either key.
					returnHashtable["errorTpcd"] = acVerfResultVo.errorTpcd.ToString();
					returnHashtable["acType"] = acVerfResultVo.acType.ToString();
				}
			}
			catch (Exception e)
			{			
				JALDETROCommonMessage.ProcessException(e);
			}

			return returnHashtable;
		}

		
		/// <summary>
		/// 계좌부 단위의 예탁원 원장 증권 잔고 집계
		/// </summary>
		/// <param name="secTpcd">증권구분코드 10,14,23</param>
		/// <param name="acopno">계좌개설번호</param>
		/// <param name="acopseq">계좌개설차수</param>
		/// <param name="accacd">계정코드</param>
		/// <param name="isin">ISIN</param>
		/// <param name="acbookEntryDt">작성일자</param>
		/// <returns></returns>
		public static DeporAcbookRemSumVO GetAcbookRemqSch(string secTpcd, int acopno, string acopseq, string accacd, string isin, string acbookEntryDt)
		{
			DeporAcbookRemSumVO statRemSumVO = null;

			using (var proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS"))
			{
				DeporAcbookRemSchCondiVO condiVo = new DeporAcbookRemSchCondiVO();

				condiVo.secTpcd = secTpcd;
				condiVo.acopno = acopno;
				condiVo.acopseq = acopseq;
				condiVo.accacd = accacd;
				condiVo.isin = isin;
				condiVo.acbookEntryDt = acbookEntryDt;

				// Nothing is caught here, so service and proxy exceptions propagate, and a null
				// from the service is returned unchanged.
				statRemSumVO = proxy.requestDeporAcbookRemSch(condiVo);
			}
			return statRemSumVO;
		}

        /// <summary>
        /// 65 가능날짜
        /// </summary>
        /// <param name="sIssuDt"></param>
        /// <param name="sXpirDt"></param>
        /// <param name="sType"></param>
        /// <returns></returns>
        public static string getPossDt(string sIssuDt, string sXpirDt, string sType)
        {
            string canAble = "N";
            string pdate = "";
            int ipdayity = 0;
            // Adding 300 to a yyyyMMdd integer raises the month digits by three, and 300 divided
            // by 100 gives the same three months for the month-end branch.
            int imonpriod = 300;

            ipdayity =  int.Parse(sIssuDt.Replace("-",""));

            TimeSync.GetServerTime();

            int iissuy = int.Parse(ipdayity.ToString().Substring(0, 4));
            int iissum = int.Parse(ipdayity.ToString().Substring(4, 2));

            int idaysInMonth = DateTime.DaysInMonth(iissuy, iissum);
            // An issue date on the last day of its month maps to the last day of the month three
            // months later; month 11 becomes month 2 of the next year, using February's day count
            // for that year.
            if (int.Parse(ipdayity.ToString().Substring(6, 2)) == idaysInMonth)
            {
                int imon = iissum + imonpriod / 100;
                int iy = iissuy;
                int ilastDay = 0;

                if (imon > 12)
                {
                    iy = iy + 1;
                    imon = imon - 12;
                    ilastDay = DateTime.DaysInMonth(iy, imon);
                }
                else
                {
                    ilastDay = DateTime.DaysInMonth(iy, imon);
                }
                ipdayity = iy * 10000 + imon * 100 + ilastDay;
                pdate = ipdayity.ToString();
            }
            else
            {
                ipdayity = ipdayity + imonpriod;
                if (int.Parse(ipdayity.ToString().Substring(4, 2)) > 12)
                {
                    // Month digits above 12 roll over: adding 10000 and subtracting 1200 raises
                    // the year by one and lowers the month by twelve, so month 11 day 15 becomes
                    // month 2 day 15 of the next year.
                    ipdayity = ipdayity + 10000 - 1200;
                    pdate = ipdayity.ToString();
                }
                else
                {
                    pdate = ipdayity.ToString();
                }
            }

            // Comparing yyyyMMdd values as integers follows calendar order, and "Y" means the
            // expiry falls on or before the limit.
            if (int.Parse(sXpirDt.Replace("-", "")) <= int.Parse(pdate))
            {
                canAble = "Y"; 
            }

            return canAble;
        }
    }
}
