/// <summary>
/// The 2 of 5 barcodes for digits: standard (matrix: bars and spaces carry the wide elements),
/// industrial (only the bars do), interleaved (pairs of digits, the first in the bars and the
/// second in the spaces) and OPC, drawn as interleaved. The MOD flag appends a modulo 10 check
/// digit: weights 3 and 1 from the right, or for OPC the 2-1-2 weights from the left.
/// </summary>
internal class TwoOfFiveBarcode : SymbolBarcode
{
    private const int Standard = 16;
    private const int Industrial = 17;
    private const int Opc = 20;

    // Five elements per digit; two of them are wide.
    private static readonly string[] Elements = {
        "nnwwn", "wnnnw", "nwnnw", "wwnnn", "nnwnw", "wnwnn", "nwwnn", "nnnww", "wnnwn", "nwnwn" };

    public TwoOfFiveBarcode(int i) : base(i)
    {
    }

    private int kind()
    {
        return options & 0xFFFF;
    }

    private bool interleaved()
    {
        return kind() != Standard && kind() != Industrial;
    }

    protected override string getPatternSet()
    {
        return "0123456789";
    }

    /// <summary>
    /// Example: "1234" weighs 4x3 + 3x1 + 2x3 + 1x1 = 22, check 8. For OPC, "1234" weighs 1x2,
    /// 2x1, 3x2, 4x1 (a product above 9 counts its digit sum) = 14, check 6. Interleaved data of
    /// odd length gets a leading '0'.
    /// </summary>
    protected override void checkData()
    {
        if ((options & xlJQ) != 0 && JavaStringMethods.length(xtJQ) > 0)
        {
            int sum = 0;
            int n = JavaStringMethods.length(xtJQ);
            for (int i = 0; i < n; i++)
            {
                int d = JavaStringMethods.charAt(xtJQ, i) - '0';
                if (kind() == Opc)
                {
                    int p = d * ((i & 1) == 0 ? 2 : 1);
                    sum += p / 10 + p % 10;
                }
                else
                {
                    sum += d * (((n - 1 - i) & 1) == 0 ? 3 : 1);
                }
            }
            xtJQ += (char)('0' + (10 - sum % 10) % 10);
        }
        if (interleaved() && (JavaStringMethods.length(xtJQ) & 1) != 0)
        {
            xtJQ = "0" + xtJQ;
        }
    }

    /// <summary>
    /// A start and a stop mark around one symbol per digit, or per pair of digits when
    /// interleaved.
    /// </summary>
    public override string getFormat()
    {
        if (JavaStringMethods.length(xtJQ) <= 0)
        {
            return "";
        }
        return "<" + (interleaved() ? new string('#', xtJQ.Length / 2) : xtJQ) + ">";
    }

    public override string getPatternAt(int i)
    {
        int last = JavaStringMethods.length(getFormat()) - 1;
        switch (kind())
        {
            case Standard:
                if (i == 0) return unpack("411111");
                if (i == last) return unpack("41111");
                return unpackWide(Elements[JavaStringMethods.charAt(xuJQ, i)] + "n");
            case Industrial:
                if (i == 0) return unpackWide("wnwnnn");
                if (i == last) return unpackWide("wnnnw");
                return barsOnly(Elements[JavaStringMethods.charAt(xuJQ, i)]);
            default:
                if (i == 0) return unpackWide("nnnn");
                if (i == last) return unpackWide("wnn");
                string first = Elements[xtJQ[2 * (i - 1)] - '0'];
                string second = Elements[xtJQ[2 * (i - 1) + 1] - '0'];
                System.Text.StringBuilder pair = new System.Text.StringBuilder();
                for (int k = 0; k < 5; k++)
                {
                    pair.Append(first[k]).Append(second[k]);
                }
                return unpackWide(pair.ToString());
        }
    }

    /// <summary>
    /// Five bars, each followed by a narrow space.
    /// </summary>
    private string barsOnly(string elements)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char e in elements)
        {
            sb.Append(e).Append('n');
        }
        return unpackWide(sb.ToString());
    }
}
