// The 3D chart builder's left value axis.
using System;

/// <summary>
/// Builds the vertex list and labels for a value axis and paints them in two passes: paintShape
/// draws the box and tick marks, paintData the titles and tick captions. Tick quads start at vertex
/// 8 and take four vertices each, so tick n begins at vertex 8 + n*4. Its projected coordinates are
/// read from xuobQ[(8 + n*4 + c)*3], which holds three values per vertex, x first and then y.
/// </summary>
internal class YAxis : Box3DShape
{
    /// <summary>
    /// Number of linear tick intervals. The linear case builds yCount + 1 tick quads, and its
    /// origin label sits at index yCount + 1.
    /// </summary>
    protected int yCount;
    /// <summary>
    /// One label per tick quad, added in the same order as the quads, so label n belongs to quad n.
    /// Null when tick labels are off.
    /// </summary>
    protected OZList<OZChartLabel> tickLabels;
    protected OZChartLabel titleLabel;
    protected OZChartLabel sideTitleLabel;
    /// <summary>
    /// yInsets shifts the side title left, and yInsets2 sets the width and left edge of the tick
    /// captions.
    /// </summary>
    protected double yInsets;
    protected double yInsets2;
    protected double axisWidth;
    /// <summary>
    /// When set, paintData draws nothing, while paintShape still draws the ticks.
    /// </summary>
    protected bool showOppositeYAxis;
    /// <summary>
    /// maxValue and minValue are kept so both paint methods can replay the log-scale tick sequence
    /// without stored positions.
    /// </summary>
    protected double maxValue;
    protected double minValue;
    protected bool isLogScale;

    /// <summary>
    /// The base size is 8 + (Ycount + 1)*4 + 8: four vertices per linear tick level plus eight for
    /// the origin and baseline quads added last. YIncrement * numY is the full axis height used by
    /// the log-scale placement.
    /// </summary>
    public YAxis(string name, string name2, Box3D R, int Ycount, double YIncrement, double VIncre,
        double Vmin, double Vmax, double origin, double baseLine_Y, double YInsets, double YInsets2,
        bool bShowOppositeYAxis, int numY, bool m_bLogYAxisLeft)
        : base(name, 8 + (Ycount + 1) * 4 + 8, R)
    {
        // bReverse measures positions from the Vmax end instead of the Vmin end.
        bool bReverse = xlmbQ.XUSq();
        axisWidth = R.xMrbQ;
        yInsets = YInsets;
        yInsets2 = YInsets2;
        yCount = Ycount;
        showOppositeYAxis = bShowOppositeYAxis;
        isLogScale = m_bLogYAxisLeft;
        maxValue = Vmax;
        minValue = Vmin;

        int i;
        double log_numPlots = 0.0;

        if (m_bLogYAxisLeft)
        {
            // log_numPlots counts the whole decades between the first and last power of ten inside
            // the range. Vmin 5 and Vmax 2000 give floor(3.30) - ceil(0.70) = 3 - 1 = 2.
            log_numPlots = Math.Floor(Math.Log10(Vmax)) - Math.Ceiling(Math.Log10(Vmin));
            // m_vstep is the decade below the first power of ten (1 in the example). The loop adds
            // the multiples 2..9 of it that are not below Vmin, which gives 5, 6, 7, 8 and 9.
            double m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(Vmin)) - 1.0);
            int k;
            double yp, _tmp1, _tmp2;

            for (k = 2; k <= 9; k++)
            {
                if (!(m_vstep * k < Vmin))
                {
                    // A non-positive value has no logarithm, so its tick falls to the axis start:
                    // the full height when reversed, 0 otherwise.
                    if (Vmax <= 0.0 || (m_vstep * k) <= 0.0 || Vmin <= 0.0) yp = bReverse ? YIncrement * numY : 0.0;
                    else
                    {
                        // _tmp1 is the log distance from the axis start, and dividing it by the
                        // whole log span maps it onto YIncrement * numY. For Vmin 5, Vmax 2000,
                        // value 100 and height 200: (2 - 0.699)/(3.301 - 0.699) * 200 = 100.
                        _tmp1 = bReverse ? Math.Log10(Vmax) - Math.Log10(m_vstep * k) : Math.Log10(m_vstep * k) - Math.Log10(Vmin);
                        // A negative distance, a value lying before the start, is clamped to the
                        // start.
                        if (_tmp1 < 0) yp = 0.0;
                        else
                        {
                            _tmp2 = Math.Log10(Vmax) - Math.Log10(Vmin);
                            yp = _tmp2 <= 0.0 ? 0.0 : _tmp1 / _tmp2 * (YIncrement * numY);
                        }
                    }
                    // Each tick is a flat rectangle at height yp that spans the axis width R.xMrbQ
                    // and the depth R.xeQ behind R.xLrbQ. yp = 0 lies at R.xKrbQ + R.xYrQ.
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ - R.xeQ);
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ - R.xeQ);
                }
            }

            // Each pass adds the power of ten 10^(ceil(log10 Vmin) + i), giving 10, 100 and 1000
            // in the example. Every pass except the last also adds the eight minor ticks at 2..9
            // times that power.
            for (i = 0; i <= log_numPlots; i++)
            {
                m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(Vmin)) + i);
                if (Vmax <= 0.0 || m_vstep <= 0.0 || Vmin <= 0.0) yp = bReverse ? YIncrement * numY : 0.0;
                else
                {
                    _tmp1 = bReverse ? Math.Log10(Vmax) - Math.Log10(m_vstep) : Math.Log10(m_vstep) - Math.Log10(Vmin);
                    if (_tmp1 < 0) yp = 0.0;
                    else
                    {
                        _tmp2 = Math.Log10(Vmax) - Math.Log10(Vmin);
                        yp = _tmp2 <= 0.0 ? 0.0 : _tmp1 / _tmp2 * (YIncrement * numY);
                    }
                }
                addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ - R.xeQ);
                addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ - R.xeQ);

                if (i < log_numPlots)
                {
                    for (k = 2; k <= 9; k++)
                    {
                        if (Vmax <= 0.0 || (m_vstep * k) <= 0.0 || Vmin <= 0.0) yp = bReverse ? YIncrement * numY : 0.0;
                        else
                        {
                            _tmp1 = bReverse ? Math.Log10(Vmax) - Math.Log10(m_vstep * k) : Math.Log10(m_vstep * k) - Math.Log10(Vmin);
                            if (_tmp1 < 0) yp = 0.0;
                            else
                            {
                                _tmp2 = Math.Log10(Vmax) - Math.Log10(Vmin);
                                yp = _tmp2 <= 0.0 ? 0.0 : _tmp1 / _tmp2 * (YIncrement * numY);
                            }
                        }
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ - R.xeQ);
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ - R.xeQ);
                    }
                }
            }

            // m_vstep still holds the last power of ten here, so this adds the minors above it
            // that do not pass Vmax, which is 2000 alone in the example. With log_numPlots 0 there
            // are no trailing minors.
            if (log_numPlots > 0.0)
            {
                for (k = 2; k <= 9; k++)
                {
                    if (!(m_vstep * k > Vmax))
                    {
                        if (Vmax <= 0.0 || (m_vstep * k) <= 0.0 || Vmin <= 0.0) yp = bReverse ? YIncrement * numY : 0.0;
                        else
                        {
                            _tmp1 = bReverse ? Math.Log10(Vmax) - Math.Log10(m_vstep * k) : Math.Log10(m_vstep * k) - Math.Log10(Vmin);
                            if (_tmp1 < 0) yp = 0.0;
                            else
                            {
                                _tmp2 = Math.Log10(Vmax) - Math.Log10(Vmin);
                                yp = _tmp2 <= 0.0 ? 0.0 : _tmp1 / _tmp2 * (YIncrement * numY);
                            }
                        }
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ);
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ - R.xeQ);
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - yp, -R.xLrbQ - R.xeQ);
                    }
                }
            }
        }
        else
        {
            // Linear ticks sit YIncrement apart. When reversed, tick i is placed Ycount - i steps
            // up, so tick 0 lands at the far end.
            for (i = 0; i < Ycount + 1; i++)
            {
                if (bReverse)
                {
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * (Ycount - i), -R.xLrbQ);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * (Ycount - i), -R.xLrbQ);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * (Ycount - i), -R.xLrbQ - R.xeQ);
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * (Ycount - i), -R.xLrbQ - R.xeQ);
                }
                else
                {
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * i, -R.xLrbQ);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * i, -R.xLrbQ);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * i, -R.xLrbQ - R.xeQ);
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * i, -R.xLrbQ - R.xeQ);
                }
            }
        }

        double originV, originV2;
        if (bReverse)
        {
            // originV and originV2 place origin and baseLine_Y on the linear scale. Vmin 0, VIncre
            // 10, YIncrement 20 and origin 25 give 25/10*20 = 50.
            originV = ((Vmax - origin) / VIncre) * YIncrement;
            originV2 = ((Vmax - baseLine_Y) / VIncre) * YIncrement;
        }
        else
        {
            originV = ((origin - Vmin) / VIncre) * YIncrement;
            originV2 = ((baseLine_Y - Vmin) / VIncre) * YIncrement;
        }

        // The origin quad and then the baseline quad follow the last tick. In the linear case they
        // start at vertices 8 + (Ycount + 1)*4 and 8 + (Ycount + 2)*4, which paintShape and
        // paintData read back.
        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - originV, -R.xLrbQ);
        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - originV, -R.xLrbQ);
        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - originV, -R.xLrbQ - R.xeQ);
        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - originV, -R.xLrbQ - R.xeQ);

        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - originV2, -R.xLrbQ);
        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - originV2, -R.xLrbQ);
        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - originV2, -R.xLrbQ - R.xeQ);
        addVert(R.xMrQ, R.xKrbQ + R.xYrQ - originV2, -R.xLrbQ - R.xeQ);

        xLobQ = xlmbQ.XBQq();

        if (xlmbQ.XrSq())
        {
            // The title labels are copies of the templates at indices 4 and 5. They stay null when
            // their flag is off, so paintData depends on the same flags answering the same way
            // later.
            titleLabel = xlmbQ.xTzbQ.@get(4).copyLabel();
            titleLabel.setCaption(name);
            titleLabel.autoSizeOffSet(R.xFmbQ, 51);
        }
        else titleLabel = null;

        if (xlmbQ.XsSq())
        {
            sideTitleLabel = xlmbQ.xTzbQ.@get(5).copyLabel();
            sideTitleLabel.setCaption(name2);
            sideTitleLabel.autoSizeOffSet(R.xFmbQ, 51);
            sideTitleLabel.setHeight(R.xYrQ);
        }
        else sideTitleLabel = null;

        if (xlmbQ.XtSq())
        {
            tickLabels = new OZList<OZChartLabel>();

            OZChartLabel _ele = null;
            // majorNums, the number of ticks per major step, sets the height of linear labels
            // below.
            int majorNums = xlmbQ.X4Oq();

            OZChartLabel cc = xlmbQ.xTzbQ.@get(7).copyLabel();
            if (xlmbQ.XWSq()) cc.setInclined(45);
            else cc.applyWordWrap(false);

            if (m_bLogYAxisLeft)
            {
                // Log labels get the height of one decade, the full height divided by
                // log_numPlots. With a zero count the whole height is kept.
                double h = YIncrement * numY;
                if (log_numPlots != 0.0) h /= log_numPlots;

                cc.setHeight(h);
                double m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(Vmin)) - 1.0);

                int l;
                // These loops repeat the tick loops step for step, adding blank labels for minor
                // ticks and captioned ones for powers of ten, so label n lines up with tick quad
                // n.
                for (l = 2; l <= 9; l++)
                {
                    if (!(m_vstep * l < Vmin))
                    {
                        _ele = cc.copyLabel();
                        _ele.setCaption("");
                        _ele.autoSizeOffSet(R.xFmbQ, 51);
                        // The width yInsets2 - axisWidth is the room between the axis and the
                        // inset edge. paintData positions each caption by its left edge.
                        _ele.setWidth(YInsets2 - axisWidth);
                        tickLabels.Add(_ele);
                    }
                }

                for (i = 0; i <= log_numPlots; i++)
                {
                    m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(Vmin)) + i);
                    _ele = cc.copyLabel();
                    // Log10 of a negative Vmin is NaN, which makes m_vstep NaN, so such labels get
                    // an empty caption.
                    if (!double.IsNaN(m_vstep)) _ele.setCaption(zyuZ._toJavaString(m_vstep));
                    else _ele.setCaption("");
                    
                    _ele.autoSizeOffSet(R.xFmbQ, 51);
                    _ele.setWidth(YInsets2 - axisWidth);
                    tickLabels.Add(_ele);

                    if (i < log_numPlots)
                    {
                        for (l = 2; l <= 9; l++)
                        {
                            _ele = cc.copyLabel();
                            _ele.setCaption("");
                            _ele.autoSizeOffSet(R.xFmbQ, 51);
                            _ele.setWidth(YInsets2 - axisWidth);
                            tickLabels.Add(_ele);
                        }
                    }
                }

                if (log_numPlots > 0.0)
                {
                    for (l = 2; l <= 9; l++)
                    {
                        if (!(m_vstep * l > Vmax))
                        {
                            _ele = cc.copyLabel();
                            _ele.setCaption("");
                            _ele.autoSizeOffSet(R.xFmbQ, 51);
                            _ele.setWidth(YInsets2 - axisWidth);
                            tickLabels.Add(_ele);
                        }
                    }
                }
            }
            else
            {
                // Linear labels are as tall as one major step, majorNums * YIncrement.
                cc.setHeight(majorNums * YIncrement);

                for (i = 0; i < Ycount + 1; i++)
                {
                    _ele = cc.copyLabel();
                    // Label i shows Vmin + i*VIncre, so Vmin 0 and VIncre 10 give 0, 10, up to
                    // Ycount*10.
                    double tmp = VIncre * i + Vmin;
                    if (!double.IsNaN(tmp)) _ele.setCaption(zyuZ._toJavaString(tmp));
                    else _ele.setCaption("");

                    _ele.autoSizeOffSet(R.xFmbQ, 51);
                    _ele.setWidth(YInsets2 - axisWidth);
                    tickLabels.Add(_ele);
                }

                // One extra label for the origin value goes at index Ycount + 1, matching the
                // origin quad.
                _ele = cc.copyLabel();
                _ele.setCaption(zyuZ._toJavaString(origin));
                _ele.autoSizeOffSet(R.xFmbQ, 51);
                _ele.setWidth(YInsets2 - axisWidth);
                tickLabels.Add(_ele);
            }
        }
        else tickLabels = null;
    }

    /// <summary>
    /// Positions and draws the titles and tick captions from the projected vertices in xuobQ.
    /// Nothing is drawn when XaGq() is false or the opposite axis is shown.
    /// </summary>
    public override void paintData(OZCDC pDC)
    {
        if (!XaGq() || showOppositeYAxis) return;

        if (xlmbQ.XrSq())
        {
            // The title is centred between the x values of vertices 0 and 1, with its bottom on
            // the y of vertex 1.
            titleLabel.setLeft((xuobQ[0] + xuobQ[3]) / 2.0 - titleLabel.getWidth() / 2.0);
            titleLabel.setTop(xuobQ[4] - titleLabel.getHeight());
            titleLabel.paintData(pDC);
        }

        if (xlmbQ.XsSq())
        {
            // The side title is centred vertically between vertices 1 and 2. Its left edge is
            // shifted left by yInsets - axisWidth + 2 from their middle x.
            sideTitleLabel.setLeft((xuobQ[3] + xuobQ[6]) / 2.0 - yInsets + axisWidth - 2);
            sideTitleLabel.setTop((xuobQ[4] + xuobQ[7]) / 2.0 - sideTitleLabel.getHeight() / 2.0);
            sideTitleLabel.paintData(pDC);
        }

        if (!xlmbQ.XtSq()) return;

        // 27 = (8 + 0*4 + 1)*3 is the x of the second corner of tick quad 0, so label 0 is drawn
        // first in both scales.
        int _l = 27;
        OZChartLabel xhd = tickLabels.GetAt(0);
        // With width yInsets2 - axisWidth, this left edge puts the caption's right edge 4 units
        // left of the tick corner.
        xhd.setLeft(xuobQ[_l] - yInsets2 + axisWidth - 4.0);

        // Inclined captions hang from the corner, while the others are centred on its y.
        if (xlmbQ.XWSq()) xhd.setTop(xuobQ[_l + 1]);
        else xhd.setTop(xuobQ[_l + 1] - xhd.getHeight() / 2.0);
        xhd.paintData(pDC);

        if (isLogScale)
        {
            // k first counts the leading minor ticks (5 in the Vmin 5 example), which makes it the
            // index of the first power-of-ten label.
            double log_numPlots = Math.Floor(Math.Log10(maxValue)) - Math.Ceiling(Math.Log10(minValue));
            double m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(minValue)) - 1.0);
            int k = 0;
            
            int q;
            for (q = 2; q <= 9; q++)
            {
                if (!(m_vstep * q < minValue))
                {
                    k++;
                }
            }

            // Only power-of-ten captions are drawn here. k steps over each one and the eight blank
            // minors after it, so with 5 leading minors labels 5, 14 and 23 are drawn, and the
            // trailing minors are never reached.
            for (int s = 1; s <= log_numPlots + 1.0; s++)
            {
                _l = (8 + k * 4 + 1) * 3;
                xhd = tickLabels.GetAt(k);
                xhd.setLeft(xuobQ[_l] - yInsets2 + axisWidth - 4.0);

                if (xlmbQ.XWSq()) xhd.setTop(xuobQ[_l + 1]);
                else xhd.setTop(xuobQ[_l + 1] - xhd.getHeight() / 2.0);
                xhd.paintData(pDC);
                k++;

                if (s < log_numPlots + 1.0)
                {
                    for (q = 2; q <= 9; q++)
                    {
                        k++;
                    }
                }
            }
        }
        else
        {
            int majorNums = xlmbQ.X4Oq();
            // Captions are drawn at every majorNums-th tick after label 0, so majorNums 2 and
            // yCount 6 give labels 0, 2, 4 and 6.
            for (int k = majorNums; k < yCount + 1; k += majorNums)
            {
                _l = (8 + k * 4 + 1) * 3;
                xhd = tickLabels.GetAt(k);
                xhd.setLeft(xuobQ[_l] - yInsets2 + axisWidth - 4.0);

                if (xlmbQ.XWSq()) xhd.setTop(xuobQ[_l + 1]);
                else xhd.setTop(xuobQ[_l + 1] - xhd.getHeight() / 2.0);
                xhd.paintData(pDC);
            }

            // The origin caption is anchored to the origin quad that follows the ticks.
            _l = (8 + (yCount + 1) * 4 + 1) * 3;
            xhd = tickLabels.GetAt(yCount + 1);
            xhd.setLeft(xuobQ[_l] - yInsets2 + axisWidth - 4.0);

            if (xlmbQ.XWSq()) xhd.setTop(xuobQ[_l + 1]);
            else xhd.setTop(xuobQ[_l + 1] - xhd.getHeight() / 2.0);
            xhd.paintData(pDC);
        }
    }

    /// <summary>
    /// Draws the axis box when XqSq() is set, then major ticks in xZ3Q and minor ticks in XhRq().
    /// It replays the constructor's tick order so that the counter j always equals the quad index.
    /// </summary>
    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq()) return;

        if (xlmbQ.XqSq()) base.paintShape(pDC);

        if (isLogScale)
        {
            double log_numPlots = Math.Floor(Math.Log10(maxValue)) - Math.Ceiling(Math.Log10(minValue));
            double m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(minValue)) - 1.0);
            int j = 0;
            int q;
            for (q = 2; q <= 9; q++)
            {
                if (!(m_vstep * q < minValue))
                {
                    // Leading minor ticks are both counted and drawn only when they are not below
                    // minValue, as in the constructor.
                    if (xlmbQ.XwSq()) paintAxisTick(pDC, 8 + j * 4, xlmbQ.XhRq());
                    j++;
                }
            }

            int k;
            for (k = 0; k <= log_numPlots; k++)
            {
                // m_vstep is recomputed each pass, so the trailing loop below sees the last power
                // of ten.
                m_vstep = Math.Pow(10.0, Math.Ceiling(Math.Log10(minValue)) + k);
                // Power-of-ten ticks use xZ3Q, and j advances whether or not they are drawn.
                if (xlmbQ.XvSq()) paintAxisTick(pDC, 8 + j * 4, xZ3Q);
                j++;

                // Even when minor ticks are off, j moves on past the eight minor ticks, as in the
                // constructor order.
                if (k < log_numPlots)
                {
                    for (q = 2; q <= 9; q++)
                    {
                        if (xlmbQ.XwSq()) paintAxisTick(pDC, 8 + j * 4, xlmbQ.XhRq());
                        j++;
                    }
                }
            }

            // Trailing minors are counted only when drawn, since no tick follows them.
            if (xlmbQ.XwSq() && log_numPlots > 0.0)
            {
                for (q = 2; q <= 9; q++)
                {
                    if (!(m_vstep * q > maxValue))
                    {
                        paintAxisTick(pDC, 8 + j * 4, xlmbQ.XhRq());
                        j++;
                    }
                }
            }
        }
        else
        {
            int majorNums = xlmbQ.X4Oq();
            int minorNums = xlmbQ.X1Oq();
            int j = 0;
            int k = majorNums;
            
            int q;
            // q starts at 1, so tick 0 at the axis start gets no mark. Every majorNums-th tick is
            // major and resets j; between majors, j counts ticks and every minorNums-th one gets a
            // minor mark. With majorNums 4 and minorNums 2, q = 2 and 6 are minor and q = 4 and 8
            // are major.
            for (q = 1; q < yCount + 1; q++)
            {
                if (q == k)
                {
                    if (xlmbQ.XvSq()) paintAxisTick(pDC, 8 + q * 4, xZ3Q);
                    k += majorNums;
                    j = 0;
                }
                else if ((j + 1) % minorNums == 0)
                {
                    j++;
                    if (xlmbQ.XwSq()) paintAxisTick(pDC, 8 + q * 4, xlmbQ.XhRq());
                }
                else j++;
            }

            if (xlmbQ.XvSq())
            {
                // Dashed marks for the origin quad and then the baseline quad, each drawn with its
                // own set of four style values.
                paintAxisDashTick(pDC, 8 + (yCount + 1) * 4, xlmbQ.X3Qq(), xlmbQ.X4Qq(), xlmbQ.XCPq(), xlmbQ.X5Qq());
                paintAxisDashTick(pDC, 8 + (yCount + 2) * 4, xlmbQ.XKQq(), xlmbQ.XLQq(), xlmbQ.XMQq(), xlmbQ.XJQq());
            }
        }
    }
}
