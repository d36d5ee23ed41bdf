/*
 * Validates a securities code read by OCR against the item data that a verification service
 * returned, in three ordered stages. ocrSecnVerf first matches the four-digit item number in the
 * code with ocrNo. It then takes an issuance count from the code and checks it with
 * CHKCirclNtimes, and finally recomputes a two-digit check value from the first 14 digits. A
 * failing stage shows an error box on the given view and returns false at once, so later stages
 * only see codes that passed the earlier ones. The SecnVerfInfoVO overload of CHKCirclNtimes picks
 * the share or bond sub-object by secType "21", the same way ocrSecnVerf does.
 */
using System;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    public class BizOcrUtil
    {
        /// <summary>
        /// Returns true when any entry has secnIssuNtimes equal to issuNtimes and
        /// fmnmBfreplNtimesYn exactly "N"; a matching count with any other flag is not enough. The
        /// loop keeps scanning after a hit, which gives the same result, and an empty array yields
        /// false.
        /// </summary>
        public static bool CHKCirclNtimes(JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS.StkSecnNtimeInfoVO[] stkSecnNtimeInfoVOs, int issuNtimes)
        {
            bool retBoolean = false;

            foreach (JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS.StkSecnNtimeInfoVO stkSecnNtimeInfoVO in stkSecnNtimeInfoVOs)
            {
                if (stkSecnNtimeInfoVO.secnIssuNtimes == issuNtimes)
                {
                    if ("N".Equals(stkSecnNtimeInfoVO.fmnmBfreplNtimesYn))
                    {
                        retBoolean = true;
                    }
                }
            }

            return retBoolean;
        }

        /// <summary>
        /// Same check, chosen by secType: "21" scans stkSecnNtimeInfoVO with the count-and-"N" rule
        /// above, while any other type compares the bond's cbondIssuNtimes, parsed with int.Parse,
        /// and tests no flag. A missing sub-object returns false; a non-numeric cbondIssuNtimes
        /// throws FormatException.
        /// </summary>
        public static bool CHKCirclNtimes(JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS.SecnVerfInfoVO secnVerfInfoVo, int issuNtimes)
        {
            bool retBoolean = false;

            String secType = secnVerfInfoVo.secType;

            if ("21".Equals(secType))
            {
                if (secnVerfInfoVo.stkSecnNtimeInfoVO == null)
                {
                    return false;
                }

                foreach (JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS.StkSecnNtimeInfoVO stkSecnNtimeInfoVO in secnVerfInfoVo.stkSecnNtimeInfoVO)
                {
                    if (stkSecnNtimeInfoVO.secnIssuNtimes == issuNtimes)
                    {
                        if ("N".Equals(stkSecnNtimeInfoVO.fmnmBfreplNtimesYn))
                        {
                            retBoolean = true;
                        }
                    }
                }
            }
            else
            {
                if (secnVerfInfoVo.bwSecnVerfInfoVO == null)
                {
                    return false;
                }
                if (int.Parse(secnVerfInfoVo.bwSecnVerfInfoVO.cbondIssuNtimes) == issuNtimes)
                {
                    retBoolean = true;
                }
            }



            return retBoolean;
        }
        /// <summary>
        /// 대중합병(위변조, 거친 손상, 불소명, 광학문자판독불능) 증권 OCR 인식하여 종목정보 체크 & 유통횟수체크 & CheckDigit 체크
        /// </summary>
        /// <param name="view">view</param>
        /// <param name="secnVerfInfoVo">secnVerfInfoVo ICN, WCS 종목검증 서비스에서 내려온 종목정보</param>
        /// <param name="code">입력한 OCR Code</param>
        /// <returns>체크결과</returns>
        /// <remarks>
        /// 1. ☆★☆★OCR코드를 인식하여 종목정보와 번호가 매칭할경우-START★☆★☆ <br />
        /// 2. 유통횟수정보가 OCR코드로 인식되었을경우<br />
        /// 4. 위변조, 거친 손상, 불소명, 광학문자판독불능증권인지 Check Digit 체크<br />
        /// </remarks>
        public static bool ocrSecnVerf(JALDETRO.UIFramework.UI.TaskView view, JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS.SecnVerfInfoVO secnVerfInfoVo, string code)
        {

            bool retBoolean = false;

            ////★☆★☆★ OCR코드를 인식하여 종목정보와 번호가 매칭할경우 START-------------------------------
            int intOcr = int.Parse(code.Substring(1, 4));

            int ocrNo = 0;

            String secType = secnVerfInfoVo.secType;
            if ("21".Equals(secType))
            {
                ocrNo = secnVerfInfoVo.stkSecnVerfInfoVO.ocrNo;
            }
            else
            {
                ocrNo = secnVerfInfoVo.bwSecnVerfInfoVO.ocrNo;
            }


            if (intOcr == ocrNo)
            {
                retBoolean = true;
            }
            else
            {
                retBoolean = false;
            }

            if (!retBoolean)
            {
                JALDETRO.UIFramework.UI.Controls.JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.None, "종목이 상이 합니다.", JALDETRO.UIFramework.UI.Controls.MessageBoxType.Error);
                return retBoolean;
            }
            //★☆★☆★ OCR코드를 인식하여 종목정보와 번호가 매칭할경우 END-------------------------------


            ////★☆★☆★ OCR코드에서 유통횟수정보 체크 START-------------------------------
            string issueNtimes = "";
            // C# has no octal literals, so 0683 is simply 683 and matches the parsed value. For
            // these item numbers the count is the two digits at positions 5 and 6. For all others
            // the digit at position 0 is put in front, so a code starting "3" with "07" at 5–6
            // gives "307", that is 307.
            if (intOcr == 0683 || intOcr == 0413 || intOcr == 0540 || intOcr == 0407 || intOcr == 0430 || intOcr == 0594 || intOcr == 0624 || intOcr == 1188)
            {
                issueNtimes = code.Substring(5, 2);
            }
            else
            {
                issueNtimes = code.Substring(0, 1) + code.Substring(5, 2);

            }



            if (CHKCirclNtimes(secnVerfInfoVo, int.Parse(issueNtimes)))
            {
                retBoolean = true;
            }
            else
            {
                retBoolean = false;
            }

            if (!retBoolean)
            {
                JALDETRO.UIFramework.UI.Controls.JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.None, "유통 횟수가 아닙니다.", JALDETRO.UIFramework.UI.Controls.MessageBoxType.Error);
                return retBoolean;
            }
            ////★☆★☆★ OCR코드에서 유통횟수정보 체크 END-------------------------------

            ////★☆★☆★ 4. 위변조, 거친 손상, 불소명, 광학문자판독불능증권인지 Check Digit 체크 START-------------------------------

            int chkSum = 0;
            // Expected check value: the first digit is 9 minus the digit sum mod 9, so a sum
            // divisible by 9 gives 9, and the second is the 14-digit number mod 7. Example: digits
            // 00000000000010 sum to 1, giving 8, and 10 mod 7 is 3, so characters 14–15 must be
            // "83".
            for (int i = 0; i <= 13; i++)
            {
                chkSum += int.Parse(code[i].ToString());
            }

            long quotient = long.Parse(code.Substring(0, 14));

            // Integer division truncates, so for a non-negative quotient this multiple of 7 is
            // never larger and the else branch leaves a remainder of 0..6.
            long divisor = (quotient / 7) * 7;

            if (divisor > quotient)
            {
                quotient = (quotient - divisor) * -1;
            }
            else
            {
                quotient = quotient - divisor;
            }

            string checkdigit = code.Substring(14, 2);

            if (checkdigit.Equals((9 - chkSum % 9).ToString() + quotient.ToString()))
            {
                retBoolean = true;
            }
            else
            {
                retBoolean = false;
            }

            if (!retBoolean)
            {
                JALDETRO.UIFramework.UI.Controls.JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.None, "Check Digit 오류가 발생했습니다.", JALDETRO.UIFramework.UI.Controls.MessageBoxType.Error);
                return retBoolean;
            }
            ////★☆★☆★ 4. 위변조, 거친 손상, 불소명, 광학문자판독불능증권인지 Check Digit 체크 END-------------------------------



            return retBoolean;
        }
    }
}
