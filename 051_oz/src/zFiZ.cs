using oz.viewer.ui.item;

/// <summary>
/// A button showing a colour: its face is filled with the colour set last (black until one is set),
/// and Xvtcq gives that colour back.
/// </summary>
internal class zFiZ : ButtonItem
{
    private zJBZ m_color = zJBZ.Black;

    public new void setBackground(zJBZ color)
    {
        m_color = color;
        base.setBackground(color);
    }

    public zJBZ Xvtcq()
    {
        return m_color;
    }
}
