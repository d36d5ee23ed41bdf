/// <summary>
/// Code 93: the Code 39 character set plus four shift characters, framed by the start/stop
/// character and a closing bar. The full type (flag 0x100000) writes any ASCII character with the
/// shift characters; the MOD flag appends the two check characters C and K (modulo 47).
/// </summary>
internal class Code93Barcode : SymbolBarcode
{
    private const int Full = 0x100000;
    // The four shift characters ($) (%) (/) (+) are held as the codes 1 to 4.
    private const string Set = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%\u0001\u0002\u0003\u0004";

    // Nine modules per character; the last is the start/stop character.
    private static readonly string[] Modules = {
        "100010100", "101001000", "101000100", "101000010", "100101000", "100100100", "100100010", "101010000",
        "100010010", "100001010", "110101000", "110100100", "110100010", "110010100", "110010010", "110001010",
        "101101000", "101100100", "101100010", "100110100", "100011010", "101011000", "101001100", "101000110",
        "100101100", "100010110", "110110100", "110110010", "110101100", "110100110", "110010110", "110011010",
        "101101100", "101100110", "100110110", "100111010", "100101110", "111010100", "111010010", "111001010",
        "101101110", "101110110", "110101110", "100100110", "111011010", "111010110", "100110010", "101011110" };

    public Code93Barcode(int i) : base(i)
    {
    }

    protected override string getPatternSet()
    {
        return Set;
    }

    /// <summary>
    /// The full type takes the Code 39 full-ASCII pairs and turns their '$', '%', '/' and '+'
    /// into the shift characters.
    /// </summary>
    public override void setData(string str)
    {
        if ((options & Full) != 0)
        {
            string pairs = Code39Barcode.toFullAscii(str);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < pairs.Length; i++)
            {
                char c = pairs[i];
                bool shift = i + 1 < pairs.Length && "$%/+".IndexOf(c) >= 0 && pairs[i + 1] >= 'A' && pairs[i + 1] <= 'Z';
                sb.Append(shift ? (char)(1 + "$%/+".IndexOf(c)) : c);
            }
            str = sb.ToString();
        }
        base.setData(str);
    }

    /// <summary>
    /// C weighs the values 1 to 20 from the right, K weighs 1 to 15 over the data and C; each is
    /// the weighted sum modulo 47.
    /// </summary>
    protected override void checkData()
    {
        if ((options & xlJQ) != 0)
        {
            xtJQ += Set[weightedSum(20)];
            xtJQ += Set[weightedSum(15)];
        }
    }

    private int weightedSum(int maxWeight)
    {
        int sum = 0;
        int weight = 1;
        for (int i = JavaStringMethods.length(xtJQ) - 1; i >= 0; i--)
        {
            sum += weight * Set.IndexOf(JavaStringMethods.charAt(xtJQ, i));
            if (++weight > maxWeight)
            {
                weight = 1;
            }
        }
        return sum % 47;
    }

    public override string getFormat()
    {
        if (JavaStringMethods.length(xtJQ) <= 0)
        {
            return "";
        }
        return "*" + xtJQ + "*";
    }

    /// <summary>
    /// The closing start/stop character is followed by the termination bar.
    /// </summary>
    public override string getPatternAt(int i)
    {
        int last = JavaStringMethods.length(getFormat()) - 1;
        if (i == 0)
        {
            return Modules[47];
        }
        if (i == last)
        {
            return Modules[47] + "1";
        }
        return Modules[JavaStringMethods.charAt(xuJQ, i)];
    }
}
