using System;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BSS.TLIB.Utility
{
    /// <summary>
    /// 문자열을 관련한 유틸리티
    /// </summary>
    public class BSSStringUtil
    {
        /// <summary>
        /// 
        /// NULL을 방어해주는 부분
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string StrNull(string str)
        {
            // Trims the result, so "  12 " comes back as "12". Null or whitespace gives "".
            return str != null && !str.Trim().Equals("") ? str.Trim() : "";
        }

        /// <summary>
        /// 
        /// NULL을 방어해주는 부분, Return 값만 틀림
        /// </summary>
        /// <param name="str"></param>
        /// <param name="replaceStr"></param>
        /// <returns></returns>
        public static string StrNullReplaceStr(string str, string replaceStr)
        {
            return str != null && !str.Trim().Equals("") ? str.Trim() : replaceStr;
        }

        /// <summary>
        /// 
        /// NULL을 방어해주는 부분
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string StrNull(object obj)
        {
            return obj != null && !Convert.ToString(obj).Trim().Equals("") ? Convert.ToString(obj).Trim() : "";
        }

        /// <summary>
        /// 
        /// NULL을 방어해주는 부분, Return 값만 틀림
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="replaceStr"></param>
        /// <returns></returns>
        public static string StrNullReplaceStr(object obj, string replaceStr)
        {
            return obj != null && !Convert.ToString(obj).Trim().Equals("") ? Convert.ToString(obj).Trim() : replaceStr;
        }

        /// <summary>
        /// 
        /// 인자의 길이만큼 특정한 문자로 우측을 패딩해준다.
        /// </summary>
        /// <param name="str">타겟이 될 스트링 </param>
        /// <param name="len">총 길이   </param>
        /// <param name="pad">채울 문자 </param>

        public static string Rpad(String str, int len, char pad)
        {
            // The input is trimmed before padding. If it is already len long or longer, it comes
            // back unchanged and is not cut.
            String RpadString = StrNull(str);

            int padLen = len - RpadString.Length;

            for (int i = 0; i < padLen; i++)
            {
                RpadString = RpadString + pad;
            }
            return RpadString;
        }

        /// <summary>
        /// 
        /// 인자의 길이만큼 특정한 문자로 좌측을 패딩해준다.
        /// </summary>
        /// <param name="str">타겟이 될 스트링 </param>
        /// <param name="len">총 길이   </param>
        /// <param name="pad">채울 문자 </param>
        public static string Lpad(String str, int len, char pad)
        {
            String lpadString = StrNull(str);

            int padLen = len - lpadString.Length;

            // Builds the string one character at a time. For example, Lpad("12", 5, '0') gives
            // "00012".
            for (int i = 0; i < padLen; i++)
                lpadString = pad + lpadString;

            return lpadString;
        }

        /// <summary>
        /// 
        /// 인자의 길이만큼 특정한 문자로 좌측을 패딩해준다.(공백으로 채운다)
        /// </summary>
        /// <param name="p_str">타겟이 될 스트링 </param>
        /// <param name="p_length">총 길이   </param>
        /// <returns>수정된 문자열</returns>
        public static string LpadSpace(string p_str, int p_length)
        {
            return Lpad(p_str, p_length, ' ');
        }

        /// <summary>
        /// 인자의 길이만큼 특정한 문자로 우측을 패딩해준다.(공백으로 채운다)
        /// </summary>
        /// <param name="p_str">타겟이 될 스트링 </param>
        /// <param name="p_length">총 길이   </param>
        /// <returns>수정된 문자열</returns>
        public static string RpadSpace(string p_str, int p_length)
        {
            return Rpad(p_str, p_length, ' ');
        }

        /// <summary>
        /// 
        /// 인자의 길이만큼 특정한 문자로 좌측을 패딩해준다. (0으로 채운다)
        /// </summary>
        /// <param name="p_str">타겟이 될 스트링 </param>
        /// <param name="p_length">총 길이   </param>
        /// <returns>수정된 문자열</returns>
        public static string LpadZero(string p_str, int p_length)
        {
            // 총 길이보다 긴 경우 Exception을 발생시키지 않고 null로 return
            if (p_str.Length > p_length)
                return null;
            // The length check uses the untrimmed p_str, but Lpad trims it, so " 12" with length 3
            // gives "012". A null p_str throws.
            return Lpad(p_str, p_length, '0');
        }
        /// <summary>
        /// 
        /// 계좌 정보 검증 함수
        /// </summary>
        /// <param name="selectedFixSecucoAcnt"></param>
        /// <returns></returns>
        public static bool IsNullAccount(AccountT selectedFixSecucoAcnt)
        {
            bool flag = false;

            // The account counts as empty when any of Acopseq, Acopno or AccountName is blank
            // after trimming.
            if (BSSStringUtil.StrNull(selectedFixSecucoAcnt.Acopseq).Equals("") || BSSStringUtil.StrNull(selectedFixSecucoAcnt.Acopno).Equals("") || BSSStringUtil.StrNull(selectedFixSecucoAcnt.AccountName).Equals(""))
            {
                flag = true;
            }

            return flag;
        }

    }
}
