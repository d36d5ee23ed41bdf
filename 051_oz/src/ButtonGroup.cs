
using System.Windows;
using oz.viewer.ui.item;

/// <summary>
/// Makes its buttons exclude each other: selecting one clears the others. Radio buttons share a
/// group name; toggle buttons and checkable menu items clear the others when one is clicked.
/// </summary>
internal class ButtonGroup
{
    private static int s_nextGroup;

    private readonly string m_name;

    private readonly OZList<OZMenuItem> m_items = new OZList<OZMenuItem>();

    private readonly OZList<ToggleButtonWrapper> m_toggles = new OZList<ToggleButtonWrapper>();

    public ButtonGroup()
    {
        m_name = "ButtonGroup" + System.Threading.Interlocked.Increment(ref s_nextGroup);
    }

    public void add(UIRadioButton button)
    {
        button.setGroupName(m_name);
    }

    /// <summary>
    /// A toggle button stays pressed when clicked and releases the others of the group.
    /// </summary>
    public void add(ToggleButtonWrapper button)
    {
        m_toggles.Add(button);
        button.addActionListener(delegate (object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < m_toggles.size(); i++)
            {
                m_toggles.get(i).setSelected(m_toggles.get(i) == button);
            }
        });
    }

    public void add(OZMenuItem item)
    {
        m_items.Add(item);
        item.addActionListener(delegate (object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < m_items.size(); i++)
            {
                m_items.get(i).setSelected(m_items.get(i) == item);
            }
        });
    }
}
