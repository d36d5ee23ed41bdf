using System;
using System.Text;

/// <summary>
/// Java's String methods as static helpers over .NET strings: equals, length, charAt,
/// substring (begin, end), getBytes, getChars; with the byte helpers that go beside them.
/// </summary>
internal static class JavaStringMethods
{
    public static bool equals(string a, string b) { return string.Equals(a, b); }

    public static bool equals(object a, object b) { return a == null ? b == null : a.Equals(b); }

    public static bool equalsIgnoreCase(string a, string b) { return zyuZ.equalsIgnoreCase(a, b); }

    /// <summary>The length; 0 for null.</summary>
    public static int length(string s) { return s == null ? 0 : s.Length; }

    public static char charAt(string s, int index) { return s[index]; }

    public static string substring(string s, int begin) { return s.Substring(begin); }

    /// <summary>Java's substring: from begin up to, not including, end.</summary>
    public static string substring(string s, int begin, int end) { return s.Substring(begin, end - begin); }

    /// <summary>The text of the object; Java number forms for double and float, null for null.</summary>
    public static string toString(object o)
    {
        if (o == null) return null;
        if (o is string) return (string)o;
        if (o is double || o is float || o is bool) return zyuZ.valueOf(o);
        return o.ToString();
    }

    public static string _toString<T>(T v) { return zyuZ._toString(v); }

    /// <summary>Java's Double.toString: "3.0", "0.5".</summary>
    public static string ToDoubleString(double d) { return zyuZ._toJavaString(d); }

    public static string getMessage(Exception e) { return e == null ? "" : e.Message; }

    /// <summary>The text in the system's default code page, as Java's getBytes().</summary>
    public static byte[] getBytes(string s) { return Encoding.Default.GetBytes(s ?? ""); }

    /// <summary>The text in the named charset ("UTF8", "UTF-8", "EUC-KR", ...).</summary>
    public static byte[] getBytes(string s, string charset) { return CharsetEncoding(charset).GetBytes(s ?? ""); }

    public static string GetString(byte[] b) { return b == null ? "" : Encoding.Default.GetString(b); }

    /// <summary>The bytes read in the named charset.</summary>
    public static string GetString(byte[] b, string charset) { return b == null ? "" : CharsetEncoding(charset).GetString(b); }

    /// <summary>count bytes from offset read in the system's default code page.</summary>
    public static string GetString(byte[] b, int offset, int count) { return b == null ? "" : Encoding.Default.GetString(b, offset, count); }

    /// <summary>Java's getChars: characters begin..end-1 copied into dst at dstBegin.</summary>
    public static void getChars(string s, int begin, int end, char[] dst, int dstBegin)
    {
        s.CopyTo(begin, dst, dstBegin, end - begin);
    }

    public static void Clear(StringBuilder sb) { sb.Length = 0; }

    /// <summary>count bytes of src copied into dst at offset.</summary>
    public static void putBytes(byte[] dst, int offset, byte[] src, int count)
    {
        Array.Copy(src, 0, dst, offset, count);
    }

    /// <summary>Four bytes, little endian.</summary>
    public static void putInt(byte[] dst, int offset, int v)
    {
        dst[offset] = (byte)v;
        dst[offset + 1] = (byte)(v >> 8);
        dst[offset + 2] = (byte)(v >> 16);
        dst[offset + 3] = (byte)(v >> 24);
    }

    /// <summary>Four bytes, big endian.</summary>
    public static void putIntB(byte[] dst, int offset, int v)
    {
        dst[offset] = (byte)(v >> 24);
        dst[offset + 1] = (byte)(v >> 16);
        dst[offset + 2] = (byte)(v >> 8);
        dst[offset + 3] = (byte)v;
    }

    public static int getIntB(byte[] src, int offset)
    {
        return (src[offset] << 24) | (src[offset + 1] << 16) | (src[offset + 2] << 8) | src[offset + 3];
    }

    /// <summary>The first four bytes as putInt writes them, little endian.</summary>
    public static int getInt(byte[] src)
    {
        return src[0] | (src[1] << 8) | (src[2] << 16) | (src[3] << 24);
    }

    private static Encoding CharsetEncoding(string charset)
    {
        string n = (charset ?? "").Replace("-", "").Replace("_", "").ToUpperInvariant();
        if (n == "UTF8") return Encoding.UTF8;
        if (n == "UTF16" || n == "UTF16BE") return Encoding.BigEndianUnicode;
        if (n == "UTF16LE" || n == "UNICODE") return Encoding.Unicode;
        if (n == "ASCII" || n == "USASCII") return Encoding.ASCII;
        if (n == "ISO88591" || n == "LATIN1") return Encoding.GetEncoding(28591);
        try
        {
            return Encoding.GetEncoding(charset);
        }
        catch (ArgumentException)
        {
            throw new UnsupportedEncodingException(charset);
        }
    }
}
