/*
 * Static string helpers for fixed-width fields and input checks: padding with spaces or zeros,
 * moving or inserting decimal points, byte counting and byte-based cutting in the system default
 * encoding, and regex or character tests for digits, Hangul, dates and zero. The methods keep no
 * state. Only two call another helper: GetPureDigit tests each character with IsNumber, and
 * IsFirstCharMinus starts with IsInteger. IsEmptyOrNull, IsObjeftEmptyOrNull, IsNullOrEmptyOrZero,
 * IsNumber, getByteLengthCheck and subStringB accept null; the other methods throw on it.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    public class BRMStringUtil
    {
        /// <summary>
        /// 스트링의 길이를 파라미터로 넘긴 length길이와 맞춰서 반환함.
        /// <param name="str">스트링정보</param>
        /// <param name="length">반환하고자하는 문자열의 길이</param>
        /// </summary>
        /// <returns></returns>
        public static string SetFillSpace(string str, int length)
        {
            // Trims, then pads on the right up to length, e.g. " AB" with 5 gives "AB   ". Text
            // already longer than length is returned trimmed, not cut.
            string cutStr = str.Trim();
            string spaceStr = "";
            if (cutStr.Length != length)
            {
                for (int i = 0; i < length - cutStr.Length; i++)
                {
                    spaceStr += " ";
                }
                cutStr += spaceStr;
            }
            return cutStr;
        }

        /// <summary>
        /// 스트링의 길이를 파라미터로 넘긴 spaceLength길이와 맞춰서 반환함.
        /// <param name="str">스트링정보</param>
        /// <param name="length">반환하고자하는 문자열의 길이</param>
        /// </summary>
        /// <returns></returns>
        public static string SetFillSpace(string str, int strLength, int spaceLength)
        {
            // Adds spaceLength − strLength spaces without measuring the text, so strLength 3 and
            // spaceLength 5 always add two spaces. Nothing is added when strLength is not below
            // spaceLength.
            string cutStr = str.Trim();
            string spaceStr = "";
            
            for (int i = strLength; i < spaceLength; i++)
            {
                spaceStr += " ";
            }
            cutStr += spaceStr;
            return cutStr;
        }


        /// <summary>
        /// str의 스트링의 바이트 길이가 파라미터로 넘어온 length를 초과하는지 체크함
        /// <param name="str">체크하고자하는 문자열</param>
        /// <param name="length">바이트 길이</param>
        /// </summary>
        /// <returns></returns>
        public static bool getByteLengthCheck(String str, int length)
        {
            // Counts bytes in the system default encoding, so a non-ASCII character may count as
            // more than one. Returns true when the count is at most length, with null measured as
            // empty.
            bool success = true;
            if (str == null) str = ""; 
            byte[] bytes = Encoding.Default.GetBytes(str);
            if (bytes.Length > length)
            {
                success = false;
            }

            return success;
        }


        /// <summary>
        /// 스트링의 길이를 파라미터로 넘긴 length길이와 맞춰서 반환함.
        /// <param name="str">스트링정보</param>
        /// <param name="length">반환하고자하는 문자열의 길이</param>
        /// </summary>
        /// <returns></returns>
        public static string SetFillZero(string str, int length)
        {
            // Pads with leading zeros, counting against the trimmed text's length minus one for a
            // point. For example, "-12.5" with 6: the sign moves to the front, the point is
            // dropped, strLength goes from 5 to 4, and two zeros are added, giving "-00125". Text
            // already of the given length is returned with its sign and point untouched.
            string cutStr = str.Trim();
            string fillStr = "";
            int strLength = cutStr.Length;
            if (cutStr.Length != length)
            {
                int minusChk = cutStr.IndexOf("-");
                if (minusChk >= 0)
                {
                    fillStr = "-";
                    cutStr = cutStr.Replace("-", "");
                }

                int pointChk = cutStr.IndexOf(".");
                if (pointChk >= 0)
                {
                    cutStr = cutStr.Replace(".", "");
                    strLength--;
                }

                for (int i = 0; i < length - strLength; i++)
                {
                    fillStr += "0";
                }
                cutStr = fillStr + cutStr;
            }
            return cutStr;
        }

        /// <summary>
        /// 스트링의 길이를 파라미터로 넘긴 length길이와 맞춰서 반환함.
        /// <param name="str">스트링정보</param>
        /// <param name="length">반환하고자하는 문자열의 길이</param>
        /// </summary>
        /// <returns></returns>
        public static string SetFillDecPoint(string str, int length)
        {
            // Removes the point and pads the fraction with zeros to length digits, e.g. "12.5"
            // with 3 gives "12500" and "12" with 2 gives "1200". A longer fraction is kept whole,
            // so "1.2345" with 2 gives "12345".
            string returnString = "";
            int posInt = str.IndexOf(".");
            if (posInt >= 0)
            {
                string[] splitString = str.Split('.');
                if (splitString[1].Length < length)
                {
                    string strSC = "";
                    for (int i = 0; i < length - splitString[1].Length; i++)
                    {
                        strSC += "0";
                    }
                    returnString = splitString[0] + splitString[1] + strSC;
                }
                else
                {
                    returnString = splitString[0] + splitString[1];
                }
            }
            else
            {
                string strSC = "";
                for (int i = 0; i < length; i++)
                {
                    strSC += "0";
                }
                returnString = str + strSC;
            }
            return returnString;

        }

        

        /// <summary>
        /// 함수정보 : 숫자를 제외한 문자열 제거
        /// <param name="str">스트링정보</param>
        /// </summary>
        /// <returns></returns>
        public static string GetInteger(string str)
        {
            // Deletes every character \D matches, e.g. "2024-03-05" gives "20240305".
            return Regex.Replace(str, @"\D", "");
        }

        /// <summary>
        /// Keeps digits plus the characters in exceptionChar, e.g. "1,234.5" with "." gives
        /// "1234.5". exceptionChar sits unescaped inside a character class, so '-', '^', ']' or '\'
        /// take their regex meaning there.
        /// </summary>
        public static string GetIntegerAndChar(string str, string exceptionChar)
        {
            return Regex.Replace(str, "[^" + exceptionChar + "0-9]", "");
        }

        //원단위에 환산을 해야할때는 GetFeeExchange를 사용해서 맞춘다.
        public static string GetFeeExchange(string fee, int exchangeLeng)
        {

            // Treats the last exchangeLeng characters as the fraction and parses the rest as Int64
            // to drop leading zeros. For example, "000012345" with 2 gives "123.45" and "-00500"
            // with 2 gives "-5.00". An empty or non-numeric integer part makes Int64.Parse throw.
            if (fee.Substring(0, 1).Equals("-"))
            {
                return "-" + Int64.Parse(fee.Substring(1, fee.Length - exchangeLeng - 1)).ToString() + "." + fee.Substring(fee.Length - exchangeLeng, exchangeLeng);
            }
            else
            {
                return Int64.Parse(fee.Substring(0, fee.Length - exchangeLeng)).ToString() + "." + fee.Substring(fee.Length - exchangeLeng, exchangeLeng);
            }
        }


        /// <summary>
        /// 스트링의 바이트길이 체크후 문자열 영역잘라냄.
        /// <param name="str">스트링정보</param>
        /// <param name="startPoint">시작점</param>
        /// <param name="increasePoint">짤라낼길이</param>
        /// </summary>
        /// <returns></returns>
        public static String GetByteToString(string str, int startPoint, int increasePoint)
        {
            // Copies increasePoint bytes from startPoint of the default-encoded text and decodes
            // them, e.g. "ABCDE" with 1 and 3 gives "BCD". A range past the end throws.
            byte[] getByte = Encoding.Default.GetBytes(str);
            byte[] cutByte = new byte[increasePoint];
            int temp = 0;
            for (int i = startPoint; i <= (startPoint + increasePoint) - 1; i++)
            {
                cutByte[temp] += getByte[i];
                temp++;
            }
            return Encoding.Default.GetString(cutByte);
        }


        /// <summary>
        /// 스트링의 길이가 0이거나 null인 경우 true 반환
        /// <param name="str">스트링정보</param>
        /// </summary>
        /// <returns></returns>
        public static bool IsEmptyOrNull(string str)
        {
            if (str == null || str.Length == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public static bool IsObjeftEmptyOrNull(object obj)
        {
            // Any non-string object, such as the number 5, gives null from the as cast and so
            // counts as empty.
            string str = obj as string;
            if (str == null || str.ToString().Length == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 스트링의 길이가 숫자인지 반환함.
        /// <param name="str">스트링정보</param>
        /// </summary>
        /// <returns></returns>
        public static bool IsInteger(string str)
        {
            // Searches for one character outside 0-9; finding one gives false. An empty string has
            // none and counts as an integer, while a sign or point gives false.
            Regex intRegex = new Regex("([^0-9])");

            Match intMacth = intRegex.Match(str);

            if (intMacth.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        
        public static bool IsIntegerAndChar(string str, string exceptionChar)
        {
            // Same test as IsInteger, with exceptionChar added unescaped to the allowed set.
            Regex intRegex = new Regex("([^" + exceptionChar + "0-9])");
            Match intMacth = intRegex.Match(str);

            if (intMacth.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 특정 문자 포함 체크.
        /// <param name="str">스트링정보</param>
        /// </summary>
        /// <returns></returns>
        public static bool IsCustomChar(string str, string customChar)
        {
            // True when every character of str appears in customChar, e.g. "1,2" with ",12";
            // customChar is also used unescaped.
            Regex intRegex = new Regex("([^" + customChar + "])");
            Match intMacth = intRegex.Match(str);

            if (intMacth.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 스트링이 한글로만 구성되어있는지 체크함.
        /// <param name="str">스트링정보</param>
        /// </summary>
        /// <returns></returns>
        public static bool IsHangul(string str)
        {
            // Allows only the precomposed syllables from 가 to 힣, so spaces, digits and lone jamo
            // give false; an empty string gives true.
            Regex intRegex = new Regex("([^가-힣])");
            Match intMacth = intRegex.Match(str);

            if (intMacth.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 함수 정보 : 
        ///         - strLen Length
        ///         - 해당 str 길이가 적합한지 체크해줌.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static bool IsLength(string str, int length)
        {
            // Compares the character count, not the byte count, and throws on a null str.
            if (Int32.Parse(str.Length.ToString().Trim()) == length)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        public static bool IsFirstCharMinus(string str)
        {
            // True for all-digit text or text starting with '-': "-1a" gives true and "1-" gives
            // false. An empty string passes IsInteger and never reaches Substring.
            if (IsInteger(str))
            {
                return true;
            }
            else
            {
                if (str.Substring(0, 1).Equals("-"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// 스트링에 yyyyMMdd 형식의 날짜가 포함되어있는지 체크함.
        /// <param name="str">스트링정보</param>
        /// </summary>
        /// <returns></returns>
        public static bool IsDate(string str)
        {
            // Finds eight digits shaped as year, month 01-12 and day 01-31 anywhere in the text,
            // so "a20240305b" passes. The day is not checked against the month, so "20240231" also
            // passes.
            Regex intRegex = new Regex("([0-9][0-9]{3}(0[1-9]|1[0-2])(0[1-9]|[12][0-9]|3[01]))");
            Match intMacth = intRegex.Match(str);

            if (intMacth.Groups.Count > 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public static Boolean IsNullOrEmptyOrZero(String value)
        {
            try
            {
                if (string.IsNullOrEmpty(value))
                {
                    return true;
                }

                // Any form of zero that Int64.Parse accepts counts, such as "000" or "-0". Text
                // that does not parse, such as "0.0" or a value beyond Int64, goes to the catch
                // and gives false.
                if (Int64.Parse(value) == 0)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                return false;
            }

            return false;

        }


        /// <summary>
        /// 스트링에서 숫자만 뽑아낸다
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static string GetPureDigit(string p)
        {
            String dstTele;
            dstTele = "";
            // Keeps only the characters IsNumber accepts, so "A1-2B3" gives "123".
            for (int i = 0; i < p.Length; i++)
                if (IsNumber(p.Substring(i, 1)))
                    dstTele = dstTele + p.Substring(i, 1);
            return dstTele;
        }




        /// <summary>
        /// 스트링이 숫자인지 체크
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool IsNumber(string p)
        {
            // True only when p is exactly one of "0" to "9"; "10", " 1" and null give false.
            for (int i = 0; i < 10; i++)
            {
                if (p == i.ToString())
                    return true;
            }
            return false;
        }


        /// <summary>
        /// 한글깨짐방지용 문자열영역 자르는 메서드임.
        /// </summary>
        /// <param name="str">자를 문자열</param>
        /// <param name="len">원하는 길이</param>
        /// <returns></returns>
        public static string subStringB(string str, int len)
        {
            if (str == null)
            {
                return "";
            }
            byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
            int length = bytes.Length;
            int count = 0;

            if (len >= length)
            {
                return str;
            }

            try
            {
                // Counts high-bit bytes among the first len bytes. When the last kept byte has
                // that bit and the count is odd, that byte is taken as the first half of a
                // two-byte character and dropped, so such a pair is never split. This relies on a
                // default code page where non-ASCII characters take two high-bit bytes.
                for (int i = 0; i < len; i++)
                {
                    if ((bytes[i] & 0x80) == 0x80)
                    {
                        ++count;
                    }
                }
                if ((bytes[len - 1] & 0x80) == 0x80 && (count % 2) == 1)
                {
                    len--;
                }

                byte[] returnBytes = new byte[len];

                for (int i = 0; i < len; i++)
                {
                    returnBytes[i] += bytes[i];
                }
                return System.Text.Encoding.Default.GetString(returnBytes);
            }
            catch
            {
                // With non-empty text and a len of 0 or less, bytes[len - 1] is out of range and
                // the method returns an empty string here.
                return "";
            }
        }

    }
}
