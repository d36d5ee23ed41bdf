/// <summary>
/// Appends weighted check characters to xtJQ according to option bits and reports the format framed
/// by '&lt;' markers. It maps each format position to a bar pattern: '&lt;' gives a fixed pattern,
/// and other positions use an entry from Patterns.
/// </summary>
internal class Code11Barcode : SymbolBarcode
{
    public Code11Barcode(int i) : base(i)
    {
    }

    protected override void checkData()
    {
        if ((options & xlJQ) != 0)
        {
            xtJQ += getChecksum(10);
        }

        // This bit adds two characters, and the second is computed over text that already holds
        // the first; if both bits are set, three are added.
        if ((options & xmJQ) != 0)
        {
            xtJQ += getChecksum(10);
            xtJQ += getChecksum(9);
        }
    }

    protected string getChecksum(int i)
    {
        string patternSet = getPatternSet();
        int sum = 0;
        int weight = 1;
        // Weights run 1..i from the right and then repeat. The sum of each weight times the
        // character's position in "0123456789-" is taken mod 11, e.g. "12" with i 10 gives 2x1 +
        // 1x2 = 4, so "4" is returned.
        for (int index = JavaStringMethods.length(xtJQ) - 1; index >= 0; index--)
        {
            sum += weight * patternSet.IndexOf(JavaStringMethods.charAt(xtJQ, index));
            if ((weight = weight + 1) > i)
            {
                weight = 1;
            }
        }

        sum %= 11;
        return zyuZ.substr(patternSet, sum, 1);
    }

    public override string getFormat()
    {
        if (JavaStringMethods.length(xtJQ) <= 0)
        {
            return "";
        }

        return "<" + base.getFormat() + "<";
    }

    public override string getPatternAt(int i)
    {
        int ch = JavaStringMethods.charAt(getFormat(), i);
        if (ch == 60)
        {
            return "10110010";
        }

        return unpack(Patterns[JavaStringMethods.charAt(xuJQ, i)]);
    }

    protected override string getPatternSet()
    {
        return "0123456789-";
    }

    private static readonly string[] Patterns = new string[]{"111121", "211121", "121121", "221111", "112121", "212111", "122111", "111221", "211211", "211111", "112111"};
}
