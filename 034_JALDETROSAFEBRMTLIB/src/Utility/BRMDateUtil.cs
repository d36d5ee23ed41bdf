using System;
using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.Editors;
using JALDETRO.UIFramework;


namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    /// <summary>
    /// Static helpers that turn date text into yyyyMMdd or yyyy-MM-dd strings and count calendar or
    /// business days; unparseable input yields an empty string, not an exception.
    /// </summary>
    public class BRMDateUtil
    {
        /// <summary>
        /// String 문자를 YYYYMMDD 으로 포멧일로 변환함.
        /// </summary>
        /// <param name="strOrg"></param>
        /// <returns></returns>
        public static String ReturnDate(String strOrg)
        {
            DateTime dateTime = new DateTime();

            if (strOrg == null)
            {
                return "";
            }

            // Parsing follows the current culture, so "2024-03-05" becomes "20240305" while an
            // 8-digit "20240305" fails here and falls to the length check.
            if (DateTime.TryParse(strOrg, out dateTime))
            {
                return dateTime.ToString("yyyyMMdd");
            }
            else if (strOrg.Length >= 6 && strOrg.Length < 10)
            {
                return strOrg == null ? "" : strOrg.Replace("-", "");
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// String 날자를 YYYYMMDD 으로 포멧일로 변환함.
        /// </summary>
        /// <param name="objTimePicker"></param>
        /// <returns></returns>
        public static String ReturnDate(JALDETRODateTimePicker objTimePicker)
        {
            // The picker value is rendered with ToString in the current culture and parsed back,
            // so both steps must use the same culture settings.
            return objTimePicker.Value == null? "" : ReturnDate(objTimePicker.Value.ToString());
        }

        public static String ReturnDate(JALDETROComboBox objCombo)
        {
            return objCombo.Text == null? "" : ReturnDate(objCombo.Text);
        }

        /// <summary>
        /// String 문자를 YYYY-MM-DD 으로 포멧팅 함.
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public static String ReturnDateFormat(String strDate)
        {
            DateTime dateTime = new DateTime();

            string[] splitDate = null;

            // Input is first normalised to yyyyMMdd, so an empty result here means the text was
            // neither parseable nor 6 to 9 characters long.
            strDate = ReturnDate(strDate);

            if (strDate == "")
            {
                return "";
            }

            if (DateTime.TryParse(strDate, out dateTime))
            {
                return dateTime.ToString("yyyy-MM-dd");
            }
            else if (strDate.Length == 8)
            {
                return ReturnDateFormatByEight(strDate);
            }
            else if (strDate.Length > 8 && strDate.Length < 11)
            {
                splitDate = strDate.Split('-');
                if (splitDate.Length == 3)
                {
                    if (splitDate[0].Length != 4)
                    {
                        splitDate[0] = splitDate[0].PadLeft(4, '0');
                    }
                    if (splitDate[1].Length == 1)
                    {
                        splitDate[1] = splitDate[1].PadLeft(2, '0');
                    }
                    else if (splitDate[2].Length == 1)
                    {
                        splitDate[2] = splitDate[2].PadLeft(2, '0');
                    }
                }
                else
                {
                    if (splitDate.Length == 2)
                    {
                        return ReturnDateFormatByEight(ReturnDate(strDate));
                    }
                    else
                        return "";
                }
                // Calling ToString on an array gives the type name, not the joined parts.
                return splitDate.ToString();
            }
            else
                return "";
        }

        private static string ReturnDateFormatByEight(string strDate)
        {
            // Digits are cut as 4/2/rest; "2024035" becomes "2024-03-5", which then has to pass a
            // real parse before it is returned.
            if (strDate.Length > 6)
            {
                string reformateDate = strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2) + "-" + strDate.Substring(6);
                DateTime sDateTime = new DateTime();
                if (DateTime.TryParse(reformateDate, out sDateTime))
                {
                    return sDateTime.ToString("yyyy-MM-dd");
                }
            }
            return "";
        }

        /// <summary>
        /// 두날이사이의 일자 구함
        /// </summary>
        /// <param name="strDateObj"></param>
        /// <param name="enDateObj"></param>
        /// <returns></returns>
        public static double GetBetweenDay(JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker strDateObj, JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker enDateObj)
        {
            try
            {
                return GetBetweenDay(strDateObj.Text, enDateObj.Text);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns whole days from strDate to enDate, negative when the end comes first, e.g.
        /// 20240301 to 20240305 gives 4; any unparseable date gives 0.
        /// </summary>
        public static double GetBetweenDay(string strDate, string enDate)
        {
            
            try
            {
                // An empty string from ReturnDateFormat makes Parse throw, and the catch turns
                // that into 0.
                TimeSpan span = DateTime.Parse(ReturnDateFormat(enDate)) - DateTime.Parse(ReturnDateFormat(strDate));

                return span.Days;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// format정보에 있는 데이트 형식으로 반환함.
        /// <param name="format">format형식</param>
        /// </summary>
        /// <returns>format에 해당하는 데이트형식</returns>
        public static string changeFormatDate(DateTime dt, string format)
        {
            string strDate = "";

            strDate = dt.ToString(format);

            return strDate;
        }
        /// <summary>
        /// 오늘일자를 format에 맞게 반환하는 메소드
        /// <param name="format">format정보</param>
        /// </summary>
        /// <returns></returns>
        public static string GetToday(string format)
        {
            return BRMDateUtil.changeFormatDate(BRMDateUtil.GetTodayDateTime(), format);
        }
        /// <summary>
        /// 오늘일자를 yyyyMMdd 로 반환
        /// </summary>
        /// <returns></returns>
        public static string GetToday()
        {
            return GetToday("yyyyMMdd");
        }
        /// <summary>
        /// 오늘일자를 datetime으로 반환
        /// </summary>
        /// <returns></returns>
        public static DateTime GetTodayDateTime()
        {
            return JALDETRODateUtil.GetCurrentDate();
        }
        /// <summary>
        /// 일자정보를 포맷정보에 맞게 반환하는 메소드
        /// </summary>
        /// <param name="nDay"></param>
        /// 몇일후인지 입력, 과거인 경우 -, 미래인 경우는 +하여 입력.
        /// <param name="nKind"></param>
        /// 계산기준, 1 : 일, 2 : 월, 3 : 년
        /// <param name="format"></param>
        /// 일자 format
        /// <returns></returns>
        public static string GetDateTime(int nDay, int nKind, string format)
        {
            return BRMDateUtil.changeFormatDate(BRMDateUtil.GetDayDateTime(nDay, nKind), format);
        }

        public static string GetDateTime(int nDay, int nKind)
        {
            return GetDateTime(nDay, nKind, "yyyyMMdd");
        }

        /// <summary>
        /// 일자정보를 DateTime 형식으로 반환하는 메소드
        /// </summary>
        /// <param name="nDay"></param>
        /// 몇일후인지 입력, 과거인 경우 -, 미래인 경우는 +하여 입력.
        /// <param name="nKind"></param>
        /// 계산기준, 1 : 일, 2 : 월, 3 : 년
        /// <returns></returns>
        public static DateTime GetDayDateTime(int nDay, int nKind)
        {
            // Any nKind other than 1, 2 or 3 returns DateTime.MinValue, not today.
            DateTime dateTime = new DateTime();

            switch (nKind)
            {
                case 1:
                    // These use the local system clock, not GetTodayDateTime, so they can differ
                    // from the framework's current date.
                    dateTime = DateTime.Now.AddDays(nDay);
                    break;
                case 2:
                    dateTime = DateTime.Now.AddMonths(nDay);
                    break;
                case 3:
                    dateTime = DateTime.Now.AddYears(nDay);
                    break;
                default:
                    break;
            }
            return dateTime;
        }


#if BUZ_DATE_UTIL
        /// <summary>
        /// datetime정보에서 영업일을 구함.
        /// <param name="datetime">기준값</param>
        /// <param name="nDay">기준값으로부터 영업일을 조회하고자하는 영업일</param>
        /// <param name="format">반환format</param>
        /// </summary>
        /// <returns></returns>
        public static string GetBuzDd(DateTime datetime, int nDay, string format)
        {
            return BRMDateUtil.changeFormatDate(JALDETROBuzDateUtil.GetBuzDd(datetime, nDay), format);
        }
        /// <summary>
        /// 오늘일자를 기준으로 nDay일후의 영업일을 구함.
        /// <param name="nDay">기준값으로부터 영업일을 조회하고자하는 영업일</param>
        /// <param name="format">반환format</param>
        /// </summary>
        /// <returns></returns>
        public static string GetBuzDd(int nDay, string format)
        {
            return BRMDateUtil.GetBuzDd(BRMDateUtil.GetTodayDateTime(), nDay, format);
        }
        /// <summary>
        /// 오늘일자를 기준으로 nDay일후의 영업일을 구함.
        /// <param name="nDay">기준값으로부터 영업일을 조회하고자하는 영업일</param>
        /// </summary>
        /// <returns></returns>
        public static string GetBuzDd(int nDay)
        {
            return GetBuzDd(nDay, "yyyyMMdd");
        }


        /// <summary>
        /// 기준일자로부터 intAddDay일후의 일자를 구하고, 영업일이 아니면 intCalGbn에 따라 영업일로 보정함.
        /// <param name="strStddt">기준일자</param>
        /// <param name="intAddDay">더할 일수</param>
        /// <param name="intCalGbn">보정구분, 음수 : 전영업일, 양수 : 다음영업일, 0 : 보정안함</param>
        /// </summary>
        /// <returns></returns>
        public static string GetCalendarDd(string strStddt, int intAddDay, int intCalGbn)
        {
            DateTime dtStddt = new DateTime();
            DateTime dtReturn = new DateTime();
            // Text that does not parse is returned unchanged in its original format, not as
            // yyyyMMdd.
            if (DateTime.TryParse(ReturnDateFormat(strStddt), out dtStddt))
            {
                // The day offset is added in calendar days; only the resulting day is moved onto a
                // business day.
                dtReturn = dtStddt.AddDays(intAddDay);
                if (JALDETROBuzDateUtil.IsBuzDd(dtReturn))
                {
                    return dtReturn.ToString("yyyyMMdd");
                }
                else
                {
                    //전영업일로 계산함.
                    if (intCalGbn < 0)
                    {
                        // With a negative intCalGbn the date is handed to the framework
                        // business-day routine with offset 0 to find the earlier business day.
                        return JALDETROBuzDateUtil.GetBuzDdString(dtReturn.ToString("yyyyMMdd"), 0);
                    }
                    else if (intCalGbn > 0)
                    {
                        // Steps forward one day at a time until the framework reports a business
                        // day, so the loop only ends once such a day is found.
                        while (!JALDETROBuzDateUtil.IsBuzDd(dtReturn))
                        {
                            dtReturn = dtReturn.AddDays(1);
                        }

                        return dtReturn.ToString("yyyyMMdd");
                        
                    }
                }
                // With intCalGbn 0 a non-business day is returned as it is.
                return dtReturn.ToString("yyyyMMdd");
            }
            return strStddt;
        }


        /// <summary>
        /// 기준일자로부터 intAddDay일후의 일자를 구하고, 영업일이 아니면 intCalGbn에 따라 영업일로 보정함.
        /// <param name="dtStddt">기준일자</param>
        /// <param name="intAddDay">더할 일수</param>
        /// <param name="intCalGbn">보정구분, 음수 : 전영업일, 양수 : 다음영업일, 0 : 보정안함</param>
        /// </summary>
        /// <returns></returns>
        public static string GetCalendarDd(DateTime dtStddt, int intAddDay, int intCalGbn)
        {
            // Same rules as the string overload, but there is no parse step, so there is no
            // fallback return.
            DateTime dtReturn = dtStddt.AddDays(intAddDay);
            if (JALDETROBuzDateUtil.IsBuzDd(dtReturn))
            {
                return dtReturn.ToString("yyyyMMdd");
            }
            else
            {
                //전영업일로 계산함.
                if (intCalGbn < 0)
                {
                    return JALDETROBuzDateUtil.GetBuzDdString(dtReturn.ToString("yyyyMMdd"), 0);
                }
                else if (intCalGbn > 0)
                {
                    while (!JALDETROBuzDateUtil.IsBuzDd(dtReturn))
                    {
                        dtReturn = dtReturn.AddDays(1);
                    }

                    return dtReturn.ToString("yyyyMMdd");

                }
            }
            return dtReturn.ToString("yyyyMMdd");
        }
#endif

    }
}
