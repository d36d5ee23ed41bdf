/// <summary>
/// Builds a bar whose two ends are scaled in proportion to their positions t1 and t2 along xcqbQ.
/// The constructor computes a position, size and depth for each end. Each end at least one unit
/// tall gets a curved polygon, and CylinderBarShape.MakeBody joins the two ends with a side
/// polygon. An end that is too small is left null and replaced by a single point, so the side
/// narrows to that point. Painting, hit testing, rectangle checks and label placement all branch on
/// which ends exist, and Offset shifts the polygons together with t1 and t2.
/// </summary>
internal class zXkZ : BarDataShape {

	private const int EdgeDivisor = 10;

	protected double x5pbQ;

	/// <summary>
	/// Holds t1. It is separate from the rectangle's own xEibQ, which is always read through xcqbQ.
	/// </summary>
	protected double xEibQ;

	/// <summary>
	/// Holds t2. Whether t1 or t2 is larger sets the sign s used throughout the constructor.
	/// </summary>
	protected double xOqbQ;

	/// <summary>
	/// End polygon at t2; it is null when that end is under one unit tall.
	/// </summary>
	protected OZShapePolygon xPqbQ;

	/// <summary>
	/// End polygon at t1; it is null when that end is under one unit tall.
	/// </summary>
	protected OZShapePolygon xQqbQ;

	protected OZShapePolygon xRqbQ;

	public zXkZ(int i, zbjZ r, double thick, int c, ChartProperty p, double t1, double t2, ChartDataPoint t, int labelPos) : base(i, r, c, p, t, labelPos) {
		this.xEibQ = t1;
		this.xOqbQ = t2;
		this.x5pbQ = thick;
		// Let s = +1 when t1 >= t2 and -1 otherwise, and let W = xcqbQ.XaEq(). Each end gets
		// offset o = t - s(W - t)thick/2/W and scale (o + s*thick/2)/(W + s*thick/2), and the
		// scale sets its height, depth and top. Example: W = 100, t1 = 100, t2 = 50 and thick = 10
		// give the start offset 100 with scale 1, and the end offset 47.5 with scale 0.5, so the
		// t2 end is half as tall and half as deep.
		double startOffset = xEibQ - (xEibQ >= xOqbQ ? 1 : - 1) * (xcqbQ.XaEq() - xEibQ) * thick / 2.0 / xcqbQ.XaEq();
		double startScale = (startOffset + (xEibQ >= xOqbQ ? 1 : - 1) * thick / 2.0) / (xcqbQ.XaEq() + (xEibQ >= xOqbQ ? 1 : - 1) * thick / 2.0);
		double startHeight = startScale * xcqbQ.XWDq();
		double startDepth = startScale * thick;
		double startTop = xcqbQ.xEibQ + (xcqbQ.XaEq() - startOffset) * (xcqbQ.XWDq() - thick) / 2.0 / (xcqbQ.XaEq() + (xEibQ >= xOqbQ ? 1 : - 1) * thick / 2.0);
		double endOffset = xOqbQ - (xEibQ >= xOqbQ ? 1 : - 1) * (xcqbQ.XaEq() - xOqbQ) * thick / 2.0 / xcqbQ.XaEq();
		double endScale = (endOffset + (xEibQ >= xOqbQ ? 1 : - 1) * thick / 2.0) / (xcqbQ.XaEq() + (xEibQ >= xOqbQ ? 1 : - 1) * thick / 2.0);
		double endHeight = endScale * xcqbQ.XWDq();
		double endDepth = endScale * thick;
		double endTop = xcqbQ.xEibQ + (xcqbQ.XaEq() - endOffset) * (xcqbQ.XWDq() - thick) / 2.0 / (xcqbQ.XaEq() + (xEibQ >= xOqbQ ? 1 : - 1) * thick / 2.0);
		// Offsets are measured back from xcqbQ.xDibQ. For t1 < t2 they are mirrored to W minus the
		// offset before use.
		if((xEibQ < xOqbQ)) {
			startOffset = (xcqbQ.XaEq() - startOffset);
			endOffset = (xcqbQ.XaEq() - endOffset);
		}
		// An end under one unit tall gets no polygon, and every later member checks for that null.
		if((startHeight < 1.0)) {
			this.xQqbQ = null;
		}
		else {
			OZList<zajZ> points = new OZList<zajZ>();
			// This is the same four-point shape as in CylinderBarShape, scaled by startDepth and
			// startHeight and placed at xcqbQ.xDibQ - startOffset.
			points.Add(new zajZ(((xcqbQ.xDibQ - startOffset) + startDepth / 10.0), (startTop + startHeight / 2.0)));
			points.Add(new zajZ(((xcqbQ.xDibQ - startOffset) + startDepth / 2.0), ((startTop + startHeight) 
								- startDepth / 2.0 
									- startHeight / 10.0)));
			points.Add(new zajZ(((xcqbQ.xDibQ - startOffset) + startDepth - startDepth / 10.0), (startTop 
							+ startHeight / 2.0 
								- startDepth)));
			points.Add(new zajZ(((xcqbQ.xDibQ - startOffset) + startDepth / 2.0), ((startTop - startDepth / 2.0) 
							+ startHeight / 10.0)));
			this.xQqbQ = ChartCurveFactory.makePolygon(points);
			points = null;
		}
		if((endHeight < 1.0)) {
			this.xPqbQ = null;
		}
		else {
			OZList<zajZ> points = new OZList<zajZ>();
			points.Add(new zajZ(((xcqbQ.xDibQ - endOffset) + endDepth / 10.0), (endTop + endHeight / 2.0)));
			points.Add(new zajZ(((xcqbQ.xDibQ - endOffset) + endDepth / 2.0), ((endTop + endHeight) 
								- endDepth / 2.0 
									- endHeight / 10.0)));
			points.Add(new zajZ(((xcqbQ.xDibQ - endOffset) + endDepth - endDepth / 10.0), (endTop 
							+ endHeight / 2.0 
								- endDepth)));
			points.Add(new zajZ(((xcqbQ.xDibQ - endOffset) + endDepth / 2.0), ((endTop - endDepth / 2.0) 
							+ endHeight / 10.0)));
			this.xPqbQ = ChartCurveFactory.makePolygon(points);
			points = null;
		}
		// For a missing end, min and max are two objects with equal coordinates. Because their
		// xU3Q values match, MakeBody never reads the null end polygon, and the side runs straight
		// to that point.
		zajZ bottomMin = null;
		zajZ bottomMax = null;
		if(xQqbQ != null) {
			bottomMin = xQqbQ.XzJq();
			bottomMax = xQqbQ.XxJq();
		} else {
			bottomMin = new zajZ(((xcqbQ.xDibQ - startOffset) + startDepth / 
							2.0), startTop - startHeight / 2.0 - startDepth / 2.0);
			bottomMax = new zajZ(((xcqbQ.xDibQ - startOffset) + startDepth / 
							2.0), startTop - startHeight / 2.0 - startDepth / 2.0);
		}
		zajZ topMin = null;
		zajZ topMax = null;
		if(xPqbQ != null) {
			topMin = xPqbQ.XzJq();
			topMax = xPqbQ.XxJq();
		} else {
			topMin = new zajZ(((xcqbQ.xDibQ - endOffset) + endDepth / 
							2.0), endTop - endHeight / 2.0 - endDepth / 2.0);
			topMax = new zajZ(((xcqbQ.xDibQ - endOffset) + endDepth / 
							2.0), endTop - endHeight / 2.0 - endDepth / 2.0);
		}
		// The top argument is the t2 end and the bottom argument is the t1 end, the same order
		// CylinderBarShape uses.
		this.xRqbQ = CylinderBarShape.MakeBody(xPqbQ, xQqbQ, 
                                    bottomMin, bottomMax, topMin, topMax);
	}

	public override void paintShape(OZCDC pDC) {
		if(( ! XaGq())) {
			return;
		}
		if((xZ3Q 
					== - 268435456)) {
			return;
		}
		// Missing ends are skipped in both the outline path and the fill path; the body is always
		// drawn.
		if(xlmbQ.isTransparent()) {
			if((xQqbQ != null)) {
				drawPolygon2(pDC, xQqbQ.XkJq(), xQqbQ.getSize(), xZ3Q);
			}
			drawPolygon2(pDC, xRqbQ.XkJq(), xRqbQ.getSize(), xZ3Q);
			if((xPqbQ != null)) {
				drawPolygon2(pDC, xPqbQ.XkJq(), xPqbQ.getSize(), xZ3Q);
			}
		}
		else {
			// The fill order matches CylinderBarShape: the t1 end, then the body, then the t2 end.
			int transparency = xlmbQ.XHNq();
			if((xQqbQ != null)) {
				pDC.FillPolygon(xQqbQ.XkJq(), xQqbQ.getSize(), 
                                zyuZ.brighter(xZ3Q), transparency);
				if(xlmbQ.X3Rq()) {
					drawPolygon2(pDC, 
                                xQqbQ.XkJq(), xQqbQ.getSize(), 
                                zyuZ.darker_brighter(
                                  zyuZ.brighter(xZ3Q), xlmbQ.XYOq()));
				}
			}
			pDC.FillPolygon(xRqbQ.XkJq(), xRqbQ.getSize(), xZ3Q, transparency);
			if(xlmbQ.X3Rq()) {
				drawPolygon2(pDC, xRqbQ.XkJq(), xRqbQ.getSize(), 
                             zyuZ.darker_brighter(xZ3Q, xlmbQ.XYOq()));
			}
			if((xPqbQ != null)) {
				pDC.FillPolygon(xPqbQ.XkJq(), xPqbQ.getSize(), 
                                zyuZ.brighter(xZ3Q), transparency);
				if(xlmbQ.X3Rq()) {
					drawPolygon2(pDC, 
                                xPqbQ.XkJq(), xPqbQ.getSize(), 
                                zyuZ.darker_brighter(
                                  zyuZ.brighter(xZ3Q), xlmbQ.XYOq()));
				}
			}
		}
	}

	public override void paintSelected(OZCDC pDC) {
		pDC.Polygon(xRqbQ.XkJq(), xRqbQ.getSize());
	}

	/// <summary>
	/// A null end can never be hit; the body is tested first.
	/// </summary>
	public override OZChartItem contains(double X, double Y) {
		if(( ! XaGq())) {
			return null;
		}
		if((xZ3Q 
					== - 268435456)) {
			return null;
		}
		if(xRqbQ.contains(X, Y)) {
			return this;
		}
		if(((xQqbQ != null) && xQqbQ.contains(X, Y))) {
			return this;
		}
		if(((xPqbQ != null) && xPqbQ.contains(X, Y))) {
			return this;
		}
		return null;
	}

	/// <summary>
	/// A null end counts as passing, so the result depends on the body and whichever ends exist.
	/// </summary>
	public override bool checkInRect(zbjZ rect) {
		if(( ! XaGq())) {
			return false;
		}
		if((xZ3Q 
					== - 268435456)) {
			return false;
		}
		if(( ! xRqbQ.checkInRect(rect))) {
			return false;
		}
		if(((xQqbQ != null) && ( ! xQqbQ.checkInRect(rect)))) {
			return false;
		}
		if(((xPqbQ != null) && ( ! xPqbQ.checkInRect(rect)))) {
			return false;
		}
		return true;
	}

	public override void initLabelPos() {
		if((xGobQ == null)) {
			return;
		}
		// If an end is null, the label uses the other end and the body point next to it. The
		// body's second-to-last point is min_t, and its first point is min_b. With both ends null,
		// the label goes to min_t.
		if((xPqbQ == null)) {
			if((xQqbQ == null)) {
				zajZ point1 = xRqbQ.XkJq()[(xRqbQ.getSize() 
								- 2)];
				this.initBarLabelPos(point1.xT3Q, point1.xU3Q, false);
				return;
			}
			// For the center position, three points are averaged: the XyJq and XwJq points of the
			// t1 end and the body's min_t point.
			if(xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
				zajZ point1 = xQqbQ.XyJq();
				zajZ point2 = xQqbQ.XwJq();
				zajZ point3 = xRqbQ.XkJq()[(xRqbQ.getSize() 
								- 2)];
				this.initBarLabelPos((((point1.xT3Q + point2.xT3Q) + point3.xT3Q) / 
						3.0), (((point1.xU3Q + point2.xU3Q) + point3.xU3Q) / 
						3.0), false);
			}
			else {
				if(xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(),  ! false)) {
					zajZ point1 = xQqbQ.XyJq();
					zajZ point2 = xQqbQ.XwJq();
					this.initBarLabelPos(point1.xT3Q, ((point1.xU3Q + point2.xU3Q) / 
						2.0), false);
				}
				else {
					zajZ point1 = xRqbQ.XkJq()[(xRqbQ.getSize() 
									- 2)];
					this.initBarLabelPos(point1.xT3Q, point1.xU3Q, false);
				}
			}
		}
		else {
			if((xQqbQ == null)) {
				// With only the t2 end, the same three-point average uses that end's points and
				// min_b.
				if(xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
					zajZ point1 = xPqbQ.XwJq();
					zajZ point2 = xPqbQ.XyJq();
					zajZ point3 = xRqbQ.XkJq()[0];
					this.initBarLabelPos((((point1.xT3Q + point2.xT3Q) + point3.xT3Q) / 
						3.0), (((point1.xU3Q + point2.xU3Q) + point3.xU3Q) / 
						3.0), false);
				}
				else {
					if(xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(),  true)) {
						zajZ point1 = xPqbQ.XwJq();
						zajZ point2 = xPqbQ.XyJq();
						this.initBarLabelPos(point1.xT3Q, ((point1.xU3Q + point2.xU3Q) / 
						2.0), false);
					}
					else {
						zajZ point1 = xRqbQ.XkJq()[0];
						this.initBarLabelPos(point1.xT3Q, point1.xU3Q, false);
					}
				}
			}
			else {
				// With both ends present, the center is the mean of XyJq and XwJq from each end.
				// The bottom position uses the t1 end, and any other position uses the t2 end.
				if(xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
					zajZ point1 = xQqbQ.XyJq();
					zajZ point2 = xQqbQ.XwJq();
					zajZ point3 = xPqbQ.XwJq();
					zajZ point4 = xPqbQ.XyJq();
					this.initBarLabelPos((((point1.xT3Q    + point2.xT3Q) +     point3.xT3Q) + point4.xT3Q) / 
						4.0, ((
                                                         (point1.xU3Q 
                                                            + point2.xU3Q) 
                                                            + point3.xU3Q) 
                                                              + point4.xU3Q) 
                                                                  / 4.0, false);
				} else {
					if(xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
						zajZ point1 = xQqbQ.XyJq();
						zajZ point2 = xQqbQ.XwJq();
						this.initBarLabelPos(point1.xT3Q, 
                                            ((point1.xU3Q + point2.xU3Q) / 
						2.0), false);
					} else {
						zajZ point1 = xPqbQ.XwJq();
						zajZ point2 = xPqbQ.XyJq();
						this.initBarLabelPos(point1.xT3Q, 
                                            ((point1.xU3Q + point2.xU3Q) / 2.0), 
                                            false);
					}
				}
			}
		}
	}

	public override int getChartType() {
		return x8lbQ;
	}

	/// <summary>
	/// t1 and t2 move with the first coordinate only, which keeps them in the same frame as the
	/// shifted polygons.
	/// </summary>
	public override void Offset(double x, double y) {
		base.Offset(x, y);
		if((xPqbQ != null)) {
			xPqbQ.Offset(x, y);
		}
		if((xQqbQ != null)) {
			xQqbQ.Offset(x, y);
		}
		if((xRqbQ != null)) {
			xRqbQ.Offset(x, y);
		}
		xEibQ = (xEibQ + x);
		xOqbQ = (xOqbQ + x);
	}

}
