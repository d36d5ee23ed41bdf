/// <summary>
/// Cone piece standing upright: a cone whose ends are cut at the two positions t1 and t2 along the
/// height of the bounds. Each end is an ellipse given by four points, sized as the pyramid piece
/// PyramidBarShape sizes its ends, and the body joins the outer sides of the two ellipses as on the cylinder.
/// </summary>
internal class zWkZ : BarDataShape {

	protected double x5pbQ;

	protected double xEibQ;

	protected double xOqbQ;

	protected OZShapePolygon startEllipse;

	protected OZShapePolygon endEllipse;

	protected OZShapePolygon body;

	public zWkZ(int i, zbjZ r, double thick, int c, ChartProperty p, double t1, double t2, ChartDataPoint t, int labelPos)
		: base(i, r, c, p, t, labelPos) {
		this.xEibQ = t1;
		this.xOqbQ = t2;
		this.x5pbQ = thick;
		buildFaces();
	}

	/// <summary>
	/// Each end is the cross-section of the full cone scaled by its distance from the apex, centred
	/// across the width of the bounds; the depth goes right and up.
	/// </summary>
	private void buildFaces() {
		double sign = (xEibQ >= xOqbQ ? 1 : - 1);
		double len = xcqbQ.XWDq();
		double startOffset = xEibQ - sign * (len - xEibQ) * x5pbQ / 2.0 / len;
		double startScale = (startOffset + sign * x5pbQ / 2.0) / (len + sign * x5pbQ / 2.0);
		double startWidth = startScale * xcqbQ.XaEq();
		double startDepth = startScale * x5pbQ;
		double startLeft = xcqbQ.xCibQ + (len - startOffset) * (xcqbQ.XaEq() - x5pbQ) / 2.0 / (len + sign * x5pbQ / 2.0);
		double endOffset = xOqbQ - sign * (len - xOqbQ) * x5pbQ / 2.0 / len;
		double endScale = (endOffset + sign * x5pbQ / 2.0) / (len + sign * x5pbQ / 2.0);
		double endWidth = endScale * xcqbQ.XaEq();
		double endDepth = endScale * x5pbQ;
		double endLeft = xcqbQ.xCibQ + (len - endOffset) * (xcqbQ.XaEq() - x5pbQ) / 2.0 / (len + sign * x5pbQ / 2.0);
		if((xEibQ < xOqbQ)) {
			startOffset = (len - startOffset);
			endOffset = (len - endOffset);
		}
		startEllipse = ellipse(startLeft, startWidth, startDepth, xcqbQ.xEibQ + startOffset);
		endEllipse = ellipse(endLeft, endWidth, endDepth, xcqbQ.xEibQ + endOffset);
		OZShapePolygon lower = lowerEnd();
		OZShapePolygon upper = upperEnd();
		body = CylinderShape.MakeBody(upper, lower, lower.XyJq(), lower.XwJq(), upper.XyJq(), upper.XwJq());
	}

	/// <summary>
	/// The four extremes of an end ellipse, as the cylinder places them: near, right, far and left,
	/// near and far moved in by a tenth of the depth and the sides by a tenth of the width.
	/// </summary>
	private static OZShapePolygon ellipse(double left, double width, double depth, double y) {
		OZList<zajZ> points = new OZList<zajZ>();
		points.Add(new zajZ(left + width / 2d, y - depth / 10d));
		points.Add(new zajZ(left + width + depth / 2d - width / 10d, y - depth / 2d));
		points.Add(new zajZ(left + width / 2d + depth, y - depth + depth / 10d));
		points.Add(new zajZ(left + depth / 2d + width / 10d, y - depth / 2d));
		return ChartCurveFactory.makePolygon(points);
	}

	private OZShapePolygon upperEnd() {
		return (startEllipse.XyJq().xU3Q <= endEllipse.XyJq().xU3Q) ? startEllipse : endEllipse;
	}

	private OZShapePolygon lowerEnd() {
		return (upperEnd() == startEllipse) ? endEllipse : startEllipse;
	}

	/// <summary>
	/// Painted back to front (lower end, body, upper end), so the upper ellipse covers the body.
	/// Transparent mode draws outlines only.
	/// </summary>
	public override void paintShape(OZCDC pDC) {
		if(( ! XaGq())) {
			return;
		}
		if((xZ3Q == - 268435456)) {
			return;
		}
		OZShapePolygon[] faces = new OZShapePolygon[] { lowerEnd(), body, upperEnd() };
		int[] colors = new int[] { zyuZ.brighter(xZ3Q), xZ3Q, zyuZ.brighter(xZ3Q) };
		if(xlmbQ.isTransparent()) {
			for(int n = 0; n < faces.Length; n++) {
				drawPolygon(pDC, faces[n].XkJq(), faces[n].getSize(), xZ3Q);
			}
			return;
		}
		int alpha = xlmbQ.XHNq();
		for(int n = 0; n < faces.Length; n++) {
			pDC.FillPolygon(faces[n].XkJq(), faces[n].getSize(), colors[n], alpha);
			if(xlmbQ.X3Rq()) {
				drawPolygon2(pDC, faces[n].XkJq(), faces[n].getSize(), zyuZ.darker_brighter(colors[n], xlmbQ.XYOq()));
			}
		}
	}

	public override void paintSelected(OZCDC pDC) {
		pDC.Polygon(body.XkJq(), body.getSize());
	}

	public override OZChartItem contains(double X, double Y) {
		if(( ! XaGq())) {
			return null;
		}
		if((xZ3Q == - 268435456)) {
			return null;
		}
		if(body.contains(X, Y) || startEllipse.contains(X, Y) || endEllipse.contains(X, Y)) {
			return this;
		}
		return null;
	}

	public override bool checkInRect(zbjZ rect) {
		if(( ! XaGq())) {
			return false;
		}
		if((xZ3Q == - 268435456)) {
			return false;
		}
		return body.checkInRect(rect) && startEllipse.checkInRect(rect) && endEllipse.checkInRect(rect);
	}

	public override void initLabelPos() {
		if((xGobQ == null)) {
			return;
		}
		zajZ[] u = upperEnd().XkJq();
		zajZ[] l = lowerEnd().XkJq();
		if(xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
			this.initBarLabelPos((u[0].xT3Q + l[0].xT3Q) / 2.0, (u[0].xU3Q + l[0].xU3Q) / 2.0);
		}
		else {
			if(xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
				this.initBarLabelPos(l[0].xT3Q, l[0].xU3Q);
			}
			else {
				this.initBarLabelPos(u[0].xT3Q, u[0].xU3Q);
			}
		}
	}

	public override int getChartType() {
		return x8lbQ;
	}

	/// <summary>
	/// The stored positions run along the height, so they shift by y.
	/// </summary>
	public override void Offset(double x, double y) {
		base.Offset(x, y);
		OZShapePolygon[] faces = new OZShapePolygon[] { startEllipse, endEllipse, body };
		for(int n = 0; n < faces.Length; n++) {
			if(faces[n] != null) {
				faces[n].Offset(x, y);
			}
		}
		xEibQ = (xEibQ + y);
		xOqbQ = (xOqbQ + y);
	}

}
