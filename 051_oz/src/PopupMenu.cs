/*
 * Wraps a WPF Popup whose child is a StackPanel. add appends each item's underlying element to the
 * panel, show places the popup at the given offsets and opens it, and hide closes it.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

internal class PopupMenu : UIComponent
{
    public override global::System.Windows.FrameworkElement getOriginal()
    {
        // When xywdQ is set, it is returned in place of the popup.
        if (xywdQ != null)
        {
            return xywdQ;
        }
        return m_popup;
	}
    public void removeAll()
    {
        m_panel.Children.Clear();
	}
    public override void setEnabled(bool enabled)
    {
	}
    /// <summary>
    /// setEnabled does nothing, so this always reports true.
    /// </summary>
    public override bool isEnabled()
    {
        return true;
	}
    private global::System.Windows.Controls.Primitives.Popup m_popup = new global::System.Windows.Controls.Primitives.Popup();
    private global::System.Windows.Controls.StackPanel m_panel = new global::System.Windows.Controls.StackPanel();
    public PopupMenu()
    {
        m_popup.Child = m_panel;
        m_popup.Opacity = 1;
        m_panel.Opacity = 1;
	}
    internal int getComponentCount()
    {
        return m_panel.Children.Count;
	}
    internal void add(UIComponent item)
    {
        m_panel.Children.Add((global::System.Windows.UIElement)item.getOriginal());
	}
    internal void show(double x, double y)
    {
        m_popup.HorizontalOffset = x;
        m_popup.VerticalOffset = y;
        m_popup.IsOpen = true;
	}
    internal void hide()
    {
        m_popup.IsOpen = false;
	}
    public void pack()
    {

    }
}
