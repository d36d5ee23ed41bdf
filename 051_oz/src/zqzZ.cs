/// <summary>
/// Font stack. It always starts with one font, creating a default when null is passed, so the
/// current font exists until that entry is popped.
/// </summary>
internal class zqzZ
{
    private OZList<zpzZ> fonts = new OZList<zpzZ>();

    public zqzZ(zpzZ defaultFont)
    {
        if (defaultFont == null)
        {
            defaultFont = new zpzZ();
        }
        fonts.setLength(0);

        fonts.push(defaultFont);
    }

    public zpzZ XWmcq() { return fonts.get(fonts.length() - 1); }
    public zpzZ Xy3bq() { return fonts.get(0); }
    /// <summary>
    /// Push clones the top font, so changes inside an element don't alter the enclosing font.
    /// </summary>
    public void Push() { fonts.push(XWmcq().Clone()); }
    public void Pop() { fonts.pop(); }
    public zpzZ XXmcq() { return XWmcq(); }
}
