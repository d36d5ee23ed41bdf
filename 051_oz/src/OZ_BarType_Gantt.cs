/// <summary>
/// Builds and draws a Gantt bar in two 3D styles from a chart's body geometry and two data values
/// (t1 and t2). OZ_Gantt3d joins two four-point caps with a body outline. OZ_Gantt4d builds a box
/// from six quadrilateral faces. Both types project the values the same way: each value becomes a
/// depth offset along the body plus a width and depth scale, which puts the two ends of the bar at
/// different scales. The constructor (or initBody) computes all polygons once. After that,
/// paintShape, contains, checkInRect and initLabelPos only read them, and Offset moves them in
/// place.
/// </summary>
class OZ_Gantt3d : OZ_Gantt_Base {
    private const int BevelSize = 10;
    protected double xBottomYValue;
    protected double xTopYValue;
    protected double xThickness;
    /// <summary>
    /// Outline that joins the two caps; MakeBody builds it in the constructor and it is never null
    /// afterwards, since paint, hit test and label code use it unguarded.
    /// </summary>
    protected OZ_PointList body;
    /// <summary>
    /// Cap at the t1 (xTopYValue) end; null when that end is narrower than one unit.
    /// </summary>
    protected OZ_PointList rightFace;
    /// <summary>
    /// Cap at the t2 (xBottomYValue) end; null when that end is narrower than one unit.
    /// </summary>
    protected OZ_PointList topFace;
    /// <summary>
    /// Works out both ends of the bar from the current chart's body width W, body thickness T and
    /// category position, then builds the caps and the body. xChart must already be set by the base
    /// constructor.
    /// </summary>
    public OZ_Gantt3d(int dataSerInd, OZ_Rectangle r, double thick, int color, OZ_Datapoint_Property p, double t1, double t2, OZ_Chart_Text t, int labelPos) : base(dataSerInd, r, color, p, t, labelPos) {
        xTopYValue = t1;
        xBottomYValue = t2;
        xThickness = thick;
        // The sign s is +1 when t1 >= t2, else -1. bevelY pulls t1 toward the body by (W - t1) *
        // thick / 2 / W. Example: W=100, thick=20, t1=60 gives 60 - 40*20/200 = 56.
        double bevelY = xTopYValue - (xTopYValue >= xBottomYValue ? 1 : -1) * (xChart.getBodyWidth() - xTopYValue) * thick / 2.0 / xChart.getBodyWidth();
        // top_v is the perspective scale at this end. Continuing the example: (56 + 10) / (100 +
        // 10) = 0.6, so with T=50 the width is 30 and the depth dth is 12.
        double top_v = (bevelY + (xTopYValue >= xBottomYValue ? 1 : -1) * thick / 2) / (xChart.getBodyWidth() + (xTopYValue >= xBottomYValue ? 1 : -1) * thick / 2);
        double width = top_v * xChart.getBodyThickness();
        double dth = top_v * thick;
        // The horizontal start moves inward as bevelY grows: (100 - 56) * (50 + 20) / 2 / 110 =
        // 14, so x1 is categoryVal + 14.
        double x1 = xChart.xCategoryVal + (xChart.getBodyWidth() - bevelY) * (xChart.getBodyThickness() + thick) / 2.0 / (xChart.getBodyWidth() + (xTopYValue >= xBottomYValue ? 1 : -1) * thick / 2);
        // Same projection for t2. With t2=20: bevelY2 = 20 - 80*20/200 = 12, scale 22/110 = 0.2,
        // width2 10, dth2 4, x2 = categoryVal + 28. The near end is narrower and further out.
        double bevelY2 = xBottomYValue - (xTopYValue >= xBottomYValue ? 1 : -1) * (xChart.getBodyWidth() - xBottomYValue) * thick / 2.0 / xChart.getBodyWidth();
        double bottom_v = (bevelY2 + (xTopYValue >= xBottomYValue ? 1 : -1) * thick / 2) / (xChart.getBodyWidth() + (xTopYValue >= xBottomYValue ? 1 : -1) * thick / 2);
        double width2 = bottom_v * xChart.getBodyThickness();
        double dth2 = bottom_v * thick;
        double x2 = xChart.xCategoryVal + (xChart.getBodyWidth() - bevelY2) * (xChart.getBodyThickness() + thick) / 2.0 / (xChart.getBodyWidth() + (xTopYValue >= xBottomYValue ? 1 : -1) * thick / 2);
        // For descending bars the depth offsets are mirrored across the body width, after the
        // scales and x positions have already used the unmirrored values.
        if (xTopYValue < xBottomYValue) {
            bevelY = xChart.getBodyWidth() - bevelY;
            bevelY2 = xChart.getBodyWidth() - bevelY2;
        }
        // A cap is built only when its projected width reaches one unit; thinner ends get no
        // polygon, and the code below uses a single point for them instead.
        if (width >= 1) {
            OZ_Vector<OZ_PointD> face;
            face = new OZ_Vector<OZ_PointD>();
            // The four points form a diamond-like quadrilateral inset by a tenth of width and
            // depth. It spans x1 + dth/2 + width/10 to x1 + width + dth/2 - width/10 horizontally
            // and y - dth + dth/10 to y - dth/10 vertically.
            face.Add(new OZ_PointD(x1 + width / 2, xChart.xBodyYVal + bevelY - dth / 10));
            face.Add(new OZ_PointD(x1 + width + dth / 2 - width / 10, xChart.xBodyYVal + bevelY - dth / 2));
            face.Add(new OZ_PointD(x1 + width / 2 + dth, xChart.xBodyYVal + bevelY - dth + dth / 10));
            face.Add(new OZ_PointD(x1 + dth / 2 + width / 10, xChart.xBodyYVal + bevelY - dth / 2));
            rightFace = OZ_MathPlus.makePolygon(face);
            face = null;
        } else {
            rightFace = null;
        }
        if (width2 >= 1) {
            OZ_Vector<OZ_PointD> face1 = new OZ_Vector<OZ_PointD>();
            face1.Add(new OZ_PointD(x2 + width2 / 2, xChart.xBodyYVal + bevelY2 - dth2 / 10));
            face1.Add(new OZ_PointD(x2 + width2 + dth2 / 2 - width2 / 10, xChart.xBodyYVal + bevelY2 - dth2 / 2));
            face1.Add(new OZ_PointD(x2 + width2 / 2 + dth2, xChart.xBodyYVal + bevelY2 - dth2 + dth2 / 10));
            face1.Add(new OZ_PointD(x2 + dth2 / 2 + width2 / 10, xChart.xBodyYVal + bevelY2 - dth2 / 2));
            topFace = OZ_MathPlus.makePolygon(face1);
            face1 = null;
        } else {
            topFace = null;
        }
        OZ_PointD pbottomFace, centerTopFace;
        // MakeBody needs two anchor points per end. With a cap they are its right and left
        // extremes. Without one, both collapse to the cap's centre, (x + width/2 + dth/2, y -
        // dth/2).
        if (rightFace != null) {
            pbottomFace = rightFace.getRightPoint();
            centerTopFace = rightFace.getLeftPoint();
        } else {
            pbottomFace = new OZ_PointD(x1 + width / 2 + dth / 2, xChart.xBodyYVal + bevelY - dth / 2);
            centerTopFace = new OZ_PointD(x1 + width / 2 + dth / 2, xChart.xBodyYVal + bevelY - dth / 2);
        }
        OZ_PointD pBottom3D, pCenter3D;
        if (topFace != null) {
            pBottom3D = topFace.getRightPoint();
            pCenter3D = topFace.getLeftPoint();
        } else {
            pBottom3D = new OZ_PointD(x2 + width2 / 2 + dth2 / 2, xChart.xBodyYVal + bevelY2 - dth2 / 2);
            pCenter3D = new OZ_PointD(x2 + width2 / 2 + dth2 / 2, xChart.xBodyYVal + bevelY2 - dth2 / 2);
        }
        // The caps may be passed as null here; the anchor points are always set.
        body = OZ_ChartTools.MakeBody(topFace, rightFace, pbottomFace, centerTopFace, pBottom3D, pCenter3D);
    }
    /// <summary>
    /// Painting order is t1 cap, body, t2 cap, so the t2 cap is drawn last and covers the body.
    /// </summary>
    public override void paintShape(OZ_Chart_Draw_Device pDC) {
        if (!isVisible())
            return;
        // A colour equal to this fixed value disables drawing, hit testing and rectangle checks
        // alike.
        if (XColor == -268435456)
            return;
        // Transparent data points are drawn as outlines only, in the base colour.
        if (xData.isTransparent()) {
            if (rightFace != null)
                drawPolygon2(pDC, rightFace.getPoints(), rightFace.getSize(), XColor);
            drawPolygon2(pDC, body.getPoints(), body.getSize(), XColor);
            if (topFace != null)
                drawPolygon2(pDC, topFace.getPoints(), topFace.getSize(), XColor);
        } else {
            // Both caps get a brighter fill than the body. Their borders are shaded from that
            // brighter colour by the configured darkness, so caps and body stay distinct at the
            // same alpha.
            int alpha = xData.getFillAlpha();
            if (rightFace != null) {
                pDC.FillPolygon(rightFace.getPoints(), rightFace.getSize(), OZ_DoubleUtil.brighter(XColor), alpha);
                if (xData.getHasBorders())
                    drawPolygon2(pDC, rightFace.getPoints(), rightFace.getSize(), OZ_DoubleUtil.darker_brighter(OZ_DoubleUtil.brighter(XColor), xData.getDarkness()));
            }
            pDC.FillPolygon(body.getPoints(), body.getSize(), XColor, alpha);
            if (xData.getHasBorders())
                drawPolygon2(pDC, body.getPoints(), body.getSize(), OZ_DoubleUtil.darker_brighter(XColor, xData.getDarkness()));
            if (topFace != null) {
                pDC.FillPolygon(topFace.getPoints(), topFace.getSize(), OZ_DoubleUtil.brighter(XColor), alpha);
                if (xData.getHasBorders())
                    drawPolygon2(pDC, topFace.getPoints(), topFace.getSize(), OZ_DoubleUtil.darker_brighter(OZ_DoubleUtil.brighter(XColor), xData.getDarkness()));
            }
        }
    }
    public override void paintSelected(OZ_Chart_Draw_Device pDC) {
        pDC.Polygon(body.getPoints(), body.getSize());
    }
    /// <summary>
    /// Returns this shape when the point lies in the body or in either existing cap, and null
    /// otherwise.
    /// </summary>
    public override OZ_Drawings contains(double X, double Y) {
        if (!isVisible())
            return null;
        if (XColor == -268435456)
            return null;
        if (body.contains(X, Y))
            return this;
        if (rightFace != null && rightFace.contains(X, Y))
            return this;
        if (topFace != null && topFace.contains(X, Y))
            return this;
        return null;
    }
    /// <summary>
    /// Succeeds only if the body and every existing cap pass the rectangle check; a missing cap is
    /// not tested.
    /// </summary>
    public override bool checkInRect(OZ_Rectangle rect) {
        if (!isVisible())
            return false;
        if (XColor == -268435456)
            return false;
        if (!body.checkInRect(rect))
            return false;
        if (rightFace != null && !rightFace.checkInRect(rect))
            return false;
        if (topFace != null && !topFace.checkInRect(rect))
            return false;
        return true;
    }
    /// <summary>
    /// Chooses the label anchor from the caps that exist and the series' label position. A centre
    /// anchor averages cap and body points, a bottom anchor takes a cap's horizontal midpoint, and
    /// any other position uses a body vertex.
    /// </summary>
    public override void initLabelPos() {
        if (xDataSeries == null)
            return;
        OZ_PointD pright, pleft, ptop;
        // With no t2 cap the body vertex at index size-2 stands in for it; both the centre and
        // default anchors use that vertex.
        if (topFace == null) {
            if (rightFace != null && xData.isCenter_DataPos(xDataSeries.getLabelPos(), !xIsCanClick))
            {
                pright = rightFace.getRightPoint();
                pleft = rightFace.getLeftPoint();
                ptop = body.getPoints()[body.getSize() - 2];
                initBarLabelPos((pright.xX + pleft.xX + ptop.xX) / 3, (pright.xY + pleft.xY + ptop.xY) / 3);
            } else if (rightFace != null && xData.isBottom_DataPos(xDataSeries.getLabelPos(), true)) {
                pright = rightFace.getRightPoint();
                pleft = rightFace.getLeftPoint();
                initBarLabelPos((pright.xX + pleft.xX) / 2, pright.xY);
            } else {
                ptop = body.getPoints()[body.getSize() - 2];
                initBarLabelPos(ptop.xX, ptop.xY);
            }
        } else if (rightFace == null) {
            // With no t1 cap the first body vertex takes its place in the averages and in the
            // default anchor.
            if (xData.isCenter_DataPos(xDataSeries.getLabelPos(), !xIsCanClick)) {
                pleft = topFace.getLeftPoint();
                ptop = topFace.getRightPoint();
                pright = body.getPoints()[0];
                initBarLabelPos((pleft.xX + ptop.xX + pright.xX) / 3, (pleft.xY + ptop.xY + pright.xY) / 3);
            } else if (xData.isBottom_DataPos(xDataSeries.getLabelPos(), true)) {
                pleft = topFace.getLeftPoint();
                ptop = topFace.getRightPoint();
                initBarLabelPos((pleft.xX + ptop.xX) / 2, pleft.xY);
            } else {
                pright = body.getPoints()[0];
                initBarLabelPos(pright.xX, pright.xY);
            }
        } else {
            // With both caps the centre anchor averages four cap extremes. The bottom anchor sits
            // on the t1 cap and the default anchor sits on the t2 cap.
            if (xData.isCenter_DataPos(xDataSeries.getLabelPos(), !xIsCanClick)) {
                pright = rightFace.getRightPoint();
                pleft = rightFace.getLeftPoint();
                ptop = topFace.getLeftPoint();
                OZ_PointD pbottom = topFace.getRightPoint();
                initBarLabelPos((pright.xX + pleft.xX + ptop.xX + pbottom.xX) / 4, (pright.xY + pleft.xY + ptop.xY + pbottom.xY) / 4);
            } else if (xData.isBottom_DataPos(xDataSeries.getLabelPos(), !xIsCanClick)) {
                pright = rightFace.getRightPoint();
                pleft = rightFace.getLeftPoint();
                initBarLabelPos((pright.xX + pleft.xX) / 2, pright.xY);
            } else {
                ptop = topFace.getLeftPoint();
                OZ_PointD pbottom = topFace.getRightPoint();
                initBarLabelPos((ptop.xX + pbottom.xX) / 2, ptop.xY);
            }
        }
    }
    public override int getChartType() {
        return chartTypeGantt3d;
    }
    /// <summary>
    /// Moves every polygon by the same delta and shifts both stored values by y, which keeps their
    /// order unchanged.
    /// </summary>
    public override void Offset(double x, double y) {
        base.Offset(x, y);
        if (topFace != null)
            topFace.Offset(x, y);
        if (rightFace != null)
            rightFace.Offset(x, y);
        if (body != null)
            body.Offset(x, y);
        xTopYValue += y;
        xBottomYValue += y;
    }
}
/// <summary>
/// Box-shaped Gantt bar whose six faces come from the same two-end projection as OZ_Gantt3d.
/// </summary>
class OZ_Gantt4d : OZ_Gantt_Base {
    protected double xTopYValue;
    protected double xBottomYValue;
    /// <summary>
    /// Cap quadrilateral at the t2 end; painted only for ascending bars (t1 &lt; t2).
    /// </summary>
    protected OZ_PointList _lefts;
    /// <summary>
    /// Side joining the left edge of the front face to its depth-shifted copy.
    /// </summary>
    protected OZ_PointList _bottoms;
    /// <summary>
    /// Side joining the right edge of the front face to its depth-shifted copy.
    /// </summary>
    protected OZ_PointList _ups;
    /// <summary>
    /// Front face shifted by the depth at each end, so it lies parallel to the front.
    /// </summary>
    protected OZ_PointList _rights;
    /// <summary>
    /// Main face spanning both ends; the label position and highlight gradient are based on it.
    /// </summary>
    protected OZ_PointList _fronts;
    /// <summary>
    /// Cap quadrilateral at the t1 end; filled only when the paint is translucent.
    /// </summary>
    protected OZ_PointList _backs;
    protected double xThickness;
    /// <summary>
    /// Convenience overload that builds the geometry at once.
    /// </summary>
    public OZ_Gantt4d(int dataSerInd, OZ_Rectangle r, double thick, int color, OZ_Datapoint_Property p, double t1, double t2, OZ_Chart_Text t, int labelPos) : this(dataSerInd, r, thick, color, p, t1, t2, t, labelPos, true) {
    }
    /// <summary>
    /// When init is false the six protected face lists stay unset, and they must be assigned before
    /// painting, hit testing or label placement.
    /// </summary>
    public OZ_Gantt4d(int dataSerInd, OZ_Rectangle r, double thick, int color, OZ_Datapoint_Property p, double t1, double t2, OZ_Chart_Text t, int labelPos, bool init) : base(dataSerInd, r, color, p, t, labelPos) {
        xTopYValue = t1;
        xBottomYValue = t2;
        xThickness = thick;
        if (init)
            initBody();
    }
    /// <summary>
    /// Faces are filled back to front: hidden cap, back and left sides, front, right side, then the
    /// t2 cap when it faces the viewer.
    /// </summary>
    public override void paintShape(OZ_Chart_Draw_Device pDC) {
        if (!isVisible())
            return;
        if (XColor == -268435456)
            return;
        if (xData.isTransparent()) {
            drawPolygon(pDC, _bottoms.getPoints(), _bottoms.getSize(), XColor);
            drawPolygon(pDC, _fronts.getPoints(), _fronts.getSize(), XColor);
            drawPolygon(pDC, _ups.getPoints(), _ups.getSize(), XColor);
            drawPolygon(pDC, _rights.getPoints(), _rights.getSize(), XColor);
        } else {
            int alpha = xData.getFillAlpha();
            // The t1-end cap can only show through translucent fills, so it is skipped at full
            // alpha and in grayscale output.
            if (alpha < 255 && pDC.isChartAreaFiguresAtGrayScale() == false)
                pDC.FillPolygon(_backs.getPoints(), _backs.getSize(), OZ_DoubleUtil.brighter(XColor), alpha);

            pDC.FillPolygon(_rights.getPoints(), _rights.getSize(), XColor, alpha);
            pDC.FillPolygon(_bottoms.getPoints(), _bottoms.getSize(), OZ_DoubleUtil.darker(XColor), alpha);
            // Translucent faces also get a base-colour outline before any darker border.
            if (alpha < 255 && xData.getHasBorders() && pDC.isChartAreaFiguresAtGrayScale() == false) {
                drawPolygon(pDC, _bottoms.getPoints(), _bottoms.getSize(), XColor);
                drawPolygon(pDC, _rights.getPoints(), _rights.getSize(), XColor);
            }
            if (xData.getHasBorders()) {
                int temp;

                temp = OZ_DoubleUtil.darker_brighter(XColor, xData.getDarkness());
                drawPolygon2(pDC, _rights.getPoints(), _rights.getSize(), temp);
                temp = OZ_DoubleUtil.darker_brighter(OZ_DoubleUtil.darker(XColor), xData.getDarkness());
                drawPolygon2(pDC, _bottoms.getPoints(), _bottoms.getSize(), temp);
            }
            // Highlights fill the front with a gradient between the base colour and a lighter
            // shade instead of a flat fill.
            if (xData.getHasHighLights()) {
                int temp;

                temp = OZ_DoubleUtil.darker_brighter(XColor, xData.getLightness());
                int light_dir = xData.getLightDir();
                // A light direction of 0 derives the gradient mode from xDirection. Otherwise the
                // low 16 bits choose the mode, and any high bit swaps the end colours. For
                // example, 0x00010003 gives mode 3 running from the lighter shade to the base
                // colour.
                if (light_dir == 0)
                    pDC.GradientInPoly(xDirection == 1 ? 2 : 1, xDirection == 1 ? XColor : temp, xDirection == 1 ? temp : XColor, alpha, _fronts);
                else
                    pDC.GradientInPoly(light_dir & 0xFFFF, ((light_dir & 0xFFFF0000L) != 0 ? temp : XColor), ((light_dir & 0xFFFF0000L) != 0 ? XColor : temp), alpha, _fronts);
            } else
                pDC.FillPolygon(_fronts.getPoints(), _fronts.getSize(), XColor, alpha);

            pDC.FillPolygon(_ups.getPoints(), _ups.getSize(), OZ_DoubleUtil.darker(XColor), alpha);
            if (xData.getHasBorders()) {
                int temp;

                temp = OZ_DoubleUtil.darker_brighter(XColor, xData.getDarkness());
                drawPolygon2(pDC, _fronts.getPoints(), _fronts.getSize(), temp);
                temp = OZ_DoubleUtil.darker_brighter(OZ_DoubleUtil.darker(XColor), xData.getDarkness());
                drawPolygon2(pDC, _ups.getPoints(), _ups.getSize(), temp);
            }
            // The t2-end cap is drawn only when t1 < t2. Offset shifts both values equally, so a
            // move never changes this choice.
            if (xTopYValue < xBottomYValue) {
                pDC.FillPolygon(_lefts.getPoints(), _lefts.getSize(), OZ_DoubleUtil.brighter(XColor), alpha);
                if (xData.getHasBorders()) {
                    int temp = OZ_DoubleUtil.darker_brighter(OZ_DoubleUtil.brighter(XColor), xData.getDarkness());
                    drawPolygon2(pDC, _lefts.getPoints(), _lefts.getSize(), temp);
                }
            }
        }
    }
    /// <summary>
    /// The selection outline goes from front points 0 and 1 across the right side's far points 1
    /// and 2 back to front point 3. Point u[2] is pushed twice, so the array has exactly the six
    /// points passed.
    /// </summary>
    public override void paintSelected(OZ_Chart_Draw_Device pDC) {
        OZ_PointD[] p = _fronts.getPoints();
        OZ_PointD[] u = _ups.getPoints();
        OZ_Vector<OZ_PointD> x = new OZ_Vector<OZ_PointD>();
        x.push(new OZ_PointD(p[0].xX, p[0].xY));
        x.push(new OZ_PointD(p[1].xX, p[1].xY));
        x.push(new OZ_PointD(u[1].xX, u[1].xY));
        x.push(new OZ_PointD(u[2].xX, u[2].xY));
        x.push(new OZ_PointD(u[2].xX, u[2].xY));
        x.push(new OZ_PointD(p[3].xX, p[3].xY));
        pDC.Polygon(x.toArray(), 6);
    }
    /// <summary>
    /// Checks all six faces, including the ends that may not have been painted.
    /// </summary>
    public override OZ_Drawings contains(double X, double Y) {
        if (!isVisible())
            return null;
        if (XColor == -268435456)
            return null;
        if (_fronts.contains(X, Y))
            return this;
        if (_ups.contains(X, Y))
            return this;
        if (_bottoms.contains(X, Y))
            return this;
        if (_rights.contains(X, Y))
            return this;
        if (_backs.contains(X, Y))
            return this;
        if (_lefts.contains(X, Y))
            return this;
        return null;
    }
    /// <summary>
    /// Requires all six faces to pass, in the same order as the hit test.
    /// </summary>
    public override bool checkInRect(OZ_Rectangle rect) {
        if (!isVisible())
            return false;
        if (XColor == -268435456)
            return false;
        if (!_fronts.checkInRect(rect))
            return false;
        if (!_ups.checkInRect(rect))
            return false;
        if (!_bottoms.checkInRect(rect))
            return false;
        if (!_rights.checkInRect(rect))
            return false;
        if (!_backs.checkInRect(rect))
            return false;
        return _lefts.checkInRect(rect);
    }
    /// <summary>
    /// Front points 0 and 1 lie at the t1 end and points 2 and 3 at the t2 end. Centre averages all
    /// four, bottom uses the t1 edge midpoint, and any other position uses the t2 edge midpoint.
    /// </summary>
    public override void initLabelPos() {
        if (xDataSeries == null)
            return;
        if (xData.isCenter_DataPos(xDataSeries.getLabelPos(), !xIsCanClick))
            initBarLabelPos((_fronts.getPoints()[0].xX + _fronts.getPoints()[1].xX + _fronts.getPoints()[2].xX + _fronts.getPoints()[3].xX) / 4, (_fronts.getPoints()[0].xY + _fronts.getPoints()[1].xY + _fronts.getPoints()[2].xY + _fronts.getPoints()[3].xY) / 4);
        else if (xData.isBottom_DataPos(xDataSeries.getLabelPos(), !xIsCanClick))
            initBarLabelPos((_fronts.getPoints()[0].xX + _fronts.getPoints()[1].xX) / 2, _fronts.getPoints()[0].xY);
        else
            initBarLabelPos((_fronts.getPoints()[2].xX + _fronts.getPoints()[3].xX) / 2, _fronts.getPoints()[2].xY);
    }
    /// <summary>
    /// Same projection as the OZ_Gantt3d constructor. With W=100, T=50, thickness 20, t1=60 and
    /// t2=20, the t1 end is at x1=cat+14, width 30, depth 12, y=body+56, and the t2 end is at
    /// x2=cat+28, width 10, depth 4, y=body+12.
    /// </summary>
    private void initBody() {
        double bevelY = xTopYValue - (xTopYValue >= xBottomYValue ? 1 : -1) * (xChart.getBodyWidth() - xTopYValue) * xThickness / 2.0 / xChart.getBodyWidth();
        double top_v = (bevelY + (xTopYValue >= xBottomYValue ? 1 : -1) * xThickness / 2) / (xChart.getBodyWidth() + (xTopYValue >= xBottomYValue ? 1 : -1) * xThickness / 2);
        double width1 = top_v * xChart.getBodyThickness();
        double dth1 = top_v * xThickness;
        double x1 = xChart.xCategoryVal + (xChart.getBodyWidth() - bevelY) * (xChart.getBodyThickness() + xThickness) / 2.0 / (xChart.getBodyWidth() + (xTopYValue >= xBottomYValue ? 1 : -1) * xThickness / 2);
        double bevelY2 = xBottomYValue - (xTopYValue >= xBottomYValue ? 1 : -1) * (xChart.getBodyWidth() - xBottomYValue) * xThickness / 2.0 / xChart.getBodyWidth();
        double bottom_v = (bevelY2 + (xTopYValue >= xBottomYValue ? 1 : -1) * xThickness / 2) / (xChart.getBodyWidth() + (xTopYValue >= xBottomYValue ? 1 : -1) * xThickness / 2);
        double width2 = bottom_v * xChart.getBodyThickness();
        double dth2 = bottom_v * xThickness;
        double x2 = xChart.xCategoryVal + (xChart.getBodyWidth() - bevelY2) * (xChart.getBodyThickness() + xThickness) / 2.0 / (xChart.getBodyWidth() + (xTopYValue >= xBottomYValue ? 1 : -1) * xThickness / 2);
        if (xTopYValue < xBottomYValue) {
            bevelY = xChart.getBodyWidth() - bevelY;
            bevelY2 = xChart.getBodyWidth() - bevelY2;
        }
        // Front face corners in order: t1 left, t1 right, t2 right, t2 left.
        OZ_Vector<OZ_PointD> p = new OZ_Vector<OZ_PointD>();
        p.push(new OZ_PointD(x1, xChart.xBodyYVal + bevelY));
        p.push(new OZ_PointD(x1 + width1, xChart.xBodyYVal + bevelY));
        p.push(new OZ_PointD(x2 + width2, xChart.xBodyYVal + bevelY2));
        p.push(new OZ_PointD(x2, xChart.xBodyYVal + bevelY2));
        _fronts = new OZ_PointList(p, 4);
        // The right front edge and its copy moved by (+dth, -dth); each end uses its own depth.
        OZ_Vector<OZ_PointD> q = new OZ_Vector<OZ_PointD>();
        q.push(new OZ_PointD(x1 + width1, xChart.xBodyYVal + bevelY));
        q.push(new OZ_PointD(x1 + width1 + dth1, xChart.xBodyYVal + bevelY - dth1));
        q.push(new OZ_PointD(x2 + width2 + dth2, xChart.xBodyYVal + bevelY2 - dth2));
        q.push(new OZ_PointD(x2 + width2, xChart.xBodyYVal + bevelY2));
        _ups = new OZ_PointList(q, 4);
        // The left front edge and its depth-shifted copy.
        OZ_Vector<OZ_PointD> s = new OZ_Vector<OZ_PointD>();
        s.push(new OZ_PointD(x1, xChart.xBodyYVal + bevelY));
        s.push(new OZ_PointD(x1 + dth1, xChart.xBodyYVal + bevelY - dth1));
        s.push(new OZ_PointD(x2 + dth2, xChart.xBodyYVal + bevelY2 - dth2));
        s.push(new OZ_PointD(x2, xChart.xBodyYVal + bevelY2));
        _bottoms = new OZ_PointList(s, 4);
        // The whole front face moved back by each end's depth.
        OZ_Vector<OZ_PointD> u = new OZ_Vector<OZ_PointD>();
        u.push(new OZ_PointD(x1 + dth1, xChart.xBodyYVal + bevelY - dth1));
        u.push(new OZ_PointD(x1 + width1 + dth1, xChart.xBodyYVal + bevelY - dth1));
        u.push(new OZ_PointD(x2 + width2 + dth2, xChart.xBodyYVal + bevelY2 - dth2));
        u.push(new OZ_PointD(x2 + dth2, xChart.xBodyYVal + bevelY2 - dth2));
        _rights = new OZ_PointList(u, 4);
        // Cap formed from the t1 front edge and its depth-shifted copy.
        OZ_Vector<OZ_PointD> v = new OZ_Vector<OZ_PointD>();
        v.push(new OZ_PointD(x1, xChart.xBodyYVal + bevelY));
        v.push(new OZ_PointD(x1 + dth1, xChart.xBodyYVal + bevelY - dth1));
        v.push(new OZ_PointD(x1 + width1 + dth1, xChart.xBodyYVal + bevelY - dth1));
        v.push(new OZ_PointD(x1 + width1, xChart.xBodyYVal + bevelY));
        _backs = new OZ_PointList(v, 4);
        // Cap formed from the t2 front edge and its depth-shifted copy.
        OZ_Vector<OZ_PointD> w = new OZ_Vector<OZ_PointD>();
        w.push(new OZ_PointD(x2, xChart.xBodyYVal + bevelY2));
        w.push(new OZ_PointD(x2 + dth2, xChart.xBodyYVal + bevelY2 - dth2));
        w.push(new OZ_PointD(x2 + width2 + dth2, xChart.xBodyYVal + bevelY2 - dth2));
        w.push(new OZ_PointD(x2 + width2, xChart.xBodyYVal + bevelY2));
        _lefts = new OZ_PointList(w, 4);
    }
    public override int getChartType() {
        return chartTypeGantt4d;
    }
    /// <summary>
    /// Each face is null-checked, which also covers instances built without initBody.
    /// </summary>
    public override void Offset(double x, double y) {
        base.Offset(x, y);
        if (_fronts != null)
            _fronts.Offset(x, y);
        if (_ups != null)
            _ups.Offset(x, y);
        if (_bottoms != null)
            _bottoms.Offset(x, y);
        if (_rights != null)
            _rights.Offset(x, y);
        if (_backs != null)
            _backs.Offset(x, y);
        if (_lefts != null)
            _lefts.Offset(x, y);
        // Both values move together, so the t1 < t2 test in paintShape gives the same result after
        // a move.
        xTopYValue += y;
        xBottomYValue += y;
    }
}
