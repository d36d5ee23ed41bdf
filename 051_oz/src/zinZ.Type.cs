/// <summary>
/// A piece of a page for the text export: a horizontal rule (kind 1), a vertical border mark
/// (kind 2) or text placed at the left (16), centre (32) or right (64). xj1bQ is its row position
/// (a multiple of 5 for rules and marks), xk1bQ its x, xl1bQ the width of a rule, xrrbQ the
/// thickness of a rule or mark and xObbQ the text.
/// </summary>
internal class zinZ
{
    public int m_cls;
    public int xj1bQ;
    public double xk1bQ;
    public double xl1bQ;
    public double xrrbQ;
    public string xObbQ = "";

    public zinZ(int cls)
    {
        m_cls = cls;
    }
}
