/// <summary>
/// Base of the barcodes that are drawn symbol by symbol (isOld): the data with its check
/// characters is kept in xtJQ; getFormat gives the symbols to draw (a subclass adds its start and
/// stop marks) and xuJQ holds, for each of them, its index in the pattern set. The type code
/// (options, also read as xrIQ) carries the check-character flags xlJQ and xmJQ above its low
/// 16 bits.
/// </summary>
internal abstract class SymbolBarcode : ILinearBarcodeEncoder
{
    /// <summary>One check character (MOD variant).</summary>
    protected const int xlJQ = 0x10000;
    /// <summary>Two check characters (MOD/MOD variant).</summary>
    protected const int xmJQ = 0x20000;

    protected int options;
    protected int ratio;
    protected string xtJQ = "";
    protected string xuJQ = "";

    protected SymbolBarcode(int i)
    {
        options = i;
    }

    protected int xrIQ
    {
        get { return options; }
    }

    protected abstract string getPatternSet();

    public abstract string getPatternAt(int i);

    /// <summary>
    /// Appends the check characters the type asks for; none by default.
    /// </summary>
    protected virtual void checkData()
    {
    }

    public virtual string getFormat()
    {
        return xtJQ;
    }

    public bool isOld()
    {
        return true;
    }

    public void setRatio(int i)
    {
        ratio = i;
    }

    /// <summary>
    /// Takes the data: every character must be in the pattern set, else OZReportException is thrown and the
    /// barcode stays empty. Then the check characters are appended and the symbols indexed.
    /// </summary>
    public virtual void setData(string str)
    {
        xtJQ = "";
        xuJQ = "";
        string set = getPatternSet();
        for (int i = 0; i < JavaStringMethods.length(str); i++)
        {
            if (set.IndexOf(JavaStringMethods.charAt(str, i)) < 0)
            {
                throw new OZReportException("Invalid character: " + JavaStringMethods.charAt(str, i));
            }
        }
        xtJQ = str;
        checkData();
        string format = getFormat();
        System.Text.StringBuilder index = new System.Text.StringBuilder();
        for (int i = 0; i < JavaStringMethods.length(format); i++)
        {
            int k = set.IndexOf(JavaStringMethods.charAt(format, i));
            index.Append((char)(k < 0 ? 0 : k));
        }
        xuJQ = index.ToString();
    }

    /// <summary>
    /// Turns element widths into modules, bars and spaces by turns from a bar: "2112" gives
    /// "110100".
    /// </summary>
    protected string unpack(string widths)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        for (int i = 0; i < JavaStringMethods.length(widths); i++)
        {
            sb.Append((i & 1) == 0 ? '1' : '0', JavaStringMethods.charAt(widths, i) - '0');
        }
        return sb.ToString();
    }

    /// <summary>
    /// Turns narrow/wide elements ('n', 'w') into modules, bars and spaces by turns from a bar; a
    /// wide element is ratio modules (2 when no ratio of 2 or more is set).
    /// </summary>
    protected string unpackWide(string elements)
    {
        int wide = ratio >= 2 ? ratio : 2;
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        for (int i = 0; i < JavaStringMethods.length(elements); i++)
        {
            sb.Append((i & 1) == 0 ? '1' : '0', JavaStringMethods.charAt(elements, i) == 'w' ? wide : 1);
        }
        return sb.ToString();
    }
}
