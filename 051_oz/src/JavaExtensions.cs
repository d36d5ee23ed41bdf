/*
 * Java-style helper methods written as C# extensions, so code using Java names such as getBytes,
 * substring, charAt and getInt works on .NET strings, byte arrays, doubles and streams. Byte-array
 * readers and writers come in pairs. Plain names go through BitConverter and use the machine's
 * byte order. Names ending in B build big-endian order by hand, most significant byte first. Text
 * conversion goes to zyuZ.GetEncoding with a code page or an encoding name. The number-formatting
 * helpers split invariant-culture text at the decimal point, so whole numbers still print with a
 * fractional part.
 */
using String = System.String;
using System;
using System.Text;
using System.Collections.Generic;
#pragma warning disable 1591

internal static class JavaExtensions
{
    public static string getMessage(this Exception e)
    {
        return e.Message;
    }

    /// <summary>
    /// Passes a null encoding name, so the encoding used is whatever zyuZ.GetEncoding gives for
    /// null.
    /// </summary>
    public static string GetString(this byte[] b)
    {
        return GetString(b, (string)null);
    }

    public static string GetString(this byte[] b, int codePage)
    {
        return zyuZ.GetEncoding(codePage).GetString(b, 0, b.Length);
    }

    public static string GetString(this byte[] b, string encodingName)
    {
        return zyuZ.GetEncoding(encodingName).GetString(b, 0, b.Length);
    }

    /// <summary>
    /// offset and count select the bytes to decode; they must lie inside b.
    /// </summary>
    public static string GetString(this byte[] b, int offset, int count)
    {
        return GetString(b, offset, count, (string)null);
    }

    public static string GetString(this byte[] b, int offset, int count, int codePage)
    {
        return zyuZ.GetEncoding(codePage).GetString(b, offset, count);
    }

    public static string GetString(this byte[] b, int offset, int count, string encodingName)
    {
        return zyuZ.GetEncoding(encodingName).GetString(b, offset, count);
    }

    public static string toString(this object o)
    {
        return o.ToString();
    }

    public static string _toString(this double d)
    {
        return zyuZ._toString(d);
    }

    public static int _ttoi(this string s)
    {
        return zyuZ._ttoi(s);
    }

    public static int getInt(this byte[] o)
    {
        return o.getInt(0);
    }

    /// <summary>
    /// BitConverter reads four bytes starting at position in the machine's byte order, which is
    /// little-endian on common hardware.
    /// </summary>
    public static int getInt(this byte[] o, int position)
    {
        return BitConverter.ToInt32(o, position);
    }

    public static int getIntB(this byte[] o)
    {
        return o.getIntB(0);
    }

    /// <summary>
    /// Big-endian read: bytes 00 00 01 02 at position give 258. A first byte of 0x80 or more sets
    /// the sign bit, so the result is negative.
    /// </summary>
    public static int getIntB(this byte[] o, int position)
    {
        int b1 = (int)(o[position] & 0xff) << 24;
        int b2 = (int)(o[position + 1] & 0xff) << 16;
        int b3 = (int)(o[position + 2] & 0xff) << 8;
        int b4 = (int)(o[position + 3] & 0xff);
        int value = b1 | b2 | b3 | b4;
        return value;
    }

    /// <summary>
    /// Returns int although the positioned overload returns short. The value is sign-extended, so
    /// bytes FF FF read as -1.
    /// </summary>
    public static int getShort(this byte[] o)
    {
        return o.getShort(0);
    }

    public static short getShort(this byte[] o, int position)
    {
        return BitConverter.ToInt16(o, position);
    }

    public static int getShortB(this byte[] o)
    {
        return o.getShortB(0);
    }

    /// <summary>
    /// Bytes 01 02 give 258. The cast to short wraps, so FF FE gives -2.
    /// </summary>
    public static short getShortB(this byte[] o, int position)
    {
        short value = (short)(((o[position] & 0xff) << 8) | (o[position + 1] & 0xff));
        return value;
    }

    public static ushort getUnsignedShort(this byte[] o)
    {
        return o.getUnsignedShort(0);
    }

    public static ushort getUnsignedShort(this byte[] o, int position)
    {
        return BitConverter.ToUInt16(o, position);
    }

    public static ushort getUnsignedShortB(this byte[] o)
    {
        return o.getUnsignedShortB(0);
    }

    /// <summary>
    /// Unsigned form of the big-endian read: FF FE gives 65534. Addition and OR give the same
    /// result here because the two shifted parts share no bits.
    /// </summary>
    public static ushort getUnsignedShortB(this byte[] o, int position)
    {
        ushort value = (ushort)((((o[position] & 0xff) << 8) + ((o[position + 1] & 0xff))));
        return value;
    }

    /// <summary>
    /// Copies as much of b as fits between position and the end of o, and drops the rest of b. A
    /// position past o.Length makes the count negative, and Array.Copy throws.
    /// </summary>
    public static void putBytes(this byte[] o, int position, byte[] b)
    {
        Array.Copy(b, 0, o, position, Math.Min(o.Length - position, b.Length));
    }

    /// <summary>
    /// No clamping: count must fit in b and in o from position, or Array.Copy throws.
    /// </summary>
    public static void putBytes(this byte[] o, int position, byte[] b, int count)
    {
        Array.Copy(b, 0, o, position, count);
    }

    public static void putShort(this byte[] o, int position, short value)
    {
        byte[] b = BitConverter.GetBytes(value);
        Array.Copy(b, 0, o, position, 2);
    }

    /// <summary>
    /// Writes the high byte first, so 258 becomes 01 02.
    /// </summary>
    public static void putShortB(this byte[] o, int position, short value)
    {
        byte[] buf = new byte[2];
        buf[1] = (byte)(value);
        buf[0] = (byte)(value >> 8);
        Array.Copy(buf, 0, o, position, 2);
    }

    public static void putInt(this byte[] o, int position, int value)
    {
        byte[] b = BitConverter.GetBytes(value);
        Array.Copy(b, 0, o, position, 4);
    }

    /// <summary>
    /// Big-endian write: 258 is stored as 00 00 01 02.
    /// </summary>
    public static void putIntB(this byte[] o, int position, int value)
    {
        byte[] buf = new byte[4];
        buf[3] = (byte)(value);
        buf[2] = (byte)(value >> 8);
        buf[1] = (byte)(value >> 16);
        buf[0] = (byte)(value >> 24);
        Array.Copy(buf, 0, o, position, 4);
    }

    public static void putLong(this byte[] o, int position, long value)
    {
        byte[] b = BitConverter.GetBytes(value);
        Array.Copy(b, 0, o, position, 8);
    }

    public static void putLongB(this byte[] o, int position, long value)
    {
        byte[] buf = new byte[8];
        buf[7] = (byte)(value);
        buf[6] = (byte)(value >> 8);
        buf[5] = (byte)(value >> 16);
        buf[4] = (byte)(value >> 24);
        buf[3] = (byte)(value >> 32);
        buf[2] = (byte)(value >> 40);
        buf[1] = (byte)(value >> 48);
        buf[0] = (byte)(value >> 56);
        Array.Copy(buf, 0, o, position, 8);
    }

    public static void putFloat(this byte[] o, int position, float value)
    {
        byte[] b = BitConverter.GetBytes(value);
        Array.Copy(b, 0, o, position, 4);
    }

    /// <summary>
    /// Reverses the four BitConverter bytes, which gives big-endian order on a little-endian
    /// machine. Only the first four bytes of the eight-byte scratch array are copied.
    /// </summary>
    public static void putFloatB(this byte[] o, int position, float value)
    {
        byte[] b = BitConverter.GetBytes(value);
        byte[] t = new byte[8];
        t[3] = b[0];
        t[2] = b[1];
        t[1] = b[2];
        t[0] = b[3];
        Array.Copy(t, 0, o, position, 4);
    }

    public static void putDouble(this byte[] o, int position, double value)
    {
        byte[] b = BitConverter.GetBytes(value);
        Array.Copy(b, 0, o, position, 8);
    }

    /// <summary>
    /// Writes the IEEE 754 bit pattern most significant byte first; 1.0 becomes 3F F0 00 00 00 00
    /// 00 00.
    /// </summary>
    public static void putDoubleB(this byte[] o, int position, double value)
    {
        long l = BitConverter.DoubleToInt64Bits(value);
        byte[] buf = new byte[8];
        buf[7] = (byte)(l);
        buf[6] = (byte)(l >> 8);
        buf[5] = (byte)(l >> 16);
        buf[4] = (byte)(l >> 24);
        buf[3] = (byte)(l >> 32);
        buf[2] = (byte)(l >> 40);
        buf[1] = (byte)(l >> 48);
        buf[0] = (byte)(l >> 56);
        Array.Copy(buf, 0, o, position, 8);
    }

    /// <summary>
    /// Java-style range with an exclusive end: start 2 and end 5 copy three chars to buffer
    /// starting at index. A bad start or end throws IndexOutOfRangeException. A buffer too small
    /// for the copy is rejected by String.CopyTo.
    /// </summary>
    public static void getChars(this string s, int start, int end, char[] buffer, int index)
    {
        if (0 <= start && start <= end && end <= s.Length)
        {
            s.CopyTo(start, buffer, index, end - start);
        }
        else
        {
            throw new IndexOutOfRangeException();
        }
    }

    public static bool equals(this string s, System.String t)
    {
        return s.Equals(t);
    }

    public static int length(this String s)
    {
        return s.Length;
    }

    /// <summary>
    /// Java-style end index, clamped to the string length, so "hello".substring(1, 99) gives
    /// "ello". A start past the clamped end still throws.
    /// </summary>
    public static string substring(this string s, int start, int end)
    {
        return s.Substring(start, Math.Min(end, s.Length) - start);
    }

    /// <summary>
    /// Null or empty text on either side returns false, so two empty strings do not match.
    /// Otherwise the strings get an ordinal compare that ignores case.
    /// </summary>
    public static bool equalsIgnoreCase(this String s, String t)
    {
        if (IsNullOrEmpty(s) || IsNullOrEmpty(t))
        {
            return false;
        }

        return 0 == String.Compare(s, t, StringComparison.OrdinalIgnoreCase);
    }

    public static bool IsNullOrEmpty(String s)
    {
        return s == null || 0 == s.Length;
    }

    /// <summary>
    /// Passes a null encoding name, the same as the parameterless GetString.
    /// </summary>
    public static byte[] getBytes(this string s)
    {
        return s.getBytes((string)null);
    }

    public static byte[] getBytes(this string s, int codePage)
    {
        return zyuZ.GetEncoding(codePage).GetBytes(s);
    }

    public static byte[] getBytes(this string s, string encodingName)
    {
        return zyuZ.GetEncoding(encodingName).GetBytes(s);
    }

    public static char charAt(this string s, int index)
    {
        return s[index];
    }

    /// <summary>
    /// Setting Length to 0 empties the builder, which is returned so calls can chain.
    /// </summary>
    public static StringBuilder Clear(this StringBuilder sb)
    {
        sb.Length = 0;
        return sb;
    }

    /// <summary>
    /// Formats with the invariant culture and splits on '.'; a whole
    /// number gets "0" as its fractional part.
    /// </summary>
    public static string[] ToSplit(this double num)
    {
        string val = num.ToString(System.Globalization.CultureInfo.InvariantCulture);
        string[] rets = val.Split(new char[] { '.' });
        if (rets.Length == 1) rets = new string[2] { val, "0" };
        return rets;
    }

    /// <summary>
    /// Values whose integer log10 is -3 or less, or 7 or more, use scientific notation. 12345678
    /// has a log10 of about 7.09 and gives "1.2345678E7"; 0.001 gives "1E-3". Other values join the
    /// split parts, so 3 becomes "3.0" and 0.5 stays "0.5". Zero is handled first because Log10(0)
    /// is negative infinity.
    /// </summary>
    public static string ToDoubleString(this double value)
    {
        if (value == 0) return "0.0";
        int digitCount = (int)(Math.Log10(Math.Abs(value)));
        if (digitCount <= -3 || digitCount >= 7)
            return value.ToString("0.###############E0");
        string[] values = ToSplit(value);
        return string.Format("{0}.{1}", values[0], values[1]);
    }

    public static string[] ToSplit(this float num)
    {
        string val = num.ToString(System.Globalization.CultureInfo.InvariantCulture);
        string[] rets = val.Split('.');
        if (rets.Length == 1) rets = new string[2] { val, "0" };
        return rets;
    }

    /// <summary>
    /// Has no scientific cutoff and always joins the two split parts: 2f gives "2.0" and 1.5f gives
    /// "1.5".
    /// </summary>
    public static string ToFloatString(this float value)
    {
        string[] values = ToSplit(value);
        return string.Format("{0}.{1}", values[0], values[1]);
    }

    /// <summary>
    /// Reads into a throwaway buffer of count bytes with a single Read call. Returns how many bytes
    /// were actually read, which can be fewer than count at the end of the stream or on a partial
    /// read.
    /// </summary>
    public static int Skip(this System.IO.Stream stream, int count)
    {
        byte[] temp = new byte[count];
        return stream.Read(temp, 0, count);
    }
}
#pragma warning restore 1591
