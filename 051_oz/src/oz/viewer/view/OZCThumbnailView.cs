using System;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.doc;
using oz.viewer.frame;

namespace oz.viewer.view
{
    /// <summary>
    /// The pages of the active report, one entry per page (its number); choosing an entry moves
    /// the report to that page, and the entry of the page shown is kept selected.
    /// </summary>
    internal class OZCThumbnailView : UIComponent
    {
        public UIPanel thisPanel = new UIPanel();

        private OZCMainFrameController m_controller;

        private ListBox m_list;

        private int m_nPageCount = -1;

        private bool m_bSelecting;

        public OZCThumbnailView()
        {
            thisPanel.setLayout(new DockPanel { LastChildFill = true });
            ViewerContext.InvokeUI(() =>
            {
                m_list = new ListBox();
                m_list.SelectionChanged += OnSelectionChanged;
                thisPanel.add(m_list);
            });
        }

        public void SetMainFrame(OZCMainFrameController controller)
        {
            m_controller = controller;
        }

        public override FrameworkElement getOriginal()
        {
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return thisPanel.getOriginal();
        }

        public OZCViewerReportDoc GetDocument()
        {
            return m_controller == null ? null : m_controller.mf.GetDocument();
        }

        /// <summary>
        /// Lists the pages again; with bReload also when their number did not change.
        /// </summary>
        public void Invalidate(bool bReload)
        {
            OZCViewerReportDoc pDoc = GetDocument();
            int nCount = pDoc == null || pDoc.GetPageStructure(false) == null ? 0 : pDoc.GetPageStructure(false).GetTotalPage();
            if (!bReload && nCount == m_nPageCount)
            {
                return;
            }
            m_nPageCount = nCount;
            ViewerContext.InvokeUI(() =>
            {
                m_bSelecting = true;
                m_list.Items.Clear();
                for (int i = 1; i <= nCount; i++)
                {
                    m_list.Items.Add(i.ToString());
                }
                m_bSelecting = false;
            });
        }

        /// <summary>
        /// Follows the report's pages as binding adds them.
        /// </summary>
        public void UpdateSize_Post()
        {
            Invalidate(false);
        }

        public void OnSize()
        {
            Invalidate(false);
        }

        public void _onSizeTimer_Tick(object sender, EventArgs e)
        {
            Invalidate(false);
        }

        /// <summary>
        /// Selects the entry of the page (from 0) without moving the report.
        /// </summary>
        public void SelectItem(int index)
        {
            ViewerContext.InvokeUI(() =>
            {
                if (index < 0 || index >= m_list.Items.Count)
                {
                    return;
                }
                m_bSelecting = true;
                m_list.SelectedIndex = index;
                m_list.ScrollIntoView(m_list.Items[index]);
                m_bSelecting = false;
            });
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OZCViewerReportDoc pDoc = GetDocument();
            if (m_bSelecting || pDoc == null || m_list.SelectedIndex < 0)
            {
                return;
            }
            pDoc.GetPagesControl().PageToMovePage(m_list.SelectedIndex + 1, true, false);
        }
    }
}
