/*
 * Keeps an ordered list of chart components that forwards painting, hit testing and bounds checks
 * to each one, and defines a legend pane that draws its box and one key per label. Painting runs
 * in list order, while hit tests and checkAllInRect run from the end, so the last-added component
 * that reports a hit wins. The legend pairs label colors and rectangles by index: entry 0 of the
 * rectangles is the legend box itself, and each later index l draws a key in rectangle l with
 * color l. The shape of that key (mark, dashed line, pattern, rectangle or oval) is chosen from
 * the pane's settings.
 */
using System.Windows.Media;


namespace OZWPFViewer_Lib
{
    class CComponentArray       // CArray<CComponent *>
    {
        /// <summary>
        /// Components in insertion order; every loop below skips null entries.
        /// </summary>
        private MyArray<CComponent> m_comps;
        /// <summary>
        /// Alternative order returned by GetCompsForPaintShape when set; Add and InsertAt update
        /// only m_comps.
        /// </summary>
        public MyArray<CComponent> m_pcomps_custom_order;
        public CComponentArray()
        {
            m_comps = new MyArray<CComponent>();
        }

        public MyArray<CComponent> GetComps()
        {
            return m_comps;
        }

        public MyArray<CComponent> GetCompsForPaintShape()
        {
            if (m_pcomps_custom_order != null)
                return m_pcomps_custom_order;
            return m_comps;
        }

        public void Add(CComponent comp)
        {
            m_comps.push(comp);
        }

        public void InsertAt(int nIndex, CComponent comp)
        {
            m_comps.InsertAt(nIndex, comp);
        }

        /// <summary>
        /// Asks components from last to first and returns the first non-null result of contains,
        /// which is whatever contains returns rather than necessarily the list entry; e.g. if
        /// entries 0 to 2 all contain the point, entry 2 is asked first and wins. Returns null on
        /// no hit or an empty list.
        /// </summary>
        public CComponent findCompByPos(double X, double Y)
        {
            CComponent pCount;
            int nCount = m_comps.length();
            for (int k = nCount - 1; k > -1; k--)
            {
                pCount = (CComponent)m_comps.get(k);
                if (pCount != null)
                {
                    pCount = pCount.contains(X, Y);
                    if (pCount != null)
                        return pCount;
                }
            }
            return null;
        }

        /// <summary>
        /// Same last-to-first search as findCompByPos, but using containsLabel.
        /// </summary>
        public CComponent findLabelByPos(double X, double Y)
        {
            CComponent pCount;
            int nCount = m_comps.length();
            for (int k = nCount - 1; k > -1; k--)
            {
                pCount = (CComponent)m_comps.get(k);
                if (pCount != null)
                {
                    pCount = pCount.containsLabel(X, Y);
                    if (pCount != null)
                        return pCount;
                }
            }
            return null;
        }

        /// <summary>
        /// Paints in index order, the reverse of the hit-test order, and always reads m_comps, not
        /// m_pcomps_custom_order.
        /// </summary>
        public void paintShape(CDrawingContext_WPF pDC)
        {
            CComponent pCount;
            int nCount = m_comps.length();
            for (int k = 0; k < nCount; k++)
            {
                pCount = m_comps.get(k);
                if (pCount != null)
                    pCount.paintShape(pDC);
            }
        }

        public void paintSelected(CDrawingContext_WPF pDC)
        {
            CComponent pCount;
            int nCount = m_comps.length();
            for (int k = 0; k < nCount; k++)
            {
                pCount = (CComponent)m_comps.get(k);
                if (pCount != null)
                    pCount.paintSelected(pDC);
            }
        }

        public void paintData(CDrawingContext_WPF pDC)
        {
            CComponent pCount;
            int nCount = m_comps.length();
            for (int k = 0; k < nCount; k++)
            {
                pCount = (CComponent)m_comps.get(k);
                if (pCount != null)
                    pCount.paintData(pDC);
            }
        }

        /// <summary>
        /// True only when every non-null component passes checkInRect; stops at the first failure,
        /// and an empty list yields true.
        /// </summary>
        public bool checkAllInRect(CRectangle rect)
        {
            CComponent pCount;
            int nCount = m_comps.length();
            for (int k = nCount - 1; k > -1; k--)
            {
                pCount = (CComponent)m_comps.get(k);
                if (pCount != null)
                {
                    if (pCount.checkInRect(rect) == false)
                        return false;
                }
            }
            return true;
        }
    }

    class CLegend_Pane1 : CPaneComponent
    {
        /// <summary>
        /// Label colors by index; the loop in paintShape starts at 1, so entry 0 gets no key.
        /// </summary>
        private CObArray<int> m_pArrayLabel;
        /// <summary>
        /// Rectangles parallel to m_pArrayLabel; entry 0 is the legend box used by paintRect and
        /// paintData.
        /// </summary>
        private MyArray<CRectangle> m_pArrayPoint;
        /// <summary>
        /// Upper bound on how many series are skipped while looking for one whose legend string is
        /// used.
        /// </summary>
        private int m_nSize;
        /// <summary>
        /// Mark size handed to MarkDrawing.drawMark.
        /// </summary>
        private int m_nMarkPatternSize;

        public CLegend_Pane1(CObArray<int> pArrayLabel, MyArray<CRectangle> pArrayPoint, CElement_Base p, int nSize, int nMarkPatternSize)
            : base(p)
        {
            this.m_pArrayLabel = pArrayLabel;
            this.m_pArrayPoint = pArrayPoint;
            this.m_nSize = nSize;
            this.m_nMarkPatternSize = nMarkPatternSize;
        }

        public override void paintShape(CDrawingContext_WPF pDC)
        {
            if (!XaGq())     // is displayed
                return;

            CRectangle pT;
            bool bUse = false;
            int nSeriesIndex = 0;
            // The box background is painted before any key, so keys land on top of it.
            this.paintRect(pDC, m_pArrayPoint.get(0));
            // nCustomStyle is set only in the point-figure branch and otherwise keeps its value
            // from earlier labels.
            int nGeneralFigure, nCustomStyle = 0;
            for (int l = 1; l < this.m_pArrayLabel.GetCount(); l++)
            {
                pT = m_pArrayPoint.get(l);

                // Skips series whose legend string is unused, checking at most m_nSize of them;
                // e.g. with m_nSize 3 and series 0 and 1 unused, it stops at 2. If none qualifies,
                // nSeriesIndex ends m_nSize further on. The search resumes from where the previous
                // label left it.
                for (int m = 0; m < this.m_nSize; m++)
                {
                    bUse = this.m_pElementPane.isUseLegendString(nSeriesIndex);
                    if (bUse)
                        break;
                    nSeriesIndex++;
                }
                if (this.m_pElementPane.XIRq())     // one line style for each series
                    nGeneralFigure = this.m_pElementPane.getCustomStyle_ToInt(nSeriesIndex);
                else
                    nGeneralFigure = this.m_pElementPane.XiDq();        // general figure

                // Series-specific keys need XMRq or grayscale figures; point and line keys also
                // need XMRq, so in grayscale with XMRq false only the area branch can apply, and
                // anything unmatched falls through to the plain key below.
                if (this.m_pElementPane.XMRq() || pDC.isChartAreaFiguresAtGrayScale())
                {
                    if (this.m_pElementPane.isPointFigure(nGeneralFigure) && this.m_pElementPane.XMRq())
                    {
                        bool bFinded = false;
                        if (this.m_pElementPane.XxOq() == true)      // show figure in series color
                        {
                            CObArray<int> pSeriesArray = this.m_pElementPane.XJOq().m_pGraphSeriesArrayByNew;
                            if (pSeriesArray != null)
                            {
                                // Reverses and wraps the series index; with 4 series and
                                // nSeriesIndex 5, ns = 4 - 1 - 5 % 4 = 2, and nSeriesIndex becomes
                                // 6 for the next label.
                                int ns = pSeriesArray.GetCount() - 1 - nSeriesIndex++ % pSeriesArray.GetCount();
                                nCustomStyle = this.m_pElementPane.getSeriesMark(ns);
                                bFinded = true;
                            }
                        }
                        // Without a series array, or with XxOq false, the mark is read directly by
                        // series index, which is then advanced.
                        if (bFinded == false)
                            nCustomStyle = this.m_pElementPane.getSeriesMark(nSeriesIndex++);

                        // Styles 10 to 14 go to drawThickLine with a last argument of 1 to 5,
                        // starting at the midpoint of xEibQ and xFibQ and ending at xEibQ + XWDq()
                        // / 2.
                        if (nCustomStyle == 10)        // left bidirectional arrow
                            this.drawThickLine(pDC, pT.xCibQ, (pT.xEibQ + pT.xFibQ) / 2, pT.xDibQ, (pT.xEibQ + pT.XWDq() / 2), this.m_pArrayLabel.get(l), 1.0);

                        else if (nCustomStyle == 11)   // right bidirectional arrow
                            this.drawThickLine(pDC, pT.xCibQ, (pT.xEibQ + pT.xFibQ) / 2, pT.xDibQ, (pT.xEibQ + pT.XWDq() / 2), this.m_pArrayLabel.get(l), 2);
                        else if (nCustomStyle == 12)   // bidirectional arrow
                            this.drawThickLine(pDC, pT.xCibQ, (pT.xEibQ + pT.xFibQ) / 2, pT.xDibQ, (pT.xEibQ + pT.XWDq() / 2), this.m_pArrayLabel.get(l), 3);
                        else if (nCustomStyle == 13)
                            this.drawThickLine(pDC, pT.xCibQ, (pT.xEibQ + pT.xFibQ) / 2, pT.xDibQ, (pT.xEibQ + pT.XWDq() / 2), this.m_pArrayLabel.get(l), 4);
                        else if (nCustomStyle == 14)
                            this.drawThickLine(pDC, pT.xCibQ, (pT.xEibQ + pT.xFibQ) / 2, pT.xDibQ, (pT.xEibQ + pT.XWDq() / 2), this.m_pArrayLabel.get(l), 5);

                        else if (nCustomStyle == 16)   // dot
                            this.fillOval(pDC, pT, this.m_pArrayLabel.get(l), this.m_pArrayLabel.get(l));

                        else
                        {
                            // nSeriesIndex was already advanced above, so nSeriesIndex - 1 is the
                            // series this key consumed.
                            if (nGeneralFigure % 10 != 2)   // not a plain line figure
                            {
                                RiGraphSeriesShowPropertyPara_Line pPreStyle = this.m_pElementPane.getSeriesLine(nSeriesIndex - 1);
                                pDC.drawDashLine(pT.xCibQ, (pT.xEibQ + pT.xFibQ) / 2, pT.xDibQ, (pT.xEibQ + pT.xFibQ) / 2,
                                    pPreStyle.m_nPaintingDashed, pPreStyle.m_nDashedSpace, this.m_pElementPane.XmJq(), this.m_pArrayLabel.get(l));  // computed thickness
                            }
                            // The mark outline is one unit thinner than the XmJq width used for
                            // the dashed line.
                            double dMarkWidth = this.m_pElementPane.XmJq() - 1d;
                            MarkDrawing.drawMark(pDC, nCustomStyle, (pT.xCibQ + pT.xDibQ) / 2, (pT.xEibQ + pT.xFibQ) / 2,
                                this.m_nMarkPatternSize, true, this.m_pArrayLabel.get(l), this.m_pArrayLabel.get(l),
                                dMarkWidth);
                        }
                        // Every handled branch continues to the next label, skipping the generic
                        // rectangle or oval at the end of the loop.
                        continue;
                    }
                    else if (this.m_pElementPane.isLineFigure(nGeneralFigure) && this.m_pElementPane.XMRq())
                    {
                        RiGraphSeriesShowPropertyPara_Line pPreStyle = this.m_pElementPane.getSeriesLine(nSeriesIndex++);
                        pDC.drawDashLine(pT.xCibQ, (pT.xEibQ + pT.xFibQ) / 2, pT.xDibQ, (pT.xEibQ + pT.xFibQ) / 2,
                            pPreStyle.m_nPaintingDashed, pPreStyle.m_nDashedSpace, this.m_pElementPane.XmJq(), this.m_pArrayLabel.get(l));  // computed thickness
                        continue;
                    }
                    else if (this.m_pElementPane.isAreaFigure(nGeneralFigure))
                    {
                        // In grayscale the fill is white with alpha 255; otherwise it uses the
                        // label color, with alpha XHNq unless isTransparent holds.
                        PatternDrawing.drawPattern(pDC, this.m_pElementPane.getSeriesArea(nSeriesIndex++), pT.xCibQ, pT.xEibQ, pT.XaEq(), pT.XWDq(), true, pDC.isChartAreaFiguresAtGrayScale() ? Drawing.RGB(255, 255, 255) : this.m_pArrayLabel.get(l),
                    this.m_pElementPane.isTransparent() || pDC.isChartAreaFiguresAtGrayScale() ? 255 : this.m_pElementPane.XHNq(), this.m_pElementPane.X5Nq());

                        // The border is skipped when X3Rq is false outside grayscale, or when
                        // xEibQ equals xFibQ; its color is the label color adjusted by
                        // darker_brighter with XYOq.
                        if ((!this.m_pElementPane.X3Rq() && !pDC.isChartAreaFiguresAtGrayScale()) || pT.xEibQ == pT.xFibQ)
                            continue;
                        int nborderColor = Drawing.darker_brighter(this.m_pArrayLabel.get(l), this.m_pElementPane.XYOq());
                        this.drawThickRect(pDC, pT, nborderColor, 1.0);
                        continue;
                    }
                }
                // Generic key: the fill uses the label color, and the outline uses it as well
                // unless X3Rq is set.
                int labelcolor = m_pArrayLabel.get(l);
                if (m_pElementPane.X3Rq())      // has frame
                {
                    labelcolor = Drawing.darker_brighter(m_pArrayLabel.get(l), m_pElementPane.XYOq());       // out frame color
                }
                // Alpha is 255 unless the pane is not transparent and the figure is an area
                // figure, in which case it is XHNq.
                int transparence = 255;
                if ((!this.m_pElementPane.isTransparent()) && this.m_pElementPane.isAreaFigure(nGeneralFigure))
                    transparence = this.m_pElementPane.XHNq();

                // Rectangle keys get an alpha fill plus an optional frame; otherwise an oval is
                // filled with the label color and outlined with labelcolor.
                if (this.m_pElementPane.XuOq())        // rectangle label shape
                {
                    if (this.m_pArrayLabel.get(l) != -268435456)    // transparent
                        pDC.FillAlphaRect(pT, this.m_pArrayLabel.get(l), transparence, true);
                    if (this.m_pElementPane.X3Rq() && pT.xEibQ != pT.xFibQ)     // has frame
                    {
                        this.drawThickRect(pDC, pT, labelcolor, 1.0);
                    }
                }
                else
                    this.fillOval(pDC, pT, this.m_pArrayLabel.get(l), labelcolor);
            }
        }

        /// <summary>
        /// Draws the legend box outline on entry 0 when XaGq and XDOq both hold, with corner radius
        /// XEOq and color XyOq.
        /// </summary>
        public override void paintData(CDrawingContext_WPF pDC)
        {
            if (!XaGq())
                return;

            if (!this.m_pElementPane.XDOq())        // show edging
                return;
            CRectangle r1 = (CRectangle)m_pArrayPoint.get(0);

            double shadowwidth = this.m_pElementPane.XzOq();
            double rx;
            CBrush pPenPre;
            // A positive shadow width gives a rounded inside frame of that thickness with the
            // brush cleared; otherwise a solid frame of width 1 is drawn with the same radius on
            // all four corners.
            if (shadowwidth > 0)
            {
                pPenPre = pDC.SelectBrush(null);
                rx = this.m_pElementPane.XEOq();     // arc radii
                pDC.RoundRect_insideframe(r1.xCibQ, r1.xEibQ, r1.xDibQ, r1.xFibQ, shadowwidth, shadowwidth, rx, this.m_pElementPane.XyOq());
                pDC.SelectBrush(pPenPre);
            }
            else
            {
                rx = this.m_pElementPane.XEOq();     // arc radii
                pDC.paintSolidFrame(1, r1.xCibQ, r1.xEibQ, r1.XaEq(), r1.XWDq(), rx, rx, rx, rx, this.m_pElementPane.XyOq());      // UL, UR, BL, BR.
            }
        }

        /// <summary>
        /// Paints the legend box background, optionally with an offset shadow copy behind it; l_y
        /// (from XBOq) is added to x coordinates and l_x (from XCOq) to y coordinates.
        /// </summary>
        private void paintRect(CDrawingContext_WPF pDC, CRectangle rect)
        {
            if (!this.m_pElementPane.XDOq())        // show edging
                return;

            double shadowwidth = this.m_pElementPane.XzOq();    // shadow thickness
            double l_y = this.m_pElementPane.XBOq();     // shadow gap x
            double l_x = this.m_pElementPane.XCOq();     // shadow gap y
            if (shadowwidth > 0)
            {
                CBrush hPrePen;

                // A transparent shadow draws no offset copy and keeps the brush cleared for the
                // box; otherwise the offset copy is drawn with the XAOq brush and the XwOq brush
                // is then selected for the box.
                if (this.m_pElementPane.XFOq())     // transparent shadow
                {
                    hPrePen = pDC.SelectBrush(null);
                }
                else
                {
                    CBrush hPen = pDC.CreateBrush(this.m_pElementPane.XAOq());      // mosaic color
                    // If the brush cannot be created, nothing is drawn and the brush selection is
                    // left unchanged.
                    if (hPen == null)
                        return;
                    CBrush pPenPre = pDC.SelectBrush(hPen);
                    pDC.RoundRect_insideframe(rect.xCibQ + l_y, rect.xEibQ + l_x, rect.xDibQ + l_y,
                        rect.xFibQ + l_x, shadowwidth, shadowwidth, 0, this.m_pElementPane.XAOq());
                    pDC.SelectBrush(pPenPre);
                    CBrush hFenceBrush = pDC.CreateBrush(this.m_pElementPane.XwOq());      // fence line color
                    // SelectBrush here returns the brush that was current before the XAOq copy,
                    // since that one was put back at the previous step.
                    hPrePen = pDC.SelectBrush(hFenceBrush);
                }
                pDC.RoundRect_insideframe(rect.xCibQ, rect.xEibQ, rect.xDibQ, rect.xFibQ,
                    shadowwidth, shadowwidth, 0, this.m_pElementPane.XyOq());

                // Restores the brush that was current before this method changed it.
                pDC.SelectBrush(hPrePen);
            }
            else
            {
                // Without a shadow width, the offset shadow and the box are filled only when the
                // shadow is not transparent; a transparent shadow leaves the box unpainted here.
                if (!this.m_pElementPane.XFOq())       // not a transparent shadow
                {
                    pDC.FillSolidRect(rect.xCibQ + l_y, rect.xEibQ + l_x,
                        rect.XaEq(), rect.XWDq(), this.m_pElementPane.XAOq());   // mosaic color
                    pDC.FillSolidRect(rect.xCibQ, rect.xEibQ, rect.XaEq(), rect.XWDq(), this.m_pElementPane.XwOq());
                }
            }
        }
    }
}
