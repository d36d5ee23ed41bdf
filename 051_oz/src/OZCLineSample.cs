using System.Windows.Controls;

/// <summary>
/// The line page's sample: the page's copy of the label painted over an icon, clicked on its sides
/// to switch them.
/// </summary>
internal class OZCLineSample : OZPreview
{
    private ImageIcon m_icon;

    public OZCLineSample(FormatPage page)
        : base(null)
    {
    }

    public void setIcon(ImageIcon icon)
    {
        m_icon = icon;
    }

    public override void paint(OZGraphics g)
    {
        base.paint(g);
        Canvas canvas = getPanel() as Canvas;
        if (canvas != null && m_icon != null)
        {
            Image image = m_icon.Xygq() as Image;
            if (image != null)
            {
                canvas.Children.Insert(0, image);
            }
        }
    }
}
