/*
 * Wraps a WPF TabControl as a UIComponent, which the rest of the project can use under the alias
 * JTabbedPane. m_pages holds the tab pages in the same order as the tab items, so a page's
 * position in the list is also its tab index. Changes to the TabControl run through
 * ViewerContext.InvokeUI.
 */
global using JTabbedPane = oz.viewer.ui.item.TabbedPane;

using System.Windows;
using System.Windows.Controls;

namespace oz.viewer.ui.item
{
    /// <summary>
    /// Pages shown one at a time under their tabs; each page's parent is this pane.
    /// </summary>
    internal class TabbedPane : UIComponent
    {
        private TabControl m_tab;

        /// <summary>
        /// Kept in the same order as the tab items; remove uses a page's list index to drop its
        /// tab.
        /// </summary>
        private readonly OZList<UIComponent> m_pages = new OZList<UIComponent>();

        public TabbedPane()
        {
            ViewerContext.InvokeUI(() =>
            {
                m_tab = new TabControl();
            });
        }

        public override FrameworkElement getOriginal()
        {
            // Returns xywdQ when it is set, otherwise the tab control.
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return m_tab;
        }

        public void addTab(string title, UIComponent page)
        {
            // A null page adds no tab.
            if (page == null)
            {
                return;
            }
            page.setParent(this);
            m_pages.Add(page);
            ViewerContext.InvokeUI(() =>
            {
                TabItem item = new TabItem();
                item.Header = title;
                item.Content = page.getOriginal();
                m_tab.Items.Add(item);
            });
        }

        public void remove(UIComponent page)
        {
            int i = m_pages.indexOf(page);
            // A page not in the pane is ignored; otherwise one entry is removed at i, then the tab
            // at the same index.
            if (i < 0)
            {
                return;
            }
            m_pages.RemoveAt(i, 1);
            ViewerContext.InvokeUI(() =>
            {
                m_tab.Items.RemoveAt(i);
            });
        }

        public int getTabCount()
        {
            return m_pages.GetSize();
        }

        /// <summary>The page under the tab at i; null when there is no such tab.</summary>
        public UIComponent getComponentAt(int i)
        {
            return i < 0 || i >= m_pages.GetSize() ? null : m_pages.GetAt(i);
        }

        public int getSelectedIndex()
        {
            int i = -1;
            // Read on the UI thread; -1 when no tab is selected.
            ViewerContext.InvokeUI(() => { i = m_tab.SelectedIndex; });
            return i;
        }

        public void setSelectedIndex(int i)
        {
            // In WPF, -1 clears the selection.
            ViewerContext.InvokeUI(() => { m_tab.SelectedIndex = i; });
        }
    }
}
