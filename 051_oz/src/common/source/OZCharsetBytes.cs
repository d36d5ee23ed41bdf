using System.Text;

namespace common.source
{
    /// <summary>
    /// Turns the bytes a data source sends into text, in a named charset or the system's code page.
    /// </summary>
    internal static class OZCharsetBytes
    {
        /// <summary>
        /// length bytes as text in the named charset ("UTF-8", "UTF-16LE", "EUC-KR", ...); an empty or
        /// unknown name reads them in the system's code page. A byte order mark is dropped.
        /// </summary>
        public static string OZMultiByteToWideChar(byte[] b, int length, string charset)
        {
            Encoding enc = null;
            if (!zyuZ.IsEmpty(charset))
            {
                try
                {
                    enc = Encoding.GetEncoding(charset.Trim());
                }
                catch (System.ArgumentException)
                {
                    enc = null;
                }
            }
            if (enc == null)
            {
                enc = Encoding.Default;
            }
            string s = enc.GetString(b, 0, length);
            return (s.Length > 0 && s[0] == '\uFEFF') ? s.Substring(1) : s;
        }

        /// <summary>Multibyte text in the system's code page, up to the first zero byte.</summary>
        public static string MBStringToString(byte[] b, int offset, int length)
        {
            return zyuZ.MBStringToString(b, offset, length);
        }
    }
}
