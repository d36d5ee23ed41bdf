/*
 * Hosts report views as WPF tabs and keeps a matching list, so the view at position i in m_views
 * is the content of tab i. Inserts, deletes and lookups all rely on that pairing. Work on the tab
 * control runs on the UI thread through ViewerContext.InvokeUI. Selections made by code are
 * wrapped in m_bSelecting, so only a user's choice reaches the frame through SetActiveReport.
 */
using System.Windows;
using System.Windows.Controls;
using oz.viewer.frame;
using oz.viewer.main;
using oz.viewer.view;

namespace oz.viewer.ui.item
{
    /// <summary>
    /// Shows each report view on a tab of its own, titled with its report's title; choosing a
    /// tab makes its report the frame's active one. The thumbnail view, once given, stands at the
    /// right of the tabs.
    /// </summary>
    internal class CTabContainer : UIComponent, IContainer
    {
        protected OZCMainFrameController controller;

        /// <summary>
        /// Kept in the same order as the tabs; DeleteChildView removes the tab at the view's
        /// position in this list.
        /// </summary>
        private readonly OZList<OZCViewerReportView> m_views = new OZList<OZCViewerReportView>();

        private DockPanel m_panel;

        private TabControl m_tabs;

        /// <summary>
        /// True while code changes the tabs, so that OnSelectionChanged ignores the events this
        /// raises.
        /// </summary>
        private bool m_bSelecting;

        public CTabContainer(OZCMainFrameController controller)
        {
            this.controller = controller;
            ViewerContext.InvokeUI(() =>
            {
                m_panel = new DockPanel { LastChildFill = true };
                m_tabs = new TabControl();
                m_tabs.SelectionChanged += OnSelectionChanged;
                m_panel.Children.Add(m_tabs);
            });
        }

        public override FrameworkElement getOriginal()
        {
            // Returns xywdQ when it is set, otherwise the dock panel that holds the tabs.
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return m_panel;
        }

        public int GetSize()
        {
            return m_views.size();
        }

        public OZCViewerReportView GetAt(int index)
        {
            if (index < 0 || index >= m_views.size())
            {
                return null;
            }
            return m_views.get(index);
        }

        public void InsertChildView(OZCViewerReportView view)
        {
            // Null and already-present views are ignored, which keeps the list and the tabs
            // one-to-one.
            if (view == null || m_views.Contains(view))
            {
                return;
            }
            m_views.Add(view);
            ViewerContext.InvokeUI(() =>
            {
                TabItem item = new TabItem();
                // A view without a document gets an empty tab title.
                item.Header = view.GetDocument() != null ? view.GetDocument().GetTitle() : "";
                item.Content = view.getOriginal();
                m_bSelecting = true;
                m_tabs.Items.Add(item);
                // The new tab is selected without notifying the frame.
                m_tabs.SelectedItem = item;
                m_bSelecting = false;
            });
        }

        public void DeleteChildView(OZCViewerReportView view)
        {
            int index = m_views.IndexOf(view);
            if (index < 0)
            {
                return;
            }
            m_views.RemoveAt(index);
            ViewerContext.InvokeUI(() =>
            {
                // The index was found in the list before the removal, and the tab at that same
                // index holds the view.
                TabItem item = (TabItem)m_tabs.Items[index];
                // Clearing the content detaches the view's element from the tab before the tab is
                // removed.
                item.Content = null;
                m_bSelecting = true;
                m_tabs.Items.RemoveAt(index);
                m_bSelecting = false;
            });
        }

        public OZCViewerReportView GetAcitveView()
        {
            int index = -1;
            // Reads the selection on the UI thread. An index of -1, meaning no tab is chosen,
            // makes GetAt return null.
            ViewerContext.InvokeUI(() => index = m_tabs.SelectedIndex);
            return GetAt(index);
        }

        /// <summary>
        /// null leaves no tab chosen.
        /// </summary>
        public void SetActiveView(OZCViewerReportView view)
        {
            // A view that is not in the list also gives -1, leaving no tab chosen.
            int index = view == null ? -1 : m_views.IndexOf(view);
            ViewerContext.InvokeUI(() =>
            {
                m_bSelecting = true;
                m_tabs.SelectedIndex = index;
                m_bSelecting = false;
            });
        }

        public void InsertThumbnailView(OZCThumbnailView view)
        {
            if (view == null)
            {
                return;
            }
            ViewerContext.InvokeUI(() =>
            {
                FrameworkElement e = view.getOriginal();
                DockPanel.SetDock(e, Dock.Right);
                // Inserting at 0 keeps the tab control as the last child, which LastChildFill
                // stretches over the space left of the thumbnail view.
                m_panel.Children.Insert(0, e);
            });
        }

        /// <summary>
        /// A tab chosen by the user makes its report the frame's active one.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from selectors inside the tab content, so events from
            // any other source are ignored, as are those raised by code.
            if (m_bSelecting || e.Source != m_tabs)
            {
                return;
            }
            int index = m_tabs.SelectedIndex;
            if (index >= 0 && controller != null && controller.mf != null)
            {
                // The tab's position is passed as the report index.
                controller.mf.SetActiveReport(index);
            }
        }
    }
}
