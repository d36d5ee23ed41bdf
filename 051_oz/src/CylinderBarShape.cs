/// <summary>
/// Builds a bar drawn as a cylinder: two curved end polygons made by ChartCurveFactory.makePolygon
/// at r.xCibQ and r.xDibQ, joined by a side polygon that MakeBody builds from each end's XzJq and
/// XxJq points. Painting, hit testing and rectangle checks all use these three polygons, and Offset
/// moves all three together so they stay aligned.
/// </summary>
internal class CylinderBarShape : BarDataShape {

	private const int EdgeDivisor = 10;

	/// <summary>
	/// End polygon at r.xDibQ; it is painted last, so it lies over the body.
	/// </summary>
	protected OZShapePolygon xPqbQ;

	/// <summary>
	/// End polygon at r.xCibQ; it is painted first.
	/// </summary>
	protected OZShapePolygon xQqbQ;

	/// <summary>
	/// Side polygon that joins both ends.
	/// </summary>
	protected OZShapePolygon xRqbQ;

	protected double x5pbQ;

	public CylinderBarShape(int i, zbjZ r, double thick, int c, ChartProperty p, ChartDataPoint t, int labelPos) : base(i, r, c, p, t, labelPos) {
		this.x5pbQ = thick;
		OZList<zajZ> points = new OZList<zajZ>();
		// Each end has four control points that lean by thick in both coordinates. With r.xCibQ =
		// 0, r.xEibQ = 0, r.xFibQ = 40, XWDq() = 40 and thick = 10, the points are (1, 20), (5,
		// 31), (9, 10) and (5, -1).
		points.Add(new zajZ(r.xCibQ + thick / 10.0, (r.xEibQ + r.xFibQ) / 2.0));
		points.Add(new zajZ(r.xCibQ + thick / 2.0, r.xFibQ - thick / 2.0 - r.XWDq() / 10.0));
		points.Add(new zajZ(r.xCibQ + thick - thick / 10.0, (r.xEibQ + r.xFibQ) / 2.0 - thick));
		points.Add(new zajZ(r.xCibQ + thick / 2.0, r.xEibQ - thick / 2.0 + r.XWDq() / 10.0));
		this.xQqbQ = ChartCurveFactory.makePolygon(points);
		points = null;
		points =  (new OZList<zajZ>());
		points.Add(new zajZ(r.xDibQ + thick / 10.0, (r.xEibQ + r.xFibQ) / 2.0));
		points.Add(new zajZ(r.xDibQ + thick / 2.0, r.xFibQ - thick / 2.0 - r.XWDq() / 10.0));
		points.Add(new zajZ(r.xDibQ + thick - thick / 10.0, (r.xEibQ + r.xFibQ) / 2.0 - thick));
		points.Add(new zajZ(r.xDibQ + thick / 2.0, r.xEibQ - thick / 2.0 + r.XWDq() / 10.0));
		this.xPqbQ = ChartCurveFactory.makePolygon(points);
		points = null;
		// MakeBody finds these points in each end's point list by exact coordinate equality. If a
		// point is not found there, that end adds only the point itself to the outline.
		zajZ bottomMin = xQqbQ.XzJq();
		zajZ bottomMax = xQqbQ.XxJq();
		zajZ topMin = xPqbQ.XzJq();
		zajZ topMax = xPqbQ.XxJq();
		this.xRqbQ = MakeBody(xPqbQ, xQqbQ, bottomMin, bottomMax, topMin, topMax);
	}

	/// <summary>
	/// The outline runs min_b, the kept bottom-end points, max_b, max_t, the kept top-end points,
	/// min_t, then min_b again. A point is kept by comparing its xT3Q-over-xU3Q difference ratio
	/// from the anchor point with the ratio of the whole line. Points that share the anchor's xU3Q
	/// are skipped, which also avoids a division by zero.
	/// </summary>
	public static OZShapePolygon MakeBody(OZShapePolygon circle_top, OZShapePolygon circle_bottom, 
		zajZ min_b, zajZ max_b, zajZ min_t, zajZ max_t) {
		OZList<zajZ> points = new OZList<zajZ>();
		points.Add(min_b);
		// If min_b and max_b share xU3Q, circle_bottom is never read, so a null end polygon is
		// accepted only in that case.
		if((max_b.xU3Q != min_b.xU3Q)) {
			zajZ[] pointList = circle_bottom.XkJq();
			int size = circle_bottom.getSize();
			double slope = (max_b.xT3Q - min_b.xT3Q) / (max_b.xU3Q - min_b.xU3Q);
			int startIndex = - 1;
			for(int i = 0; (i < size); i++) {
				if(((pointList[i].xT3Q == min_b.xT3Q) 
							&& (pointList[i].xU3Q == min_b.xU3Q))) {
					startIndex = i;
					break;
				}
			}
			if((startIndex >= 0)) {
				// The walk goes forward from startIndex to the end, then wraps around from 0.
				// Example: min_b = (0, 0) and max_b = (2, 4) give slope 0.5; the point (1, 3) has
				// ratio 1/3 and is kept, while (3, 1) has ratio 3 and is dropped.
				int j = startIndex;
				while((j < size)) {
					if(((pointList[j].xU3Q != min_b.xU3Q) 
								&& (((pointList[j].xT3Q - min_b.xT3Q) / (pointList[j].xU3Q - min_b.xU3Q)) <= slope))) {
						points.Add(pointList[j]);
					}
					j = (j + 1);
				}
				j = 0;
				while((j < startIndex)) {
					if(((pointList[j].xU3Q != min_b.xU3Q) 
								&& (((pointList[j].xT3Q - min_b.xT3Q) / (pointList[j].xU3Q - min_b.xU3Q)) <= slope))) {
						points.Add(pointList[j]);
					}
					j = (j + 1);
				}
			}
		}
		points.Add(max_b);
		points.Add(max_t);
		if((max_t.xU3Q != min_t.xU3Q)) {
			zajZ[] pointList2 = circle_top.XkJq();
			int topSize = circle_top.getSize();
			double topSlope = (max_t.xT3Q - min_t.xT3Q) / (max_t.xU3Q - min_t.xU3Q);
			int topStart = - 1;
			for(int k = 0; (k < topSize); k++) {
				if(((pointList2[k].xT3Q == max_t.xT3Q) 
							&& (pointList2[k].xU3Q == max_t.xU3Q))) {
					topStart = k;
					break;
				}
			}
			if((topStart >= 0)) {
				// This walk is anchored at max_t, goes backward in ring order and keeps ratios
				// that are >= topSlope.
				int l = (topStart - 1);
				while((l >= 0)) {
					if(((pointList2[l].xU3Q != max_t.xU3Q) 
								&& (((pointList2[l].xT3Q - max_t.xT3Q) / (pointList2[l].xU3Q - max_t.xU3Q)) >= topSlope))) {
						points.Add(pointList2[l]);
					}
					l = (l - 1);
				}
				l = (topSize - 1);
				while((l >= topStart)) {
					if(((pointList2[l].xU3Q != max_t.xU3Q) 
								&& (((pointList2[l].xT3Q - max_t.xT3Q) / (pointList2[l].xU3Q - max_t.xU3Q)) >= topSlope))) {
						points.Add(pointList2[l]);
					}
					l = (l - 1);
				}
			}
		}
		points.Add(min_t);
		points.Add(min_b);
		int count = points.GetCount();
		return new OZShapePolygon(points, count);
	}

	/// <summary>
	/// Nothing is drawn when XaGq() is false or xZ3Q equals -268435456.
	/// </summary>
	public override void paintShape(OZCDC pDC) {
		if(( ! XaGq())) {
			return;
		}
		if((xZ3Q 
					== - 268435456)) {
			return;
		}
		if(xlmbQ.isTransparent()) {
			drawPolygon(pDC, xQqbQ.XkJq(), xQqbQ.getSize(), xZ3Q);
			drawPolygon(pDC, xRqbQ.XkJq(), xRqbQ.getSize(), xZ3Q);
			drawPolygon(pDC, xPqbQ.XkJq(), xPqbQ.getSize(), xZ3Q);
			return;
		}
		// Fill order matters: the body covers part of the xQqbQ end, and the xPqbQ end then covers
		// the body. Both ends use brighter(xZ3Q), and outlines are drawn only when X3Rq() is true.
		int transparency = xlmbQ.XHNq();
		pDC.FillPolygon(xQqbQ.XkJq(), xQqbQ.getSize(), 
                        zyuZ.brighter(xZ3Q), transparency);
		if(xlmbQ.X3Rq()) {
			drawPolygon2(pDC, xQqbQ.XkJq(), xQqbQ.getSize(), 
                         zyuZ.darker_brighter(
                                              zyuZ.brighter(xZ3Q), xlmbQ.XYOq()));
		}
		pDC.FillPolygon(xRqbQ.XkJq(), xRqbQ.getSize(), xZ3Q, transparency);
		if(xlmbQ.X3Rq()) {
			drawPolygon2(pDC, xRqbQ.XkJq(), xRqbQ.getSize(), 
                         zyuZ.darker_brighter(xZ3Q, xlmbQ.XYOq()));
		}
		pDC.FillPolygon(xPqbQ.XkJq(), xPqbQ.getSize(), 
                        zyuZ.brighter(xZ3Q), transparency);
		if(xlmbQ.X3Rq()) {
			drawPolygon2(pDC, xPqbQ.XkJq(), xPqbQ.getSize(), 
                         zyuZ.darker_brighter(
                                              zyuZ.brighter(xZ3Q), xlmbQ.XYOq()));
		}
	}

	public override void paintSelected(OZCDC pDC) {
		pDC.Polygon(xRqbQ.XkJq(), xRqbQ.getSize());
	}

	/// <summary>
	/// The body is tested first, then each end. The same XaGq and color checks as in paintShape
	/// keep an undrawn bar from being hit.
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
		if(xQqbQ.contains(X, Y)) {
			return this;
		}
		if(xPqbQ.contains(X, Y)) {
			return this;
		}
		return null;
	}

	/// <summary>
	/// Returns true only when all three polygons pass.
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
		if(( ! xQqbQ.checkInRect(rect))) {
			return false;
		}
		if(( ! xPqbQ.checkInRect(rect))) {
			return false;
		}
		return true;
	}

	/// <summary>
	/// The second coordinate is always the midpoint of xcqbQ.xEibQ and xcqbQ.xFibQ; only the first
	/// coordinate depends on the label position.
	/// </summary>
	public override void initLabelPos() {
		if((xGobQ == null)) {
			return;
		}
		if(xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
			this.initBarLabelPos(((xcqbQ.xCibQ + xcqbQ.xDibQ) / 2.0), ((xcqbQ.xEibQ + xcqbQ.xFibQ) / 2.0), false);
		}
		else {
			if(xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
				this.initBarLabelPos(xcqbQ.xCibQ, ((xcqbQ.xEibQ + xcqbQ.xFibQ) / 2.0), false);
			}
			else {
				this.initBarLabelPos(xcqbQ.xDibQ, ((xcqbQ.xEibQ + xcqbQ.xFibQ) / 2.0), false);
			}
		}
	}

	public override int getChartType() {
		return xambQ;
	}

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
	}

}
