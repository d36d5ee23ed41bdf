/*
 * Selection marker that outlines a component's whole bounds with a one-unit line on each side and
 * hit-tests against that same rectangle.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;

namespace OZ.Viewer.GraphicsObj
{
    internal class OZSelected8Line : OZSelected
    {
        public OZSelected8Line(OZComponent comp)
        {
            m_comp = comp;
        }
        /// <summary>
        /// Swaps in a solid brush in the marker colour, draws the top, right, bottom and left edges
        /// in turn, then restores the previous brush.
        /// </summary>
        public override void paint(OZCanvas pDC)
        {
            double left = m_comp.getLeft();
            double top = m_comp.getTop();
            double w = m_comp.getWidth();
            double h = m_comp.getHeight();
            OZBrush brush = pDC.CreateSolidBrush(m_clr.getOZColor());
            OZBrush defBrush = pDC.SelectBrush(brush);
            pDC.drawLine_insideframe(left, top, left + w, top, 1d, 100, 0, m_clr.getOZColor());
            pDC.drawLine_insideframe(left + w, top, left + w, top + h, 1d, 100, 0, m_clr.getOZColor());
            pDC.drawLine_insideframe(left, top + h, left + w, top + h, 1d, 100, 0, m_clr.getOZColor());
            pDC.drawLine_insideframe(left, top, left, top + h, 1d, 100, 0, m_clr.getOZColor());
            pDC.SelectBrush(defBrush);
        }
        /// <summary>
        /// Edges count as inside and scale is ignored. For left 10 and width 20, x = 30 is a hit
        /// and x = 30.1 is not.
        /// </summary>
        public override Boolean contains(double scale, double x, double y)
        {
            double left = m_comp.getLeft();
            double top = m_comp.getTop();
            double w = m_comp.getWidth();
            double h = m_comp.getHeight();
            if (left <= x && x <= left + w && top <= y && y <= top + h)
                return true;
            return false;
        }
        /// <summary>
        /// Returns true only when r strictly encloses the component: r.x &lt; left, r.y &lt; top,
        /// r.right &gt; left + w and r.bottom &gt; top + h. A rectangle that touches or equals the
        /// bounds gives false.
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
        /// This marker has no single centre, so getCenter returns null and the coordinate getters
        /// return 0.
        /// </summary>
        public override OZPoint getCenter()
        {
            return null;
        }
        public override double getCenterX()
        {
            return 0;
        }
        public override double getCenterY()
        {
            return 0;
        }
    }
}
