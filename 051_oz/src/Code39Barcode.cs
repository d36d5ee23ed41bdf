/// <summary>
/// Code 39: digits, upper-case letters and "-. $/+%", framed by '*'. The extended type (flag
/// 0x100000) writes any ASCII character as one or two Code 39 characters; the MOD flag appends the
/// modulo 43 check character.
/// </summary>
internal class Code39Barcode : SymbolBarcode
{
    private const int Extended = 0x100000;
    private const string Set = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

    // Nine elements per character, bars and spaces by turns, 'w' wide and 'n' narrow; the last is
    // the '*' frame.
    private static readonly string[] Elements = {
        "nnnwwnwnn", "wnnwnnnnw", "nnwwnnnnw", "wnwwnnnnn", "nnnwwnnnw", "wnnwwnnnn", "nnwwwnnnn", "nnnwnnwnw",
        "wnnwnnwnn", "nnwwnnwnn", "wnnnnwnnw", "nnwnnwnnw", "wnwnnwnnn", "nnnnwwnnw", "wnnnwwnnn", "nnwnwwnnn",
        "nnnnnwwnw", "wnnnnwwnn", "nnwnnwwnn", "nnnnwwwnn", "wnnnnnnww", "nnwnnnnww", "wnwnnnnwn", "nnnnwnnww",
        "wnnnwnnwn", "nnwnwnnwn", "nnnnnnwww", "wnnnnnwwn", "nnwnnnwwn", "nnnnwnwwn", "wwnnnnnnw", "nwwnnnnnw",
        "wwwnnnnnn", "nwnnwnnnw", "wwnnwnnnn", "nwwnwnnnn", "nwnnnnwnw", "wwnnnnwnn", "nwwnnnwnn", "nwnwnwnnn",
        "nwnwnnnwn", "nwnnnwnwn", "nnnwnwnwn", "nwnnwnwnn" };

    // Full ASCII: the Code 39 characters that stand for each of the codes 0 to 127.
    private static readonly string[] FullAscii = {
        "%U", "$A", "$B", "$C", "$D", "$E", "$F", "$G", "$H", "$I", "$J", "$K", "$L", "$M", "$N", "$O",
        "$P", "$Q", "$R", "$S", "$T", "$U", "$V", "$W", "$X", "$Y", "$Z", "%A", "%B", "%C", "%D", "%E",
        " ", "/A", "/B", "/C", "/D", "/E", "/F", "/G", "/H", "/I", "/J", "/K", "/L", "-", ".", "/O",
        "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "/Z", "%F", "%G", "%H", "%I", "%J",
        "%V", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O",
        "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z", "%K", "%L", "%M", "%N", "%O",
        "%W", "+A", "+B", "+C", "+D", "+E", "+F", "+G", "+H", "+I", "+J", "+K", "+L", "+M", "+N", "+O",
        "+P", "+Q", "+R", "+S", "+T", "+U", "+V", "+W", "+X", "+Y", "+Z", "%P", "%Q", "%R", "%S", "%T" };

    public Code39Barcode(int i) : base(i)
    {
    }

    /// <summary>
    /// Writes each character as its full-ASCII pair; a character above 127 throws OZReportException.
    /// </summary>
    internal static string toFullAscii(string str)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        for (int i = 0; i < JavaStringMethods.length(str); i++)
        {
            char c = JavaStringMethods.charAt(str, i);
            if (c > 127)
            {
                throw new OZReportException("Invalid character: " + c);
            }
            sb.Append(FullAscii[c]);
        }
        return sb.ToString();
    }

    protected override string getPatternSet()
    {
        return Set;
    }

    public override void setData(string str)
    {
        base.setData((options & Extended) != 0 ? toFullAscii(str) : str);
    }

    /// <summary>
    /// The check character is the sum of the character values modulo 43: "CODE39" gives 12 + 24 +
    /// 13 + 14 + 3 + 9 = 75, 75 % 43 = 32, which is 'W'.
    /// </summary>
    protected override void checkData()
    {
        if ((options & xlJQ) != 0)
        {
            int sum = 0;
            for (int i = 0; i < JavaStringMethods.length(xtJQ); i++)
            {
                sum += Set.IndexOf(JavaStringMethods.charAt(xtJQ, i));
            }
            xtJQ += Set[sum % 43];
        }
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
    /// Each character is followed by a narrow gap, except the closing '*'.
    /// </summary>
    public override string getPatternAt(int i)
    {
        string format = getFormat();
        string elements = (i == 0 || i == JavaStringMethods.length(format) - 1) ? Elements[43] : Elements[JavaStringMethods.charAt(xuJQ, i)];
        string modules = unpackWide(elements);
        return i < JavaStringMethods.length(format) - 1 ? modules + "0" : modules;
    }
}
