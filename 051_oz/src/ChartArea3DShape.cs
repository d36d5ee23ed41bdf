/// <summary>
/// Chart series shapes that paint themselves onto an OZCDC: a 3D area made of a front polygon, two
/// side polygons and lists of extra polygons; an error-bar marker; a 3D line drawn as thick quads;
/// a 2D line drawn as splines or as a path; and a shape that only reports its chart type. Each
/// paintShape that draws returns early when XaGq() is false or the color xZ3Q equals -268435456,
/// then draws its parts and ends with base.paintShape. The line shapes read their segment lists
/// from index 1 on and drop a segment that does not start where the last one ended. SetPrev joins a
/// 3D area to the area before it, so it must run before paintShape for the join to show.
/// </summary>
internal class ChartArea3DShape : ChartSeriesShape
{

	/// <summary>
	/// Values for x4pbQ: the constructor stores 1 when bHorizontal is false and 2 when it is true;
	/// the rest of the class compares x4pbQ with the literals 1 and 2.
	/// </summary>
	protected const int xVpbQ = 1;
	protected const int xWpbQ = 2;

	/// <summary>
	/// Front polygon. It is drawn shifted by x3pbQ in some branches and shifted back afterwards, so
	/// its stored coordinates stay unshifted between calls.
	/// </summary>
	protected OZShapePolygon xXpbQ;
	/// <summary>
	/// Left side polygon; SetPrev may set it to null, and paintShape then skips it.
	/// </summary>
	protected OZShapePolygon xYpbQ;
	/// <summary>
	/// Right side polygon; SetPrev may set it to null, and paintShape then skips it.
	/// </summary>
	protected OZShapePolygon xZpbQ;

	/// <summary>
	/// Extra polygons passed in by the caller; may be null, in which case paintShape skips them.
	/// </summary>
	protected OZList<OZShapePolygon> x1pbQ;
	/// <summary>
	/// Polygons drawn behind the front in the semi-transparent branch. They start as one quad from
	/// the side polygons, and SetPrev replaces them with the previous area's extra polygons.
	/// </summary>
	protected OZList<OZShapePolygon> x2pbQ;

	/// <summary>
	/// Depth offset: right polygon vertex 1 minus vertex 0. For example, vertices (10,20) and
	/// (14,16) give (4,-4).
	/// </summary>
	protected zajZ x3pbQ = new zajZ();
	protected int x4pbQ;

	/// <summary>
	/// Delegates with bHorizontal false, so x4pbQ becomes 1.
	/// </summary>
	public ChartArea3DShape(int i, OZShapePolygon p1, OZShapePolygon p_L, OZShapePolygon p_R, OZList<OZShapePolygon> p3, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : this(i, p1, p_L, p_R, p3, c, p, pChild, colP, false)
	{
	}

	public ChartArea3DShape(int i, OZShapePolygon p1, OZShapePolygon p_L, OZShapePolygon p_R, OZList<OZShapePolygon> p3, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bHorizontal) : base(i, c, p, pChild, colP)
	{
		if (bHorizontal)
		{
			x4pbQ = 2;
		}
		else
		{
			x4pbQ = 1;
		}
		xXpbQ = p1;
		xYpbQ = p_L;
		xZpbQ = p_R;
		x1pbQ = p3;

		// Needs xZpbQ to be non-null with at least two vertices.
		x3pbQ.xT3Q = xZpbQ.XkJq()[1].xT3Q - xZpbQ.XkJq()[0].xT3Q;
		x3pbQ.xU3Q = xZpbQ.XkJq()[1].xU3Q - xZpbQ.XkJq()[0].xU3Q;

		x2pbQ = new OZList<OZShapePolygon>();
		// Quad built from right vertices 0 and 1, then left vertices 1 and 0, in that order so the
		// outline closes without crossing.
		zajZ[] ppPt = new zajZ[4];
		ppPt[0] = new zajZ(xZpbQ.XkJq()[0]);
		ppPt[1] = new zajZ(xZpbQ.XkJq()[1]);
		ppPt[2] = new zajZ(xYpbQ.XkJq()[1]);
		ppPt[3] = new zajZ(xYpbQ.XkJq()[0]);
		x2pbQ.Add(new OZShapePolygon(ppPt, 4));

	}

	/// <summary>
	/// Replaces the front polygon with a band made of this polygon's inner vertices followed by
	/// pPrev's inner vertices in reverse. The first and last vertex of each polygon are dropped, so
	/// each polygon needs at least two vertices.
	/// </summary>
	public void SetPrev(ChartArea3DShape pPrev)
	{

		zajZ[] temp1 = xXpbQ.XkJq();
		int nLen1 = xXpbQ.getSize();
		zajZ[] temp2 = pPrev.xXpbQ.XkJq();
		int nLen2 = pPrev.xXpbQ.getSize();

		// Example: nLen1 5 and nLen2 4 give 5 points: slots 0 to 2 take temp1[1..3], slot 3 takes
		// temp2[2], and slot 4 takes temp2[1].
		zajZ[] ppPt = new zajZ[nLen1 + nLen2 - 4];
		for (int i = 1; i < nLen1 - 1; i++)
		{
			ppPt[i - 1] = temp1[i];
		}
		for (int i = nLen2 - 2; i > 0; i--)
		{
			ppPt[nLen1 + nLen2 - 4 - i] = temp2[i];
		}

		OZShapePolygon r = new OZShapePolygon(ppPt, nLen1 + nLen2 - 4);
		xXpbQ = r;

		// pDC later fills these behind the front, so the previous area's extra polygons show
		// through this one.
		x2pbQ.RemoveAll();
		for (int i = 0;i < pPrev.x1pbQ.GetCount();i++)
		{
			x2pbQ.Add(pPrev.x1pbQ.get(i).X1dq());
		}

		// Vertical case (x4pbQ 1): the right side is dropped when its first x is left of pPrev's,
		// and the left side is dropped when its first x is right of pPrev's. The horizontal case
		// compares y with the senses swapped.
		if (x4pbQ == 1)
		{
			if (xZpbQ.XkJq()[0].xT3Q < pPrev.xZpbQ.XkJq()[0].xT3Q)
			{
				xZpbQ = null;
			}
			if (xYpbQ.XkJq()[0].xT3Q > pPrev.xYpbQ.XkJq()[0].xT3Q)
			{
				xYpbQ = null;
			}
		}
		else
		{
			if (xZpbQ.XkJq()[0].xU3Q > pPrev.xZpbQ.XkJq()[0].xU3Q)
			{
				xZpbQ = null;
			}
			if (xYpbQ.XkJq()[0].xU3Q < pPrev.xYpbQ.XkJq()[0].xU3Q)
			{
				xYpbQ = null;
			}
		}
		// A kept side gets its first two vertices from pPrev's vertices 3 and 2, so pPrev's side
		// polygon must have at least four vertices.
		if (xZpbQ != null)
		{
			xZpbQ.XkJq()[0] = pPrev.xZpbQ.XkJq()[3];
			xZpbQ.XkJq()[1] = pPrev.xZpbQ.XkJq()[2];
		}

		if (xYpbQ != null)
		{
			xYpbQ.XkJq()[0] = pPrev.xYpbQ.XkJq()[3];
			xYpbQ.XkJq()[1] = pPrev.xYpbQ.XkJq()[2];
		}

	}

	/// <summary>
	/// Draw order: secondary polygons, then the shifted front and left side (semi-transparent
	/// only), then the extra polygons, the unshifted front, the right side, and finally base.
	/// </summary>
	public override void paintShape(OZCDC pDC)
	{
		if (!XaGq())
		{
			return;
		}

		if (xZ3Q == -268435456)
		{
			return;
		}

		int nColor;
		int nAlpha = xlmbQ.XHNq();

		OZShapePolygon r;

		bool bCross = xlmbQ.XyRq(), bReverse = xlmbQ.XMSq();
		// Transparent mode draws outlines only. The front is shifted by the depth offset and
		// shifted back before anything else uses it.
		if (xlmbQ.isTransparent())
		{
			xXpbQ.Offset(x3pbQ.xT3Q, x3pbQ.xU3Q);
			drawPolygon(pDC, xXpbQ.XkJq(), xXpbQ.getSize(), xZ3Q);
			xXpbQ.Offset(-x3pbQ.xT3Q, -x3pbQ.xU3Q);

			if (xYpbQ != null)
			{
				drawPolygon(pDC, xYpbQ.XkJq(), xYpbQ.getSize(), xZ3Q);
			}
		}
		else if (nAlpha < 255 && !pDC.isChartAreaFiguresAtGrayScale())
		{
			// This branch runs only when alpha is below 255 and the context is not grayscale.
			int nBrightColor = zyuZ.brighter(xZ3Q);
			//绘制接近主形状的辅助形状
			for (int i = 0; i < x2pbQ.GetCount(); i++)
			{
				// When x4pbQ is 1 and exactly one of bCross and bReverse is true, the list is
				// walked from its end.
				if (x4pbQ == 1 && bCross != bReverse) // 如果是旋转坐标系需要做特殊的处理
				{
					r = x2pbQ.get(x2pbQ.GetCount() -1 - i);
				}
				else
				{
					r = x2pbQ.get(i);
				}
				pDC.FillPolygon(r.XkJq(), r.getSize(), nBrightColor, nAlpha);
				if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
				{
					nColor = zyuZ.darker_brighter(nBrightColor,xlmbQ.XYOq());
					drawPolygon2(pDC, r.XkJq(), r.getSize(), nColor);
				}
			}

			// The shift is undone at the end of this branch. Without that, the front drawn later
			// would be offset twice.
			xXpbQ.Offset(x3pbQ.xT3Q,x3pbQ.xU3Q);

			if (xlmbQ.XPRq())
			{
				nColor = zyuZ.darker_brighter(xZ3Q ,xlmbQ.XkOq());
				int nDir;
				nDir = xlmbQ.XtMq();
				if (nDir == 0)
				{
					// With nDir 0, vertical areas use direction 2 from xZ3Q to nColor, and
					// horizontal ones use direction 1 with the colors swapped. Otherwise the low
					// 16 bits give the direction and any high bit swaps the colors; for example,
					// 0x00010003 gives direction 3 from nColor to xZ3Q.
					pDC.GradientInPoly((x4pbQ == 1) ? 2 : 1, (x4pbQ == 1) ? xZ3Q : nColor, (x4pbQ == 1) ? nColor : xZ3Q, nAlpha, xXpbQ);
				}
				else
				{
					pDC.GradientInPoly(nDir & 0xFFFF, ((nDir & 0xFFFF0000L) != 0) ? nColor : xZ3Q, ((nDir & 0xFFFF0000L) != 0) ? xZ3Q : nColor, nAlpha, xXpbQ);
				}
			}
			else
			{
				pDC.FillPolygon(xXpbQ.XkJq(), xXpbQ.getSize(), xZ3Q, nAlpha);
			}

			if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
			{
				nColor = zyuZ.darker_brighter(xZ3Q,xlmbQ.XYOq());
				drawPolygon2(pDC, xXpbQ.XkJq(), xXpbQ.getSize(), nColor);
			}
			xXpbQ.Offset(-x3pbQ.xT3Q, -x3pbQ.xU3Q);

			if (xYpbQ != null)
			{
				pDC.FillPolygon(xYpbQ.XkJq(), xYpbQ.getSize(), zyuZ.darker(xZ3Q), nAlpha);
				if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
				{
					nColor = zyuZ.darker_brighter(zyuZ.darker(xZ3Q),xlmbQ.XYOq());
					drawPolygon2(pDC, xYpbQ.XkJq(), xYpbQ.getSize(), nColor);
				}
			}
		}

		// Extra polygons use the brighter color. In grayscale the pattern is white at alpha 255
		// and the border is black.
		if (x1pbQ != null)
		{
			int nBrightColor = zyuZ.brighter(xZ3Q);
			for (int i = 0; i < x1pbQ.GetCount(); i++)
			{
				if (x4pbQ == 1 && bCross != bReverse) // 如果是旋转坐标系需要做特殊的处理
				{
					r = x1pbQ.get(x1pbQ.GetCount() -1 - i);
				}
				else
				{
					r = x1pbQ.get(i);
				}
				if (xlmbQ.isTransparent())
				{
					drawPolygon(pDC, r.XkJq(), r.getSize(), xZ3Q);
				}
				else
				{
					if (xlmbQ.XMRq() || pDC.isChartAreaFiguresAtGrayScale())
					{
						OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(xHQ), r, true, pDC.isChartAreaFiguresAtGrayScale() ? zyuZ.RGB(255, 255, 255) : nBrightColor, pDC.isChartAreaFiguresAtGrayScale() ? 255 : nAlpha, xlmbQ.X5Nq());
					}
					else
					{
						pDC.FillPolygon(r.XkJq(), r.getSize(), nBrightColor, nAlpha);
					}
					if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
					{
						if (pDC.isChartAreaFiguresAtGrayScale())
						{
							nColor = zyuZ.RGB(0, 0, 0);
						}
						else
						{
							nColor = zyuZ.darker_brighter(nBrightColor,xlmbQ.XYOq());
						}
						drawPolygon2(pDC, r.XkJq(), r.getSize(), nColor);
					}
				}
			}
		}

		//绘制主形状
		if (xlmbQ.isTransparent())
		{
			drawPolygon(pDC, xXpbQ.XkJq(), xXpbQ.getSize(), xZ3Q);
		}
		else
		{
			// A gradient fill is done only outside grayscale. It clears bDraw, so the pattern
			// painter gets false and the plain fill is skipped.
			bool bDraw = true;
			if (xlmbQ.XPRq() && !pDC.isChartAreaFiguresAtGrayScale())
			{
				nColor = zyuZ.darker_brighter(xZ3Q,xlmbQ.XkOq());
				int nDir;
				nDir = xlmbQ.XtMq();
				if (nDir == 0)
				{
					pDC.GradientInPoly((x4pbQ == 1) ? 2 : 1, (x4pbQ == 1) ? xZ3Q : nColor, (x4pbQ == 1) ? nColor : xZ3Q, nAlpha, xXpbQ);
				}
				else
				{
					pDC.GradientInPoly(nDir & 0xFFFF, ((nDir & 0xFFFF0000L) != 0) ? nColor : xZ3Q, ((nDir & 0xFFFF0000L) != 0) ? xZ3Q : nColor, nAlpha, xXpbQ);
				}
				bDraw = false;
			}
			if (xlmbQ.XMRq() || pDC.isChartAreaFiguresAtGrayScale())
			{
				OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(xHQ), xXpbQ, bDraw, pDC.isChartAreaFiguresAtGrayScale() ? zyuZ.RGB(255, 255, 255) : xZ3Q, pDC.isChartAreaFiguresAtGrayScale() ? 255 : nAlpha, xlmbQ.X5Nq());
			}
			else if (bDraw)
			{
				pDC.FillPolygon(xXpbQ.XkJq(), xXpbQ.getSize(), xZ3Q, nAlpha);
			}
			if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
			{
				if (pDC.isChartAreaFiguresAtGrayScale())
				{
					nColor = zyuZ.RGB(0, 0, 0);
				}
				else
				{
					nColor = zyuZ.darker_brighter(xZ3Q,xlmbQ.XYOq());
				}
				drawPolygon2(pDC, xXpbQ.XkJq(), xXpbQ.getSize(), nColor);
			}
		}

		// The right side uses the darker color. Its pattern depends on XMRq() alone, so in
		// grayscale without it the side gets a plain darker fill with a black border.
		if (xZpbQ != null)
		{
			if (xlmbQ.isTransparent())
			{
				drawPolygon(pDC, xZpbQ.XkJq(), xZpbQ.getSize(), xZ3Q);
			}
			else
			{
				if (xlmbQ.XMRq())
				{
					OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(xHQ), xZpbQ, true, pDC.isChartAreaFiguresAtGrayScale() ? zyuZ.RGB(255, 255, 255) : zyuZ.darker(xZ3Q), pDC.isChartAreaFiguresAtGrayScale() ? 255 : nAlpha, xlmbQ.X5Nq());
				}
				else
				{
					pDC.FillPolygon(xZpbQ.XkJq(), xZpbQ.getSize(), zyuZ.darker(xZ3Q), nAlpha);
				}
				if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
				{
					if (pDC.isChartAreaFiguresAtGrayScale())
					{
						nColor = zyuZ.RGB(0, 0, 0);
					}
					else
					{
						nColor = zyuZ.darker_brighter(zyuZ.darker(xZ3Q),xlmbQ.XYOq());
					}
					drawPolygon2(pDC, xZpbQ.XkJq(), xZpbQ.getSize(), nColor);
				}
			}
		}

		//处理基本信息
		base.paintShape(pDC);

	}

	public override int getChartType()
	{
		// Reports the chart type constant xNlbQ.
		return ChartArea3DShape.xNlbQ;
	}

}

internal class ErrorBarMarker : ChartPointMarker
{

	/// <summary>
	/// The y of the top and bottom bar ends; NaN means that bar is not drawn.
	/// </summary>
	private double x7pbQ;
	private double x8pbQ;

	public ErrorBarMarker(int i, zbjZ r, double tEr_pos, double bEr_pos, double o, int c, ChartProperty p, ChartDataPoint t, int labelPos) : base(i, null, o, c, p, t, labelPos)
	{

		xcqbQ = r;
		if (r != null)
		{
			// When r is null, xlqbQ is left as the base constructor set it.
			double b = xlmbQ.XJPq();
			xlqbQ = new EllipseRegion(r.xDibQ, r.xFibQ, b, b);
		}

		x7pbQ = tEr_pos;
		x8pbQ = bEr_pos;
	}

	public override void paintShape(OZCDC pDC)
	{

		base.paintShape(pDC);

		// Half-width of each cap. For example, XfPq() 3 gives a cap from x-4 to x+4 around the
		// marker point.
		double nT = xlmbQ.XfPq() + 1;
		if (!double.IsNaN(x7pbQ))
		{
			// Vertical stem from the marker point to the bar end, then a horizontal cap at the
			// end, both in the series color with width 1.
			drawThickLine(pDC, xlqbQ.xT3Q, xlqbQ.xU3Q, xlqbQ.xT3Q, x7pbQ, xlmbQ.getSeriesColor(xHQ), 1);
			drawThickLine(pDC, xlqbQ.xT3Q - nT, x7pbQ, xlqbQ.xT3Q + nT, x7pbQ, xlmbQ.getSeriesColor(xHQ), 1);
		}

		if (!double.IsNaN(x8pbQ))
		{
			drawThickLine(pDC, xlqbQ.xT3Q, xlqbQ.xU3Q, xlqbQ.xT3Q, x8pbQ, xlmbQ.getSeriesColor(xHQ), 1);
			drawThickLine(pDC, xlqbQ.xT3Q - nT, x8pbQ, xlqbQ.xT3Q + nT, x8pbQ, xlmbQ.getSeriesColor(xHQ), 1);
		}
	}

	/// <summary>
	/// The bar ends hold only y values, so only y is added here; their x is read from xlqbQ at
	/// paint time.
	/// </summary>
	public override void Offset(double x, double y)
	{
		base.Offset(x, y);
		x7pbQ += y;
		x8pbQ += y;
	}
}

internal class Line3DSeriesShape : ChartSeriesShape
{

	/// <summary>
	/// Segments; the one at index 0 is never drawn.
	/// </summary>
	protected OZList<zbjZ> xcqbQ;

	/// <summary>
	/// Line thickness; each segment is widened by half of it on each side.
	/// </summary>
	protected double x5pbQ;

	public Line3DSeriesShape(int i, OZList<zbjZ> r, int c, double thick, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : base(i, c, p, pChild, colP)
	{
		xcqbQ = r;

		x5pbQ = thick;
	}

	public override void paintShape(OZCDC pDC)
	{
		if (!XaGq())
		{
			return;
		}

		if (xZ3Q == -268435456)
		{
			return;
		}

		// With no segments, only the base information is painted.
		if (xcqbQ.length() < 1)
		{
			base.paintShape(pDC);
			return;
		}

		xlmbQ.XzQq();
		bool bCross = xlmbQ.XyRq(), bReverse = xlmbQ.XMSq();
		zajZ[] ppPt;
		// Builds the drawable run. A segment after the first is kept only if it starts at the
		// previous end and XaEq() and XWDq() are not both 0. For example, with segments
		// (0,0)-(5,5), (5,5)-(9,2), (7,7)-(8,8) and (8,8)-(9,9), the third is dropped and the
		// fourth is kept.
		OZList<zbjZ> r = new OZList<zbjZ>();
		double nXOld = -1, nYOld = -1;
		for (int i = 1; i < xcqbQ.GetCount(); i++)
		{
			zbjZ r_t = xcqbQ.get(i);
			if (i == 1)
			{
				nXOld = r_t.xCibQ;
				nYOld = r_t.xEibQ;
			}
			else if (nXOld != r_t.xCibQ || nYOld != r_t.xEibQ || r_t.XaEq() == 0 && r_t.XWDq() == 0)
			{
				nXOld = r_t.xDibQ;
				nYOld = r_t.xFibQ;
				continue;
			}
			r.Add(new zbjZ(nXOld, nYOld, r_t.xDibQ, r_t.xFibQ));
			nXOld = r_t.xDibQ;
			nYOld = r_t.xFibQ;
		}

		bool bBorder = true;
		int nAlpha = xlmbQ.XHNq();

		// In the cross case, the quads are widened horizontally and walked from last to first, or
		// from first to last when bReverse is also set.
		if (bCross)
		{
			for (int i = r.GetCount() - 1; i >= 0; i--)
			{
				zbjZ r_t;
				if (bReverse)
				{
					r_t = r.get(r.GetCount() - 1 - i);
				}
				else
				{
					r_t = r.get(i);
				}

				if (r_t.XaEq() != 0 || r_t.XWDq() != 0)
				{
					int nColor;
					if (xlmbQ.XbSq())
					{
						// A segment with start y not above end y gets the full color, and the
						// others get the darker color; bReverse swaps this.
						if ((r_t.xEibQ >= r_t.xFibQ) != bReverse)
						{
							nColor = xZ3Q;
						}
						else
						{
							nColor = zyuZ.darker(xZ3Q);
						}
						// A transparent series passes alpha 0 to drawLine3D.
						oz.client.util.OZCurveUtil.drawLine3D(pDC, r_t.xCibQ + x5pbQ / 2, r_t.xEibQ, r_t.xDibQ + x5pbQ / 2, r_t.xFibQ, nColor, xlmbQ.isTransparent() ? 0 : nAlpha, -x5pbQ, 0);
					}
					else
					{
						ppPt = new zajZ[4];
						ppPt[0] = new zajZ(r_t.xCibQ + x5pbQ / 2, r_t.xEibQ);
						ppPt[1] = new zajZ(r_t.xDibQ + x5pbQ / 2, r_t.xFibQ);
						ppPt[2] = new zajZ(r_t.xDibQ - x5pbQ / 2, r_t.xFibQ);
						ppPt[3] = new zajZ(r_t.xCibQ - x5pbQ / 2, r_t.xEibQ);
					    if (xlmbQ.isTransparent())
					    {
						    drawPolygon(pDC, ppPt, 4, xZ3Q);
					    }
				        else
				        {
					        if ((r_t.xEibQ >= r_t.xFibQ) != bReverse)
					        {
						        nColor = xZ3Q;
					        }
					        else
					        {
						        nColor = zyuZ.darker(xZ3Q);
					        }

						    pDC.FillPolygon(ppPt, 4, nColor, nAlpha);

					        if (bBorder)
					        {
						        drawPolygon(pDC, ppPt, 4, zyuZ.darker(nColor));
					        }
				        }
					}
				}
			}
		}
		else
		{
			// Otherwise the quads are widened diagonally, by -t/2,+t/2 on one edge and +t/2,-t/2
			// on the other.
			for (int i = 0; i < r.GetCount(); i++)
			{
				zbjZ r_t;
				if (bReverse)
				{
					r_t = r.get(r.GetCount() - 1 - i);
				}
				else
				{
					r_t = r.get(i);
				}

				if (r_t.XaEq() != 0 || r_t.XWDq() != 0)
				{
					int nColor;
					if (xlmbQ.XbSq())
					{
						// Full color when the drop in y is at most the run in x, darker otherwise;
						// bReverse swaps this.
						if (((r_t.xEibQ - r_t.xFibQ) <= (r_t.xDibQ - r_t.xCibQ)) != bReverse)
						{
							nColor = xZ3Q;
						}
						else
						{
							nColor = zyuZ.darker(xZ3Q);
						}
						oz.client.util.OZCurveUtil.drawLine3D(pDC, r_t.xCibQ - x5pbQ / 2, r_t.xEibQ + x5pbQ / 2, r_t.xDibQ - x5pbQ / 2, r_t.xFibQ + x5pbQ / 2, nColor, xlmbQ.isTransparent() ? 0 : nAlpha, x5pbQ, x5pbQ);
					}
					else
					{
						ppPt = new zajZ[4];
						ppPt[0] = new zajZ(r_t.xCibQ - x5pbQ / 2, r_t.xEibQ + x5pbQ / 2);
						ppPt[1] = new zajZ(r_t.xDibQ - x5pbQ / 2, r_t.xFibQ + x5pbQ / 2);
						ppPt[2] = new zajZ(r_t.xDibQ + x5pbQ / 2, r_t.xFibQ - x5pbQ / 2);
						ppPt[3] = new zajZ(r_t.xCibQ + x5pbQ / 2, r_t.xEibQ - x5pbQ / 2);
    				    if (xlmbQ.isTransparent())
				        {
					        drawPolygon(pDC, ppPt, 4, xZ3Q);
				        }
 			            else
			            {
				            if (((r_t.xEibQ - r_t.xFibQ) <= (r_t.xDibQ - r_t.xCibQ)) != bReverse)
				            {
					            nColor = xZ3Q;
				            }
				            else
				            {
					            nColor = zyuZ.darker(xZ3Q);
				            }

					        pDC.FillPolygon(ppPt, 4, nColor, nAlpha);

				            if (bBorder)
				            {
					            drawPolygon(pDC, ppPt, 4, zyuZ.darker(nColor));
				            }
			            }
					}
				}
			}
		}

		base.paintShape(pDC);
	}



	public override int getChartType()
	{
		return Line3DSeriesShape.xPlbQ;
	}
}

internal class LineSeriesShape : ChartSeriesShape
	{


	/// <summary>
	/// Segments for the 2D path; the one at index 0 is never drawn.
	/// </summary>
	protected OZList<zbjZ> xcqbQ;

	/// <summary>
	/// Splines, built only when XbSq() is true and there is at least one segment; otherwise null.
	/// </summary>
	protected OZList<CardinalSpline> xqrbQ;
	protected bool xnnbQ;

	protected double xrrbQ;

	public LineSeriesShape(int i, OZList<zbjZ> r, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : base(i, c, p, pChild, colP)
	{

		xcqbQ = r;
		xnnbQ = xlmbQ.XzQq() == 1;
		xrrbQ = xlmbQ.XmJq();

		if (xlmbQ.XbSq())
		{
			if (xcqbQ == null || xcqbQ.GetCount() < 1)
			{
				xqrbQ = null;
				return; // Chart CurveNC  data null 异常退出
			}
			// The spline mode flag and whether p.XMNq() differs from 2 are both passed on to the
			// factory.
			xqrbQ = ChartCurveFactory.newInstance(r, xnnbQ, !(p.XMNq() == 2));
		}
		else
		{
			xqrbQ = null;
		}
	}


	public double XmJq()
	{
		return xrrbQ;
	}

	/// <summary>
	/// This value only decides whether paintShape draws anything; the pen width comes from
	/// xlmbQ.XmJq().
	/// </summary>
	public void setLineThick(double thick)
	{
		xrrbQ = thick;
	}

	public override void paintShape(OZCDC pDC)
	{
		if (!XaGq())
		{
			return;
		}

		if (xZ3Q == -268435456)
		{
			return;
		}

		if (xrrbQ <= 0)
		{
			base.paintShape(pDC);
			return;
		}

		// The two coordinates of this point are passed to the dashed drawing calls.
		zajZ r_plotbounds = new zajZ(xlmbQ.getSeriesLine(xHQ));
		if (xlmbQ.XbSq())
		{
			if (xqrbQ != null)
			{
				for (int i = 0; i < xqrbQ.length(); i++)
				{
					CardinalSpline r = xqrbQ.GetAt(i);
					if (xlmbQ.XMRq())
					{
						r.drawDash(pDC, xZ3Q, xlmbQ.XmJq(), r_plotbounds.xT3Q, r_plotbounds.xU3Q);
					}
					else
					{
						r.draw(pDC, xZ3Q, xlmbQ.XmJq());
					}
				}
			}

			base.paintShape(pDC);
			return;
		}

		// line 2D
		if (xcqbQ.length() < 1)
		{
			base.paintShape(pDC);
			return;
		}

		// The brush is cleared and the pen selected for the path; both previous objects are
		// restored after EndPath.
		LinePen pen = pDC.CreateLinePen(xlmbQ.XmJq(), xZ3Q);
		FillBrush oldbrush = pDC.SelectBrush(null);
		LinePen oldpen = pDC.SelectPen(pen);
		pDC.BeginPath();

		// nLen carries the dash position from one segment to the next, and it restarts at 0
		// whenever the path moves to a new start.
		double nLen = 0;
		bool bDash = xlmbQ.XMRq();
		double nXOld = -1, nYOld = -1;
		for (int i = 1; i < xcqbQ.length(); i++)
		{
			zbjZ r = xcqbQ.get(i);
			if (i == 1)
			{
				pDC.MoveTo(r.xCibQ, r.xEibQ);
				nLen = 0;
			}
			else if (nXOld != r.xCibQ || nYOld != r.xEibQ || r.XaEq() == 0 && r.XWDq() == 0)
			{
				nXOld = r.xDibQ;
				nYOld = r.xFibQ;
				pDC.MoveTo(r.xDibQ, r.xFibQ);
				nLen = 0;
				continue;
			}
			if (bDash)
			{
				nLen = pDC.drawReturnLine(r.xCibQ, r.xEibQ, r.xDibQ, r.xFibQ, r_plotbounds.xT3Q, r_plotbounds.xU3Q, nLen);
			}
			else
			{
				pDC.LineTo(r.xDibQ, r.xFibQ);
			}
			nXOld = r.xDibQ;
			nYOld = r.xFibQ;
		}

		pDC.EndPath();
		pDC.SelectBrush(oldbrush);
		pDC.SelectPen(oldpen);

		base.paintShape(pDC);
	}

	public override int getChartType()
	{
		return LineSeriesShape.xOlbQ;
	}
}

/// <summary>
/// Adds no drawing of its own and reports only its chart type.
/// </summary>
internal class zVkZ : ChartSeriesShape
{

	/// <summary>
	/// Delegates with bDeleteChild true.
	/// </summary>
	public zVkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : this(i, c, p, pChild, colP, true)
	{
	}

	public zVkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild) : base(i, c, p, pChild, colP, bDeleteChild)
	{
	}

	public override int getChartType()
	{
		return zVkZ.x1lbQ;
	}

}
