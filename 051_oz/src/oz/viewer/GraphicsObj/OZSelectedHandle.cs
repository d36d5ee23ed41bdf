/*
 * Square resize handles, one per position around a selected component's box. Each handle knows its
 * cursor, its centre on the component's corners or edge midpoints, and how to hit-test and draw
 * itself at a fixed on-screen size. The position code is fixed at construction, which also chooses
 * the cursor. Every later calculation reads the component's current bounds, so handles follow the
 * component without being updated.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using oz.viewer.ui.item;

namespace OZ.Viewer.GraphicsObj
{
    internal class OZSelectedHandle : OZSelected
    {
        /// <summary>
        /// HandleSize is in screen pixels, and contains and paint divide it by the scale to get
        /// component units.
        /// </summary>
        public const int HandleSize = 8;
        public const int HandleOffset = 8;

        /// <summary>
        /// Position codes run clockwise from the top-left corner.
        /// </summary>
        public const int LEFT_TOP = 0;
        public const int CENTER_TOP = 1;
        public const int RIGHT_TOP = 2;
        public const int RIGHT_MIDDLE = 3;
        public const int RIGHT_BOTTOM = 4;
        public const int CENTER_BOTTOM = 5;
        public const int LEFT_BOTTOM = 6;
        public const int LEFT_MIDDLE = 7;

        private int m_nHandle;
        private System.Windows.Input.Cursor m_cursor;

        public OZSelectedHandle(OZComponent comp, int type)
        {
            m_comp = comp;
            m_nHandle = type;

            setCursor();
        }

        /// <summary>
        /// Codes outside 0–7 leave m_cursor null.
        /// </summary>
        private void setCursor()
        {
            switch (m_nHandle)
            {
                case LEFT_TOP:
                    m_cursor = oz.viewer.ui.item.OZUIConst.nw_Cursor;
                    break;
                case RIGHT_BOTTOM:
                    m_cursor = oz.viewer.ui.item.OZUIConst.se_Cursor;
                    break;
                case RIGHT_TOP:
                    m_cursor = oz.viewer.ui.item.OZUIConst.ne_Cursor;
                    break;
                case LEFT_BOTTOM:
                    m_cursor = oz.viewer.ui.item.OZUIConst.sw_Cursor;
                    break;
                case CENTER_TOP:
                    m_cursor = oz.viewer.ui.item.OZUIConst.n_Cursor;
                    break;
                case CENTER_BOTTOM:
                    m_cursor = oz.viewer.ui.item.OZUIConst.s_Cursor;
                    break;
                case LEFT_MIDDLE:
                    m_cursor = oz.viewer.ui.item.OZUIConst.e_Cursor;
                    break;
                case RIGHT_MIDDLE:
                    m_cursor = oz.viewer.ui.item.OZUIConst.w_Cursor;
                    break;
            }
        }

        /// <summary>
        /// Picks the left edge, right edge or middle of the width. For left 10 and width 40 the
        /// result is 10, 50 or 30, and unknown codes fall back to the left edge.
        /// </summary>
        public override double getCenterX()
        {
            double left = m_comp.getLeft();
            double width = m_comp.getWidth();

            switch (m_nHandle)
            {
                case LEFT_TOP: case LEFT_BOTTOM: case LEFT_MIDDLE:
                    return left;
                case RIGHT_BOTTOM: case RIGHT_TOP: case RIGHT_MIDDLE:
                    return left + width;
                case CENTER_BOTTOM: case CENTER_TOP:
                    return left + width / 2;
                default:
                    return left;
            }
        }
        /// <summary>
        /// Picks the top, bottom or vertical middle in the same way, and unknown codes fall back to
        /// the top.
        /// </summary>
        public override double getCenterY()
        {
            double top = m_comp.getTop();
            double height = m_comp.getHeight();

            switch (m_nHandle)
            {
                case LEFT_TOP: case RIGHT_TOP: case CENTER_TOP:
                    return top;
                case LEFT_BOTTOM: case RIGHT_BOTTOM: case CENTER_BOTTOM:
                    return top + height;
                case LEFT_MIDDLE: case RIGHT_MIDDLE:
                    return top + height / 2;
                default:
                    return top;
            }
        }

        /// <summary>
        /// The hit area is a square HandleSize/scale wide, centred on the handle. At scale 2 the
        /// square is 4 units wide, so for centre (50, 20) it spans x 48–52 and y 18–22, edges
        /// included.
        /// </summary>
        public override Boolean contains(double scale, double x, double y)
        {
            double left = getCenterX() - HandleSize / scale / 2;
            double top = getCenterY() - HandleSize / scale / 2;

            if (left <= x && x <= left + HandleSize / scale &&
                top <= y && y <= top + HandleSize / scale)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// As with the outline marker, this is true only when r strictly encloses the whole
        /// component, not just this handle.
        /// </summary>
        public override Boolean included(OZRectangle r)
        {
            double left = m_comp.getLeft();
            double top = m_comp.getTop();
            double w = m_comp.getWidth();
            double h = m_comp.getHeight();
            return (r.x >= left || r.y >= top || r.right <= left + w || r.bottom <= top + h) ? false : true;
        }

        /// <summary>
        /// Only OZMediaCanvas supplies a scale, so other canvases draw nothing. The square uses the
        /// same size-over-scale arithmetic as contains, so the drawn handle matches the clickable
        /// area.
        /// </summary>
        public override void paint(OZCanvas pDC)
        {
            if (!(pDC is OZMediaCanvas)) return;

            OZMediaCanvas o = (OZMediaCanvas)pDC;
            double sx = o.get_dc_scale();
            double cenx = getCenterX();
            double ceny = getCenterY();
            double adjx = cenx - HandleSize / sx / 2;
            double adjy = ceny - HandleSize / sx / 2;
            pDC.Rectangle(adjx, adjy, adjx + HandleSize / sx, adjy + HandleSize / sx);
        }
        public override OZPoint getCenter()
        {
            OZPoint pt = new OZPoint(getCenterX(), getCenterY());
            return pt;
        }

        /// <summary>
        /// Null for handles whose code had no cursor in setCursor.
        /// </summary>
        public System.Windows.Input.Cursor getCursor()
        {
            return m_cursor;
        }
    }
}
