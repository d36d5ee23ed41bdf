/*
 * Builds one chart cell as an eight-corner 3D shape from a Box3D's coordinates and two heights,
 * then draws it, places and draws its optional caption label, and answers hit tests. The
 * constructor places the corners and copies a label template. paintCheck sets the xyobQ flag that
 * paintData and containsLabel require. Drawing and hit tests read values in xuobQ, anchoring the
 * label and the selection circle at the midpoint of entries 12/13 and 15/16.
 */
#region Using directives

using oz.client.util;
using System.Windows;


#endregion


internal class zfkZ : Shape3D
{
	/// <summary>
	/// True when H2 exceeds H1, using H1 after it is clamped to zero.
	/// </summary>
	protected bool xEobQ;
	/// <summary>
	/// Set when H1 arrives negative; paintRect then stops after paintRect_super.
	/// </summary>
	protected bool xFobQ;
	/// <summary>
	/// Raw data value for the cell; NaN makes getToolTip return an empty string.
	/// </summary>
	protected double xiQ;
	/// <summary>
	/// Caption label; null unless the constructor's label conditions hold.
	/// </summary>
	protected OZChartLabel xGobQ;

	/// <summary>
	/// The front four corners span height H1 at depth -xLrbQ, and the back four sit xeQ further
	/// back, running from H1 - H2 up to H1. For example, H1 = -5 and H2 = 3 give flat front corners
	/// at R.xKrbQ, back corners from R.xKrbQ - 3 to R.xKrbQ, and xEobQ true because 3 - 0 &gt; 0.
	/// </summary>
	public zfkZ(ChartDataPoint contents, Box3D R, double H1, double H2, double data)
		: base(contents, 8, R.xlmbQ)
	{
		xiQ = data;
		if(H1 < 0.0d)
		{
			xFobQ = true;
			H1 = 0.0d;
		}
		else
		{
			xFobQ = false;
		}

		xEobQ = H2 - H1 > 0.0d;

		addVert(R.xMrQ, R.xKrbQ, - R.xLrbQ);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, - R.xLrbQ);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, - R.xLrbQ);
		addVert(R.xMrQ, R.xKrbQ + H1, - R.xLrbQ);

		addVert(R.xMrQ, R.xKrbQ + H1 - H2, - R.xLrbQ - R.xeQ);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1 - H2, - R.xLrbQ - R.xeQ);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + H1, - R.xLrbQ - R.xeQ);
		addVert(R.xMrQ, R.xKrbQ + H1, - R.xLrbQ - R.xeQ);

		setColor(R.xZ3Q);

		// A label is made only when XeSq holds and contents has a non-null caption; otherwise
		// every label path below skips.
		if(xlmbQ.XeSq() && contents != null && contents.getCaption() != null)
		{
			xGobQ = xlmbQ.xTzbQ.get(9).copyLabel();
			// x1qbQ chooses between setCaption and setCaption_internal.
			if(contents.x1qbQ)
			{
				xGobQ.setCaption(contents.getCaption());
			}
			else
			{
				xGobQ.setCaption_internal(contents.getCaption());
			}
			xGobQ.setKey(contents.getKey());
			xGobQ.autoSizeOffSet(R.xFmbQ, 51);
		}
		else
		{
			xGobQ = null;
		}
	}

	public override OZChartLabel GetLabel()
	{
		return xGobQ;
	}

	public override void paintData(OZCDC pDC)
	{
		if(!XaGq())
		{
			return;
		}

		if(!xlmbQ.XeSq())
		{
			return;
		}

		if(!xyobQ)
		{
			return;
		}

		// Left is always the midpoint x. Cases 1/4/7 put the label's bottom on the midpoint, 2/5/8
		// centre it vertically, and 3/6/9 put its top there. Case 10 lifts it by both gaps, and
		// any other value falls back to the 1/4/7 placement.
		if(xGobQ != null && xGobQ.IsVisible())
		{
			switch(xzobQ)
			{
				case 1:
				case 4:
				case 7:
					xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2.0d);
					xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2.0d - xGobQ.getHeight());
					break;

				case 2:
				case 5:
				case 8:
					xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2.0d);
					xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2.0d - xGobQ.getHeight() / 2.0d);
					break;

				case 3:
				case 6:
				case 9:
					xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2.0d);
					xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2.0d);
					break;

				// With centre y 100, gaps 4 and 6 and label height 12, the label top is 78, and
				// the leader line runs from y 100 up to 90, meeting the label's bottom.
				case 10:
					double firstGap = xlmbQ.XZNq();
					double secondGap = xlmbQ.XYNq();
					double centerX = (xuobQ[12] + xuobQ[15]) / 2.0d;
					double centerY = (xuobQ[13] + xuobQ[16]) / 2.0d;

					xGobQ.setLeft(centerX);
					xGobQ.setTop(centerY - xGobQ.getHeight() - firstGap - secondGap);

					int lineColor = zyuZ.RGB(0, 0, 0);
					// XJRq selects the cell colour for the leader line; otherwise XXNq supplies
					// it.
					if(xlmbQ.XJRq())
					{
						lineColor = xZ3Q;
					}
					else
					{
						lineColor = xlmbQ.XXNq();
					}

					ChartStraightLine line = new ChartStraightLine(new zbjZ(centerX, centerY, centerX, centerY - firstGap - secondGap), lineColor, xlmbQ, xlmbQ.X1Nq());
					line.paintShape(pDC);

					break;

				default:
					xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2.0d);
					xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2.0d - xGobQ.getHeight());
					break;
			}
			xGobQ.paintData(pDC);
		}
	}

	public override OZChartItem containsLabel(double X, double Y)
	{
		if(!XaGq())
		{
			return null;
		}

		if(!xlmbQ.XeSq())
		{
			return null;
		}

		if(!xyobQ)
		{
			return null;
		}

		// Repeats paintData's placement, without the leader line, so the hit test uses the label
		// where it is drawn; a change to one switch must be made in the other. Unlike paintData,
		// it does not check IsVisible.
		if(xGobQ != null)
		{
			switch(xzobQ)
			{
				case 1:
				case 4:
				case 7:
					xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2.0d);
					xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2.0d - xGobQ.getHeight());
					break;

				case 2:
				case 5:
				case 8:
					xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2.0d);
					xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2.0d - xGobQ.getHeight() / 2.0d);
					break;

				case 3:
				case 6:
				case 9:
					xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2.0d);
					xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2.0d);
					break;

				case 10:
					double firstGap = xlmbQ.XZNq();
					double secondGap = xlmbQ.XYNq();
					double centerX = (xuobQ[12] + xuobQ[15]) / 2.0d;
					double centerY = (xuobQ[13] + xuobQ[16]) / 2.0d;

					xGobQ.setLeft(centerX);
					xGobQ.setTop(centerY - xGobQ.getHeight() - firstGap - secondGap);
					break;

				default:
					xGobQ.setLeft((xuobQ[12] + xuobQ[15]) / 2.0d);
					xGobQ.setTop((xuobQ[13] + xuobQ[16]) / 2.0d - xGobQ.getHeight());
					break;
			}
			return xGobQ.contains(X, Y);
		}

		return null;
	}

	/// <summary>
	/// Mean of xuobQ entries 8, 11, 20 and 23; for example, 2, 4, 6 and 8 give 5.
	/// </summary>
	public override double getAVG()
	{
		double result = 0.0d;
		result += xuobQ[8];
		result += xuobQ[11];
		result += xuobQ[20];
		result += xuobQ[23];
		return result / 4.0d;
	}

	public override void paintCheck()
	{
		// With no source or fewer than eight corners xyobQ is false and XAIq is skipped.
		if(xtobQ == null || xxobQ <= 7)
		{
			xyobQ = false;
			return;
		}
		XAIq();
		xyobQ = true;
	}

	public override void paintShape(OZCDC pDC)
	{
		if(!XaGq())
		{
			return;
		}

		// A colour equal to 0xF0000000 makes paintShape, contains and checkInRect all return
		// early.
		if(xZ3Q == unchecked((int) 0xF0000000))
		{
			return;
		}

		if(!xyobQ)
		{
			return;
		}

		paintRect(pDC, 1, 0, 4, 5, xZ3Q);
	}

	public override void paintSelected(OZCDC pDC)
	{
		double size = xlmbQ.XIPq();
		// The marker centre sits on the 12/15, 13/16 midpoint, where contains and checkInRect test.
		double cx = (xuobQ[12] + xuobQ[15]) / 2.0d;
		double cy = (xuobQ[13] + xuobQ[16]) / 2.0d;
		pDC.Ellipse(cx - size, cy - size, cx + size, cy + size);
	}

	public override OZChartItem contains(double X, double Y)
	{
		if(!XaGq())
		{
			return null;
		}

		if(xZ3Q == unchecked((int) 0xF0000000))
		{
			return null;
		}

		// cx and cy are offset by size and then shifted back, so the ellipse's radius is size on
		// both axes.
		double width, height;
		double size = xlmbQ.XIPq();
		width = size * 2.0d;
		height = size * 2.0d;
		double cx = (xuobQ[12] + xuobQ[15]) / 2.0d - size;
		double cy = (xuobQ[13] + xuobQ[16]) / 2.0d - size;

		// With cx = 10 and size 3 this is EllipseRegion(13, cy + 3, 3, 3).
		EllipseRegion rect = new EllipseRegion((cx - width / 2.0d) + width, (cy - height / 2.0d) + height, width / 2.0d, height / 2.0d);
		if(rect.contains(X, Y))
		{
			return this;
		}

		return null;
	}

	public override bool checkInRect(zbjZ rect)
	{
		if(!XaGq())
		{
			return false;
		}

		if(xZ3Q == unchecked((int) 0xF0000000))
		{
			return false;
		}

		double width, height;
		double size = xlmbQ.XIPq();
		width = size * 2.0d;
		height = size * 2.0d;
		double cx = (xuobQ[12] + xuobQ[15]) / 2.0d - size;
		double cy = (xuobQ[13] + xuobQ[16]) / 2.0d - size;

		EllipseRegion rectZ = new EllipseRegion((cx - width / 2.0d) + width, (cy - height / 2.0d) + height, width / 2.0d, height / 2.0d);
		return rectZ.checkInRect(rect);
	}

	public override string getToolTip()
	{
		// Only NaN fails self-equality, so a NaN data value yields an empty tooltip.
		if(xiQ != xiQ)
		{
			return "";
		}
		return base.getToolTip();
	}

	public override int getChartType()
	{
		return xgmbQ;
	}

	private void paintRect(OZCDC pDC, int a1, int a2, int a3, int a4, int c)
	{
		paintRect_super(a1, a2, a3, a4);

		// A cell built with a negative H1 draws nothing beyond paintRect_super.
		if(xFobQ)
		{
			return;
		}

		int baseColor = xlmbQ.XHNq();

		// Draws a 3D line from xkQ[1] to xkQ[0]. Its width is the x gap from point 1 to point 2,
		// and its height is the y gap from point 2 to point 1. Transparency passes 0 as the fill
		// colour.
		if(xlmbQ.XbSq())
		{
			double x = xkQ[1].xT3Q;
			double y = xkQ[1].xU3Q;

			double x1 = xkQ[0].xT3Q;
			double y1 = xkQ[0].xU3Q;

			double width = xkQ[2].xT3Q - xkQ[1].xT3Q;
			double height = xkQ[1].xU3Q - xkQ[2].xU3Q;

			OZCurveUtil.drawLine3D(pDC, x, y, x1, y1, c, xlmbQ.isTransparent() ? 0 : baseColor, width, height);
			return;
		}

		// Transparent charts get only an outline in c; otherwise the first four xkQ points are
		// filled using c and XHNq's colour and then outlined in a darker c.
		if(xlmbQ.isTransparent())
		{
			drawPolygon(pDC, xkQ, 4, c);
		}
		else
		{
			pDC.FillPolygon(xkQ, 4, c, baseColor);
			drawPolygon(pDC, xkQ, 4, zyuZ.darker(c));
		}
	}
}
