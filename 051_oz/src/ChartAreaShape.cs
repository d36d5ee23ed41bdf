	/// <summary>
	/// Holds and paints the filled polygon for one area-chart series, whose first and last points
	/// are end points and whose interior points carry the data. When xlmbQ.XbSq() is set, the
	/// constructor replaces the interior with a spline. SetPrev can later turn the polygon into a
	/// band between this series and the previous one. Past its early returns, paintShape draws an
	/// outline only, or a gradient, pattern or plain fill with an optional border, and then runs
	/// the base painting.
	/// </summary>
	internal class ChartAreaShape : ChartSeriesShape
	{
		protected const int VERTICAL = 1;

		protected const int HORIZONTAL = 2;

		/// <summary>
		/// Shape that paintShape fills; SetPrev replaces it with a merged band, and a null value
		/// leaves painting to the base class alone.
		/// </summary>
		protected OZShapePolygon polygon;

		/// <summary>
		/// VERTICAL unless the constructor got bHorizontal; it only picks the gradient kind and
		/// color order when XtMq() is 0.
		/// </summary>
		protected int direction;

		public ChartAreaShape(int i, OZShapePolygon p1, int c, ChartProperty p, OZChartItemList
			 pChild, ChartPosition colP)
			: this(i, p1, c, p, pChild, colP, false)
		{
		}

		public ChartAreaShape(int i, OZShapePolygon p1, int c, ChartProperty p, OZChartItemList
			 pChild, ChartPosition colP, bool bHorizontal)
			: base(i, c, p, pChild, colP)
		{
			if (bHorizontal)
			{
				direction = HORIZONTAL;
			}
			else
			{
				direction = VERTICAL;
			}
			if (xlmbQ.XbSq())
			{
				OZList<zajZ> innerPoints = new OZList<zajZ>();
				// Only points 1 through size-2 go into the spline, so both end points stay exact;
				// with fewer than three points the spline gets no input.
				int size = p1.getSize();
				for (int idx = 1; idx < size - 1; idx++)
				{
					innerPoints.Add(p1.XkJq()[idx]);
				}
				CardinalSpline curve;
				// XMNq() equal to 2 picks CardinalSpline, any other value z3xZ.
				if (p.XMNq() == 2)
				{
					curve = new CardinalSpline(innerPoints, innerPoints.GetCount());
				}
				else
				{
					curve = new z3xZ(innerPoints, innerPoints.GetCount()
						);
				}
				OZList<zajZ> curvePoints = new OZList<zajZ>
					();
				curve.addPoint(curvePoints);
				curve = null;
				int curveCount = curvePoints.GetCount();
				// The curve output is framed by the original first and last points, e.g. 8 curve
				// points give a 10-point polygon.
				int total = curveCount + 2;
				zajZ[] points = new zajZ[total];
				points[0] = p1.XkJq()[0];
				int k;
				if (bHorizontal)
				{
					for (k = 0; k < curveCount; k++)
					{
						points[k + 1] = curvePoints.@get(k);
						// basicSeries puts the first point on the baseline, so this keeps spline
						// overshoot from passing that point's xT3Q; the vertical branch does the
						// same on xU3Q with a minimum.
						points[k + 1].xT3Q = zyuZ.__max(points[0].xT3Q, points[k + 1].xT3Q);
					}
				}
				else
				{
					for (k = 0; k < curveCount; k++)
					{
						points[k + 1] = curvePoints.@get(k);
						points[k + 1].xU3Q = zyuZ.__min(points[0].xU3Q, points[k + 1].xU3Q);
					}
				}
				points[total - 1] = p1.XkJq()[size - 1];
				polygon = new OZShapePolygon(points, total);
			}
			else
			{
				polygon = p1;
			}
		}

		/// <summary>
		/// Keeps this polygon's interior points in order and appends pPrev's interior points in
		/// reverse, dropping both end points of each, e.g. sizes 5 and 5 give own[1..3] then
		/// prev[3], prev[2], prev[1]. pPrev is read as it stands, so it must not be merged yet.
		/// </summary>
		public void SetPrev(ChartAreaShape pPrev)
		{
			zajZ[] ownPoints = polygon.XkJq();
			int ownSize = polygon.getSize();
			zajZ[] prevPoints = pPrev.polygon.XkJq();
			int prevSize = pPrev.polygon.getSize();
			zajZ[] merged = new zajZ[ownSize + prevSize - 4];
			int f;
			for (f = 1; f < ownSize - 1; f++)
			{
				merged[f - 1] = ownPoints[f];
			}
			int g;
			for (g = prevSize - 2; g > 0; g--)
			{
				merged[ownSize + prevSize - 4 - g] = prevPoints[g];
			}
			OZShapePolygon mergedPolygon = new OZShapePolygon(merged, ownSize + prevSize - 4);
			polygon = mergedPolygon;
		}

		public override void paintShape(OZCDC pDC)
		{
			if (!XaGq())
			{
				return;
			}
			// This color value means nothing is drawn, not even the base shape.
			if (xZ3Q == unchecked((int)(0xf0000000)))
			{
				return;
			}
			if (polygon == null)
			{
				base.paintShape(pDC);
				return;
			}
			if (xlmbQ.isTransparent())
			{
				drawPolygon(pDC, polygon.XkJq(), polygon.getSize(), xZ3Q);
			}
			else
			{
				int alpha = xlmbQ.XHNq();
				bool fillPlain = true;
				int color;
				if (xlmbQ.XPRq() && !pDC.isChartAreaFiguresAtGrayScale())
				{
					color = zyuZ.darker_brighter(xZ3Q, xlmbQ.XkOq()
						);
					int gradient = xlmbQ.XtMq();
					if (gradient == 0)
					{
						// With XtMq() 0 the direction sets the kind, 2 for vertical and 1 for
						// horizontal, and the color order.
						pDC.GradientInPoly(direction == VERTICAL ? 2 : 1, direction == VERTICAL ? xZ3Q : color, direction == VERTICAL
							 ? color : xZ3Q, alpha, polygon);
					}
					else
					{
						// Low 16 bits choose the gradient kind; any high bit swaps which end gets
						// the shaded color.
						pDC.GradientInPoly(gradient & 0xffff, (gradient & 0xffff0000L) != 0 ? color : xZ3Q, (gradient & 0xffff0000L
							) != 0 ? xZ3Q : color, alpha, polygon);
					}
					fillPlain = false;
				}
				if (xlmbQ.XMRq() || pDC.isChartAreaFiguresAtGrayScale())
				{
					// fillPlain tells the pattern painter whether a plain fill is still needed;
					// gray-scale forces a white, opaque pattern.
					OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(xHQ), polygon
						, fillPlain, pDC.isChartAreaFiguresAtGrayScale() ? zyuZ.RGB(255, 255, 255) : xZ3Q, pDC.isChartAreaFiguresAtGrayScale
						() ? 255 : alpha, xlmbQ.X5Nq());
				}
				else
				{
					if (fillPlain)
					{
						pDC.FillPolygon(polygon.XkJq(), polygon.getSize(), xZ3Q, alpha);
					}
				}
				if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
				{
					// Border is black in gray-scale, otherwise a shade of the series color from
					// XYOq().
					if (pDC.isChartAreaFiguresAtGrayScale())
					{
						color = zyuZ.RGB(0, 0, 0);
					}
					else
					{
						color = zyuZ.darker_brighter(xZ3Q, xlmbQ.XYOq());
					}
					drawPolygon2(pDC, polygon.XkJq(), polygon.getSize(), color);
				}
			}
			base.paintShape(pDC);
		}

		public override int getChartType()
		{
			return xMlbQ;
		}
	}
