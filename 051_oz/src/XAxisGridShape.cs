// The 3D chart builder's unlabelled copy of the numeric X axis.
using System;

using oz.client.util;

/// <summary>
/// Builds the vertices for a 3D chart's X-axis grid and draws its ticks. The constructor appends
/// one four-vertex rectangle per grid line. X lines come first, placed on an aligned time scale, a
/// log scale or in even linear steps. Next come lines at the origin and the X baseline, then the
/// Z-depth lines. paintShape reads those rectangles back by vertex offset, with the first X line at
/// offset 8, so its counting must walk the lines in exactly the order the constructor added them.
/// Both methods read settings from xlmbQ, and the stored counts and X min/max let paintShape
/// rebuild the log layout.
/// </summary>
internal class XAxisGridShape : Box3DShape // axis
{
    /// <summary>
    /// Linear X line count. In the linear case paintShape expects the origin and baseline
    /// rectangles right after these lines.
    /// </summary>
    protected int m_nXCount;
    protected int m_nZCount;
    protected double m_dXInsets;
    protected double m_dHeight;
    protected OZChartModel1 m_chartModel;

    /// <summary>
    /// The log flag plus the min and max below let paintShape recompute the constructor's log line
    /// sequence without storing positions.
    /// </summary>
    protected bool m_bLogX;
    protected long m_lXMax;
    protected long m_lXMin;

    /// <summary>
    /// The number passed to the base is 16 + 4·Xcount + 4·Zcount. This matches paintShape's
    /// offsets: eight before the first X line, four per line, and two four-vertex rectangles for
    /// the origin and baseline.
    /// </summary>
    public XAxisGridShape(string name, string name2, Box3D R, int Xcount, double XIncrement, int Zcount, double ZIncrement, double HIncre, long Hmin, long Hmax, double origin, double baseLine_X, double XInsets, OZChartModel1 model, int numY_X, bool m_bLogXAxis)
        : base(name, 16 + Xcount * 4 + Zcount * 4, R)
    {
        m_chartModel = model;
        // reverse mirrors every X position: values are measured back from Hmax instead of forward
        // from Hmin, so the largest value lands at the axis start.
        bool reverse = xlmbQ.XMSq();
        
        m_dHeight = R.xYrQ;
        m_dXInsets = XInsets;
        m_nXCount = Xcount;
        m_nZCount = Zcount;

        m_bLogX = m_bLogXAxis;

        m_lXMax = Hmax;
        m_lXMin = Hmin;

        // XGap2 is the X offset shared by every line. For the four codes listed it is getGapL()
        // plus half of XoNq(); for any other code it is getGapL() alone.
        double XGap2 = 0;
        switch (xlmbQ.XiDq())
        {
            case 91:
            case 282:
            case 284:
            case 286:
                {
                    XGap2 = xlmbQ.getGapL() + xlmbQ.XoNq()/2.0;
                    break;
                }
            default:
                {
                    XGap2 = xlmbQ.getGapL();
                    break;
                }
        }
        // aligned time scale
        if (xlmbQ.XzQq() == 3)
        {
            
            // The calendar starts at Hmin and steps one aligned interval after each line, so line
            // i sits at the i-th interval. For example, Hmin 0, HIncre 10, XIncrement 5 and a time
            // of 30 give an X offset of 15.
            Calendar appCalendar = new Calendar(xlmbQ.xUzbQ);
            appCalendar.setTime(Hmin);
            for (int i = 0; i < Xcount; i++)
            {
                long calendarTime = appCalendar.getTime();
                if (reverse)
                {
                    // Each line is four vertices at one X. Together they form a rectangle spanning
                    // depth -xLrbQ to -xLrbQ - xeQ and rising xYrQ above xKrbQ.
                    addVert(R.xMrQ + XGap2 + (Hmax - calendarTime) / HIncre * XIncrement, R.xKrbQ, -R.xLrbQ - R.xeQ);
                    addVert(R.xMrQ + XGap2 + (Hmax - calendarTime) / HIncre * XIncrement, R.xKrbQ, -R.xLrbQ);
                    addVert(R.xMrQ + XGap2 + (Hmax - calendarTime) / HIncre * XIncrement, R.xKrbQ + R.xYrQ, -R.xLrbQ);
                    addVert(R.xMrQ + XGap2 + (Hmax - calendarTime) / HIncre * XIncrement, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
                }
                else
                {
                    addVert(R.xMrQ + XGap2 + (calendarTime - Hmin) / HIncre * XIncrement, R.xKrbQ, -R.xLrbQ - R.xeQ);
                    addVert(R.xMrQ + XGap2 + (calendarTime - Hmin) / HIncre * XIncrement, R.xKrbQ, -R.xLrbQ);
                    addVert(R.xMrQ + XGap2 + (calendarTime - Hmin) / HIncre * XIncrement, R.xKrbQ + R.xYrQ, -R.xLrbQ);
                    addVert(R.xMrQ + XGap2 + (calendarTime - Hmin) / HIncre * XIncrement, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
                }
                 
                
                // skip to the next interval, on the aligned time scale
                appCalendar.calXDate((int)xlmbQ.XgQq(), 1);
            }

            appCalendar = null;

        }
        else
        {
            double numLogUnits = 0;
            
            // numLogUnits is the number of decade lines after the first. For Hmin 30 and Hmax 5000
            // it is floor(3.70) - ceil(1.48) = 3 - 2 = 1. It stays 0 when Hmin is not positive,
            // since Log10 of such a value is not finite.
            if (m_bLogXAxis && Hmin > 0)
            {
                numLogUnits =  (Math.Floor(Math.Log10(Hmax)) - Math.Ceiling(Math.Log10(Hmin)));
            }
            if (m_bLogXAxis)
            {
                double xAxisIncrement;
                double currentXPos;
                double tempVal;
                
                // Log lines are added in three passes. The first covers multiples 2..9 of the
                // decade below Hmin that fall inside [Hmin, Hmax]. The second covers each decade,
                // with its 2..9 multiples except after the last decade. The third covers multiples
                // of the last decade up to Hmax. For 30..5000 this gives 30–90, 100, 200–900,
                // 1000, then 2000–5000.
                double coordBaseVal = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1);
                
                for (int i = 2; i <= 9; i++)
                {
                    if (!(Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1) * i < Hmin) && !(Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1) * i > Hmax))
                    {
                        coordBaseVal = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1) * i;
                        if (Hmax > 0 && (Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1) * i) > 0 && Hmin > 0)
                        {
                            // A position is the value's share of the log range times the full axis
                            // length XIncrement·numY_X. For 100 on 30..5000 that is (2 - 1.477) /
                            // 2.222 ≈ 0.235 of the length. A negative share clamps to 0, and an
                            // empty range gives 0.
                            currentXPos = reverse ? Math.Log10(Hmax) - Math.Log10(coordBaseVal) : Math.Log10(coordBaseVal) - Math.Log10(Hmin); //** yes, REVERSED!
                        
                            if (currentXPos < 0)
                            {
                                xAxisIncrement = 0;
                            }
                            else
                            {
                                tempVal = Math.Log10(Hmax) - Math.Log10(Hmin);
                                if (tempVal <= 0)
                                {
                                    xAxisIncrement = 0;
                                }
                                else
                                {
                                    xAxisIncrement = (currentXPos / tempVal) * (XIncrement * numY_X);
                                }
                            }

                        }
                        else
                        {
							// When a bound is not positive its log is undefined. The line is then
							// placed at the full length when reversed and at 0 otherwise.
							if (reverse)
							{
								xAxisIncrement = (XIncrement * numY_X);
							}
							else
							{
								xAxisIncrement = 0;
							}
                        }
                    
                        addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ, -R.xLrbQ - R.xeQ);
                        addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ, -R.xLrbQ);
                        addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ + R.xYrQ, -R.xLrbQ);
                        addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
                    }
                }

                // The int index is compared with the double count, so the loop runs numLogUnits +
                // 1 times, once per decade line.
                for (int i = 0; i <= numLogUnits; i++)
                {
                    coordBaseVal = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) + i);
                    
                    if (Hmax > 0 && coordBaseVal > 0 && Hmin > 0)
                    {
                        currentXPos = reverse ? Math.Log10(Hmax) - Math.Log10(coordBaseVal) : Math.Log10(coordBaseVal) - Math.Log10(Hmin); //** yes, REVERSED!
                        
                        if (currentXPos < 0)
                        {
                            xAxisIncrement = 0;
                        }
                        else
                        {
                            tempVal = Math.Log10(Hmax) - Math.Log10(Hmin);
                            if (tempVal <= 0)
                            {
                                xAxisIncrement = 0;
                            }
                            else
                            {
                                xAxisIncrement = (currentXPos / tempVal) * (XIncrement * numY_X);
                            }
                        }

                    }
                    else
                    {
						if (reverse)
						{
							xAxisIncrement =  (XIncrement * numY_X);
						}
						else
						{
							xAxisIncrement = 0;
						}
                    }
                    
                    addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ, -R.xLrbQ - R.xeQ);
                    addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ, -R.xLrbQ);
                    addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ + R.xYrQ, -R.xLrbQ);
                    addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);


                    // The 2..9 multiples are skipped after the last decade; the third pass adds
                    // that partial decade, but only up to Hmax.
                    if (i < numLogUnits)
                    {
                        for (int j = 2; j <= 9; j++)
                        {
							double coordBaseVal2 = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) + i) * j;
                            if (Hmax > 0 && (Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) + i) * j) > 0 && Hmin > 0)
                            {
                                currentXPos = reverse ? Math.Log10(Hmax) - Math.Log10(coordBaseVal2) : Math.Log10(coordBaseVal2) - Math.Log10(Hmin); //** yes, REVERSED!
                        
                                if (currentXPos < 0)
                                {
                                    xAxisIncrement = 0;
                                }
                                else
                                {
                                    tempVal = Math.Log10(Hmax) - Math.Log10(Hmin);
                                    if (tempVal <= 0)
                                    {
                                        xAxisIncrement = 0;
                                    }
                                    else
                                    {
                                        xAxisIncrement = (currentXPos / tempVal) * (XIncrement * numY_X);
                                    }
                                }

                            }
                            else
                            {
								if (reverse)
								{
									xAxisIncrement = (XIncrement * numY_X);
								}
								else
								{
									xAxisIncrement = 0;
								}
                            }
                    
                            addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ, -R.xLrbQ - R.xeQ);
                            addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ, -R.xLrbQ);
                            addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ + R.xYrQ, -R.xLrbQ);
                            addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
                        }
                    }
                }

                // coordBaseVal still holds the last decade from the loop above, so this pass
                // continues from it. When numLogUnits is 0 the pass is skipped.
                if (numLogUnits > 0)
                {
                for (int i = 2; i <= 9; i++)
                {
					if (!(coordBaseVal * i > Hmax))
					{
						double topVal = coordBaseVal * i;
						if (Hmax > 0 && topVal > 0 && Hmin > 0)
						{
							 currentXPos = reverse ? Math.Log10(Hmax) - Math.Log10(topVal) : Math.Log10(topVal) - Math.Log10(Hmin); //** yes, REVERSED!
                            
							 if (currentXPos < 0)
							 {
								 xAxisIncrement = 0;
							 }
							 else
							 {
								 tempVal = Math.Log10(Hmax) - Math.Log10(Hmin);
								 if (tempVal <= 0)
								 {
								     xAxisIncrement = 0;
								 }
								 else
								 {
								     xAxisIncrement = (currentXPos / tempVal) * (XIncrement * numY_X);
								 }
							 }
  
						}
						else
						{
							if (reverse)
							{
							  xAxisIncrement = (XIncrement * numY_X);
							}
							else
							{
							  xAxisIncrement = 0;
							}
						}
                    
						addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ, -R.xLrbQ - R.xeQ);
						addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ, -R.xLrbQ);
						addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ + R.xYrQ, -R.xLrbQ);
						addVert(R.xMrQ + XGap2 + (xAxisIncrement), R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
					}
                }
                }
            }
            else
            {
                // Linear lines are spaced evenly by XIncrement. Reversing maps line i to slot
                // Xcount - 1 - i, so the same lines are laid out from the far end.
                for (int i = 0; i < Xcount; i++)
                {
                    if (reverse)
                    {
                        addVert(R.xMrQ + XGap2 + XIncrement * (Xcount - 1 - i), R.xKrbQ, -R.xLrbQ - R.xeQ);
                        addVert(R.xMrQ + XGap2 + XIncrement * (Xcount - 1 - i), R.xKrbQ, -R.xLrbQ);
                        addVert(R.xMrQ + XGap2 + XIncrement * (Xcount - 1 - i), R.xKrbQ + R.xYrQ, -R.xLrbQ);
                        addVert(R.xMrQ + XGap2 + XIncrement * (Xcount - 1 - i), R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
                    }
                    else
                    {
                        addVert(R.xMrQ + XGap2 + XIncrement * i, R.xKrbQ, -R.xLrbQ - R.xeQ);
                        addVert(R.xMrQ + XGap2 + XIncrement * i, R.xKrbQ, -R.xLrbQ);
                        addVert(R.xMrQ + XGap2 + XIncrement * i, R.xKrbQ + R.xYrQ, -R.xLrbQ);
                        addVert(R.xMrQ + XGap2 + XIncrement * i, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
                    }
                }
            }
        }

        double XOPos = 0;
        double XBPos = 0;
        
        // Origin and baseline offsets use the linear value-to-distance scale, multiplied by numY_X
        // on a log axis. For example, origin 20, Hmin 0, HIncre 10 and XIncrement 5 give 10 on a
        // linear axis.
        if (reverse)
        {
            if (m_bLogXAxis)
            {
                XOPos = (Hmax - origin) / HIncre * XIncrement * numY_X;
                XBPos = (Hmax - baseLine_X) / HIncre * XIncrement * numY_X;
            }
            else
            {
                XOPos = (Hmax - origin) / HIncre * XIncrement;
                XBPos = (Hmax - baseLine_X) / HIncre * XIncrement;
            }
        
        }
        else if (m_bLogXAxis)
        {
            XOPos = (origin - Hmin) / HIncre * XIncrement * numY_X;
            XBPos = (baseLine_X - Hmin) / HIncre * XIncrement * numY_X;
        }
        else
        {
            XOPos = (origin - Hmin) / HIncre * XIncrement;
            XBPos = (baseLine_X - Hmin) / HIncre * XIncrement;
        }

        // These two rectangles follow the X lines. In the linear case paintShape finds them at
        // offsets 8 + 4·m_nXCount and 8 + 4·(m_nXCount + 1).
        addVert(R.xMrQ + XGap2 + (XOPos), R.xKrbQ, -R.xLrbQ - R.xeQ);
        addVert(R.xMrQ + XGap2 + (XOPos), R.xKrbQ, -R.xLrbQ);
        addVert(R.xMrQ + XGap2 + (XOPos), R.xKrbQ + R.xYrQ, -R.xLrbQ);
        addVert(R.xMrQ + XGap2 + (XOPos), R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);

        addVert(R.xMrQ + XGap2 + (XBPos), R.xKrbQ, -R.xLrbQ - R.xeQ);
        addVert(R.xMrQ + XGap2 + (XBPos), R.xKrbQ, -R.xLrbQ);
        addVert(R.xMrQ + XGap2 + (XBPos), R.xKrbQ + R.xYrQ, -R.xLrbQ);
        addVert(R.xMrQ + XGap2 + (XBPos), R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);

        for (int i = 0; i < Zcount; i++)
        {
            addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - ZIncrement * i);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - ZIncrement * i);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * i);
            addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * i);
        }

        xLobQ = xlmbQ.X6Pq();
    }


    public override void paintData(OZCDC pDC)
    {
    }

    /// <summary>
    /// Draws nothing unless XaGq() holds. Otherwise it may draw the base shape, then draws the X
    /// and Z ticks by vertex offset.
    /// </summary>
    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }
        if (xlmbQ.XkSq())
        {
            base.paintShape(pDC);
        }

        int XMajorInterval = xlmbQ.X3Oq();
        int XMinorInterval = xlmbQ.XZOq();

        int m_Xcount = 0;
        // NextMajor is the next zero-based line index that gets a major tick; m_Xcount counts the
        // lines since the last major tick.
        int NextMajor = XMajorInterval;

        int tickIndex;
        int zTickStart;
        int xLineCount = m_nXCount;

        if (m_bLogX)
        {
            double numLogUnits = m_lXMin > 0 ? (Math.Floor(Math.Log10(m_lXMax)) - Math.Ceiling(Math.Log10(m_lXMin))) : 0;
            double coordBaseVal = Math.Pow(10, Math.Ceiling(Math.Log10(m_lXMin)) - 1);
            int counter1 = 0;
            // This pass mirrors the constructor's three log passes. counter1 counts every line
            // whether or not its tick is painted, so 8 + counter1·4 keeps pointing at the right
            // rectangle.
            for (int i = 2; i <= 9; i++)
            {
                if (!(Math.Pow(10, Math.Ceiling(Math.Log10(m_lXMin)) - 1) * i < m_lXMin) && !(Math.Pow(10, Math.Ceiling(Math.Log10(m_lXMin)) - 1) * i > m_lXMax))
                {
                    if (xlmbQ.XpSq())
                    {
                        // counter1 starts at 0, so the first tick uses offset 8.
                        paintAxisTick(pDC, 8 + counter1 * 4, xlmbQ.XhRq());
                    }
                    counter1++;
                }
            
            }

            for (int i = 0; i <= numLogUnits; i++)
            {
                coordBaseVal = Math.Pow(10, Math.Ceiling(Math.Log10(m_lXMin)) + i);
                
                if (xlmbQ.XoSq())
                {
                    paintAxisTick(pDC, 8 + counter1 * 4, xZ3Q);
                }
                counter1++;
                
                if (xlmbQ.XpSq())
                {
                    if (i < numLogUnits)
                    {
                        for (int j = 2; j <= 9; j++)
                        {
                            paintAxisTick(pDC, 8 + counter1 * 4, xlmbQ.XhRq());
                            counter1++;
                        }
                    }
                }
                else if (i < numLogUnits)
                {
                    // Steps past the eight 2..9 lines the constructor added after this decade,
                    // since no minor ticks are painted for them.
                    counter1 += 8;
                }
            }

            if (numLogUnits > 0)
            {
                for (int i = 2; i <= 9; i++)
                {
                    if (!(coordBaseVal * i > m_lXMax))
                    {
                        if (xlmbQ.XpSq())
                        {
                            paintAxisTick(pDC, 8 + counter1 * 4, xlmbQ.XhRq());
                        }
                        counter1++;
                    }
            
                }
            }
            // Z ticks must start after the lines actually built, so the log line count replaces
            // m_nXCount here.
            xLineCount = counter1;

        }

        else
        {
            for (tickIndex = 1; tickIndex < m_nXCount + 1; tickIndex++)
            {
                if (tickIndex == 1 || tickIndex - 1 == NextMajor)
                {
                    if (xlmbQ.XoSq())
                    {
                        paintAxisTick(pDC, 8 + (tickIndex - 1) * 4, xZ3Q);
                    }
                    if (tickIndex != 1)
                    {
                        NextMajor += XMajorInterval;
                    }
                    m_Xcount = 0;
                }
                else
                {
                    if ((m_Xcount + 1) % XMinorInterval == 0)
                    {
                        m_Xcount++;
                        if (xlmbQ.XpSq())
                        {
                            paintAxisTick(pDC, 8 + (tickIndex - 1) * 4, xlmbQ.XwQq());
                        }
                    }
                    else
                        m_Xcount++;
                }
            }
            if (xlmbQ.XoSq())
            {
                // Dashed ticks go on the origin and baseline rectangles that follow the linear X
                // lines; the log path paints no dashed ticks.
                paintAxisDashTick(pDC, 8 + m_nXCount * 4, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ.XtQq());
                paintAxisDashTick(pDC, 8 + (m_nXCount + 1) * 4, xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ.XcQq());
            }
        }
        XMajorInterval = xlmbQ.X5Oq();
        XMinorInterval = xlmbQ.X2Oq();

        m_Xcount = 0;
        NextMajor = XMajorInterval;
        // The 16 is the 8-vertex start offset plus the origin and baseline rectangles, matching
        // the constructor's order.
        zTickStart = 16 + xLineCount * 4;
        
        // Uses the same major/minor scheme as the linear X ticks, with the Z intervals and the Z
        // tick settings.
        for (tickIndex = 1; tickIndex < m_nZCount + 1; tickIndex++)
        {
            if (tickIndex == 1 || tickIndex - 1 == NextMajor)
            {
                if (xlmbQ.XzSq())
                {
                    paintAxisTick(pDC, zTickStart + (tickIndex - 1) * 4, xlmbQ.XqRq());
                }
                if (tickIndex != 1)
                {
                    NextMajor += XMajorInterval;
                }
                m_Xcount = 0;
            }
            else
            {
                if ((m_Xcount + 1) % XMinorInterval == 0)
                {
                    m_Xcount++;
                    if (xlmbQ.XASq())
                    {
                        paintAxisTick(pDC, zTickStart + (tickIndex - 1) * 4, xlmbQ.XvRq());
                    }
                }
                else
                    m_Xcount++;
            }
        }
    }
}
