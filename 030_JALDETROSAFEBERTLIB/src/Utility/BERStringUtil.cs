using System;
using System.Text;
using System.Text.RegularExpressions;


namespace JALDETRO.SAFE.BER.TLIB.Utility
{
    public class BERStringUtil
    {
        /// <summary>
        /// 문자열struct 원하는 길이만큼의 string을 추출한다. 비어있으면 뒤쪽에 공백을 채워준다.
        /// </summary>
        /// <param name="str">원본스트링 및 길이가 더 길 경우 원하는 길이만큼의 텍스트</param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static String SetFillSpace(String str, int length)
        {
            // Pads the trimmed text with trailing spaces up to length, e.g. ("ab", 4) gives "ab
            // ". Longer text is returned untrimmed to length.
            String s = str.Trim();
            String spaceString = "";

            if (s.Length != length)
            {
                for (int i = 0; i < length - s.Length; i++)
                {
                    spaceString += " ";
                }
                s = s + spaceString;
            }
            return s;
        }

        /// <summary>
        /// str.Length < length 이면 str의 뒤에 " "(space)를 붙인다
        /// </summary>
        /// <param name="str"></param>
        /// <param name="strLength">str의 길이</param>
        /// <param name="spaceLength">공백을 포함한 str의 길이</param>
        /// <returns></returns>
        public static String SetFillSpace(String str, int strLength, int spaceLength)
        {
            String s = str.Trim();
            String spaceString = "";

            // Padding is spaceLength minus strLength, regardless of the actual text length. For
            // example, ("ab", 2, 5) gives "ab   ".
            for (int i = strLength; i < spaceLength; i++)
            {
                spaceString += " ";
            }

            s = s + spaceString;

            return s;
        }

        /// <summary>
        /// 바이트 문자열 체크 
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static String SetByteFillSpace(String str, int length)
        {
            // The pad count uses the byte length in the system default encoding, so multi-byte
            // characters need fewer spaces than their character count suggests.
            byte[] s = Encoding.Default.GetBytes(str.Trim());
            String str2 = str.Trim();
            String spaceString = "";


            if (s.Length != length)
            {
                for (int i = 0; i < length - s.Length; i++)
                {
                    spaceString += " ";
                }
                str2 = str.Trim() + spaceString;
            }
            return str2;
        }

        /// <summary>
        /// 원하는 길이만큼의 string을 추출한다. 비어있으면 앞부분에 0을 채워준다.
        /// 음수일시에 남은 길이만큼의 0을 -뒤에 붙여준다
        /// , 소수 두 자리 이상이면 소수점을 삭제하고 길이만큼의 0을 붙여준다
        /// </summary>
        /// <param name="str"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static String SetFillZero(String str, int length)
        {
            String s = str.Trim();
            String zeroString = "";
            // The zero count uses the length before the minus sign is removed, so "-5" padded to 4
            // gives "-005". A dot is removed and not counted, so "1.5" padded to 4 gives "0015".
            int sLength = s.Length;

            if (s.Length != length)
            {
                int i = s.IndexOf("-");

                if (i >= 0)
                {
                    zeroString = "-";
                    s = s.Replace("-", "");
                }

                int j = s.IndexOf(".");

                if (j >= 0)
                {
                    s = s.Replace(".", "");
                    sLength--;
                }

                for (int k = 0; k < length - sLength; k++)
                {
                    zeroString += "0";
                }
                s = zeroString + s;
            }

            return s;
        }

        /// <summary>
        /// string의 소수 이하 자릿수를 원하는 만큼으로 0채워서 소수점을 삭제한 문자열 리턴
        /// </summary>
        /// <param name="str">원본</param>
        /// <param name="length">남길 소수 이하 자릿수</param>
        /// <returns>String</returns>
        public static String SetFillDecPoint(String str, int length)
        {
            String str2 = "";

            int i = str.IndexOf(".");
            if (i >= 0)
            {
                // Drops the decimal point and right-pads the fraction with zeros, e.g. ("1.5", 3)
                // gives "1500". Longer fractions are kept whole, e.g. ("1.2345", 2) gives "12345".
                String[] arr = str.Split('.');

                if (arr[1].Length < length)
                {
                    String addZeroString = "";
                    for (int j = 0; j < length - arr[1].Length; j++)
                    {
                        addZeroString += "0";
                    }

                    str2 = arr[0] + arr[1] + addZeroString;
                }
                else
                {
                    str2 = arr[0] + arr[1];
                }
            }
            else
            {
                String addZeroString = "";
                for (int j = 0; j < length; j++)
                {
                    addZeroString += "0";
                }
                str2 = str + addZeroString;
            }

            return str2;

        }

        /// <summary>
        /// 문자열에서 숫자만 추출해준다
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetInteger(String str)
        {
            return Regex.Replace(str, @"\D", "");
        }

        /// <summary>
        /// 문자열에서 숫자와 exceptionChar는 제외하고 삭제한다
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetIntegerAndChar(String str, String exceptionChar)
        {
            return Regex.Replace(str, @"[^" + exceptionChar + "0-9]", "");
        }

        /// <summary>
        /// * 11자의 금액을 천의 자릿값으로 올림해서 반환 ex) 60000000000 -> 60000.000
        /// * -99999999991 -> -9999999999.001
        /// </summary>
        /// <param name="fee"></param>
        /// <returns>문자열형</returns>
        public static string GetFeeExchange(String fee, int exchangeLeng)
        {
            if (fee.Substring(0, 1).Equals("-"))
            {
                // The last exchangeLeng characters become the fraction and long.Parse removes
                // leading zeros, e.g. ("00060000000", 3) gives "60000.000".
                return "-" + long.Parse(fee.Substring(1, fee.Length - exchangeLeng - 1)).ToString() + "." + fee.Substring(fee.Length - exchangeLeng, exchangeLeng);
            }
            else
            {
                return long.Parse(fee.Substring(0, fee.Length - exchangeLeng)).ToString() + "." + fee.Substring(
                    fee.Length - exchangeLeng, exchangeLeng);
            }

        }

        /// <summary>
        /// Byte범위만큼 String을 추출하는 메서드
        /// </summary>
        /// <param name="str">원본 문자열</param>
        /// <param name="startPoint">시작포인트</param>
        /// <param name="increasePoint">길이</param>
        /// <returns>Byte문자열</returns>
        public static string GetByteToString(string str, int startPoint, int increasePoint)
        {
            // Copies increasePoint bytes starting at byte startPoint in the system default
            // encoding. A cut through a multi-byte character decodes as a replacement character.
            byte[] temp = Encoding.Default.GetBytes(str);

            byte[] temp2 = new byte[increasePoint];

            int cnt = 0;
            for (int i = startPoint; i <= startPoint + increasePoint - 1; i++)
            {
                temp2[cnt] += temp[i];
                cnt++;
            }

            return Encoding.Default.GetString(temp2);
        }

        /// <summary>
        /// 문자열이 비었는지 체크해주는 메서드
        /// </summary>
        /// <param name="str">문자열</param>
        /// <returns>비었으면 true , 값이 있으면 false</returns>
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

        public static bool IsObjeftEmptyOrNull(object obj)
        {

            // Any non-string object, including a boxed number, is reported as empty.
            string objStr = obj as String;

            if (string.IsNullOrEmpty(objStr))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Regex, 숫자가 들어온 문자열인지 체크해주는 메서드
        /// </summary>
        /// <param name="str">문자열</param>
        /// <returns>숫자이면 true , 아니면 false</returns>
        public static bool IsInteger(String str)
        {
            Regex regex = new Regex(@"([^0-9])");
            Match match = regex.Match(str);
            // A capturing group always gives Groups.Count of 2, so this returns true exactly when
            // every character is 0 to 9. An empty string counts as numeric.
            if (match.Groups.Count > 1)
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
            // exceptionChar is inserted into a character class unescaped, so regex metacharacters
            // such as "]", "\" or "^" change its meaning.
            Regex regex = new Regex(@"([^" + exceptionChar + "0-9])");
            Match match = regex.Match(str);
            if (match.Groups.Count > 1)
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
            Regex regex = new Regex(@"([^" + customChar + "])");
            Match match = regex.Match(str);
            if (match.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
           
        }

        /// <summary>
        /// 한글만 허용
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsHangul(String str)
        {
            // Only precomposed Hangul syllables pass. Spaces and standalone jamo fail.
            Regex regex = new Regex(@"([^가-힣])");
            Match match = regex.Match(str);
            if (match.Groups.Count > 1)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// 문자열 길이체크. 제한길이가 같으면 true 다르면 false
        /// </summary>
        /// <param name="str">원본</param>
        /// <param name="length">길이체크 반환값. 반환값이 같으면 true 다르면 false</param>
        /// <returns></returns>
        public static bool IsLength(String str, int length)
        {

            if (Int32.Parse(str.Length.ToString().Trim()) == length)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 문자열 제일 앞이 -인지 체크
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsFirstCharMinus(String str)
        {

            // This also returns true for all-digit and empty strings, so it means "unsigned number
            // or starts with minus".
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
        /// 정규식을 통해, date형식(YYYYMMDD)인지 체크
        /// </summary>
        /// <param name="str">문자열</param>
        /// <returns>date형식이면 true, otherwise false</returns>
        public static bool IsDate(String str)
        {
            // The pattern is unanchored and does not check month-day validity, so "20230231" or
            // "x20230101x" both pass.
            Regex regex = new Regex(@"([0-9][0-9]{3}(0[1-9]|1[0-2])(0[1-9]|[12][0-9]|3[01]))");
            Match match = regex.Match(str);
            if (match.Groups.Count > 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// null,empty,0일경우 true/ else return false
        /// </summary>
        /// <param name="value">0 체크하고 싶은 값</param>
        /// <returns></returns>
        public static bool IsNullOrEmptyOrZero(String value)
        {
            try
            {
                if (string.IsNullOrEmpty(value))
                {
                    return true;
                }
                // Non-numeric or overflowing text is caught and reported as false, not treated as
                // zero.
                if (long.Parse(value) == 0)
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

        /// <summary>
        /// value문자열에서 숫자만 추출하는 메서드
        /// </summary>
        /// <param name="p">숫자가 섞인 문자열</param>
        /// <returns>숫자</returns>
        public static string GetPureDigit(string p)
        {
            int i;
            String result = "";
            for (i = 0; i < p.Length; i++)
            {
                // Keeps only the single characters "0" to "9". Full-width or other Unicode digits
                // are dropped.
                if (IsNumber(p.Substring(i, 1))) result = result + p.Substring(i, 1);
            }

            return result;
        }

        public static bool IsNumber(string p)
        {
            int i;
            for (i = 0; i < 10; i++)
            {
                if (p == i.ToString()) return true;
            }

            return false;
        }
    }
}
