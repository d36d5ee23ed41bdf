/*
 * Shifts a date string by a number of days or months and returns it in compact form. An
 * eight-digit date is shifted, and if the result is not a Korean business day, JALDETROBuzDateUtil
 * moves it to the next one. A six-digit year and month is shifted and returned as yyyyMM.
 */
using System;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.SAFE.BES.TLIB.Utility;
using JALDETRO.SAFE.BES.TLIB.Document;
using JALDETRO.UIFramework.UI.Controls;

using JALDETRO.SAFE.BES.TLIB.COMN.FileBatchWS;
using JALDETRO.SAFE.BES.TLIB.COMN.CommWS;
using JALDETRO.SAFE.BES.TLIB.COMN.DocAuthWS;
using JALDETRO.SAFE.BES.TLIB.COMN.CustomerWS;


namespace JALDETRO.SAFE.BES.TLIB.Utility
{
    public class BESDateUtil
    {
		/// <summary>
		/// 기간치환
		/// </summary>
		/// <param name="strDate"></param>
		/// <param name="diffDate"></param>
		/// <param name="diffUnit"></param>
		/// <returns></returns>
		public static string GetTermByDateString(TaskView view, string strDate, int diffDate, string diffUnit)
		{
            // 값이 저장될 string 변수
            string strDateValue = string.Empty;

            // strDate 문자 분리 변수 
            string strDateYear = string.Empty;
            string strDateMonth = string.Empty;
            string strDateDate = string.Empty;

            DateTime dtDate = new DateTime();

            // Date 문자열 '-' 삭제
            strDate = strDate.Replace("-", "");

            // Input that is too short only shows a message; execution continues, and because
            // neither length below matches, the method returns an empty string.
            if (strDate == null || strDate.Length < 6)
            {
                JaldetroMessageBox.Show(view, Options.OK, "일자를 잘못입력했습니다. 일자를 확인하세요.");
            }

            if (strDate != null && strDate.Length == 8)
            {
                strDateYear = strDate.Substring(0, 4);
                strDateMonth = strDate.Substring(4, 2);
                strDateDate = strDate.Substring(6, 2);

                // A diffUnit of "D" adds days and "M" adds months; AddMonths clamps the day, so
                // day 31 plus one month into a 30-day month gives day 30.
                if ("D".Equals(diffUnit))
                {
                    dtDate = Convert.ToDateTime(strDateYear + "-" + strDateMonth + "-" + strDateDate).AddDays(diffDate);
                }
                else if ("M".Equals(diffUnit))
                {
                    dtDate = Convert.ToDateTime(strDateYear + "-" + strDateMonth + "-" + strDateDate).AddMonths(diffDate);
                }

                strDateValue = dtDate.ToString("yyyyMMdd");

                // 영업일  체크
                if (!JALDETROBuzDateUtil.IsBuzDd(strDateValue, BuzDateType.Korea))
                {
                    // A zero offset with next-business-day correction replaces a non-business
                    // result with the business day that the utility computes.
                    strDateValue = JALDETROBuzDateUtil.GetBuzDdString(strDateValue, 0, BuzDiffUnit.Y, "KR", BuzDdCalcurateMode.NEXTBUZTODDIFF, BuzDateType.Korea, UnBuzCorrectMode.NEXTBUZDD);
                }
            }
            else if (strDate != null && strDate.Length == 6)
            {
                strDateYear = strDate.Substring(0, 4);
                strDateMonth = strDate.Substring(4, 2);

                if ("D".Equals(diffUnit))
                {
                    // A year and month alone parse as the first of that month, so added days count
                    // from day 1 before the result is cut back to yyyyMM.
                    dtDate = Convert.ToDateTime(strDateYear + "-" + strDateMonth).AddDays(diffDate);
                }
                else if ("M".Equals(diffUnit))
                {
                    dtDate = Convert.ToDateTime(strDateYear + "-" + strDateMonth).AddMonths(diffDate);
                }

                strDateValue = dtDate.ToString("yyyyMM");
            }

            // After dashes are removed, any length other than six or eight returns an empty
            // string.
            return strDateValue;
		}
	}
}
