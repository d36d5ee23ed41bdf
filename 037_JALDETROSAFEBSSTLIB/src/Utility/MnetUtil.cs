using System;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using System.Windows;

namespace JALDETRO.SAFE.BSS.TLIB.Utility
{
    /// <summary>
    /// 각 모듈에서 공통적으로 사용하는 기타 유틸리티
    /// </summary>
    public class MnetUtil
    {
        /// <summary>
        /// 
        /// 숫자 체크
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNumber(string str)
        {
            // Only ASCII digits and at most one dot are allowed, so a sign, a space or a comma
            // fails. A null str throws.
            if ("".Equals(str))
            {
                return false;
            }

            char[] array = str.ToCharArray();
            int index = 0;
            for (int i = 0; i < array.Length; i++)
            {
                char c = array[i];
                // This compares a string to a boxed char and is always false. A '.' therefore
                // falls through to the digit check and fails, so only plain digits pass.
                if (".".Equals(c))
                {
                    index++;
                    if (index > 1)
                    {
                        return false;
                    }
                }
                else
                {
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 
        /// 날짜 포멧팅이 되어있는 입력값을 체크
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool IsDateFormat(string date)
        {
            // Checks ranges only. Day 31 is accepted in any month, so "20230231" passes.
            if ("".Equals(date) || date.Length != 8)
            {
                return false;
            }

            if (!IsNumber(date))
            {
                return false;
            }

            int year = int.Parse(date.Substring(0, 4));
            int month = int.Parse(date.Substring(4, 2));
            int day = int.Parse(date.Substring(6, 2));

            if (year < 1900 || year > 3000)
            {
                return false;
            }
            else if (month < 1 || month > 12)
            {
                return false;
            }
            else if (day < 1 || day > 31)
            {
                return false;
            }

            return true;
        }

#if BUZ_DATE_UTIL
        /// <summary>
        /// 
        /// 영업일 체크까지 포함
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool IsTodayBuzDt(string date)
        {
            if ("".Equals(date))
            {
                return false;
            }

            if (!IsDateFormat(date))
            {
                return false;
            }

            // True only when date is today's date and today is a business day. Both need the
            // yyyyMMdd form.
            string now = JALDETRODateUtil.GetCurrentDateString();

            if (!now.Equals(date))
            {
                return false;
            }
            else if (!JALDETROBuzDateUtil.IsBuzDd(date))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 
        /// 입력 날짜가 AFTER인지 체크
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool IsAftBuzDt(string date)
        {
            return IsAftBuzDt(null, date);
        }

        /// <summary>
        /// 
        /// 입력 날짜가 AFTER인지 체크
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool IsAftBuzDt(DependencyObject parentObj, string date)
        {
            if ("".Equals(date))
            {
                return false;
            }

            if (!IsDateFormat(date))
            {
                return false;
            }

            string now = JALDETRODateUtil.GetCurrentDateString();


            // A numeric comparison of yyyyMMdd strings works as a date comparison because both
            // strings are 8 digits.
            if (!(long.Parse(date) > long.Parse(now)))
            {
                return false;
            }
            else if (!JALDETROBuzDateUtil.IsBuzDd(date))
            {
                return false;
            }

            return true;
        }
#endif

        /// <summary>
        /// 
        /// 계좌 검증 - 계좌, 자금계좌
        /// </summary>
        /// <param name="acControl"></param>
        /// <returns></returns>
        public static bool AcCheck(AccountSearchControl acControl)
        {
            // A null CurrentAccount throws here.
            string acopno = acControl.CurrentAccount.Acopno;
            string acopseq = acControl.CurrentAccount.Acopseq;
            string acopNm = acControl.CurrentAccount.Accacd;

            // null 확인
            if (acopno == null || acopseq == null)
            {
                return false;
            }

            string acop = acopno + acopseq;

            if (!IsNumber(acop))
            {
                return false;
            }
            else if (acopno.Length < 1 || acopno.Length > 6 || acopseq.Length != 4)
            {
                return false;
            }
            else if (long.Parse(acopno) < 1)
            {
                return false;
            }

            if (acControl.AccountFormat == AccountFormat.ACCACD)
            {
                // The ACCACD code must be at least 2 characters and not "All". long.Parse throws
                // on a code that is not numeric.
                if (acopNm == null || acopNm.Equals("All") || acopNm.Length < 2)
                {
                    return false;
                }

                if (long.Parse(acopNm) < 1)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 
        /// 계좌 검증 - 계좌, 자금계좌
        /// </summary>
        /// <param name="acopno"></param>
        /// <param name="acopseq"></param>
        /// <returns></returns>
        public static bool AcCheck(string acopno, string acopseq)
        {
            // null 확인
            if (acopno == null || acopseq == null)
            {
                return false;
            }

            string acop = acopno + acopseq;

            if (!IsNumber(acop))
            {
                return false;
            }
            else if (acopno.Length < 1 || acopno.Length > 6 || acopseq.Length != 4)
            {
                return false;
            }
            else if (long.Parse(acopno) < 1)
            {
                return false;
            }

            return true;
        }
    }
}
