/// <summary>
/// Bit and text helpers for the export: __shl mixes bits for hash values, the hex writers and
/// writeTextNode escape text for XML, and key64, row64 and col64 pack a row and column into one
/// long and unpack them.
/// </summary>
internal class ExportUtil
{
    private const string HexDigits = "0123456789ABCDEF";

    /// <summary>
    /// ORs a left shift by s with an arithmetic right shift by 32 - s; for non-negative values this
    /// rotates left, e.g. __shl(0x40000001, 4) = 0x10 | 4 = 0x14. C# masks shift counts to five
    /// bits, so s = 0 returns value unchanged.
    /// </summary>
    public static int __shl(int value, int s)
    {
        return value << s | value >> 32 - s;
    }

    /// <summary>
    /// Writes two uppercase hex digits, high nibble first, e.g. 0x1F gives "1F".
    /// </summary>
    public static void writeHexByte(TextBuilder s, byte ch)
    {
        s.writeChar(JavaStringMethods.charAt(HexDigits, (int)ch >> 4));
        s.writeChar(JavaStringMethods.charAt(HexDigits, (int)ch & 0xf));
    }

    /// <summary>
    /// Writes four hex digits, high byte first, e.g. tab (0x09) gives "0009".
    /// </summary>
    public static void writeHexWChar(TextBuilder s, char ch)
    {
        writeHexByte(s, (byte)((int)ch >> 8 & 0xff));
        writeHexByte(s, (byte)((int)ch & 0xff));
    }

    /// <summary>
    /// Keeps newline as it is, writes the other control characters below 0x20 and the characters
    /// from 0x7F to 0xFF as _xHHHH_ (tab gives _x0009_), escapes &amp;, &lt; and &gt; in printable
    /// ASCII, and copies characters above 0xFF unchanged.
    /// </summary>
    public static string writeTextNode(string s)
    {
        TextBuilder sb = new TextBuilder();
        int n = JavaStringMethods.length(s);
        for (int i = 0; i < n; ++i)
        {
            char c = JavaStringMethods.charAt(s, i);
            int j = 0;
            if (c == '\n')
            {
                j = 3;
            }
            else if (c < (char)0x20)
            {
                j = 1;
            }
            else if (c < (char)0x7f)
            {
                j = 2;
            }
            else if (c < (char)0x100)
            {
                j = 1;
            }
            else
            {
                j = 3;
            }

            switch (j)
            {
                case 1:
                    sb.write("_x");
                    writeHexWChar(sb, c);
                    sb.write("_");
                    break;
                case 2:
                    switch ((int)c)
                    {
                        case (int)'&':
                            sb.write("&amp;");
                            break;
                        case (int)'<':
                            sb.write("&lt;");
                            break;
                        case (int)'>':
                            sb.write("&gt;");
                            break;
                        default:
                            sb.writeChar(c);
                            break;
                    }

                    break;
                default:
                    sb.writeChar(c);
                    break;
            }
        }

        return sb.XJnq();
    }

    /// <summary>
    /// Puts the row in the high 32 bits and the column in the low 32, e.g. row 2, column 5 gives
    /// 0x0000000200000005; row64 and col64 take them back out.
    /// </summary>
    public static long key64(int row, int col)
    {
        return (long)row << 32 | (long)col;
    }

    public static int row64(long key)
    {
        return (int)(key >> 32);
    }

    public static int col64(long key)
    {
        return (int)(key & 0xffffffffL);
    }
}
