/// <summary>
/// EAN-8, EAN-13, UPC-A and UPC-E, with a 2- or 5-digit add-on (flags 0x200000 and 0x400000).
/// The data is the digits without or with the check digit (a given check digit is replaced by the
/// computed one); with an add-on its digits come last. The format has one symbol per guard, digit,
/// add-on gap and add-on separator.
/// </summary>
internal class EanUpcBarcode : SymbolBarcode
{
    private const int Ean8 = 5;
    private const int Ean13 = 6;
    private const int UpcA = 10;
    private const int UpcE = 11;
    private const int AddOn2 = 0x200000;
    private const int AddOn5 = 0x400000;

    // Seven modules per digit: set A (odd parity), set B (even parity) and set C (right half).
    private static readonly string[] SetA = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
    private static readonly string[] SetB = { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" };
    private static readonly string[] SetC = { "1110010", "1100110", "1101100", "1000010", "1011100", "1001110", "1010000", "1000100", "1001000", "1110100" };
    // EAN-13: the sets of the left six digits for each first digit.
    private static readonly string[] FirstDigitParity = { "AAAAAA", "AABABB", "AABBAB", "AABBBA", "ABAABB", "ABBAAB", "ABBBAA", "ABABAB", "ABABBA", "ABBABA" };
    // UPC-E with number system 0: the sets of the six digits for each check digit (system 1 swaps A and B).
    private static readonly string[] UpcEParity = { "BBBAAA", "BBABAA", "BBAABA", "BBAAAB", "BABBAA", "BAABBA", "BAAABB", "BABABA", "BABAAB", "BAABAB" };
    // 5-digit add-on: the sets for each add-on checksum.
    private static readonly string[] AddOn5Parity = { "BBAAA", "BABAA", "BAABA", "BAAAB", "ABBAA", "AABBA", "AAABB", "ABABA", "ABAAB", "AABAB" };

    private OZList<string> segments = new OZList<string>();
    private string symbols = "";

    public EanUpcBarcode(int i) : base(i)
    {
    }

    protected override string getPatternSet()
    {
        return "0123456789";
    }

    public override void setData(string str)
    {
        segments.RemoveAll();
        symbols = "";
        xtJQ = "";
        if (JavaStringMethods.length(str) == 0)
        {
            return;
        }
        foreach (char c in str)
        {
            if (c < '0' || c > '9')
            {
                throw new OZReportException("Invalid character: " + c);
            }
        }
        int addOn = (options & AddOn2) != 0 ? 2 : (options & AddOn5) != 0 ? 5 : 0;
        if (str.Length <= addOn)
        {
            throw new OZReportException("NoData");
        }
        string main = str.Substring(0, str.Length - addOn);
        string extra = str.Substring(str.Length - addOn);
        switch (options & 0xFFFF)
        {
            case Ean8:
                main = withCheck(main, 7);
                add('<', "101");
                for (int i = 0; i < 4; i++) add(main[i], SetA[main[i] - '0']);
                add('|', "01010");
                for (int i = 4; i < 8; i++) add(main[i], SetC[main[i] - '0']);
                add('>', "101");
                break;
            case Ean13:
            case UpcA:
                main = (options & 0xFFFF) == UpcA ? "0" + withCheck(main, 11) : withCheck(main, 12);
                string parity = FirstDigitParity[main[0] - '0'];
                add('<', "101");
                for (int i = 1; i < 7; i++) add(main[i], (parity[i - 1] == 'A' ? SetA : SetB)[main[i] - '0']);
                add('|', "01010");
                for (int i = 7; i < 13; i++) add(main[i], SetC[main[i] - '0']);
                add('>', "101");
                break;
            case UpcE:
                encodeUpcE(main);
                break;
            default:
                throw new OZReportException("Type  unknown");
        }
        if (addOn > 0)
        {
            encodeAddOn(extra);
        }
        xtJQ = str;
    }

    /// <summary>
    /// Six digits (number system 0), seven (number system 0 or 1 first) or eight (with the check
    /// digit). The check digit is that of the UPC-A the digits stand for.
    /// </summary>
    private void encodeUpcE(string digits)
    {
        if (digits.Length == 8)
        {
            digits = digits.Substring(0, 7);
        }
        if (digits.Length == 6)
        {
            digits = "0" + digits;
        }
        if (digits.Length != 7 || (digits[0] != '0' && digits[0] != '1'))
        {
            throw new OZReportException("UPC-E takes 6 digits after the number system 0 or 1");
        }
        string d = digits.Substring(1);
        string upcA;
        switch (d[5])
        {
            case '0':
            case '1':
            case '2':
                upcA = digits[0] + d.Substring(0, 2) + d[5] + "0000" + d.Substring(2, 3);
                break;
            case '3':
                upcA = digits[0] + d.Substring(0, 3) + "00000" + d.Substring(3, 2);
                break;
            case '4':
                upcA = digits[0] + d.Substring(0, 4) + "00000" + d[4];
                break;
            default:
                upcA = digits[0] + d.Substring(0, 5) + "0000" + d[5];
                break;
        }
        int check = withCheck(upcA, 11)[11] - '0';
        string parity = UpcEParity[check];
        add('<', "101");
        for (int i = 0; i < 6; i++)
        {
            bool setA = (parity[i] == 'A') == (digits[0] == '0');
            add(d[i], (setA ? SetA : SetB)[d[i] - '0']);
        }
        add('>', "010101");
    }

    /// <summary>
    /// Nine modules of space, the add-on start, then the digits with a separator between them.
    /// Two digits take their sets from the value modulo 4; five from the checksum 3 x (odd
    /// positions) + 9 x (even positions) modulo 10.
    /// </summary>
    private void encodeAddOn(string extra)
    {
        string parity;
        if (extra.Length == 2)
        {
            int v = (extra[0] - '0') * 10 + extra[1] - '0';
            parity = new[] { "AA", "AB", "BA", "BB" }[v % 4];
        }
        else
        {
            int sum = 0;
            for (int i = 0; i < 5; i++)
            {
                sum += (extra[i] - '0') * ((i & 1) == 0 ? 3 : 9);
            }
            parity = AddOn5Parity[sum % 10];
        }
        add(' ', "000000000");
        add('[', "1011");
        for (int i = 0; i < extra.Length; i++)
        {
            if (i > 0) add(',', "01");
            add(extra[i], (parity[i] == 'A' ? SetA : SetB)[extra[i] - '0']);
        }
    }

    /// <summary>
    /// Keeps the first length digits and appends their check digit (weights 3 and 1 from the
    /// right): "400638133393" gives 4006381333931.
    /// </summary>
    private static string withCheck(string digits, int length)
    {
        if (digits.Length != length && digits.Length != length + 1)
        {
            throw new OZReportException("The data needs " + length + " digits");
        }
        digits = digits.Substring(0, length);
        int sum = 0;
        for (int i = 0; i < length; i++)
        {
            sum += (digits[i] - '0') * (((length - 1 - i) & 1) == 0 ? 3 : 1);
        }
        return digits + (char)('0' + (10 - sum % 10) % 10);
    }

    private void add(char symbol, string modules)
    {
        symbols += symbol;
        segments.Add(modules);
    }

    public override string getFormat()
    {
        return symbols;
    }

    public override string getPatternAt(int i)
    {
        return segments.GetAt(i);
    }
}
