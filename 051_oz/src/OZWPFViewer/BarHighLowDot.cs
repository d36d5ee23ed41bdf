/*
 * Paints one high-low element: a thick line plus a set of concentric grid arcs drawn around a base
 * rectangle. The constructor stores the geometry and scale. paintShape draws the line from
 * m_pCenterPoint, then grows m_pTopPoints outward by one offset per grid value and passes each
 * grown rectangle to drawArcs. On a log axis, calV turns a value's position in the
 * m_dYMin..m_dYMax decades into a length within m_Increment * m_LastPersent; on a linear axis each
 * step adds m_Increment. Arc colours and on/off switches come from m_plotOption.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using OZWPFViewer;

namespace OZWPFViewer
{
    class BarHighLowDot : ChartDot
    {
        int m_Color;
        RPoint m_pCenterPoint;
        RPoint m_pTopPoints;
        int m_StringLenghth;
        int m_LastPersent;
        double m_Increment;
        bool m_bLogAxis = false;
        double m_dYMax = 0, m_dYMin = 0;
        bool m_bRightExceed = false;

        /// <summary>
        /// Linear-axis form: it turns log scaling off, sets both bounds to 0 and m_bRightExceed to
        /// false, so calV is never reached.
        /// </summary>
        public BarHighLowDot(RPoint rPos1, RPoint rPos2, int sa, int lp, double inc, int c, ChartFrame p) :
        this(rPos1, rPos2, sa, lp, inc, c, p, false, 0, 0, false)
        {
        }

        public BarHighLowDot(RPoint rPos1, RPoint rPos2, int sa, int lp, double inc, int c, ChartFrame p, bool bLogAxis, double u, double l, bool re) :
        base(p)
        {
            m_Color = c;
            m_pCenterPoint = rPos1;
            m_pTopPoints = rPos2;
            m_StringLenghth = sa;
            m_LastPersent = lp;
            m_Increment = inc;

            m_bLogAxis = bLogAxis;
            m_dYMax = u;
            m_dYMin = l;
            m_bRightExceed = re;
        }
        /// <summary>
        /// Returns n's share of the log span l..u times the full length m_Increment *
        /// m_LastPersent. With m_bRightExceed the share is measured down from u instead of up from
        /// l. Example: u=1000, l=10, n=100, m_Increment=4, m_LastPersent=10 gives (2-1)/(3-1)*40 =
        /// 20.
        /// </summary>
        double calV(double u, double n, double l)
        {
            // Logarithms need positive inputs, so any non-positive value gives 0, or the full
            // length when measuring from the top.
            if (u <= 0 || n <= 0 || l <= 0)
            {
                if (!m_bRightExceed) return 0;
                else
                    return m_Increment * m_LastPersent;
            }

            double v;
            double n1 = m_bRightExceed ? Math.Log10(u) - Math.Log10(n) : Math.Log10(n) - Math.Log10(l);
            // A value below l (or above u when measuring from the top) gives a negative share,
            // which returns 0.
            if (n1 < 0) return 0;
            double n2 = Math.Log10(m_dYMax) - Math.Log10(m_dYMin);
            // An empty or inverted range returns 0 rather than dividing by zero or by a negative
            // span.
            if (n2 <= 0) return 0;
            v = (n1 / n2) * (m_Increment * m_LastPersent);
            return v;
        }
        public override void paintShape(DrawingContext pDC)
        {
            if (!IsSerieOn())
                return;
            if (m_pCenterPoint != null)
            {
                drawThickLine(pDC, m_pCenterPoint.x1, m_pCenterPoint.y1, m_pCenterPoint.x2, m_pCenterPoint.y2, m_plotOption.getHighLowWidth(), m_plotOption.getLineStyle());
            }

            if (m_pTopPoints != null)
            {
                int ctrColor = m_plotOption.getHighLowColor();
                int barLowColor = m_plotOption.getHighMarkBar();
                double inc;
                if (m_bLogAxis)
                {
                    // lYScale is the count of whole decades between the bounds minus one: min 5
                    // and max 2000 give floor(3.30) - ceil(0.70) = 3 - 1 = 2. b is the power of
                    // ten one decade below the first power at or above the minimum, here 1.
                    double lYScale = Math.Floor(Math.Log10(m_dYMax)) - Math.Ceiling(Math.Log10(m_dYMin));
                    double b = Math.Pow(10, (Math.Ceiling(Math.Log10(m_dYMin)) - 1));
                    double d;
                    if (m_plotOption.getYLogGrid() != DisplayLocationType.None)
                    {
                        double v;
                        // Minor arcs for the partial decade below the first power of ten. Values
                        // under the minimum are skipped, so with min 5 and b 1 only 5 through 9
                        // are drawn.
                        for (int j = 2; j <= 9; j++)
                        {
                            if ((b * j) < m_dYMin) continue;
                            v = calV(m_dYMax, b * j, m_dYMin);
                            // Half the length goes on each side, so the rectangle grows by the
                            // full length in both width and height.
                            inc = v / 2d; ;
                            RPoint rTop = new RPoint(m_pTopPoints.x1 - inc, m_pTopPoints.y1 - inc, m_pTopPoints.x2 + inc, m_pTopPoints.y2 + inc);

                            // 5 / j and 10 / j are integer divisions: j=2 gives 2 and 5, and 5 / j
                            // is 0 from j=6 on.
                            drawArcs(pDC, rTop, (int)(m_StringLenghth - (5 / j)), (int)(10 / j), barLowColor, 1);
                        }
                    }
                    // With lYScale 2 this visits i = 1, 2, 3, i.e. 10, 100 and 1000 for the
                    // example bounds. A power equal to the minimum gets no major arc.
                    for (int i = 1; i < (lYScale + 2); i++)
                    {
                        b = Math.Pow(10, (Math.Ceiling(Math.Log10(m_dYMin)) + i - 1));
                        d = calV(m_dYMax, b, m_dYMin);
                        inc = d / 2d; ;
                        RPoint rTop = new RPoint(m_pTopPoints.x1 - inc, m_pTopPoints.y1 - inc, m_pTopPoints.x2 + inc, m_pTopPoints.y2 + inc);
                        if (b > m_dYMin && m_plotOption.getYMajorGrid() != DisplayLocationType.None)
                            drawArcs(pDC, rTop, (int)(m_StringLenghth - (5 / i)), (int)(10 / i), ctrColor, 1);
                        // The i < lYScale + 1 test skips the last major line, whose partial decade
                        // is filled by the block below.
                        if (m_plotOption.getZYLogMinor() && (i < (lYScale + 1)))
                        {

                            // Minor ticks use the decade above the current major line, filling the
                            // gap between it and the next one.
                            b = Math.Pow(10, (Math.Ceiling(Math.Log10(m_dYMin)) + i - 1));

                            for (int j = 2; j <= 9; j++)
                            {
                                d = calV(m_dYMax, b * j, m_dYMin);
                                inc = d / 2d; ;
                                RPoint rTop1 = new RPoint(m_pTopPoints.x1 - inc, m_pTopPoints.y1 - inc, m_pTopPoints.x2 + inc, m_pTopPoints.y2 + inc);

                                drawArcs(pDC, rTop1, (int)(m_StringLenghth - (5 / j)), (int)(10 / j), barLowColor, 1);
                            }
                        }
                    }
                    // Minor arcs for the partial decade above the last power of ten (1000 in the
                    // example). Values over the maximum are skipped, leaving only 2000.
                    if (m_plotOption.getYLogGrid() != DisplayLocationType.None && lYScale >= 0)
                    {
                        b = Math.Pow(10, (Math.Ceiling(Math.Log10(m_dYMin)) + lYScale));
                        for (int j = 2; j <= 9; j++)
                        {
                            if ((b * j) > m_dYMax) continue;
                            d = calV(m_dYMax, b * j, m_dYMin);
                            inc = d / 2d; ;
                            RPoint rTop = new RPoint(m_pTopPoints.x1 - inc, m_pTopPoints.y1 - inc, m_pTopPoints.x2 + inc, m_pTopPoints.y2 + inc);

                            drawArcs(pDC, rTop, (int)(m_StringLenghth - (5 / j)), (int)(10 / j), barLowColor, 1);
                        }

                    }
                }
                else
                {
                    int i;
                    // Every skipMajor-th step is a major ring. Minor rings are spaced by
                    // skipMinor, counted from the last major ring through showIndex.
                    int skipMajor = m_plotOption.getYMajorIncrement();
                    int skipMinor = m_plotOption.getYMinorIncrement();
                    int showIndex = 0;
                    int checkMajor = skipMajor;
                    // Example with skipMajor 5 and skipMinor 2: majors fall at steps 5 and 10,
                    // minors at 2, 4, 7 and 9.
                    for (i = 1; i < (m_LastPersent + 1); i++)
                    {
                        // Each step grows every side by m_Increment * i, so rings are evenly
                        // spaced.
                        inc = m_Increment * (i);
                        RPoint rTop = new RPoint(m_pTopPoints.x1 - inc, m_pTopPoints.y1 - inc, m_pTopPoints.x2 + inc, m_pTopPoints.y2 + inc);
                        if (i == checkMajor)
                        {
                            if (m_plotOption.getYMajorGrid() != DisplayLocationType.None)
                                drawArcs(pDC, rTop, (int)(m_StringLenghth - (5 / i)), (int)(10 / i), ctrColor, 1);
                            checkMajor += skipMajor;
                            showIndex = 0;
                        }
                        else if (((showIndex + 1) % skipMinor) == 0)
                        {
                            showIndex++;
                            // Minor rings on the linear axis are switched by the same log-grid
                            // option as the log minors.
                            if (m_plotOption.getYLogGrid() != DisplayLocationType.None)
                                drawArcs(pDC, rTop, (int)(m_StringLenghth - (5 / i)), (int)(10 / i), barLowColor, 1);
                        }
                        else
                            showIndex++;
                    }
                }
            }
        }
    }
}
