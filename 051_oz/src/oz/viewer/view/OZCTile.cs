/*
 * Models a 16 by 16 tile at a stored top-left point, with a drawing state, a row and column, an
 * index and a separate selected flag. Hit tests compare a point or a drag rectangle with the
 * tile's box. draw paints a rounded box with three inner lines, plus a check mark in any state but
 * NORMAL. All of them read mxy, which SetPoint supplies.
 */
using oz.viewer.ui.item;
using OZPoint = oz.@internal.OZPoint;
using OZRect = oz.@internal.OZRect;

namespace oz.viewer.view
{
    class OZCTile
    {
        public const int SELECTED = 2;
        public const int PREVIEWED = 1;
        public const int NORMAL = 0;
        public const int WIDTH = 16;
        public const int HEIGHT = 16;
        /// <summary>
        /// Offsets of the three lines drawn across the tile, which cut its 16-pixel height into
        /// four strips of 4; draw also uses Y3 as an x offset for the check mark.
        /// </summary>
        const int Y1 = 4;
        const int Y2 = 8;
        const int Y3 = 12;
        public OZPoint mxy;
        /// <summary>
        /// Meant to hold NORMAL, PREVIEWED or SELECTED; draw still puts a check mark in TileCheck
        /// on a tile with any other value.
        /// </summary>
        public int STATE;
        public int mnRow;
        public int mnCol;
        public int mnIndex;
        /// <summary>
        /// Kept apart from STATE; neither setter changes the other.
        /// </summary>
        public bool mbSelected;

        public OZCTile()
        {
            STATE = NORMAL;
            // -1 marks a tile with no row or column until SetPageIndex runs.
            mnRow = -1;
            mnCol = -1;
            mnIndex = 0;
            mbSelected = false;
        }

        public void SetPoint(OZPoint p)
        {
            mxy = p;
        }

        public OZPoint GetPoint()
        {
            return mxy;
        }

        public void SetState(int state)
        {
            STATE = state;
        }

        public int GetState()
        {
            return STATE;
        }

        public void SetPageIndex(int row, int col)
        {
            mnRow = row;
            mnCol = col;
        }

        public int GetRow()
        {
            return mnRow;
        }

        public int GetCol()
        {
            return mnCol;
        }

        public void SetIndex(int index)
        {
            mnIndex = index;
        }

        public int GetIndex()
        {
            return mnIndex;
        }

        /// <summary>
        /// Edges count as inside: with mxy at (10, 20), the point (26, 36) hits and (27, 36)
        /// misses.
        /// </summary>
        public bool IsClicked(OZPoint point)
        {
            if (mxy.x <= point.x && mxy.y <= point.y
                && mxy.x + WIDTH >= point.x
                && mxy.y + HEIGHT >= point.y)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests only the vertical band, so any x passes; with mxy.y at 20, every y from 20 to 36
        /// counts.
        /// </summary>
        public bool IsDoubleClicked(OZPoint point)
        {
            if (mxy.y <= point.y && mxy.y + HEIGHT >= point.y)
            {
                return true;
            }
            return false;
        }

        public void draw(OZGraphics g2)
        {
            OZColor bgColor = OZColor.TileBorder;
            OZColor theColor = OZColor.TileCheck;

            // SELECTED keeps the default check color TileCheck, while PREVIEWED draws both box and
            // mark in TilePreview.
            switch (STATE)
            {
                case PREVIEWED:
                    bgColor = OZColor.TilePreview;
                    theColor = OZColor.TilePreview;
                    break;
                case SELECTED:
                    bgColor = OZColor.TileBorder;
                    break;
                case NORMAL:
                    bgColor = OZColor.TileBorder;
                    theColor = OZColor.TileCheck;
                    break;
            }
            g2.setStroke(OZUIConst.basic_line);
            g2.setColor(bgColor);

            g2.drawRoundRect(mxy.x, mxy.y, WIDTH, HEIGHT, 2, 2);
            g2.drawLine(mxy.x, mxy.y + Y1, mxy.x + WIDTH, mxy.y + Y1);
            g2.drawLine(mxy.x, mxy.y + Y2, mxy.x + WIDTH, mxy.y + Y2);
            g2.drawLine(mxy.x, mxy.y + Y3, mxy.x + WIDTH, mxy.y + Y3);
            if (STATE != NORMAL)
            {
                g2.setColor(theColor);
                g2.setStroke(OZUIConst.thick_line);

                // Check mark from (x+8, y+4) down to (x+12, y+8), then up to (x+18, y-1), past the
                // tile's right and top edges.
                g2.drawLine(mxy.x + 8, mxy.y + 4, mxy.x + Y3, mxy.y + 8);
                g2.drawLine(mxy.x + Y3, mxy.y + 8, mxy.x + WIDTH + 2, mxy.y + 4 - 5);
            }
        }
        #region IsDrag test code

        /// <summary>
        /// True when the rectangle meets the tile: one of the tile's corners lies in it as PtInRect
        /// judges, or its top-left corner lies in the tile, or it crosses the tile as a band with
        /// no corner of either inside the other.
        /// </summary>
        public bool IsDragged(OZRect rectTracker)
        {
            OZPoint p = new OZPoint(mxy.x, mxy.y);

            if (rectTracker.PtInRect(p)) return true;

            p.x = mxy.x + WIDTH;
            if (rectTracker.PtInRect(p)) return true;

            p.x = mxy.x;
            p.y = mxy.y + HEIGHT;
            if (rectTracker.PtInRect(p)) return true;

            p.x = mxy.x + WIDTH;
            p.y = mxy.y + HEIGHT;
            if (rectTracker.PtInRect(p)) return true;

            // The rectangle's top-left corner inside the tile also covers a rectangle drawn wholly
            // within the tile.
            OZRect r = new OZRect(mxy.x, mxy.y, mxy.x + WIDTH, mxy.y + HEIGHT);
            p.x = rectTracker.left;
            p.y = rectTracker.top;
            if (r.PtInRect(p)) return true;


            /////////////////////////////////////////////////
            // tile 조각들을 포함하는 경우 
            if (mxy.x <= rectTracker.left && mxy.x + WIDTH <= rectTracker.right &&
                mxy.x + WIDTH >= rectTracker.left && mxy.y <= rectTracker.top &&
                mxy.y + HEIGHT >= rectTracker.bottom) return true;

            // With the test above, catches a rectangle inside the tile's height that crosses its
            // left or right edge; a tile at (0, 0) and the rectangle (10, 4)-(30, 8) pass the test
            // above.
            if (mxy.x >= rectTracker.left && mxy.x <= rectTracker.right &&
                mxy.y <= rectTracker.top && mxy.y + HEIGHT >= rectTracker.bottom) return true;

            if (mxy.x <= rectTracker.left && mxy.x + WIDTH >= rectTracker.right &&
                mxy.y <= rectTracker.top && mxy.y + HEIGHT <= rectTracker.bottom &&
                mxy.y + HEIGHT >= rectTracker.top) return true;

            // With the test above, catches a rectangle inside the tile's width that crosses its
            // top or bottom edge.
            if (mxy.x <= rectTracker.left && mxy.x + WIDTH >= rectTracker.right &&
                mxy.y >= rectTracker.top && mxy.y <= rectTracker.bottom) return true;

            return false;
        }

        #endregion IsDrag test code
        public bool IsSelected()
        {
            return mbSelected;
        }

        public void SetSelected(bool bSelected)
        {
            mbSelected = bSelected;
        }
    }
}
