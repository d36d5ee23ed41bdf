	/// <summary>
	/// Draws one chart series as a line with no markers. The constructor keeps the point
	/// rectangles, reads the series dash setting and, in curved mode, turns the point centers into
	/// a cardinal spline and releases the list. paintShape draws either that spline, dashed or
	/// solid depending on XMRq, or a straight path through the stored points, then restores the
	/// previous pen and brush.
	/// </summary>
	internal class zilZ : ChartDataShape
	{
		protected OZList<zbjZ> points;

		protected zajZ lineDash;

		protected CardinalSpline curve;

		public zilZ(int i, OZList<zbjZ> r, int c, ChartProperty p)
			: base(i, c, p)
		{
			points = r;
			// Same curve construction as the marker-line series, but without markers.
			lineDash = xlmbQ.getSeriesLine(i);
			if (xlmbQ.XbSq())
			{
				OZList<zajZ> curvePoints = new OZList<zajZ>();
				if (r.length() > 0)
				{
					zajZ firstPoint = new zajZ(r.GetAt(0).xCibQ, r.GetAt(0).xEibQ);
					curvePoints.push(firstPoint);
					for (int idx = 1; idx < r.length(); idx++)
					{
						curvePoints.push(new zajZ(r.GetAt(idx).xCibQ, r.GetAt(idx).xEibQ)
							);
						// Example: inputs A, B, A give the curve points A, B, B, A, because the
						// return to A replaces its own copy instead of adding a second one.
						if (firstPoint.xT3Q == r.GetAt(idx).xCibQ && firstPoint.xU3Q == r.GetAt(idx).xEibQ)
						{
							curvePoints.SetAt(curvePoints.length() - 1, new zajZ(r.GetAt(idx).xCibQ, r.
								GetAt(idx).xEibQ));
						}
						else
						{
							curvePoints.push(new zajZ(r.GetAt(idx).xCibQ, r.GetAt(idx).xEibQ));
						}
					}
					// A single input point yields only one curve point, so no spline is built.
					if (curvePoints.length() > 1)
					{
						curve = new CardinalSpline(curvePoints, curvePoints.length());
					}
					else
					{
						curve = null;
					}
					// After a curve is built the raw points are dropped, so the straight-line
					// branch of paintShape cannot rely on them while this mode stays on.
					if (points != null)
					{
						points = null;
					}
				}
				else
				{
					curve = null;
				}
			}
		}

		public override void paintShape(OZCDC pDC)
		{
			if (!XaGq())
			{
				return;
			}
			if (xZ3Q == unchecked((int)(0xf0000000)))
			{
				return;
			}
			if (xlmbQ.XbSq())
			{
				if (curve != null)
				{
					if (xlmbQ.XMRq())
					{
						curve.drawDash(pDC, xZ3Q, xlmbQ.XmJq(), lineDash.xT3Q, lineDash.xU3Q
							);
					}
					else
					{
						curve.draw(pDC, xZ3Q, xlmbQ.XmJq());
					}
				}
			}
			else
			{
				LinePen pen = pDC.CreateLinePen(xlmbQ.XmJq(), xZ3Q);
				FillBrush oldBrush = pDC.SelectBrush(null);
				// The previous brush and pen are kept here so they can be selected again once the
				// path ends.
				LinePen oldPen = pDC.SelectPen(pen);
				pDC.BeginPath();
				zbjZ prevRect = points.GetAt(0);
				for (int idx = 1; idx < points.GetCount(); idx++)
				{
					zbjZ rect = points.GetAt(idx);
					// The starting move happens only once, so a single-point list leaves the path
					// empty.
					if (idx == 1)
					{
						pDC.MoveTo(prevRect.xCibQ, prevRect.xEibQ);
					}
					if (!xlmbQ.XMRq())
					{
						pDC.LineTo(rect.xCibQ, rect.xEibQ);
					}
					prevRect = rect;
				}
				pDC.EndPath();
				pDC.SelectBrush(oldBrush);
				pDC.SelectPen(oldPen);
			}
		}
	}
