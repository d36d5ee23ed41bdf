/// <summary>
/// Code 128 in code set A (upper case and control characters); zRfZ, Code128CBarcode and Code128AutoBarcode are the same
/// barcode in set B (printable ASCII), set C (digit pairs) and with the sets chosen along the data.
/// The format holds the symbol values: start, data, the modulo 103 check symbol when the MOD flag
/// is set, and stop.
/// </summary>
internal class Code128ABarcode : SymbolBarcode
{
    private const int SetA = 21;
    private const int SetB = 22;
    private const int SetC = 23;
    private const int CodeA = 101;
    private const int CodeB = 100;
    private const int CodeC = 99;
    private const int StartA = 103;
    private const int Stop = 106;

    // Element widths of the symbol values 0 to 106, bars and spaces by turns.
    private static readonly string[] Widths = {
        "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
        "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
        "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
        "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
        "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
        "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
        "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
        "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
        "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
        "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
        "114131", "311141", "411131", "211412", "211214", "211232", "2331112" };

    private string symbols = "";

    public Code128ABarcode(int i) : base(i)
    {
    }

    protected override string getPatternSet()
    {
        return "";
    }

    /// <summary>
    /// Encodes the data into symbol values; a character the code set cannot hold throws OZReportException and
    /// leaves the barcode empty.
    /// </summary>
    public override void setData(string str)
    {
        xtJQ = "";
        symbols = "";
        if (JavaStringMethods.length(str) == 0)
        {
            return;
        }
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        switch (options & 0xFFFF)
        {
            case SetA:
            case SetB:
                int set = (options & 0xFFFF) == SetA ? CodeA : CodeB;
                sb.Append((char)(StartA + (set == CodeA ? 0 : 1)));
                foreach (char c in str)
                {
                    sb.Append((char)valueIn(set, c));
                }
                break;
            case SetC:
                if ((str.Length & 1) != 0 || digitRun(str, 0) != str.Length)
                {
                    throw new OZReportException("Code set C takes an even number of digits");
                }
                sb.Append((char)(StartA + 2));
                for (int i = 0; i < str.Length; i += 2)
                {
                    sb.Append((char)((str[i] - '0') * 10 + str[i + 1] - '0'));
                }
                break;
            default:
                encodeAuto(str, sb);
                break;
        }
        if ((options & xlJQ) != 0)
        {
            int sum = sb[0];
            for (int i = 1; i < sb.Length; i++)
            {
                sum += i * sb[i];
            }
            sb.Append((char)(sum % 103));
        }
        sb.Append((char)Stop);
        symbols = sb.ToString();
        xtJQ = str;
    }

    /// <summary>
    /// Set C takes runs of four digits or more (an odd run gives its first digit to the set in
    /// use); set A takes control characters, set B the rest. Example: "AB12345" is Start B, 'A',
    /// 'B', '1', Code C, 23, 45.
    /// </summary>
    private static void encodeAuto(string str, System.Text.StringBuilder sb)
    {
        int n = str.Length;
        int set;
        int run = digitRun(str, 0);
        if (run >= 4 || (run == n && (n & 1) == 0))
        {
            set = CodeC;
        }
        else
        {
            set = str[0] < 32 ? CodeA : CodeB;
        }
        sb.Append((char)(set == CodeA ? StartA : set == CodeB ? StartA + 1 : StartA + 2));
        int pos = 0;
        while (pos < n)
        {
            if (set == CodeC)
            {
                if (digitRun(str, pos) >= 2)
                {
                    sb.Append((char)((str[pos] - '0') * 10 + str[pos + 1] - '0'));
                    pos += 2;
                    continue;
                }
                set = str[pos] < 32 ? CodeA : CodeB;
                sb.Append((char)set);
                continue;
            }
            run = digitRun(str, pos);
            if (run >= 4)
            {
                if ((run & 1) != 0)
                {
                    sb.Append((char)valueIn(set, str[pos]));
                    pos++;
                }
                set = CodeC;
                sb.Append((char)CodeC);
                continue;
            }
            char c = str[pos];
            if (set == CodeA && c >= 96)
            {
                set = CodeB;
                sb.Append((char)CodeB);
            }
            else if (set == CodeB && c < 32)
            {
                set = CodeA;
                sb.Append((char)CodeA);
            }
            sb.Append((char)valueIn(set, c));
            pos++;
        }
    }

    private static int digitRun(string str, int from)
    {
        int i = from;
        while (i < str.Length && str[i] >= '0' && str[i] <= '9')
        {
            i++;
        }
        return i - from;
    }

    /// <summary>
    /// Set A: space to '_' are 0 to 63, the control characters 64 to 95. Set B: space to DEL are 0
    /// to 95.
    /// </summary>
    private static int valueIn(int set, char c)
    {
        if (set == CodeA)
        {
            if (c < 32) return c + 64;
            if (c < 96) return c - 32;
        }
        else if (c >= 32 && c < 128)
        {
            return c - 32;
        }
        throw new OZReportException("Invalid character: " + c);
    }

    public override string getFormat()
    {
        return symbols;
    }

    public override string getPatternAt(int i)
    {
        return unpack(Widths[symbols[i]]);
    }
}

internal class zRfZ : Code128ABarcode
{
    public zRfZ(int i) : base(i)
    {
    }
}

internal class Code128CBarcode : Code128ABarcode
{
    public Code128CBarcode(int i) : base(i)
    {
    }
}

internal class Code128AutoBarcode : Code128ABarcode
{
    public Code128AutoBarcode(int i) : base(i)
    {
    }
}
