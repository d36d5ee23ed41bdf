/*
 * Shows a scrollable page-tile view inside a dialog and resizes that dialog when the view is shown
 * or hidden. The constructor stores the navigator and leaves the panel hidden with a white
 * background. init() builds an auto-scrolling pane around an OZCTileDoc anchored top-left, docks
 * it, and hands the pane back to the document. SetCurrentPage and SetPageControl forward to that
 * document.
 */
namespace oz.viewer.ui.dlg {
    using oz.viewer.view;
    using System.Windows;
    using System.Windows.Controls;
    using oz.viewer.doc;

    class OZCPageTile : JPanel {

        private const long serialVersionUID = 1L;
        private JScrollPane m_pView;
        private OZNavigator m_pNavigator;
        private OZCTileDoc m_pDoc;

        public OZCPageTile(OZNavigator pNavigator) {
            this.m_pNavigator = pNavigator;
            setLayout(new System.Windows.Controls.DockPanel { LastChildFill = true });
            setVisible(false);
            setBackground(OZColor.White);
        }

        /// <summary>
        /// Must run before SetCurrentPage or SetPageControl, because both dereference m_pDoc, which
        /// is only created here.
        /// </summary>
        public void init() {
            m_pView = new JScrollPane();
            m_pView.setHorizontalScrollBarPolicy(ScrollBarVisibility.Auto);
            m_pView.setVerticalScrollBarPolicy(ScrollBarVisibility.Auto);

            m_pDoc = new OZCTileDoc(m_pNavigator);
            m_pDoc.getOriginal().HorizontalAlignment = HorizontalAlignment.Left;
            m_pDoc.getOriginal().VerticalAlignment = VerticalAlignment.Top;
            m_pView.add(m_pDoc);
            add(m_pView, Dock.Bottom);

            // The document gets its scroll pane only after it has been placed inside that pane.
            m_pDoc.SetView(m_pView);
        }

        public void SetCurrentPage(int index) {
            m_pDoc.SetCurrentPage(index);
        }

        public bool IsWindowVisible() {
            return isVisible();
        }

        public void SetPageControl(OZCPagesControl pPageCtrl) {
            m_pDoc.SetPageCtrl(pPageCtrl);
        }

        /// <summary>
        /// Showing at exactly 335 grows the parent to 495, and hiding from 495 returns it to 335.
        /// Showing at any other height leaves the size unchanged, while hiding subtracts 160 from
        /// any height above 335.
        /// </summary>
        public void ShowWindow(JDialog parent, bool show) {
            if (show) {
                if (parent.getHeight() == 335) {
                    parent.setSize(parent.getWidth(), parent.getHeight() + 160);
                }
            }
            else {
                if (parent.getHeight() > 335) {
                    parent.setSize(parent.getWidth(), parent.getHeight() - 160);
                }
            }

            setVisible(show);
        }
    }
}
