/// <summary>
/// Codabar: digits and "-$:/.+" between a start and a stop character A to D. Data that does not
/// begin and end with one of them is framed by 'A'. The MOD flag puts the modulo 16 check
/// character before the stop character.
/// </summary>
internal class zNfZ : SymbolBarcode
{
    private const string Set = "0123456789-$:/.+ABCD";

    // Seven elements per character, bars and spaces by turns, 'w' wide and 'n' narrow.
    private static readonly string[] Elements = {
        "nnnnnww", "nnnnwwn", "nnnwnnw", "wwnnnnn", "nnwnnwn", "wnnnnwn", "nwnnnnw", "nwnnwnn", "nwwnnnn", "wnnwnnn",
        "nnnwwnn", "nnwwnnn", "wnnnwnw", "wnwnnnw", "wnwnwnn", "nnwnwnw", "nnwwnwn", "nwnwnnw", "nnnwnww", "nnnwwwn" };

    public zNfZ(int i) : base(i)
    {
    }

    protected override string getPatternSet()
    {
        return Set;
    }

    public override void setData(string str)
    {
        string s = JavaStringMethods.length(str) == 0 ? str : str.ToUpperInvariant();
        bool framed = JavaStringMethods.length(s) >= 2 && "ABCD".IndexOf(s[0]) >= 0 && "ABCD".IndexOf(s[s.Length - 1]) >= 0;
        if (JavaStringMethods.length(s) > 0 && !framed)
        {
            s = "A" + s + "A";
        }
        for (int i = 1; i < JavaStringMethods.length(s) - 1; i++)
        {
            if ("ABCD".IndexOf(s[i]) >= 0)
            {
                throw new OZReportException("Invalid character: " + s[i]);
            }
        }
        base.setData(s);
    }

    /// <summary>
    /// The check value makes the sum of all values, start and stop included, a multiple of 16:
    /// "A123A" sums 16 + 1 + 2 + 3 + 16 = 38, so the check is 10, which is '-'.
    /// </summary>
    protected override void checkData()
    {
        if ((options & xlJQ) != 0 && JavaStringMethods.length(xtJQ) >= 2)
        {
            int sum = 0;
            for (int i = 0; i < JavaStringMethods.length(xtJQ); i++)
            {
                sum += Set.IndexOf(JavaStringMethods.charAt(xtJQ, i));
            }
            int check = (16 - sum % 16) % 16;
            xtJQ = xtJQ.Substring(0, xtJQ.Length - 1) + Set[check] + xtJQ.Substring(xtJQ.Length - 1);
        }
    }

    /// <summary>
    /// Characters are separated by a narrow gap.
    /// </summary>
    public override string getPatternAt(int i)
    {
        string modules = unpackWide(Elements[JavaStringMethods.charAt(xuJQ, i)]);
        return i < JavaStringMethods.length(getFormat()) - 1 ? modules + "0" : modules;
    }
}
