/// <summary>
/// A font stack seeded with a default font, using a new DrawingFont when null is given. Push places
/// a Clone of the current top font on top. Xy3bq returns the bottom font.
/// </summary>
internal class zqzZ
{
    private OZList<DrawingFont> fonts = new OZList<DrawingFont>();

    public zqzZ(DrawingFont defaultFont)
    {
        if (defaultFont == null)
        {
            defaultFont = new DrawingFont();
        }
        fonts.setLength(0);

        fonts.push(defaultFont);
    }

    public DrawingFont XWmcq() { return fonts.get(fonts.length() - 1); }
    public DrawingFont Xy3bq() { return fonts.get(0); }
    public void Push() { fonts.push(XWmcq().Clone()); }
    public void Pop() { fonts.pop(); }
    public DrawingFont XXmcq() { return XWmcq(); }
}
