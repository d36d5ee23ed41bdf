/*
 * Lays out one small tile per report page on a grid, lets the user mark pages with the mouse, and
 * moves between pages with the keys. SetView and then SetPageCtrl must run first: SetPageCtrl
 * fetches the page structure and report manager, clears the tiles and calls CreateTiles, which
 * places every tile through CreateTile and GetPoint, both of which read the view or the manager.
 * Tile state 1 marks the current page and state 2 a selected page. The mouse handlers change these
 * states and then call SetSelectedPages, which reports the marked row/column pairs back to the
 * report manager. SetCurrentPage moves the current index and scrolls its tile into view.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using oz.viewer.error;
using oz.viewer.report;
using oz.viewer.ui.dlg;
using oz.viewer.ui.item;
using oz.viewer.ui.util;
using oz.viewer.view;
using oz.viewer.doc;

namespace oz.viewer.doc
{
    using OZPoint = oz.@internal.OZPoint;
    using OZRect = oz.@internal.OZRect;

    class OZCTileDoc : UIPanel
    {
        private const long serialVersionUID = 2974174160254186259L;

        /// <summary>
        /// Tiles in creation order, row after row; a tile's position here equals the index it was
        /// given in CreateTile.
        /// </summary>
        private Vector<OZCTile> mbox;
        public const int CNT = 3;
        public const int GAP = 1;
        private OZCViewerReportManager m_pManager;
        /// <summary>
        /// Next free slot while CreateTiles runs; it is reset to 0 before each rebuild.
        /// </summary>
        private int mnIndex;
        /// <summary>
        /// Tile index of the current page, taken from the page structure and compared with each new
        /// tile's index to decide which tile starts in state 1.
        /// </summary>
        private int mnCurIndex;
        /// <summary>
        /// Set by double-click and drag selection so that the next SetCurrentScroll keeps the
        /// states they set; SetCurrentScroll clears it again, so it lasts for one call.
        /// </summary>
        private bool m_bClickedAndDragged;
        /// <summary>
        /// Grows in GetPoint to the furthest tile corner plus 16, then gets one more unit per side
        /// at the end of CreateTiles.
        /// </summary>
        private IntSize mDocSize;
        private OZCPagesControl m_pCtrl;
        private z6BZ m_pView;
        private IReportStructure m_pStru;
        
        /// <summary>
        /// A call to Task() that returns true is treated as the second press of a double click for
        /// that button.
        /// </summary>
        private MouseClickEvent _doubleClickL = new MouseClickEvent();
        private MouseClickEvent _doubleClickR = new MouseClickEvent();

        public OZNavigator m_pNavigator;
        private OZDragRect dragRect;

        public OZCTileDoc(OZNavigator navigator)
        {
            m_pView = null;
            m_pCtrl = null;
            mnIndex = 0;
            mnCurIndex = 0;
            m_pStru = null;
            mbox = new Vector<OZCTile>();
            m_bClickedAndDragged = false;
            m_pManager = null;
            m_pNavigator = navigator;
            mDocSize = new IntSize();
            dragRect = new OZDragRect(OZUIConst.dash_line, OZColor.xtwdQ, OZColor.xswdQ);
            this.setLayout(null);

            addMouseMotionListener(mouseDragged);

            addLMouseListener(mousePressedL, mouseReleased);
            addRMouseListener(mousePressedR, mouseReleased);

            addKeyListener(keyPressed);

            setBackground(OZColor.xswdQ);
            this.setVisible(true);
        }

        /// <summary>
        /// The manager's selected points are matched with xT3Q against the row and xU3Q against the
        /// column. A null list counts as nothing selected. A page found there starts in state 2 and
        /// marked selected; otherwise the tile gets state 1 if its index is the current one, else
        /// state 0. m_pManager must already be set by SetPageCtrl.
        /// </summary>
        public void CreateTile(int row, int col)
        {
            Vector<IntPoint> selectedPnts = m_pManager.GetSelectedPages();
            bool f = false;
            if (selectedPnts != null)
            {
                for (int i = 0; i < selectedPnts.GetSize(); i++)
                {
                    IntPoint pnt = selectedPnts.GetAt(i);
                    if (pnt.xT3Q == row && pnt.xU3Q == col)
                    {
                        f = true;
                        break;
                    }
                }
            }
            OZCTile tile = new OZCTile();
            IntPoint pnt1 = GetPoint(row, col);
            tile.SetSelected(false);
            tile.SetPoint(ToTilePoint(pnt1));
            tile.SetIndex(mnIndex);
            tile.SetPageIndex(row, col);
            if (f)
            {
                tile.SetState(2);
                tile.SetSelected(true);
            } 
            else 
            {
                tile.SetState(mnIndex != mnCurIndex ? 0 : 1);
            }
            // Tiles are stored back to back, so index i always holds the i-th page visited by the
            // row/column loop.
            mbox.SetAtGrow(mnIndex, tile);
            mnIndex++;
            // 表示ページ全体 の コントロールサイズを決める。
            double width = Math.Max(pnt1.xT3Q + 16, Math.Max(m_pView.X1ucq(), 210));
            double height = Math.Max(pnt1.xU3Q + 16, Math.Max(m_pView.XZucq(), 140));
            this.setPreferredSize(new Dimension2D(width, height));
        }

        /// <summary>
        /// Tiles are drawn in index order after XKgq runs.
        /// </summary>
        public override void paint(OZGraphics g)
        {
            this.XKgq();
            for (int i = 0; i < mbox.GetSize(); i++)
            {
                OZCTile tile = mbox.GetAt(i);
                tile.draw(g);
            }
        }

        /// <summary>
        /// Without a page control this shows an error and returns, leaving the tile list empty.
        /// Each row can hold a different number of columns because the inner bound comes from
        /// GetTotalHPageAt(row).
        /// </summary>
        public void CreateTiles()
        {
            mnIndex = 0;
            mnCurIndex = m_pStru.GetCurPage();
            mDocSize.xGibQ = 0;
            mDocSize.xHibQ = 0;
            if (m_pCtrl == null)
            {
                //エラー処理
                OZCMessage.Showerrmsg(1020080000, 1020080003);
                return;
            }

            for (int row = 0; row < m_pStru.GetTotalVPage(); row++)
            {
                for (int col = 0; col < m_pStru.GetTotalHPageAt(row); col++)
                {
                    CreateTile(row, col);
                }
            }
            // Example: a single tile at (1,1) makes GetPoint set each side to 17, and these two
            // lines make it 18.
            mDocSize.xGibQ++;
            mDocSize.xHibQ++;
            Xeucq();
            this.SetCurrentScroll();
            this.repaint();
        }

        /// <summary>
        /// A null control is ignored and the previous control, structure and tiles stay in place.
        /// </summary>
        public void SetPageCtrl(OZCPagesControl pCtrl)
        {
            if (pCtrl == null)
            {
                return;
            }
            m_pCtrl = pCtrl;
            m_pStru = m_pCtrl.GetPageStructure();
            m_pManager = m_pCtrl.GetReportManager();
            RemoveBox();
            CreateTiles();
        }
        public void InitTiles()
        {
            InitTileStates(true);
        }

        // Tile の view をクリアするかどうか
        public void InitTileStates(bool isClear)
        {
            for (int i = 0; i < mbox.GetSize(); i++)
            {
                OZCTile tile = mbox.GetAt(i);
                if (isClear || tile.GetState() != 2)
                {
                    tile.SetState(0);
                }
                tile.SetSelected(false);
            }
        }

        private static OZPoint ToTilePoint(IntPoint p)
        {
            return new OZPoint(p.xT3Q, p.xU3Q);
        }

        /// <summary>
        /// Column 0 maps to x 1 and any other column to col*21, and rows map the same way to y.
        /// Example: row 2, col 3 gives (63, 42). As a side effect the document size grows: with a
        /// width of 0, x 63 makes it 79.
        /// </summary>
        public IntPoint GetPoint(int row, int col)
        {
            IntPoint pnt = new IntPoint();
            pnt.xT3Q = col == 0 ? 1 : col * 21;
            pnt.xU3Q = row == 0 ? 1 : row * 21;
            if (mDocSize.xGibQ < pnt.xT3Q)
            {
                mDocSize.xGibQ = pnt.xT3Q + 16;
            }
            if (mDocSize.xHibQ < pnt.xU3Q)
            {
                mDocSize.xHibQ = pnt.xU3Q + 16;
            }
            return pnt;
        }

        public void RemoveBox()
        {
            mbox.RemoveAll();
        }

        public OZCPagesControl GetPageCtrl()
        {
            return m_pCtrl;
        }

        public Vector<OZCTile> GetTileArray()
        {
            return mbox;
        }

        /// <summary>
        /// Only the first tile hit gets state 1, and its selected flag is left as it is. Selected
        /// pages are reported whether or not a tile was hit. Returns null on a miss.
        /// </summary>
        public OZCTile SetClickedTile(IntPoint point)
        {
            for (int i = 0; i < mbox.GetSize(); i++)
            {
                OZCTile tile = mbox.GetAt(i);
                if (tile.IsClicked(ToTilePoint(point)))
                {
                    tile.SetState(1);
                    SetSelectedPages();
                    return tile;
                }
            }
            SetSelectedPages();
            return null;
        }

        /// <summary>
        /// A hit tile becomes state 2 and selected. On a miss, SetSelected marks every state-1 tile
        /// as selected (its state stays 1) before the report.
        /// </summary>
        public OZCTile SetClickedTileWithShift(IntPoint point)
        {
            for (int i = 0; i < mbox.GetSize(); i++)
            {
                OZCTile tile = mbox.GetAt(i);
                if (tile.IsClicked(ToTilePoint(point)))
                {
                    tile.SetState(2);
                    tile.SetSelected(true);
                    SetSelectedPages();
                    return tile;
                }
            }
            SetSelected();
            SetSelectedPages();
            return null;
        }

        /// <summary>
        /// Every tile that reports a double click is marked, with no early exit.
        /// </summary>
        public void SetDoubleClickedTile(IntPoint point)
        {
            m_bClickedAndDragged = true;
            for (int i = 0; i < mbox.GetSize(); i++)
            {
                OZCTile tile = mbox.GetAt(i);
                if (tile.IsDoubleClicked(ToTilePoint(point)))
                {
                    tile.SetState(2);
                    tile.SetSelected(true);
                }
            }
            SetSelectedPages();
        }

        /// <summary>
        /// Without Shift, earlier state-1 tiles drop to 0 and all selected flags are cleared, so
        /// only tiles inside the rectangle are reported. Earlier state-2 tiles still keep their
        /// state. With Shift, the earlier flags stay and the rectangle adds to them.
        /// </summary>
        public void SetDraggedTile(OZRect rectTracker, bool bShifted)
        {
            if (!bShifted)
            {
                InitTileStates(false);
            }
            m_bClickedAndDragged = true;
            for (int i = 0; i < mbox.GetSize(); i++)
            {
                OZCTile tile = mbox.GetAt(i);
                if (tile.IsDragged(rectTracker))
                {
                    tile.SetState(2);
                    tile.SetSelected(true);
                }
            }
            SetSelectedPages();
        }

        public IntSize GetDocumentSize()
        {
            return mDocSize;
        }

        /// <summary>
        /// The panel takes the view's current size.
        /// </summary>
        public void SetView(z6BZ pView)
        {
            m_pView = pView;
            setSize(pView.getSize().width, pView.getSize().height);
        }

        /// <summary>
        /// Does nothing when the current index has no tile. Unless a click or drag has just set the
        /// states, other tiles are reset first. The current tile becomes state 1 only if it isn't
        /// already selected (state 2). Then a 16 by 16 area at its corner is scrolled into view.
        /// </summary>
        public void SetCurrentScroll()
        {
            if (mbox.GetSize() <= 0 || mbox.GetSize() <= mnCurIndex)
            {
                return;
            }
            if (!m_bClickedAndDragged)
            {
                InitTileStates(false);
            }
            m_bClickedAndDragged = false;
            OZCTile tileCur = mbox.GetAt(mnCurIndex);
            if (tileCur.GetState() != 2)
            {
                tileCur.SetState(1);
            }
            m_pView.scrollRectToVisible(new OZRect2D(tileCur.GetPoint().xT3Q, tileCur.GetPoint().xU3Q, 16, 16));
        }
        /// <summary>
        /// Returns false and keeps the old current page when the index is at or past the tile
        /// count.
        /// </summary>
        public bool SetCurrentPage(int index)
        {
            if (mbox.GetSize() <= 0 || mbox.GetSize() <= index)
            {
                return false;
            }
            mnCurIndex = index;
            SetCurrentScroll();
            repaint();
            return true;
        }
        /// <summary>
        /// Uses the selected flag, not the state, and sends each page as (row, col). Without a
        /// manager the list is built but not sent.
        /// </summary>
        public void SetSelectedPages()
        {
            ZArray<IntPoint> arrPages = new ZArray<IntPoint>();
            for (int i = 0; i < mbox.GetSize(); i++)
            {
                OZCTile tile = mbox.GetAt(i);
                if (tile.IsSelected())
                {
                    IntPoint pnt = new IntPoint(tile.GetRow(), tile.GetCol());
                    arrPages.Add(pnt);
                }
            }
            if (m_pManager != null)
            {
                m_pManager.SetSelectedPages(arrPages);
            }
        }
        public void SetSelected()
        {
            for (int i = 0; i < mbox.GetSize(); i++)
            {
                OZCTile tile = mbox.GetAt(i);
                if (tile.GetState() == 1)
                {
                    tile.SetSelected(true);
                }
            }
        }

        /// <summary>
        /// A right press changes tiles only on a double click or with Shift held; a plain right
        /// press only starts a drag rectangle. Marking the routed event handled stops it from
        /// reaching parent elements.
        /// </summary>
        public void mousePressedR(Object sender, MouseButtonEventArgs me)
        {
            dragRect.clickPoint(me.GetPosition((IInputElement)sender));
            if (_doubleClickR.Task())
            {
                SetDoubleClickedTile(new IntPoint(me.GetPosition((IInputElement)sender)));
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0)
            {
                SetClickedTileWithShift(new IntPoint(me.GetPosition((IInputElement)sender)));
            }
            repaint();
            me.Handled = true;
        }

        /// <summary>
        /// True between a left press and the release; mouseDragged draws the rectangle only while
        /// it is set.
        /// </summary>
        private bool isDrag = false;
        /// <summary>
        /// A double click first clears all states and then marks the tiles under the pointer. Shift
        /// adds the hit tile. A plain press clears everything, makes the hit tile current and asks
        /// the navigator to show its page.
        /// </summary>
        public void mousePressedL(Object sender, MouseButtonEventArgs me)
        {
            isDrag = true;
            dragRect.clickPoint(me.GetPosition((IInputElement)sender));
            if (_doubleClickL.Task())
            {
                InitTiles();
                SetDoubleClickedTile(new IntPoint(me.GetPosition((IInputElement)sender)));
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0)
            {
                SetClickedTileWithShift(new IntPoint(me.GetPosition((IInputElement)sender)));
            }
            else
            {
                InitTiles();
                OZCTile tile = SetClickedTile(new IntPoint(me.GetPosition((IInputElement)sender)));
                if (tile != null)
                {
                    m_pNavigator.PageMoveTo(tile.GetRow(), tile.GetCol());
                }
            }
            repaint();
        }

        /// <summary>
        /// When the drag rectangle reports an ended drag, the last rectangle is drawn with false,
        /// and its area selects tiles, adding to the selection if Shift is held at release.
        /// </summary>
        public void mouseReleased(Object sender, MouseButtonEventArgs e)
        {
            if (dragRect.isDragingEnd())
            {
                dragRect.drawDragRect(this.getGraphics(), e.GetPosition((IInputElement)sender), false);
                SetDraggedTile(dragRect.getDragArea(), ((Keyboard.Modifiers & ModifierKeys.Shift) != 0));
                repaint();
            }
            isDrag = false;
        }

        public void mouseDragged(Object sender, MouseEventArgs e)
        {
            if (isDrag)
            {
                dragRect.drawDragRect(this.getGraphics(), e.GetPosition((IInputElement)sender), true);
            }
        }

        /// <summary>
        /// Down and Up pass true and Right and Left pass false to the same next/previous calls.
        /// Key.Next and Key.Prior are Page Down and Page Up, which map to bottom and top.
        /// </summary>
        public void keyPressed(Object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Down:
                    m_pNavigator.PageToNext(true);
                    break;
                case Key.Right:
                    m_pNavigator.PageToNext(false);
                    break;
                case Key.Up:
                    m_pNavigator.PageToPrev(true);
                    break;
                case Key.Left:
                    m_pNavigator.PageToPrev(false);
                    break;
                case Key.Home:
                    m_pNavigator.PageToHome(false);
                    break;
                case Key.End:
                    m_pNavigator.PageToEnd(false);
                    break;
                case Key.Next:
                    m_pNavigator.PageToBottom(false);
                    break;
                case Key.Prior:
                    m_pNavigator.PageToTop(false);
                    break;
                default:
                    break;
            }
        }
    }
}
