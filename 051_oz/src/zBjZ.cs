/*
 * Lays out the frame of a chart whose category axis (the code's X) runs up the left side and whose
 * value axes (Y) run across the plot. One value scale, selected by haveLR(1) and reSetV(1), is
 * drawn along the bottom; the other, selected by haveLR(-1) and reSetV(-1), is drawn along the
 * top. paintBasic sets the depth offset xVnbQ, calls commonjob, then etcGraph, which adds
 * background, bands, axes, grid, ticks, labels and titles in a fixed order, and finally the empty
 * basicGraph hook. The drawing methods add shapes and labels to the layer lists on xrmbQ rather
 * than painting. They share the inherited scale fields, and reSetV changes which value scale those
 * fields describe, so the order of reSetV calls decides what each method reads.
 */
using System;
internal class zBjZ : zRjZ
{
    /// <summary>
    /// Colour value compared against grid band colours and chosen as the fill for walls whose
    /// transparency flag is set. A band with this colour is skipped, but the band position still
    /// moves past it.
    /// </summary>
    private const int TRANSPARENT_COLOR = -268435456;
    /// <summary>
    /// Sentinel reference values: a value equal to BASE_VALUE_MAX_MARK is pinned to the top of its
    /// scale and one equal to BASE_VALUE_MIN_MARK to the bottom, whatever the range. The max mark
    /// is a large negative literal and the min mark a large positive one. Every clamp below
    /// therefore tests for equality first, and it excludes the opposite mark from the range
    /// comparison so that neither mark is clamped to the wrong end.
    /// </summary>
    private const double BASE_VALUE_MAX_MARK = -3.65441351e+08;
    private const double BASE_VALUE_MIN_MARK = 3.65441351e+08;

    /// <summary>
    /// Passes everything to the base class; this type adds only the constants above as state of its
    /// own.
    /// </summary>
    public zBjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
    {
    }
    /// <summary>
    //3D样式
    /// </summary>
    /// <returns></returns>
    protected virtual bool isZ3D_Style()
    {
        // Returns true for six chart type codes reported by xlmbQ.XiDq(); paintBasic and
        // drawZAxisTicks give those codes per-column depth slots. Any other code returns false,
        // even when XzRq() turns on plain 3D. The method is virtual so a subclass can change the
        // set.
        switch (xlmbQ.XiDq())
        {
            case 71:
            case 272:
            case 274:
            case 276:
            case 40:
            case 44:
                return true;
            default:
                break;
        }

        return false;
    }

    /// <summary>
    /// Computes the depth offset xVnbQ before any layout, because every draw method uses it to
    /// shift the back wall, the top axis and the right-hand ticks. For the column-depth styles each
    /// column slot is XpNq() deep, plus a gap of half that, with no gap after the last slot: XpNq()
    /// 10 and 3 columns give a gap of 5 and xVnbQ = 15 * 3 - 5 = 40. Plain 3D uses XpNq() once; 2D
    /// uses 0, which collapses all the 3D offsets.
    /// </summary>
    public override void paintBasic(OZSize d)
    {
        xNmbQ.alwaysLeft = false;
        if (isZ3D_Style())
        {
            xtnbQ = xlmbQ.XpNq() / 2;
            xVnbQ = (xlmbQ.XpNq() + xtnbQ) * xNmbQ.getColumnCount() - xtnbQ;
        }
        else if (xlmbQ.XzRq())
        {
            xVnbQ = xlmbQ.XpNq();
        }
        else
        {
            xVnbQ = 0;
        }

        // etcGraph and basicGraph are called after commonjob(d, true) and read the fields it
        // leaves behind. basicGraph comes last, so anything a subclass adds follows the
        // background, axes and grid in the layer lists.
        commonjob(d, true);
        etcGraph(d);

        basicGraph(d);
    }

    /// <summary>
    /// Adds the plot background when XNRq() is set, then the frame pieces in a fixed order: grid
    /// bands, axes, grid lines, bottom and then top value-axis ticks, labels and titles,
    /// category-axis ticks, labels and title, and depth ticks. Items in the same layer list keep
    /// insertion order, so the bands come before the lines added over the same area.
    /// </summary>
    protected void etcGraph(OZSize d)
    {
        if (xlmbQ.XNRq())
        {
            if (xlmbQ.XzRq())
            {
                // The 3D background is one hexagon. With left L, right R, top T, bottom B and
                // depth V its points are (L, T+V), (L, B), (R-V, B), (R, B-V), (R, T), (L+V, T).
                // That is the outline of the front rectangle together with the back rectangle
                // shifted V right and up.
                zajZ[] aa = new zajZ[6];
                aa[0] = new zajZ(xGmbQ.xCibQ + xZmbQ, xGmbQ.xEibQ + xQnbQ + xVnbQ);
                aa[1] = new zajZ(xGmbQ.xCibQ + xZmbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ);
                aa[2] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ - xVnbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ);
                aa[3] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ);
                aa[4] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ, xGmbQ.xEibQ + xQnbQ);
                aa[5] = new zajZ(xGmbQ.xCibQ + xZmbQ + xVnbQ, xGmbQ.xEibQ + xQnbQ);
                xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, aa, 6, xlmbQ.XuNq()));
            }
            else
            {
                // In 2D the background is a single filled rectangle between the four plot edges,
                // coloured with xlmbQ.XuNq().
                xrmbQ.xqpbQ.Add(new ChartFilledRect(new zbjZ(xGmbQ.xCibQ + xZmbQ, xGmbQ.xEibQ + xQnbQ, d.xGibQ - xGmbQ.xDibQ - x1nbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ), xlmbQ.XuNq(), xlmbQ));
            }
        }

        //格网矩形
        drawGridRect(d);
        //轴
        drawAxis(d);
        //格网线
        drawGrid(d);
        //Y底部刻度
        drawYAxisTicksBottom(d);
        //Y底部标签
        drawYAxisLabelBottom(d);
        //Y底部轴标题
        drawYAxisTitleBottom(d);
        //Y顶部刻度
        drawYAxisTicksTop(d);
        //Y顶部标签
        drawYAxisLabelTop(d);
        //Y顶部轴标题
        drawYAxisTitleTop(d);
        //X轴刻度
        drawXAxisTicks(d);
        //X轴标签
        drawXAxisLabel(d);
        //X轴标题
        drawXAxisTitle(d);

        //Z轴刻度
        drawZAxisTicks(d);
    }

    /// <summary>
    /// Places category-axis labels to the left of the plot, each right-aligned 2 units left of teX.
    /// When xnnbQ is set, the labels come from the row model's category rows. Otherwise they are
    /// the values of a date, logarithmic or linear X scale. Positions run upward from the plot
    /// bottom less getGapL(), or downward when xpnbQ reverses the axis.
    /// </summary>
    protected void drawXAxisLabel(OZSize d)
    {
        if (xlmbQ.XnSq())
        {
            double teX = xGmbQ.xCibQ + xZmbQ;

            // In 2D with XKRq() set, the labels follow the value axis to where its base value
            // xMnbQ lies instead of staying at the plot's left edge. Each existing scale is loaded
            // with reSetV and its base position computed. A position that is NaN or equal to the
            // edge is ignored, and the rightmost of the rest wins. Example: edge 50, with calV
            // giving 40 on the bottom scale and 70 on the top, makes teX 120.
            if (!xlmbQ.XzRq() && xlmbQ.XKRq())
            {
                double X1L = Double.NaN;
                double X1R = Double.NaN;
                if (xNmbQ.haveLR(1))
                {
                    reSetV(1);

                    X1L = teX + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                }
                if (xNmbQ.haveLR(-1))
                {
                    reSetV(-1);

                    X1R = teX + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                }

                double lEnd = 0;
                if (!Double.IsNaN(X1L) && X1L != teX)
                {
                    lEnd = zyuZ.__max(lEnd, X1L);
                }
                if (!Double.IsNaN(X1R) && X1R != teX)
                {
                    lEnd = zyuZ.__max(lEnd, X1R);
                }
                // lEnd starts at 0, so when neither scale yields a usable position teX stays on
                // the plot edge.
                if (lEnd > 0)
                {
                    teX = lEnd;
                }
            }

            // Multi-level categories: depth is the number of category levels, and each level gets
            // its own column of labels, level 0 nearest the plot. After a level is done, teX moves
            // left by that level's labelXInsets() width. Separator lines are collected only when
            // there are several levels and are added at the end as one light grey line set.
            if (xnnbQ)
            {
                double ty = d.xHibQ - xGmbQ.xFibQ - xPnbQ - getGapL();
                int laS = xlmbQ.X3Oq();
                int depth = xNmbQ.getDepthCountRow();
                int rowWidth = 1;

                OZList<zbjZ> lines = null;
                if (depth > 1)
                {
                    lines = new OZList<zbjZ>();
                }

                // Every label is a copy of the template from style slot 6, so incline and word
                // wrap are set once here. XRSq() takes precedence over XLSq() when both are set.
                OZChartLabel template = xlmbQ.xTzbQ.get(6).copyLabel();
                if (xlmbQ.XRSq())
                {
                    template.setInclined(45);
                }
                else if (xlmbQ.XLSq())
                {
                    template.applyWordWrap(false);
                }

                for (int ir = 0; ir < depth; ir++)
                {
                    xNmbQ.setDepthRow(ir);
                    // A hidden level draws nothing, but with several levels it still gives up its
                    // column width. Levels further out therefore keep the same x positions whether
                    // this one is shown or not.
                    if (!xNmbQ.isVisibleDepthRow())
                    {
                        //属性行不显示
                        if (depth > 1)//两级及以上
                        {
                            teX -= xNmbQ.labelXInsets().get(ir);
                        }
                        continue;
                    }

                    // first() rewinds the shared row model for this level. Each next2(laS) result
                    // drives the loop, with 0 ending the level, and getWidth(span) gives rowWidth;
                    // rowWidth times xUnbQ is the band height the label is sized to.
                    xNmbQ.first();
                    double y = ty;
                    // On a reversed axis the walk starts xmnbQ above the bottom and moves
                    // downward.
                    if (xpnbQ)
                    {
                        y -= xmnbQ;
                    }
                    int span;
                    while ((span = xNmbQ.next2(laS)) > 0)
                    {
                        rowWidth = xNmbQ.getWidth(span);

                        OZChartLabel label = template.copyLabel();
                        label.setCaption(xNmbQ.getRowName2());
                        label.setKey(xNmbQ.getRowName3());
                        label.setHeight(xUnbQ * rowWidth);
                        label.autoSizeOffSet(xFmbQ, 0x33);
                        // With several levels a label is as wide as its own level's column; with
                        // one level it takes the whole label area width x2mbQ.
                        if (depth > 1)
                        {
                            label.setWidth(xNmbQ.labelXInsets().get(ir));
                        }
                        else
                        {
                            label.setWidth(x2mbQ);
                        }

                        // When isAdditionalX() is true, each label is centred in the band it
                        // covers. Going upward, the label is placed first and y then drops by the
                        // band. On a reversed axis y is raised by the band first. Either way the
                        // band spans y - band to y at placement time. Example: xUnbQ 20, rowWidth
                        // 3, y 300, label height 14: the band is 240..300, and top = 300 - (60 +
                        // 14) / 2 = 263, which centres the label on 270.
                        if (isAdditionalX())
                        {
                            //新式不主刻度放到前面
                            if (xpnbQ)
                            {
                                y += xUnbQ * rowWidth;
                            }

                            label.setLeft(teX - 2 - label.getWidth());
                            if (xlmbQ.XRSq())
                            {
                                // An inclined label is placed by its top at the band's centre
                                // instead of having its own height centred.
                                label.setTop(y - xUnbQ * rowWidth / 2);
                            }
                            else
                            {
                                label.setTop(y - (xUnbQ * rowWidth + label.getHeight()) / 2);
                            }

                            xrmbQ.xjpbQ.Add(label);

                            // From the second level on, each band is closed by two lines at its
                            // edges that reach right across the previous level's column. lines is
                            // non-null here because ir > 0 implies depth > 1.
                            if (ir > 0)
                            {
                                lines.Add(new zbjZ(teX - 2, y, teX - 2 + xNmbQ.labelXInsets().get(ir - 1), y));
                                lines.Add(new zbjZ(teX - 2, y - xUnbQ * rowWidth, teX - 2 + xNmbQ.labelXInsets().get(ir - 1), y - xUnbQ * rowWidth));
                            }

                            if (!xpnbQ)
                            {
                                y -= xUnbQ * rowWidth;
                            }
                        }
                        else
                        {
                            // Outside band mode the label is centred on the category point. When
                            // rowWidth equals span, the (rowWidth - span) term is 0 and top = y -
                            // height / 2. When rowWidth exceeds span, the label moves up by half
                            // the extra slots. Example: xUnbQ 20, span 1, rowWidth 3, height 14:
                            // top = y - (40 + 14) / 2 = y - 27.
                            label.setLeft(teX - 2 - label.getWidth());
                            if (xlmbQ.XRSq())
                            {
                                label.setTop(y - xUnbQ * (rowWidth - span) / 2);
                            }
                            else
                            {
                                label.setTop(y - (xUnbQ * (rowWidth - span) + label.getHeight()) / 2);
                            }

                            xrmbQ.xjpbQ.Add(label);

                            if (ir > 0)
                            {
                                // The separators sit half a span beyond the label's point on one
                                // side and half a span plus the extra (rowWidth - span) slots on
                                // the other, so they enclose the whole group.
                                lines.Add(new zbjZ(teX - 2, y + xUnbQ * span / 2, teX - 2 + xNmbQ.labelXInsets().get(ir - 1), y + xUnbQ * span / 2));
                                lines.Add(new zbjZ(teX - 2, y - xUnbQ * (rowWidth - span) - xUnbQ * span / 2, teX - 2 + xNmbQ.labelXInsets().get(ir - 1), y - xUnbQ * (rowWidth - span) - xUnbQ * span / 2));
                            }
                            if (xpnbQ)
                            {
                                y += xUnbQ * rowWidth;
                            }
                            else
                            {
                                y -= xUnbQ * rowWidth;
                            }
                        }
                    }

                    if (depth > 1)//两级以上
                    {
                        teX -= xNmbQ.labelXInsets().get(ir);
                    }
                }
                template = null;
                // Puts the shared row model back on level 0 so that later users of xNmbQ do not
                // see the last level visited here.
                xNmbQ.setDepthRow(0);

                if (depth > 1)//两级及以上
                {
                    xrmbQ.xqpbQ.Add(new ChartThinLineSet(lines, zyuZ.RGB(192, 192, 192), xlmbQ));
                }
            }
            else
            {
                // For a value-scale X axis, labels go at index 0 and every laS-th index after it.
                // heS holds the next labelled index: it starts at laS and grows by laS at each
                // labelled index past 0. bX records whether a label already showed xXmbQ, so the
                // extra label after the loops is added only when none did.
                double ty = d.xHibQ - xGmbQ.xFibQ - xPnbQ - getGapL();
                int laS = xlmbQ.X3Oq();
                int heS = laS;
                bool bX = false;
                OZChartLabel template = xlmbQ.xTzbQ.get(6).copyLabel();
                if (xlmbQ.XRSq())
                {
                    template.setInclined(45);
                }
                else if (xlmbQ.XLSq())
                {
                    template.applyWordWrap(false);
                }

                double b = 0;
                double j = 0;
                // On a logarithmic X scale, b is the number of whole decades in range, and each
                // label gets an equal share of the axis height xUnbQ * xVmbQ. When b is 0 the full
                // height is kept, which avoids a division by zero. Example: range 5..5000 gives b
                // = floor(3.70) - ceil(0.70) = 3 - 1 = 2.
                if (xsnbQ)
                {
                    b = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                    j = xUnbQ * xVmbQ;
                    if (b != 0)
                    {
                        j = j / b;
                    }
                    template.setHeight(j);
                }
                else
                {
                    template.setHeight(xUnbQ * laS);
                }

                // Date scale: a "STRING" pattern is replaced by a year-month-day date pattern so
                // that the captions built from calendar times are shown as dates.
                if (xlmbQ.XzQq() == ChartProperty.SCALE_TYPE_DATE)
                {
                    if ("STRING".Equals(template.getPattern()))
                    {
                        template.setPattern("d_yyyy-MM-dd");
                    }
                    // The calendar starts at the scale minimum xPmbQ. It is advanced by laS units
                    // of XgQq() only after a label is emitted, and labels fall exactly every laS
                    // indices, so the calendar always holds the time of the next labelled index.
                    // Vertical position comes from calV_X on that time rather than from the index.
                    oz.client.util.Calendar calendar = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                    calendar.setTime((long)xPmbQ);
                    for (int i = 0; i <= xVmbQ; i++)
                    {
                        if (0 == i || i == heS)
                        {
                            OZChartLabel label = template.copyLabel();
                            double value = calendar.getTime();
                            label.setCaption(zyuZ._toJavaString(value));
                            label.autoSizeOffSet(xFmbQ, 0x33);
                            label.setWidth(x2mbQ);
                            label.setLeft(teX - 2 - label.getWidth());
                            if (xlmbQ.XRSq())
                            {
                                label.setTop(ty - calV_X(xmnbQ, value, xPmbQ));

                            }
                            else
                            {
                                label.setTop(ty - label.getHeight() / 2 - calV_X(xmnbQ, value, xPmbQ));
                            }
                            xrmbQ.xjpbQ.Add(label);
                            if (xXmbQ == value)
                            {
                                bX = true;
                            }
                            calendar.calXDate((int)xlmbQ.XgQq(), laS);
                            if (0 != i)
                            {
                                heS += laS;
                            }
                        }
                    }
                    calendar = null;
                }
                else if (xsnbQ)
                {
                    for (int i = 0; i <= b; i++)
                    {
                        OZChartLabel label = template.copyLabel();
                        double value = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + i);
                        label.setCaption(zyuZ._toJavaString(value));
                        label.autoSizeOffSet(xFmbQ, 0x33);
                        label.setWidth(x2mbQ);
                        double tx = calV_X(xmnbQ, value, xPmbQ);
                        label.setLeft(teX - 2 - label.getWidth());
                        if (xlmbQ.XRSq())
                        {
                            label.setTop(ty - tx);
                        }
                        else
                        {
                            label.setTop(ty - label.getHeight() / 2 - tx);
                        }

                        xrmbQ.xjpbQ.Add(label);
                    }
                }
                else
                {
                    // Linear scale: the caption is xTmbQ * i + xPmbQ, and the label sits xUnbQ * i
                    // above the bottom, or xUnbQ * (xVmbQ - i) above it on a reversed axis.
                    // Example: minimum 0, step 10, xVmbQ 10, laS 2 gives labels 0, 20, ..., 100 at
                    // indices 0, 2, ..., 10.
                    for (int i = 0; i <= xVmbQ; i++)
                    {
                        if (0 == i || i == heS)
                        {
                            OZChartLabel label = template.copyLabel();
                            label.setCaption(zyuZ._toJavaString(xTmbQ * i + xPmbQ));
                            label.autoSizeOffSet(xFmbQ, 0x33);
                            label.setWidth(x2mbQ);
                            label.setLeft(teX - 2 - label.getWidth());
                            if (xlmbQ.XRSq())
                            {
                                if (xpnbQ)
                                {
                                    label.setTop(ty - xUnbQ * (xVmbQ - i));
                                }
                                else
                                {
                                    label.setTop(ty - xUnbQ * i);
                                }
                            }
                            else
                            {
                                if (xpnbQ)
                                {
                                    label.setTop(ty - label.getHeight() / 2 - xUnbQ * (xVmbQ - i));
                                }
                                else
                                {
                                    label.setTop(ty - label.getHeight() / 2 - xUnbQ * i);
                                }
                            }

                            xrmbQ.xjpbQ.Add(label);

                            if (xXmbQ == xTmbQ * i + xPmbQ)
                            {
                                bX = true;
                            }
                            if (0 != i)
                            {
                                heS += laS;
                            }
                        }
                    }
                }

                // On non-logarithmic scales, a value xXmbQ that falls between labelled steps still
                // gets its own label at its calV_X position. Log scales never get this extra
                // label.
                if (!xsnbQ && (!bX))
                {
                    OZChartLabel label = template.copyLabel();
                    label.setCaption(zyuZ._toJavaString(xXmbQ));
                    label.autoSizeOffSet(xFmbQ, 0x33);
                    label.setWidth(x2mbQ);
                    label.setLeft(teX - 2 - label.getWidth());
                    if (xlmbQ.XRSq())
                    {
                        label.setTop(ty - calV_X(xmnbQ, xXmbQ, xPmbQ));
                    }
                    else
                    {
                        label.setTop(ty - label.getHeight() / 2 - calV_X(xmnbQ, xXmbQ, xPmbQ));
                    }
                    xrmbQ.xjpbQ.Add(label);
                }
                template = null;
            }
        }
    }

    /// <summary>
    /// Adds up to two titles for the bottom value scale to xhpbQ, and nothing when that scale is
    /// absent. The XrSq() title sits 3 units right of the plot's right edge, pulled left by half
    /// the depth offset, and is vertically centred on the bottom edge. The XsSq() title is centred
    /// over the plot width below the bottom inset. Example: edges 50 and 450 with a title 100 wide
    /// give left = 50 + (400 - 100) / 2 = 200.
    /// </summary>
    protected void drawYAxisTitleBottom(OZSize d)
    {
        if (!xNmbQ.haveLR(1))
        {
            return;
        }

        OZChartLabel label;

        if (xlmbQ.XrSq())
        {
            label = xlmbQ.xTzbQ.get(4).copyLabel();
            label.setCaption(xNmbQ.getYTitle_L());
            // autoSizeOffSet runs before positioning because the placement reads the label's width
            // and height.
            label.autoSizeOffSet(xFmbQ, 0x33);

            label.setLeft(d.xGibQ - xGmbQ.xDibQ - x1nbQ + 3 - xVnbQ / 2);
            label.setTop(d.xHibQ - xGmbQ.xFibQ - xPnbQ - label.getHeight() / 2);


            xrmbQ.xhpbQ.Add(label);
            label.setKey("OZ_YLeftAxisTopTitle");
        }

        if (xlmbQ.XsSq())
        {
            label = xlmbQ.xTzbQ.get(5).copyLabel();
            label.setCaption(xNmbQ.getYTitle_L2());
            label.autoSizeOffSet(xFmbQ, 0x33);

            label.setLeft(xGmbQ.xCibQ + xZmbQ + (d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - x1nbQ - xZmbQ - label.getWidth()) / 2);

            label.setTop(d.xHibQ - xGmbQ.xFibQ);

            xrmbQ.xhpbQ.Add(label);
            label.setKey("OZ_YLeftAxisLeftTitle");
        }
    }

    /// <summary>
    /// Top-scale counterpart of drawYAxisTitleBottom, adding to xipbQ. The XrSq() title is
    /// vertically centred on the plot's top edge just right of the right edge, with no depth
    /// correction. The XsSq() title is centred over the plot width directly above xGmbQ.xEibQ.
    /// </summary>
    protected void drawYAxisTitleTop(OZSize d)
    {
        if (!xNmbQ.haveLR(-1))
        {
            return;
        }

        OZChartLabel label;

        if (xlmbQ.XrSq())
        {
            label = xlmbQ.xTzbQ.get(4).copyLabel();
            label.setCaption(xNmbQ.getYTitle_R());
            label.autoSizeOffSet(xFmbQ, 0x33);

            label.setLeft(d.xGibQ - xGmbQ.xDibQ - x1nbQ + 3);
            label.setTop(xGmbQ.xEibQ + xQnbQ - label.getHeight() / 2);


            xrmbQ.xipbQ.Add(label);
            label.setKey("OZ_YRightAxisTopTitle");
        }

        if (xlmbQ.XsSq())
        {
            label = xlmbQ.xTzbQ.get(5).copyLabel();
            label.setCaption(xNmbQ.getYTitle_R2());
            label.autoSizeOffSet(xFmbQ, 0x33);

            label.setLeft(xGmbQ.xCibQ + xZmbQ + (d.xGibQ - xGmbQ.xCibQ - xZmbQ - x1nbQ - xGmbQ.xDibQ - label.getWidth()) / 2);

            label.setTop(xGmbQ.xEibQ - label.getHeight());

            xrmbQ.xipbQ.Add(label);
            label.setKey("OZ_YRightAxisRightTitle");
        }

    }

    /// <summary>
    /// Category-axis titles, added to xhpbQ whether or not either value scale exists. The XlSq()
    /// title sits above the top margin, centred on the left inset boundary but never starting left
    /// of xGmbQ.xCibQ: xZmbQ 30 and width 100 give max(30 - 50, 0) = 0. The XmSq() title starts at
    /// xGmbQ.xCibQ and is centred over the height from the top margin to the bottom inset.
    /// </summary>
    protected void drawXAxisTitle(OZSize d)
    {
        OZChartLabel label;

        if (xlmbQ.XlSq())
        {
            label = xlmbQ.xTzbQ.get(2).copyLabel();
            label.setCaption(xNmbQ.getXTitle());
            label.autoSizeOffSet(xFmbQ, 0x33);

            label.setLeft(xGmbQ.xCibQ + zyuZ.__max((xZmbQ - label.getWidth() / 2), 0));
            label.setTop(xGmbQ.xEibQ - label.getHeight());

            xrmbQ.xhpbQ.Add(label);
            label.setKey("OZ_XAxisRightTitle");
        }

        if (xlmbQ.XmSq())
        {
            label = xlmbQ.xTzbQ.get(3).copyLabel();
            label.setCaption(xNmbQ.getXTitle2());
            label.autoSizeOffSet(xFmbQ, 0x33);

            label.setLeft(xGmbQ.xCibQ);
            label.setTop(xGmbQ.xEibQ + (d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xPnbQ - xQnbQ + 3 - label.getHeight()) / 2);

            xrmbQ.xhpbQ.Add(label);
            label.setKey("OZ_XAxisBottomTitle");
        }
    }

    /// <summary>
    /// Adds value-axis ticks along the bottom edge with drawThickB. It uses the bottom scale when
    /// present, otherwise the top scale when XiSq() asks for ticks on both sides, and otherwise it
    /// draws nothing.
    /// </summary>
    protected void drawYAxisTicksBottom(OZSize d)
    {
        if (xNmbQ.haveLR(1))
        {
            reSetV(1);
        }
        else if (xlmbQ.XiSq())
        {
            reSetV(-1);
        }
        else
        {
            return;
        }

        double teX = xGmbQ.xCibQ + xZmbQ;
        double ty = d.xHibQ - xGmbQ.xFibQ - xPnbQ;
        // In 2D, on a value-scale X axis with XLRq() set, the tick row moves up to where xXmbQ
        // lies. A NaN position, or one equal to the bottom edge, keeps the bottom edge.
        if (!xnnbQ && !xlmbQ.XzRq() && xlmbQ.XLRq())
        {
            double tX1 = ty - getGapL() - calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
            if (!Double.IsNaN(tX1) && tX1 != ty)
            {
                ty = tX1;
            }
        }
        int tcI = xlmbQ.XZQq();
        int tiI = xlmbQ.XhRq();

        double tx = 0;
        // Log scale: a is the number of whole decades. Minor ticks (XjRq, XiRq, tiI) go at 2..9
        // times the decade below the minimum, where they are not below it. Each decade start gets
        // a major tick (X2Qq, X1Qq, tcI), followed by its 2..9 minors except after the last. When
        // a > 0, minors continue past the last decade up to the maximum. Example 5..5000: minors
        // 5..9, majors 10, 100, 1000, minors 20..90 and 200..900, then 2000..5000.
        if (xrnbQ)
        {
            double a = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
            double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
            for (int i = 2; i <= 9; i++)
            {
                if (!(base_Renamed * i < xhnbQ))
                {
                    double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                    tx = teX + v;
                    drawThickB(xlmbQ.XjRq(), (int)(xlmbQ.XiRq()), tiI, tx, ty);
                }
            }
            for (int i = 0; i <= a; i++)
            {
                base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                double v = calV(xinbQ, base_Renamed, xhnbQ);
                tx = teX + v;
                drawThickB(xlmbQ.X2Qq(), (int)(xlmbQ.X1Qq()), tcI, tx, ty);

                if (i < a)
                {
                    for (int j = 2; j <= 9; j++)
                    {
                        v = calV(xinbQ, base_Renamed * j, xhnbQ);
                        tx = teX + v;
                        drawThickB(xlmbQ.XjRq(), (int)(xlmbQ.XiRq()), tiI, tx, ty);
                    }
                }
            }
            if (a > 0)
            {
                for (int i = 2; i <= 9; i++)
                {
                    if (!(base_Renamed * i > xinbQ))
                    {
                        double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                        tx = teX + v;
                        drawThickB(xlmbQ.XjRq(), (int)(xlmbQ.XiRq()), tiI, tx, ty);
                    }
                }
            }
        }
        else
        {
            // Linear scale: xlnbQ + 1 positions spaced xjnbQ apart, measured from the left edge
            // or, when xqnbQ reverses the axis, from the right edge less the depth offset. Index 0
            // and every tL1-th index are major. mI counts steps since the last major, and a minor
            // is drawn when mI + 1 is a multiple of tInt, which must be non-zero. Example tL1 4,
            // tInt 2: majors at 0 and 4, a minor at 2, nothing at 1 and 3.
            int tL1 = xlmbQ.X4Oq();
            int tInt = xlmbQ.X1Oq();
            int mI = 0;
            int heS = tL1;
            for (int i = 0; i <= xlnbQ; i++)
            {
                if (xqnbQ)
                {
                    tx = d.xGibQ - xGmbQ.xDibQ - xVnbQ - x1nbQ - xjnbQ * i;
                }
                else
                {
                    tx = teX + xjnbQ * i;
                }

                if (i == 0 || i == heS)
                {
                    drawThickB(xlmbQ.X2Qq(), (int)(xlmbQ.X1Qq()), tcI, tx, ty);
                    if (0 != i)
                    {
                        heS += tL1;
                    }
                    mI = 0;
                }
                else if ((mI + 1) % tInt == 0)
                {
                    ++mI;
                    drawThickB(xlmbQ.XjRq(), (int)(xlmbQ.XiRq()), tiI, tx, ty);
                }
                else
                {
                    ++mI;
                }
            }
        }
        // A last major tick marks the base value xMnbQ, unless its position is NaN or coincides
        // with the left edge.
        tx = teX + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
        if (!Double.IsNaN(tx) && tx != teX)
        {
            drawThickB(xlmbQ.X2Qq(), (int)(xlmbQ.X1Qq()), tcI, tx, ty);
        }
    }

    /// <summary>
    /// Top-edge counterpart of drawYAxisTicksBottom using drawThickT. It prefers the top scale and
    /// falls back to the bottom scale when XiSq() is set. The row is never moved to xXmbQ. teX
    /// starts xVnbQ further right so the ticks line up with the back face in 3D, and a reversed
    /// axis counts from the right edge without depth correction.
    /// </summary>
    protected void drawYAxisTicksTop(OZSize d)
    {
        if (xNmbQ.haveLR(-1))
        {
            reSetV(-1);
        }
        else if (xlmbQ.XiSq())
        {
            reSetV(1);
        }
        else
        {
            return;
        }

        double teX = xGmbQ.xCibQ + xZmbQ + xVnbQ;
        double ty = xGmbQ.xEibQ + xQnbQ;
        int tcI = xlmbQ.XZQq();
        int tiI = xlmbQ.XhRq();

        double tx = 0;
        if (xrnbQ)
        {
            double a = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
            double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
            for (int i = 2; i <= 9; i++)
            {
                if (!(base_Renamed * i < xhnbQ))
                {
                    double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                    tx = teX + v;
                    drawThickT(xlmbQ.XjRq(), (int)(xlmbQ.XiRq()), tiI, tx, ty);
                }
            }
            for (int i = 0; i <= a; i++)
            {
                base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                double v = calV(xinbQ, base_Renamed, xhnbQ);
                tx = teX + v;
                drawThickT(xlmbQ.X2Qq(), (int)(xlmbQ.X1Qq()), tcI, tx, ty);

                if (i < a)
                {
                    for (int j = 2; j <= 9; j++)
                    {
                        v = calV(xinbQ, base_Renamed * j, xhnbQ);
                        tx = teX + v;
                        drawThickT(xlmbQ.XjRq(), (int)(xlmbQ.XiRq()), tiI, tx, ty);
                    }
                }
            }
            if (a > 0)
            {
                for (int i = 2; i <= 9; i++)
                {
                    if (!(base_Renamed * i > xinbQ))
                    {
                        double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                        tx = teX + v;
                        drawThickT(xlmbQ.XjRq(), (int)(xlmbQ.XiRq()), tiI, tx, ty);
                    }
                }
            }
        }
        else
        {
            int tL1 = xlmbQ.X4Oq();
            int tInt = xlmbQ.X1Oq();
            int mI = 0;
            int heS = tL1;
            for (int i = 0; i <= xlnbQ; i++)
            {
                if (xqnbQ)
                {
                    tx = d.xGibQ - xGmbQ.xDibQ - x1nbQ - xjnbQ * i;
                }
                else
                {
                    tx = teX + xjnbQ * i;
                }

                if (i == 0 || i == heS)
                {
                    drawThickT(xlmbQ.X2Qq(), (int)(xlmbQ.X1Qq()), tcI, tx, ty);

                    if (0 != i)
                    {
                        heS += tL1;
                    }
                    mI = 0;
                }
                else if ((mI + 1) % tInt == 0)
                {
                    ++mI;
                    drawThickT(xlmbQ.XjRq(), (int)(xlmbQ.XiRq()), tiI, tx, ty);
                }
                else
                {
                    ++mI;
                }
            }
        }
        tx = teX + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
        if (!Double.IsNaN(tx) && tx != teX)
        {
            drawThickT(xlmbQ.X2Qq(), (int)(xlmbQ.X1Qq()), tcI, tx, ty);
        }
    }

    protected void drawZAxisTicks(OZSize d)
    {
        if (isZ3D_Style())
        {
            double z3DW = xlmbQ.XpNq();
            // Only the column-depth styles get these ticks. The first tick is centred half a slot
            // (z3DW / 2) in from its base point, and each step moves one slot, z3DW + xtnbQ, right
            // and up, as paintBasic sized xVnbQ. Example z3DW 10, gap 5, 3 columns: tick centres
            // at 5, 20 and 35 from the start, inside xVnbQ = 40. Each tick is a 4-unit black
            // horizontal line.
            double teX = d.xGibQ - xGmbQ.xDibQ - x1nbQ - xZmbQ - xVnbQ + z3DW / 2;
            double ty = d.xHibQ - xGmbQ.xFibQ - xPnbQ - z3DW / 2;

            int wR = xNmbQ.getColumnCount();

            OZList<zbjZ> lines = new OZList<zbjZ>();
            for (int i = 0; i < wR; i++)
            {
                lines.push(new zbjZ(teX - 2, ty, teX + 2, ty));
                teX += z3DW + xtnbQ;
                ty -= z3DW + xtnbQ;
            }
            xrmbQ.xqpbQ.Add(new ChartThinLineSet(lines, zyuZ.RGB(0, 0, 0), xlmbQ));
        }
    }

    protected void drawXAxisTicks(OZSize d)
    {
        // Adds category-axis ticks on the left edge with drawThickL and, when XhSq() is set,
        // matching ticks on the right edge with drawThickR, raised by xVnbQ to meet the back face.
        // X1 is the bottom y, X2 the left x and X3 the right x. Majors use XqQq, XpQq and reW;
        // minors use XyQq, XxQq and reH, with iO as the minor interval.
        bool topB = xlmbQ.XhSq();
        double X1 = d.xHibQ - xGmbQ.xFibQ - xPnbQ;
        double X2 = xGmbQ.xCibQ + xZmbQ;
        double X3 = d.xGibQ - xGmbQ.xDibQ - x1nbQ;

        // X2 follows the value axis's base position exactly as teX does in drawXAxisLabel, so
        // ticks and labels move together.
        if (!xlmbQ.XzRq() && xlmbQ.XKRq())
        {
            double X1L = Double.NaN;
            double X1R = Double.NaN;
            if (xNmbQ.haveLR(1))
            {
                reSetV(1);

                X1L = X2 + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
            }
            if (xNmbQ.haveLR(-1))
            {
                reSetV(-1);

                X1R = X2 + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
            }

            double lEnd = 0;
            if (!Double.IsNaN(X1L) && X1L != X2)
            {
                lEnd = zyuZ.__max(lEnd, X1L);
            }
            if (!Double.IsNaN(X1R) && X1R != X2)
            {
                lEnd = zyuZ.__max(lEnd, X1R);
            }
            if (lEnd > 0)
            {
                X2 = lEnd;
            }
        }

        int reW = xlmbQ.XoQq();
        int reH = xlmbQ.XwQq();
        int laS = xlmbQ.X3Oq();
        int iO = xlmbQ.XZOq();
        int mI = 0;

        double tx;
        // Category mode draws boundary ticks: one at the start, one after each row up to rowCount
        // - 1, and one at the end, rowCount + 1 in all. isMainRow(i, laS) picks the majors, and mI
        // counts the rows since the last major for the minor interval.
        if (xnnbQ)
        {
            int rowCount = getGridXCount();
            double ty = X1 - getGapL();
            if (xpnbQ)
            {
                ty -= xmnbQ;
            }

            drawThickL(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X2, ty);
            if (topB)
            {
                drawThickR(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X3, ty - xVnbQ);
            }

            if (xpnbQ)
            {
                ty += xUnbQ;
            }
            else
            {
                ty -= xUnbQ;
            }

            for (int i = 1; i < rowCount; i++)
            {
                if (xNmbQ.isMainRow(i, laS))
                {
                    drawThickL(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X2, ty);
                    if (topB)
                    {
                        drawThickR(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X3, ty - xVnbQ);
                    }
                    mI = 0;
                }
                else if ((mI + 1) % iO == 0)
                {
                    ++mI;
                    drawThickL(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X2, ty);
                    if (topB)
                    {
                        drawThickR(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X3, ty - xVnbQ);
                    }
                }
                else
                {
                    ++mI;
                }

                if (xpnbQ)
                {
                    ty += xUnbQ;
                }
                else
                {
                    ty -= xUnbQ;
                }
            }

            drawThickL(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X2, ty);
            if (topB)
            {
                drawThickR(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X3, ty - xVnbQ);
            }
        }
        else if (xlmbQ.XzQq() == ChartProperty.SCALE_TYPE_DATE)
        {
            X1 -= getGapL();
            int heS = laS;
            oz.client.util.Calendar calendar = new oz.client.util.Calendar(xlmbQ.xUzbQ);
            calendar.setTime((long)xPmbQ);
            for (int i = 0; i <= xVmbQ; i++)
            {
                long currTime = calendar.getTime();
                tx = X1 - calV_X(xmnbQ, currTime, xPmbQ);
                calendar.calXDate((int)xlmbQ.XgQq(), 1);
                if (0 == i || i == heS)
                {
                    drawThickL(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X2, tx);
                    if (topB)
                    {
                        drawThickR(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X3, tx - xVnbQ);
                    }
                    if (i > 0)
                    {
                        heS += laS;
                    }
                    mI = 0;
                }
                else if ((mI + 1) % iO == 0)
                {
                    ++mI;
                    drawThickL(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X2, tx);
                    if (topB)
                    {
                        drawThickR(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X3, tx - xVnbQ);
                    }
                }
                else
                {
                    ++mI;
                }
            }
            calendar = null;
            tx = X1 - calV_X(xmnbQ, xXmbQ, xPmbQ);
            if (tx != X1)
            {
                drawThickL(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X2, tx);
            }
        }
        else
        {
            X1 -= getGapL();
            // Log scale: the same decade scheme as the value-axis ticks, with positions taken as
            // calV_X offsets from X1: minors at 2..9 multiples within range and majors at each
            // power of ten.
            if (xsnbQ)
            {
                double b = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) - 1);
                for (int i = 2; i <= 9; i++)
                {
                    if (!(base_Renamed * i < xPmbQ))
                    {
                        double v = calV_X(xmnbQ, base_Renamed * i, xPmbQ);
                        tx = X1 + v;
                        drawThickL(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X2, tx);
                        if (topB)
                        {
                            drawThickR(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X3, tx - xVnbQ);
                        }
                    }
                }
                for (int i = 0; i <= b; i++)
                {
                    base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + i);
                    double v = calV_X(xmnbQ, base_Renamed, xPmbQ);
                    tx = X1 + v;
                    drawThickL(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X2, tx);
                    if (topB)
                    {
                        drawThickR(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X3, tx - xVnbQ);
                    }

                    if (i < b)
                    {
                        for (int j = 2; j <= 9; j++)
                        {
                            v = calV_X(xmnbQ, base_Renamed * j, xPmbQ);
                            tx = X1 + v;
                            drawThickL(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X2, tx);
                            if (topB)
                            {
                                drawThickR(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X3, tx - xVnbQ);
                            }
                        }
                    }
                }
                if (b > 0)
                {
                    for (int i = 2; i <= 9; i++)
                    {
                        if (!(base_Renamed * i > xmnbQ))
                        {
                            double v = calV_X(xmnbQ, base_Renamed * i, xPmbQ);
                            tx = X1 + v;
                            drawThickL(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X2, tx);
                            if (topB)
                            {
                                drawThickR(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X3, tx - xVnbQ);
                            }
                        }
                    }
                }
            }
            else
            {
                // Linear scale: the position is xUnbQ * i above X1, or xUnbQ * (xVmbQ - i) above
                // it on a reversed axis. Index 0 and every laS-th index are major, with heS
                // tracking the next one as in the label code.
                int heS = laS;
                for (int i = 0; i <= xVmbQ; i++)
                {
                    if (xpnbQ)
                    {
                        tx = X1 - xUnbQ * (xVmbQ - i);
                    }
                    else
                    {
                        tx = X1 - xUnbQ * (i);
                    }
                    if (0 == i || i == heS)
                    {
                        drawThickL(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X2, tx);
                        if (topB)
                        {
                            drawThickR(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X3, tx - xVnbQ);
                        }
                        if (0 != i)
                        {
                            heS += laS;
                        }
                        mI = 0;
                    }
                    else if ((mI + 1) % iO == 0)
                    {
                        ++mI;

                        drawThickL(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X2, tx);
                        if (topB)
                        {
                            drawThickR(xlmbQ.XyQq(), (int)(xlmbQ.XxQq()), reH, X3, tx - xVnbQ);
                        }
                    }
                    else
                    {
                        ++mI;
                    }
                }
            }

            // As in the date branch, the xXmbQ tick goes on the left side only and is skipped when
            // it coincides with X1.
            tx = X1 - calV_X(xmnbQ, xXmbQ, xPmbQ);
            if (tx != X1)
            {
                drawThickL(xlmbQ.XqQq(), (int)(xlmbQ.XpQq()), reW, X2, tx);
            }
        }
    }

    protected void drawYAxisLabelBottom(OZSize d)
    {
        // Adds bottom value-axis labels to xlpbQ, below the tick row. This needs the bottom scale,
        // a positive x3mbQ and XtSq(). Labels copy style slot 7; inclined ones end at their tick,
        // and others are centred on it. When x3nbQ > 0, successive labels alternate between two
        // rows to avoid overlap, and each gets twice the usual width because its neighbours sit in
        // the other row.
        if (!xNmbQ.haveLR(1))
        {
            return;
        }

        reSetV(1);

        if (x3mbQ > 0 && xlmbQ.XtSq())
        {
            OZChartLabel label = xlmbQ.xTzbQ.get(7).copyLabel();
            // Word wrap is switched on only when the label is not inclined and XLSq() is not set.
            if (xlmbQ.XWSq())
            {
                label.setInclined(45);
            }
            else if (!xlmbQ.XLSq())
            {
                label.applyWordWrap(true);
            }

            double teX = xGmbQ.xCibQ + xZmbQ;
            double ty = d.xHibQ - xGmbQ.xFibQ - xPnbQ;
            // The same shift as in drawYAxisTicksBottom, so the labels stay with the tick row when
            // it follows xXmbQ.
            if (!xnnbQ && !xlmbQ.XzRq() && xlmbQ.XLRq())
            {
                double tX1 = ty - getGapL() - calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
                if (!Double.IsNaN(tX1) && tX1 != ty)
                {
                    ty = tX1;
                }
            }
            int laS = xlmbQ.X4Oq();
            bool bX = false;

            double tx;
            OZChartLabel cLabel;
            bool clear = false;
            // wx starts as the whole axis length, xjnbQ * xlnbQ. On a log scale it is split evenly
            // over the c decades; when c is 0 the full length is kept.
            double wx = xjnbQ * xlnbQ;
            if (xrnbQ)
            {
                double c = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                if (c != 0)
                {
                    wx = wx / c;
                }
                for (int mI = 0; mI <= c; mI++)
                {
                    cLabel = label.copyLabel();
                    cLabel.setWidth(wx * (x3nbQ > 0 ? 2 : 1));

                    // Log captions are the powers of ten from the first one at or above xhnbQ. A
                    // NaN, which Math.Log10 gives for a negative minimum, becomes an empty
                    // caption.
                    tx = System.Math.Pow(10, System.Math.Ceiling(System.Math.Log10(xhnbQ)) + mI);

                    if (Double.IsNaN(tx))
                    {
                        cLabel.setCaption("");
                    }
                    else
                    {
                        cLabel.setCaption(zyuZ._toJavaString(tx));
                    }
                    cLabel.autoSizeOffSet(xFmbQ, 0x33);
                    if (x3nbQ > 0)
                    {
                        // Staggering example with x3nbQ 12 and xRnbQ 30: the first label is 12
                        // high at ty + 2, the second 18 high at ty + 14, and the third is back in
                        // the first row.
                        if (clear)
                        {
                            cLabel.setHeight(xRnbQ - x3nbQ);
                            cLabel.setTop(ty + 2 + x3nbQ);
                        }
                        else
                        {
                            cLabel.setHeight(x3nbQ);
                            cLabel.setTop(ty + 2);
                        }
                    }
                    else
                    {
                        cLabel.setTop(ty + 2);
                        cLabel.setHeight(xRnbQ);
                    }
                    // teM is the calV offset of this label's value from teX, and the label is
                    // aligned on teX + teM.
                    double teM = calV(xinbQ, tx, xhnbQ);
                    if (xlmbQ.XWSq())
                    {
                        cLabel.setLeft(teX + teM - cLabel.getWidth());
                    }
                    else
                    {
                        cLabel.setLeft(teX + teM - (cLabel.getWidth() / 2));
                    }

                    xrmbQ.xlpbQ.Add(cLabel);

                    clear = !clear;
                }
            }
            else
            {
                // Linear labels go at index 0 and every laS-th index. The caption is xknbQ * i +
                // xhnbQ, and the label sits xjnbQ * i from the left edge, or from the right edge
                // less the depth offset on a reversed axis. Only labelled indices toggle clear, so
                // staggering alternates between shown labels rather than raw steps.
                int heS = laS;
                for (int iEnd = 0; iEnd <= xlnbQ; iEnd++)
                {
                    if (iEnd == 0 || iEnd == heS)
                    {
                        cLabel = label.copyLabel();
                        cLabel.setWidth(xjnbQ * laS * (x3nbQ > 0 ? 2 : 1));

                        tx = (xknbQ * iEnd + xhnbQ);
                        if (Double.IsNaN(tx))
                        {
                            cLabel.setCaption("");
                        }
                        else
                        {
                            cLabel.setCaption(zyuZ._toJavaString(tx));
                        }
                        cLabel.autoSizeOffSet(xFmbQ, 0x33);
                        if (x3nbQ > 0)
                        {
                            if (clear)
                            {
                                cLabel.setHeight(xRnbQ - x3nbQ);
                                cLabel.setTop(ty + 2 + x3nbQ);
                            }
                            else
                            {
                                cLabel.setHeight(x3nbQ);
                                cLabel.setTop(ty + 2);
                            }
                        }
                        else
                        {
                            cLabel.setTop(ty + 2);
                            cLabel.setHeight(xRnbQ);
                        }
                        if (xlmbQ.XWSq())
                        {
                            if (xqnbQ)
                            {
                                cLabel.setLeft(d.xGibQ - xGmbQ.xDibQ - xVnbQ - x1nbQ - xjnbQ * iEnd - cLabel.getWidth());
                            }
                            else
                            {
                                cLabel.setLeft(teX + xjnbQ * iEnd - cLabel.getWidth());
                            }
                        }
                        else
                        {
                            if (xqnbQ)
                            {
                                cLabel.setLeft(d.xGibQ - xGmbQ.xDibQ - xVnbQ - x1nbQ - xjnbQ * iEnd - (cLabel.getWidth() / 2));
                            }
                            else
                            {
                                cLabel.setLeft(teX + xjnbQ * iEnd - (cLabel.getWidth() / 2));
                            }
                        }

                        xrmbQ.xlpbQ.Add(cLabel);

                        if (xMnbQ == xknbQ * iEnd + xhnbQ)
                        {
                            bX = true;
                        }
                        if (0 != iEnd)
                        {
                            heS += laS;
                        }

                        clear = !clear;
                    }
                }
                // When no labelled step equals the base value xMnbQ, that value gets its own label
                // at its calV position. It goes in the first row at the full height xRnbQ and
                // takes no part in the staggering.
                if (!bX)
                {
                    cLabel = label.copyLabel();

                    if (xsnbQ)
                    {
                        cLabel.setWidth(wx);
                    }
                    else
                    {
                        cLabel.setWidth(xjnbQ * laS);
                    }
                    if (Double.IsNaN(xMnbQ))
                    {
                        cLabel.setCaption("");
                    }
                    else
                    {
                        cLabel.setCaption(zyuZ._toJavaString(xMnbQ));
                    }
                    cLabel.autoSizeOffSet(xFmbQ, 0x33);
                    if (xlmbQ.XWSq())
                    {
                        cLabel.setLeft(teX + calV(xinbQ, xMnbQ, xhnbQ) - cLabel.getWidth());
                    }
                    else
                    {
                        cLabel.setLeft(teX + calV(xinbQ, xMnbQ, xhnbQ) - (cLabel.getWidth() / 2));
                    }
                    cLabel.setTop(ty + 2);
                    cLabel.setHeight(xRnbQ);

                    xrmbQ.xlpbQ.Add(cLabel);
                }
            }
            label = null;
        }
    }

    protected void drawYAxisLabelTop(OZSize d)
    {
        // Top-scale counterpart, adding to xmpbQ. It is gated by x3mbQ and XuSq() and styled from
        // slot 12. Labels occupy the xQnbQ band above the top edge. With x2nbQ > 0, the first
        // shown label is at ty + x2nbQ with height x2nbQ, the next at ty with height xQnbQ -
        // x2nbQ, and so on. Inclined labels start at their tick instead of ending there.
        if (!xNmbQ.haveLR(-1))
        {
            return;
        }

        reSetV(-1);

        if (x3mbQ > 0 && xlmbQ.XuSq())
        {
            OZChartLabel label = xlmbQ.xTzbQ.get(12).copyLabel();
            if (xlmbQ.XXSq())
            {
                label.setInclined(45);
            }
            else if (!xlmbQ.XLSq())
            {
                label.applyWordWrap(true);
            }

            // teX includes xVnbQ so that the top labels line up with the top ticks, which start at
            // the same x.
            double teX = xGmbQ.xCibQ + xZmbQ + xVnbQ;
            double ty = xGmbQ.xEibQ;
            int laS = xlmbQ.X4Oq();
            bool bX = false;

            double tx = 0;
            OZChartLabel cLabel;
            bool clear = false;
            double wx = xjnbQ * xlnbQ;
            if (xrnbQ)
            {
                double c = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                if (c != 0)
                {
                    wx = wx / c;
                }
                for (int mI = 0; mI <= c; mI++)
                {
                    cLabel = label.copyLabel();
                    cLabel.setWidth(wx * (x3nbQ > 0 ? 2 : 1));

                    tx = System.Math.Pow(10, System.Math.Ceiling(System.Math.Log10(xhnbQ)) + mI);

                    if (Double.IsNaN(tx))
                    {
                        cLabel.setCaption("");
                    }
                    else
                    {
                        cLabel.setCaption(zyuZ._toJavaString(tx));
                    }
                    cLabel.autoSizeOffSet(xFmbQ, 0x33);
                    if (x2nbQ > 0)
                    {
                        if (clear)
                        {
                            cLabel.setHeight(xQnbQ - x2nbQ);
                            cLabel.setTop(ty);
                        }
                        else
                        {
                            cLabel.setHeight(x2nbQ);
                            cLabel.setTop(ty + x2nbQ);
                        }
                    }
                    else
                    {
                        cLabel.setTop(ty);
                        cLabel.setHeight(xQnbQ);
                    }
                    double teM = calV(xinbQ, tx, xhnbQ);
                    if (xlmbQ.XXSq())
                    {
                        cLabel.setLeft(teX + teM);
                    }
                    else
                    {
                        cLabel.setLeft(teX + teM - (cLabel.getWidth() / 2));
                    }

                    xrmbQ.xmpbQ.Add(cLabel);

                    clear = !clear;
                }
            }
            else
            {
                int heS = laS;
                for (int iEnd = 0; iEnd <= xlnbQ; iEnd++)
                {
                    if (iEnd == 0 || iEnd == heS)
                    {
                        cLabel = label.copyLabel();
                        cLabel.setWidth(xjnbQ * laS * (x2nbQ > 0 ? 2 : 1));

                        tx = (xknbQ * iEnd + xhnbQ);

                        if (Double.IsNaN(tx))
                        {
                            cLabel.setCaption("");
                        }
                        else
                        {
                            cLabel.setCaption(zyuZ._toJavaString(tx));
                        }
                        cLabel.autoSizeOffSet(xFmbQ, 0x33);
                        if (x2nbQ > 0)
                        {
                            if (clear)
                            {
                                cLabel.setHeight(xQnbQ - x2nbQ);
                                cLabel.setTop(ty);
                            }
                            else
                            {
                                cLabel.setHeight(x2nbQ);
                                cLabel.setTop(ty + x2nbQ);
                            }
                        }
                        else
                        {
                            cLabel.setTop(ty);
                            cLabel.setHeight(xQnbQ);
                        }

                        if (xlmbQ.XXSq())
                        {
                            if (xqnbQ)
                            {
                                cLabel.setLeft(d.xGibQ - xGmbQ.xDibQ - x1nbQ - xjnbQ * iEnd);
                            }
                            else
                            {
                                cLabel.setLeft(teX + xjnbQ * iEnd);
                            }
                        }
                        else
                        {
                            if (xqnbQ)
                            {
                                cLabel.setLeft(d.xGibQ - xGmbQ.xDibQ - x1nbQ - xjnbQ * iEnd - (cLabel.getWidth() / 2));
                            }
                            else
                            {
                                cLabel.setLeft(teX + xjnbQ * iEnd - (cLabel.getWidth() / 2));
                            }
                        }

                        xrmbQ.xmpbQ.Add(cLabel);

                        if (xMnbQ == xknbQ * iEnd + xhnbQ)
                        {
                            bX = true;
                        }
                        if (0 != iEnd)
                        {
                            heS += laS;
                        }

                        clear = !clear;
                    }
                }
                // The label added for an unlabelled base value takes its width from xjnbQ * laS
                // here in every case.
                if (!bX)
                {
                    cLabel = label.copyLabel();

                    cLabel.setWidth(xjnbQ * laS);
                    if (Double.IsNaN(xMnbQ))
                    {
                        cLabel.setCaption("");
                    }
                    else
                    {
                        cLabel.setCaption(zyuZ._toJavaString(xMnbQ));
                    }
                    cLabel.autoSizeOffSet(xFmbQ, 0x33);
                    if (xlmbQ.XXSq())
                    {
                        cLabel.setLeft(teX + calV(xinbQ, xMnbQ, xhnbQ));
                    }
                    else
                    {
                        cLabel.setLeft(teX + calV(xinbQ, xMnbQ, xhnbQ) - (cLabel.getWidth() / 2));
                    }
                    cLabel.setTop(ty);
                    cLabel.setHeight(xQnbQ);

                    xrmbQ.xmpbQ.Add(cLabel);
                }
            }
            label = null;
        }
    }

    /// <summary>
    /// 绘制格网矩形（对比类）
    /// </summary>
    /// <param name="d"></param>
    protected void drawGridRect(OZSize d)
    {
        // Fills bands between value-axis grid positions with the colours in XmOq().xdpbQ, cycling
        // through them: two colours A and B over four bands give A, B, A, B. Nothing is drawn when
        // there are no colours, or when both value scales exist and XXHq() is false. A band whose
        // colour is TRANSPARENT_COLOR is skipped, but tx still moves to its far edge, so later
        // bands keep their places.
        IntArray gridRectF = xlmbQ.XmOq().xdpbQ;
        if (gridRectF == null || gridRectF.length() < 1)
        {
            return;
        }

        if (xNmbQ.haveLR(1) && xNmbQ.haveLR(-1) && !XXHq())
        {
            return;
        }

        double dO = XVHq();

        int tcI = xlmbQ.XZQq();
        int tiI = xlmbQ.XhRq();

        double tx;

        int rTc = gridRectF.length();
        if (xlmbQ.XzRq())
        {
            // In 3D each band is a six-point polygon: the strip on the back wall from the top edge
            // down to myY, plus its slanted continuation across the floor, shifted left and down
            // by xVnbQ. Bands start at the back wall's left edge teX3D.
            double myY = d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ;
            double ty = xGmbQ.xEibQ + xQnbQ;

            double teX3D = xGmbQ.xCibQ + xZmbQ + xVnbQ;
            tx = teX3D;
            if (xrnbQ)
            {
                double a = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
                for (int i = 1; i <= a; i++)
                {
                    // rTc is at least 1 after the empty check, so the modulus is defined and
                    // colour index i - 1 wraps around the list.
                    int cor = gridRectF.GetAt((i - 1) % rTc);
                    double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                    double tx2 = teX3D - v;

                    if (cor != TRANSPARENT_COLOR)
                    {
                        zajZ[] a1 = new zajZ[6];
                        a1[0] = new zajZ(tx - xVnbQ, myY + xVnbQ);
                        a1[1] = new zajZ(tx, myY);
                        a1[2] = new zajZ(tx, ty);
                        a1[3] = new zajZ(tx2, ty);
                        a1[4] = new zajZ(tx2, myY);
                        a1[5] = new zajZ(tx2 - xVnbQ, myY + xVnbQ);
                        xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, a1, 6, cor));
                    }
                    tx = tx2;
                }
            }
            else
            {
                // Linear bands step by dO = XVHq(). Example: teX3D 80 and dO 25 give band 1 at
                // 80..105 and band 2 at 105..130, up to xlnbQ bands.
                for (int label = 1; label <= xlnbQ; label++)
                {
                    int cor = gridRectF.GetAt((label - 1) % rTc);
                    double tx2 = teX3D + dO * label;
                    if (cor != TRANSPARENT_COLOR)
                    {
                        zajZ[] a1 = new zajZ[6];
                        a1[0] = new zajZ(tx - xVnbQ, myY + xVnbQ);
                        a1[1] = new zajZ(tx, myY);
                        a1[2] = new zajZ(tx, ty);
                        a1[3] = new zajZ(tx2, ty);
                        a1[4] = new zajZ(tx2, myY);
                        a1[5] = new zajZ(tx2 - xVnbQ, myY + xVnbQ);
                        xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, a1, 6, cor));
                    }
                    tx = tx2;
                }
            }

            // The 3D bands are complete here, so the 2D rectangles below are not added as well.
            return;
        }

        double gridY = d.xHibQ - xGmbQ.xFibQ - xPnbQ;
        double gridY2 = xGmbQ.xEibQ + xQnbQ;

        double teX = xGmbQ.xCibQ + xZmbQ;
        tx = teX;
        if (xrnbQ)
        {
            double a = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
            double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
            for (int i = 1; i <= a; i++)
            {
                int cor = gridRectF.GetAt((i - 1) % rTc);
                double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                double tx2 = teX - v;
                if (cor != TRANSPARENT_COLOR)
                {
                    zbjZ rect = new zbjZ(tx, gridY2, tx2, gridY);
                    xrmbQ.xqpbQ.Add(new ChartFilledRect(rect, cor, xlmbQ));
                }
                tx = tx2;
            }
        }
        else
        {
            // 2D bands are plain rectangles from the top edge gridY2 to the bottom edge gridY,
            // between teX + dO * (i - 1) and teX + dO * i.
            for (int label = 1; label <= xlnbQ; label++)
            {
                int cor = gridRectF.GetAt((label - 1) % rTc);
                double tx2 = teX + dO * label;
                if (cor != TRANSPARENT_COLOR)
                {
                    zbjZ rect = new zbjZ(tx, gridY2, tx2, gridY);
                    xrmbQ.xqpbQ.Add(new ChartFilledRect(rect, cor, xlmbQ));
                }
                tx = tx2;
            }
        }
    }

    /// <summary>
    /// 绘制格网（对比类）
    /// </summary>
    /// <param name="d"></param>
    protected void drawGrid(OZSize d)
    {
        // Adds the value-axis grid with base lines, and the category-axis grid. In 3D, vertical
        // lines stand on the back wall and each continues as a diagonal across the floor to the
        // front; base lines for each existing scale follow, then drawGridX3D adds the side-wall
        // lines. In 2D the work is delegated: base values first, then value-axis lines, then
        // category-axis lines.
        double gridY;
        double gridY2;
        double gridX;
        double tx;
        double ty;
        if (xlmbQ.XzRq())
        {
            gridY = xGmbQ.xEibQ + xQnbQ;
            gridY2 = d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ;
            gridX = xGmbQ.xCibQ + xZmbQ + xVnbQ;
            tx = 0;

            // Ordinary grid lines are skipped when both value scales exist and XXHq() is false.
            // The base lines after this block are added in either case.
            if (!xNmbQ.haveLR(1) || !xNmbQ.haveLR(-1) || XXHq())
            {
                double dO = XVHq();

                int tcI = xlmbQ.XZQq();
                int tiI = xlmbQ.XhRq();
                if (xrnbQ)
                {
                    // Both reSetV calls can run. When both scales exist, the top scale is loaded
                    // last, and the log lines follow it.
                    if (xNmbQ.haveLR(1))
                    {
                        reSetV(1);
                    }
                    if (xNmbQ.haveLR(-1))
                    {
                        reSetV(-1);
                    }

                    double a = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                    double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);

                    // Major lines (tcI with XXQq, XYQq, XBPq) need XvSq(), and minor lines (tiI
                    // with XfRq, XgRq, XEPq) need XwSq(). The decade scheme is the one described
                    // for the bottom ticks.
                    if (xlmbQ.XwSq())
                    {
                        for (int i = 2; i <= 9; i++)
                        {
                            if (!(base_Renamed * i < xhnbQ))
                            {
                                double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                                tx = gridX + v;

                                if (xlmbQ.XwSq())
                                {
                                    OZList<zbjZ> lines = new OZList<zbjZ>();
                                    lines.Add(new zbjZ(tx, gridY, tx, gridY2));
                                    lines.Add(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                                    xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, tiI, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                                }
                            }
                        }
                    }
                    for (int i = 0; i <= a; i++)
                    {
                        base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                        double v = calV(xinbQ, base_Renamed, xhnbQ);
                        tx = gridX + v;

                        if (xlmbQ.XvSq())
                        {
                            OZList<zbjZ> lines = new OZList<zbjZ>();
                            lines.Add(new zbjZ(tx, gridY, tx, gridY2));
                            lines.Add(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                            xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, tcI, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
                        }

                        if (xlmbQ.XwSq())
                        {
                            if (i < a)
                            {
                                for (int j = 2; j <= 9; j++)
                                {
                                    v = calV(xinbQ, base_Renamed * j, xhnbQ);
                                    tx = gridX + v;
                                    OZList<zbjZ> lines = new OZList<zbjZ>();
                                    lines.Add(new zbjZ(tx, gridY, tx, gridY2));
                                    lines.Add(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                                    xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, tiI, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                                }
                            }
                        }
                    }
                    if (xlmbQ.XwSq())
                    {
                        if (a > 0)
                        {
                            for (int i = 2; i <= 9; i++)
                            {
                                if (!(base_Renamed * i > xinbQ))
                                {
                                    double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                                    tx = gridX + v;
                                    OZList<zbjZ> lines = new OZList<zbjZ>();
                                    lines.Add(new zbjZ(tx, gridY, tx, gridY2));
                                    lines.Add(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                                    xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, tiI, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Linear positions step by dO from the back wall's left edge. On a reversed
                    // axis they step back from the right edge with no depth correction, since the
                    // back wall already ends there.
                    int laS = xlmbQ.X4Oq();
                    int heS = laS;
                    int tInt = xlmbQ.X1Oq();
                    int mI = 0;
                    for (int i = 0; i <= xlnbQ; i++)
                    {
                        if (xqnbQ)
                        {
                            tx = d.xGibQ - xGmbQ.xDibQ - x1nbQ - dO * i;
                        }
                        else
                        {
                            tx = gridX + dO * i;
                        }

                        if (i == 0 || i == heS)
                        {
                            if (xlmbQ.XvSq())
                            {
                                OZList<zbjZ> lines = new OZList<zbjZ>();
                                lines.push(new zbjZ(tx, gridY, tx, gridY2));
                                lines.push(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                                xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, tcI, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
                            }
                            if (0 != i)
                            {
                                heS += laS;
                            }
                            mI = 0;
                        }
                        else if ((mI + 1) % tInt == 0)
                        {
                            ++mI;
                            if (xlmbQ.XwSq())
                            {
                                OZList<zbjZ> lines = new OZList<zbjZ>();
                                lines.push(new zbjZ(tx, gridY, tx, gridY2));
                                lines.push(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                                xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, tiI, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                            }
                        }
                        else
                        {
                            ++mI;
                        }
                    }
                }
            }

            // Base lines for each existing scale: the scale is loaded, drawY3DBaseValues adds that
            // axis's type-1 reference lines, then a line is added at xMnbQ (styles X5Qq and on for
            // the bottom scale, X8Qq and on for the top) and one at xNnbQ. All of these need
            // XvSq() and a non-NaN position, and the reference lines are added only when the xMnbQ
            // position is a number.
            if (xNmbQ.haveLR(1))
            {
                reSetV(1);

                tx = gridX + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                if (xlmbQ.XvSq())
                {
                    if (!Double.IsNaN(tx))
                    {
                        drawY3DBaseValues(d, gridY, gridY2, gridX, "Y1", 1);

                        OZList<zbjZ> lines = new OZList<zbjZ>();
                        lines.push(new zbjZ(tx, gridY, tx, gridY2));
                        lines.push(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                        xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, xlmbQ.X5Qq(), xlmbQ.X3Qq(), xlmbQ.X4Qq(), xlmbQ.XCPq(), xlmbQ));
                    }
                }

                tx = gridX + calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
                if (xlmbQ.XvSq())
                {
                    if (!Double.IsNaN(tx))
                    {
                        OZList<zbjZ> lines = new OZList<zbjZ>();
                        lines.push(new zbjZ(tx, gridY, tx, gridY2));
                        lines.push(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                        xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, xlmbQ.XJQq(), xlmbQ.XKQq(), xlmbQ.XLQq(), xlmbQ.XMQq(), xlmbQ));
                    }
                }
            }

            if (xNmbQ.haveLR(-1))
            {
                reSetV(-1);

                tx = gridX + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                if (xlmbQ.XvSq())
                {
                    if (!Double.IsNaN(tx))
                    {
                        drawY3DBaseValues(d, gridY, gridY2, gridX, "Y2", 1);

                        OZList<zbjZ> lines = new OZList<zbjZ>();
                        lines.push(new zbjZ(tx, gridY, tx, gridY2));
                        lines.push(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                        xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, xlmbQ.X8Qq(), xlmbQ.X6Qq(), xlmbQ.X7Qq(), xlmbQ.XDPq(), xlmbQ));
                    }
                }

                tx = gridX + calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
                if (xlmbQ.XvSq())
                {
                    if (!Double.IsNaN(tx))
                    {
                        OZList<zbjZ> lines = new OZList<zbjZ>();
                        lines.push(new zbjZ(tx, gridY, tx, gridY2));
                        lines.push(new zbjZ(tx - xVnbQ, gridY2 + xVnbQ, tx, gridY2));
                        xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, xlmbQ.XNQq(), xlmbQ.XOQq(), xlmbQ.XPQq(), xlmbQ.XQQq(), xlmbQ));
                    }
                }
            }

            // The coordinates are reset to the front plot edges for drawGridX3D, which draws
            // across the left wall from front to back.
            gridY = d.xHibQ - xGmbQ.xFibQ - xPnbQ;
            gridY2 = xGmbQ.xEibQ + xQnbQ;
            gridX = xGmbQ.xCibQ + xZmbQ;
            drawGridX3D(d, gridY, gridY2, gridX);
            return;
        }

        // In the 2D helpers, X1 and X2 receive the bottom and top y, and Y1 and Y2 the left and
        // right x.
        gridY = d.xHibQ - xGmbQ.xFibQ - xPnbQ;
        gridY2 = xGmbQ.xEibQ + xQnbQ;
        gridX = xGmbQ.xCibQ + xZmbQ;
        double gridX2 = d.xGibQ - xGmbQ.xDibQ - x1nbQ;

        drawBaseValues(d, gridY, gridY2, gridX, gridX2);

        drawGridY(d, gridY, gridY2, gridX, gridX2);
        drawGridX(d, gridY, gridY2, gridX, gridX2);
    }

    /// <summary>
    /// 绘制基准值(3d柱状图)
    /// </summary>
    /// <param name="d"></param>
    /// <param name="X1">X1</param>
    /// <param name="X2">X2</param>
    /// <param name="Y1">Y1</param>
    /// <param name="strAxis">"X","Y1","Y2"</param>
    /// <param name="nType">1表示线，2表示面</param>
    protected void drawX3DBaseValues(OZSize d, double X1, double X2, double Y1, string strAxis, int nType)
    {
        // Adds the category-axis ("X") reference values in 3D, and only when XoSq() is set. Type-1
        // entries become a diagonal on the left wall, from (Y1, y) to (Y1 + xVnbQ, y - xVnbQ), in
        // xrpbQ, and only on a value-scale X axis. Type-2 entries become a four-point polygon in
        // xqpbQ built from two clamped values.
        if (xlmbQ.XoSq())
        {
            // A null list means there are no reference values. Entries are read by index through
            // GetCount and GetAt.
            OZList<ChartBaseValue> c = xlmbQ.XtNq().xBmbQ;
            if (c == null)
            {
                return;
            }

            for (int i = 0; i < c.GetCount(); i++)
            {
                ChartBaseValue ba = c.GetAt(i);

                if ("X".Equals(ba.xumbQ))
                {
                    if (ba.xtmbQ == nType && nType == 1) //1表示线
                    {
                        double value = ba.xwmbQ;
                        if (!xnnbQ)
                        {
                            // Clamping example on a range 0..100: 150 becomes 100, -5 becomes 0,
                            // 40 stays, and BASE_VALUE_MAX_MARK becomes 100 without any range
                            // test.
                            if (value == BASE_VALUE_MAX_MARK || (value != BASE_VALUE_MIN_MARK && value > xmnbQ))
                            {
                                value = xmnbQ;
                            }
                            else if (value == BASE_VALUE_MIN_MARK || (value != BASE_VALUE_MAX_MARK && value < xPmbQ))
                            {
                                value = xPmbQ;
                            }

                            double X3 = X1 - calV_X_CheckNaN(xmnbQ, value, xPmbQ);
                            if (!Double.IsNaN(X3))
                            {
                                zbjZ rf1 = new zbjZ(Y1, X3, Y1 + xVnbQ, X3 - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, ba.xvmbQ, ba.xzmbQ, ba.xAmbQ, ba.xymbQ, xlmbQ));
                            }
                        }
                    }
                    else if (ba.xtmbQ == nType && nType == 2) //2表示面
                    {
                        double v1 = ba.xwmbQ;
                        double v2 = ba.xxmbQ;
                        if (v1 == BASE_VALUE_MAX_MARK || (v1 != BASE_VALUE_MIN_MARK && v1 > xmnbQ))
                        {
                            v1 = xmnbQ;
                        }
                        else if (v1 == BASE_VALUE_MIN_MARK || (v1 != BASE_VALUE_MAX_MARK && v1 < xPmbQ))
                        {
                            v1 = xPmbQ;
                        }

                        if (v2 == BASE_VALUE_MAX_MARK || (v2 != BASE_VALUE_MIN_MARK && v2 > xmnbQ))
                        {
                            v2 = xmnbQ;
                        }
                        else if (v2 == BASE_VALUE_MIN_MARK || (v2 != BASE_VALUE_MAX_MARK && v2 < xPmbQ))
                        {
                            v2 = xPmbQ;
                        }

                        double X3 = X1 - calV_X_CheckNaN(xmnbQ, v1, xPmbQ);
                        double X4 = X1 - calV_X_CheckNaN(xmnbQ, v2, xPmbQ);

                        zajZ[] aa = new zajZ[4];
                        aa[0] = new zajZ(X3, Y1);
                        aa[1] = new zajZ(X3 + xVnbQ, Y1 - xVnbQ);
                        aa[2] = new zajZ(X4 + xVnbQ, Y1 - xVnbQ);
                        aa[3] = new zajZ(X4, Y1);
                        xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, aa, 4, ba.xvmbQ));
                    }
                }
            }
        }
    }
    /// <summary>
    /// Adds 3D reference values for one value axis ("Y1" or "Y2") and one kind (nType 1 for lines,
    /// 2 for areas). They are read against the scale reSetV loaded last, so the callers load the
    /// matching scale first. Values are clamped to xhnbQ..xinbQ. Lines need XvSq() and a non-NaN
    /// position, and they are drawn on the back wall with a floor diagonal.
    /// </summary>
    protected void drawY3DBaseValues(OZSize d, double X1, double X2, double Y1, string strAxis, int nType)
    {
        OZList<ChartBaseValue> c = xlmbQ.XtNq().xBmbQ;
        if (c != null)
        {
            for (int i = 0; i < c.GetCount(); i++)
            {
                ChartBaseValue ba = c.GetAt(i);

                if (ba.xtmbQ == nType && nType == 1) //1表示线
                {
                    if (ba.xumbQ == strAxis)
                    {
                        double value = ba.xwmbQ;
                        if (value == BASE_VALUE_MAX_MARK || (value != BASE_VALUE_MIN_MARK && value > xinbQ))
                        {
                            value = xinbQ;
                        }
                        else if (value == BASE_VALUE_MIN_MARK || (value != BASE_VALUE_MAX_MARK && value < xhnbQ))
                        {
                            value = xhnbQ;
                        }

                        double X3 = Y1 + calV_CheckNaN(xinbQ, value, xhnbQ);
                        if (xlmbQ.XvSq())
                        {
                            if (!Double.IsNaN(X3))
                            {
                                OZList<zbjZ> lines = new OZList<zbjZ>();
                                lines.Add(new zbjZ(X3, X1, X3, X2));
                                lines.Add(new zbjZ(X3 - xVnbQ, X2 + xVnbQ, X3, X2));
                                xrmbQ.xqpbQ.Add(new ChartGridLineSet(lines, ba.xvmbQ, ba.xzmbQ, ba.xAmbQ, ba.xymbQ, xlmbQ));
                            }
                        }
                    }
                }
                else if (ba.xtmbQ == nType && nType == 2) //2表示面
                {
                    if (ba.xumbQ != strAxis)
                    {
                        continue;
                    }

                    // Areas always start from the back wall's left edge and ignore the passed Y1.
                    // Their six points form the same wall-plus-floor band shape as drawGridRect's.
                    Y1 = xGmbQ.xCibQ + xZmbQ + xVnbQ;
                    double v1 = ba.xwmbQ;
                    double v2 = ba.xxmbQ;
                    if (v1 == BASE_VALUE_MAX_MARK || (v1 != BASE_VALUE_MIN_MARK && v1 > xinbQ))
                    {
                        v1 = xinbQ;
                    }
                    else if (v1 == BASE_VALUE_MIN_MARK || (v1 != BASE_VALUE_MAX_MARK && v1 < xhnbQ))
                    {
                        v1 = xhnbQ;
                    }

                    if (v2 == BASE_VALUE_MAX_MARK || (v2 != BASE_VALUE_MIN_MARK && v2 > xinbQ))
                    {
                        v2 = xinbQ;
                    }
                    else if (v2 == BASE_VALUE_MIN_MARK || (v2 != BASE_VALUE_MAX_MARK && v2 < xhnbQ))
                    {
                        v2 = xhnbQ;
                    }

                    double X3 = Y1 + calV_CheckNaN(xinbQ, v1, xhnbQ);
                    double X4 = Y1 + calV_CheckNaN(xinbQ, v2, xhnbQ);

                    zajZ[] aa = new zajZ[6];
                    aa[0] = new zajZ(X4 - xVnbQ, X1 + xVnbQ);
                    aa[1] = new zajZ(X4, X1);
                    aa[2] = new zajZ(X4, X2);
                    aa[3] = new zajZ(X3, X2);
                    aa[4] = new zajZ(X3, X1);
                    aa[5] = new zajZ(X3 - xVnbQ, X1 + xVnbQ);
                    xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, aa, 6, ba.xvmbQ));
                }
            }
        }
    }

    /// <summary>
    /// 绘制基准值(2d柱状图)
    /// </summary>
    /// <param name="d"></param>
    protected void drawBaseValues(OZSize d, double X1, double X2, double Y1, double Y2)
    {
        // Adds 2D reference values for every axis. Type 1 is a line in xspbQ: for "X", a
        // horizontal line across the plot at the value's height (value-scale X only, and only with
        // XoSq()); otherwise a vertical line at the value's x on the bottom or top scale (only
        // with XvSq()). Any other type is a filled rectangle in xqpbQ between two clamped values.
        OZList<ChartBaseValue> c = xlmbQ.XtNq().xBmbQ;
        if (c == null)
        {
            return;
        }

        for (int i = 0; i < c.GetCount(); i++)
        {
            ChartBaseValue ba = c.GetAt(i);

            if (ba.xtmbQ == 1) //1表示线
            {
                double tv = ba.xwmbQ;
                if ("X".Equals(ba.xumbQ))
                {
                    if (!xnnbQ)
                    {
                        if (tv == BASE_VALUE_MAX_MARK || (tv != BASE_VALUE_MIN_MARK && tv > xmnbQ))
                        {
                            tv = xmnbQ;
                        }
                        else if (tv == BASE_VALUE_MIN_MARK || (tv != BASE_VALUE_MAX_MARK && tv < xPmbQ))
                        {
                            tv = xPmbQ;
                        }

                        double tx = X1 - calV_X_CheckNaN(xmnbQ, tv, xPmbQ);

                        tx -= getGapL();

                        if (xlmbQ.XoSq())
                        {
                            if (!Double.IsNaN(tx))
                            {
                                zbjZ rf1 = new zbjZ(Y1, tx, Y2, tx);
                                xrmbQ.xspbQ.Add(new ChartGridLine(rf1, ba.xvmbQ, ba.xzmbQ, ba.xAmbQ, ba.xymbQ, xlmbQ));
                            }
                        }
                    }
                }
                else
                {
                    // Any axis name other than "Y1" is treated as the top scale. If the named
                    // scale is absent, reSetV is not called and the values are read against
                    // whatever scale is loaded.
                    if ("Y1".Equals(ba.xumbQ))
                    {
                        if (xNmbQ.haveLR(1))
                        {
                            reSetV(1);
                        }
                    }
                    else
                    {
                        if (xNmbQ.haveLR(-1))
                        {
                            reSetV(-1);
                        }
                    }

                    // Clamping uses the loaded scale's xhnbQ..xinbQ with the sentinel rules
                    // described at the constants.
                    if (tv == BASE_VALUE_MAX_MARK || (tv != BASE_VALUE_MIN_MARK && tv > xinbQ))
                    {
                        tv = xinbQ;
                    }
                    else if (tv == BASE_VALUE_MIN_MARK || (tv != BASE_VALUE_MAX_MARK && tv < xhnbQ))
                    {
                        tv = xhnbQ;
                    }

                    double tx = Y1 + calV_CheckNaN(xinbQ, tv, xhnbQ);

                    if (xlmbQ.XvSq())
                    {
                        if (!Double.IsNaN(tx))
                        {
                            zbjZ rf1 = new zbjZ(tx, X1, tx, X2);
                            xrmbQ.xspbQ.Add(new ChartGridLine(rf1, ba.xvmbQ, ba.xzmbQ, ba.xAmbQ, ba.xymbQ, xlmbQ));
                        }
                    }
                }
            }
            else //2表示面
            {
                double v1 = ba.xwmbQ;
                double v2 = ba.xxmbQ;
                if ("X".Equals(ba.xumbQ))
                {
                    if (!xnnbQ)
                    {
                        if (v1 == BASE_VALUE_MAX_MARK || (v1 != BASE_VALUE_MIN_MARK && v1 > xmnbQ))
                        {
                            v1 = xmnbQ;
                        }
                        else if (v1 == BASE_VALUE_MIN_MARK || (v1 != BASE_VALUE_MAX_MARK && v1 < xPmbQ))
                        {
                            v1 = xPmbQ;
                        }

                        if (v2 == BASE_VALUE_MAX_MARK || (v2 != BASE_VALUE_MIN_MARK && v2 > xmnbQ))
                        {
                            v2 = xmnbQ;
                        }
                        else if (v2 == BASE_VALUE_MIN_MARK || (v2 != BASE_VALUE_MAX_MARK && v2 < xPmbQ))
                        {
                            v2 = xPmbQ;
                        }

                        // getGapL() is added inside the subtraction, which matches the gap the
                        // line case takes off its position.
                        double tx1 = X1 - (calV_X_CheckNaN(xmnbQ, v1, xPmbQ) + getGapL());
                        double tx2 = X1 - (calV_X_CheckNaN(xmnbQ, v2, xPmbQ) + getGapL());

                        // __min and __max order the corners so the rectangle is valid whichever
                        // value is larger. Example: X1 400, offsets 40 and 120 and no gap give tx1
                        // 360 and tx2 280, so the rectangle runs from y 280 to 360 across Y1..Y2.
                        zbjZ rect = new zbjZ(zyuZ.__min(Y1, Y2), zyuZ.__min(tx1, tx2), zyuZ.__max(Y1, Y2), zyuZ.__max(tx1, tx2));
                        xrmbQ.xqpbQ.Add(new ChartFilledRect(rect, ba.xvmbQ, xlmbQ));
                    }
                }
                else
                {
                    if ("Y1".Equals(ba.xumbQ))
                    {
                        if (xNmbQ.haveLR(1))
                        {
                            reSetV(1);
                        }
                    }
                    else
                    {
                        if (xNmbQ.haveLR(-1))
                        {
                            reSetV(-1);
                        }
                    }

                    if (v1 == BASE_VALUE_MAX_MARK || (v1 != BASE_VALUE_MIN_MARK && v1 > xinbQ))
                    {
                        v1 = xinbQ;
                    }
                    else if (v1 == BASE_VALUE_MIN_MARK || (v1 != BASE_VALUE_MAX_MARK && v1 < xhnbQ))
                    {
                        v1 = xhnbQ;
                    }

                    if (v2 == BASE_VALUE_MAX_MARK || (v2 != BASE_VALUE_MIN_MARK && v2 > xinbQ))
                    {
                        v2 = xinbQ;
                    }
                    else if (v2 == BASE_VALUE_MIN_MARK || (v2 != BASE_VALUE_MAX_MARK && v2 < xhnbQ))
                    {
                        v2 = xhnbQ;
                    }

                    double tx1 = Y1 + calV_CheckNaN(xinbQ, v1, xhnbQ);
                    double tx2 = Y1 + calV_CheckNaN(xinbQ, v2, xhnbQ);

                    zbjZ rect = new zbjZ(zyuZ.__min(tx1, tx2), zyuZ.__min(X1, X2), zyuZ.__max(tx1, tx2), zyuZ.__max(X1, X2));
                    xrmbQ.xqpbQ.Add(new ChartFilledRect(rect, ba.xvmbQ, xlmbQ));
                }
            }
        }
    }

    /// <summary>
    /// 绘制纵轴格网线（堆叠柱类）
    /// </summary>
    /// <param name="d"></param>
    /// <param name="X1"></param>
    /// <param name="X2"></param>
    /// <param name="Y1"></param>
    protected void drawGridY(OZSize d, double X1, double X2, double Y1, double Y2)
    {
        // Adds the 2D value-axis grid: vertical lines from the bottom X1 to the top X2 in xqpbQ,
        // majors needing XvSq() and minors XwSq(). They are skipped when both scales exist and
        // XXHq() is false. Base lines at xMnbQ and xNnbQ for each existing scale go to xtpbQ in
        // either case, using styles X5Qq and XJQq onward for the bottom scale and X8Qq and XNQq
        // onward for the top.
        double tx;
        if (!xNmbQ.haveLR(1) || !xNmbQ.haveLR(-1) || XXHq())
        {
            double tX1 = 0;
            if (!xnnbQ && !xlmbQ.XzRq() && xlmbQ.XLRq())
            {
                tx = X1 - getGapL() - calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
                if (!Double.IsNaN(tx) && tx != X1)
                {
                    tX1 = 0;
                }
            }

            double dO = XVHq();

            int tcI = xlmbQ.XZQq();
            int tiI = xlmbQ.XhRq();

            if (xrnbQ)
            {
                if (xNmbQ.haveLR(1))
                {
                    reSetV(1);
                }
                if (xNmbQ.haveLR(-1))
                {
                    reSetV(-1);
                }

                double a = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);

                if (xlmbQ.XwSq())
                {
                    for (int i = 2; i <= 9; i++)
                    {
                        if (!(base_Renamed * i < xhnbQ))
                        {
                            double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                            tx = Y1 + v;
                            zbjZ rf1 = new zbjZ(tx, X1 - tX1, tx, X2);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, tiI, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                        }
                    }
                }
                for (int i = 0; i <= a; i++)
                {
                    base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                    double v = calV(xinbQ, base_Renamed, xhnbQ);
                    tx = Y1 + v;

                    if (xlmbQ.XvSq())
                    {
                        zbjZ rf1 = new zbjZ(tx, X1 - tX1, tx, X2);
                        xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, tcI, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
                    }
                    if (xlmbQ.XwSq())
                    {
                        if (i < a)
                        {
                            for (int j = 2; j <= 9; j++)
                            {
                                v = calV(xinbQ, base_Renamed * j, xhnbQ);
                                tx = Y1 + v;

                                zbjZ rf1 = new zbjZ(tx, X1 - tX1, tx, X2);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, tiI, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                            }
                        }
                    }
                }
                if (xlmbQ.XwSq())
                {
                    if (a > 0)
                    {
                        for (int i = 2; i <= 9; i++)
                        {
                            if (!(base_Renamed * i > xinbQ))
                            {
                                double v = calV(xinbQ, base_Renamed * i, xhnbQ);
                                tx = Y1 + v;
                                zbjZ rf1 = new zbjZ(tx, X1 - tX1, tx, X2);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, tiI, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                            }
                        }
                    }
                }
            }
            else
            {
                // Linear positions step by dO from Y1, or back from Y2 when xqnbQ reverses the
                // axis. Majors fall at index 0 and every laS-th index, and minors every tInt steps
                // in between.
                int laS = xlmbQ.X4Oq();
                int tInt = xlmbQ.X1Oq();
                int mI = 0;
                int heS = laS;
                for (int i = 0; i <= xlnbQ; i++)
                {
                    if (xqnbQ)
                    {
                        tx = Y2 - dO * i;
                    }
                    else
                    {
                        tx = Y1 + dO * i;
                    }

                    if (i == 0 || i == heS)
                    {
                        if (xlmbQ.XvSq())
                        {
                            zbjZ rf1 = new zbjZ(tx, X1 - tX1, tx, X2);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, tcI, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
                        }
                        if (0 != i)
                        {
                            heS += laS;
                        }
                        mI = 0;
                    }
                    else if ((mI + 1) % tInt == 0)
                    {
                        ++mI;
                        if (xlmbQ.XwSq())
                        {
                            zbjZ rf1 = new zbjZ(tx, X1 - tX1, tx, X2);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, tiI, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        ++mI;
                    }
                }
            }
        }

        if (xNmbQ.haveLR(1))
        {
            reSetV(1);

            tx = Y1 + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
            if (xlmbQ.XvSq())
            {
                if (!Double.IsNaN(tx))
                {
                    zbjZ rf1 = new zbjZ(tx, X1, tx, X2);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.X5Qq(), xlmbQ.X3Qq(), xlmbQ.X4Qq(), xlmbQ.XCPq(), xlmbQ));
                }
            }
            tx = Y1 + calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
            if (xlmbQ.XvSq())
            {
                if (!Double.IsNaN(tx))
                {
                    zbjZ rf1 = new zbjZ(tx, X1, tx, X2);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.XJQq(), xlmbQ.XKQq(), xlmbQ.XLQq(), xlmbQ.XMQq(), xlmbQ));
                }
            }
        }

        if (xNmbQ.haveLR(-1))
        {
            reSetV(-1);

            tx = Y1 + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
            if (xlmbQ.XvSq())
            {
                if (!Double.IsNaN(tx))
                {
                    zbjZ rf1 = new zbjZ(tx, X1, tx, X2);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.X8Qq(), xlmbQ.X6Qq(), xlmbQ.X7Qq(), xlmbQ.XDPq(), xlmbQ));
                }
            }
            tx = Y1 + calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
            if (xlmbQ.XvSq())
            {
                if (!Double.IsNaN(tx))
                {
                    zbjZ rf1 = new zbjZ(tx, X1, tx, X2);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.XNQq(), xlmbQ.XOQq(), xlmbQ.XPQq(), xlmbQ.XQQq(), xlmbQ));
                }
            }
        }
    }

    protected virtual int getGridXCount()
    {
        // Number of category rows the grid and tick loops walk before their closing line: xTnbQ
        // when labels sit in bands (isAdditionalX), one less when they sit on points. The loops
        // add one line at the start, rowCount - 1 in between and one at the end, so xTnbQ 4 gives
        // 5 lines in band mode and 4 otherwise.
        return ((isAdditionalX() ? xTnbQ : (xTnbQ - 1)));
    }
    /// <summary>
    /// 绘制横轴格网线（堆叠柱类）
    /// </summary>
    /// <param name="d"></param>
    /// <param name="X1"></param>
    /// <param name="X2"></param>
    /// <param name="Y1"></param>
    protected void drawGridX(OZSize d, double X1, double X2, double Y1, double Y2)
    {
        // Adds the 2D category-axis grid: horizontal lines from Y1 (left) to Y2 (right). Category
        // mode uses row boundaries as in drawXAxisTicks, and date, log and linear scales use their
        // own steps. Majors need XoSq() and use reW with XmQq, XnQq and XyPq; minors need XpSq()
        // and use reH with XuQq, XvQq and XAPq. laQ is the major step, and laS is the first style
        // argument of the xXmbQ line.
        int reW = xlmbQ.XoQq();
        int reH = xlmbQ.XwQq();
        int laS = xlmbQ.XtQq();
        int laQ = xlmbQ.X3Oq();
        int iO = xlmbQ.XZOq();
        int mI = 0;

        double X3 = 0;

        double ty = 0;

        if (!xlmbQ.XzRq() && xlmbQ.XKRq())
        {
            double X1L = Double.NaN;
            double X1R = Double.NaN;
            if (xNmbQ.haveLR(1))
            {
                reSetV(1);

                X1L = Y1 + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
            }
            if (xNmbQ.haveLR(-1))
            {
                reSetV(-1);

                X1R = Y1 + calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
            }

            double lEnd = 0;
            if (!Double.IsNaN(X1L) && X1L != Y1)
            {
                lEnd = zyuZ.__max(lEnd, X1L);
            }
            if (!Double.IsNaN(X1R) && X1R != Y1)
            {
                lEnd = zyuZ.__max(lEnd, X1R);
            }
            if (lEnd > 0)
            {
                X3 = 0;
            }
        }
        // ty2 starts getGapL() above the bottom, or a further xmnbQ up on a reversed axis, and
        // moves one xUnbQ per row in the axis direction.
        if (xnnbQ)
        {
            int rowCount = getGridXCount();
            double ty2 = X1 - getGapL();
            if (xpnbQ)
            {
                ty2 -= xmnbQ;
            }

            if (xlmbQ.XoSq())
            {
                zbjZ rf1 = new zbjZ(Y1 + X3, ty2, Y2, ty2);
                xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
            }

            if (xpnbQ)
            {
                ty2 += xUnbQ;
            }
            else
            {
                ty2 -= xUnbQ;
            }
            for (int i = 1; i < rowCount; i++)
            {
                if (xNmbQ.isMainRow(i, laQ))
                {
                    if (xlmbQ.XoSq())
                    {
                        zbjZ rf1 = new zbjZ(Y1 + X3, ty2, Y2, ty2);
                        xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                    }
                    mI = 0;
                }
                else if ((mI + 1) % iO == 0)
                {
                    ++mI;
                    if (xlmbQ.XpSq())
                    {
                        zbjZ rf1 = new zbjZ(Y1 + X3, ty2, Y2, ty2);
                        xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                    }
                }
                else
                {
                    ++mI;
                }

                if (xpnbQ)
                {
                    ty2 += xUnbQ;
                }
                else
                {
                    ty2 -= xUnbQ;
                }
            }

            if (xlmbQ.XoSq())
            {
                zbjZ rf1 = new zbjZ(Y1 + X3, ty2, Y2, ty2);
                xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
            }
        }
        else if (xlmbQ.XzQq() == ChartProperty.SCALE_TYPE_DATE)
        {
            // Date scale: one line per calendar unit of XgQq(), with a major line every laQ units.
            // After the loop, lines at xXmbQ (laS, XrQq, XsQq, XzPq) and at xOnbQ (XcQq to XfQq)
            // go to xtpbQ when XoSq() is set and their positions are numbers.
            X1 -= getGapL();
            int heS = laQ;
            oz.client.util.Calendar calendar = new oz.client.util.Calendar(xlmbQ.xUzbQ);
            calendar.setTime((long)xPmbQ);
            for (int i = 0; i <= xVmbQ; i++)
            {
                long currTime = calendar.getTime();
                ty = X1 - calV_X(xmnbQ, currTime, xPmbQ);
                calendar.calXDate((int)xlmbQ.XgQq(), 1);
                if (0 == i || i == heS)
                {
                    if (xlmbQ.XoSq())
                    {
                        zbjZ rf1 = new zbjZ(Y1 + X3, ty, Y2, ty);
                        xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                    }
                    if (i > 0)
                    {
                        heS += laQ;
                    }
                    mI = 0;
                }
                else if ((mI + 1) % iO == 0)
                {
                    ++mI;
                    if (xlmbQ.XpSq())
                    {
                        zbjZ rf1 = new zbjZ(Y1 + X3, ty, Y2, ty);
                        xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                    }
                }
                else
                {
                    ++mI;
                }
            }

            calendar = null;

            ty = X1 - calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
            if (xlmbQ.XoSq())
            {
                if (!Double.IsNaN(ty))
                {
                    zbjZ rf1 = new zbjZ(Y1, ty, Y2, ty);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, laS, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                }
            }
            ty = X1 - calV_X_CheckNaN(xmnbQ, xOnbQ, xPmbQ);
            if (xlmbQ.XoSq())
            {
                if (!Double.IsNaN(ty))
                {
                    zbjZ rf1 = new zbjZ(Y1, ty, Y2, ty);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                }
            }
        }
        else
        {
            X1 -= getGapL();
            if (xsnbQ)
            {
                // Log scale: decades with minor lines at 2..9 multiples inside the range and major
                // lines at each power of ten, as in the tick code.
                double a = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) - 1);
                if (xlmbQ.XpSq())
                {
                    for (int i = 2; i <= 9; i++)
                    {
                        if (!(base_Renamed * i < xPmbQ))
                        {
                            double v = calV_X(xmnbQ, base_Renamed * i, xPmbQ);
                            ty = X1 + v;
                            zbjZ rf1 = new zbjZ(Y1 + X3, ty, Y2, ty);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                }
                for (int i = 0; i <= a; i++)
                {
                    base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + i);
                    double v = calV_X(xmnbQ, base_Renamed, xPmbQ);
                    ty = X1 + v;

                    if (xlmbQ.XoSq())
                    {
                        zbjZ rf1 = new zbjZ(Y1 + X3, ty, Y2, ty);
                        xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                    }
                    if (xlmbQ.XpSq())
                    {
                        if (i < a)
                        {
                            for (int j = 2; j <= 9; j++)
                            {
                                v = calV_X(xmnbQ, base_Renamed * j, xPmbQ);
                                ty = X1 + v;

                                zbjZ rf1 = new zbjZ(Y1 + X3, ty, Y2, ty);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                    }
                }
                if (xlmbQ.XpSq())
                {
                    if (a > 0)
                    {
                        for (int i = 2; i <= 9; i++)
                        {
                            if (!(base_Renamed * i > xmnbQ))
                            {
                                double v = calV_X(xmnbQ, base_Renamed * i, xPmbQ);
                                ty = X1 + v;
                                zbjZ rf1 = new zbjZ(Y1 + X3, ty, Y2, ty);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                    }
                }
            }
            else
            {
                // Linear scale: lines xUnbQ apart above X1, reversed when xpnbQ is set, with
                // majors every laQ steps and heS tracking the next one.
                int heS = laQ;
                for (int i = 0; i <= xVmbQ; i++)
                {
                    if (xpnbQ)
                    {
                        ty = X1 - xUnbQ * (xVmbQ - i);
                    }
                    else
                    {
                        ty = X1 - xUnbQ * (i);
                    }
                    if (0 == i || i == heS)
                    {
                        if (xlmbQ.XoSq())
                        {
                            zbjZ rf1 = new zbjZ(Y1 + X3, ty, Y2, ty);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }
                        if (0 != i)
                        {
                            heS += laQ;
                        }
                        mI = 0;
                    }
                    else if ((mI + 1) % iO == 0)
                    {
                        ++mI;

                        if (xlmbQ.XpSq())
                        {
                            zbjZ rf1 = new zbjZ(Y1 + X3, ty, Y2, ty);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        ++mI;
                    }
                }
            }

            // The xXmbQ and xOnbQ lines close the log and linear cases exactly as in the date
            // branch.
            ty = X1 - calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
            if (xlmbQ.XoSq())
            {
                if (!Double.IsNaN(ty))
                {
                    zbjZ rf1 = new zbjZ(Y1, ty, Y2, ty);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, laS, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                }
            }
            ty = X1 - calV_X_CheckNaN(xmnbQ, xOnbQ, xPmbQ);
            if (xlmbQ.XoSq())
            {
                if (!Double.IsNaN(ty))
                {
                    zbjZ rf1 = new zbjZ(Y1, ty, Y2, ty);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                }
            }
        }
    }

    /// <summary>
    /// 绘制轴
    /// </summary>
    /// <param name="d"></param>
    protected void drawAxis(OZSize d)
    {
        // Adds the axis frame. In 3D it first adds the area reference values (type 2) for each
        // existing scale and for X, so they precede the walls in xqpbQ. Then come the walls, as
        // closed five-point polygons whose last point repeats the first: back wall (XxSq), floor
        // and ceiling slants (XqSq), and left wall (XkSq). Each wall is filled with
        // TRANSPARENT_COLOR when its own flag (XCRq, XSRq, XaSq, XERq) is set.
        zbjZ rf1;

        if (xlmbQ.XzRq())
        {
            double Y1 = d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ;
            double Y2 = xGmbQ.xEibQ + xQnbQ;
            double X1 = xGmbQ.xCibQ + xZmbQ;
            if (xNmbQ.haveLR(1))
            {
                reSetV(1);
                drawY3DBaseValues(d, Y1, Y2, X1, "Y1", 2);
            }
            if (xNmbQ.haveLR(-1))
            {
                reSetV(-1);
                drawY3DBaseValues(d, Y1, Y2, X1, "Y2", 2);
            }

            // Only a value-scale X axis takes getGapL() off the bottom before the X areas are
            // added.
            if (!xnnbQ)
            {
                Y1 -= getGapL();
            }
            drawX3DBaseValues(d, Y1, Y2, X1, "X", 2);

            zajZ[] aa;
            if (xlmbQ.XxSq())
            {
                aa = new zajZ[5];
                aa[0] = new zajZ(xGmbQ.xCibQ + xZmbQ + xVnbQ, xGmbQ.xEibQ + xQnbQ);
                aa[1] = new zajZ(xGmbQ.xCibQ + xZmbQ + xVnbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ);
                aa[2] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ);
                aa[3] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ, xGmbQ.xEibQ + xQnbQ);
                aa[4] = new zajZ(aa[0]);
                int paS = (xlmbQ.XCRq() ? TRANSPARENT_COLOR : xlmbQ.XlNq());
                xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, aa, 5, paS, xlmbQ.XmNq(), xlmbQ.XnNq()));
            }
            if (xlmbQ.XqSq())
            {
                // The floor slant joins the front bottom edge to the back one. The ceiling below
                // mirrors it at the top, and each is added with its own scale or when XiSq() asks
                // for both sides.
                if (xNmbQ.haveLR(1) || xlmbQ.XiSq())
                {
                    aa = new zajZ[5];
                    aa[0] = new zajZ(xGmbQ.xCibQ + xZmbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ);
                    aa[1] = new zajZ(xGmbQ.xCibQ + xZmbQ + xVnbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ);
                    aa[2] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ);
                    aa[3] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ - xVnbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ);
                    aa[4] = new zajZ(aa[0]);
                    int paS = (xlmbQ.XSRq() ? TRANSPARENT_COLOR : xlmbQ.XoOq());
                    xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, aa, 5, paS, xlmbQ.XpOq(), xlmbQ.XqOq()));
                }
                if (xNmbQ.haveLR(-1) || xlmbQ.XiSq())
                {
                    aa = new zajZ[5];
                    aa[0] = new zajZ(xGmbQ.xCibQ + xZmbQ + xVnbQ, xGmbQ.xEibQ + xQnbQ);
                    aa[1] = new zajZ(xGmbQ.xCibQ + xZmbQ, xGmbQ.xEibQ + xQnbQ + xVnbQ);
                    aa[2] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ - xVnbQ, xGmbQ.xEibQ + xQnbQ + xVnbQ);
                    aa[3] = new zajZ(d.xGibQ - xGmbQ.xDibQ - x1nbQ, xGmbQ.xEibQ + xQnbQ);
                    aa[4] = new zajZ(aa[0]);
                    int paS = (xlmbQ.XaSq() ? TRANSPARENT_COLOR : xlmbQ.XlPq());
                    xrmbQ.xtpbQ.Add(new ChartPolygon(xlmbQ, aa, 5, paS, xlmbQ.XmPq(), xlmbQ.XnPq()));
                }
            }
            if (xlmbQ.XkSq())
            {
                aa = new zajZ[5];
                aa[0] = new zajZ(xGmbQ.xCibQ + xZmbQ + xVnbQ, xGmbQ.xEibQ + xQnbQ);
                aa[1] = new zajZ(xGmbQ.xCibQ + xZmbQ + xVnbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ - xVnbQ);
                aa[2] = new zajZ(xGmbQ.xCibQ + xZmbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ);
                aa[3] = new zajZ(xGmbQ.xCibQ + xZmbQ, xGmbQ.xEibQ + xQnbQ + xVnbQ);
                aa[4] = new zajZ(aa[0]);
                int paS = (xlmbQ.XERq() ? TRANSPARENT_COLOR : xlmbQ.XwNq());
                xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, aa, 5, paS, xlmbQ.XxNq(), xlmbQ.XyNq()));
            }

        }

        // Axis lines along the bottom and, raised by xVnbQ, along the top, each added with its
        // scale or when XiSq() is set; they are added in 2D and 3D alike. In 2D xVnbQ is 0, so
        // they lie on the plot edges; in 3D they trace the front face and end xVnbQ short of the
        // right edge.
        if (xlmbQ.XqSq())
        {
            if (xNmbQ.haveLR(1) || xlmbQ.XiSq())
            {
                rf1 = new zbjZ(xGmbQ.xCibQ + xZmbQ, d.xHibQ - xPnbQ - xGmbQ.xFibQ, d.xGibQ - xGmbQ.xDibQ - x1nbQ - xVnbQ, d.xHibQ - xGmbQ.xFibQ - xPnbQ);
                xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.XBQq(), xlmbQ.XCQq(), xlmbQ.XDQq(), xlmbQ.XEQq(), xlmbQ));
            }
            if (xNmbQ.haveLR(-1) || xlmbQ.XiSq())
            {
                rf1 = new zbjZ(xGmbQ.xCibQ + xZmbQ, xGmbQ.xEibQ + xQnbQ + xVnbQ, d.xGibQ - xGmbQ.xDibQ - x1nbQ - xVnbQ, xGmbQ.xEibQ + xQnbQ + xVnbQ);
                xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.XBQq(), xlmbQ.XCQq(), xlmbQ.XDQq(), xlmbQ.XEQq(), xlmbQ));
            }
        }
        // The vertical axis line runs up the front face's left edge from the bottom to the top
        // plus xVnbQ. With XhSq() a second line stands at d.xGibQ - xGmbQ.xDibQ - x1nbQ.
        if (xlmbQ.XkSq())
        {
            double ty = d.xHibQ - xGmbQ.xFibQ - xPnbQ;
            double ty2 = xGmbQ.xEibQ + xQnbQ + xVnbQ;
            double teX = xGmbQ.xCibQ + xZmbQ;
            double teX2 = teX;
            rf1 = new zbjZ(teX, ty, teX2, ty2);
            xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.X6Pq(), xlmbQ.X7Pq(), xlmbQ.X8Pq(), xlmbQ.X9Pq(), xlmbQ));
            if (xlmbQ.XhSq())
            {
                teX = d.xGibQ - xGmbQ.xDibQ - x1nbQ;
                teX2 = teX;
                rf1 = new zbjZ(teX, ty, teX2, ty2);
                xrmbQ.xtpbQ.Add(new ChartGridLine(rf1, xlmbQ.X6Pq(), xlmbQ.X7Pq(), xlmbQ.X8Pq(), xlmbQ.X9Pq(), xlmbQ));
            }
        }
    }

    /// <summary>
    /// 对比类第2列标签坐标
    /// </summary>
    /// <param name="left"></param>
    /// <param name="haveXAxis"></param>
    /// <returns></returns>
    protected override double getLabelXInsets_Col_Legend(bool isLeft, bool haveXAxis)
    {
        // Returns 0 whatever isLeft and haveXAxis are, so this chart reserves no width for a
        // second label column.
        return 0;
    }

    /// <summary>
    /// Hook called last by paintBasic for subclasses to add their series after the frame; empty
    /// here.
    /// </summary>
    protected virtual void basicGraph(OZSize d)
    {
    }

    protected virtual void drawGridX3D(OZSize d, double X1, double X2, double Y1)
    {
        // Adds the 3D category-axis grid on the left wall: each line is a diagonal from (Y1, y) to
        // (Y1 + xVnbQ, y - xVnbQ) in xrpbQ. It uses the same category, date, log and linear
        // stepping, flags and styles as drawGridX. Nothing is added when xWnbQ is set. The method
        // is virtual so a subclass can replace the wall grid.
        if (!xWnbQ)
        {
            int reW = xlmbQ.XoQq();
            int reH = xlmbQ.XwQq();
            int laS = xlmbQ.XtQq();
            int laQ = xlmbQ.X3Oq();
            int iO = xlmbQ.XZOq();
            int mI = 0;

            if (xnnbQ)
            {
                // Category mode adds rowCount + 1 diagonals at the row boundaries; the first and
                // last are major lines whenever XoSq() is set.
                int rowCount = getGridXCount();
                double ty = X1 - getGapL();
                if (xpnbQ)
                {
                    ty -= xmnbQ;
                }

                //horizontal
                if (xlmbQ.XoSq())
                {
                    zbjZ rf1 = new zbjZ(Y1, ty, Y1 + xVnbQ, ty - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reW, (double)xlmbQ.XmQq(), (double)xlmbQ.XnQq(), (double)xlmbQ.XyPq(), xlmbQ));
                }
                if (xpnbQ)
                {
                    ty += xUnbQ;
                }
                else
                {
                    ty -= xUnbQ;
                }

                //horizontal 
                for (int i = 1; i < rowCount; i++)
                {

                    if (xNmbQ.isMainRow(i, laQ))
                    {
                        if (xlmbQ.XoSq())
                        {
                            zbjZ rf1 = new zbjZ(Y1, ty, Y1 + xVnbQ, ty - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }
                        mI = 0;
                    }
                    else if ((mI + 1) % iO == 0)
                    {
                        ++mI;
                        if (xlmbQ.XpSq())
                        {
                            zbjZ rf1 = new zbjZ(Y1, ty, Y1 + xVnbQ, ty - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        ++mI;
                    }

                    if (xpnbQ)
                    {
                        ty += xUnbQ;
                    }
                    else
                    {
                        ty -= xUnbQ;
                    }
                }

                //horizontal
                if (xlmbQ.XoSq())
                {
                    zbjZ rf1 = new zbjZ(Y1, ty, Y1 + xVnbQ, ty - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                }
            }
            else if (xlmbQ.XzQq() == ChartProperty.SCALE_TYPE_DATE)
            {
                // Date scale: each time is read before the calendar advances by one unit, majors
                // fall every laQ units, and the xXmbQ and xOnbQ diagonals follow the loop in the
                // same layer.
                X1 -= getGapL();
                double ty = 0;
                int heS = laQ;
                oz.client.util.Calendar calendar = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                calendar.setTime((long)xPmbQ);
                {
                    long currTime;
                    for (int i = 0; i <= xVmbQ; i++)
                    {
                        currTime = calendar.getTime();
                        ty = X1 - calV_X(xmnbQ, currTime, xPmbQ);
                        calendar.calXDate((int)xlmbQ.XgQq(), 1);
                        if (0 == i || i == heS)
                        {
                            if (xlmbQ.XoSq())
                            {
                                zbjZ rf1 = new zbjZ(Y1, ty, Y1 + xVnbQ, ty - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                            }
                            if (i > 0)
                            {
                                heS += laQ;
                            }
                            mI = 0;
                        }
                        else if ((mI + 1) % iO == 0)
                        {
                            ++mI;
                            if (xlmbQ.XpSq())
                            {
                                zbjZ rf1 = new zbjZ(Y1, ty, Y1 + xVnbQ, ty - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                        else
                        {
                            ++mI;
                        }
                    }
                }

                calendar = null;

                ty = X1 - calV_X(xmnbQ, xXmbQ, xPmbQ);
                if (xlmbQ.XoSq())
                {
                    zbjZ rf1 = new zbjZ(Y1, ty, Y1 + xVnbQ, ty - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, laS, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                }
                ty = X1 - calV_X(xmnbQ, xOnbQ, xPmbQ);
                if (xlmbQ.XoSq())
                {
                    zbjZ rf1 = new zbjZ(Y1, ty, Y1 + xVnbQ, ty - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                }
            }
            else
            {
                // Log scale uses decades with 2..9 minors. Linear scale steps xUnbQ from X1,
                // reversed when xpnbQ is set, with majors every laQ steps and heS tracking the
                // next one.
                X1 -= getGapL();
                double teX = 0;
                if (xsnbQ)
                {
                    double a = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                    double base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) - 1);
                    if (xlmbQ.XpSq())
                    {
                        for (int i = 2; i <= 9; i++)
                        {
                            if (!(base_Renamed * i < xPmbQ))
                            {
                                double v = calV_X(xmnbQ, base_Renamed * i, xPmbQ);
                                teX = X1 - v;
                                zbjZ rf1 = new zbjZ(Y1, teX, Y1 + xVnbQ, teX - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                    }
                    for (int i = 0; i <= a; i++)
                    {
                        base_Renamed = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + i);
                        double v = calV_X(xmnbQ, base_Renamed, xPmbQ);
                        teX = X1 - v;

                        if (xlmbQ.XoSq())
                        {
                            zbjZ rf1 = new zbjZ(Y1, teX, Y1 + xVnbQ, teX - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }
                        if (xlmbQ.XpSq())
                        {
                            if (i < a)
                            {
                                for (int j = 2; j <= 9; j++)
                                {
                                    v = calV_X(xmnbQ, base_Renamed * j, xPmbQ);
                                    teX = X1 - v;

                                    zbjZ rf1 = new zbjZ(Y1, teX, Y1 + xVnbQ, teX - xVnbQ);
                                    xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                                }
                            }
                        }
                    }
                    if (xlmbQ.XpSq())
                    {
                        if (a > 0)
                        {
                            for (int i = 2; i <= 9; i++)
                            {
                                if (!(base_Renamed * i > xmnbQ))
                                {
                                    double v = calV_X(xmnbQ, base_Renamed * i, xPmbQ);
                                    teX = X1 - v;
                                    zbjZ rf1 = new zbjZ(Y1, teX, Y1 + xVnbQ, teX - xVnbQ);
                                    xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                                }
                            }
                        }
                    }
                }
                else
                {
                    int heS = laQ;
                    for (int i = 0; i <= xVmbQ; i++)
                    {
                        if (xpnbQ)
                        {
                            teX = X1 - xUnbQ * (xVmbQ - i);
                        }
                        else
                        {
                            teX = X1 - xUnbQ * (i);
                        }
                        if (0 == i || i == heS)
                        {
                            if (xlmbQ.XoSq())
                            {
                                zbjZ rf1 = new zbjZ(Y1, teX, Y1 + xVnbQ, teX - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reW, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                            }
                            if (0 != i)
                            {
                                heS += laQ;
                            }
                            mI = 0;
                        }
                        else if ((mI + 1) % iO == 0)
                        {
                            ++mI;

                            if (xlmbQ.XpSq())
                            {
                                zbjZ rf1 = new zbjZ(Y1, teX, Y1 + xVnbQ, teX - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, reH, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                        else
                        {
                            ++mI;
                        }
                    }
                }

                // Closing diagonals at xXmbQ and xOnbQ, styled like the straight lines drawGridX
                // adds for the same values.
                teX = X1 - calV_X(xmnbQ, xXmbQ, xPmbQ);
                if (xlmbQ.XoSq())
                {
                    zbjZ rf1 = new zbjZ(Y1, teX, Y1 + xVnbQ, teX - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, laS, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                }
                teX = X1 - calV_X(xmnbQ, xOnbQ, xPmbQ);
                if (xlmbQ.XoSq())
                {
                    zbjZ rf1 = new zbjZ(Y1, teX, Y1 + xVnbQ, teX - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(rf1, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                }
            }
        }
    }
}
