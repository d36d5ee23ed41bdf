/*
 * Holds a mutable width/height pair of doubles, m_cx and m_cy. It can be built as zero, as a copy
 * of another size or from explicit values, and it compares equal by value on both fields.
 */
using System.Windows;
using System.Windows.Controls;

namespace OZWPFViewer_Lib
{
    class CChartSize
    {
        public double m_cx;
        public double m_cy;

        public CChartSize()
        {
            m_cx = 0.0;
            m_cy = 0.0;
        }

        public CChartSize(CChartSize sz)
        {
            m_cx = sz.m_cx;
            m_cy = sz.m_cy;
        }

        public CChartSize(double cx, double cy)
        {
            m_cx = cx;
            m_cy = cy;
        }

        override public bool Equals(object obj)
        {
            return equals(obj);
        }

        /// <summary>
        /// Equal only when both fields match exactly with ==, so sizes that differ by any rounding
        /// error compare unequal.
        /// </summary>
        public bool equals(object obj)
        {
            if (this == obj)
                return true;
            // A null argument or an argument of another type yields null here and compares
            // unequal.
            CChartSize t = obj as CChartSize;
            if (t != null && m_cx == t.m_cx && m_cy == t.m_cy)
                return true;
            return false;
        }

        public void SetSize(double CX, double CY)
        {
            m_cx = CX;
            m_cy = CY;
        }
    }
}
