
/*
 * Draws one straight segment for a pane, from (xCibQ, xEibQ) to (xDibQ, xFibQ) of a stored
 * CRectangle, in a given color and width (1.0 by default), and can shift that rectangle in place.
 */
namespace OZWPFViewer_Lib
{
    class CShadowLine : CPaneComponent
    {
        private CRectangle m_ptArray;
        private int m_pen;
        private double m_nLineWidth;

        public CShadowLine(CRectangle rects1, int c, CElement_Base p)
            : this(rects1, c, p, 1.0)
        {
        }

        public CShadowLine(CRectangle rects1, int c, CElement_Base p, double lineWidth)
            : base(p)
        {
            m_pen = c;
            m_ptArray = rects1;
            this.m_nLineWidth = lineWidth;
        }

        public override void  paintShape(CDrawingContext_WPF pDC)
        {
            if (!XaGq())
                return;
            // A color equal to -268435456 draws nothing.
            if (m_pen == -268435456)
                return;

            CPen graphicsPen = pDC.CreateLinePen(m_nLineWidth, this.m_pen);
            // The brush is cleared and the pen swapped only for this path, then both previous
            // selections are restored, so later drawing on pDC keeps its own settings.
            CBrush hp = pDC.SelectBrush(null);
            
            CPen pPenPre = pDC.SelectPen(graphicsPen);
            pDC.BeginPath();
            pDC.MoveTo(this.m_ptArray.xCibQ, this.m_ptArray.xEibQ);
            pDC.LineTo(this.m_ptArray.xDibQ, this.m_ptArray.xFibQ);
            pDC.EndPath();
            pDC.SelectBrush(hp);
            pDC.SelectPen(pPenPre);
        }
        
        /// <summary>
        /// Acts on the rectangle object given to the constructor; a null rectangle is ignored.
        /// </summary>
        public void Offset(double x, double y)
        {
            if (this.m_ptArray != null)
                this.m_ptArray.OffsetRect(x, y);
        }
    }
}
