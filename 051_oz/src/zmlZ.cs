	/// <summary>
	/// Adds a connecting line under the point marks of zllZ: paintShape draws the line first and
	/// then the marks through the base class. When XbSq() is set, the constructor builds a
	/// CardinalSpline through the point centers, which is drawn dashed with lineDash's two fields
	/// when XMRq() is set. With fewer than two collected points there is no curve and only marks
	/// appear. Without XbSq(), a pen path is traced through the centers instead.
	/// </summary>
	internal class zmlZ : zllZ
	{
		protected zajZ lineDash;

		protected CardinalSpline curve;

		public zmlZ(int i, OZList<zbjZ> r, bool w, int c, ChartProperty p)
			: base(i, r, w, c, p)
		{
			lineDash = xlmbQ.getSeriesLine(xHQ);
			if (xlmbQ.XbSq())
			{
				OZList<zajZ> curvePoints = new OZList<zajZ>();
				if (r.length() > 0)
				{
					zajZ firstPoint = new zajZ(r.GetAt(0).xCibQ, r.GetAt(0).xEibQ);
					curvePoints.Add(firstPoint);
					// Each later point is added and then added again unless it equals the first
					// point, so three distinct points give five entries.
					for (int idx = 1; idx < r.length(); idx++)
					{
						curvePoints.Add(new zajZ(r.GetAt(idx).xCibQ, r.GetAt(idx).xEibQ
							));
						if (firstPoint.xT3Q == r.GetAt(idx).xCibQ && firstPoint.xU3Q == r.GetAt(idx).xEibQ)
						{
							curvePoints.SetAt(curvePoints.length() - 1, new zajZ(r.GetAt(idx).xCibQ, r.
								GetAt(idx).xEibQ));
						}
						else
						{
							curvePoints.Add(new zajZ(r.GetAt(idx).xCibQ, r.GetAt(idx).xEibQ));
						}
					}
					if (curvePoints.length() > 1)
					{
						curve = new CardinalSpline(curvePoints, curvePoints.length());
					}
					else
					{
						curve = null;
					}
				}
				else
				{
					curve = null;
				}
			}
			else
			{
				curve = null;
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
						curve.drawDash(pDC, xZ3Q, xlmbQ.XmJq(), lineDash.xT3Q, lineDash.xU3Q);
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
				LinePen oldPen = pDC.SelectPen(pen);
				pDC.BeginPath();
				zbjZ prevRect = points.GetAt(0);
				for (int idx = 1; idx < points.GetCount(); idx++)
				{
					zbjZ rect = points.GetAt(idx);
					if (idx == 1)
					{
						pDC.MoveTo(prevRect.xCibQ, prevRect.xEibQ);
					}
					// With XMRq() set, the path gets only its starting MoveTo and no segments.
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
			base.paintShape(pDC);
		}
	}
