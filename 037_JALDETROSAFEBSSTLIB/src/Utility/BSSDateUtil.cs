using JALDETRO.UIFramework;
using System;
using System.Windows;

namespace JALDETRO.SAFE.BSS.TLIB.Utility
{
    public class BSSDateUtil
    {
        /// <summary>
        /// This checks length only. Dashes are removed, and any 8 characters pass, so "2024-0101"
        /// passes and digits are not checked. A null sourceDate throws before the null check.
        /// </summary>
        public static bool ValidateDateFormat(string sourceDate)
        {
            bool isDateFormat = false;
            string targetDate = "";
            targetDate = sourceDate.Replace("-","");
            if (targetDate != null && targetDate.Length == 8)
            {
                isDateFormat = true;
            }
            return isDateFormat;
        }

#if BUZ_DATE_UTIL
        /// <summary>
        /// 영업일 조회 일반
        /// </summary>
        /// <returns></returns>
        public static string GetBuzDdString()
        {
            string buzDd = "";

            // Returns the current job date moved by zero business days, using the KR calendar with
            // the same fixed options as the overload below.
            buzDd = JALDETROBuzDateUtil.GetBuzDdString(JALDETRODateUtil.GetCurrentJobDateString(), 0
                    , BuzDiffUnit.ILDAE, "KR"
                    , BuzDdCalcurateMode.NATURAL, BuzDateType.NO_REPLACE_KOCA);

            return buzDd;
        }
        /// <summary>
        /// 영업일 조회
        /// </summary>
        /// <returns></returns>
        public static string GetBuzDdString(string sourceDate, int addDay)
        {
            string buzDd = "";

            // addDay is counted in business days from sourceDate, with the KR calendar and the
            // same fixed options as the overload above.
            buzDd = JALDETROBuzDateUtil.GetBuzDdString(sourceDate, addDay
                    , BuzDiffUnit.ILDAE, "KR"
                    , BuzDdCalcurateMode.NATURAL, BuzDateType.NO_REPLACE_KOCA);

            return buzDd;
        }

#endif
    }
}
