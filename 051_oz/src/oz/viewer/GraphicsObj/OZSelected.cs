/*
 * Base for selection markers drawn over a component. Subclasses supply painting, centre points,
 * hit testing at a given scale, and the enclosure test. The shared colour and the point and
 * four-number overloads live here, and those overloads simply unpack their arguments into the
 * abstract forms.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using oz.viewer.view;
using oz.cframework.cp.io;
using oz.viewer.ui.item;
using System.Windows.Threading;

namespace OZ.Viewer.GraphicsObj
{
    internal abstract class OZSelected
    {
        protected OZComponent m_comp;
        protected OZColor m_clr;

        public abstract void paint(OZCanvas pDC);
        public abstract OZPoint getCenter();
        public abstract double getCenterX();
        public abstract double getCenterY();
        /// <summary>
        /// Scale lets a subclass turn a fixed on-screen size into component units, as the resize
        /// handle does.
        /// </summary>
        public abstract Boolean contains(double scale, double x, double y);
        public abstract Boolean included(OZRectangle r);

        public void setColor(OZColor clr)
        {
            m_clr = clr;
        }
        public OZColor getColor()
        {
            return m_clr;
        }

        public Boolean contains(double scale, OZPoint p)
        {
            return contains(scale, p.x, p.y);
        }

        public Boolean included(double x, double y, double w, double h)
        {
            return included(new OZRectangle(x, y, w, h));
        }
    }
}
