/// <summary>
/// Draws one bar of a 3D bar chart as a box: the front rectangle barRect plus faces shifted by
/// thickness, +thickness on the first coordinate and −thickness on the second. The constructor
/// builds a six-point silhouette, outline, once. contains, checkInRect and paintSelected use it,
/// and Offset moves it together with the barRect, label and leader line that BarDataShape moves, so
/// hit tests follow the painted box. paintShape fills the hidden faces first when the fill is
/// translucent, then the visible faces by gradient, pattern or solid colour, and draws the edge
/// lines last. initLabelPos adds a position 10 case anchored on the top face.
/// </summary>
internal class Bar3DShape : BarDataShape
{
    /// <summary>
    /// Depth of the box in drawing units; every face corner is a front corner moved by +thickness
    /// on the first coordinate and −thickness on the second.
    /// </summary>
    protected double thickness;

    /// <summary>
    /// Index passed to xlmbQ.getSeriesArea when the bar is pattern filled or drawn in grayscale.
    /// </summary>
    protected int patternIndex;

    protected OZShapePolygon outline;

    // The name the 3D bar pieces (zrkZ) use for the same state.
    protected double x5pbQ => thickness;

    public Bar3DShape(int i, zbjZ r, double thick, int c, int patternIndex, ChartProperty p, ChartDataPoint t, int labelPos) : base(i, r,
        c, p, t, labelPos)
    {
        thickness = thick;
        this.patternIndex = patternIndex;
        // The outline walks the silhouette: two back corners, then four front corners, then the
        // back corner at xCibQ. Example with xCibQ=0, xDibQ=20, xEibQ=50, xFibQ=100 and thick=6:
        // (26,44), (26,94), (20,100), (0,100), (0,50), (6,44).
        zajZ[] outlinePoints = new zajZ[6];
        outlinePoints[0] = new zajZ(r.xDibQ + thick, r.xEibQ - thick);
        outlinePoints[1] = new zajZ(r.xDibQ + thick, r.xFibQ - thick);
        outlinePoints[2] = new zajZ(r.xDibQ, r.xFibQ);
        outlinePoints[3] = new zajZ(r.xCibQ, r.xFibQ);
        outlinePoints[4] = new zajZ(r.xCibQ, r.xEibQ);
        outlinePoints[5] = new zajZ(r.xCibQ + thick, r.xEibQ - thick);
        outline = new OZShapePolygon(outlinePoints, 6);
    }

    public override void initLabelPos()
    {
        if (label == null)
        {
            return;
        }

        if (label.getLabelPos() == 10)
        {
            // Position 10 anchors the label on the top face: X is the midpoint of xCibQ and
            // xDibQ+thickness, and Y is half the depth off xEibQ. For example 0, 20, thickness 6
            // and xEibQ 50 give (13, 47). Other positions use the front rectangle, through
            // BarDataShape.
            initBarLabelPos((barRect.xCibQ + barRect.xDibQ + thickness) / 2d, barRect.xEibQ - thickness / 2d);
            return;
        }

        base.initLabelPos();
    }

    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }

        // A colour equal to -268435456 paints nothing, and contains and checkInRect skip the bar
        // for the same value.
        if (xZ3Q == -268435456)
        {
            return;
        }

        bool fillSolid = true;
        // Transparent series get only the wire-frame box from draw3DRect, with no fill.
        if (xlmbQ.isTransparent())
        {
            draw3DRect(pDC, barRect, xZ3Q, thickness);
            return;
        }

        int alpha = xlmbQ.XHNq();
        zajZ[] bottomSide;
        zajZ[] leftSide;
        zajZ[] backSide;
        // With a translucent fill the bottom, left and back faces show through the front, so they
        // are filled first. Opaque fills and grayscale output skip them.
        if (alpha < 255 && !pDC.isChartAreaFiguresAtGrayScale())
        {
            bottomSide = new zajZ[]
            {
                new zajZ(barRect.xCibQ, barRect.xFibQ), new zajZ(barRect.xCibQ + thickness, barRect.xFibQ - thickness),
                new zajZ(barRect.xDibQ + thickness, barRect.xFibQ - thickness), new zajZ(barRect.xDibQ, barRect.xFibQ)
            };
            pDC.FillPolygon(bottomSide, 4, zyuZ.brighter(xZ3Q), alpha);
            leftSide = new zajZ[]
            {
                new zajZ(barRect.xCibQ + thickness, barRect.xEibQ - thickness), new zajZ(barRect.xCibQ, barRect.xEibQ),
                new zajZ(barRect.xCibQ, barRect.xFibQ), new zajZ(barRect.xCibQ + thickness, barRect.xFibQ - thickness)
            };
            pDC.FillPolygon(leftSide, 4, zyuZ.darker(xZ3Q), alpha);
            backSide = new zajZ[]
            {
                new zajZ(barRect.xCibQ + thickness, barRect.xEibQ - thickness), new zajZ(barRect.xCibQ + thickness, barRect.xFibQ - thickness),
                new zajZ(barRect.xDibQ + thickness, barRect.xFibQ - thickness), new zajZ(barRect.xDibQ + thickness, barRect.xEibQ - thickness)
            };
            pDC.FillPolygon(backSide, 4, xZ3Q, alpha);
        }

        // Translucent bars with borders also get the wire frame, so the edges behind the faces
        // stay visible.
        if (alpha < 255 && xlmbQ.X3Rq() && !pDC.isChartAreaFiguresAtGrayScale())
        {
            draw3DRect(pDC, barRect, xZ3Q, thickness);
        }

        int color;
        // A gradient takes the place of the solid front fill: fillSolid becomes false for
        // fill3DRect_7, and the front polygon fill further down is skipped.
        if (xlmbQ.XPRq() && !pDC.isChartAreaFiguresAtGrayScale())
        {
            color = zyuZ.darker_brighter(xZ3Q, xlmbQ.XkOq());
            int gradientType = xlmbQ.XtMq();
            if (gradientType == 0)
            {
                // Gradient type 0 picks direction 5 for bars with direction 2 and direction 6
                // otherwise.
                pDC.Gradient(barRect.xCibQ, barRect.xEibQ, barRect.XaEq(), barRect.XWDq(), direction == 2 ? 5 : 6, xZ3Q, color, alpha);
            }
            else
            {
                // Otherwise the low 16 bits give the direction and any set high bit swaps the two
                // colours. For example 0x10003 draws direction 3 starting from the adjusted colour
                // and ending at xZ3Q.
                pDC.Gradient(barRect.xCibQ, barRect.xEibQ, barRect.XaEq(), barRect.XWDq(), gradientType & 65535,
                    (gradientType & 4294901760L) != 0L ? color : xZ3Q, (gradientType & 4294901760L) != 0L ? xZ3Q : color, alpha);
            }

            fillSolid = false;
        }

        // Grayscale output always takes this path, with a white base at alpha 255 instead of the
        // series colour.
        if (xlmbQ.XMRq() || pDC.isChartAreaFiguresAtGrayScale())
        {
            fill3DRect_7(pDC, xlmbQ.getSeriesArea(patternIndex), barRect,
                pDC.isChartAreaFiguresAtGrayScale() ? zyuZ.RGB(255, 255, 255) : xZ3Q,
                pDC.isChartAreaFiguresAtGrayScale() ? 255 : alpha, xlmbQ.X5Nq(), thickness, fillSolid);
        }
        else
        {
            fill3DRect_4(pDC, barRect, xZ3Q, alpha, thickness);
            // Without a gradient the front rectangle is filled again as a polygon after
            // fill3DRect_4. With a gradient, the gradient has already painted it.
            if (!xlmbQ.XPRq())
            {
                zajZ[] frontSide = new zajZ[]
                {
                    new zajZ(barRect.xCibQ, barRect.xEibQ), new zajZ(barRect.xCibQ, barRect.xFibQ),
                    new zajZ(barRect.xDibQ, barRect.xFibQ), new zajZ(barRect.xDibQ, barRect.xEibQ)
                };
                pDC.FillPolygon(frontSide, 4, xZ3Q, alpha);
            }
        }

        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
        {
            // Edges come in three parts, each adjusted by XYOq: the xDibQ side face in the
            // darkened colour, the xEibQ top face in the brightened colour, and the front
            // rectangle in the base colour. Grayscale draws all three in black.
            if (pDC.isChartAreaFiguresAtGrayScale())
            {
                color = zyuZ.RGB(0, 0, 0);
            }
            else
            {
                color = zyuZ.darker_brighter(zyuZ.darker(xZ3Q), xlmbQ.XYOq());
            }

            LinePen pen = pDC.CreateLinePen(1d, color);
            // A null brush is selected for the two outline polygons, and the previous brush and
            // pen are restored before drawThickRect.
            FillBrush oldBrush = pDC.SelectBrush(null);
            LinePen oldPen = pDC.SelectPen(pen);
            zajZ[] sidePoints = new zajZ[]
            {
                new zajZ(barRect.xDibQ + thickness, barRect.xEibQ - thickness), new zajZ(barRect.xDibQ, barRect.xEibQ),
                new zajZ(barRect.xDibQ, barRect.xFibQ), new zajZ(barRect.xDibQ + thickness, barRect.xFibQ - thickness)
            };
            pDC.Polygon(sidePoints, 4);
            pDC.SelectPen(oldPen);
            if (pDC.isChartAreaFiguresAtGrayScale())
            {
                color = zyuZ.RGB(0, 0, 0);
            }
            else
            {
                color = zyuZ.darker_brighter(zyuZ.brighter(xZ3Q), xlmbQ.XYOq());
            }

            pen = pDC.CreateLinePen(1d, color);
            oldPen = pDC.SelectPen(pen);
            sidePoints = new zajZ[]
            {
                new zajZ(barRect.xCibQ, barRect.xEibQ), new zajZ(barRect.xCibQ + thickness, barRect.xEibQ - thickness),
                new zajZ(barRect.xDibQ + thickness, barRect.xEibQ - thickness), new zajZ(barRect.xDibQ, barRect.xEibQ)
            };
            pDC.Polygon(sidePoints, 4);
            pDC.SelectBrush(oldBrush);
            pDC.SelectPen(oldPen);
            if (pDC.isChartAreaFiguresAtGrayScale())
            {
                color = zyuZ.RGB(0, 0, 0);
            }
            else
            {
                color = zyuZ.darker_brighter(xZ3Q, xlmbQ.XYOq());
            }

            drawThickRect(pDC, barRect, color, 1d);
        }
    }

    public override OZChartItem contains(double X, double Y)
    {
        if (!XaGq())
        {
            return null;
        }

        if (xZ3Q == -268435456)
        {
            return null;
        }

        // The hit test uses the six-point silhouette, so points on the side and top faces count as
        // well as the front.
        if (outline.contains(X, Y))
        {
            return this;
        }

        return null;
    }

    public override bool checkInRect(zbjZ rect)
    {
        if (!XaGq())
        {
            return false;
        }

        if (xZ3Q == -268435456)
        {
            return false;
        }

        return outline.checkInRect(rect);
    }

    public override void paintSelected(OZCDC pDC)
    {
        // The selection mark traces the same silhouette as the hit test.
        pDC.Polygon(outline.XkJq(), outline.getSize());
    }

    public override int getChartType()
    {
        return x6lbQ;
    }

    public override void Offset(double x, double y)
    {
        base.Offset(x, y);
        // outline is built once in the constructor, so it must move with barRect, or hits and
        // selection would lag behind the painted bar.
        if (outline != null)
        {
            outline.Offset(x, y);
        }
    }
}
