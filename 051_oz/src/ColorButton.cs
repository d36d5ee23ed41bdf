using oz.viewer.ui.item;

/// <summary>
/// A button showing a colour: its face is filled with the colour set last (black until one is set),
/// and Xvtcq gives that colour back.
/// </summary>
internal class ColorButton : ButtonItem
{
    private OZColor m_color = OZColor.Black;

    public new void setBackground(OZColor color)
    {
        m_color = color;
        base.setBackground(color);
    }

    public OZColor Xvtcq()
    {
        return m_color;
    }
}
