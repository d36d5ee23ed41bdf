/// <summary>
/// Tapered box standing upright: a pyramid piece whose ends are cut at the two positions t1 and t2
/// along the height of the bounds. Its faces are four-point polygons: the front, the two depth
/// sides, the back and the two ends.
/// </summary>
internal class PyramidBarShape : BarDataShape {

	protected double x5pbQ;

	protected double xEibQ;

	protected double xOqbQ;

	protected OZShapePolygon xXpbQ;

	protected OZShapePolygon xzrbQ;

	protected OZShapePolygon x1pbQ;

	protected OZShapePolygon x2pbQ;

	protected OZShapePolygon xArbQ;

	protected OZShapePolygon xBrbQ;

	public PyramidBarShape(int i, zbjZ r, double thick, int c, ChartProperty p, double t1, double t2, ChartDataPoint t, int labelPos)
		: this(i, r, thick, c, p, t1, t2, t, labelPos, true) {
	}

	/// <summary>
	/// With makeFaces false the faces are left for the subclass, which builds them in its own
	/// orientation once the thickness and positions are set.
	/// </summary>
	public PyramidBarShape(int i, zbjZ r, double thick, int c, ChartProperty p, double t1, double t2, ChartDataPoint t, int labelPos, bool makeFaces) : base(i, r, c, p, t, labelPos) {
		this.xEibQ = t1;
		this.xOqbQ = t2;
		this.x5pbQ = thick;
		if(makeFaces) {
			buildFaces();
		}
	}

	/// <summary>
	/// The same start and end scaling as the lying piece, with height and width exchanged: each end
	/// is the cross-section of the full box scaled by its distance from the apex, centred across the
	/// width of the bounds, and the depth goes right and up.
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
		double startY = xcqbQ.xEibQ + startOffset;
		double endY = xcqbQ.xEibQ + endOffset;
		xXpbQ = face(startLeft, startY, startLeft + startWidth, startY,
				endLeft + endWidth, endY, endLeft, endY);
		// The side at the right edge; x1pbQ is the hidden one at the left edge.
		xzrbQ = face(startLeft + startWidth, startY, startLeft + startWidth + startDepth, startY - startDepth,
				endLeft + endWidth + endDepth, endY - endDepth, endLeft + endWidth, endY);
		x1pbQ = face(startLeft, startY, startLeft + startDepth, startY - startDepth,
				endLeft + endDepth, endY - endDepth, endLeft, endY);
		x2pbQ = face(startLeft + startDepth, startY - startDepth, startLeft + startWidth + startDepth, startY - startDepth,
				endLeft + endWidth + endDepth, endY - endDepth, endLeft + endDepth, endY - endDepth);
		xArbQ = face(startLeft, startY, startLeft + startDepth, startY - startDepth,
				startLeft + startWidth + startDepth, startY - startDepth, startLeft + startWidth, startY);
		xBrbQ = face(endLeft, endY, endLeft + endDepth, endY - endDepth,
				endLeft + endWidth + endDepth, endY - endDepth, endLeft + endWidth, endY);
	}

	private static OZShapePolygon face(double x0, double y0, double x1, double y1, double x2, double y2, double x3, double y3) {
		OZList<zajZ> points = new OZList<zajZ>();
		points.push(new zajZ(x0, y0));
		points.push(new zajZ(x1, y1));
		points.push(new zajZ(x2, y2));
		points.push(new zajZ(x3, y3));
		return new OZShapePolygon(points, 4);
	}

	/// <summary>
	/// The hidden faces are painted first, so the front, the right side and the upper end cover
	/// them. Transparent mode draws outlines only.
	/// </summary>
	public override void paintShape(OZCDC pDC) {
		if(( ! XaGq())) {
			return;
		}
		if((xZ3Q == - 268435456)) {
			return;
		}
		OZShapePolygon[] back = new OZShapePolygon[] { x2pbQ, x1pbQ, lowerEnd() };
		OZShapePolygon[] front = new OZShapePolygon[] { upperEnd(), xzrbQ, xXpbQ };
		// As on the plain 3D bar: a face seen from above is lighter, a face seen from the right darker.
		bool lying = (xdqbQ == HorizontalDirection);
		int[] colors = new int[] { lying ? zyuZ.darker(xZ3Q) : zyuZ.brighter(xZ3Q), lying ? zyuZ.brighter(xZ3Q) : zyuZ.darker(xZ3Q), xZ3Q };
		if(xlmbQ.isTransparent()) {
			for(int n = 0; n < front.Length; n++) {
				drawPolygon2(pDC, front[n].XkJq(), front[n].getSize(), xZ3Q);
			}
			return;
		}
		int transparency = xlmbQ.XHNq();
		if(transparency < 255) {
			for(int n = 0; n < back.Length; n++) {
				pDC.FillPolygon(back[n].XkJq(), back[n].getSize(), xZ3Q, transparency);
			}
		}
		for(int n = 0; n < front.Length; n++) {
			pDC.FillPolygon(front[n].XkJq(), front[n].getSize(), colors[n], transparency);
			if(xlmbQ.X3Rq()) {
				drawPolygon2(pDC, front[n].XkJq(), front[n].getSize(), zyuZ.darker_brighter(colors[n], xlmbQ.XYOq()));
			}
		}
	}

	/// <summary>
	/// The end that shows its face: the upper one of a standing piece, the right one of a lying
	/// piece.
	/// </summary>
	private OZShapePolygon upperEnd() {
		if(xdqbQ == HorizontalDirection) {
			return (xArbQ.XkJq()[0].xT3Q >= xBrbQ.XkJq()[0].xT3Q) ? xArbQ : xBrbQ;
		}
		return (xArbQ.XkJq()[0].xU3Q <= xBrbQ.XkJq()[0].xU3Q) ? xArbQ : xBrbQ;
	}

	private OZShapePolygon lowerEnd() {
		return (upperEnd() == xArbQ) ? xBrbQ : xArbQ;
	}

	public override OZChartItem contains(double X, double Y) {
		if(( ! XaGq())) {
			return null;
		}
		if((xZ3Q == - 268435456)) {
			return null;
		}
		if(xXpbQ.contains(X, Y) || xzrbQ.contains(X, Y) || upperEnd().contains(X, Y)) {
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
		return xXpbQ.checkInRect(rect) && xzrbQ.checkInRect(rect) && upperEnd().checkInRect(rect);
	}

	public override void initLabelPos() {
		if((xGobQ == null)) {
			return;
		}
		zajZ[] f = xXpbQ.XkJq();
		if(xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
			this.initBarLabelPos((f[0].xT3Q + f[1].xT3Q + f[2].xT3Q + f[3].xT3Q) / 4.0,
					(f[0].xU3Q + f[1].xU3Q + f[2].xU3Q + f[3].xU3Q) / 4.0);
		}
		else {
			if(xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
				this.initBarLabelPos((f[0].xT3Q + f[1].xT3Q) / 2.0, f[0].xU3Q);
			}
			else {
				this.initBarLabelPos((f[2].xT3Q + f[3].xT3Q) / 2.0, f[3].xU3Q);
			}
		}
	}

	/// <summary>
	/// The selection outline is the front face with the right side and the upper end around it.
	/// </summary>
	public override void paintSelected(OZCDC pDC) {
		zajZ[] f = xXpbQ.XkJq();
		zajZ[] s = xzrbQ.XkJq();
		zajZ[] e = upperEnd().XkJq();
		OZList<zajZ> points = new OZList<zajZ>();
		bool startBelow = (upperEnd() == xBrbQ);
		points.push(startBelow ? f[0] : f[3]);
		points.push(startBelow ? f[1] : f[2]);
		points.push(startBelow ? s[1] : s[2]);
		points.push(startBelow ? s[2] : s[1]);
		points.push(e[1]);
		points.push(startBelow ? f[3] : f[0]);
		pDC.Polygon(points.toArray(), 6);
	}

	public override int getChartType() {
		return x9lbQ;
	}

	/// <summary>
	/// The stored positions run along the height, so they shift by y.
	/// </summary>
	public override void Offset(double x, double y) {
		base.Offset(x, y);
		OZShapePolygon[] faces = new OZShapePolygon[] { xXpbQ, xzrbQ, x1pbQ, x2pbQ, xArbQ, xBrbQ };
		for(int n = 0; n < faces.Length; n++) {
			if(faces[n] != null) {
				faces[n].Offset(x, y);
			}
		}
		xEibQ = (xEibQ + y);
		xOqbQ = (xOqbQ + y);
	}

}
