/// <summary>
/// A piece of a page for the text export: a horizontal rule (kind 1), a vertical border mark
/// (kind 2) or text placed at the left (16), centre (32) or right (64). xj1bQ is its row position
/// (a multiple of 5 for rules and marks), xk1bQ its x, xl1bQ the width of a rule, xrrbQ the
/// thickness of a rule or mark and xObbQ the text.
/// </summary>
internal class TextExportItem
{
    // The kinds: a rule, a border mark, text from its x, text centred on its x, text ending at
    // its x.
    public const int CLS_LINE = 1;
    public const int CLS_LBR = 2;
    public const int CLS_TBR = 16;
    public const int CLS_RBR = 32;
    public const int CLS_CBR = 64;

    public int m_cls;
    public int xj1bQ;
    public double xk1bQ;
    public double xl1bQ;
    public double xrrbQ;
    public string xObbQ = "";

    // The bank-book writer reads the piece under these names.
    public int m_j { get { return xj1bQ; } }
    public double m_x { get { return xk1bQ; } }
    public double m_w { get { return xl1bQ; } }
    public double m_th { get { return xrrbQ; } }
    public string m_txt { get { return xObbQ; } }

    public TextExportItem(int cls)
    {
        m_cls = cls;
    }
}
