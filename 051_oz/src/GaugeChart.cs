/// <summary>
/// Builds a gauge chart on the pie-chart drawing path. paintBasic reads the start and sweep angles
/// and hands them to drawPieGraph. drawPieSeries turns one data column into a circular scale with
/// an optional coloured band, tick marks and scale labels, one needle per data row, value labels
/// and an optional column title. The band, ticks and labels go into the shared xrmbQ lists, and the
/// needles are returned inside a GaugeSeries. Each point on the gauge lies at (-cos a, -sin a)
/// times the radius from the centre, and xlmbQ.XORq reverses the sweep direction.
/// </summary>
internal class GaugeChart : zNjZ
{

    public GaugeChart(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
    {
        xonbQ = 0;
        xsnbQ = false;
    }

    protected override void calXYRatio_4(int start, int arc, ref double ratioRef, ref double offsetRef)
    {
        // A full circle needs no fitting, so the ratio is 1 and the offset is 0.
        if (arc == 360)
        {
            ratioRef = 1d;
            offsetRef = 0d;
            return;
        }
        // With XORq set, the sweep runs from start back to start - arc; otherwise it runs forward
        // to start + arc. Only the end angle and the final flag passed to calXYRatio_7 differ.
        // 0.017453292519943295 is pi/180, which converts degrees to radians. The cosines are
        // negated to match the (-cos, -sin) direction used for every gauge point.
        if (xlmbQ.XORq())
        {
            double startCos = -System.Math.Cos(start * 0.017453292519943295d);
            double endCos = -System.Math.Cos((start - arc) * 0.017453292519943295d);
            calXYRatio_7(System.Math.Sin((start - arc) * 0.017453292519943295d), System.Math.Sin(start * 0.017453292519943295d), endCos, startCos, ref ratioRef, ref offsetRef, true);
        }
        else
        {
            double startCos = -System.Math.Cos(start * 0.017453292519943295d);
            double endCos = -System.Math.Cos((start + arc) * 0.017453292519943295d);
            calXYRatio_7(System.Math.Sin((start + arc) * 0.017453292519943295d), System.Math.Sin(start * 0.017453292519943295d), endCos, startCos, ref ratioRef, ref offsetRef, false);
        }
    }

    public override void paintBasic(OZSize d)
    {
        // commonjob and XJGq run before the angles are read from xlmbQ; drawPieGraph then receives
        // the start and sweep in degrees.
        commonjob(d, false);
        XJGq();
        int startAngle = xlmbQ.XiOq();
        int arcAngle = xlmbQ.XaOq();
        drawPieGraph(d, startAngle, arcAngle);
    }

    protected override ChartDataShape drawPieSeries(int series, zbjZ frame, int startAngle, int arcAngle, double vLabel, bool isTopLabel, double ratio, double offset)
    {
        // XjOq is a percentage, so 20 gives a band thickness of 0.2 of the radius. Every radial
        // position below is a fraction of the half width or half height.
        double thickness = xlmbQ.XjOq() / 100d;
        bool reversed = xlmbQ.XORq();
        // The gauge rectangle keeps the frame's horizontal span and gets an equal vertical span,
        // so the gauge is round. Its top is the frame top, pushed below a top label of height
        // vLabel when isTopLabel, plus offset times the frame height left after vLabel. Example:
        // frame top 0, height 300, vLabel 20 on top and offset 0.1 give a top of 20 + 0.1 * 280 =
        // 48.
        zbjZ rect = new zbjZ(frame.xCibQ, frame.xEibQ + (isTopLabel ? vLabel : 0d) + offset * (frame.XWDq() - vLabel), frame.xDibQ, frame.xEibQ + (isTopLabel ? vLabel : 0d) + offset * (frame.XWDq() - vLabel) + (frame.xDibQ - frame.xCibQ));
        int bandStart;
        // XqSq turns the band on. Its span is mirrored: gauge angles [s, s+a] become [180-s-a,
        // 180-s] for GaugeBand, and a reversed span [s-a, s] becomes [180-s, 180-s+a]. Both cases
        // start at the low end and sweep a.
        if (xlmbQ.XqSq())
        {
            if (reversed)
            {
                bandStart = 180 - startAngle;
            }
            else
            {
                bandStart = 180 - (startAngle + arcAngle);
            }
            // The two empty loops bring the band start into 0..359 by whole turns. Example: start
            // 200, arc 140, not reversed gives 180 - 340 = -160, which becomes 200.
            for (; bandStart >= 360; bandStart -= 360)
            {
            }
            for (; bandStart < 0; bandStart += 360)
            {
            }
            xrmbQ.xqpbQ.Add(new GaugeBand(new zbjZ(rect), bandStart, arcAngle, thickness, xlmbQ.XBQq(), xlmbQ));
        }
        // xjnbQ is the angle in radians of one scale division: the sweep divided by the xlnbQ
        // divisions. For example, 270 degrees over 27 divisions gives 10 degrees (about 0.1745
        // rad) per step. It is negated for a reversed gauge, so the linear loop walks the other
        // way.
        xjnbQ = arcAngle * System.Math.PI / 180d / (double)xlnbQ;
        if (reversed)
        {
            xjnbQ *= -1d;
        }
        double baseAngle = (double)startAngle * System.Math.PI / 180d;
        double centerX = (rect.xCibQ + rect.xDibQ) / 2d;
        double centerY = (rect.xEibQ + rect.xFibQ) / 2d;
        // Ticks and labels use three radii on each axis: the outer edge width/2, the band middle
        // width*(1-thickness/2)/2 and the inner edge width*(1-thickness)/2. With width 200 and
        // thickness 0.2 these are 100, 90 and 80.
        double width = rect.XaEq();
        double height = rect.XWDq();
        int majorColor = xlmbQ.XZQq();
        int minorColor = xlmbQ.XhRq();
        bool showScaleLabels = xlmbQ.XtSq();
        int scaleLabelPos = xlmbQ.XbOq();
        int valueLabelPos = xlmbQ.XfOq();
        double angle = 0d;
        double labelGap = xlmbQ.X7Nq();
        // lineGap is how far a leader steps outward from the rim before turning sideways. sideTop
        // and sideBottom span the rect's height plus lineGap on each side; ProcessSideLabel later
        // spreads side labels within that range.
        double lineGap = 4d;
        double sideTop = centerY - (height / 2d + lineGap);
        double sideBottom = centerY + (height / 2d + lineGap);
        // Scale labels that need leader lines are gathered per side, so each side can be arranged
        // after all of them are known.
        OZList<ChartLabelLeader> leftScaleLabels = new OZList<ChartLabelLeader>();
        OZList<ChartLabelLeader> rightScaleLabels = new OZList<ChartLabelLeader>();
        double dirX;
        double dirY;
        zbjZ tick;
        // xrnbQ selects a base-10 logarithmic scale between xhnbQ (the low bound) and xinbQ (the
        // high bound); calV turns a value into an angle offset from baseAngle. decades counts the
        // powers of ten after the first one inside the range. With 3 to 2000, floor(3.30) -
        // ceil(0.48) = 3 - 1 = 2, so majors fall at 10, 100 and 1000.
        if (xrnbQ)
        {
            double decades = System.Math.Floor(System.Math.Log10(xinbQ)) - System.Math.Ceiling(System.Math.Log10(xhnbQ));
            // These are the minor ticks in the partial decade below the first major. tickValue is
            // the power of ten under that major, and its multiples 2..9 are drawn unless below
            // xhnbQ. A low bound of 3 gives ticks at 3 through 9.
            double tickValue = System.Math.Pow(10d, System.Math.Ceiling(System.Math.Log10(xhnbQ)) - 1d);
            for (int i = 2; i <= 9; i++)
            {
                if (!(tickValue * (double)i < xhnbQ))
                {
                    double offsetAngle = calV(xinbQ, tickValue * (double)i, xhnbQ);
                    angle = baseAngle + offsetAngle;
                    dirX = -System.Math.Cos(angle);
                    dirY = -System.Math.Sin(angle);
                    // XjRq picks the minor tick style: 3 spans the band from inner to outer edge,
                    // 1 spans the inner half, and 2 spans the outer half. Any other value draws no
                    // tick.
                    switch (xlmbQ.XjRq())
                    {
                        case 3:
                            tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                            break;
                        case 1:
                            tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY);
                            break;
                        case 2:
                            tick = new zbjZ(centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                            break;
                        default:
                            tick = null;
                            break;
                    }
                    if (tick != null)
                    {
                        xrmbQ.xqpbQ.Add(new ChartStraightLine(tick, minorColor, xlmbQ));
                    }
                }
            }
            // Each power of ten from 10^ceil(log10 xhnbQ) upward gets one major tick and one
            // label. When decades is negative, as with 3 to 8, this loop does not run and no scale
            // label appears.
            for (int i = 0; i <= decades; i++)
            {
                tickValue = System.Math.Pow(10d, System.Math.Ceiling(System.Math.Log10(xhnbQ)) + (double)i);
                double offsetAngle = calV(xinbQ, tickValue, xhnbQ);
                angle = baseAngle + offsetAngle;
                dirX = -System.Math.Cos(angle);
                dirY = -System.Math.Sin(angle);
                // X2Qq picks the major tick style with the same codes as XjRq.
                switch (xlmbQ.X2Qq())
                {
                    case 3:
                        tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                        break;
                    case 1:
                        tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY);
                        break;
                    case 2:
                        tick = new zbjZ(centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                        break;
                    default:
                        tick = null;
                        break;
                }
                if (tick != null)
                {
                    xrmbQ.xqpbQ.Add(new ChartStraightLine(tick, majorColor, xlmbQ));
                }
                if (showScaleLabels)
                {
                    // Each scale label is a copy of xTzbQ entry 7. autoSizeOffSet must run before
                    // placement, because the position formulas read getWidth and getHeight.
                    OZChartLabel label = xlmbQ.xTzbQ.get(7).copyLabel();
                    if (!double.IsNaN(tickValue))
                    {
                        // As in the linear branch, a full-circle gauge leaves the first caption
                        // empty.
                        if (arcAngle == 360 && i == 0)
                        {
                            label.setCaption("");
                        }
                        else
                        {
                            label.setCaption(zyuZ._toJavaString(tickValue));
                        }
                    }
                    else
                    {
                        label.setCaption("");
                    }
                    label.autoSizeOffSet(xFmbQ, 51);
                    xrmbQ.xlpbQ.Add(label);
                    // Position 1 puts the label just inside the inner edge. Subtracting
                    // width*(1+dirX)/2 puts its left edge on the point when dirX is -1 (left side)
                    // and its right edge on it when dirX is 1, so the label extends toward the
                    // centre.
                    if (scaleLabelPos == 1)
                    {
                        label.setLeft(centerX + (width * (1d - thickness) / 2d * dirX - label.getWidth() * (1d + dirX) / 2d));
                        label.setTop(centerY + (height * (1d - thickness) / 2d * dirY - label.getHeight() * (1d + dirY) / 2d));
                    }
                    else if (scaleLabelPos == 2)
                    {
                        label.setLeft(centerX + (width * (1d - thickness / 2d) / 2d * dirX - label.getWidth() / 2d));
                        label.setTop(centerY + (height * (1d - thickness / 2d) / 2d * dirY - label.getHeight() / 2d));
                    }
                    else if (scaleLabelPos == 0 || scaleLabelPos == 4)
                    {
                        label.setLeft(centerX + (width / 2d * dirX - label.getWidth() * (1d - dirX) / 2d));
                        label.setTop(centerY + (height / 2d * dirY - label.getHeight() * (1d - dirY) / 2d));
                    }
                    else if (JavaStringMethods.length(label.getCaption()) == 0)
                    {
                        if (dirX <= 0d)
                        {
                            label.setLeft(centerX - width / 2d - labelGap - lineGap - label.getWidth());
                            label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                        }
                        else
                        {
                            label.setLeft(centerX + width / 2d + labelGap + lineGap);
                            label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                        }
                    }
                    else
                    {
                        // The leader runs from the rim point to lineGap further out along the
                        // radius, then horizontally to the column at width/2 + lineGap from the
                        // centre. The label sits labelGap beyond that, centred vertically on the
                        // bend. Points with dirX <= 0, including straight up or down, go to the
                        // left column.
                        OZList<zajZ> points = new OZList<zajZ>();
                        points.Add(new zajZ(centerX + width / 2d * dirX, centerY + height / 2d * dirY));
                        points.Add(new zajZ(centerX + (width / 2d + lineGap) * dirX, centerY + (height / 2d + lineGap) * dirY));
                        if (dirX <= 0d)
                        {
                            points.Add(new zajZ(centerX - width / 2d - lineGap, centerY + (height / 2d + lineGap) * dirY));
                            label.setLeft(centerX - width / 2d - labelGap - lineGap - label.getWidth());
                            label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                            leftScaleLabels.Add(new ChartLabelLeader(label, points, null, zyuZ.RGB(0, 0, 0)));
                        }
                        else
                        {
                            points.Add(new zajZ(centerX + width / 2d + lineGap, centerY + (height / 2d + lineGap) * dirY));
                            label.setLeft(centerX + width / 2d + labelGap + lineGap);
                            label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                            rightScaleLabels.Add(new ChartLabelLeader(label, points, null, zyuZ.RGB(0, 0, 0)));
                        }
                    }
                }
                // Minor ticks at 2..9 times this decade mark fill the gap up to the next mark. The
                // last decade is handled after the loop, because its minors must stop at xinbQ.
                if (i < decades)
                {
                    for (int j = 2; j <= 9; j++)
                    {
                        offsetAngle = calV(xinbQ, tickValue * (double)j, xhnbQ);
                        angle = baseAngle + offsetAngle;
                        dirX = -System.Math.Cos(angle);
                        dirY = -System.Math.Sin(angle);
                        switch (xlmbQ.XjRq())
                        {
                            case 3:
                                tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                                break;
                            case 1:
                                tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY);
                                break;
                            case 2:
                                tick = new zbjZ(centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                                break;
                            default:
                                tick = null;
                                break;
                        }
                        if (tick != null)
                        {
                            xrmbQ.xqpbQ.Add(new ChartStraightLine(tick, minorColor, xlmbQ));
                        }
                    }
                }
            }
            // tickValue now holds the last major value, and its multiples are drawn while not
            // above xinbQ; with 3 to 2000 only 2000 is drawn. When decades is 0 this block is
            // skipped, so no minors follow the single major mark.
            if (decades > 0d)
            {
                for (int j = 2; j <= 9; j++)
                {
                    if (!(tickValue * (double)j > xinbQ))
                    {
                        double offsetAngle = calV(xinbQ, tickValue * (double)j, xhnbQ);
                        angle = baseAngle + offsetAngle;
                        dirX = -System.Math.Cos(angle);
                        dirY = -System.Math.Sin(angle);
                        switch (xlmbQ.XjRq())
                        {
                            case 3:
                                tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                                break;
                            case 1:
                                tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY);
                                break;
                            case 2:
                                tick = new zbjZ(centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                                break;
                            default:
                                tick = null;
                                break;
                        }
                        if (tick != null)
                        {
                            xrmbQ.xqpbQ.Add(new ChartStraightLine(tick, minorColor, xlmbQ));
                        }
                    }
                }
            }
        }
        else
        {
            // Linear scale: division i lies at baseAngle + i*xjnbQ and has value xhnbQ + i*xknbQ.
            // nextMajor is the next division that gets a major tick and label.
            int majorInterval = xlmbQ.X4Oq();
            int minorInterval = xlmbQ.X1Oq();
            int minorCount = 0;
            int nextMajor = majorInterval;
            for (int i = 0; i <= xlnbQ; i++)
            {
                angle = baseAngle + xjnbQ * (double)i;
                dirX = -System.Math.Cos(angle);
                dirY = -System.Math.Sin(angle);
                // Division 0 is always major. nextMajor is not advanced there, because it already
                // equals majorInterval.
                if (i == 0 || i == nextMajor)
                {
                    switch (xlmbQ.X2Qq())
                    {
                        case 3:
                            tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                            break;
                        case 1:
                            tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY);
                            break;
                        case 2:
                            tick = new zbjZ(centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                            break;
                        default:
                            tick = null;
                            break;
                    }
                    if (tick != null)
                    {
                        xrmbQ.xqpbQ.Add(new ChartStraightLine(tick, majorColor, xlmbQ));
                    }
                    if (showScaleLabels)
                    {
                        // Scale labels are built, captioned and placed exactly as in the
                        // logarithmic branch, but with the linear value of division i.
                        OZChartLabel label = xlmbQ.xTzbQ.get(7).copyLabel();
                        double tickValue = xknbQ * (double)i + xhnbQ;
                        if (!double.IsNaN(tickValue))
                        {
                            // On a full circle, division 0 and division xlnbQ fall on the same
                            // angle, since xlnbQ steps of xjnbQ make 360 degrees. The first
                            // caption is blanked so the two labels do not overlap there.
                            if (arcAngle == 360 && i == 0)
                            {
                                label.setCaption("");
                            }
                            else
                            {
                                label.setCaption(zyuZ._toJavaString(tickValue));
                            }
                        }
                        else
                        {
                            label.setCaption("");
                        }
                        label.autoSizeOffSet(xFmbQ, 51);
                        xrmbQ.xlpbQ.Add(label);
                        if (scaleLabelPos == 1)
                        {
                            label.setLeft(centerX + (width * (1d - thickness) / 2d * dirX - label.getWidth() * (1d + dirX) / 2d));
                            label.setTop(centerY + (height * (1d - thickness) / 2d * dirY - label.getHeight() * (1d + dirY) / 2d));
                        }
                        else if (scaleLabelPos == 2)
                        {
                            label.setLeft(centerX + (width * (1d - thickness / 2d) / 2d * dirX - label.getWidth() / 2d));
                            label.setTop(centerY + (height * (1d - thickness / 2d) / 2d * dirY - label.getHeight() / 2d));
                        }
                        else if (scaleLabelPos == 0 || scaleLabelPos == 4)
                        {
                            label.setLeft(centerX + (width / 2d * dirX - label.getWidth() * (1d - dirX) / 2d));
                            label.setTop(centerY + (height / 2d * dirY - label.getHeight() * (1d - dirY) / 2d));
                        }
                        else if (JavaStringMethods.length(label.getCaption()) == 0)
                        {
                            if (dirX <= 0d)
                            {
                                label.setLeft(centerX - width / 2d - labelGap - lineGap - label.getWidth());
                                label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                            }
                            else
                            {
                                label.setLeft(centerX + width / 2d + labelGap + lineGap);
                                label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                            }
                        }
                        else
                        {
                            OZList<zajZ> points = new OZList<zajZ>();
                            points.Add(new zajZ(centerX + width / 2d * dirX, centerY + height / 2d * dirY));
                            points.Add(new zajZ(centerX + (width / 2d + lineGap) * dirX, centerY + (height / 2d + lineGap) * dirY));
                            if (dirX <= 0d)
                            {
                                points.Add(new zajZ(centerX - width / 2d - lineGap, centerY + (height / 2d + lineGap) * dirY));
                                label.setLeft(centerX - width / 2d - labelGap - lineGap - label.getWidth());
                                label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                                leftScaleLabels.Add(new ChartLabelLeader(label, points, null, zyuZ.RGB(0, 0, 0)));
                            }
                            else
                            {
                                points.Add(new zajZ(centerX + width / 2d + lineGap, centerY + (height / 2d + lineGap) * dirY));
                                label.setLeft(centerX + width / 2d + labelGap + lineGap);
                                label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                                rightScaleLabels.Add(new ChartLabelLeader(label, points, null, zyuZ.RGB(0, 0, 0)));
                            }
                        }
                    }
                    if (i != 0)
                    {
                        nextMajor += majorInterval;
                    }
                    // Resetting minorCount restarts the minor spacing at each major.
                    minorCount = 0;
                }
                else if ((minorCount + 1) % minorInterval == 0)
                {
                    minorCount++;
                    switch (xlmbQ.XjRq())
                    {
                        case 3:
                            tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                            break;
                        case 1:
                            tick = new zbjZ(centerX + width * (1d - thickness) / 2d * dirX, centerY + height * (1d - thickness) / 2d * dirY, centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY);
                            break;
                        case 2:
                            tick = new zbjZ(centerX + (width * (1d - thickness / 2d) / 2d) * dirX, centerY + (height * (1d - thickness / 2d) / 2d) * dirY, centerX + width / 2d * dirX, centerY + height / 2d * dirY);
                            break;
                        default:
                            tick = null;
                            break;
                    }
                    if (tick != null)
                    {
                        xrmbQ.xqpbQ.Add(new ChartStraightLine(tick, minorColor, xlmbQ));
                    }
                }
                else
                {
                    minorCount++;
                }
            }
        }
        OZList<ChartLabelLeader> leftValueLabels = new OZList<ChartLabelLeader>();
        OZList<ChartLabelLeader> rightValueLabels = new OZList<ChartLabelLeader>();
        bool showTooltip = xlmbQ.XaYq();
        int index = -1;
        int step = 1;
        // xNmbQ.first returns the first row, and next returns how far to advance; the loop ends at
        // zero or below. index numbers the needles from 0, while row follows the data rows by
        // step.
        int row = xNmbQ.first();
        OZChartItemList needles = new OZChartItemList();
        while ((step = xNmbQ.next()) > 0)
        {
            index++;
            double rawValue = xNmbQ.getValueAt(series);
            double value = rawValue;
            bool isMissing = double.IsNaN(value);
            // A missing value still gets a needle, placed at baseAngle, and 0 is passed to its
            // tooltip.
            if (isMissing)
            {
                value = 0d;
                angle = baseAngle;
            }
            else
            {
                angle = baseAngle + calV(xinbQ, value, xhnbQ);
            }
            ChartDataPoint tooltip = null;
            tooltip = setTooltipDataLabel(series, value, 1d);
            // angle is in radians here. Each needle receives its own copy of rect and the series
            // colour for the current row.
            GaugeNeedle needle = new GaugeNeedle(index, angle, new zbjZ(rect), xlmbQ.getSeriesColor(row), xlmbQ, tooltip);
            needles.Add(needle);
            if (showTooltip)
            {
                xEmbQ.addToolTip(needle);
            }
            int lineColor = zyuZ.RGB(0, 0, 0);
            // For value label positions 3, 4 and 5, lineColor is the series colour when XJRq is
            // set, else XXNq; otherwise it stays black. It is used below by the position 5 link
            // line and by leader lines.
            if (valueLabelPos == 3 || valueLabelPos == 4 || valueLabelPos == 5)
            {
                if (xlmbQ.XJRq())
                {
                    lineColor = xlmbQ.getSeriesColor(index);
                }
                else
                {
                    lineColor = xlmbQ.XXNq();
                }
            }
            // A needle whose GetLabel returns null gets no label placement.
            if (needle.GetLabel() != null)
            {
                dirX = -System.Math.Cos(angle);
                dirY = -System.Math.Sin(angle);
                OZChartLabel label = needle.GetLabel();
                // Positions 1, 2, 0 and 4 place the value label exactly as for scale labels.
                if (valueLabelPos == 1)
                {
                    label.setLeft(centerX + (width * (1d - thickness) / 2d * dirX - label.getWidth() * (1d + dirX) / 2d));
                    label.setTop(centerY + (height * (1d - thickness) / 2d * dirY - label.getHeight() * (1d + dirY) / 2d));
                }
                else if (valueLabelPos == 2)
                {
                    label.setLeft(centerX + (width * (1d - thickness / 2d) / 2d * dirX - label.getWidth() / 2d));
                    label.setTop(centerY + (height * (1d - thickness / 2d) / 2d * dirY - label.getHeight() / 2d));
                }
                else if (valueLabelPos == 0 || valueLabelPos == 4)
                {
                    label.setLeft(centerX + (width / 2d * dirX - label.getWidth() * (1d - dirX) / 2d));
                    label.setTop(centerY + (height / 2d * dirY - label.getHeight() * (1d - dirY) / 2d));
                }
                else if (valueLabelPos == 5)
                {
                    double linkLength = xlmbQ.XZNq();
                    double linkOffset = xlmbQ.XYNq();
                    double labelX = centerX + (width / 2d + linkLength + linkOffset) * dirX;
                    double labelY = centerY + (height / 2d + linkLength + linkOffset) * dirY;
                    label.setLeft(labelX - label.getWidth() * (1d - dirX) / 2d);
                    label.setTop(labelY - label.getHeight() * (1d - dirY) / 2d);
                    double lineX = centerX + (width / 2d + linkOffset) * dirX;
                    double lineY = centerY + (height / 2d + linkOffset) * dirY;
                    needle.SetLinkLine(new ChartStraightLine(new zbjZ(lineX, lineY, labelX, labelY), lineColor, xlmbQ, xlmbQ.X1Nq()));
                }
                else
                {
                    // All remaining positions, 3 included, use the side-column leader. Unlike
                    // scale labels, the needle and lineColor are recorded with the leader.
                    OZList<zajZ> points = new OZList<zajZ>();
                    points.Add(new zajZ(centerX + width / 2d * dirX, centerY + height / 2d * dirY));
                    points.Add(new zajZ(centerX + (width / 2d + lineGap) * dirX, centerY + (height / 2d + lineGap) * dirY));
                    if (dirX <= 0d)
                    {
                        points.Add(new zajZ(centerX - width / 2d - lineGap, centerY + (height / 2d + lineGap) * dirY));
                        label.setLeft(centerX - width / 2d - labelGap - lineGap - label.getWidth());
                        label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                        leftValueLabels.Add(new ChartLabelLeader(label, points, needle, lineColor));
                    }
                    else
                    {
                        points.Add(new zajZ(centerX + width / 2d + lineGap, centerY + (height / 2d + lineGap) * dirY));
                        label.setLeft(centerX + width / 2d + labelGap + lineGap);
                        label.setTop(centerY + (height / 2d + lineGap) * dirY - label.getHeight() / 2d);
                        rightValueLabels.Add(new ChartLabelLeader(label, points, needle, lineColor));
                    }
                }
            }
            row += step;
        }
        // Each side is sorted and then spread between sideTop and sideBottom. Value labels are
        // arranged before scale labels, and each side is handled separately.
        if (leftValueLabels.GetCount() > 0)
        {
            sortComps(leftValueLabels);
            ProcessSideLabel(leftValueLabels, sideTop, sideBottom, true);
        }
        if (rightValueLabels.GetCount() > 0)
        {
            sortComps(rightValueLabels);
            ProcessSideLabel(rightValueLabels, sideTop, sideBottom, false);
        }
        if (leftScaleLabels.GetCount() > 0)
        {
            sortComps(leftScaleLabels);
            ProcessSideLabel(leftScaleLabels, sideTop, sideBottom, true);
        }
        if (rightScaleLabels.GetCount() > 0)
        {
            sortComps(rightScaleLabels);
            ProcessSideLabel(rightScaleLabels, sideTop, sideBottom, false);
        }
        OZList<string> pivots = xlmbQ.XaRq();
        // The column title appears only when XnSq is set and there is more than one column or at
        // least one pivot. It copies xTzbQ entry 6 and uses the column name as both caption and
        // key.
        if (xlmbQ.XnSq() && (xNmbQ.getColumnCount() > 1 || (pivots != null && pivots.GetCount() > 0)))
        {
            OZChartLabel title = xlmbQ.xTzbQ.get(6).copyLabel();
            title.setCaption(xNmbQ.getColumnName(series));
            title.setKey(xNmbQ.getColumnName(series));
            title.autoSizeOffSet(xFmbQ, 51);
            double titleTop = frame.xFibQ - title.getHeight();
            // XgPq sets the title's vertical spot in the frame: 1-3 at the top, 4 ending at the
            // middle, 5 centred on the middle, 6 starting at the middle, and 7-9 or any other
            // value at the bottom.
            switch (xlmbQ.XgPq())
            {
                case 1:
                case 2:
                case 3:
                    titleTop = frame.xEibQ;
                    break;
                case 4:
                    titleTop = frame.xEibQ + frame.XWDq() / 2d - title.getHeight();
                    break;
                case 5:
                    titleTop = frame.xEibQ + frame.XWDq() / 2d - title.getHeight() / 2d;
                    break;
                case 6:
                    titleTop = frame.xEibQ + frame.XWDq() / 2d;
                    break;
                case 7:
                case 8:
                case 9:
                    titleTop = frame.xFibQ - title.getHeight();
                    break;
            }
            // The title is centred horizontally in the frame whatever XgPq is.
            title.setLeft((frame.XaEq() - title.getWidth()) / 2d + frame.xCibQ);
            title.setTop(titleTop);
            xrmbQ.xjpbQ.Add(title);
        }
        // Only the needles go into the returned GaugeSeries; the band, ticks and labels were
        // already added to the xrmbQ lists.
        return new GaugeSeries(series, xlmbQ.getSeriesColor(series), xlmbQ, needles, xNmbQ.getColPivot(series));
    }
}
