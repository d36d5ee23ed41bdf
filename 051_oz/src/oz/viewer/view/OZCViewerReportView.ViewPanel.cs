/*
 * Drives previous/next movement between input components of a report view, and hosts the panel
 * that the view paints into. FindNextPrevHighlights walks the current page's highlight list first
 * and then the neighbouring pages in page-structure order. GetNextComp uses that search when the
 * component is on that list, and otherwise follows the getNextPrevInput chain. MoveToPrevNextComp
 * combines GetNextComp with FindPrevNextComponent, which may switch the displayed page, and then
 * moves, wraps and optionally focuses the result in the active view. ScrollByPosition centres a
 * point of a page in the visible panel area, taking the viewport from OZViewPanel.GetVisibleRect.
 */
using System;
using System.Drawing;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using oz.viewer.report;
using oz.viewer.wpf.awt;
using String = System.String;
using STextArea = System.Windows.Controls.TextBox;
using SCheckBox = System.Windows.Controls.CheckBox;
using System.Windows;
using System.Windows.Media.Effects;
using Point = oz.@internal.OZPoint;
using Rectangle = oz.viewer.wpf.awt.Rectangle;
using System.Windows.Controls.Primitives;
using Xceed.Wpf.Toolkit.Primitives;
using Graphics = OZGraphics;
using System.Windows.Shapes;
using oz.viewer.opt;
using SColor = System.Windows.Media.Color;
using OZCComponent = OZCBaseComponent;
using OZWComponent = CompSelectionTracker;
using Component = CompSelectionTracker;
using DispatcherHelper = ViewerContext;

namespace oz.viewer.view
{
    /// <summary>
    /// Class for report view
    /// </summary>
    internal partial class OZCViewerReportView
    {
        /// <summary>
        /// Panel that forwards painting and resizing to its owning view; all drawing is done by
        /// pView.OnDraw against the wrapped WPF panel.
        /// </summary>
        internal class OZViewPanel : JPanel, ComponentListener
        {
            public OZViewPanel(OZCViewerReportView pView)
            {
                this.pView = pView;
                // Each size change of the panel reaches pView.OnSize through componentResized.
                base.ComponentResized = new SizeChangedEventHandler(this.componentResized);
            }

            public override void repaint()
            {
                // Repaints synchronously on the calling thread rather than scheduling; update
                // instead goes through the dispatcher helper.
                this.paint(base.getGraphics());
            }

            public override void paint(Graphics g)
            {
                // The Graphics argument is not used; the view draws onto the wrapped element, and
                // comp is null when that element is not a WPF Panel.
                var comp = this.getOriginal() as System.Windows.Controls.Panel;
                this.pView.OnDraw(comp);
            }

            public void update()
            {
                // Routes the invalidate through ViewerContext.InvokeUI rather than calling it
                // directly, unlike repaint.
                DispatcherHelper.InvokeUI(new DispatcherHelper.InvokeUIDelegate(delegate
                {
                    this.pView.Invalidate(true);
                }));
            }

            public void componentResized(object sender, SizeChangedEventArgs e)
            {
                // pView is a public field and may be cleared, so a resize is dropped while it is
                // null.
                if (this.pView != null)
                    this.pView.OnSize();
            }

            /// <summary>
            /// The part of the panel on screen; the panel covers the view's viewport, so this is the
            /// whole panel.
            /// </summary>
            public Rectangle GetVisibleRect()
            {
                System.Windows.FrameworkElement panel = this.getOriginal();
                return new Rectangle(0, 0, panel.ActualWidth, panel.ActualHeight);
            }

            public OZSize GetViewSize()
            {
                System.Windows.FrameworkElement panel = this.getOriginal();
                // Uses ActualWidth and ActualHeight, so before the first WPF layout pass the
                // reported size is 0 by 0.
                return new OZSize(panel.ActualWidth, panel.ActualHeight);
            }

            /// <summary>
            /// Owning view; set in the constructor and public, so callers may read or replace it.
            /// </summary>
            public OZCViewerReportView pView;
        }

        // For showing job status //
        public static readonly int JOB_STATUS_PAUSED = 0x00000001;
        /// <summary>
        /// Together with the paused flag above, each of these flags occupies its own bit, so a
        /// status word can be tested against any of them with a bitwise AND.
        /// </summary>
        public static readonly int JOB_STATUS_ERROR = 0x00000002;
        public static readonly int JOB_STATUS_OFFLINE = 0x00000020;
        public static readonly int JOB_STATUS_PAPEROUT = 0x00000040;
        public static readonly int JOB_STATUS_BLOCKED_DEVQ = 0x00000200;
        public static readonly int JOB_STATUS_USER_INTERVENTION = 0x00000400;

        /// <summary>
        /// get next/prev input
        /// </summary>
        /// <param name="bIsMain"></param>
        /// <param name="pCurrentEditwComp"></param>
        /// <param name="nMode"></param>
        /// <param name="nCheckPrevNextMode"></param>
        /// <param name="nRadioPrevNextMode"></param>
        /// <param name="nToggleButonPrevNextMode"></param>
        /// <returns></returns>
        public OZCComponent FindNextPrevHighlights(bool bIsMain, OZCComponent pCurrentEditwComp, int nMode, int nCheckPrevNextMode, int nRadioPrevNextMode, int nToggleButonPrevNextMode)
        {
            // The search starts from the highlight list of the component's own page; a page
            // without one gives null.
            OZList<zUmZ> pvHighlights = pCurrentEditwComp.m_pOwnerPage.m_pvHighlights;
            if (pvHighlights == null)
                return null;

            OZCComponent pEditComp = pCurrentEditwComp;
            OZCComponent pCompRet = null;
            // The current component must itself be on that list, because its index is the starting
            // point; otherwise the result is null.
            int nIdx = pvHighlights.indexOf(pCurrentEditwComp as zUmZ);
            if (nIdx < 0)
                return pCompRet;

            // A positive nMode searches forward and a negative one backward; zero searches
            // nothing, and the result is null.
            if (nMode > 0)
            {
                // Skip the current entry itself and scan the rest of this page in list order.
                nIdx++;
                while (nIdx < pvHighlights.GetCount())
                {
                    pEditComp = (OZCComponent)pvHighlights.GetAt(nIdx);
                    nIdx++;

                    // CheckSelectableComp decides whether a candidate counts; the three per-type
                    // modes are passed through unchanged.
                    if (CheckSelectableComp(bIsMain, pEditComp, pCurrentEditwComp, nCheckPrevNextMode, nRadioPrevNextMode, nToggleButonPrevNextMode))
                    {
                        // When the prev/next constraint rule is 1, only components with an empty
                        // value are accepted; filled ones are skipped and the scan goes on.
                        if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                        {
                            if (!IsEmptyValue(pEditComp))
                                continue;
                            else
                            {
                                pCompRet = pEditComp;
                                break;
                            }
                        }
                        else
                        {
                            pCompRet = pEditComp;
                            break;
                        }

                    }
                }
                // 다음 페이지, 그 다음 페이지에서 아이템을 검색한다.
                if (pCompRet == null)
                {
                    // Nothing found on this page: locate the current page by scanning every
                    // (vertical, horizontal) position of the page structure, then continue from
                    // the position after it.
                    OZCViewerPageLayout pPageLayout = pCurrentEditwComp.m_pOwnerPage;
                    OZCViewerReportManager manager = m_pDoc.GetReportManager();
                    IReportStructure pageStruct = manager.GetPageStructure(true);
                    int nv;
                    for (nv = 0; nv < manager.GetTotalVPages(true); nv++)
                    {
                        bool checkBreak = false;
                        int nh;
                        for (nh = 0; nh < manager.GetTotalHPageAt(nv, true); nh++)
                        {
                            OZCViewerPageLayout pPage = pageStruct.GetPageComponent(nv, nh);
                            if (pPage == pPageLayout)
                            {
                                // 현재 페이지에서의 다음 페이지는 nv, nh+1이다.
                                // 다다음페이지.. 
                                int nNextNv;
                                // Pages are visited row by row: the rest of the current row from
                                // nh+1, then every later row from column 0. Example: with 2 rows
                                // of 3 and the current page at (0,1), the order is (0,2), (1,0),
                                // (1,1), (1,2).
                                for (nNextNv = nv; nNextNv < manager.GetTotalVPages(true); nNextNv++)
                                {
                                    bool checkBreak2 = false;
                                    int nNextNh;
                                    for (nNextNh = ((nv == nNextNv) ? nh + 1 : 0); nNextNh < manager.GetTotalHPageAt(nNextNv, true); nNextNh++)
                                    {
                                        pPage = pageStruct.GetPageComponent(nNextNv, nNextNh);
                                        if (pPage.m_pvHighlights != null)
                                        {
                                            // Each later page is scanned from its first highlight,
                                            // under the same selectability and empty-value rules
                                            // as the current page.
                                            int nItems = pPage.m_pvHighlights.GetCount();
                                            for (int i = 0; i < nItems; i++)
                                            {
                                                pEditComp = (OZCComponent)pPage.m_pvHighlights.GetAt(i);
                                                if (CheckSelectableComp(bIsMain, pEditComp, pCurrentEditwComp, nCheckPrevNextMode, nRadioPrevNextMode, nToggleButonPrevNextMode))
                                                {
                                                    if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                                    {
                                                        if (!IsEmptyValue(pEditComp))
                                                            continue;
                                                        else
                                                        {
                                                            pCompRet = pEditComp;
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pCompRet = pEditComp;
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // A hit on this page sets checkBreak2, and checkBreak
                                        // below, to carry the stop out through the enclosing
                                        // loops.
                                        if (pCompRet != null)
                                        {
                                            checkBreak2 = true;
                                            break;
                                        }
                                    }

                                    if (checkBreak2)
                                        break;
                                }

                                // Once the current page has been located, the outer scan stops
                                // whether or not a component turned up.
                                checkBreak = true;
                                break;
                            }
                        }

                        if (checkBreak)
                            break;
                    }
                }
            }
            else if (nMode < 0)
            {
                // The backward search mirrors the forward one: earlier entries of the same list,
                // nearest first.
                nIdx--;
                while (nIdx >= 0)
                {
                    pEditComp = (OZCComponent)pvHighlights.GetAt(nIdx);
                    nIdx--;

                    if (CheckSelectableComp(bIsMain, pEditComp, pCurrentEditwComp, nCheckPrevNextMode, nRadioPrevNextMode, nToggleButonPrevNextMode))
                    {
                        if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                        {
                            if (!IsEmptyValue(pEditComp))
                                continue;
                            else
                            {
                                pCompRet = pEditComp;
                                break;
                            }
                        }
                        else
                        {
                            pCompRet = pEditComp;
                            break;
                        }
                    }
                }

                if (pCompRet == null)
                {
                    OZCViewerPageLayout pPageLayout = pCurrentEditwComp.m_pOwnerPage;
                    OZCViewerReportManager manager = m_pDoc.GetReportManager();
                    IReportStructure pageStruct = manager.GetPageStructure(true);
                    int nv;
                    for (nv = 0; nv < manager.GetTotalVPages(true); nv++)
                    {
                        bool checkBreak = false;
                        int nh;
                        for (nh = 0; nh < manager.GetTotalHPageAt(nv, true); nh++)
                        {
                            OZCViewerPageLayout pPage = pageStruct.GetPageComponent(nv, nh);
                            if (pPage == pPageLayout)
                            {
                                // 이전페이지, 그 전 페이지
                                int nPrevNv;
                                // Pages are visited in reverse: earlier columns of the current row
                                // from nh-1, then each earlier row from its last column. Example:
                                // with rows of 3 and the current page at (1,1), the order is
                                // (1,0), (0,2), (0,1), (0,0).
                                for (nPrevNv = nv; nPrevNv >= 0; nPrevNv--)
                                {
                                    bool checkBreak2 = false;
                                    int nPrevNh;
                                    for (nPrevNh = ((nv == nPrevNv) ? nh - 1 : manager.GetTotalHPageAt(nPrevNv, true) - 1); nPrevNh >= 0; nPrevNh--)
                                    {
                                        pPage = pageStruct.GetPageComponent(nPrevNv, nPrevNh);
                                        if (pPage.m_pvHighlights != null)
                                        {
                                            int nItems = pPage.m_pvHighlights.GetCount();
                                            // Within each earlier page the highlights are read
                                            // from last to first, so the nearest preceding one
                                            // wins.
                                            for (int i = nItems - 1; i >= 0; i--)
                                            {
                                                pEditComp = (OZCComponent)pPage.m_pvHighlights.GetAt(i);
                                                if (CheckSelectableComp(bIsMain, pEditComp, pCurrentEditwComp, nCheckPrevNextMode, nRadioPrevNextMode, nToggleButonPrevNextMode))
                                                {
                                                    if (GetDocument().GetOptAll().GetOptEForm().GetPrevNextConstraintRule() == 1)
                                                    {
                                                        if (!IsEmptyValue(pEditComp))
                                                            continue;
                                                        else
                                                        {
                                                            pCompRet = pEditComp;
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pCompRet = pEditComp;
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        if (pCompRet != null)
                                        {
                                            checkBreak2 = true;
                                            break;
                                        }
                                    }

                                    if (checkBreak2)
                                        break;
                                }

                                checkBreak = true;
                                break;
                            }
                        }

                        if (checkBreak)
                            break;
                    }
                }
            }

            if (pCompRet == null)
                return null;

            // Landing back on the starting component counts as no move.
            if (pCurrentEditwComp == pCompRet)
                return null;

            if (pCompRet != null)
            {	// viewer manager
                // Page display mode limits where the result may lie. In mode 1 any other page, and
                // in mode 2 any page other than the one paired with the current page, is allowed
                // only when page navigation by prev/next is enabled; other modes have no limit.
                int nDisplay = m_pDoc.GetReportManager().GetPageDisplay();
                if (nDisplay == 1)
                {
                    if (pCurrentEditwComp.m_pOwnerPage != pCompRet.m_pOwnerPage)
                    {
                        if (!m_pDoc.GetOptAll().GetOptApplet().IsPageNavigateByPrevNext())
                        {
                            pCompRet = null;
                        }
                    }
                }
                else if (nDisplay == 2)
                {
                    if (pCurrentEditwComp.m_pOwnerPage != pCompRet.m_pOwnerPage)
                    {
                        OZCViewerPageLayout pairPage = m_pDoc.GetReportManager().getPairPageAtDoublePage(pCurrentEditwComp.m_pOwnerPage);
                        if (pairPage != pCompRet.m_pOwnerPage)
                        {
                            if (!m_pDoc.GetOptAll().GetOptApplet().IsPageNavigateByPrevNext())
                            {
                                pCompRet = null;
                            }
                        }
                    }
                }
            }
            return pCompRet;
        }

        /// <summary>
        /// same as findNextPrevHighlights, but nMode may 1(next), -1(prev)
        /// </summary>
        /// <param name="bIsMain"></param>
        /// <param name="pCurrentEditComp"></param>
        /// <param name="bNext"></param>
        /// <param name="nCheckPrevNextMode"></param>
        /// <param name="nRadioPrevNextMode"></param>
        /// <param name="nToggleButonPrevNextMode"></param>
        /// <returns></returns>
        public OZCComponent GetNextComp(bool bIsMain, OZCComponent pCurrentEditComp, bool bNext, int nCheckPrevNextMode, int nRadioPrevNextMode, int nToggleButonPrevNextMode)
        {
            // A null start gives null.
            if (pCurrentEditComp == null)
                return null;

            OZCComponent pComp = null;

            if (pCurrentEditComp.m_pOwnerPage.m_pvHighlights != null)
            {
                int nIndex = pCurrentEditComp.m_pOwnerPage.m_pvHighlights.indexOf(pCurrentEditComp as zUmZ);
                if (nIndex >= 0)
                {
                    // When the component is on its page's highlight list, the highlight search
                    // decides alone: a null there is final, and the input chain below is not
                    // tried.
                    pComp = FindNextPrevHighlights(bIsMain, pCurrentEditComp, bNext ? 1 : -1, nCheckPrevNextMode, nRadioPrevNextMode, nToggleButonPrevNextMode);
                    if (pComp == null)
                        return null;
                }
            }

            if (pComp != null)
                return pComp;

            // Otherwise the getNextPrevInput chain is followed; visitHash records the hash codes
            // already seen, so a chain that comes back to a recorded component returns null
            // instead of looping.
            HashMap<int, int> visitHash = new HashMap<int, int>();
            visitHash.put(pCurrentEditComp.hashCode(), 0);

            OZCComponent pEditComp = getNextPrevInput(pCurrentEditComp, bNext);
            while (pEditComp != null)
            {
                if (visitHash.containsKey(pEditComp.hashCode()))
                    return null;

                // The first component that CheckSelectableComp accepts ends the walk; rejected
                // ones are recorded and stepped past.
                bool nContinue = CheckSelectableComp(bIsMain, pEditComp, pCurrentEditComp, nCheckPrevNextMode, nRadioPrevNextMode, nToggleButonPrevNextMode);

                if (nContinue)
                    break;
                else
                {
                    visitHash.put(pEditComp.hashCode(), 0);
                    pEditComp = getNextPrevInput(pEditComp, bNext);
                    continue;
                }
            }

            if (pEditComp == null)
                return null;

            if (pCurrentEditComp == pEditComp)
                return null;

            if (pEditComp != null)
            {	// viewer manager
                // The same page-display limit as at the end of FindNextPrevHighlights applies to
                // the chain result.
                int nDisplay = m_pDoc.GetReportManager().GetPageDisplay();
                if (nDisplay == 1)
                {
                    if (pCurrentEditComp.m_pOwnerPage != pEditComp.m_pOwnerPage)
                    {
                        if (!m_pDoc.GetOptAll().GetOptApplet().IsPageNavigateByPrevNext())
                        {
                            pEditComp = null;
                        }
                    }
                }
                else if (nDisplay == 2)
                {
                    if (pCurrentEditComp.m_pOwnerPage != pEditComp.m_pOwnerPage)
                    {
                        OZCViewerPageLayout pairPage = m_pDoc.GetReportManager().getPairPageAtDoublePage(pCurrentEditComp.m_pOwnerPage);
                        if (pairPage != pEditComp.m_pOwnerPage)
                        {
                            if (!m_pDoc.GetOptAll().GetOptApplet().IsPageNavigateByPrevNext())
                            {
                                pEditComp = null;
                            }
                        }
                    }
                }
            }
            return pEditComp;
        }

        /// <summary>
        /// Moves to the previous or next input of pComp and returns its wrapping component, or null
        /// when there is no target or no wrapper is found.
        /// </summary>
        public Component MoveToPrevNextComp(OZCBaseComponent pComp, bool bNext, bool bFocus)
        {
            // set current to focus
            OZCBaseComponent pNextComp = GetNextComp(pComp.m_pDoc.IsMain(), (OZCComponent)pComp, bNext, 0, 0, 0);
            // FindPrevNextComponent may switch the displayed page to the target's page, or return
            // null when the display mode forbids crossing pages.
            if (pNextComp != null)
                pNextComp = FindPrevNextComponent(pComp, pNextComp);
            if (pNextComp != null)
            {
                // The component is moved in this view and also in the active view when that is a
                // different one; wrapping and focus use the active view.
                MoveComponent(pNextComp.m_pOwnerPage, pNextComp, false);
                OZCViewerReportView pNextView = m_pMainFrame.GetAcitveView();
                if (pNextView != this)
                {
                    pNextView.MoveComponent(pNextComp.m_pOwnerPage, pNextComp, false);
                }
                // TryWrap(true) runs before FindWrappingCompFromOZCComp; a null wrapper makes the
                // method return null even though the component was already moved.
                pNextView.TryWrap(true);
                OZWComponent comp = pNextView.FindWrappingCompFromOZCComp(pNextComp);
                if (bFocus && comp != null)
                    comp.setFocus();

                if (comp == null)
                    return null;

                return comp;
            }

            return null;
        }

        /**
		 * get screen tool.
		 * if you are not input office, should return SCREENTOOL_MOVE 
		 * @return
		 */
        private int GetScreenTool()
        {
            // The template's tool is used only while the comment options are in input mode;
            // otherwise 1 is returned whatever the template says.
            int scrTool = m_pDoc.GetTemplate().GetScreenTool();

            OZCViewerOptComment pOptComment = m_pMainFrame.GetGlobalOptAll().GetOptComment();
            if (!pOptComment.IsInputMode())
                scrTool = 1;

            return scrTool;
        }
        /***
		 * Viewer by bookmark
		 * 
		 * The user can see scrolled the page position of page by property of pPage
		 * 
		 */
        public void ScrollByPosition(OZCViewerPageLayout page, float x, float y, int type, bool isMain)
        {
            // Only type 0 is handled; any other type does nothing.
            if (type == 0)
            {
                // The call applies only when isMain matches whether this view's template is the
                // main one.
                if (m_pDoc.GetTemplate().IsMain())
                {
                    if (!isMain) return;
                }
                else
                {
                    if (isMain) return;
                }
                OZCViewerReportManager manager = m_pDoc.GetReportManager();
                IReportStructure pageStruct = manager.GetPageStructure(true);

                int nPageX = page.GetPageFrameX();
                int nPageY = page.GetPageFrameY();
                // Page positions outside the page structure are ignored.
                if (pageStruct.IsCorrectPage(nPageX, nPageY))
                {
                    // When bit 16 of the page display value is clear, the view first switches to
                    // the page if it is not already the current one.
                    if ((m_pDoc.GetReportManager().GetPageDisplay() & 16) == 0)
                    {
                        if (nPageX != pageStruct.GetCurVPage() || nPageY != pageStruct.GetCurHPage())
                        {
                            m_pDoc.GetPagesControl().PageMoveTo(nPageX, nPageY, false);
                        }
                    }
                    Point pt = new Point((double)x, (double)y);
                    // The page-relative point is converted by reversePoint before it is used for
                    // scrolling.
                    Point convertedPt = reversePoint(page, pt);
                    Rectangle viewport = thisPanel.GetVisibleRect();
                    // The viewport is narrowed by the report margins: the left margin comes off
                    // both horizontal edges and the top margin off both vertical edges. Example:
                    // an 800x600 viewport with margins left 20 and top 30 gives 760x540.
                    CRect noMarginViewport = new CRect(viewport);

                    OZCViewerReportInformation reportInfo = page.GetReportInformation();
                    noMarginViewport.left += (int)reportInfo.GetReportMargin().left;
                    noMarginViewport.top += (int)reportInfo.GetReportMargin().top;
                    noMarginViewport.right -= (int)reportInfo.GetReportMargin().left;
                    noMarginViewport.bottom -= (int)reportInfo.GetReportMargin().top;
                    Point curScroll = this.GetScrollPosition();
                    // The new scroll position puts the converted point at the centre of the
                    // narrowed box. With the example above, convertedPt.x 1000 and scroll x 200, x
                    // becomes 1000 + 200 - 380 = 820.
                    this._SetScrollPosition(
                        new Point(
                            convertedPt.x + curScroll.x - noMarginViewport.Width() / 2,
                            convertedPt.y + curScroll.y - noMarginViewport.Height() / 2));
                    this.Invalidate();

                    // Called after the scroll position is set, so it sees the new position.
                    ScrollUpdateCurrentPage();
                }
            }
        }

        /// <summary>
        /// Applies the page-display limit to a chosen target and, when crossing pages is allowed,
        /// performs the page change; returns null when it is not allowed.
        /// </summary>
        public OZCComponent FindPrevNextComponent(OZCBaseComponent pComp, OZCBaseComponent pNextComp)
        {
            // check avaiable PageMoveTo
            int nDisplay = m_pDoc.GetReportManager().GetPageDisplay();
            if (nDisplay == 1)
            {
                if (pComp.m_pOwnerPage != pNextComp.m_pOwnerPage)
                {
                    if (m_pDoc.GetOptAll().GetOptApplet().IsPageNavigateByPrevNext())
                    {
                        // PageMoveTo shows the target's page before TryWrap(true) is run on this
                        // view.
                        GetDocument().GetPagesControl().PageMoveTo(pNextComp.m_pOwnerPage.GetPageFrameX(), pNextComp.m_pOwnerPage.GetPageFrameY(), false, true, true);
                        TryWrap(true);
                    }
                    else
                    {
                        pNextComp = null;
                    }
                }
            }
            else if (nDisplay == 2)
            {
                if (pComp.m_pOwnerPage != pNextComp.m_pOwnerPage)
                {
                    // A target on the page paired with the current one needs no page move and is
                    // returned as is.
                    OZCViewerPageLayout pairPage = m_pDoc.GetReportManager().getPairPageAtDoublePage(pComp.m_pOwnerPage);
                    if (pairPage != pNextComp.m_pOwnerPage)
                    {
                        if (m_pDoc.GetOptAll().GetOptApplet().IsPageNavigateByPrevNext())
                        {
                            GetDocument().GetPagesControl().PageMoveTo(pNextComp.m_pOwnerPage.GetPageFrameX(), pNextComp.m_pOwnerPage.GetPageFrameY(), false, true, true);
                            TryWrap(true);
                        }
                        else
                        {
                            pNextComp = null;
                        }
                    }
                }
            }

            return (OZCComponent)pNextComp;
        }
    }
}
