using System.Windows;
using System.Windows.Controls;

/// <summary>
/// A menu bar: its menus stand side by side, in the order they are added.
/// </summary>
internal class zTBZ : UIComponent
{
    private Menu m_menu;

    public zTBZ()
    {
        ViewerContext.InvokeUI(() => m_menu = new Menu());
    }

    public override FrameworkElement getOriginal()
    {
        if (xywdQ != null)
        {
            return xywdQ;
        }
        return m_menu;
    }

    /// <summary>
    /// Draws the bar's border, or none.
    /// </summary>
    public void setBorderPainted(bool b)
    {
        ViewerContext.InvokeUI(() => m_menu.BorderThickness = new Thickness(b ? 1 : 0));
    }

    public void add(OZMenu menu)
    {
        ViewerContext.InvokeUI(() => m_menu.Items.Add(menu.getOriginal()));
    }
}
