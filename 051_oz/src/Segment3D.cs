/// <summary>
/// Builds one eight-vertex segment from a Box3D and two heights, projects it through Shape3D's
/// transform, and draws only the face along its lower edge from front to back. That face becomes a
/// filled quad, an outline or a 3D line depending on the owner's settings. An optional caption
/// label is anchored midway between projected vertices 1 and 5 and placed by labelPos. paintData
/// and containsLabel compute the same placement, so drawn labels and label hit tests agree. Marker
/// hit tests use a circle of the owner's marker size around the same anchor.
/// </summary>
class Segment3D:Shape3D {
  protected bool rising;
  protected bool hidden;
  protected double value;
  protected OZChartLabel label;
  public Segment3D(ChartDataPoint contents, Box3D R,
                double H1, double H2, double data) : 
                 base(contents, 8, R.Owner) {
    value = data;
    // A negative first height marks the segment hidden and is clamped to zero; hidden segments
    // still get their polygon filled in paintRect but draw nothing.
    if (H1 < 0) {
      hidden = true;
      H1 = 0;
    } else {
      hidden = false;
    }
    rising = (H2 - H1) > 0;
    // Front face sits at depth -R.Z and back face at -R.Z - Depth. Example R.X=0, R.Y=10, Width=5,
    // H1=4, H2=6: vertices 0 to 3 are (0,10), (5,8), (5,14), (0,14), and 4 to 7 repeat them one
    // depth further back.
    addVert(R.X,           R.Y,             -R.Z);
    addVert(R.X + R.Width, R.Y + H1 - H2,   -R.Z);
    addVert(R.X + R.Width, R.Y + H1,        -R.Z);
    addVert(R.X,           R.Y + H1,        -R.Z);
    addVert(R.X,           R.Y,             -R.Z - R.Depth);
    addVert(R.X + R.Width, R.Y + H1 - H2,   -R.Z - R.Depth);
    addVert(R.X + R.Width, R.Y + H1,        -R.Z - R.Depth);
    addVert(R.X,           R.Y + H1,        -R.Z - R.Depth);

    setColor(R.Color);
    // A label exists only when the owner's XeSq() holds and the data point has a caption;
    // otherwise label stays null and every label path below is skipped.
    if (xlmbQ.XeSq() && contents != null && contents.getCaption() != null) {
      label = xlmbQ.xTzbQ.get(9).copyLabel();
      if (contents.x1qbQ) {
        label.setCaption(contents.getCaption());
      } else {
        label.setCaption_internal(contents.getCaption());
      }
      label.setKey(contents.getKey());
      label.autoSizeOffSet(R.Dc, 51);
    } else {
      label = null;
    }
  }
  public override OZChartLabel GetLabel() {
    return label;
  }

  public override void paintData(OZCDC pDC) {
    if(!XaGq()) {
      return;
    }
    if (!xlmbQ.XeSq()) {
      return;
    }
    if (!visible) {
      return;
    }
    if (label != null && label.IsVisible() == true) {
      // The anchor is the midpoint of projected vertices 1 and 5 (x at indices 3 and 15, y at 4
      // and 16), and left is always the anchor x. Groups 1/4/7, 2/5/8 and 3/6/9 put the label
      // above, centered on, or below the anchor: with anchor y 100 and label height 20 the tops
      // are 80, 90 and 100.
      switch (labelPos) {
        case 1:
        case 4:
        case 7:
          label.setLeft((projected[3] + projected[15]) / 2);
          label.setTop((projected[4] + projected[16]) / 2 - label.getHeight());
          break;
        case 2:
        case 5:
        case 8:
          label.setLeft((projected[3] + projected[15]) / 2);
          label.setTop((projected[4] + projected[16]) / 2 - label.getHeight() / 2);
          break;
        case 3:
        case 6:
        case 9:
          label.setLeft((projected[3] + projected[15]) / 2);
          label.setTop((projected[4] + projected[16]) / 2);
          break;
        // Position 10 lifts the label by the label indent plus the marker size and draws a
        // vertical tick from the anchor up to the label's bottom, in the shape color when XJRq()
        // holds, otherwise in the owner's XXNq() color.
        case 10: {
            double dwLabelIndent = xlmbQ.XZNq();
            double dwMarkerSize = xlmbQ.XYNq();

            double X = (projected[3] + projected[15]) / 2;
            double Y = (projected[4] + projected[16]) / 2;

            label.setLeft(X);
            label.setTop(Y - label.getHeight() - dwLabelIndent - dwMarkerSize);
            int color = zyuZ.RGB(0, 0, 0);
            if (xlmbQ.XJRq()) {
              color = shapeColor;
            } else {
              color = xlmbQ.XXNq();
            }
            ChartStraightLine tick = new ChartStraightLine(new zbjZ(X, Y, X, Y - dwLabelIndent - dwMarkerSize),
                                color, xlmbQ, xlmbQ.X1Nq());
            tick.paintShape(pDC);
          }
          break;
        // Any other position falls back to the same placement as position 1.
        default:
          label.setLeft((projected[3]+projected[15]) / 2);
          label.setTop((projected[4] + projected[16])/2 - label.getHeight());
          break;
      }
      label.paintData(pDC);
    }
  }

  public override OZChartItem containsLabel(double X, double Y) {
    if (!XaGq()) {
      return null;
    }
    if (!xlmbQ.XeSq()) {
      return null;
    }
    if (!visible) {
      return null;
    }
    // Repeats paintData's placement, without the tick, so the label can be hit even before it is
    // painted; unlike paintData this does not check IsVisible.
    if (label != null) {
      switch (labelPos) {
        case 1:
        case 4:
        case 7:
          label.setLeft((projected[3] + projected[15]) / 2);
          label.setTop((projected[4] + projected[16]) / 2 - label.getHeight());
          break;
        case 2:
        case 5:
        case 8:
          label.setLeft((projected[3] + projected[15]) / 2);
          label.setTop((projected[4] + projected[16]) / 2 - label.getHeight() / 2);
          break;
        case 3:
        case 6:
        case 9:
          label.setLeft((projected[3] + projected[15]) / 2);
          label.setTop((projected[4] + projected[16]) / 2);
          break;
        case 10: {
            double dwLabelIndent = xlmbQ.XZNq();
            double dwMarkerSize = xlmbQ.XYNq();

            double labelX = (projected[3] + projected[15]) / 2;
            double labelY = (projected[4] + projected[16]) / 2;
            label.setLeft(labelX);
            label.setTop(labelY - label.getHeight() - dwLabelIndent - dwMarkerSize);
          }
          break;
        default:
          label.setLeft((projected[3]+projected[15]) / 2);
          label.setTop((projected[4] + projected[16])/2 - label.getHeight());
          break;
      }
      return label.contains(X, Y);
    }
    return null;
  }

  /// <summary>
  /// Averages the projected depth (slot v*3+2) of vertices 2, 3, 6 and 7, the four corners at
  /// height Y + H1; Scene3D sorts on this value.
  /// </summary>
  public override double getAVG() {
    double center = 0;
    center += projected[2*3+2];
    center += projected[3*3+2];
    center += projected[6*3+2];
    center += projected[7*3+2];
    return center / 4;
  }
  public override void paintCheck() {
    // With no vertices or fewer than 8 of them the shape is not visible and Transform is skipped.
    if (vertices == null || vertexCount <= 7) {
      visible = false;
      return;
    }
    Transform();
    visible = true;
  }

  public override void paintShape(OZCDC pDC) {
    if (!XaGq()) {
      return;
    }
    // This color value stops drawing here and also stops hit testing in contains and checkInRect.
    if (shapeColor == -268435456) {
      return;
    }
    if (!visible) {
      return;
    }
    // Vertices 1, 0, 4 and 5 form the quad along the lower edge, running from the front face to
    // the back face.
    paintRect(pDC, 1, 0, 4, 5, shapeColor);
  }
  public override void paintSelected(OZCDC pDC) {
    double wMarkerSize = xlmbQ.XIPq();
    // The drawn circle has radius marker size and is centered one marker size left of and above
    // the anchor.
    double orgX = (projected[3]+projected[15]) / 2 - wMarkerSize;
    double orgY = (projected[4] + projected[16]) / 2 - wMarkerSize;
    pDC.Ellipse(orgX - wMarkerSize, orgY - wMarkerSize,
                orgX+wMarkerSize, orgY+wMarkerSize);
  }
  public override OZChartItem contains(double X, double Y) {
    if (!XaGq()) {
      return null;
    }
    if (shapeColor == -268435456) {
      return null;
    }
    double x, y, w, h;
    double wMarkerSize = xlmbQ.XIPq();
    w = wMarkerSize * 2;
    h = wMarkerSize * 2;
    // Hit region is a circle of radius marker size centered on the anchor: with anchor (50,40) and
    // marker size 3, x is 47 and w is 6, so the center is 47+3=50.
    x = (projected[3] + projected[15]) / 2 - wMarkerSize;
    y = (projected[4] + projected[16]) / 2 - wMarkerSize;
    EllipseRegion rect = new EllipseRegion(x + w / 2, y + h / 2, w / 2, h / 2);
    if (rect.contains(X, Y)) {
      return this;
    }
    return null;
  }
  public override bool checkInRect(zbjZ rect) {
    if (!XaGq()) {
      return false;
    }
    if(shapeColor == -268435456) {
      return false;
    }
    double x, y, w, h;
    double wMarkerSize = xlmbQ.XIPq();
    w = wMarkerSize * 2;
    h = wMarkerSize * 2;
    x = (projected[3] + projected[15]) / 2 - wMarkerSize;
    y = (projected[4] + projected[16]) / 2 - wMarkerSize;
    EllipseRegion rect2 = new EllipseRegion(x + w / 2, y + h / 2, w / 2, h / 2);
    return rect2.checkInRect(rect);
  }
  public override string getToolTip() {
    // A NaN value yields an empty tool tip instead of the data point's text.
    if (double.IsNaN(value)) {
      return "";
    } else {
      return base.getToolTip();
    }
  }
  public override int getChartType() {
    return xgmbQ;
  }
  protected void paintRect(OZCDC pDC, int a1, int a2, int a3,
                     int a4, int c) {
    base.paintRect_super(a1, a2, a3, a4);
    if (hidden) {
      return;
    }
    int dt = xlmbQ.XHNq();
    // In the XbSq() mode only a 3D line is drawn from vertex 0 to vertex 1; the x and y
    // differences between vertex 4 and vertex 0 give its depth extent, and transparency passes 0
    // in place of dt.
    if (xlmbQ.XbSq()) {
      double X0 = polygon[1].xT3Q, Y0 = polygon[1].xU3Q;
      double X1 = polygon[0].xT3Q, Y1 = polygon[0].xU3Q;
      double lineWidth  = polygon[2].xT3Q - polygon[1].xT3Q;
      double lineHeight = polygon[1].xU3Q - polygon[2].xU3Q;
      oz.client.util.OZCurveUtil.drawLine3D(pDC, X0, Y0, X1, Y1, c,
        xlmbQ.isTransparent() ? 0 : dt, lineWidth, lineHeight);
      return;
    }
    // Transparent charts get only an outline in the shape color; otherwise the quad is filled
    // using dt and outlined in a darker shade of the same color.
    if (xlmbQ.isTransparent()) {
      drawPolygon(pDC, polygon, 4, c);
      return;
    }
    pDC.FillPolygon(polygon, 4, c, dt);
    drawPolygon(pDC, polygon, 4, zyuZ.darker(c));
  }
}
