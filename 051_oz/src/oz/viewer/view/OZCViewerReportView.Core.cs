using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using oz.viewer.main;
using oz.viewer.report;
using oz.viewer.ui.item;

namespace oz.viewer.view
{
    /// <summary>
    /// The view's scrolling, page placement and painting. The view panel (thisPanel) covers the
    /// visible area only: it sits in a scroll pane over an area as large as the laid-out pages and
    /// follows the scroll position, and the pages are painted into it shifted by that position.
    /// Points of the panel are view points; translatePoint and reversePoint turn them into points
    /// of a page (report units) and back.
    /// </summary>
    internal partial class OZCViewerReportView
    {
        private ScrollPaneItem m_pScrollPane;

        /// <summary>The area of all laid-out pages, which the scroll pane scrolls.</summary>
        private Canvas m_extent;

        private bool m_bEditMode;

        private bool m_bPainting;

        /// <summary>
        /// Builds the scroll pane around the view panel; called on the UI thread once the panel
        /// exists.
        /// </summary>
        private void CreateScrollPane()
        {
            m_extent = new Canvas();
            m_extent.Children.Add(thisPanel.getOriginal());
            thisPanel.getOriginal().ClipToBounds = true;
            m_pScrollPane = new ScrollPaneItem();
            m_pScrollPane.scrollViewer.Focusable = false;
            m_pScrollPane.scrollViewer.Content = m_extent;
            m_pScrollPane.scrollViewer.ScrollChanged += OnScrollChanged;
            m_pScrollPane.scrollViewer.SizeChanged += OnSize;
            setLayout(new DockPanel { LastChildFill = true });
            add(m_pScrollPane);
        }

        public bool hasScrollPane()
        {
            return m_pScrollPane != null;
        }

        public ScrollPaneItem getScrollPane()
        {
            return m_pScrollPane;
        }

        /// <summary>
        /// The scroll pane that carries the bar named by target ("HORIZONTAL" or "VERTICAL").
        /// </summary>
        public ScrollPaneItem GetScrollBarCtrl(string target)
        {
            return m_pScrollPane;
        }

        public void SetParent(IContainer container)
        {
            parent = container;
        }

        //==================================================================================== scrolling

        /// <summary>The width of the visible area.</summary>
        public int GetScrollWidth()
        {
            if (m_pScrollPane == null)
            {
                return 0;
            }
            int w = 0;
            ViewerContext.InvokeUI(() => { w = (int)m_pScrollPane.scrollViewer.ViewportWidth; });
            return w;
        }

        /// <summary>The height of the visible area.</summary>
        public int GetScrollHeight()
        {
            if (m_pScrollPane == null)
            {
                return 0;
            }
            int h = 0;
            ViewerContext.InvokeUI(() => { h = (int)m_pScrollPane.scrollViewer.ViewportHeight; });
            return h;
        }

        /// <summary>The scroll position: the view point of the area's top left.</summary>
        public zajZ GetScrollPosition()
        {
            zajZ pos = new zajZ(0, 0);
            if (m_pScrollPane != null)
            {
                ViewerContext.InvokeUI(() =>
                {
                    pos.xT3Q = m_pScrollPane.scrollViewer.HorizontalOffset;
                    pos.xU3Q = m_pScrollPane.scrollViewer.VerticalOffset;
                });
            }
            return pos;
        }

        public void _SetScrollPosition(zajZ pos)
        {
            if (m_pScrollPane == null || pos == null)
            {
                return;
            }
            ViewerContext.InvokeUI(() =>
            {
                m_pScrollPane.scrollViewer.ScrollToHorizontalOffset(Math.Max(0, pos.xT3Q));
                m_pScrollPane.scrollViewer.ScrollToVerticalOffset(Math.Max(0, pos.xU3Q));
                m_pScrollPane.scrollViewer.UpdateLayout();
            });
            PlacePanel();
        }

        /// <summary>A drag of the hand tool: the pages move with the drag (pos is its offset from the scroll position).</summary>
        public void UpdateScrollPosition(zajZ pos)
        {
            _SetScrollPosition(new zajZ(-pos.xT3Q, -pos.xU3Q));
            Invalidate();
        }

        /// <summary>The position of one scroll bar ("HORIZONTAL" or "VERTICAL").</summary>
        public int GetScrollPos(string target)
        {
            zajZ pos = GetScrollPosition();
            return (int)(zyuZ.CompareNoCase(target, ScrollPaneItem.SCROLLBAR_HORIZONTAL) == 0 ? pos.xT3Q : pos.xU3Q);
        }

        public void SetScrollPos(string target, int nPos)
        {
            zajZ pos = GetScrollPosition();
            if (zyuZ.CompareNoCase(target, ScrollPaneItem.SCROLLBAR_HORIZONTAL) == 0)
            {
                pos.xT3Q = nPos;
            }
            else
            {
                pos.xU3Q = nPos;
            }
            _SetScrollPosition(pos);
        }

        /// <summary>Scrolls back to the top of the pages.</summary>
        public void topToScrollPosition()
        {
            _SetScrollPosition(new zajZ(GetScrollPosition().xT3Q, 0));
        }

        /// <summary>
        /// Sizes the scrolled area to the laid-out pages at the current zoom. False while the view
        /// has no visible area yet.
        /// </summary>
        public bool SetScrollSize(bool bUpdateCurrentPage)
        {
            if (m_pScrollPane == null || m_pDoc == null || m_pDoc.GetReportManager() == null)
            {
                return false;
            }
            double scale2 = getScale(null);
            double width;
            double height;
            IReportStructure ps = m_pDoc.GetPageStructure(true);
            if ((m_pDoc.GetReportManager().GetPageDisplay() & 16) != 0 && ps != null)
            {
                int nPages = Math.Max(1, ps.GetTotalPage());
                width = (ps.GetTotalWidth() + ps.GetTotalWidth2() + m_pDoc.m_Offset1.xT3Q) * scale2 + m_pDoc.getXPAGE_MARGIN() * 2 + m_pDoc.getXSCREEN_MARGIN();
                height = (ps.GetTotalHeight() + m_pDoc.m_Offset1.xU3Q) * scale2 + nPages * m_pDoc.getYPAGE_MARGIN() + m_pDoc.getYSCREEN_MARGIN();
            }
            else
            {
                width = (m_pDoc.m_ScrollSize.xGibQ + m_pDoc.m_Offset1.xT3Q) * scale2 + m_pDoc.getXSCREEN_MARGIN();
                height = (m_pDoc.m_ScrollSize.xHibQ + m_pDoc.m_Offset1.xU3Q) * scale2 + m_pDoc.getYSCREEN_MARGIN();
                if (m_pDoc.GetReportManager().GetPageDisplay() == 2)
                {
                    width = width * 2 + m_pDoc.getXPAGE_MARGIN();
                }
            }
            bool bVisible = false;
            ViewerContext.InvokeUI(() =>
            {
                m_extent.Width = Math.Max(0, width);
                m_extent.Height = Math.Max(0, height);
                bVisible = m_pScrollPane.scrollViewer.ViewportWidth > 0;
            });
            PlacePanel();
            if (bUpdateCurrentPage)
            {
                ScrollUpdateCurrentPage();
            }
            return bVisible;
        }

        /// <summary>
        /// Keeps the view panel over the visible part of the scrolled area.
        /// </summary>
        private void PlacePanel()
        {
            if (m_pScrollPane == null)
            {
                return;
            }
            ViewerContext.InvokeUI(() =>
            {
                ScrollViewer sv = m_pScrollPane.scrollViewer;
                FrameworkElement panel = thisPanel.getOriginal();
                Canvas.SetLeft(panel, sv.HorizontalOffset);
                Canvas.SetTop(panel, sv.VerticalOffset);
                panel.Width = Math.Max(0, sv.ViewportWidth);
                panel.Height = Math.Max(0, sv.ViewportHeight);
            });
        }

        private void OnScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            PlacePanel();
            if (e.HorizontalChange != 0 || e.VerticalChange != 0)
            {
                ScrollUpdateCurrentPage();
                ReposForControl();
                Invalidate();
            }
        }

        /// <summary>
        /// In a scrolling page display the report's current page becomes the page at the top of
        /// the visible area.
        /// </summary>
        private void ScrollUpdateCurrentPage()
        {
            if (m_pDoc == null || m_pDoc.GetReportManager() == null || (m_pDoc.GetReportManager().GetPageDisplay() & 16) == 0)
            {
                return;
            }
            OZPage page = FindPageIn(GetScrollWidth() / 2.0, m_pDoc.getYSCREEN_MARGIN() + 1, true);
            IReportStructure ps = m_pDoc.GetPageStructure(true);
            if (page != null && ps != null)
            {
                ps.SetCurPage(page.GetVPage(), page.GetHPage());
            }
        }

        /// <summary>
        /// Notes which page lies at the view point (x, y) and where on it (pos, report units), so
        /// that recoverScrollPosition brings that spot back to the same view point after a zoom.
        /// </summary>
        public OZPage backupScrollPosition(double x, double y, zajZ pos)
        {
            OZPage page = FindPageIn(x, y, true);
            if (page == null)
            {
                return null;
            }
            zajZ p = translatePoint(page, new IntPoint((int)x, (int)y));
            pos.xT3Q = p.xT3Q;
            pos.xU3Q = p.xU3Q;
            return page;
        }

        public void recoverScrollPosition(OZPage page, double x, double y, zajZ pos)
        {
            if (page == null)
            {
                return;
            }
            zajZ now = reversePoint(page, pos);
            zajZ scroll = GetScrollPosition();
            _SetScrollPosition(new zajZ(scroll.xT3Q + now.xT3Q - x, scroll.xU3Q + now.xU3Q - y));
        }

        /// <summary>Brings the report's current page into view.</summary>
        public void setCurrentPageVisible()
        {
            IReportStructure ps = m_pDoc == null ? null : m_pDoc.GetPageStructure(true);
            if (ps == null || !ps.IsCorrectPage(ps.GetCurVPage(), ps.GetCurHPage()))
            {
                return;
            }
            OZPage page = ps.GetPageComponent(ps.GetCurVPage(), ps.GetCurHPage());
            zajZ off = getOffset(page);
            zajZ scroll = GetScrollPosition();
            _SetScrollPosition(new zajZ(scroll.xT3Q, scroll.xU3Q + off.xU3Q - m_pDoc.getYSCREEN_MARGIN()));
        }

        //==================================================================================== pages

        /// <summary>
        /// Where the page's top left stands in the view panel. Pages shown one (or one pair) at a
        /// time stand at the report's offset; in a scrolling display a page stands at its place in
        /// the layout, with the page gaps before it.
        /// </summary>
        public zajZ getOffset(OZPage page)
        {
            double scale2 = getScale(null);
            zajZ scroll = GetScrollPosition();
            OZCViewerReportManager pManager = m_pDoc.GetReportManager();
            int nPageDisplay = pManager.GetPageDisplay();
            bool bMargin = pManager.GetShowPageMargin();
            double x;
            double y;
            if ((nPageDisplay & 16) == 0)
            {
                x = m_pDoc.m_Offset1.xT3Q * scale2;
                y = m_pDoc.m_Offset1.xU3Q * scale2;
                if (nPageDisplay == 2 && !pManager.isLeftPageAtDoublePage(page))
                {
                    OZPage left = pManager.getPairPageAtDoublePage(page);
                    if (left != null)
                    {
                        x += left.GetReportInformation().GetReportSizeX(bMargin).xGibQ * getScale(left) + m_pDoc.getXPAGE_MARGIN();
                    }
                }
            }
            else
            {
                double left = page.GetLeft();
                double top;
                if (nPageDisplay == 17)
                {
                    top = page.GetTop() + page.GetPageIndexInDoc() * m_pDoc.getYPAGE_MARGIN() / scale2;
                }
                else if (nPageDisplay == 18)
                {
                    top = page.GetTop() + page.GetPageIndexInDoc() / 2 * m_pDoc.getYPAGE_MARGIN() / scale2;
                    if (!pManager.isLeftPageAtDoublePage(page))
                    {
                        OZPage pair = pManager.getPairPageAtDoublePage(page);
                        if (pair != null)
                        {
                            OZCViewerReportInformation info = pair.GetReportInformation();
                            left += info.GetReportSizeX(bMargin).xGibQ * info.GetRatio() + m_pDoc.getXPAGE_MARGIN() / scale2;
                        }
                    }
                }
                else
                {
                    left += page.GetHIndex() * m_pDoc.getXPAGE_MARGIN() / scale2;
                    top = page.GetTop() + page.GetVIndex() * m_pDoc.getYPAGE_MARGIN() / scale2;
                }
                x = (left + m_pDoc.m_Offset1.xT3Q) * scale2;
                y = (top + m_pDoc.m_Offset1.xU3Q) * scale2;
            }
            return new zajZ(x - scroll.xT3Q, y - scroll.xU3Q);
        }

        /// <summary>The page's rectangle in the view panel.</summary>
        public zbjZ getPageBounds(OZPage page)
        {
            zajZ off = getOffset(page);
            OZSize size = page.GetReportInformation().GetReportSizeX(m_pDoc.GetReportManager().GetShowPageMargin());
            double scale = getScale(page);
            return new zbjZ(off.xT3Q, off.xU3Q, off.xT3Q + size.xGibQ * scale, off.xU3Q + size.xHibQ * scale);
        }

        /// <summary>A view point as a point of the page (report units).</summary>
        public zajZ translatePoint(OZPage page, IntPoint p)
        {
            zajZ off = getOffset(page);
            double scale = getScale(page);
            return new zajZ((p.xT3Q - off.xT3Q) / scale, (p.xU3Q - off.xU3Q) / scale);
        }

        public zajZ translatePoint(OZPage page, zajZ p)
        {
            zajZ off = getOffset(page);
            double scale = getScale(page);
            return new zajZ((p.xT3Q - off.xT3Q) / scale, (p.xU3Q - off.xU3Q) / scale);
        }

        /// <summary>A point of the page (report units) as a view point.</summary>
        public zajZ reversePoint(OZPage page, zajZ p)
        {
            zajZ off = getOffset(page);
            double scale = getScale(page);
            return new zajZ(p.xT3Q * scale + off.xT3Q, p.xU3Q * scale + off.xU3Q);
        }

        /// <summary>A rectangle of the view as a rectangle of the page.</summary>
        public zbjZ translateBounds(OZPage page, zbjZ rect)
        {
            zajZ off = getOffset(page);
            double scale = getScale(page);
            return new zbjZ((rect.left - off.xT3Q) / scale, (rect.top - off.xU3Q) / scale, (rect.right - off.xT3Q) / scale, (rect.bottom - off.xU3Q) / scale);
        }

        /// <summary>A rectangle of the page as a rectangle of the view.</summary>
        public zbjZ reverseBounds(OZPage page, zbjZ rect)
        {
            zajZ off = getOffset(page);
            double scale = getScale(page);
            return new zbjZ(rect.left * scale + off.xT3Q, rect.top * scale + off.xU3Q, rect.right * scale + off.xT3Q, rect.bottom * scale + off.xU3Q);
        }

        /// <summary>
        /// Scrolls the view so the component comes into sight (bMoveTop: near the top-left of the
        /// view).
        /// </summary>
        public void MoveComponent(OZPage page, OZCBaseComponent comp, bool bMoveTop)
        {
            if (page == null || comp == null)
            {
                return;
            }
            zbjZ rect = new zbjZ(comp.getLeft(), comp.getTop(), comp.getLeft() + comp.getWidth(), comp.getTop() + comp.getHeight());
            MoveComponentByRect(page, rect, false, bMoveTop);
        }

        /// <summary>
        /// True when the report keeps a fixed frame: a part of its report information nIndex that
        /// stays in view while scrolling.
        /// </summary>
        public bool CheckFixedFrame(int nIndex)
        {
            OZReportTemplate template = m_pDoc == null ? null : m_pDoc.GetTemplate();
            if (template == null || template.X5Zq().size() == 0 || !(template.X5Zq().get(0) is OZReportForm))
            {
                return false;
            }
            oz.viewer.report.OZCViewerReportInformation info = ((OZReportForm)template.X5Zq().get(0)).GetReportInformation(nIndex);
            return info != null && info.m_rFixedFrame != null && !info.m_rFixedFrame.IsRectNull();
        }

        //==================================================================================== painting

        /// <summary>
        /// Paints the pages in view into the panel: each page as white paper with its components,
        /// and what the event handler draws over them (selections, memos, wrapped inputs).
        /// </summary>
        public void OnDraw(Panel panel)
        {
            Canvas canvas = panel as Canvas;
            if (canvas == null || m_pDoc == null || m_pDoc.GetTemplate() == null || m_pDoc.GetReportManager() == null || m_bPainting)
            {
                return;
            }
            m_bPainting = true;
            try
            {
                canvas.Children.Clear();
                Vector<OZPage> pages = GetWrapPages();
                if (pages == null)
                {
                    return;
                }
                curPages = pages;
                OZReportTemplate t = m_pDoc.GetTemplate();
                bool bMargin = m_pDoc.GetReportManager().GetShowPageMargin();
                for (int i = 0; i < pages.size(); i++)
                {
                    OZPage page = pages.get(i);
                    if (page == null)
                    {
                        continue;
                    }
                    OZCViewerReportInformation info = page.GetReportInformation();
                    zajZ off = getOffset(page);
                    double scale = getScale(page);
                    OZSize size = info.GetReportSizeX(bMargin);
                    Rectangle paper = new Rectangle();
                    paper.Width = Math.Max(0, size.xGibQ * scale);
                    paper.Height = Math.Max(0, size.xHibQ * scale);
                    paper.Fill = Brushes.White;
                    paper.Stroke = Brushes.Gray;
                    paper.StrokeThickness = 1;
                    Canvas.SetLeft(paper, off.xT3Q);
                    Canvas.SetTop(paper, off.xU3Q);
                    canvas.Children.Add(paper);

                    double zoom = m_pDoc.GetZoomScale() / 100 * info.GetRatio() * m_pDoc.GetBaseScale();
                    // Without canvas drawing the page is drawn on a bitmap of the paper's size, and
                    // the bitmap is shown where the paper lies.
                    OZBitmap surface = OZCDC.OZ_USE_CANVAS ? null : new OZBitmap(Math.Max(1, (int)Math.Ceiling(paper.Width)), Math.Max(1, (int)Math.Ceiling(paper.Height)), zyuZ.RGB(255, 255, 255));
                    OZCanvasDC dc = surface == null
                        ? new OZCanvasDC(canvas, t.xQWbQ, t.Xplbq(), t.X5kbq(), t.xxWbQ, t.Xxkbq(), m_pDoc.GetDisplayDPI(), zoom, null, 1)
                        : new OZCanvasDC(t.xQWbQ, true, t.Xplbq(), surface.X65bq(), t.X5kbq(), t.xxWbQ, t.Xxkbq(), m_pDoc.GetDisplayDPI(), zoom, null, 1);
                    try
                    {
                        if (surface == null)
                        {
                            dc.SetOffSetX(off.xT3Q);
                            dc.SetOffSetY(off.xU3Q);
                        }
                        page.paint(dc);
                        if (eventHandler != null)
                        {
                            eventHandler.paintAll(dc, i);
                        }
                    }
                    finally
                    {
                        dc.Dispose();
                    }
                    if (surface != null)
                    {
                        Image image = surface.GetImage(0, 0);
                        Canvas.SetLeft(image, off.xT3Q);
                        Canvas.SetTop(image, off.xU3Q);
                        canvas.Children.Add(image);
                    }
                }
            }
            finally
            {
                m_bPainting = false;
            }
        }

        /// <summary>Paints the view again.</summary>
        public void update()
        {
            Invalidate();
        }

        public void setEditMode(bool b)
        {
            m_bEditMode = b;
        }

        public int getAddMemoMode()
        {
            return eventHandler == null ? 0 : eventHandler.getAddMemoMode();
        }

        public void SetFocus()
        {
            if (thisPanel != null)
            {
                ViewerContext.InvokeUI(() =>
                {
                    thisPanel.getOriginal().Focusable = true;
                    thisPanel.getOriginal().Focus();
                });
            }
        }

        //==================================================================================== size

        /// <summary>
        /// The view's size changed: the report lays its pages out for the new size.
        /// </summary>
        public void OnSize()
        {
            if (m_pDoc == null)
            {
                return;
            }
            m_pDoc.InitSizes();
            SetScrollSize(false);
            ReposForControl();
            Invalidate();
        }

        public void OnSize(object source, SizeChangedEventArgs e)
        {
            OnSize();
        }

        /// <summary>The layout follows the new size once the pending work of the UI thread is done.</summary>
        public void UpdateSize_Post()
        {
            ViewerContext.BeginInvokeUI(() => OnSize());
        }

        //==================================================================================== wrapped inputs

        /// <summary>The inputs of the pages in view are placed over the pages.</summary>
        public void Wrap()
        {
            if (eventHandler == null)
            {
                return;
            }
            OZList<OZPage> pages = new OZList<OZPage>();
            if (curPages != null)
            {
                for (int i = 0; i < curPages.size(); i++)
                {
                    pages.Add(curPages.get(i));
                }
            }
            eventHandler.Wrap(pages);
        }

        /// <summary>The inputs are placed again after the pages in view changed (bRepaint: and painted).</summary>
        public void TryWrap(bool bRepaint)
        {
            OnWrap();
            if (bRepaint)
            {
                Invalidate();
            }
        }

        public void UpdateWrap(OZCBaseComponent comp, int type)
        {
            if (eventHandler != null)
            {
                eventHandler.UpdateWrap(comp, type);
            }
        }

        public void UpdateIC(zUmZ pComp, int type)
        {
            if (eventHandler != null)
            {
                eventHandler.UpdateIC(pComp, type);
            }
        }

        public void OnICSubmit(object wParam, int lParam)
        {
            if (eventHandler != null)
            {
                eventHandler.ICSubmit(wParam);
            }
        }

        /// <summary>A radio input was clicked; nScreenID 0 is the main screen.</summary>
        public void OnICRadioClicked(object wParam, int nScreenID)
        {
            if (eventHandler != null)
            {
                eventHandler.ICRadioClicked(wParam, nScreenID == 0);
            }
        }

        /// <summary>Gives the input component's control the focus; bMain false is the sub screen.</summary>
        public void OnICSetFocus(OZCBaseComponent pComp, bool bMain)
        {
            if (eventHandler != null)
            {
                eventHandler.ICSetFocus(pComp, !bMain);
            }
        }

        public void OnICKillFocus(OZCBaseComponent pComp, bool bMain)
        {
            if (eventHandler != null)
            {
                eventHandler.ICKillFocus(pComp, !bMain);
            }
        }

        //==================================================================================== input

        private IntPoint PanelPoint(MouseEventArgs e)
        {
            Point p = e.GetPosition(thisPanel.getOriginal());
            return new IntPoint((int)p.X, (int)p.Y);
        }

        public void mouseMoved(object sender, MouseEventArgs e)
        {
            if (eventHandler == null)
            {
                return;
            }
            if (e.LeftButton == MouseButtonState.Pressed && mousePressedVar)
            {
                eventHandler.OnMouseDrag(thisPanel.getGraphics(), Keyboard.Modifiers, PanelPoint(e));
            }
            else
            {
                eventHandler.OnMouseMove(thisPanel.getGraphics(), Keyboard.Modifiers, PanelPoint(e));
            }
        }

        public void mousePressedL(object sender, MouseButtonEventArgs e)
        {
            mousePressedVar = true;
            SetFocus();
            if (eventHandler == null)
            {
                return;
            }
            if (e.ClickCount == 2)
            {
                eventHandler.OnLButtonDblClk(Keyboard.Modifiers, PanelPoint(e));
            }
            else
            {
                eventHandler.OnLButtonDown(thisPanel.getGraphics(), Keyboard.Modifiers, PanelPoint(e), e.ClickCount);
            }
        }

        public void mouseReleasedL(object sender, MouseButtonEventArgs e)
        {
            mousePressedVar = false;
            if (eventHandler != null)
            {
                eventHandler.OnLButtonUp(thisPanel.getGraphics(), Keyboard.Modifiers, PanelPoint(e));
            }
        }

        public void mousePressedR(object sender, MouseButtonEventArgs e)
        {
            if (eventHandler != null)
            {
                eventHandler.OnRButtonDown(Keyboard.Modifiers, PanelPoint(e));
            }
        }

        public void mouseReleasedR(object sender, MouseButtonEventArgs e)
        {
            if (eventHandler != null)
            {
                eventHandler.OnRButtonUp(Keyboard.Modifiers, PanelPoint(e));
            }
        }

        /// <summary>The wheel scrolls the pages up or down.</summary>
        public void OnMouseWheel(object sender, MouseWheelEventArgs e)
        {
            zajZ pos = GetScrollPosition();
            pos.xU3Q -= e.Delta;
            _SetScrollPosition(pos);
            e.Handled = true;
        }

        public bool OnKeyDown(Key nChar, int nRepCnt, ModifierKeys nFlags)
        {
            return eventHandler != null && eventHandler.OnKeyDown(nChar, nRepCnt, nFlags);
        }

        public bool OnKeyDown(Key nChar, ModifierKeys nFlags)
        {
            return OnKeyDown(nChar, 1, nFlags);
        }
    }
}
