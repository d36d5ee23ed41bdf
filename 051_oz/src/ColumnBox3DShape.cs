/// <summary>
/// Builds and draws one column of a 3D chart as a ten-vertex box, with an optional data label. The
/// constructor places the vertices from the Box3D R and the heights H1 and H2, sets the color and,
/// when labels are on and the point has a caption, prepares a label. paintCheck has to run first,
/// because paintShape, paintData and containsLabel all return early while xyobQ is false.
/// paintShape asks getFrontFace for the vertex with the largest third stored value, and paintDetail
/// uses that index to choose which quads paintRect fills, in which colors and in what order. The
/// label, the selection circle and the hit tests are all placed at the midpoint of vertices 4 and
/// 5.
/// </summary>
internal class ColumnBox3DShape : Shape3D
{
    /// <summary>
    /// Set from the sign of H2 - H1: true when H2 &gt; H1 if R.xeQ is non-negative, and true when
    /// H2 &lt; H1 otherwise. It decides where vertices 8 and 9 go, and which end quad paintDetail
    /// paints last.
    /// </summary>
    protected bool xEobQ;
    /// <summary>
    /// True when the constructor received a negative H1; paintDetail then draws no faces for this
    /// shape.
    /// </summary>
    protected bool xFobQ;
    /// <summary>
    /// The raw data value; getToolTip returns an empty string while it is NaN.
    /// </summary>
    protected double xiQ;
    /// <summary>
    /// Label set up in the constructor, or null when labels are off or the point has no caption.
    /// GetLabel returns it, and paintData and containsLabel skip a null label.
    /// </summary>
    protected OZChartLabel xGobQ;
    /// <summary>
    /// When false, paintDetail never paints quad 5,6,7,4, the face made of vertices 4 to 7.
    /// </summary>
    public bool xJobQ;
    /// <summary>
    /// When false, paintDetail never paints quad 1,2,3,0, the face made of vertices 0 to 3.
    /// </summary>
    public bool xKobQ;

    /// <summary>
    /// Each branch makes ten addVert calls, which matches the 10 passed to the base. Vertices 0, 3,
    /// 4 and 7 take R.xMrQ as their first coordinate, and 1, 2, 5 and 6 take R.xMrQ + R.xMrbQ, so
    /// quads 4,7,3,0 and 5,6,2,1 are the two sides.
    /// </summary>
    public ColumnBox3DShape(ChartDataPoint contents, Box3D R, double H1, double H2, double data) : base(contents, 10, R.xlmbQ)
    {
        xJobQ = true;
        xKobQ = true;
        xiQ = data;
        // A negative H1 is clamped to 0 so the geometry is still built at base height. The shape
        // is also flagged so that it is never painted.
        if (H1 < 0)
        {
            xFobQ = true;
            H1 = 0;
        }
        else
        {
            xFobQ = false;
        }
        // The sign of R.xeQ decides which depth holds vertices 0 to 3. Here they sit at -R.xLrbQ
        // and vertices 4 to 7 sit at -R.xLrbQ - R.xeQ; the else branch swaps the two depths.
        // Example: with R.xKrbQ = 0, H1 = 30 and H2 = 50, vertices 0 and 1 sit at 0, vertices 2,
        // 3, 6 and 7 at 30, and vertices 4 and 5 at -20. xEobQ is true, so vertices 8 and 9 sit at
        // 0.
        if (R.xeQ >= 0)
        {
            xEobQ = (H2 - H1 > 0);
            addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, -R.xLrbQ);
            addVert(R.xMrQ, R.xKrbQ + H1, -R.xLrbQ);
            addVert(R.xMrQ, R.xKrbQ + H1 - H2, -R.xLrbQ - R.xeQ);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ - R.xeQ);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, -R.xLrbQ - R.xeQ);
            addVert(R.xMrQ, R.xKrbQ + H1, -R.xLrbQ - R.xeQ);
            // Vertices 8 and 9 never appear in a quad. paintDetail only compares their third
            // stored values, xuobQ[26] and xuobQ[29], with those of other vertices.
            if (xEobQ)
            {
                addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
            }
            else
            {
                addVert(R.xMrQ, R.xKrbQ + H1 - H2, -R.xLrbQ);
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ);
            }
        }
        else
        {
            // In this branch the pair at R.xKrbQ + H1 - H2 is vertices 0 and 1. They sit on the
            // same -R.xLrbQ - R.xeQ depth as vertices 4 and 5 do in the other branch.
            xEobQ = (H2 - H1 < 0);
            addVert(R.xMrQ, R.xKrbQ + H1 - H2, -R.xLrbQ - R.xeQ);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ - R.xeQ);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, -R.xLrbQ - R.xeQ);
            addVert(R.xMrQ, R.xKrbQ + H1, -R.xLrbQ - R.xeQ);
            addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, -R.xLrbQ);
            addVert(R.xMrQ, R.xKrbQ + H1, -R.xLrbQ);
            if (xEobQ)
            {
                addVert(R.xMrQ, R.xKrbQ + H1 - H2, -R.xLrbQ);
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, -R.xLrbQ);
            }
            else
            {
                addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - R.xeQ);
            }
        }
        setColor(R.xZ3Q);
        // A label is only made when XeSq reports true and the data point and its caption are both
        // non-null. Otherwise xGobQ stays null.
        if (xlmbQ.XeSq() == true && contents != null && contents.getCaption() != null)
        {
            // Starts from the label that entry 9 of xTzbQ gives through copyLabel, then sets that
            // entry's caption and key from the data point.
            xGobQ = xlmbQ.xTzbQ.get(9).copyLabel();
            if (contents.x1qbQ == true)
            {
                xGobQ.setCaption(contents.getCaption());
            }
            else
            {
                xGobQ.setCaption_internal(contents.getCaption());
            }
            xGobQ.setKey(contents.getKey());
            xGobQ.autoSizeOffSet(R.xFmbQ, 51);
        }
        else
        {
            xGobQ = null;
        }
    }
    public override OZChartLabel GetLabel()
    {
        return xGobQ;
    }

    /// <summary>
    /// Draws only the label; the box faces come from paintShape. It returns without drawing when
    /// XaGq or XeSq is false, or when paintCheck has not set xyobQ.
    /// </summary>
    public override void paintData(OZCDC pDC)
    {
        if (XaGq() == false)
        {
            return;
        }
        if (xlmbQ.XeSq() == false)
        {
            return;
        }

        if (xyobQ == false)
            return;
        if (xGobQ != null && xGobQ.IsVisible())
        {
            // The anchor is the midpoint of the first two stored values of vertices 4 and 5.
            // Example: with midpoint Y = 110 and a label height of 14, cases 1, 4 and 7 put the
            // top at 96 (above the point). Cases 2, 5 and 8 put it at 103 (centred), and cases 3,
            // 6 and 9 put it at 110 (below). Any value not listed behaves like case 1.
            switch (xzobQ)
            {
                case 1:
                case 4:
                case 7:
                    xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2);
                    xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2 - xGobQ.getHeight());
                    break;
                case 2:
                case 5:
                case 8:
                    xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2);
                    xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2 - xGobQ.getHeight() / 2);
                    break;
                case 3:
                case 6:
                case 9:

                    xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2);
                    xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2);
                    break;
                // Lifts the label by XZNq plus XYNq as well. Example: with midpoint Y = 110,
                // height 14, extra space 5 and offset 3, the top is 88. The leader line then runs
                // from 110 up to 102, which is where the label's lower edge sits.
                case 10:
                    double dExtraSpace = xlmbQ.XZNq();
                    double dDataLabelsOffSet = xlmbQ.XYNq() ;

                    double tempX = (xuobQ[12] + xuobQ[15]) / 2;
                    double tempY = (xuobQ[13] + xuobQ[16]) / 2;

                    xGobQ.setLeft(tempX);
                    xGobQ.setTop(tempY - xGobQ.getHeight() - dExtraSpace- dDataLabelsOffSet);
                    // The black starting value is always replaced. XJRq selects either the
                    // column's own color or the color from XXNq.
                    int LineColor = zyuZ.RGB(0, 0, 0);
                    if (xlmbQ.XJRq() == true)
                    {
                        LineColor = xZ3Q;
                    }
                    else
                    {
                        LineColor = xlmbQ.XXNq();
                    }

                    ChartStraightLine line = new ChartStraightLine(new zbjZ(tempX, tempY, tempX, tempY - dExtraSpace- dDataLabelsOffSet), LineColor, xlmbQ, xlmbQ.X1Nq());
                    line.paintShape(pDC);
                    break;
                default:
                    xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2);
                    xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2 - xGobQ.getHeight());
                    break;

            }
            // The label is painted only after its position has been set above, so it follows the
            // box's current vertices.
            xGobQ.paintData(pDC);
        }
    }



    /// <summary>
    /// Repeats the label placement from paintData without drawing the leader line. The two switches
    /// must stay identical, or hit tests would miss the label that is actually drawn. Unlike
    /// paintData, it does not check IsVisible.
    /// </summary>
    public override OZChartItem containsLabel(double X, double Y)
    {
        if (XaGq() == false)
        {
            return null;
        }
        if (xlmbQ.XeSq() == false)
        {
            return null;
        }

        if (xyobQ == false)
            return null;
        if (xGobQ != null)
        {
            switch (xzobQ)
            {
                case 1:
                case 4:
                case 7:
                    xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2);
                    xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2 - xGobQ.getHeight());
                    break;
                case 2:
                case 5:
                case 8:
                    xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2);
                    xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2 - xGobQ.getHeight() / 2);
                    break;
                case 3:
                case 6:
                case 9:

                    xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2);
                    xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2);
                    break;
                case 10:
                    double dExtraSpace = xlmbQ.XZNq();
                    double dDataLabelsOffSet = xlmbQ.XYNq() ;
                    double tempX = (xuobQ[12] + xuobQ[15]) / 2;
                    double tempY = (xuobQ[13] + xuobQ[16]) / 2;
                    xGobQ.setLeft(tempX);
                    xGobQ.setTop(tempY - xGobQ.getHeight() - dExtraSpace - dDataLabelsOffSet);
                    break;
                default:
                    xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2);
                    xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2 - xGobQ.getHeight());
                    break;

            }
            return xGobQ.contains(X, Y);
        }
        return null;
    }

    /// <summary>
    /// Averages the third stored values of vertices 2, 3, 6 and 7, which are the four vertices the
    /// constructor places at R.xKrbQ + H1. Example: the values 4, 6, 8 and 10 give 7.
    /// </summary>
    public override double getAVG()
    {
        double rt = 0;
        rt += xuobQ[8];
        rt += xuobQ[11];
        rt += xuobQ[20];
        rt += xuobQ[23];
        return rt / 4;
    }

    /// <summary>
    /// Leaves xyobQ false when xtobQ is null or xxobQ is 9 or less. This blocks paintShape,
    /// paintData and containsLabel until a later call succeeds. XAIq runs before the flag is set to
    /// true.
    /// </summary>
    public override void paintCheck()
    {
        if (xtobQ == null || xxobQ <= 9)
        {
            xyobQ = false;
            return;
        }
        XAIq();
        xyobQ = true;
    }
    /// <summary>
    /// Draws the box faces. It skips shapes that are hidden per XaGq, shapes whose color equals
    /// 0xF0000000, and shapes that paintCheck has not passed.
    /// </summary>
    public override void paintShape(OZCDC pDC)
    {
        if (XaGq() == false)
        {
            return;
        }
        // contains and checkInRect make the same comparison and report no hit for this color
        // value.
        if (xZ3Q == unchecked((int)0xF0000000))
        {
            return;
        }

        if (xyobQ == false)
            return;
        paintDetail(pDC, getFrontFace());
    }
    /// <summary>
    /// Draws a circle of radius XIPq whose centre is moved up and left by that radius from the
    /// vertex 4/5 midpoint. Example: with a midpoint of (50, 110) and a radius of 4, tempX is 46
    /// and the ellipse spans 42 to 50 horizontally.
    /// </summary>
    public override void paintSelected(OZCDC pDC)
    {
        double dExtraSpace = xlmbQ.XIPq() ;
        double tempX = (xuobQ[12] + xuobQ[15]) / 2 - dExtraSpace;
        double tempY = (xuobQ[13] + xuobQ[16]) / 2 - dExtraSpace;

        pDC.Ellipse(tempX - dExtraSpace, tempY - dExtraSpace, tempX + dExtraSpace, tempY + dExtraSpace);
    }


    /// <summary>
    /// Hit-tests a circle of radius XIPq around the vertex 4/5 midpoint. It does not test the box
    /// faces.
    /// </summary>
    public override OZChartItem contains(double X, double Y)
    {
        if (XaGq() == false)
        {
            return null;
        }
        if (xZ3Q == unchecked((int)0xF0000000))
        {
            return null;
        }

        double minX, minY, width, height;
        double dWidth = xlmbQ.XIPq();
        width = (2 * dWidth);
        height = (2 * dWidth);


        minX = (xuobQ[12] + xuobQ[15]) / 2 - dWidth;
        minY = (xuobQ[13] + xuobQ[16]) / 2 - dWidth;

        // minX + width / 2 works back to the midpoint. Example: with midpoint X = 50 and dWidth =
        // 4, minX is 46 and the centre is 46 + 4 = 50, with half-sizes of 4.
        EllipseRegion rectangle = new EllipseRegion(minX + width / 2, minY + height / 2, width / 2, height / 2);
        if (rectangle.contains(X, Y))
        {
            return this;
        }
        return null;
    }

    /// <summary>
    /// Uses the same circle as contains, so selecting by rectangle and selecting by clicking agree.
    /// </summary>
    public override bool checkInRect(zbjZ rect)
    {
        if (XaGq() == false)
        {
            return false;
        }
        if (xZ3Q == unchecked((int)0xF0000000))
        {
            return false;
        }

        double minX, minY, width, height;
        double dWidth = xlmbQ.XIPq();
        width = (2 * dWidth);
        height = (2 * dWidth);


        minX = (xuobQ[12] + xuobQ[15]) / 2 - dWidth;
        minY = (xuobQ[13] + xuobQ[16]) / 2 - dWidth;
        EllipseRegion rectangle = new EllipseRegion(minX + width / 2, minY + height / 2, width / 2, height / 2);
        return rectangle.checkInRect(rect);
    }

    /// <summary>
    /// A NaN data value gets an empty tooltip instead of the base text.
    /// </summary>
    public override string getToolTip()
    {
        if (double.IsNaN(xiQ))
        {
            return "";
        }
        return base.getToolTip();
    }

    public override int getChartType()
    {
        return xhmbQ;
    }
    /// <summary>
    /// face is the vertex index from getFrontFace, from 0 to 7. Each case paints the six quads in
    /// an order chosen so that later quads overlay earlier ones. Quad 6,2,3,7 is the face at
    /// R.xKrbQ + H1 and is drawn darker(…, 2). Quad 4,5,1,0 is drawn brighter, and the two sides
    /// and quad 5,6,7,4 are drawn darker.
    /// </summary>
    private void paintDetail(OZCDC pDC, int face)
    {
        if (xFobQ == true)//hide for negative sotrage
        {
            return;
        }
        // In transparent mode only four quads are drawn, and paintRect draws each as an outline
        // without filling it. The two sides are left out.
        if (xlmbQ.isTransparent() == true)
        {
            if (xKobQ == true)
            {
                paintRect(pDC, 1, 2, 3, 0, xZ3Q, false);
            }
            paintRect(pDC, 4, 5, 1, 0, xZ3Q, false);
            if (xJobQ == true)
            {
                paintRect(pDC, 5, 6, 7, 4, xZ3Q, false);
            }
            paintRect(pDC, 6, 2, 3, 7, xZ3Q, false);
            return;
        }
        // XHNq is passed on to FillPolygon. When it is below 255, each case first paints an extra
        // set of faces that the main set drawn afterwards overlays.
        int Interlacing = xlmbQ.XHNq();
        switch (face)
        {
            case 0:
                // For face 0, this block paints the counterpart of each choice the main set makes
                // below: the other of 4,5,1,0 and 6,2,3,7, the opposite side, and the other end
                // quad.
                if (Interlacing < 255)
                {
                    // Compares the third stored values of vertices 0 and 3, then of vertices 4 and
                    // 7 (indices 2, 11, 14 and 23).
                    if (xuobQ[2] == xuobQ[11] && xuobQ[14] <= xuobQ[23])
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                    else
                    {
                        paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                    }
                    paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), true);                    
                    // xuobQ[26] is the third stored value of vertex 8 and xuobQ[14] is that of
                    // vertex 4.
                    if (xEobQ == true || xuobQ[26] > xuobQ[14])//bottom is the highest part
                    {
                        if (xJobQ == true)
                        {
                            paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                        }
                    }
                    else
                    {
                        if (xKobQ == true)
                        {
                            paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);
                        }
                    }
                }
                // The main set for face 0 ends with quad 4,7,3,0 followed by one end quad. That
                // end quad is 1,2,3,0 when xEobQ is true or vertex 8's value exceeds vertex 4's,
                // and 5,6,7,4 otherwise.
                if (xuobQ[2] == xuobQ[11] && xuobQ[14] <= xuobQ[23])
                {
                    paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                }
                else
                {
                    paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                }
                paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), false);

                if (xEobQ == true || xuobQ[26] > xuobQ[14])//bottom is the highest part
                {
                    if (xKobQ == true)
                    {
                        paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);

                    }
                }
                else
                {
                    if (xJobQ == true)
                    {
                        paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                    }
                }
                break;
            // Mirrors case 0 with vertices 1, 2, 5 and 6 (indices 5, 8, 17 and 20) and vertex 9
            // (index 29), and with the two sides swapped.
            case 1:
                if (Interlacing < 255)
                {
                    if (xuobQ[5] == xuobQ[8] && xuobQ[17] <= xuobQ[20])
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                    else
                    {
                        paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);

                    }
                    paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), false);
                    if (xEobQ == true || xuobQ[29] > xuobQ[17])//bottom is the highest part
                    {
                        if (xJobQ == true)
                        {
                            paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                        }
                    }
                    else
                    {
                        if (xKobQ == true)
                        {
                            paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);
                        }
                    }
                }
                if (xuobQ[5] == xuobQ[8] && xuobQ[17] <= xuobQ[20])
                {
                    paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                }
                else
                {
                    paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                }
                paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), false);
                if (xEobQ == true || xuobQ[29] > xuobQ[17])//bottom is the highest part
                {
                    if (xKobQ == true)
                    {
                        paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);

                    }
                }
                else
                {
                    if (xJobQ == true)
                    {
                        paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                    }
                }
                break;
            // Here the end quads are not chosen by a test: 5,6,7,4 can only appear in the extra
            // set and 1,2,3,0 only in the main set. Each is still subject to its own flag.
            case 2:
                if (Interlacing < 255)
                {
                    if (xEobQ == false || xuobQ[5] != xuobQ[8] || xuobQ[17] < xuobQ[20])//bottom is the highest part
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                    if (xJobQ == true)
                    {
                        paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                    }
                    paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), false);
                    if (xuobQ[5] == xuobQ[8] && xuobQ[17] >= xuobQ[20])
                    {
                        paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                    }
                }

                if (xEobQ == true)
                {
                    if (xuobQ[5] != xuobQ[8] || xuobQ[17] < xuobQ[20])
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                }

                if (xKobQ == true)
                {
                    paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);
                }
                paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), false);
                if (xuobQ[5] == xuobQ[8] && xuobQ[17] >= xuobQ[20])
                {
                    paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                }
                else
                {
                    paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);

                }
                break;
            // Like case 2, but it tests vertices 0, 3, 4 and 7 and swaps the order of the sides.
            case 3:
                if (Interlacing < 255)
                {
                    if (xEobQ == false || xuobQ[2] != xuobQ[11] || xuobQ[14] < xuobQ[23])//bottom is the highest part
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }

                    if (xJobQ == true)
                    {
                        paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                    }
                    if (xuobQ[2] == xuobQ[11] && xuobQ[14] >= xuobQ[23])
                    {
                        paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                    }
                    paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), false);
                }

                if (xEobQ == true)
                {
                    if (xuobQ[2] != xuobQ[11] || xuobQ[14] < xuobQ[23])
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                }

                if (xKobQ == true)
                {
                    paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);
                }
                if (xuobQ[2] == xuobQ[11] && xuobQ[14] >= xuobQ[23])
                {
                    paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                }
                else
                {
                    paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);

                }

                paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), false);

                break;
            // Like case 0, but the end quad test needs xEobQ to be true and vertex 8's value to be
            // at most vertex 0's.
            case 4:
                if (Interlacing < 255)
                {
                    if (xuobQ[14] == xuobQ[23] && xuobQ[2] <= xuobQ[11] )
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                    else
                    {
                        paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                    }
                    paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), false);
                    if (xEobQ == true && xuobQ[26] <= xuobQ[2])//bottom is the highest part
                    {
                        if (xJobQ == true)
                        {
                            paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                        }
                    }
                    else
                    {
                        if (xKobQ == true)
                        {
                            paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);
                        }
                    }
                }
                if (xuobQ[14] == xuobQ[23] && xuobQ[2] <= xuobQ[11])
                {
                    paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                }
                else
                {
                    paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                }
                paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), false);

                if (xEobQ == true && xuobQ[26] <= xuobQ[2])//bottom is the highest part
                {
                    if (xKobQ == true)
                    {
                        paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);

                    }
                }
                else
                {
                    if (xJobQ == true)
                    {
                        paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                    }
                }
                break;
            // Like case 4, using vertices 1, 5, 6 and 8 and vertex 9, with the sides swapped.
            case 5:
                if (Interlacing < 255)
                {
                    if (xuobQ[17] == xuobQ[20] && xuobQ[5] <= xuobQ[8])
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                    else
                    {
                        paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);

                    }
                    paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), false);
                    if (xEobQ == true && xuobQ[29] <= xuobQ[5])//bottom is the highest part
                    {
                        if (xJobQ == true)
                        {
                            paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                        }
                    }
                    else
                    {
                        if (xKobQ == true)
                        {
                            paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);
                        }
                    }
                }
                if (xuobQ[17] == xuobQ[20] && xuobQ[5] <= xuobQ[8])
                {
                    paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                }
                else
                {
                    paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                }
                paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), false);

                if (xEobQ == true && xuobQ[29] <= xuobQ[5])//bottom is the highest part
                {
                    if (xKobQ == true)
                    {
                        paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);

                    }
                }
                else
                {
                    if (xJobQ == true)
                    {
                        paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                    }
                }
                break;
            // Reverses case 2: 1,2,3,0 can only appear in the extra set and 5,6,7,4 only in the
            // main set.
            case 6:
                if (Interlacing < 255)
                {
                    if (xEobQ == true || xuobQ[17] != xuobQ[20] || xuobQ[5] < xuobQ[8])//bottom is the highest part
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                    paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), false);

                    if (xKobQ == true)
                    {
                        paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);
                    }
                    if (xuobQ[17] == xuobQ[20] && xuobQ[5] >= xuobQ[8])
                    {
                        paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                    }
                }
                if (xEobQ == false)
                {
                    if (xuobQ[17] != xuobQ[20] || xuobQ[5] < xuobQ[8])
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                }
                paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), false);

                if (xJobQ == true)
                {
                    paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                }
                if (xuobQ[17] == xuobQ[20] && xuobQ[5] >= xuobQ[8])
                {
                    paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                }
                else
                {
                    paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);

                }
                break;
            // Like case 6, testing vertices 0, 3, 4 and 7 and swapping the sides.
            case 7:
                if (Interlacing < 255)
                {
                    if (xEobQ == true || xuobQ[14] != xuobQ[23] || xuobQ[2] < xuobQ[11])//bottom is the highest part
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                    
                    paintRect(pDC, 5, 6, 2, 1, zyuZ.darker(xZ3Q), false);

                    if (xKobQ == true)
                    {
                        paintRect(pDC, 1, 2, 3, 0, xZ3Q, true);
                    }
                    if (xuobQ[14] == xuobQ[23] && xuobQ[2] >= xuobQ[11])
                    {
                        paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);
                    }
                }
                if (xEobQ == false)
                {
                    if (xuobQ[14] != xuobQ[23] || xuobQ[2] < xuobQ[11])
                    {
                        paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                    }
                }
                paintRect(pDC, 4, 7, 3, 0, zyuZ.darker(xZ3Q), false);
                if (xJobQ == true)
                {
                    paintRect(pDC, 5, 6, 7, 4, zyuZ.darker(xZ3Q), true);
                }
                if (xuobQ[14] == xuobQ[23] && xuobQ[2] >= xuobQ[11])
                {
                    paintRect(pDC, 4, 5, 1, 0, zyuZ.brighter(xZ3Q), true);
                }
                else
                {
                    paintRect(pDC, 6, 2, 3, 7, zyuZ.darker(xZ3Q, 2), true);

                }
                break;
            // getFrontFace only returns values from 0 to 7, so paintShape never reaches this
            // branch.
            default:
                break;
        }
    }
    /// <summary>
    /// paintRect_super receives the four vertex indices before xkQ is drawn with a point count of
    /// 4.
    /// </summary>
    private void paintRect(OZCDC pDC, int a1, int a2, int a3, int a4, int c, bool bTryOutLine)
    {
        paintRect_super(a1, a2, a3, a4);
        // Transparent mode outlines the quad in color c and stops there, so it draws no fill and
        // no second outline.
        if (xlmbQ.isTransparent() == true)
        {
            drawPolygon(pDC, xkQ, 4, c);
            return;
        }
        int Interlacing = xlmbQ.XHNq();
        pDC.FillPolygon(xkQ, 4, c, Interlacing);
        // The extra outline is drawn only when the caller asks for it and X3Rq is true. Its color
        // comes from c shifted by darker_brighter using XYOq.
        if (bTryOutLine == true && xlmbQ.X3Rq())
        {
            int tempcolor = zyuZ.darker_brighter(c, xlmbQ.XYOq());
            drawPolygon2(pDC, xkQ, 4, tempcolor);
        }
    }
    /// <summary>
    /// Returns the vertex index from 0 to 7 with the largest third stored value. Ties go to the
    /// later index because the test is &lt;=. iMax is truncated to an int, so near ties also go to
    /// the later index. Example: with xuobQ[2] = 3.7 and xuobQ[5] = 3.2, iMax becomes 3, and 3
    /// &lt;= 3.2 picks vertex 1.
    /// </summary>
    private int getFrontFace()
    {
        int face = 0;
        int iMax = (int)xuobQ[2];
        for (int i = 1; i < 8; i++)
        {
            if (iMax <= xuobQ[i * 3 + 2])
            {
                face = i;
                iMax = (int)xuobQ[i * 3 + 2];
            }
        }
        return face;
    }

}
