/*
 * Builds the frame, grid-line geometry and axis labels of a 3D chart whose X axis can be a time,
 * logarithmic or plain linear scale. The constructor appends vertex groups of four for each X
 * line, for an origin line and a baseline line, and for each Z line. It also creates the X value
 * labels, the Z column labels and two X titles. paintData_2 places those labels using xuobQ, which
 * holds three values per vertex, and either paints them or collects them into a list;
 * findCompByPos uses the collecting mode for hit testing. paintShape draws ticks on the same
 * vertex groups, so all index arithmetic depends on the order in which the constructor adds
 * vertices.
 */
using System;

/// <summary>
/// Vertex layout relied on by every paint method: eight vertices come first (the code subtracts 8
/// before counting X groups). Then xSobQ X groups follow from vertex 8, then the origin group at 8
/// + xSobQ*4, the baseline group after it, and the Z groups from 16 + xSobQ*4. Inside each X group,
/// the first two vertices sit at xKrbQ and the last two at xKrbQ + xYrQ. The middle two sit at
/// depth -xLrbQ and the outer two at -(xLrbQ + xeQ).
/// </summary>
internal class z1jZ : Box3DShape
{

    /*
     * The number of columns on the X direction, the subordinate indicator is the number of values ​​of the ordinate column
     */
    protected int xSobQ;

    /*
     * Number of columns in the Z direction
     */
    protected int xTobQ;

    /*
     * Labels on the X-axis
     */
    protected OZList<OZChartLabel> xUobQ;

    /*
     * Labels on the Z axis
     */
    protected OZList<OZChartLabel> xVobQ;

    /*
     * Right label on X axis
     */
    protected OZChartLabel xWobQ;

    /*
     * Bottom title label of the X axis
     */
    protected OZChartLabel xXobQ;

    /*
     * Up and down margin
     */
    protected double xYobQ;

    /*
     * Right margin
     */
    protected double xZobQ;

    /*
     * Chart model
     */
    protected oz.client.util.OZChartModel1 xNmbQ;

    /*
     * Whether it is a logarithmic axis scale
     */
    protected bool x2obQ;

    /*
     * Maximum numeric value
     */
    protected long x3obQ;

    /*
     * Minimum value
     */
    protected long x4obQ;

    /// <summary>
    /// Hmin, Hmax and HIncre are in axis units; XIncrement and ZIncrement are the spacing between
    /// neighbouring X and Z lines. In log mode, numY_X times XIncrement is the full axis length.
    /// origin and baseLine_X pick the positions of the two extra X lines. model supplies the Z
    /// column names and is also read again during painting.
    /// </summary>
    public z1jZ(string name, string name2, Box3D R,
                int Xcount, double XIncrement,
                int Zcount, double ZIncrement,
                double HIncre,
                long Hmin, long Hmax,
                double origin, double baseLine_X, double XInsets,
                oz.client.util.OZChartModel1 model,
                int numY_X, bool m_bLogXAxis)
        : base(name, 16 + Xcount * 4 + Zcount * 4, R)
    {
        // Both the constructor and paintData_2 change the model's current depth column and reset
        // it to 0 afterwards.
        this.xNmbQ = model;

        /* Whether the X axis runs in reverse */
        bool X_axisDirection = ( xlmbQ.XMSq());
        this.xZobQ = ( R.xYrQ);
        // xYobQ is later added to the bottom title's top, so XInsets shifts that title down.
        this.xYobQ = XInsets;
        this.xSobQ = Xcount;
        this.xTobQ = Zcount;
        // The log flag and both range ends are kept because paintData_2 and paintShape rebuild the
        // same logarithmic line sequence from them. They must stay equal to the values used here,
        // or label and tick indices will drift.
        this.x2obQ = m_bLogXAxis;
        this.x3obQ = Hmax;
        this.x4obQ = Hmin;
        double xGapL;
        // For the four listed type codes, each X line is shifted right by half of XoNq() on top of
        // the gap. For example, gap 10 with XoNq 20 gives xGapL 20.
        switch (( xlmbQ.XiDq()))
        {
            case 282:
            case 284:
            case 286:
            case 91:
                xGapL = ( xlmbQ.getGapL() + ( xlmbQ.XoNq() / 2d));
                break;
            default:
                xGapL = ( xlmbQ.getGapL());
                break;
        }

        /* Label of X axis */
        if (( xlmbQ.XzQq() == 3)) // Time axis chart
        {
            // On a time axis Hmin and Hmax are time values, and lines are placed by walking a
            // calendar from Hmin rather than by fixed steps.
            oz.client.util.Calendar calw = new oz.client.util.Calendar(( xlmbQ.xUzbQ));
            calw.setTime(Hmin);
            // Exactly Xcount lines are added, whatever the calendar reaches, so Xcount must match
            // the label loop further down.
            for (int i = 0; i < Xcount; i++)
            {
                long value = calw.getTime();
                if (X_axisDirection)
                {
                    // Reversed axis: distance from Hmax is used. With Hmax 10000, value 4000,
                    // HIncre 1000 and XIncrement 20, the line sits 120 right of xMrQ + xGapL.
                    addVert(( R.xMrQ + xGapL + ((Hmax - value) / HIncre) * XIncrement), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
                    addVert(( R.xMrQ + xGapL + ((Hmax - value) / HIncre) * XIncrement), ( R.xKrbQ), -( R.xLrbQ));
                    addVert(( R.xMrQ + xGapL + ((Hmax - value) / HIncre) * XIncrement), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
                    addVert(( R.xMrQ + xGapL + ((Hmax - value) / HIncre) * XIncrement), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));
                }
                else
                {
                    // Normal axis: distance from Hmin is used. With Hmin 0, value 3000, HIncre
                    // 1000 and XIncrement 20, the line sits at 60.
                    addVert(( R.xMrQ + xGapL + ((value - Hmin) / HIncre) * XIncrement), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
                    addVert(( R.xMrQ + xGapL + ((value - Hmin) / HIncre) * XIncrement), ( R.xKrbQ), -( R.xLrbQ));
                    addVert(( R.xMrQ + xGapL + ((value - Hmin) / HIncre) * XIncrement), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
                    addVert(( R.xMrQ + xGapL + ((value - Hmin) / HIncre) * XIncrement), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));
                }
                // Steps the calendar by 1 in the field chosen by XgQq(), so line spacing follows
                // calendar steps and not HIncre.
                calw.calXDate((int)( xlmbQ.XgQq()), 1);
            }
        }
        else
        {
            // Logarithmic axis coordinate label
            if (m_bLogXAxis)
            {
                // logCount is the number of whole decades between the first power of ten at or
                // above Hmin and the last one at or below Hmax. For Hmin 5 and Hmax 2000, that is
                // 3 - 1 = 2. It is 0 whenever Hmin is not positive.
                var logCount = Hmin > 0 ? Math.Floor(Math.Log10(Hmax)) - Math.Ceiling(Math.Log10(Hmin)) : 0;

                // minBase is the power of ten just below the first major line, so its multiples
                // 2..9 give the minor lines under it. For Hmin 5 this is 1, and only 5 to 9 fall
                // inside the range.
                var minBase = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1);
                for (var j = 2; j <= 9; j++)
                {
                    if (minBase * j >= Hmin && minBase * j <= Hmax)
                    {
                        var ppp = 0d;
                        // If either range end or the line value is not positive, no logarithm is
                        // taken. The line goes to the start of the axis, or to its far end when
                        // the axis is reversed.
                        if (Hmax > 0 && minBase * j > 0 && Hmin > 0)
                        {
                            if (X_axisDirection)
                            {
                                // Reversed: the fraction is the log distance from the line down
                                // from Hmax, divided by the full log span.
                                var upper = Math.Log10(Hmax) - Math.Log10(minBase * j);
                                if (upper < 0) ppp = 0;
                                else
                                {
                                    var degree = Math.Log10(Hmax) - Math.Log10(Hmin);
                                    if (degree <= 0) ppp = 0;
                                    else ppp = upper / degree * XIncrement * numY_X;
                                }
                            }
                            else
                            {
                                var upper = Math.Log10(minBase * j) - Math.Log10(Hmin);
                                if (upper < 0) ppp = 0;
                                else
                                {
                                    var degree = Math.Log10(Hmax) - Math.Log10(Hmin);
                                    if (degree <= 0) ppp = 0;
                                    else ppp = upper / degree * XIncrement * numY_X;
                                }
                            }
                        }
                        else ppp = X_axisDirection ? XIncrement * numY_X : 0;

                        // Each log line gets the same four-vertex group as a linear line; only its
                        // X offset ppp differs.
                        addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
                        addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ), -( R.xLrbQ));
                        addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
                        addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));
                    }
                }

                // Adds logCount + 1 major lines at successive powers of ten. For Hmin 5 and Hmax
                // 2000, these are 10, 100 and 1000.
                for (var i = 0; i <= logCount; ++i)
                {
                    minBase = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) + i);

                    var ppp = 0d;
                    if (Hmax > 0 && minBase > 0 && Hmin > 0)
                    {
                        if (X_axisDirection)
                        {
                            var upper = Math.Log10(Hmax) - Math.Log10(minBase);
                            if (upper < 0) ppp = 0;
                            else
                            {
                                var degree = Math.Log10(Hmax) - Math.Log10(Hmin);
                                if (degree <= 0) ppp = 0;
                                else ppp = upper / degree * XIncrement * numY_X;
                            }
                        }
                        else
                        {
                            var upper = Math.Log10(minBase) - Math.Log10(Hmin);
                            if (upper < 0) ppp = 0;
                            else
                            {
                                var degree = Math.Log10(Hmax) - Math.Log10(Hmin);
                                if (degree <= 0) ppp = 0;
                                else ppp = upper / degree * XIncrement * numY_X;
                            }
                        }
                    }
                    else ppp = X_axisDirection ? XIncrement * numY_X : 0;

                    addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
                    addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ), -( R.xLrbQ));
                    addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
                    addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));

                    if (i < logCount)
                    {
                        for (var j = 2; j <= 9; j++)
                        {
                            var ppp2 = 0d;
                            if (Hmax > 0 && minBase * j > 0 && Hmin > 0)
                            {
                                if (X_axisDirection)
                                {
                                    var upper = Math.Log10(Hmax) - Math.Log10(minBase * j);
                                    if (upper < 0) ppp2 = 0;
                                    else
                                    {
                                        var degree = Math.Log10(Hmax) - Math.Log10(Hmin);
                                        if (degree <= 0) ppp2 = 0;
                                        else ppp2 = upper / degree * XIncrement * numY_X;
                                    }
                                }
                                else
                                {
                                    var upper = Math.Log10(minBase * j) - Math.Log10(Hmin);
                                    if (upper < 0) ppp2 = 0;
                                    else
                                    {
                                        var degree = Math.Log10(Hmax) - Math.Log10(Hmin);
                                        if (degree <= 0) ppp2 = 0;
                                        else ppp2 = upper / degree * XIncrement * numY_X;
                                    }
                                }
                            }
                            else ppp2 = X_axisDirection ? XIncrement * numY_X : 0;

                            addVert(( R.xMrQ + xGapL + ppp2), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
                            addVert(( R.xMrQ + xGapL + ppp2), ( R.xKrbQ), -( R.xLrbQ));
                            addVert(( R.xMrQ + xGapL + ppp2), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
                            addVert(( R.xMrQ + xGapL + ppp2), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));
                        }
                    }
                }

                // After the loop minBase holds the last major. Its multiples up to Hmax become
                // trailing minor lines; for Hmax 2000 that is only 2000. In the example the total
                // is 5 + 3 + 16 + 1 = 25 groups.
                if (logCount > 0)
                {
                    for (int j = 2; j <= 9; j++)
                    {
                        if (minBase * j <= Hmax)
                        {
                            var ppp = 0d;
                            if (Hmax > 0 && minBase * j > 0 && Hmin > 0)
                            {
                                if (X_axisDirection)
                                {
                                    var upper = Math.Log10(Hmax) - Math.Log10(minBase * j);
                                    if (upper < 0) ppp = 0;
                                    else
                                    {
                                        var degree = Math.Log10(Hmax) - Math.Log10(Hmin);
                                        if (degree <= 0) ppp = 0;
                                        else ppp = upper / degree * XIncrement * numY_X;
                                    }
                                }
                                else
                                {
                                    var upper = Math.Log10(minBase * j) - Math.Log10(Hmin);
                                    if (upper < 0) ppp = 0;
                                    else
                                    {
                                        var degree = Math.Log10(Hmax) - Math.Log10(Hmin);
                                        if (degree <= 0) ppp = 0;
                                        else ppp = upper / degree * XIncrement * numY_X;
                                    }
                                }
                            }
                            else ppp = X_axisDirection ? XIncrement * numY_X : 0;

                            addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
                            addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ), -( R.xLrbQ));
                            addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
                            addVert(( R.xMrQ + xGapL + ppp), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));
                        }
                    }
                }
                // The X line count is the number of log lines added, so the Z groups are found
                // after them.
                this.xSobQ = (vertexCount - 8) / 4;
            }
            else // General chart
            {
                // Linear lines are XIncrement apart. On a reversed axis the order is flipped, so
                // line i of Xcount 5 with XIncrement 40 lands at 160 - 40*i instead of 40*i.
                for (int i = 0; i < Xcount; i++)
                {
                    if (X_axisDirection)
                    {
                        addVert(( R.xMrQ + xGapL + (XIncrement * (Xcount - 1 - i))), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
                        addVert(( R.xMrQ + xGapL + (XIncrement * (Xcount - 1 - i))), ( R.xKrbQ), -( R.xLrbQ));
                        addVert(( R.xMrQ + xGapL + (XIncrement * (Xcount - 1 - i))), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
                        addVert(( R.xMrQ + xGapL + (XIncrement * (Xcount - 1 - i))), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));
                    }
                    else
                    {
                        addVert(( R.xMrQ + xGapL + (XIncrement * i)), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
                        addVert(( R.xMrQ + xGapL + (XIncrement * i)), ( R.xKrbQ), -( R.xLrbQ));
                        addVert(( R.xMrQ + xGapL + (XIncrement * i)), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
                        addVert(( R.xMrQ + xGapL + (XIncrement * i)), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));
                    }
                }
            }
        }

        /* Base lines */
        double Len = 0;
        double Len1 = 0;
        // The origin and baseline line offsets are linear in axis units, scaled by XIncrement per
        // HIncre. In log mode they are also multiplied by numY_X.
        if (X_axisDirection)
        {
            if (m_bLogXAxis)
            {
                Len = ((Hmax - origin) / HIncre) * XIncrement * numY_X;
                Len1 = ((Hmax - baseLine_X) / HIncre) * XIncrement * numY_X;
            }
            else
            {
                Len = ((Hmax - origin) / HIncre) * XIncrement;
                Len1 = ((Hmax - baseLine_X) / HIncre) * XIncrement;
            }
        }
        else
        {
            if (m_bLogXAxis)
            {
                Len = ((origin - Hmin) / HIncre) * XIncrement * numY_X;
                Len1 = ((baseLine_X - Hmin) / HIncre) * XIncrement * numY_X;
            }
            else
            {
                // For example, Hmin 0, origin 20, HIncre 10 and XIncrement 30 give Len 60.
                Len = ((origin - Hmin) / HIncre) * XIncrement;
                Len1 = ((baseLine_X - Hmin) / HIncre) * XIncrement;
            }
        }
        // The origin group is X group index xSobQ. paintShape draws its dashed tick, and
        // paintData_2 puts the last label of xUobQ there.
        addVert(( R.xMrQ + xGapL + Len), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
        addVert(( R.xMrQ + xGapL + Len), ( R.xKrbQ), -( R.xLrbQ));
        addVert(( R.xMrQ + xGapL + Len), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
        addVert(( R.xMrQ + xGapL + Len), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));
        // The baseline group follows as X group index xSobQ + 1.
        addVert(( R.xMrQ + xGapL + Len1), ( R.xKrbQ), -( R.xLrbQ + R.xeQ));
        addVert(( R.xMrQ + xGapL + Len1), ( R.xKrbQ), -( R.xLrbQ));
        addVert(( R.xMrQ + xGapL + Len1), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ));
        addVert(( R.xMrQ + xGapL + Len1), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + R.xeQ));

        /* Label of the Z axis */
        for (int i = 0; i < Zcount; i++)
        {
            // Each Z line is a rectangle across the box width xMrbQ at depth xLrbQ + ZIncrement*i.
            // Its second vertex (right, lower) is the anchor for Z labels.
            addVert(( R.xMrQ), ( R.xKrbQ), -( R.xLrbQ + ZIncrement * i));
            addVert(( R.xMrQ + R.xMrbQ), ( R.xKrbQ), -( R.xLrbQ + ZIncrement * i));
            addVert(( R.xMrQ + R.xMrbQ), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + ZIncrement * i));
            addVert(( R.xMrQ), ( R.xKrbQ + R.xYrQ), -( R.xLrbQ + ZIncrement * i));
        }
        xLobQ = ( xlmbQ.X6Pq());

        /* Right label of X axis */
        if (( xlmbQ.XlSq()))
        {
            // The right title is a copy of label template 2, captioned with name; template 3 below
            // is used for the bottom title, captioned with name2.
            xWobQ = (( xlmbQ.xTzbQ.get(2)).copyLabel());
            ( xWobQ).setCaption(name);
            ( xWobQ).autoSizeOffSet(( R.xFmbQ), 51);
        }
        else
        {
            xWobQ = null;
        }

        /* Label of X axis */
        if (( xlmbQ.XmSq()))
        {
            xXobQ = (( xlmbQ.xTzbQ.get(3)).copyLabel());
            ( xXobQ).setCaption(name2);
            ( xXobQ).autoSizeOffSet(( R.xFmbQ), 51);
            ( xXobQ).setWidth(( R.xMrbQ));
        }
        else
        {
            xXobQ = null;
        }

        OZChartLabel label;
        int xNum;

        /* X Axis */
        if (( xlmbQ.XnSq()))
        {
            // xNum is the label step. In linear mode only every xNum-th label is painted, and time
            // labels are made xNum steps wide.
            xNum = ( xlmbQ.X3Oq());
            OZChartLabel xLabelTemplate = (( xlmbQ.xTzbQ.get(6)).copyLabel());
            // Inclination takes precedence; word wrap is only applied when labels are not
            // inclined.
            if (( xlmbQ.XRSq()))
            {
                ( xLabelTemplate).setInclined(45);
            }
            else if (( xlmbQ.XLSq()))
            {
                ( xLabelTemplate).applyWordWrap(true);
            }

            xUobQ = new OZList<OZChartLabel>();
            // Time labels are built with the same calendar walk as the time-axis lines, so label i
            // belongs to X group i.
            if (( xlmbQ.XzQq()) == 3) // Time axis
            {
                ( xLabelTemplate).setWidth(XIncrement * xNum);
                // A template whose pattern is "STRING" is switched to a date pattern so that time
                // values are formatted as dates.
                if (JavaStringMethods.equals(( xLabelTemplate).getPattern(), "STRING"))
                {
                    ( xLabelTemplate).setPattern("d_yyyy-MM-dd");
                }

                oz.client.util.Calendar calw = new oz.client.util.Calendar(( xlmbQ.xUzbQ));
                calw.setTime(Hmin);
                // There are Xcount labels: one per line, stepped with the same calendar unit as
                // the lines.
                for (int i = 0; i < Xcount; i++)
                {
                    long value = calw.getTime();
                    // Each label copies the template, so per-label caption, size and height
                    // changes never touch the template.
                    label = (( xLabelTemplate).copyLabel());
                    (label).setCaption(zyuZ._toJavaString(value));
                    (label).autoSizeOffSet(( R.xFmbQ), 51);
                    (label).setHeight(XInsets);
                    (xUobQ).push(label);
                    calw.calXDate((int)( xlmbQ.XgQq()), 1);
                }
            }
            else
            {
                // Bring digital properties into label, logarithmic axis
                if (m_bLogXAxis)
                {
                    // In log mode the label list mirrors the vertex groups one to one. Minor lines
                    // get empty captions and majors get their power of ten, so label index equals
                    // X group index. In the earlier example, labels 5, 14 and 23 read 10, 100 and
                    // 1000.
                    var logCount = x4obQ > 0 ? Math.Floor(Math.Log10(x3obQ)) - Math.Ceiling(Math.Log10(x4obQ)) : 0;
                    var itemWidth = XIncrement * numY_X;
                    if (logCount != 0)
                    {
                        // The axis length is shared among decades, so each label is as wide as one
                        // decade. When logCount is 0 the full length is kept, which avoids a
                        // division by zero.
                        itemWidth /= logCount;
                    }

                    xLabelTemplate.setWidth(itemWidth);

                    // These leading empty labels must use the same range test as the leading minor
                    // lines, or every later index shifts.
                    var minBase = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1);
                    var x4obQLabelNum = 0;
                    for (var j = 2; j <= 9; j++)
                    {
                        if (minBase * j >= Hmin && minBase * j <= Hmax)
                        {
                            label = xLabelTemplate.copyLabel();
                            label.setCaption("");
                            label.autoSizeOffSet(R.xFmbQ, 51);
                            xUobQ.Add(label);
                            x4obQLabelNum++;
                        }
                    }

                    for (var i = 0; i <= logCount; ++i)
                    {
                        // A major caption is the power of ten itself, formatted by _toJavaString.
                        minBase = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) + i);
                        label = xLabelTemplate.copyLabel();
                        label.setCaption(zyuZ._toJavaString(minBase));
                        label.autoSizeOffSet(R.xFmbQ, 51);
                        xUobQ.Add(label);

                        if (i < logCount)
                        {
                            for (var j = 2; j <= 9; j++)
                            {
                                label = xLabelTemplate.copyLabel();
                                label.setCaption("");
                                label.autoSizeOffSet(R.xFmbQ, 51);
                                xUobQ.Add(label);
                            }
                        }
                    }

                    // The trailing empty labels use the same minBase * j <= Hmax test as the
                    // trailing lines.
                    if (logCount > 0)
                    {
                        for (var j = 2; j <= 9; j++)
                        {
                            if (minBase * j <= Hmax)
                            {
                                label = xLabelTemplate.copyLabel();
                                label.setCaption("");
                                label.autoSizeOffSet(R.xFmbQ, 51);
                                xUobQ.Add(label);
                            }
                        }
                    }
                }
                else //General chart
                {
                    // Linear captions are Hmin + HIncre*i. For Hmin 0 and HIncre 25 this gives 0,
                    // 25, 50 and so on, one per X line.
                    xLabelTemplate.setWidth(XIncrement * xNum);
                    for (int i = 0; i < Xcount; i++)
                    {
                        label = xLabelTemplate.copyLabel();
                        label.setCaption(zyuZ._toJavaString(HIncre * i + Hmin));
                        label.autoSizeOffSet(R.xFmbQ, 51);
                        xUobQ.push(label);
                    }
                }
            }

            /* Coordinates of the base line,You can only put the last */
            if (!m_bLogXAxis)
            {
                // The origin label is appended at index Xcount, which equals xSobQ in linear and
                // time modes, where paintData_2 looks for it. Log mode has no origin label.
                label = xLabelTemplate.copyLabel();
                label.setCaption(zyuZ._toJavaString(origin));
                label.autoSizeOffSet(R.xFmbQ, 51);
                xUobQ.push(label);
            }
        }
        else
        {
            xUobQ = null;
        }


        /* Z axis */
        if (( xlmbQ.XySq()))
        {
            // One label is made per labelled column of each visible depth set, in the same order
            // paintData_2 consumes them.
            xVobQ = new OZList<OZChartLabel>();
            int j = 0;
            xNum = ( xlmbQ.X5Oq());
            OZChartLabel zLabelTemplate = (( xlmbQ.xTzbQ.get(10)).copyLabel());
            if (( xlmbQ.X2Sq()))
            {
                (zLabelTemplate).setInclined(-45);
            }
            else if (( xlmbQ.XZSq()))
            {
                (zLabelTemplate).applyWordWrap(false);
            }
            (zLabelTemplate).setHeight(ZIncrement * xNum);

            // Switching depth changes which columns the model reports. After the loop the model is
            // set back to depth 0, not to whatever depth it had before.
            int style_count = (model).getDepthCountCol();
            for (int n = 0; n < style_count; n++)
            {
                (model).setDepthCol(n);
                // Hidden depth sets add no labels, and paintData_2 skips the same sets.
                if (!(model).isVisibleDepthCol())
                {
                    continue;
                }

                j = (model).getColumnCount();
                int _sobNum = xNum;
                for (int i = 0; i < j; i++)
                {
                    // Columns 0, xNum, 2*xNum and so on are labelled, with names taken from the
                    // end. With xNum 2 and 5 columns, captions come from columns 4, 2 and 0.
                    if (i == 0 || i == _sobNum)
                    {
                        label = (zLabelTemplate).copyLabel();
                        (label).setCaption((model).getColumnName(j - i - 1));
                        (label).setKey((model).getColumnName3(j - i - 1));
                        (label).autoSizeOffSet(( R.xFmbQ), 51);
                        (xVobQ).push(label);
                        if (i != 0)
                        {
                            _sobNum += xNum;
                        }
                    }
                }
            }
            (model).setDepthCol(0);
        }
        else
        {
            xVobQ = null;
        }
    }

    /// <summary>
    /// Painting is paintData_2 in drawing mode.
    /// </summary>
    public override void paintData(OZCDC pDC)
    {
        paintData_2(pDC, null);
    }

    /// <summary>
    /// Works in two modes: with pDC it paints each label, and with a null pDC it appends the
    /// positioned labels to shapes, which must then be non-null. Positions read xuobQ, where the
    /// first two of a vertex's three values are used as left and top.
    /// </summary>
    public void paintData_2(OZCDC pDC, OZList<OZChartLabel> shapes)
    {
        // Nothing is painted or collected when XaGq() is false, so findCompByPos then finds
        // nothing.
        if (!( XaGq()))
        {
            return;
        }

        /* Right label of X axis */
        if (( xlmbQ.XlSq()))
        {
            ( xWobQ).setLeft(( xuobQ[6])); // Back Xmin
            ( xWobQ).setTop((( xuobQ[4] + xuobQ[7]) / 2 - ( xWobQ).getHeight() / 2));
            // The right title has been placed at vertex 2's left, vertically centred between
            // vertices 1 and 2.
            if (pDC != null)
            {
                ( xWobQ).paintData(pDC);
            }
            else
            {
                ( shapes).push(( xWobQ));
            }
        }

        /* Label of X axis */
        if (( xlmbQ.XmSq()))
        {
            ( xXobQ).setLeft((( xuobQ[6] + xuobQ[9]) / 2 - ( xXobQ).getWidth() / 2));
            ( xXobQ).setTop(((( xuobQ[7] + xuobQ[10]) / 2) + ( xYobQ) - ( xXobQ).getHeight()));
            // The bottom title has been centred between vertices 2 and 3, with its bottom edge
            // pushed down by xYobQ.
            if (pDC != null)
            {
                ( xXobQ).paintData(pDC);
            }
            else
            {
                ( shapes).push(( xXobQ));
            }
        }

        /* X Axis */
        if (( xlmbQ.XnSq()))
        {
            // 30 is (8 + 2) * 3, the third vertex of the first X group, so label 0 always hangs
            // under the first X line. Inclined labels end at the line; others are centred on it.
            int iCoo = 30;
            OZChartLabel label = ( xUobQ).GetAt(0);
            if (( xlmbQ.XRSq()))
            {
                ( label).setLeft(( xuobQ[iCoo] - ( label).getWidth()));
            }
            else
            {
                ( label).setLeft(( xuobQ[iCoo] - ( label).getWidth() / 2));
            }
            ( label).setTop(( xuobQ[iCoo + 1] + 2));
            if (pDC != null)
            {
                ( label).paintData(pDC);
            }
            else
            {
                ( shapes).push(( label));
            }

            // Log mode paints the power-of-ten labels by recomputing where each major sits in the
            // mirrored label list.
            if (x2obQ) //logarithmic
            {
                var logCount = x4obQ > 0 ? Math.Floor(Math.Log10(x3obQ)) - Math.Ceiling(Math.Log10(x4obQ)) : 0;
                var minBase = Math.Pow(10, Math.Ceiling(Math.Log10(x4obQ)) - 1);

                var x4obQLabelNum = 0;
                // Counts the leading minor lines, which is the index of the first major.
                for (int i = 2; i <= 9; i++)
                {
                    if (minBase * i >= x4obQ && minBase * i <= x3obQ) x4obQLabelNum++;
                }

                // Runs once per major, logCount + 1 times. After each one the index skips the
                // major and, except after the last, its eight minors. With five leading minors
                // this paints indices 5, 14 and 23.
                for (int i = 1; i <= logCount + 1; i++)
                {
                    // Group x4obQLabelNum starts at vertex 8 + x4obQLabelNum*4; +2 selects its
                    // third vertex and *3 converts it to an xuobQ index.
                    iCoo = (8 + x4obQLabelNum * 4 + 2) * 3;
                    label = xUobQ.GetAt(x4obQLabelNum);
                    if (xlmbQ.XRSq()) label.setLeft(xuobQ[iCoo] - label.getWidth());
                    else label.setLeft(xuobQ[iCoo] - label.getWidth() / 2);

                    label.setTop(xuobQ[iCoo + 1] + 2);
                    if (pDC != null)
                    {
                        label.paintData(pDC);
                    }
                    else
                    {
                        shapes.Add(label);
                    }

                    x4obQLabelNum += 1;

                    if (i < logCount + 1)
                    {
                        for (var j = 2; j <= 9; j++)
                        {
                            x4obQLabelNum += 1;
                        }
                    }
                }
            }
            else // General chart
            {
                // Linear mode paints labels xNum, 2*xNum and so on below xSobQ. With xNum 2 and
                // xSobQ 7 that is labels 2, 4 and 6, label 0 having been painted above.
                int xNum = ( xlmbQ.X3Oq());
                int k = xNum;
                for (int i = k; i < xSobQ; i += xNum)
                {
                    iCoo = (8 + i * 4 + 2) * 3;
                    label = ( xUobQ).GetAt(i);
                    if (( xlmbQ.XRSq()))
                    {
                        ( label).setLeft(( xuobQ[iCoo] - ( label).getWidth()));
                    }
                    else
                    {
                        ( label).setLeft(( xuobQ[iCoo] - ( label).getWidth() / 2));
                    }
                    ( label).setTop(( xuobQ[iCoo + 1] + 2));
                    if (pDC != null)
                    {
                        ( label).paintData(pDC);
                    }
                    else
                    {
                        ( shapes).push(( label));
                    }
                }

                // The label at index xSobQ is the origin label and is placed under the origin line
                // group.
                iCoo = (8 + xSobQ * 4 + 2) * 3;
                label = ( xUobQ).GetAt(xSobQ);
                if (( xlmbQ.XRSq()))
                {
                    ( label).setLeft(( xuobQ[iCoo] - ( label).getWidth()));
                }
                else
                {
                    ( label).setLeft(( xuobQ[iCoo] - ( label).getWidth() / 2));
                }
                ( label).setTop(( xuobQ[iCoo + 1] + 2));
                if (pDC != null)
                {
                    ( label).paintData(pDC);
                }
                else
                {
                    ( shapes).push(( label));
                }
            }
        }

        /* Z axis */
        if (( xlmbQ.XySq()))
        {
            int len = 0, yNum, n, j, k;
            yNum = ( xlmbQ.X5Oq());
            double offsetL = 0;
            // First Z vertex: 8 leading, xSobQ X groups and 8 for the origin and baseline groups.
            int _zobNum = 16 + xSobQ * 4;
            OZChartLabel label;
            OZCDC zZ = pDC;
            OZList<OZChartLabel> res = shapes;
            int style_count = xNmbQ.getDepthCountCol();
            int xobNum = 1;
            int cntMapI = 0;
            int cntMapJ = 0;

            // cntMapI runs through xVobQ across all depth sets. cntMapJ restarts for each set and
            // counts every column, so it selects the Z group.
            for (int dep = 0; dep < style_count; dep++)
            {
                (xNmbQ).setDepthCol(dep);
                // A hidden set still moves later sets right by its inset when there are several
                // sets.
                if (!(xNmbQ).isVisibleDepthCol())
                {
                    if (style_count > 1)
                    {
                        offsetL += ((xNmbQ).labelYInsets()).get(dep);
                    }
                    continue;
                }
                len = (xNmbQ).getColumnCount();
                k = yNum;
                cntMapJ = 0;
                for (j = 0; j < len; j++)
                {
                    // The same column test as in the constructor, so the labels are taken in the
                    // order they were made.
                    if (j == 0 || j == k)
                    {
                        label = ( xVobQ).GetAt(cntMapI);
                        cntMapI++;
                        // xobNum is the model's getHeight for the column in the order the captions
                        // were taken. It sets how many Z groups the label spans: xobNum * yNum.
                        xobNum = ( xNmbQ).getHeight((len - j - 1));
                        // +1 selects the second vertex of Z group cntMapJ.
                        int indexJ = (_zobNum + cntMapJ * 4 + 1) * 3;
                        if (( xlmbQ.X2Sq()))
                        {
                            // If the span would pass the last Z line, vertex 5 of the leading
                            // eight is used as the far end. Otherwise the vertex xobNum*yNum
                            // groups further is used. The label sits midway, shifted right by
                            // offsetL + 3.
                            if ((cntMapJ + xobNum * yNum) >= xTobQ)
                            {
                                ( label).setLeft((offsetL + (xuobQ[indexJ] + xuobQ[15]) / 2 + 3));
                                ( label).setTop((( xuobQ[indexJ + 1] + xuobQ[16]) / 2));
                            }
                            else
                            {
                                ( label).setLeft((offsetL + (xuobQ[indexJ] + xuobQ[indexJ + xobNum * yNum * 4 * 3]) / 2 + 3));
                                ( label).setTop((( xuobQ[indexJ + 1] + xuobQ[indexJ + xobNum * yNum * 4 * 3 + 1]) / 2));
                            }
                        }
                        else
                        {
                            if ((cntMapJ + xobNum * yNum) >= xTobQ)
                            {
                                ( label).setLeft((offsetL + (xuobQ[indexJ] + xuobQ[15]) / 2 + 3));
                                ( label).setTop((( xuobQ[indexJ + 1] + xuobQ[16]) / 2 - ( label).getHeight() / 2));
                            }
                            else
                            {
                                ( label).setLeft((offsetL + (xuobQ[indexJ] + xuobQ[indexJ + xobNum * yNum * 4 * 3]) / 2 + 3));
                                ( label).setTop((( xuobQ[indexJ + 1] + xuobQ[indexJ + xobNum * yNum * 4 * 3 + 1]) / 2 - ( label).getHeight() / 2));
                            }
                        }

                        // Only when drawing, for each set after the first, gray lines as long as
                        // the previous set's inset join both anchor points to the shifted label.
                        if (zZ != null && dep > 0)
                        {
                            drawThickLine(zZ, offsetL + xuobQ[indexJ] - (dep > 0 ? (xNmbQ).labelYInsets().get(dep - 1) : 0), xuobQ[indexJ + 1], offsetL + xuobQ[indexJ], xuobQ[indexJ + 1], zyuZ.RGB(192, 192, 192), 1);
                            if ((cntMapJ + xobNum * yNum) >= xTobQ)
                            {
                                drawThickLine(zZ, offsetL + xuobQ[15] - (dep > 0 ? (xNmbQ).labelYInsets().get(dep - 1) : 0), xuobQ[16], offsetL + xuobQ[15], xuobQ[16], zyuZ.RGB(192, 192, 192), 1);
                            }
                            else
                            {
                                drawThickLine(zZ, offsetL + xuobQ[indexJ + xobNum * yNum * 4 * 3] - (dep > 0 ? (xNmbQ).labelYInsets().get(dep - 1) : 0), xuobQ[indexJ + xobNum * yNum * 4 * 3 + 1], offsetL + xuobQ[indexJ + xobNum * yNum * 4 * 3], xuobQ[indexJ + xobNum * yNum * 4 * 3 + 1], zyuZ.RGB(192, 192, 192), 1);
                            }
                        }

                        // Collecting mode pushes to res, which is the shapes list passed in.
                        if (zZ != null)
                        {
                            ( label).paintData(zZ);
                        }
                        else
                        {
                            ( res).push(( label));
                        }

                        if (j != 0)
                        {
                            k += yNum;
                        }
                    }
                    // cntMapJ advances for every column, labelled or not, keeping it in step with
                    // the Z groups.
                    cntMapJ++;
                }
                // With several sets, each set's inset accumulates, so later sets' labels move
                // further right.
                if (style_count > 1)
                {
                    offsetL += ((xNmbQ).labelYInsets()).get(dep);
                }
            }
            (xNmbQ).setDepthCol(0);
        }
    }

    /// <summary>
    /// Collects the labels in their current positions and tests from the last collected to the
    /// first, so a later label covering an earlier one wins. Returns null if none contains the
    /// point.
    /// </summary>
    public override OZChartItem findCompByPos(double X, double Y)
    {
        OZList<OZChartLabel> shapes = new OZList<OZChartLabel>();
        paintData_2(null, shapes);
        {
            OZChartItem OZChartItem;
            for (int i = (( shapes).size() - 1); i > -1; i--)
            {
                OZChartItem = ( shapes).GetAt(i).contains(X, Y);
                if (OZChartItem != null)
                {
                    return OZChartItem;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Draws the box (when XkSq() is set) and the tick marks on the X and Z vertex groups. The X
    /// tick sequence must follow the constructor's line order.
    /// </summary>
    public override void paintShape(OZCDC pDC)
    {
        if (!( XaGq()))
        {
            return;
        }

        if (( xlmbQ.XkSq()))
        {
            base.paintShape(pDC);
        }

        // In linear mode xNum is the major tick step and count is the minor tick interval.
        int xNum = ( xlmbQ.X3Oq());
        int count = ( xlmbQ.XZOq());
        int col = 0, xNumD = xNum;
        // Log mode: majors at powers of ten use style xZ3Q when XoSq() is set, and minor lines use
        // XhRq() when XpSq() is set. The counter walks groups in the constructor's order.
        if (x2obQ)
        {
            var logCount = x4obQ > 0 ? Math.Floor(Math.Log10(x3obQ)) - Math.Ceiling(Math.Log10(x4obQ)) : 0;
            var minBase = Math.Pow(10, Math.Ceiling(Math.Log10(x4obQ)) - 1);
            var x4obQLabelNum = 0;
            for (int j = 2; j <= 9; j++)
            {
                if (minBase * j >= x4obQ && minBase * j <= x3obQ)
                {
                    if (xlmbQ.XpSq())
                    {
                        // The tick group index here is x4obQLabelNum, the same as the label
                        // index used in paintData_2.
                        paintAxisTick(pDC, 8 + x4obQLabelNum * 4, ( xlmbQ.XhRq()));
                    }
                    x4obQLabelNum += 1;
                }
            }

            for (int i = 0; i <= logCount; ++i)
            {
                minBase = Math.Pow(10, Math.Ceiling(Math.Log10(x4obQ)) + i);
                // Each major is a single group, so the index advances by one.
                if (( xlmbQ.XoSq()))
                {
                    paintAxisTick(pDC, 8 + x4obQLabelNum * 4, ( xZ3Q));
                }

                x4obQLabelNum += 1;

                if (i < logCount)
                {
                    for (int j = 2; j <= 9; j++)
                    {
                        if (( xlmbQ.XpSq()))
                        {
                            paintAxisTick(pDC, 8 + x4obQLabelNum * 4, ( xlmbQ.XhRq()));
                        }
                        x4obQLabelNum += 1;
                    }
                }
            }

            // The trailing minors get ticks only when the minor tick option is on and there is
            // more than one decade.
            if (( xlmbQ.XpSq()) && logCount > 0)
            {
                for (int j = 2; j <= 9; j++)
                {
                    if (minBase * j <= x3obQ)
                    {
                        paintAxisTick(pDC, 8 + x4obQLabelNum * 4, ( xlmbQ.XhRq()));
                        x4obQLabelNum += 1;
                    }
                }
            }
        }
        else
        {
            // Visits X groups 0 to xSobQ - 1 as i - 1. Groups 0, xNum, 2*xNum and so on are
            // majors; col counts the lines since the last major.
            for (int i = 1; i < xSobQ + 1; i++)
            {
                if (i == 1 || i - 1 == xNumD)
                {
                    if (( xlmbQ.XoSq()))
                    {
                        paintAxisTick(pDC, 8 + (i - 1) * 4, ( xZ3Q));
                    }
                    if (i != 1)
                    {
                        xNumD += xNum;
                    }
                    col = 0;
                }
                else
                {
                    if (((col + 1) % count) == 0)
                    {
                        col++;
                        if (( xlmbQ.XpSq()))
                        {
                            paintAxisTick(pDC, 8 + (i - 1) * 4, ( xlmbQ.XwQq()));
                        }
                    }
                    else
                    {
                        col++;
                    }
                }
            }
            // The origin and baseline groups get dashed ticks with their own styles, in linear
            // mode only.
            if (( xlmbQ.XoSq()))
            {
                paintAxisDashTick(pDC, 8 + xSobQ * 4, ( xlmbQ.XrQq()), ( xlmbQ.XsQq()), ( xlmbQ.XzPq()), ( xlmbQ.XtQq()));
                paintAxisDashTick(pDC, 8 + (xSobQ + 1) * 4, ( xlmbQ.XdQq()), ( xlmbQ.XeQq()), ( xlmbQ.XfQq()), ( xlmbQ.XcQq()));
            }
        }

        // The Z axis uses the same major and minor scheme, with step X5Oq() and interval X2Oq(),
        // over xTobQ groups starting at _zobNum.
        xNum = ( xlmbQ.X5Oq());
        count = ( xlmbQ.X2Oq());
        col = 0;
        xNumD = xNum;
        int _zobNum = 16 + xSobQ * 4;
        for (int i = 1; i < xTobQ + 1; i++)
        {
            if (i == 1 || i - 1 == xNumD)
            {
                if (( xlmbQ.XzSq()))
                {
                    paintAxisTick(pDC, _zobNum + (i - 1) * 4, ( xlmbQ.XqRq()));
                }
                if (i != 1)
                {
                    xNumD += xNum;
                }
                col = 0;
            }
            else
            {
                if (((col + 1) % count) == 0)
                {
                    col++;
                    if (( xlmbQ.XASq()))
                    {
                        paintAxisTick(pDC, _zobNum + (i - 1) * 4, ( xlmbQ.XvRq()));
                    }
                }
                else
                {
                    col++;
                }
            }
        }
    }

    /// <summary>
    /// These getters return the lists and labels built in the constructor. Each is null when the
    /// matching axis or title option was off.
    /// </summary>
    public override OZList<OZChartLabel> GetXAxisLabels()
    {
        return xUobQ;
    }

    public override OZList<OZChartLabel> GetZAxisLabels()
    {
        return xVobQ;
    }

    public override OZChartLabel GetXAxisBottomTitleLabel()
    {
        return xXobQ;
    }

    public override OZChartLabel GetXAxisRightTitleLabel()
    {
        return xWobQ;
    }
  }
