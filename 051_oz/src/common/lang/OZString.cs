/*
 * Forwards every call unchanged to JavaStringMethods, zyuZ or URLUtil and returns their result,
 * adding no checks of its own, so null strings or out-of-range indexes reach those helpers as
 * given.
 */
using System;

namespace common.lang
{
    /// <summary>
    /// Java's String methods and the URL encodings as static helpers over .NET strings.
    /// </summary>
    internal static class OZString
    {
        public static int length(string s) { return JavaStringMethods.length(s); }

        public static bool equals(string a, string b) { return JavaStringMethods.equals(a, b); }

        public static string substring(string s, int begin, int end) { return JavaStringMethods.substring(s, begin, end); }

        public static string getMessage(Exception e) { return JavaStringMethods.getMessage(e); }

        public static bool IsEmpty(string s) { return zyuZ.IsEmpty(s); }

        public static int CompareNoCase(string a, string b) { return zyuZ.CompareNoCase(a, b); }

        public static byte[] StringToMBString(string s) { return zyuZ.StringToMBString(s); }

        public static string URLEncode(string s) { return URLUtil.URLEncode(s); }

        public static string URLEncode2(string s) { return URLUtil.URLEncode2(s); }

        /// <summary>
        /// The encoding name is passed on as given; the two other URL encoders take no encoding
        /// argument.
        /// </summary>
        public static string JavaURLEncode(string s, string enc) { return URLUtil.JavaURLEncode(s, enc); }
    }
}
