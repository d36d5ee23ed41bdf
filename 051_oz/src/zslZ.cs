/// <summary>
/// Builds a bar from flat four-point faces between two ends, scaled by the same rule as the zXkZ
/// constructor, and stores them in inherited polygon fields. After base construction, the
/// constructor sets xdqbQ to 2 and calls XAJq, which rebuilds six polygons from xcqbQ, x5pbQ, xEibQ
/// and xOqbQ. Label placement reads the corners of xXpbQ, and selection outlines a six-point shape
/// taken from xXpbQ and xzrbQ.
/// </summary>
internal class zslZ : PyramidBarShape {

	public zslZ(int i, zbjZ r, double thick, int c, ChartProperty p, double t1, double t2, ChartDataPoint t, int labelPos) : base(i, r, thick, c, p, t1, t2, t, labelPos, false) {
		xdqbQ = 2;
		XAJq();
	}

	public override void initLabelPos() {
		if((xGobQ == null)) {
			return;
		}
		// The center label uses the mean of xXpbQ's four corners. The bottom position uses the
		// start side (corners 0 and 1) and any other position uses the end side (corners 2 and 3),
		// each placed at the midpoint of its two second coordinates.
		if(xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
			this.initBarLabelPos(((((xXpbQ.XkJq()[0].xT3Q + xXpbQ.XkJq()[1].xT3Q) + xXpbQ.XkJq()[2].xT3Q) + xXpbQ.XkJq()[3].xT3Q) / 
					4.0), ((((xXpbQ.XkJq()[0].xU3Q    + xXpbQ.XkJq()[1].xU3Q) +     xXpbQ.XkJq()[2].xU3Q) + 
				xXpbQ.XkJq()[3].xU3Q) / 4.0), false);
		}
		else {
			if(xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(),  ! xAobQ)) {
				this.initBarLabelPos(xXpbQ.XkJq()[0].xT3Q, ((xXpbQ.XkJq()[0].xU3Q 
                                                                 + xXpbQ.XkJq()[1].xU3Q) 
                                                               / 2.0), false);
			}
			else {
				this.initBarLabelPos(xXpbQ.XkJq()[2].xT3Q, ((xXpbQ.XkJq()[2].xU3Q 
                                                                 + xXpbQ.XkJq()[3].xU3Q) 
                                                                     / 2.0), false);
			}
		}
	}

	/// <summary>
	/// The outline traces xXpbQ corners 1 and 0 on the t1 side, then xzrbQ's two depth-shifted
	/// corners, then xXpbQ corners 3 and 2 on the t2 side. The count passed to Polygon is fixed at
	/// 6.
	/// </summary>
	public override void paintSelected(OZCDC pDC) {
		zajZ[] pointList = xXpbQ.XkJq();
		zajZ[] pointList2 = xzrbQ.XkJq();
		OZList<zajZ> points = new OZList<zajZ>();
		points.push(new zajZ(pointList[1].xT3Q, pointList[1].xU3Q));
		points.push(new zajZ(pointList[0].xT3Q, pointList[0].xU3Q));
		points.push(new zajZ(pointList2[1].xT3Q, pointList2[1].xU3Q));
		points.push(new zajZ(pointList2[2].xT3Q, pointList2[2].xU3Q));
		points.push(new zajZ(pointList[3].xT3Q, pointList[3].xU3Q));
		points.push(new zajZ(pointList[2].xT3Q, pointList[2].xU3Q));
		pDC.Polygon(points.toArray(), 6);
	}

	/// <summary>
	/// Applies the same offset, scale, height, depth and top formulas as the zXkZ constructor to
	/// x5pbQ, xEibQ and xOqbQ, with s = +1 when xEibQ &gt;= xOqbQ. Each corner lies at xcqbQ.xDibQ
	/// minus an offset. A depth-shifted corner adds the depth to the first coordinate and subtracts
	/// it from the second.
	/// </summary>
	public void XAJq() {
		double startOffset = this.xEibQ - (this.xEibQ >= this.xOqbQ ? 1 : - 1) * (this.xcqbQ.XaEq() - this.xEibQ) * this.x5pbQ / 2.0 / this.xcqbQ.XaEq();
		double startScale = (startOffset + (this.xEibQ >= this.xOqbQ ? 1 : - 1) * this.x5pbQ / 2.0) / (this.xcqbQ.XaEq() + (this.xEibQ >= this.xOqbQ ? 1 : - 1) * this.x5pbQ / 2.0);
		double startHeight = startScale * this.xcqbQ.XWDq();
		double startDepth = startScale * this.x5pbQ;
		double startTop = this.xcqbQ.xEibQ + (this.xcqbQ.XaEq() - startOffset) * (this.xcqbQ.XWDq() - this.x5pbQ) / 2.0 / (this.xcqbQ.XaEq() + (this.xEibQ >= this.xOqbQ ? 1 : - 1) * this.x5pbQ / 2.0);
		double endOffset = this.xOqbQ - (this.xEibQ >= this.xOqbQ ? 1 : - 1) * (this.xcqbQ.XaEq() - this.xOqbQ) * this.x5pbQ / 2.0 / this.xcqbQ.XaEq();
		double endScale = (endOffset + (this.xEibQ >= this.xOqbQ ? 1 : - 1) * this.x5pbQ / 2.0) / (this.xcqbQ.XaEq() + (this.xEibQ >= this.xOqbQ ? 1 : - 1) * this.x5pbQ / 2.0);
		double endHeight = endScale * this.xcqbQ.XWDq();
		double endDepth = endScale * this.x5pbQ;
		double endTop = this.xcqbQ.xEibQ + (this.xcqbQ.XaEq() - endOffset) * (this.xcqbQ.XWDq() - this.x5pbQ) / 2.0 / (this.xcqbQ.XaEq() + (this.xEibQ >= this.xOqbQ ? 1 : - 1) * this.x5pbQ / 2.0);
		if((this.xEibQ < this.xOqbQ)) {
			startOffset = (this.xcqbQ.XaEq() - startOffset);
			endOffset = (this.xcqbQ.XaEq() - endOffset);
		}
		OZList<zajZ> points = new OZList<zajZ>();
		// xXpbQ is the front face: the start side's corners at startTop and startTop +
		// startHeight, then the end side's corners in reverse order.
		points.push(new zajZ((this.xcqbQ.xDibQ - startOffset), startTop));
		points.push(new zajZ((this.xcqbQ.xDibQ - startOffset), (startTop    + startHeight)));
		points.push(new zajZ((this.xcqbQ.xDibQ - endOffset), (endTop 
						+ endHeight)));
		points.push(new zajZ((this.xcqbQ.xDibQ - endOffset), endTop));
		this.xXpbQ = new OZShapePolygon(points, 4);
		points = null;
		points =  (new OZList<zajZ>());
		// xzrbQ joins the front face's startTop/endTop edge to its depth-shifted copy.
		points.push(new zajZ((this.xcqbQ.xDibQ - startOffset), startTop));
		points.push(new zajZ(((this.xcqbQ.xDibQ - startOffset) + startDepth), (startTop - startDepth)));
		points.push(new zajZ(((this.xcqbQ.xDibQ - endOffset) + endDepth), (endTop 
						- endDepth)));
		points.push(new zajZ((this.xcqbQ.xDibQ - endOffset), endTop));
		this.xzrbQ = new OZShapePolygon(points, 4);
		points = null;
		points =  (new OZList<zajZ>());
		// x1pbQ does the same for the edge at startTop + startHeight and endTop + endHeight.
		points.push(new zajZ((this.xcqbQ.xDibQ - startOffset), (startTop    + startHeight)));
		points.push(new zajZ(((this.xcqbQ.xDibQ - startOffset) + startDepth), ((startTop - startDepth) 
						+ startHeight)));
		points.push(new zajZ(((this.xcqbQ.xDibQ - endOffset) + endDepth), ((endTop - endDepth) 
						+ endHeight)));
		points.push(new zajZ((this.xcqbQ.xDibQ - endOffset), (endTop 
						+ endHeight)));
		this.x1pbQ = new OZShapePolygon(points, 4);
		points = null;
		points =  (new OZList<zajZ>());
		points.push(new zajZ(((this.xcqbQ.xDibQ - startOffset) + startDepth), ((startTop - startDepth) 
						+ startHeight)));
		points.push(new zajZ(((this.xcqbQ.xDibQ - startOffset) + startDepth), ((startTop - startDepth) 
						+ startHeight)));
		points.push(new zajZ(((this.xcqbQ.xDibQ - endOffset) + endDepth), ((endTop - endDepth) 
						+ endHeight)));
		points.push(new zajZ(((this.xcqbQ.xDibQ - endOffset) + endDepth), ((endTop - endDepth) 
						+ endHeight)));
		this.x2pbQ = new OZShapePolygon(points, 4);
		points = null;
		points =  (new OZList<zajZ>());
		// xArbQ and xBrbQ are the end faces, each formed by one side's front edge and its
		// depth-shifted copy.
		points.push(new zajZ((this.xcqbQ.xDibQ - startOffset), startTop));
		points.push(new zajZ(((this.xcqbQ.xDibQ - startOffset) + startDepth), (startTop - startDepth)));
		points.push(new zajZ(((this.xcqbQ.xDibQ - startOffset) + startDepth), ((startTop - startDepth) 
						+ startHeight)));
		points.push(new zajZ((this.xcqbQ.xDibQ - startOffset), (startTop    + startHeight)));
		this.xArbQ = new OZShapePolygon(points, 4);
		points = null;
		points =  (new OZList<zajZ>());
		points.push(new zajZ((this.xcqbQ.xDibQ - endOffset), endTop));
		points.push(new zajZ(((this.xcqbQ.xDibQ - endOffset) + endDepth), (endTop - endDepth)));
		points.push(new zajZ(((this.xcqbQ.xDibQ - endOffset) + endDepth), ((endTop - endDepth) 
						+ endHeight)));
		points.push(new zajZ((this.xcqbQ.xDibQ - endOffset), (endTop 
						+ endHeight)));
		this.xBrbQ = new OZShapePolygon(points, 4);
	}

	public override int getChartType() {
		return x9lbQ;
	}

	/// <summary>
	/// xEibQ and xOqbQ each change by x - y in total; for example, Offset(5, 2) adds 3 to each.
	/// </summary>
	public override void Offset(double x, double y) {
		base.Offset(x, y);
		xEibQ = xEibQ - y;
		xOqbQ = xOqbQ - y;
		xEibQ = (xEibQ + x);
		xOqbQ = (xOqbQ + x);
	}

}
