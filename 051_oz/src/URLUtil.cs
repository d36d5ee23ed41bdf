/*
 * Percent-encodes strings for URLs in two ways. URLEncode and URLEncode2 turn the text into bytes,
 * then replace each byte that their unsafe test rejects with a percent sign and two uppercase hex
 * digits, sharing convert and its HexDigits table. JavaURLEncode works on chars instead: it can
 * first replace the input with its Base64 text, copies the chars in DontNeedEncoding (turning
 * space into '+'), and encodes each run of other chars as bytes in the named charset, written as
 * %XY. All lookup tables are filled once by the static constructor and only read afterwards.
 */
using System;

internal class URLUtil
{
    /// <summary>
    /// Bytes that isUnsafe escapes even though they lie in the printable 33..122 range.
    /// </summary>
    private static readonly byte[] UnsafeChars;
    /// <summary>
    /// Stricter set for isUnsafe2, which adds '[', ']', '=' and '&amp;' to the plain set.
    /// </summary>
    private static readonly byte[] UnsafeCharsStrict;
    private static readonly byte[] HexDigits;
    /// <summary>
    /// Chars that JavaURLEncode copies without escaping; only the keys matter, and every value is
    /// 0.
    /// </summary>
    private static readonly JavaMap<char, int> DontNeedEncoding;
    /// <summary>
    /// Maps a nibble 0..15 to the char code of its uppercase hex digit, e.g. 11 maps to 66 ('B').
    /// </summary>
    private static readonly IntArray HexDigitTable;

    /// <summary>
    /// A byte passes only if it is not listed in UnsafeChars and its code is 33..122, so space
    /// (32), '{', '|', '}', '~' and any value of 123 or above are escaped.
    /// </summary>
    private static bool isUnsafe(int compareChar)
    {
        if (zyuZ.findInByteArray(UnsafeChars, compareChar) >= 0)
        {
            return true;
        }
        int charCode = 0;
        charCode = compareChar;
        if (charCode > 32 && charCode < 123)
        {
            return false;
        }
        return true;
    }

    private static bool isUnsafe2(int compareChar)
    {
        if (zyuZ.findInByteArray(UnsafeCharsStrict, compareChar) >= 0)
        {
            return true;
        }
        int charCode = 0;
        charCode = compareChar;
        if (charCode > 32 && charCode < 123)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Writes '%' and then the high and low nibbles as hex digits into the first three slots of
    /// pOut, which must hold at least three bytes; e.g. 233 (0xE9) gives "%E9".
    /// </summary>
    private static void convert(int ch, byte[] pOut)
    {
        pOut[0] = 37;
        pOut[1] = HexDigits[ch >> 4 & 15];
        pOut[2] = HexDigits[ch & 15];
    }

    public static string URLEncode(string pcsEncode)
    {
        int index;
        ByteArrayStream inBuffer;
        ByteArrayStream outBuffer = new ByteArrayStream();
        inBuffer = new ByteArrayStream(zyuZ.StringToMBString(pcsEncode));
        int length = inBuffer.X46bq();
        // One three-byte buffer is refilled by convert for every escaped byte.
        byte[] eBytes = new byte[3];
        for (index = 0; index < length; index++)
        {
            int value = inBuffer.get(index);
            if (isUnsafe(value))
            {
                convert(value, eBytes);
                outBuffer.writeBytes(eBytes, 0, 3);
            }
            else
            {
                outBuffer.writeByte(value);
            }
        }
        return zyuZ.MBStringToString(outBuffer.XwCq());
    }

    /// <summary>
    /// Runs the same loop as URLEncode but tests with isUnsafe2, so "a=b&amp;c" becomes "a%3Db%26c"
    /// here, while URLEncode leaves it unchanged.
    /// </summary>
    public static string URLEncode2(string pcsEncode)
    {
        int index;
        ByteArrayStream inBuffer;
        ByteArrayStream outBuffer = new ByteArrayStream();
        inBuffer = new ByteArrayStream(zyuZ.StringToMBString(pcsEncode));
        int length = inBuffer.X46bq();
        byte[] eBytes = new byte[3];
        for (index = 0; index < length; index++)
        {
            int value = inBuffer.get(index);
            if (isUnsafe2(value))
            {
                convert(value, eBytes);
                outBuffer.writeBytes(eBytes, 0, 3);
            }
            else
            {
                outBuffer.writeByte(value);
            }
        }
        return zyuZ.MBStringToString(outBuffer.XwCq());
    }

    static URLUtil()
    {
        UnsafeChars = zyuZ.StringToMBString("\"<>%\\^`+$,@:;/!#?");
        UnsafeCharsStrict = zyuZ.StringToMBString("\"<>%\\^[]`+$,@:;/!#?=&");
        HexDigits = zyuZ.StringToMBString("0123456789ABCDEF");
        DontNeedEncoding = new JavaMap<char, int>();
        HexDigitTable = new IntArray();
        int i;
        int zero = 0;
        for (i = 97; i <= 122; i++)
        {
            DontNeedEncoding.put((char)i, zero);
        }
        for (i = 65; i <= 90; i++)
        {
            DontNeedEncoding.put((char)i, zero);
        }
        for (i = 48; i <= 57; i++)
        {
            DontNeedEncoding.put((char)i, zero);
        }
        DontNeedEncoding.put(' ', zero);
        DontNeedEncoding.put('-', zero);
        DontNeedEncoding.put(' ', zero);
        DontNeedEncoding.put('.', zero);
        DontNeedEncoding.put('*', zero);
        HexDigitTable.setLength(16);
        for (i = 48; i <= 57; i++)
        {
            HexDigitTable.set(i - 48, i);
        }
        for (i = 65; i <= 70; i++)
        {
            HexDigitTable.set(i - 65 + 10, i);
        }
    }

    public static string JavaURLEncode(string s, string enc)
    {
        byte[] sourceData;
        // The "base64/" prefix is matched case-insensitively; any text after it names the charset
        // used to get the bytes, and an unsupported name falls back to getBytes without a charset.
        if (JavaStringMethods.length(enc) > 0 && zyuZ._tcsnicmp(enc, "base64/", 7) == 0)
        {
            if (JavaStringMethods.length(enc) > 7)
            {
                enc = enc.Substring(7);
                try
                {
                    sourceData = JavaStringMethods.getBytes(s, enc);
                }
                catch (UnsupportedEncodingException)
                {
                    sourceData = JavaStringMethods.getBytes(s);
                }
            }
            else
            {
                sourceData = JavaStringMethods.getBytes(s);
            }
            // From here on, s is the Base64 text, which is also what is returned when nothing
            // needs escaping.
            s = Convert.ToBase64String(sourceData);
        }
        // Stays false when every char is copied unchanged, so the input string itself can be
        // returned.
        bool changed = false;
        TextBuilder output = new TextBuilder();
        TextBuilder pending = new TextBuilder();
        int length = JavaStringMethods.length(s);
        int i = 0;
        while (i < length)
        {
            char c = JavaStringMethods.charAt(s, i);
            if (DontNeedEncoding.containsKey(c))
            {
                // Space is the only kept char that is rewritten, so "a b" becomes "a+b".
                if (c == ' ')
                {
                    c = '+';
                    changed = true;
                }

                output.write(c.ToString());
                i++;
            }
            else
            {
                // Gathers the whole run of chars outside DontNeedEncoding so that it is converted
                // to bytes in one call, keeping multi-char sequences together.
                do
                {
                    pending.write(c.ToString());
                    int code = c;
                    // A high surrogate (0xD800 to 0xDBFF) followed by a low one (0xDC00 to 0xDFFF)
                    // is taken as a pair, and i moves past both, so the pair is never split
                    // between runs.
                    if (code >= 55296 && code <= 56319 && i + 1 < length)
                    {
                        char low = JavaStringMethods.charAt(s, i + 1);
                        if (low >= 56320 && low <= 57343)
                        {
                            pending.writeChar(low);
                            i++;
                        }
                    }
                    i++;
                    if (i < length)
                    {
                        c = JavaStringMethods.charAt(s, i);
                    }
                }
                while (i < length && !DontNeedEncoding.containsKey(c));
                string chunk = pending.XJnq();
                ByteArrayStream bytes = new ByteArrayStream();
                bytes.writeMultiByte(chunk, enc);
                bytes.setPosition(0);
                int byteCount = bytes.X46bq();
                // Each byte becomes '%' plus two uppercase digits from HexDigitTable; byte 0xC3
                // has high nibble 12, giving 'C', and low nibble 3, giving '3', so it becomes
                // "%C3".
                for (int j = 0; j < byteCount; j++)
                {
                    output.write("%");
                    output.writeChar((char)HexDigitTable.get(bytes.get(j) >> 4 & 15));
                    output.writeChar((char)HexDigitTable.get(bytes.get(j) & 15));
                }

                pending.XKgq();
                changed = true;
            }
        }
        if (!changed)
        {
            return s;
        }
        return output.XJnq();
    }
}
