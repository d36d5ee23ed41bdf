// The 3D chart builder's value-axis grid lines.
using System;

/// <summary>
/// Builds one horizontal line per value tick, two vertices each from vertex 8 on, followed by up to
/// four baseline lines, and paints them in paintShape. Line n's end points are read from xuobQ[(8 +
/// n*2 + g)*3] and the value after it, with g 0 or 1.
/// </summary>
internal class YAxisGridLine : Box3DShape
{
    protected int yCount;
    /// <summary>
    /// Number of baseline lines stored after the tick lines: 0 when originV is NaN, 2 when only
    /// originV2 is NaN, otherwise 4.
    /// </summary>
    protected int baseLineVertCount;
    /// <summary>
    /// Chooses which dash styles the first two baseline lines use.
    /// </summary>
    protected bool isRightYAxis;
    protected double maxValue;
    protected double minValue;
    protected bool isLogScale;

    /// <summary>
    /// The base size 8 + Ycount*2 + 8 allows two vertices per linear grid line plus eight for the
    /// baseline lines. originV, baseLine, originV2 and baseLine2 arrive as positions measured from
    /// the axis start, not as values.
    /// </summary>
    public YAxisGridLine(string name, Box3D R, int Ycount, double YIncrement, double originV, double baseLine,
        double originV2, double baseLine2, bool bRightYAxis, double Vmin, double Vmax, int numY, bool m_bLogYAxis)
        : base(name, 8 + Ycount * 2 + 8, R)
    {
        isRightYAxis = bRightYAxis;
        bool bReverse = xlmbQ.XUSq();
        yCount = Ycount;
        isLogScale = m_bLogYAxis;
        maxValue = Vmax;
        minValue = Vmin;

        int i;
        double log_numPlots = 0.0;

        // The log-scale order and placement match the YAxis tick quads: leading minors not below
        // Vmin, then each power of ten with eight minors after all but the last, then trailing
        // minors up to Vmax.
        if (m_bLogYAxis)
        {
            log_numPlots = Math.Floor(Math.Log10(Vmax)) - Math.Ceiling(Math.Log10(Vmin));
            double m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(Vmin)) - 1.0);
            int k;
            double yp, _a1, _a2;

            for (k = 2; k <= 9; k++)
            {
                if (!(m_vstep * k < Vmin))
                {
                    // A non-positive value has no logarithm, so the line falls to the axis start:
                    // the full height when reversed, 0 otherwise.
                    if (Vmax <= 0.0 || (m_vstep * k) <= 0.0 || Vmin <= 0.0) yp = bReverse ? YIncrement * numY : 0.0;
                    else
                    {
                        _a1 = bReverse ? Math.Log10(Vmax) - Math.Log10(m_vstep * k) : Math.Log10(m_vstep * k) - Math.Log10(Vmin);
                        if (_a1 < 0) yp = 0.0;
                        else
                        {
                            _a2 = Math.Log10(Vmax) - Math.Log10(Vmin);
                            // yp is the log fraction of the span times YIncrement * numY. Vmin 1,
                            // Vmax 1000, value 10 and height 300 give 1/3 * 300 = 100.
                            yp = _a2 <= 0.0 ? 0.0 : _a1 / _a2 * (YIncrement * numY);
                        }
                    }
                    // Each grid line runs from the right edge R.xMrQ + R.xMrbQ to the left edge
                    // R.xMrQ at height yp and depth -R.xLrbQ, so g = 0 is its right end.
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                }
            }

            for (i = 0; i <= log_numPlots; i++)
            {
                m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(Vmin)) + i);
                if (Vmax <= 0.0 || m_vstep <= 0.0 || Vmin <= 0.0) yp = bReverse ? YIncrement * numY : 0.0;
                else
                {
                    _a1 = bReverse ? Math.Log10(Vmax) - Math.Log10(m_vstep) : Math.Log10(m_vstep) - Math.Log10(Vmin);
                    if (_a1 < 0) yp = 0.0;
                    else
                    {
                        _a2 = Math.Log10(Vmax) - Math.Log10(Vmin);
                        yp = _a2 <= 0.0 ? 0.0 : _a1 / _a2 * (YIncrement * numY);
                    }
                }

                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);

                if (i < log_numPlots)
                {
                    for (k = 2; k <= 9; k++)
                    {
                        if (Vmax <= 0.0 || (m_vstep * k) <= 0.0 || Vmin <= 0.0) yp = bReverse ? YIncrement * numY : 0.0;
                        else
                        {
                            _a1 = bReverse ? Math.Log10(Vmax) - Math.Log10(m_vstep * k) : Math.Log10(m_vstep * k) - Math.Log10(Vmin);
                            if (_a1 < 0) yp = 0.0;
                            else
                            {
                                _a2 = Math.Log10(Vmax) - Math.Log10(Vmin);
                                yp = _a2 <= 0.0 ? 0.0 : _a1 / _a2 * (YIncrement * numY);
                            }
                        }

                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                    }
                }
            }

            // m_vstep still holds the last power of ten here, so only multiples of it up to Vmax
            // are added.
            if (log_numPlots > 0.0)
            {
                for (k = 2; k <= 9; k++)
                {
                    if (!(m_vstep * k > Vmax))
                    {
                        if (Vmax <= 0.0 || (m_vstep * k) <= 0.0 || Vmin <= 0.0) yp = bReverse ? YIncrement * numY : 0.0;
                        else
                        {
                            _a1 = bReverse ? Math.Log10(Vmax) - Math.Log10(m_vstep * k) : Math.Log10(m_vstep * k) - Math.Log10(Vmin);
                            if (_a1 < 0) yp = 0.0;
                            else
                            {
                                _a2 = Math.Log10(Vmax) - Math.Log10(Vmin);
                                yp = _a2 <= 0.0 ? 0.0 : _a1 / _a2 * (YIncrement * numY);
                            }
                        }

                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                    }
                }
            }
        }
        else
        {
            // i starts at 1, so there is no grid line at the axis start and linear line i is
            // vertex pair i - 1.
            for (i = 1; i < Ycount + 1; i++)
            {
                if (bReverse)
                {
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * (Ycount - i), -R.xLrbQ);
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * (Ycount - i), -R.xLrbQ);
                }
                else
                {
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * i, -R.xLrbQ);
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * i, -R.xLrbQ);
                }
            }
        }

        baseLineVertCount = 4;
        // A NaN originV drops all baseline lines, and the originV2 pair is added only when the
        // first pair is.
        if (double.IsNaN(originV))
        {
            baseLineVertCount = 0;
        }
        else
        {
            // Lines are added in the order originV, baseLine, originV2, baseLine2, and paintShape
            // reads them back as two groups of four vertices.
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - originV, -R.xLrbQ);
            addVert(R.xMrQ, R.xKrbQ + R.xYrQ - originV, -R.xLrbQ);

            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - baseLine, -R.xLrbQ);
            addVert(R.xMrQ, R.xKrbQ + R.xYrQ - baseLine, -R.xLrbQ);

            if (double.IsNaN(originV2))
            {
                baseLineVertCount = 2;
            }
            else
            {
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - originV2, -R.xLrbQ);
                addVert(R.xMrQ, R.xKrbQ + R.xYrQ - originV2, -R.xLrbQ);

                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - baseLine2, -R.xLrbQ);
                addVert(R.xMrQ, R.xKrbQ + R.xYrQ - baseLine2, -R.xLrbQ);
            }
        }

        xLobQ = xlmbQ.XBQq();
    }

    public override void paintData(OZCDC pDC) { }

    /// <summary>
    /// Draws the grid box when XxSq() is set, then major lines in xZ3Q and minor lines in XhRq() at
    /// width 1.0, then the dashed baseline lines.
    /// </summary>
    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq()) return;

        if (xlmbQ.XxSq()) base.paintShape(pDC);
        int o, g;

        if (isLogScale)
        {
            double log_numPlots = Math.Floor(Math.Log10(maxValue)) - Math.Ceiling(Math.Log10(minValue));
            double m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(minValue)) - 1.0);
            // idx counts the vertex pairs passed so far, and pair idx - 1 is read once idx has
            // moved on to it.
            int idx = 0;

            for (int k = 2; k <= 9; k++)
            {
                if (!(m_vstep * k < minValue))
                {
                    idx++;
                    if (xlmbQ.XwSq())
                    {
                        for (g = 0; g < 2; g++)
                        {
                            // Pair idx - 1 starts at vertex 8 + (idx - 1)*2. g picks its right (0)
                            // or left (1) end, and xuobQ gives x and then y.
                            o = (8 + (idx - 1) * 2 + g) * 3;
                            xkQ[g].xT3Q = xuobQ[o];
                            xkQ[g].xU3Q = xuobQ[o + 1];
                        }
                        drawThickLine(pDC, xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q, xlmbQ.XhRq(), 1.0);
                    }
                }
            }

            int i;
            for (i = 0; i <= log_numPlots; i++)
            {
                m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(minValue)) + i);
                idx++;

                if (xlmbQ.XvSq())
                {
                    for (g = 0; g < 2; g++)
                    {
                        o = (8 + (idx - 1) * 2 + g) * 3;
                        xkQ[g].xT3Q = xuobQ[o];
                        xkQ[g].xU3Q = xuobQ[o + 1];
                    }
                    drawThickLine(pDC, xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q, xZ3Q, 1.0);
                }

                // idx moves on for the eight minor pairs even when minor lines are off, so the
                // next decade reads its own pair.
                if (i < log_numPlots)
                {
                    for (int k = 2; k <= 9; k++)
                    {
                        idx++;
                        if (!xlmbQ.XwSq()) continue;
                        for (g = 0; g < 2; g++)
                        {
                            o = (8 + (idx - 1) * 2 + g) * 3;
                            xkQ[g].xT3Q = xuobQ[o];
                            xkQ[g].xU3Q = xuobQ[o + 1];
                        }
                        drawThickLine(pDC, xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q, xlmbQ.XhRq(), 1.0);
                    }
                }
            }

            // Trailing minor pairs are counted only when drawn, since nothing follows them.
            if (xlmbQ.XwSq() && log_numPlots > 0.0)
            {
                for (int k = 2; k <= 9; k++)
                {
                    if (!(m_vstep * k > maxValue))
                    {
                        idx++;
                        for (g = 0; g < 2; g++)
                        {
                            o = (8 + (idx - 1) * 2 + g) * 3;
                            xkQ[g].xT3Q = xuobQ[o];
                            xkQ[g].xU3Q = xuobQ[o + 1];
                        }
                        drawThickLine(pDC, xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q, xlmbQ.XhRq(), 1.0);
                    }
                }
            }
        }
        else
        {
            int major_idx = xlmbQ.X4Oq();
            int minor_idx = xlmbQ.X1Oq();
            int m = 0;
            int n = major_idx;

            for (int i = 1; i < yCount + 1; i++)
            {
                for (g = 0; g < 2; g++)
                {
                    o = (8 + (i - 1) * 2 + g) * 3;
                    xkQ[g].xT3Q = xuobQ[o];
                    xkQ[g].xU3Q = xuobQ[o + 1];
                }

                if (i == n)
                {
                    if (xlmbQ.XvSq()) drawThickLine(pDC, xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q, xZ3Q, 1.0);
                    n += major_idx;
                    m = 0;
                }
                else if ((m + 1) % minor_idx == 0)
                {
                    m++;
                    if (xlmbQ.XwSq()) drawThickLine(pDC, xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q, xlmbQ.XhRq(), 1.0);
                }
                else m++;
            }
        }

        // The baseline lines start right after the Ycount linear pairs, at vertex 8 + yCount*2.
        if (baseLineVertCount > 0 && xlmbQ.XvSq())
        {
            for (g = 0; g < 4; g++)
            {
                o = (8 + yCount * 2 + g) * 3;
                xkQ[g].xT3Q = xuobQ[o];
                xkQ[g].xU3Q = xuobQ[o + 1];
            }

            // Right-axis and left-axis grids draw the origin and baseline lines with different
            // dash styles. The second group of four always uses the styles the right axis uses for
            // its first group.
            if (isRightYAxis)
            {
                pDC.drawDashLine(xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q,
                        xlmbQ.X6Qq(), xlmbQ.X7Qq(), xlmbQ.XDPq(), xlmbQ.X8Qq());
                pDC.drawDashLine(xkQ[2].xT3Q, xkQ[2].xU3Q, xkQ[3].xT3Q, xkQ[3].xU3Q,
                        xlmbQ.XOQq(), xlmbQ.XPQq(), xlmbQ.XQQq(), xlmbQ.XNQq());
            }
            else
            {
                pDC.drawDashLine(xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q,
                        xlmbQ.X3Qq(), xlmbQ.X4Qq(), xlmbQ.XCPq(), xlmbQ.X5Qq());
                pDC.drawDashLine(xkQ[2].xT3Q, xkQ[2].xU3Q, xkQ[3].xT3Q, xkQ[3].xU3Q,
                        xlmbQ.XKQq(), xlmbQ.XLQq(), xlmbQ.XMQq(), xlmbQ.XJQq());
            }

            // The second group is drawn only when both originV2 pairs were added.
            if (baseLineVertCount == 4)
            {
                for (g = 0; g < 4; g++)
                {
                    o = (8 + yCount * 2 + g + 4) * 3;
                    xkQ[g].xT3Q = xuobQ[o];
                    xkQ[g].xU3Q = xuobQ[o + 1];
                }

                pDC.drawDashLine(xkQ[0].xT3Q, xkQ[0].xU3Q, xkQ[1].xT3Q, xkQ[1].xU3Q,
                        xlmbQ.X6Qq(), xlmbQ.X7Qq(), xlmbQ.XDPq(), xlmbQ.X8Qq());
                pDC.drawDashLine(xkQ[2].xT3Q, xkQ[2].xU3Q, xkQ[3].xT3Q, xkQ[3].xU3Q,
                        xlmbQ.XOQq(), xlmbQ.XPQq(), xlmbQ.XQQq(), xlmbQ.XNQq());
            }
        }
    }
}
