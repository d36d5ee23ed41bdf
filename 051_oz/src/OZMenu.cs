using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using oz.viewer.ui.item;

/// <summary>
/// A menu of a menu bar: its title, and its items and separators in the order they are added.
/// </summary>
internal class OZMenu : UIComponent
{
    private MenuItem m_menu;

    private readonly string m_title;

    public OZMenu() : this(null)
    {
    }

    public OZMenu(string title)
    {
        m_title = title;
        ViewerContext.InvokeUI(() =>
        {
            m_menu = new MenuItem();
            m_menu.Header = title;
        });
    }

    public override FrameworkElement getOriginal()
    {
        if (xywdQ != null)
        {
            return xywdQ;
        }
        return m_menu;
    }

    public void add(OZMenuItem item)
    {
        ViewerContext.InvokeUI(() => m_menu.Items.Add(item.getOriginal()));
    }

    /// <summary>
    /// Takes out every item and separator, so the items can be added to another menu.
    /// </summary>
    public void removeAll()
    {
        ViewerContext.InvokeUI(() => m_menu.Items.Clear());
    }

    /// <summary>
    /// Selecting the menu opens its item list; clearing it closes the list.
    /// </summary>
    public void setSelected(bool selected)
    {
        ViewerContext.InvokeUI(() => m_menu.IsSubmenuOpen = selected);
    }

    /// <summary>
    /// Adds a separator line after the items added so far.
    /// </summary>
    public void Xpucq()
    {
        ViewerContext.InvokeUI(() => m_menu.Items.Add(new Separator()));
    }

    /// <summary>
    /// The first occurrence of the key's letter in the title becomes the access key (Alt+letter).
    /// </summary>
    public void setMnemonic(Key key)
    {
        if (key < Key.A || key > Key.Z || m_title == null)
        {
            return;
        }
        string letter = key.ToString();
        int index = m_title.IndexOf(letter, System.StringComparison.OrdinalIgnoreCase);
        if (index < 0)
        {
            return;
        }
        ViewerContext.InvokeUI(() => m_menu.Header = m_title.Insert(index, "_"));
    }
}
