/*
 * Static helpers for fixed-width text fields and input checks. The padding methods trim the text
 * and fill it with spaces or zeros, counting either characters or, in the byte variant,
 * Encoding.Default bytes; longer input is not truncated. The numeric helpers convert between
 * decimal text and digit strings with an implied scale. Most Is checks search for a character
 * outside an allowed set and return false when they find one, so an empty string passes. Caller
 * characters are pasted into the regex character class as they are, so ], \ or - act as regex
 * syntax.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public class BCIStringUtil
    {
        /// <summary>
        /// STRING TYPE 일 경우사용합니다. 뒤에 SPACE 채움
        /// </summary>
        public static string SetFillSpace(string str, int length)
        {
            string spaceStr = "";
            string retutnStr = str.Trim();

            // Example: " AB " with length 5 trims to AB and gains three spaces. A trimmed text
            // longer than length makes the loop count negative, so the text comes back unchanged.
            if(retutnStr.Length != length)
            {
                for (int i = 0; i < length - retutnStr.Length; i++)
                {
                    spaceStr += " ";
                }
                retutnStr += spaceStr;
            }
           
            return retutnStr;
        }

        public static string SetFillSpace(string str, int strLength, int spaceLength)
        {
            string spaceStr = "";
            string retutnStr = str.Trim();

            // The padding is spaceLength minus strLength, whatever the text's real length: AB, 2,
            // 5 gives "AB   ", and ABCD with the same numbers gives "ABCD   ".
            for (int i = strLength; i < spaceLength; i++)
            {
                spaceStr += " ";
            }
            retutnStr += spaceStr;

            return retutnStr;
        }

        /// <summary>
        /// STRING TYPE 일 경우사용합니다. 뒤에 SPACE 채움
        /// </summary>
        public static string SetByteFillSpace(string str, int length)
        {
            // The trimmed text is measured in Encoding.Default bytes, so a character that encodes
            // to two bytes fills two positions: one such character plus A, with length 5, gets two
            // spaces.
            byte[] sLen = Encoding.Default.GetBytes(str.Trim());

            string spaceStr = "";
            string retutnStr = str.Trim();

            if (sLen.Length != length)
            {
                for (int i = 0; i < length - sLen.Length; i++)
                {
                    spaceStr += " ";
                }
                retutnStr = str.Trim() + spaceStr;
            }

            return retutnStr;
        }

        /// <summary>
        /// NUMBER TYPE 일 경우사용합니다. 앞에 ZERO 채움
        /// </summary>
        public static string SetFillZero(string str, int length)
        {
            string retutnStr = str.Trim();
            string zeroString = "";
            int strLen = retutnStr.Length;

            // Text that already has exactly length characters is returned as it is, even if it
            // contains - or a point.
            if (retutnStr.Length != length)
            {
                // 음수일 경우
                int minusPoint = retutnStr.IndexOf("-");
                // Every - is removed and a single one is placed before the zeros. strLen still
                // counts it, so -12 with length 5 becomes -0012, five characters in all.
                if (minusPoint >= 0)
                {
                    zeroString ="-";
                    retutnStr = retutnStr.Replace("-", "");
                }

                // 소수점일 경우
                int decPoint = retutnStr.IndexOf(".");
                // Every point is removed and the counted width drops by one: 12.5 with length 6
                // becomes 125, padded to 000125.
                if (decPoint >= 0)
                {
                    retutnStr = retutnStr.Replace(".", "");
                    strLen = strLen - 1;
                }

                for (int i = 0; i < length - strLen; i++)
                {
                    zeroString += "0";
                }
                retutnStr = zeroString + retutnStr;
            }
            return retutnStr;
        }


        /// <summary>
        /// NUMBER TYPE 일 경우사용합니다. 뒤에 ZERO 채움
        /// </summary>
        public static string SetFillDecPoint(string str, int length)
        {
            string retutnStr = "";
            int decPoint = str.IndexOf(".");
            
            // Turns decimal text into digits with an implied scale of length places: 12.5 with 3
            // gives 12500, a longer fraction such as 1.2345 with 2 stays 12345, and any text after
            // a second point is dropped.
            if(decPoint >= 0)
            {                
                String[] arrStr = str.Split('.');
                if (arrStr[1].Length < length)
                {
                    string zeroString = "";
                    for (int i = 0; i < length - arrStr[1].Length; i++)
                    {
                        zeroString += "0";
                    }

                    retutnStr = arrStr[0] + arrStr[1] + zeroString;
                }
                else
                {
                    retutnStr = arrStr[0] + arrStr[1];
                }
            }
            else
            {
                // With no point, length zeros are appended: 12 with 2 gives 1200.
                string zeroString = "";
                for (int i = 0; i < length; i++)
                {
                    zeroString += "0";
                }
                retutnStr = str + zeroString;
            }
            return retutnStr;
        }

        public static String GetInteger(String str)
        {
            // Removes every non-digit, including the sign and the point: -1,234.5 gives 12345.
            return Regex.Replace(str, @"\D", "");
        }

        public static String GetIntegerAndChar(String str, String exceptionChar)
        {
            // Keeps digits and the given characters: -1,234.5 with . gives 1234.5.
            return Regex.Replace(str, "[^"+exceptionChar+"0-9]", "");
        }

        public static String GetFeeExchange(String fee, int exchangeLeng)
        {
            // The last exchangeLeng characters become the fraction, and the rest goes through
            // Int64.Parse, which drops leading zeros: 001234 with 2 gives 12.34, and -001234 gives
            // -12.34. An empty fee, or one no longer than exchangeLeng plus its sign, makes
            // Substring or Int64.Parse throw.
            if (fee.Substring(0, 1).Equals("-"))
            {
                return "-" + Int64.Parse(fee.Substring(1, fee.Length - exchangeLeng - 1)).ToString() + "." + fee.Substring(fee.Length - exchangeLeng, exchangeLeng);
            }
            else
            {
                return Int64.Parse(fee.Substring(0, fee.Length - exchangeLeng)).ToString() + "." + fee.Substring(fee.Length - exchangeLeng, exchangeLeng);
            }
        }

        public static String GetByteToString(String str, int startPoint, int increasePoint)
        {
            byte[] b = Encoding.Default.GetBytes(str);
            byte[] temp = new byte[increasePoint];

            int point = 0;
            // Copies increasePoint bytes, starting at byte startPoint of the Encoding.Default
            // form, then decodes them. temp starts zeroed, so += acts as plain assignment. ABCDE,
            // 1, 3 gives BCD; a range past the last byte throws IndexOutOfRangeException.
            for (int i = startPoint; i <= startPoint + increasePoint-1 ; i++)
            {
                temp[point] += b[i];
                point++;
            }
            return Encoding.Default.GetString(temp);
        }


        public static bool IsEmptyOrNull(String str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsObjeftEmptyOrNull(Object obj)
        {

            // A value that is not a string, such as a boxed number, becomes null through the
            // as-cast and so returns true.
            String str = obj as String;
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsInteger(String str)
        {
            Regex reg1 = new Regex(@"([^0-9])");
            Match m = reg1.Match(str);
            // A successful match gives more than one group, which means some character lies
            // outside 0-9; an empty string has no such character and returns true.
            if (m.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public static bool IsIntegerAndChar(String str, String exceptionChar)
        {
            Regex reg1 = new Regex(@"([^" + exceptionChar + "0-9])");
            Match m = reg1.Match(str);
            if (m.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public static bool IsCustomChar(String str, String customChar)
        {
            Regex reg1 = new Regex(@"([^" + customChar + "])");
            Match m = reg1.Match(str);
            if (m.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public static bool IsHangul(String str)
        {
            // The range holds only precomposed Hangul syllables, so spaces, digits or lone jamo
            // return false.
            Regex reg1 = new Regex(@"([^가-힣])");
            Match m = reg1.Match(str);
            if (m.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public static bool IsLength(String str, int length)
        {
            // Compares the character count; the round trip through a string gives back the same
            // number.
            if (int.Parse(str.Length.ToString().Trim()) == length)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsFirstCharMinus(String str)
        {
            // Returns true for an all-digit or empty string, or for any text that starts with -:
            // -1x gives true and x-1 gives false. Empty text is settled by IsInteger, so Substring
            // always sees at least one character.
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

        public static bool IsDate(String str)
        {
            // The pattern has no anchors: four digits, a month 01 to 12 and a day 01 to 31
            // anywhere in the text return true, and day 31 passes for every month.
            Regex reg1 = new Regex(@"([0-9][0-9]{3}(0[1-9]|1[0-2])(0[1-9]|[12][0-9]|3[01]))");
            Match m = reg1.Match(str);
            if (m.Groups.Count > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsNullOrEmptyOrZero(String value)
        {
            try
            {
                if (string.IsNullOrEmpty(value))
                {
                    return true;
                }
                // Int64.Parse accepts forms such as 000 or -0, which count as zero. Non-numeric or
                // out-of-range text throws, and the catch returns false; 0.0 returns false the
                // same way.
                if (Int64.Parse(value) == 0)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }          
          return false;
        }


        public static string GetPureDigit(string p)
        {
            int i;
            string ret = "";

            for (i = 0; i < p.Length; i++)
            {
                // Keeps only the characters IsNumber accepts, which are the ten ASCII digits.
                if (IsNumber(p.Substring(i, 1))) ret += p.Substring(i, 1);
            }
            return ret;
        }

        public static bool IsNumber(string p)
        {
            int i;

            for (i = 0; i < 10; i++)
            {
                // True only for a one-character string from 0 to 9; 12 returns false.
                if (p == i.ToString()) return true;
            }
            return false;

        }

        public static bool IsRealAndChar(String str, String exceptionChar1, String exceptionChar2)
        {
            // The same test as IsIntegerAndChar, with both characters allowed next to the digits.
            Regex reg1 = new Regex(@"([^" + exceptionChar1 + exceptionChar2 + "0-9])");
            Match m = reg1.Match(str);
            if (m.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

       
    }
}
