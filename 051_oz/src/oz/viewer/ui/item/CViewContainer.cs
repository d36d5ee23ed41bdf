/*
 * Keeps every report view in a list but places only the active one in the dock panel.
 * InsertChildView adds a view and makes it active. DeleteChildView drops a view and, if it was
 * showing, switches to the last one left. SetActiveView swaps which child is displayed.
 */
using System.Windows.Controls;
using oz.viewer.frame;
using oz.viewer.main;
using oz.viewer.view;

namespace oz.viewer.ui.item
{
    /// <summary>
    /// Shows the active report view alone; the other views stay in the list until they are made
    /// active. The thumbnail view, once given, stands at the right.
    /// </summary>
    internal class CViewContainer : UIPanel, IContainer
    {
        protected OZCMainFrameController controller;

        private readonly OZList<OZCViewerReportView> m_views = new OZList<OZCViewerReportView>();

        /// <summary>
        /// The only report view that is a child of the panel; null when no view is shown.
        /// </summary>
        private OZCViewerReportView m_pActiveView;

        public CViewContainer(OZCMainFrameController controller)
        {
            this.controller = controller;
            setLayout(new DockPanel { LastChildFill = true });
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
            // Null and duplicate views are ignored.
            if (view == null || m_views.Contains(view))
            {
                return;
            }
            m_views.Add(view);
            SetActiveView(view);
        }

        /// <summary>
        /// Removing the active view shows the last view left, if any.
        /// </summary>
        public void DeleteChildView(OZCViewerReportView view)
        {
            if (view == null || !m_views.Contains(view))
            {
                return;
            }
            m_views.Remove(view);
            // A view that was not showing only leaves the list, since it was never a child of the
            // panel.
            if (view == m_pActiveView)
            {
                // With views A, B and C and B active, deleting B shows C; deleting the only view
                // leaves nothing shown.
                remove(view);
                // Cleared first so that SetActiveView does not try to remove the deleted view a
                // second time.
                m_pActiveView = null;
                if (m_views.size() > 0)
                {
                    SetActiveView(m_views.get(m_views.size() - 1));
                }
            }
        }

        public OZCViewerReportView GetAcitveView()
        {
            return m_pActiveView;
        }

        /// <summary>
        /// null hides every view.
        /// </summary>
        public void SetActiveView(OZCViewerReportView view)
        {
            // Choosing the view already shown does nothing.
            if (view == m_pActiveView)
            {
                return;
            }
            if (m_pActiveView != null)
            {
                remove(m_pActiveView);
            }
            m_pActiveView = view;
            if (view != null)
            {
                add(view);
            }
        }

        public void InsertThumbnailView(OZCThumbnailView view)
        {
            if (view != null)
            {
                // Docked on the right of the panel.
                add(view, Dock.Right);
            }
        }
    }
}
