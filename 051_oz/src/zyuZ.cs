using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Helpers the engine shares: C runtime style number parsing (_ttoi, _ttof, _tcstod), MFC style
/// string helpers (Mid, Left, Right, Trim, CompareNoCase), Java style formatting, colour values
/// in COLORREF order (red in the low byte), the float fields of the report stream and the log.
/// </summary>
internal static partial class zyuZ
{
    /// <summary>Returned by getAttr for a name the component does not know, as distinct from null.</summary>
    public static readonly object xT5cQ = new object();

    public static readonly object NOT_FOUND = xT5cQ;

    private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    #region numbers

    public static int __max(int a, int b) { return a > b ? a : b; }
    public static long __max(long a, long b) { return a > b ? a : b; }
    public static float __max(float a, float b) { return a > b ? a : b; }
    public static double __max(double a, double b) { return a > b ? a : b; }
    public static decimal __max(decimal a, decimal b) { return a > b ? a : b; }
    public static decimal? __max(decimal? a, decimal? b) { return a > b ? a : b; }

    public static int __min(int a, int b) { return a < b ? a : b; }
    public static long __min(long a, long b) { return a < b ? a : b; }
    public static float __min(float a, float b) { return a < b ? a : b; }
    public static double __min(double a, double b) { return a < b ? a : b; }
    public static decimal __min(decimal a, decimal b) { return a < b ? a : b; }
    public static decimal? __min(decimal? a, decimal? b) { return a < b ? a : b; }

    public static int abs(int a) { return a < 0 ? -a : a; }
    public static double fabs(double a) { return Math.Abs(a); }

    /// <summary>Rounds half up: 2.5 gives 3, -2.5 gives -2.</summary>
    public static long _round(double d) { return (long)Math.Floor(d + 0.5); }

    public static int _round(float f) { return (int)Math.Floor(f + 0.5); }

    public static decimal _round(decimal d) { return Math.Floor(d + 0.5m); }

    /// <summary>Rounds a coordinate to the whole unit, half up.</summary>
    public static double unit_round(double d) { return Math.Floor(d + 0.5); }

    /// <summary>The coordinate rounded to a whole unit, half up.</summary>
    public static int UNIT_ROUND(double d) { return (int)Math.Floor(d + 0.5); }

    /// <summary>True when both coordinates round to the same whole unit.</summary>
    public static bool unit_round_comp(double a, double b) { return unit_round(a) == unit_round(b); }

    public static decimal? doubleToDecimal(double d)
    {
        if (double.IsNaN(d) || double.IsInfinity(d)) return null;
        return (decimal)d;
    }

    /// <summary>Sorts v[left..right] ascending in place.</summary>
    public static void QuickSort(zWuZ v, int left, int right)
    {
        while (left < right)
        {
            double pivot = v.GetAt((left + right) / 2);
            int i = left, j = right;
            while (i <= j)
            {
                while (v.GetAt(i) < pivot) i++;
                while (v.GetAt(j) > pivot) j--;
                if (i <= j)
                {
                    double t = v.GetAt(i);
                    v.SetAt(i, v.GetAt(j));
                    v.SetAt(j, t);
                    i++;
                    j--;
                }
            }
            if (j - left < right - i)
            {
                QuickSort(v, left, j);
                left = i;
            }
            else
            {
                QuickSort(v, i, right);
                right = j;
            }
        }
    }

    #endregion

    #region parsing (C runtime style: leading blanks skipped, the longest valid prefix read, 0 when none)

    private static bool IsBlank(char c) { return c == ' ' || (c >= '\t' && c <= '\r'); }

    private static int SkipBlanks(string s, int i)
    {
        while (i < s.Length && IsBlank(s[i])) i++;
        return i;
    }

    /// <summary>Length of the number at the start of s (after blanks), or 0 when none.</summary>
    private static int FloatPrefix(string s, int start)
    {
        int i = start;
        if (i < s.Length && (s[i] == '+' || s[i] == '-')) i++;
        int digits = 0;
        while (i < s.Length && char.IsDigit(s[i])) { i++; digits++; }
        if (i < s.Length && s[i] == '.')
        {
            i++;
            while (i < s.Length && char.IsDigit(s[i])) { i++; digits++; }
        }
        if (digits == 0) return 0;
        if (i < s.Length && (s[i] == 'e' || s[i] == 'E'))
        {
            int j = i + 1;
            if (j < s.Length && (s[j] == '+' || s[j] == '-')) j++;
            int expDigits = 0;
            while (j < s.Length && char.IsDigit(s[j])) { j++; expDigits++; }
            if (expDigits > 0) i = j;
        }
        return i - start;
    }

    private static long ParseLongPrefix(string s, int radix, long min, long max)
    {
        if (s == null) return 0;
        int i = SkipBlanks(s, 0);
        bool neg = false;
        if (i < s.Length && (s[i] == '+' || s[i] == '-')) { neg = s[i] == '-'; i++; }
        if (radix == 16 && i + 1 < s.Length && s[i] == '0' && (s[i + 1] == 'x' || s[i + 1] == 'X')) i += 2;
        decimal v = 0;
        for (; i < s.Length; i++)
        {
            int d = HexDigit(s[i]);
            if (d < 0 || d >= radix) break;
            v = v * radix + d;
            if (v > (decimal)max + 1) break;
        }
        if (neg) v = -v;
        if (v > max) return max;
        if (v < min) return min;
        return (long)v;
    }

    private static int HexDigit(char c)
    {
        if (c >= '0' && c <= '9') return c - '0';
        if (c >= 'a' && c <= 'z') return c - 'a' + 10;
        if (c >= 'A' && c <= 'Z') return c - 'A' + 10;
        return -1;
    }

    public static int _ttoi(string s) { return (int)ParseLongPrefix(s, 10, int.MinValue, int.MaxValue); }

    public static int _tcstoi(string s) { return _ttoi(s); }

    public static int _tcstoi(string s, int radix) { return (int)ParseLongPrefix(s, radix, int.MinValue, int.MaxValue); }

    public static long _ttoi64(string s) { return ParseLongPrefix(s, 10, long.MinValue, long.MaxValue); }

    public static long _tcstoi64(string s) { return _ttoi64(s); }

    public static int OZInteger_parseInt(string s) { return _ttoi(s); }

    /// <summary>Java's Integer.parseInt: the whole text must be a number, else FormatException.</summary>
    public static int parseInt(string s) { return int.Parse(s.Trim(), NumberStyles.AllowLeadingSign, Inv); }

    public static double _ttof(string s)
    {
        if (s == null) return 0;
        int i = SkipBlanks(s, 0);
        int n = FloatPrefix(s, i);
        if (n == 0) return 0;
        double d;
        return double.TryParse(s.Substring(i, n), NumberStyles.Float, Inv, out d) ? d : 0;
    }

    public static float _ttofloat(string s) { return (float)_ttof(s); }

    public static double _tcstod(string s) { return _ttof(s); }

    public static float _tcstof(string s) { return (float)_ttof(s); }

    /// <summary>Like _tcstod, but the whole text (blanks aside) must be a number, else FormatException.</summary>
    public static double _tcstod2(string s)
    {
        return double.Parse(s, NumberStyles.Float, Inv);
    }

    /// <summary>Java's Double.parseDouble: FormatException when the text is no number.</summary>
    public static double ToNumber(string s)
    {
        string t = s.Trim();
        if (t == "NaN") return double.NaN;
        if (t == "Infinity" || t == "+Infinity") return double.PositiveInfinity;
        if (t == "-Infinity") return double.NegativeInfinity;
        return double.Parse(t, NumberStyles.Float, Inv);
    }

    public static decimal _ttoDecimal(string s)
    {
        if (s == null) return 0;
        int i = SkipBlanks(s, 0);
        int n = FloatPrefix(s, i);
        decimal d;
        return n > 0 && decimal.TryParse(s.Substring(i, n), NumberStyles.Float, Inv, out d) ? d : 0;
    }

    /// <summary>The text as a money (decimal) value; FormatException when it is no number.</summary>
    public static decimal? _ttom(string s)
    {
        return decimal.Parse(s.Trim(), NumberStyles.Float, Inv);
    }

    /// <summary>The number in the text, or 0 (and a logged error when report is set) when it is none.</summary>
    public static int _checkIntValue(string s, bool report)
    {
        int v;
        if (s != null && int.TryParse(s.Trim(), NumberStyles.AllowLeadingSign, Inv, out v)) return v;
        if (report) SEND_ERROR("not a number: " + s);
        return 0;
    }

    /// <summary>True when the last character is a blank.</summary>
    public static bool checkWhiteSpaceOfLastIndex(string s)
    {
        return !string.IsNullOrEmpty(s) && IsBlank(s[s.Length - 1]);
    }

    #endregion

    #region formatting

    /// <summary>Six decimals, as C's "%f": 12.5 gives "12.500000" (see _toStringTrim).</summary>
    public static string _toString(double d)
    {
        if (double.IsNaN(d)) return "nan";
        if (double.IsInfinity(d)) return d > 0 ? "inf" : "-inf";
        return d.ToString("F6", Inv);
    }

    public static string _toString(float f) { return _toString((double)f); }

    public static string _toString(int i) { return i.ToString(Inv); }

    public static string _toString(long l) { return l.ToString(Inv); }

    public static string _toString(bool b) { return _toString_Bool(b); }

    public static string _toString<T>(T v)
    {
        object o = v;
        if (o == null) return "";
        if (o is double) return _toString((double)o);
        if (o is float) return _toString((float)o);
        if (o is bool) return _toString_Bool((bool)o);
        IFormattable f = o as IFormattable;
        return f != null ? f.ToString(null, Inv) : o.ToString();
    }

    /// <summary>Like _toString without the trailing zeros: 12.5 gives "12.5", 12.0 gives "12".</summary>
    public static string _toStringTrim(double d)
    {
        string s = _toString(d);
        if (s.IndexOf('.') < 0) return s;
        s = s.TrimEnd('0').TrimEnd('.');
        return s == "-0" ? "0" : s;
    }

    public static string _toString_Bool(bool b) { return b ? "true" : "false"; }

    /// <summary>Java's Double.toString: "1.0", "0.25", "1.0E7", "1.5E-4".</summary>
    public static string _toJavaString(double d)
    {
        if (double.IsNaN(d)) return "NaN";
        if (double.IsPositiveInfinity(d)) return "Infinity";
        if (double.IsNegativeInfinity(d)) return "-Infinity";
        if (d == 0) return 1 / d < 0 ? "-0.0" : "0.0";
        string r = d.ToString("R", Inv);
        bool neg = r[0] == '-';
        if (neg) r = r.Substring(1);
        int exp = 0;
        int e = r.IndexOfAny(new[] { 'E', 'e' });
        if (e >= 0)
        {
            exp = int.Parse(r.Substring(e + 1), Inv);
            r = r.Substring(0, e);
        }
        int dot = r.IndexOf('.');
        string digits = dot < 0 ? r : r.Remove(dot, 1);
        int pointPos = (dot < 0 ? r.Length : dot) + exp;   // decimal point after this many digits
        int lead = 0;
        while (lead < digits.Length - 1 && digits[lead] == '0') { lead++; pointPos--; }
        digits = digits.Substring(lead).TrimEnd('0');
        if (digits.Length == 0) digits = "0";
        double a = Math.Abs(d);
        string s;
        if (a >= 1e-3 && a < 1e7)
        {
            if (pointPos <= 0) s = "0." + new string('0', -pointPos) + digits;
            else if (pointPos >= digits.Length) s = digits + new string('0', pointPos - digits.Length) + ".0";
            else s = digits.Substring(0, pointPos) + "." + digits.Substring(pointPos);
        }
        else
        {
            s = digits.Substring(0, 1) + "." + (digits.Length > 1 ? digits.Substring(1) : "0") + "E" + (pointPos - 1).ToString(Inv);
        }
        return neg ? "-" + s : s;
    }

    public static string _toJavaString(float f) { return _toJavaString((double)f); }

    public static string _toJavaString(int i) { return i.ToString(Inv); }

    public static string _toJavaString(long l) { return l.ToString(Inv); }

    /// <summary>Java's String.valueOf: "null" for null, Java number forms, "true"/"false".</summary>
    public static string valueOf(object o)
    {
        if (o == null) return "null";
        if (o is double) return _toJavaString((double)o);
        if (o is float) return _toJavaString((float)o);
        if (o is bool) return _toString_Bool((bool)o);
        IFormattable f = o as IFormattable;
        return f != null ? f.ToString(null, Inv) : o.ToString();
    }

    public static string valueOf(string s) { return s ?? "null"; }

    public static string valueOf(double d) { return _toJavaString(d); }

    public static string valueOf(float f) { return _toJavaString(f); }

    public static string valueOf(int i) { return i.ToString(Inv); }

    public static string valueOf(long l) { return l.ToString(Inv); }

    public static string valueOf(bool b) { return _toString_Bool(b); }

    public static string valueOf(char c) { return c.ToString(); }

    /// <summary>Lower case hex without leading zeros: 255 gives "ff".</summary>
    public static string hex(int i) { return i.ToString("x", Inv); }

    /// <summary>Two lower case hex digits of the low byte: 10 gives "0a".</summary>
    public static string hex_l(int i) { return (i & 0xFF).ToString("x2", Inv); }

    /// <summary>The value as a share of 255 in two hex digits of the 0..100 scale: 255 gives "64".</summary>
    public static string hex_l_div(int i) { return ((int)Math.Round((i & 0xFF) * 100 / 255.0)).ToString("x2", Inv); }

    /// <summary>Unique text for a MIME part boundary.</summary>
    public static string Xt4bq()
    {
        return DateTime.Now.Ticks.ToString("X", Inv) + "." + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
    }

    #endregion

    #region strings

    public static bool IsEmpty(string s) { return string.IsNullOrEmpty(s); }

    public static bool isEmpty(string s) { return string.IsNullOrEmpty(s); }

    public static int CompareNoCase(string a, string b)
    {
        return string.Compare(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);
    }

    public static int compareToIgnoreCase(string a, string b) { return CompareNoCase(a, b); }

    public static bool equalsIgnoreCase(string a, string b)
    {
        if (a == null || b == null) return a == null && b == null;
        return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }

    public static bool equals(string a, string b) { return string.Equals(a, b); }

    /// <summary>The character at index, or '\0' when index is outside the text.</summary>
    public static char charAt_check(string s, int index)
    {
        return s != null && index >= 0 && index < s.Length ? s[index] : '\0';
    }

    /// <summary>MFC's Mid: the text from start to the end; the start is clamped into the text.</summary>
    public static string substr(string s, int start)
    {
        if (s == null) return "";
        if (start < 0) start = 0;
        return start >= s.Length ? "" : s.Substring(start);
    }

    /// <summary>MFC's Mid: count characters from start; both are clamped into the text.</summary>
    public static string substr(string s, int start, int count)
    {
        if (s == null) return "";
        if (start < 0) start = 0;
        if (start >= s.Length || count <= 0) return "";
        if (count > s.Length - start) count = s.Length - start;
        return s.Substring(start, count);
    }

    public static string left(string s, int count)
    {
        if (s == null || count <= 0) return "";
        return count >= s.Length ? s : s.Substring(0, count);
    }

    public static string right(string s, int count)
    {
        if (s == null || count <= 0) return "";
        return count >= s.Length ? s : s.Substring(s.Length - count);
    }

    public static string Trim(string s) { return s == null ? "" : TrimRight(TrimLeft(s)); }

    public static string TrimLeft(string s)
    {
        if (s == null) return "";
        int i = 0;
        while (i < s.Length && IsBlank(s[i])) i++;
        return s.Substring(i);
    }

    public static string TrimRight(string s)
    {
        if (s == null) return "";
        int i = s.Length;
        while (i > 0 && IsBlank(s[i - 1])) i--;
        return s.Substring(0, i);
    }

    public static string TrimRight(string s, char c) { return s == null ? "" : s.TrimEnd(c); }

    public static string MakeReverse(string s)
    {
        if (s == null) return "";
        char[] a = s.ToCharArray();
        Array.Reverse(a);
        return new string(a);
    }

    /// <summary>Every occurrence of from replaced; an empty from leaves the text as it is.</summary>
    public static string Replace(string s, string from, string to)
    {
        if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(from)) return s ?? "";
        return s.Replace(from, to ?? "");
    }

    public static string Replace(string s, char from, char to) { return s == null ? "" : s.Replace(from, to); }

    /// <summary>Java's String.replaceAll: regex is a regular expression, to may name groups as $1.</summary>
    public static string replaceAll(string s, string regex, string to)
    {
        return Regex.Replace(s, regex, to);
    }

    /// <summary>Java's regionMatches: other occurs in s at offset.</summary>
    public static bool regionMatche(string s, int offset, string other)
    {
        return s != null && other != null && offset >= 0 && offset + other.Length <= s.Length
            && string.CompareOrdinal(s, offset, other, 0, other.Length) == 0;
    }

    /// <summary>A setter's text argument: null becomes "", blanks at either end go.</summary>
    public static string CMD_Check_String(string s) { return Trim(s); }

    public static int _tcsncmp(string a, string b, int n)
    {
        return string.CompareOrdinal(a ?? "", 0, b ?? "", 0, n);
    }

    public static int _tcsnicmp(string a, string b, int n)
    {
        return string.Compare(a ?? "", 0, b ?? "", 0, n, StringComparison.OrdinalIgnoreCase);
    }

    public static bool isspace(char c) { return IsBlank(c); }

    public static bool isnum(char c) { return c >= '0' && c <= '9'; }

    public static bool isalphabet(char c) { return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'); }

    public static bool _istascii(char c) { return c < 0x80; }

    /// <summary>
    /// MFC's Tokenize: the next token after pos, blanks of the delimiter skipped first; pos moves
    /// past it. At the end it returns "" and sets pos to -1.
    /// </summary>
    public static string Tokenize(string s, char delimiter, ref int pos)
    {
        if (s == null || pos < 0) { pos = -1; return ""; }
        int i = pos;
        while (i < s.Length && s[i] == delimiter) i++;
        if (i >= s.Length) { pos = -1; return ""; }
        int j = i;
        while (j < s.Length && s[j] != delimiter) j++;
        pos = j < s.Length ? j + 1 : j;
        return s.Substring(i, j - i);
    }

    /// <summary>The text split at each occurrence of delimiter (empty pieces kept).</summary>
    public static string[] getTokens(string s, string delimiter)
    {
        if (s == null) return new string[0];
        return s.Split(new[] { delimiter }, StringSplitOptions.None);
    }

    /// <summary>"DataSet.Field": a gets the part before the first dot, b the rest; with no dot a is "" and b the whole key.</summary>
    public static void DOTSPLIT(ref string a, ref string b)
    {
        string key = a ?? "";
        int dot = key.IndexOf('.');
        if (dot < 0)
        {
            a = "";
            b = key;
            return;
        }
        a = key.Substring(0, dot);
        b = key.Substring(dot + 1);
    }

    #endregion

    #region bytes and encodings

    public static Encoding GetEncoding(int codePage) { return Encoding.GetEncoding(codePage); }

    public static Encoding GetEncoding(string name) { return Encoding.GetEncoding(name); }

    /// <summary>The text in the system's ANSI code page, as the native code converts it.</summary>
    public static byte[] StringToMBString(string s) { return Encoding.Default.GetBytes(s ?? ""); }

    public static string MBStringToString(byte[] b) { return b == null ? "" : MBStringToString(b, 0, b.Length); }

    /// <summary>Multibyte text up to the first zero byte.</summary>
    public static string MBStringToString(byte[] b, int offset, int length)
    {
        if (b == null) return "";
        int end = offset;
        while (end < offset + length && end < b.Length && b[end] != 0) end++;
        return Encoding.Default.GetString(b, offset, end - offset);
    }

    public static string MBStringToString(ByteArrayStream b) { return MBStringToString(b.XW6bq(), 0, b.size()); }

    /// <summary>UTF-16 little endian, as the native wide strings.</summary>
    public static byte[] StringToWString(string s) { return StringToWString(s, true); }

    public static byte[] StringToWString(string s, bool littleEndian)
    {
        return (littleEndian ? Encoding.Unicode : Encoding.BigEndianUnicode).GetBytes(s ?? "");
    }

    public static string WStringToString(byte[] b) { return WStringToString(b, 0, false); }

    /// <summary>UTF-16 text from offset up to the first zero character.</summary>
    public static string WStringToString(byte[] b, int offset, bool bigEndian)
    {
        if (b == null) return "";
        return WStringToString(b, offset, b.Length - offset, bigEndian);
    }

    private static string WStringToString(byte[] b, int offset, int length, bool bigEndian)
    {
        int end = offset;
        int limit = Math.Min(b.Length, offset + length) - 1;
        while (end < limit && (b[end] != 0 || b[end + 1] != 0)) end += 2;
        return (bigEndian ? Encoding.BigEndianUnicode : Encoding.Unicode).GetString(b, offset, end - offset);
    }

    public static string WStringToString(ByteArrayStream b) { return WStringToString(b.XW6bq(), 0, b.size(), false); }

    /// <summary>length bytes of the buffer read as multibyte text.</summary>
    public static string readMultiByte(ByteArrayStream b, int length)
    {
        byte[] a = new byte[length];
        b.readBytes(a, 0, length);
        return MBStringToString(a, 0, length);
    }

    /// <summary>The text in the system's ANSI code page written to the stream.</summary>
    public static void writeMultiByte(java.io.ByteArrayOutputStream os, string s)
    {
        byte[] b = StringToMBString(s);
        os.write(b, 0, b.Length);
    }

    /// <summary>The first len characters of UTF-16 little endian bytes.</summary>
    public static string readWideString(byte[] b, int len)
    {
        if (b == null) return "";
        return Encoding.Unicode.GetString(b, 0, System.Math.Min(len * 2, b.Length & ~1));
    }

    /// <summary>The text in UTF-16 little endian written to the stream.</summary>
    public static void writeWideString(java.io.ByteArrayOutputStream os, string s)
    {
        byte[] b = StringToWString(s);
        os.write(b, 0, b.Length);
    }

    /// <summary>Two upper case hex digits a byte.</summary>
    public static void writeHexBytes(byte[] bytes, COSOutputStream output)
    {
        const string digits = "0123456789ABCDEF";
        byte[] hexBytes = new byte[bytes.Length * 2];
        for (int i = 0; i < bytes.Length; i++)
        {
            hexBytes[2 * i] = (byte)digits[bytes[i] >> 4];
            hexBytes[2 * i + 1] = (byte)digits[bytes[i] & 0xF];
        }
        output.write(hexBytes);
    }

    public static byte[] Clone(byte[] b, int count)
    {
        byte[] r = new byte[count];
        Array.Copy(b, r, Math.Min(count, b.Length));
        return r;
    }

    public static void ArrayCopy<T>(T[] src, int srcIndex, T[] dst, int dstIndex, int count)
    {
        Array.Copy(src, srcIndex, dst, dstIndex, count);
    }

    public static void ArrayCopy<T>(List<T> src, int srcIndex, List<T> dst, int dstIndex, int count)
    {
        for (int i = 0; i < count; i++) dst[dstIndex + i] = src[srcIndex + i];
    }

    public static void ArrayCopy<T>(OZList<T> src, int srcIndex, OZList<T> dst, int dstIndex, int count)
    {
        for (int i = 0; i < count; i++) dst.SetAt(dstIndex + i, src.GetAt(srcIndex + i));
    }

    public static void ArrayCopy<T>(OZList<T> src, int srcIndex, T[] dst, int dstIndex, int count)
    {
        for (int i = 0; i < count; i++) dst[dstIndex + i] = src.GetAt(srcIndex + i);
    }

    public static void ArrayCopy(IntArray src, int srcIndex, IntArray dst, int dstIndex, int count)
    {
        for (int i = 0; i < count; i++) dst.SetAt(dstIndex + i, src.GetAt(srcIndex + i));
    }

    public static void Fill<T>(T[] a, T value)
    {
        for (int i = 0; i < a.Length; i++) a[i] = value;
    }

    /// <summary>count elements from start set to value.</summary>
    public static void Fill<T>(T[] a, T value, int start, int count)
    {
        for (int i = start; i < start + count; i++) a[i] = value;
    }

    /// <summary>The arrays one after the other, as one array of elementType.</summary>
    public static Array Merge(Type elementType, Array[] parts)
    {
        int n = 0;
        foreach (Array p in parts) if (p != null) n += p.Length;
        Array r = Array.CreateInstance(elementType, n);
        int at = 0;
        foreach (Array p in parts)
        {
            if (p == null) continue;
            Array.Copy(p, 0, r, at, p.Length);
            at += p.Length;
        }
        return r;
    }

    public static bool CompareByteArray(byte[] a, byte[] b)
    {
        if (a == null || b == null) return a == b;
        if (a.Length != b.Length) return false;
        for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
        return true;
    }

    public static int memcmp(byte[] a, byte[] b, int n)
    {
        for (int i = 0; i < n; i++)
        {
            if (a[i] != b[i]) return a[i] < b[i] ? -1 : 1;
        }
        return 0;
    }

    /// <summary>n bytes from aOffset against the text's characters from bOffset.</summary>
    public static int strncmp(byte[] a, int aOffset, string b, int bOffset, int n)
    {
        for (int i = 0; i < n; i++)
        {
            int x = aOffset + i < a.Length ? a[aOffset + i] : 0;
            int y = bOffset + i < b.Length ? b[bOffset + i] : 0;
            if (x != y) return x < y ? -1 : 1;
            if (x == 0) return 0;
        }
        return 0;
    }

    /// <summary>The first n bytes against the text's characters.</summary>
    public static int strncmp(byte[] a, string b, int n)
    {
        for (int i = 0; i < n; i++)
        {
            int x = i < a.Length ? a[i] : 0;
            int y = i < b.Length ? b[i] : 0;
            if (x != y) return x < y ? -1 : 1;
            if (x == 0) return 0;
        }
        return 0;
    }

    public static int findInByteArray(byte[] a, int value)
    {
        for (int i = 0; i < a.Length; i++) if (a[i] == value) return i;
        return -1;
    }

    /// <summary>Big endian, as Java writes an int.</summary>
    public static byte[] intToByteArray(int v)
    {
        return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
    }

    public static byte[] Base64_decode(string s) { return Convert.FromBase64String(s); }

    /// <summary>The bytes as Base64 text.</summary>
    public static string imgEncCopy(byte[] b) { return Convert.ToBase64String(b); }

    /// <summary>The file at the path or URL as Base64 text; "" when it cannot be read.</summary>
    public static string imgEncCopy(string url)
    {
        try
        {
            ByteArrayStream b = ReadMonikerFile(url);
            return Convert.ToBase64String(b.XW6bq(), 0, b.size());
        }
        catch (Exception)
        {
            return "";
        }
    }

    public static byte[] getByteFromFile(string path) { return File.ReadAllBytes(path); }

    public static ByteArrayStream ReadFile(string path) { return new ByteArrayStream(File.ReadAllBytes(path)); }

    /// <summary>A local path, a file: URL or an http(s) URL read into a buffer.</summary>
    public static ByteArrayStream ReadMonikerFile(string url)
    {
        Uri u;
        if (Uri.TryCreate(url, UriKind.Absolute, out u) && !u.IsFile)
        {
            using (System.Net.WebClient wc = new System.Net.WebClient())
            {
                return new ByteArrayStream(wc.DownloadData(u));
            }
        }
        return new ByteArrayStream(File.ReadAllBytes(u != null && u.IsFile ? u.LocalPath : url));
    }

    #endregion

    #region colours (COLORREF: red in the low byte, then green and blue)

    public static int RGB(int r, int g, int b) { return (r & 0xFF) | ((g & 0xFF) << 8) | ((b & 0xFF) << 16); }

    public static int GetRValue(int c) { return c & 0xFF; }

    public static int GetGValue(int c) { return (c >> 8) & 0xFF; }

    public static int GetBValue(int c) { return (c >> 16) & 0xFF; }

    public static int GetAValue(int c) { return (c >> 24) & 0xFF; }

    /// <summary>The red share 0..1, as PDF colour operators take it.</summary>
    public static double GetRValue2(int c) { return GetRValue(c) / 255.0; }

    public static double GetGValue2(int c) { return GetGValue(c) / 255.0; }

    public static double GetBValue2(int c) { return GetBValue(c) / 255.0; }

    /// <summary>A COLORREF as the stream's Java colour int (0xRRGGBB); the top byte is kept.</summary>
    public static int RGBtoi(int c) { return SwapRB(c); }

    /// <summary>The stream's Java colour int (0xRRGGBB) as a COLORREF; the top byte is kept.</summary>
    public static int itoRGB(int i) { return SwapRB(i); }

    public static int BGRtoRGB(int c) { return SwapRB(c); }

    private static int SwapRB(int c)
    {
        return (int)((uint)c & 0xFF00FF00u) | ((c & 0xFF) << 16) | ((c >> 16) & 0xFF);
    }

    private const double ColorFactor = 0.7;

    /// <summary>Java's Color.darker: each channel times 0.7.</summary>
    public static int darker(int c)
    {
        return (int)((uint)c & 0xFF000000u) | RGB((int)(GetRValue(c) * ColorFactor), (int)(GetGValue(c) * ColorFactor), (int)(GetBValue(c) * ColorFactor));
    }

    /// <summary>darker applied count times.</summary>
    public static int darker(int c, int count)
    {
        for (int i = 0; i < count; i++) c = darker(c);
        return c;
    }

    /// <summary>Java's Color.brighter: each channel divided by 0.7, black becoming a dark grey.</summary>
    public static int brighter(int c)
    {
        int r = GetRValue(c), g = GetGValue(c), b = GetBValue(c);
        int i = (int)(1.0 / (1.0 - ColorFactor));
        int top = (int)((uint)c & 0xFF000000u);
        if (r == 0 && g == 0 && b == 0) return top | RGB(i, i, i);
        if (r > 0 && r < i) r = i;
        if (g > 0 && g < i) g = i;
        if (b > 0 && b < i) b = i;
        return top | RGB(Math.Min((int)(r / ColorFactor), 255), Math.Min((int)(g / ColorFactor), 255), Math.Min((int)(b / ColorFactor), 255));
    }

    /// <summary>
    /// The colour moved by depth percent: toward white for a positive depth, toward black for a
    /// negative one (clamped to -100..100); 0 leaves it as it is.
    /// </summary>
    public static int darker_brighter(int c, int depth)
    {
        if (depth == 0) return c;
        if (depth > 100) depth = 100;
        if (depth < -100) depth = -100;
        int r = GetRValue(c), g = GetGValue(c), b = GetBValue(c);
        if (depth > 0)
        {
            r += (255 - r) * depth / 100;
            g += (255 - g) * depth / 100;
            b += (255 - b) * depth / 100;
        }
        else
        {
            r = r * (100 + depth) / 100;
            g = g * (100 + depth) / 100;
            b = b * (100 + depth) / 100;
        }
        return (int)((uint)c & 0xFF000000u) | RGB(r, g, b);
    }

    #endregion

    #region report stream

    /// <summary>A float field of the report stream.</summary>
    public static float readFloat_CPP(common.io.CJDataInputStream ins) { return ins.readFloat(); }

    public static void writeFloat_CPP(common.io.CJDataOutputStream os, float f) { os.writeFloat(f); }

    #endregion

    #region log

    public static void SEND_ERROR(string s) { oz.api.OZLogger.error(s ?? ""); }

    public static void SEND_ERROR(string s, Exception e)
    {
        SEND_ERROR("[Error]" + (s ?? "") + "\r\n" + (e == null ? "" : e.ToString()));
    }

    public static void SEND_DEBUG(string s) { oz.api.OZLogger.debug(s ?? ""); }

    public static void SEND_INFO(string s) { oz.api.OZLogger.info(s ?? ""); }

    public static void println(string s) { Console.WriteLine(s); }

    public static void println(object o) { Console.WriteLine(valueOf(o)); }

    /// <summary>Writes the text, formatted as String.Format does, to the console.</summary>
    public static void printf(string format, params object[] args) { Console.Write(args.Length == 0 ? format : string.Format(format, args)); }

    /// <summary>
    /// A server time (milliseconds since 1970, or a date and time in UTC) as local time
    /// "yyyy-MM-dd HH:mm:ss"; text that is neither comes back as it is.
    /// </summary>
    public static string ToLocalTimeFormat(string utc)
    {
        long ms;
        DateTime t;
        if (long.TryParse(utc, out ms))
            t = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(ms);
        else if (!DateTime.TryParse(utc, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out t))
            return utc;
        return t.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
    }

    public static void println_debug(string s) { SEND_DEBUG(s); }

    public static void trace(string s) { SEND_DEBUG(s); }

    /// <summary>Logs that the caller reached a part the engine does not carry out.</summary>
    public static void NOT_YET(object where) { SEND_DEBUG("not supported: " + where); }

    /// <summary>Logs that the caller reached a case the engine does not carry out.</summary>
    public static void Xn5bq() { SEND_DEBUG("not supported: " + new System.Diagnostics.StackFrame(1).GetMethod()); }

    /// <summary>Logs a broken assumption of the caller.</summary>
    public static void Assert(bool condition)
    {
        if (!condition) SEND_ERROR("assertion failed at " + new System.Diagnostics.StackFrame(1).GetMethod());
    }

    /// <summary>The scripting host's error: an OLE dispatch exception with the code and text.</summary>
    public static void AfxThrowOleDispatchException(int code, string message)
    {
        throw new System.Runtime.InteropServices.COMException(message, code);
    }

    #endregion

    #region script values (COM VARIANT conversions)

    public static string ChangeType_Bstr(object owner, object v, string defaultValue)
    {
        if (v == null || v is DBNull) return defaultValue;
        return v is bool ? _toString_Bool((bool)v) : Convert.ToString(v, Inv);
    }

    public static string ChangeType_Bstr(object v, string defaultValue) { return ChangeType_Bstr(null, v, defaultValue); }

    public static bool ChangeType_Bool(object owner, object v, bool defaultValue)
    {
        if (v == null || v is DBNull) return defaultValue;
        if (v is bool) return (bool)v;
        string s = v as string;
        if (s != null)
        {
            if (equalsIgnoreCase(s.Trim(), "true")) return true;
            if (equalsIgnoreCase(s.Trim(), "false")) return false;
            double d;
            return double.TryParse(s, NumberStyles.Float, Inv, out d) ? d != 0 : defaultValue;
        }
        try { return Convert.ToDouble(v, Inv) != 0; }
        catch (Exception) { return defaultValue; }
    }

    public static int ChangeType_I4(object owner, object v, int defaultValue)
    {
        if (v == null || v is DBNull) return defaultValue;
        try { return Convert.ToInt32(v is string ? (object)double.Parse((string)v, NumberStyles.Float, Inv) : v, Inv); }
        catch (Exception) { return defaultValue; }
    }

    public static double ChangeType_R8(object owner, object v, double defaultValue)
    {
        if (v == null || v is DBNull) return defaultValue;
        try { return v is string ? double.Parse((string)v, NumberStyles.Float, Inv) : Convert.ToDouble(v, Inv); }
        catch (Exception) { return defaultValue; }
    }

    public static bool IsNumber(object o)
    {
        return o is double || o is float || o is int || o is long || o is short || o is byte || o is decimal || o is uint || o is ulong || o is ushort || o is sbyte;
    }

    #endregion

    #region time

    /// <summary>Java's getTime: milliseconds since 1970-01-01 UTC.</summary>
    public static long getTime(DateTime t)
    {
        return (long)(t.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
    }

    #endregion

    #region HSV

    /// <summary>A colour as hue, saturation and value, each 0..255.</summary>
    public static HsvColor rgb2hsv(int c)
    {
        int r = GetRValue(c), g = GetGValue(c), b = GetBValue(c);
        int max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b));
        HsvColor hsv = new HsvColor();
        hsv.xzhQ = max;
        int delta = max - min;
        hsv.saturation = max == 0 ? 0 : 255 * delta / max;
        if (delta == 0)
        {
            hsv.hue = 0;
        }
        else
        {
            double h;
            if (max == r) h = (g - b) / (double)delta;
            else if (max == g) h = 2 + (b - r) / (double)delta;
            else h = 4 + (r - g) / (double)delta;
            h *= 60;
            if (h < 0) h += 360;
            hsv.hue = (int)Math.Round(h * 255 / 360);
        }
        return hsv;
    }

    public static int hsv2rgb(HsvColor hsv)
    {
        int v = hsv.xzhQ;
        if (hsv.saturation == 0) return RGB(v, v, v);
        double h = hsv.hue * 360.0 / 255 / 60;
        double s = hsv.saturation / 255.0;
        int sector = (int)Math.Floor(h) % 6;
        double f = h - Math.Floor(h);
        int p = (int)Math.Round(v * (1 - s));
        int q = (int)Math.Round(v * (1 - s * f));
        int t = (int)Math.Round(v * (1 - s * (1 - f)));
        switch (sector)
        {
            case 0: return RGB(v, t, p);
            case 1: return RGB(q, v, p);
            case 2: return RGB(p, v, t);
            case 3: return RGB(p, q, v);
            case 4: return RGB(t, p, v);
            default: return RGB(v, p, q);
        }
    }

    #endregion

    /// <summary>The bytes a stream gives up to its end.</summary>
    public static byte[] getBytes(java.io.InputStream input)
    {
        java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
        byte[] buffer = new byte[4096];
        int n;
        while ((n = input.read(buffer)) > 0)
        {
            bytes.write(buffer, 0, n);
        }
        return bytes.toByteArray();
    }
}
