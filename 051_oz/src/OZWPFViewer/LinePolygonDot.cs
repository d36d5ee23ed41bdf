/*
 * Paints one line-chart series, either as filled areas or as a polyline with an optional fill
 * beneath it. The constructor keeps the points, reads whether the line is stepped and, when area
 * fill is on, converts the points into a list of point lists through PointClassBZ. paintShape
 * takes the area-fill path first, which dashes, fills or outlines each of those lists and returns.
 * Otherwise it may fill the polygon through the points, then strokes them as one path with a
 * temporary pen. Both paths end with base.paintShape, after the series' own drawing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using OZWPFViewer;

namespace OZWPFViewer
{
    class LinePolygonDot : ChartPolygonDot
    {
        /// <summary>
        /// Each entry is a segment from x1,y1 to x2,y2. Stepped drawing uses both ends; straight
        /// drawing uses only x2,y2.
        /// </summary>
        protected CArray<RPoint> m_pPoints;
        /// <summary>
        /// Built only when area fill is on and at least one point exists; otherwise it stays null.
        /// </summary>
        protected CArray<IPointList> m_pPoints1;
        protected bool m_bStep;


        public LinePolygonDot(int i, CArray<RPoint> r, int c, ChartFrame p, IChartDot pChild, PointColor colP) :
                    base(i, c, p, pChild, colP)          
        {
            m_pPoints = r;
            // Line option 1 selects stepped drawing; any other value joins points with straight
            // segments.
            m_bStep = (m_plotOption.getLineOption() == 1);
            if (m_plotOption.isAreaFill())
            {
                if (m_pPoints == null || m_pPoints.GetCount() < 1)
                {   
                    m_pPoints1 = null;
                    return;
                }
                else
                    m_pPoints1 = PointClassBZ.newInstance(r, m_bStep, (p.GetYAxisMin() != 2));
            }
        }
        public override void paintShape(DrawingContext pDC)
        {
            if (!IsSerieOn())
                return;

            // A colour equal to this value draws nothing for the series, not even the base part.
            if (m_Color == unchecked((int)0xF0000000))
                return;
            int j;

            if (m_plotOption.isAreaFill())
            {
                if (m_pPoints1 != null)
                {
                    // Each point list is drawn on its own: dashed with the series line settings
                    // for scatter, filled when opaque, outlined when transparent.
                    for (j = 0; j < m_pPoints1.GetCount(); j++)
                    {
                        IPointList pPoints = m_pPoints1.GetAt(j);
                        if (m_plotOption.isScatt())
                        {
                            DPoint aPos = m_plotOption.getSeriesLine(m_nSerialNumber);
                            pPoints.drawDash(pDC, m_Color, m_plotOption.getWidth(), aPos.m_X, aPos.m_Y);
                        }
                        else if (!m_plotOption.isTransparent())
                        {
                            CArray<DPoint> pArray = new CArray<DPoint>();
                            pPoints.addPoint(pArray);
                            int num = pArray.GetCount();
                            // A list that yields no points is skipped rather than passed to the
                            // fill.
                            if (num <= 0)
                                continue;
                            PointList poly = new PointList(pArray, num);
                            int nCheck = m_plotOption.getClipAreaFill();
                            if (m_plotOption.isAreaFill3D())
                            {
                                int tempColor = Globals.darker_brighter(m_Color, m_plotOption.getAreaFill3DLightFactor());
                                int tempStage = m_plotOption.getAreaFillPatten();
                                // Pattern 0 is treated as 2. The low 16 bits go to GradientInPoly
                                // as the style; any set high bit swaps which gradient end gets the
                                // shaded colour and which gets m_Color.
                                if (tempStage == 0)
                                    tempStage = 2;
                                pDC.GradientInPoly(tempStage & 0xFFFF, ((tempStage & 0xFFFF0000L) != 0) ? tempColor : m_Color, ((tempStage & 0xFFFF0000L) != 0) ? m_Color : tempColor, nCheck, poly);
                            }
                            else
                                pDC.FillPolygon(poly.GetPointsJq(), num, m_Color, nCheck);
                        }
                        else
                        {
                            pPoints.draw(pDC, m_Color, m_plotOption.getWidth());
                        }
                    }
                }
                // Area-fill mode ends here, so the stroked polyline below is never drawn for it.
                base.paintShape(pDC);
                return;
            }

            // An empty series skips both the fill and the stroke but still runs the base drawing.
            if (m_pPoints.GetCount() < 1)
            {
                base.paintShape(pDC);
                return;
            }

            bool bScatt = m_plotOption.isScatt();
            // The fill under the line is built only for opaque, non-scatter series and follows the
            // same stepping as the stroke below.
            if (!m_plotOption.isTransparent() && !bScatt)
            {
                CArray<DPoint> pArray = new CArray<DPoint>();
                if (m_bStep)
                {
                    double lastX = -1, lastY = -1;
                    // Stepped mode never uses index 0. The first segment adds its start and end,
                    // and each later one adds its end. Example: segments (0,0)-(1,0) and
                    // (1,0)-(1,2) at indexes 1 and 2 give (0,0), (1,0), (1,2).
                    for (j = 1; j < m_pPoints.GetCount(); j++)
                    {
                        RPoint curPoint = m_pPoints.get(j);
                        if (j == 1)
                        {
                            pArray.Add(new DPoint(curPoint.x1, curPoint.y1));
                        }
                        else if (lastX != curPoint.x1 || lastY != curPoint.y1 ||
                                    ((curPoint.GetXt() == 0) && (curPoint.GetWt() == 0)))
                        {
                            lastX = curPoint.x2;
                            lastY = curPoint.y2;
                            pArray.Add(new DPoint(curPoint.x2, curPoint.y2));
                            continue;
                        }
                        pArray.Add(new DPoint(curPoint.x2, curPoint.y2));
                        lastX = curPoint.x2;
                        lastY = curPoint.y2;
                    }
                }
                else
                {
                    RPoint prevPoint = m_pPoints.GetAt(0);
                    // Straight mode joins the x2,y2 ends of all entries in order, starting from
                    // index 0. A single entry gives an empty array and no fill.
                    for (j = 1; j < m_pPoints.GetCount(); j++)
                    {
                        RPoint curPoint = m_pPoints.GetAt(j);
                        if (j == 1)
                        {
                            pDC.MoveTo(prevPoint.x2, prevPoint.y2);
                            pArray.Add(new DPoint(prevPoint.x2, prevPoint.y2));
                        }
                        pArray.Add(new DPoint(curPoint.x2, curPoint.y2));
                        prevPoint = curPoint;
                    }
                }
                int num = pArray.GetCount();
                if (num > 0)
                {
                    PointList poly = new PointList(pArray, num);
                    int nCheck = m_plotOption.getClipAreaFill();
                    if (m_plotOption.isAreaFill3D())
                    {
                        int tempColor = Globals.darker_brighter(m_Color, m_plotOption.getAreaFill3DLightFactor());
                        int tempStage = m_plotOption.getAreaFillPatten();
                        if (tempStage == 0)
                            tempStage = 2;
                        pDC.GradientInPoly(tempStage & 0xFFFF, ((tempStage & 0xFFFF0000L) != 0) ? tempColor : m_Color, ((tempStage & 0xFFFF0000L) != 0) ? m_Color : tempColor, nCheck, poly);
                    }
                    else
                        pDC.FillPolygon(poly.GetPointsJq(), num, m_Color, nCheck);
                }
            }

            // The brush is cleared so the path is only stroked; the previous brush and pen are
            // restored after EndPath.
            PenAttribute newPen = pDC.CreateLinePen(m_plotOption.getWidth(), m_Color);
            BrushAttribute oldObj = pDC.SelectBrush(null);
            PenAttribute oldPen = pDC.SelectPen(newPen);

            pDC.BeginPath();
            DPoint pos = m_plotOption.getSeriesLine(m_nSerialNumber);
            // Holds the value drawReturnLine returns and feeds it into its next call; it restarts
            // at 0 at every MoveTo.
            double nPrevCount = 0;

            if (m_bStep)
            {
                var dLastPoint = new DPoint(-1, -1);
                for (j = 1; j < m_pPoints.GetCount(); j++)
                {
                    var curPoint = m_pPoints.get(j);
                    if (j == 1)
                    {
                        // The first segment moves to its start, then falls through to draw to its
                        // end.
                        pDC.MoveTo(curPoint.x1, curPoint.y1);
                        nPrevCount = 0;
                    }
                    else if (dLastPoint.m_X != curPoint.x1 || dLastPoint.m_Y != curPoint.y1 ||
                                ((curPoint.GetXt() == 0) && (curPoint.GetWt() == 0)))
                    {
                        // The path breaks here when a segment does not start where the previous
                        // one ended, or when GetXt() and GetWt() are both 0. That segment is not
                        // drawn; only its end becomes the new last point.
                        pDC.MoveTo(curPoint.x2, curPoint.y2);
                        nPrevCount = 0;
                        dLastPoint.m_X = curPoint.x2;
                        dLastPoint.m_Y = curPoint.y2;
                        continue;
                    }
                    // Scatter series draw each segment with drawReturnLine at the series line
                    // position; others use a plain LineTo.
                    if (m_plotOption.isScatt())
                        nPrevCount = pDC.drawReturnLine(curPoint.x1, curPoint.y1, curPoint.x2, curPoint.y2, pos.m_X, pos.m_Y, nPrevCount);
                    else
                        pDC.LineTo(curPoint.x2, curPoint.y2);

                    dLastPoint.m_X = curPoint.x2;
                    dLastPoint.m_Y = curPoint.y2;
                }
            }
            else
            {
                RPoint prevDPoint = m_pPoints.GetAt(0);
                for (j = 1; j < m_pPoints.GetCount(); j++)
                {
                    var curPoint = m_pPoints.GetAt(j);
                    if (j == 1)
                    {
                        pDC.MoveTo(prevDPoint.x2, prevDPoint.y2);
                        nPrevCount = 0;
                    }
                    if (m_plotOption.isScatt())
                        nPrevCount = pDC.drawReturnLine(prevDPoint.x2, prevDPoint.y2, curPoint.x2, curPoint.y2, pos.m_X, pos.m_Y, nPrevCount);
                    else
                        pDC.LineTo(curPoint.x2, curPoint.y2);
                    prevDPoint = curPoint;
                }
            }

            pDC.EndPath();
            //End Path
            pDC.SelectBrush(oldObj);
            pDC.SelectPen(oldPen);
            base.paintShape(pDC);
        }
        public override int getChartType()
        {
            // Returns the inherited nType unchanged.
            return nType;
        }
    }

}
