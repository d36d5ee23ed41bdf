/*
 * A chart layout class that measures axis labels and titles, reserves insets for them in a shared
 * margin object, and then sets the spacing of the X axis and the left and right value axes.
 * commonjob fixes the order of these steps. The inset passes write fields that later steps read:
 * xZmbQ, xPnbQ, xQnbQ, x1nbQ and the margins in xGmbQ. calV and calV_X turn data values into
 * distances along an axis, on a linear or a log10 scale. The inset passes also call them to test
 * whether labels fit before the point where the axes cross.
 */
using System;

internal class zRjZ : zQjZ
{
	/// <summary>
	/// Set to 5.0 by the constructor. It is not read anywhere else in this class.
	/// </summary>
	protected double xtnbQ;

	/// <summary>
	/// Taken from p.X6Nq(). It is the divisor that gives xvnbQ.
	/// </summary>
	protected double xunbQ;

	/// <summary>
	/// Ratio p.X8Nq() / xunbQ. It is forced to 0 when xunbQ is 0, so the division can never produce
	/// Infinity or NaN.
	/// </summary>
	protected double xvnbQ;

	/// <summary>
	/// Height taken by the getXTitle text (set in X3Hq), later raised to fit the right getYTitle_R2
	/// text. calclabelYInset_R adds it to xGmbQ.xEibQ.
	/// </summary>
	protected double xZnbQ;

	/// <summary>
	/// Extra room reserved for the getYTitle_L/R labels. Both calibrateGraph methods and the inset
	/// loops subtract it from the value-axis span.
	/// </summary>
	protected double x1nbQ;

	/// <summary>
	/// Height of the second, staggered row of right-axis labels. It is 0 unless those labels are
	/// staggered.
	/// </summary>
	protected double x2nbQ;

	/// <summary>
	/// Height of the second, staggered row of left-axis labels. It is 0 unless those labels are
	/// staggered.
	/// </summary>
	protected double x3nbQ;

	public zRjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
		: base(pDC, m, p, s, t)
	{
		xtnbQ = 5.0;
		x2nbQ = 0.0;
		x3nbQ = 0.0;
		xunbQ = p.X6Nq();
		if (xunbQ == 0.0)
		{
			xvnbQ = 0.0;
		}
		else
		{
			xvnbQ = p.X8Nq() / xunbQ;
		}
		x1nbQ = 0.0;
		xZnbQ = 0.0;
	}

	protected override bool isAdditionalX()
	{
		return false;
	}

	protected override double getXTitle_Width_Legend()
	{
		return 0.0;
	}

	/// <summary>
	/// Runs the layout in a fixed order. The margins go first, then the legend and titles, then the
	/// label insets, then the axis spacing. When XLSq() is true, the X inset and the L/R
	/// calibration run after the X spacing, because the label heights they measure use xUnbQ. The
	/// right inset runs before the left one, because it adds xZnbQ to xGmbQ.xEibQ, and the left
	/// inset's fit loop reads that margin.
	/// </summary>
	protected void commonjob(OZSize d, bool haveXAxis)
	{
		xGmbQ = xlmbQ.XlOq();
		if (xlmbQ.XrSq())
		{
			double num;
			// The left title's need is reduced by half of xVnbQ, because that amount is already
			// part of the axis span. The right title keeps its full width plus 6.
			if (JavaStringMethods.length(xNmbQ.getYTitle_L()) > 0)
			{
				num = getLabelWidth(4, xNmbQ.getYTitle_L()) + 6.0;
				x1nbQ = zyuZ.__max(num - xVnbQ / 2.0, x1nbQ);
			}
			if (JavaStringMethods.length(xNmbQ.getYTitle_R()) > 0)
			{
				num = getLabelWidth(4, xNmbQ.getYTitle_R()) + 6.0;
				x1nbQ = zyuZ.__max(num, x1nbQ);
			}
		}
		XjGq();
		XhGq();
		calLegend(d, haveXAxis);
		drawLegend(d, true);
		xGmbQ.xEibQ += 3.0;
		X3Hq();
		drawTitle(d);
		drawBottomTitle(d);
		XSHq();
		XTHq();
		if (!xnnbQ)
		{
			XIGq();
		}
		if (!xlmbQ.XLSq())
		{
			calcLabelXInset(d);
			calibrateGraph_L(d);
			calibrateGraph_R(d);
		}
		calclabelYInset_R(d);
		calclabelYInset_L(d);
		if (xnnbQ)
		{
			calcTickInterval(d);
		}
		else
		{
			calibrateGraph_X(d);
		}
		if (xlmbQ.XLSq())
		{
			calcLabelXInset(d);
			calibrateGraph_L(d);
			calibrateGraph_R(d);
		}
	}

	/// <summary>
	/// With isAdditionalX false, as in this class, N ticks give N-1 intervals. Example: xTnbQ=5
	/// gives num=4, and a span of 400 gives xUnbQ=100 and xmnbQ=400. A count of 0 or 1 is raised to
	/// 1, so the division is never by zero.
	/// </summary>
	protected virtual void calcTickInterval(OZSize d)
	{
		int num = 1;
		if (isAdditionalX())
		{
			num = ((xTnbQ > 0) ? xTnbQ : 1);
		}
		else
		{
			num = ((xTnbQ - 1 > 0) ? (xTnbQ - 1) : 1);
		}
		if (xWnbQ)
		{
			xUnbQ = (double)xVnbQ / (double)num;
		}
		else
		{
			xUnbQ = (double)(d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xPnbQ - xQnbQ - xVnbQ - getGapL() - getGapR()) / (double)num;
		}
		xmnbQ = xUnbQ * (double)num;
	}

	/// <summary>
	/// Value-axis span = d.xGibQ minus both margins, xVnbQ, the X label inset xZmbQ and the title
	/// room x1nbQ. The false flag here and the true flag in calibrateGraph_R are what tell
	/// setGridIncrementV which axis is meant.
	/// </summary>
	protected void calibrateGraph_L(OZSize d)
	{
		if (xNmbQ.haveLR(1))
		{
			double gridIncrement = xVnbQ + xZmbQ + x1nbQ;
			setGridIncrementV(d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - gridIncrement, false);
		}
	}

	protected void calibrateGraph_R(OZSize d)
	{
		if (xNmbQ.haveLR(-1))
		{
			double gridIncrement = xVnbQ + xZmbQ + x1nbQ;
			setGridIncrementV(d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - gridIncrement, true);
		}
	}

	/// <summary>
	/// Turns a data value into a distance along the X axis. On a linear scale, the distance is
	/// (u-n), or (n-l) when xpnbQ is false, divided by the step xTmbQ and multiplied by the step
	/// length xUnbQ. Example: n=30, l=10, xTmbQ=10, xUnbQ=50 gives 100. On a log scale it is the
	/// fraction of decades. Example: n=100, l=1, xmnbQ=1000, xPmbQ=1 gives 2/3 of xUnbQ*xVmbQ.
	/// </summary>
	protected double calV_X(double u, double n, double l)
	{
		if (xsnbQ)
		{
			if (u <= 0.0 || n <= 0.0 || l <= 0.0)
			{
				// Log10 is undefined for values of 0 or less. Such input is placed at 0, or at the
				// full axis length when xpnbQ is true.
				if (!xpnbQ)
				{
					return 0.0;
				}
				return xUnbQ * (double)xVmbQ;
			}
			double num = xpnbQ ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
			if (num < 0.0)
			{
				return 0.0;
			}
			double num2 = Math.Log10(xmnbQ) - Math.Log10(xPmbQ);
			if (num2 <= 0.0)
			{
				return 0.0;
			}
			return num / num2 * (xUnbQ * (double)xVmbQ);
		}
		double num3 = xpnbQ ? (u - n) : (n - l);
		if (xTmbQ == 0.0 || num3 < 0.0)
		{
			return 0.0;
		}
		return num3 / xTmbQ * xUnbQ;
	}

	/// <summary>
	/// Same mapping as calV_X, but a zero step, or a value of 0 or less on a log scale, gives NaN
	/// instead of a position. Callers can then tell a point that can't be plotted from one that
	/// sits at 0. Negative distances still give 0.
	/// </summary>
	protected double calV_X_CheckNaN(double u, double n, double l)
	{
		if (xTmbQ == 0.0)
		{
			return double.NaN;
		}
		if (xsnbQ)
		{
			if (u <= 0.0 || n <= 0.0 || l <= 0.0)
			{
				return double.NaN;
			}
			double num = xpnbQ ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
			if (num < 0.0)
			{
				return 0.0;
			}
			double num2 = Math.Log10(xmnbQ) - Math.Log10(xPmbQ);
			if (num2 <= 0.0)
			{
				return 0.0;
			}
			return num / num2 * (xUnbQ * (double)xVmbQ);
		}
		double num3 = xpnbQ ? (u - n) : (n - l);
		if (xTmbQ == 0.0 || num3 < 0.0)
		{
			return 0.0;
		}
		return num3 / xTmbQ * xUnbQ;
	}

	/// <summary>
	/// Value-axis version of calV_X. It uses xrnbQ for log scale, xqnbQ for direction, the range
	/// xhnbQ..xinbQ, the step value xknbQ, the step length xjnbQ and the step count xlnbQ. Example:
	/// n=50, l=0, xknbQ=25, xjnbQ=40 gives 80.
	/// </summary>
	protected double calV(double u, double n, double l)
	{
		if (xrnbQ)
		{
			if (u <= 0.0 || n <= 0.0 || l <= 0.0)
			{
				if (!xqnbQ)
				{
					return 0.0;
				}
				return xjnbQ * xlnbQ;
			}
			double num = xqnbQ ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
			if (num < 0.0)
			{
				return 0.0;
			}
			double num2 = Math.Log10(xinbQ) - Math.Log10(xhnbQ);
			if (num2 <= 0.0)
			{
				return 0.0;
			}
			return num / num2 * (xjnbQ * xlnbQ);
		}
		double num3 = xqnbQ ? (u - n) : (n - l);
		if (xknbQ == 0.0 || num3 < 0.0)
		{
			return 0.0;
		}
		return num3 / xknbQ * xjnbQ;
	}

	/// <summary>
	/// Same as calV, but it returns NaN instead of 0 for a zero step, or for input of 0 or less on
	/// a log scale.
	/// </summary>
	protected double calV_CheckNaN(double u, double n, double l)
	{
		if (xknbQ == 0.0)
		{
			return double.NaN;
		}
		if (xrnbQ)
		{
			if (u <= 0.0 || n <= 0.0 || l <= 0.0)
			{
				return double.NaN;
			}
			double num = xqnbQ ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
			if (num < 0.0)
			{
				return 0.0;
			}
			double num2 = Math.Log10(xinbQ) - Math.Log10(xhnbQ);
			if (num2 <= 0.0)
			{
				return 0.0;
			}
			return num / num2 * (xjnbQ * xlnbQ);
		}
		double num3 = xqnbQ ? (u - n) : (n - l);
		if (xknbQ == 0.0 || num3 < 0.0)
		{
			return 0.0;
		}
		return num3 / xknbQ * xjnbQ;
	}

	/// <summary>
	/// Sets xZmbQ, the room for X-axis labels, and x2mbQ, the measured label size. Each label is
	/// measured on a copy of template 6, so the shared template is never changed. Every measured
	/// width gets 4 added.
	/// </summary>
	protected void calcLabelXInset(OZSize d)
	{
		if (!xWnbQ)
		{
			if (!xlmbQ.XnSq())
			{
				xZmbQ = 2.0;
				x2mbQ = xZmbQ;
			}
			else
			{
				int num = xlmbQ.X3Oq();
				OZChartLabel zPlZ2 = xlmbQ.xTzbQ.get(6).copyLabel();
				if (xlmbQ.XRSq())
				{
					zPlZ2.setInclined(45);
				}
				else if (xlmbQ.XLSq())
				{
					zPlZ2.applyWordWrap(false);
				}
				if (xnnbQ)
				{
					xZmbQ = 0.0;
					int depthCountRow = xNmbQ.getDepthCountRow();
					int num2 = 1;
					// One pass per depth row. With several rows, each row's widest label is stored
					// in labelXInsets, and 0 is stored for hidden rows. The total inset is the sum
					// of all visible rows, each at least 2.
					for (int i = 0; i < depthCountRow; i++)
					{
						xNmbQ.setDepthRow(i);
						if (!xNmbQ.isVisibleDepthRow())
						{
							if (depthCountRow > 1)
							{
								xNmbQ.labelXInsets().set(i, 0.0);
							}
							continue;
						}
						xNmbQ.first();
						double val = 2.0;
						int num3;
						while ((num3 = xNmbQ.next2(num)) > 0)
						{
							num2 = xNmbQ.getWidth(num3);
							zPlZ2.setCaption(xNmbQ.getRowName2());
							zPlZ2.setHeight(xUnbQ * (double)num2);
							zPlZ2.autoSizeOffSet(xFmbQ, 51);
							val = zyuZ.__max(val, zPlZ2.getWidth() + 4.0);
						}
						if (depthCountRow > 1)
						{
							xNmbQ.labelXInsets().set(i, val);
						}
						xZmbQ += val;
					}
					// Resets the depth cursor to row 0 so later code starts from the first row.
					xNmbQ.setDepthRow(0);
				}
				else if (xlmbQ.XzQq() == 3)
				{
					// A STRING pattern can't format dates, so a date pattern takes its place
					// before the captions are built.
					if (zyuZ.equals(zPlZ2.getPattern(), "STRING"))
					{
						zPlZ2.setPattern("d_yyyy-MM-dd");
					}
					oz.client.util.Calendar calendar = new oz.client.util.Calendar(xlmbQ.xUzbQ);
					calendar.setTime((long)xPmbQ);
					int num4 = num;
					// Only every num-th step is labelled (j = 0, num, 2num, ...). The calendar
					// moves forward num units after each label it measures.
					for (int j = 0; j <= xVmbQ; j++)
					{
						if (j == 0 || j == num4)
						{
							zPlZ2.setCaption(zyuZ._toJavaString(calendar.getTime()));
							zPlZ2.setHeight(xUnbQ * (double)num);
							zPlZ2.autoSizeOffSet(xFmbQ, 51);
							xZmbQ = zyuZ.__max(xZmbQ, zPlZ2.getWidth() + 4.0);
							calendar.calXDate((int)xlmbQ.XgQq(), num);
							if (j != 0)
							{
								num4 += num;
							}
						}
					}
					calendar = null;
				}
				else if (xsnbQ)
				{
					// One label per whole decade inside the range. Example: xPmbQ=1 and xmnbQ=1000
					// give 3, so 1, 10, 100 and 1000 are measured, and each gets a third of the
					// axis length.
					double num5 = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
					double num6 = xUnbQ * (double)xVmbQ;
					if (num5 != 0.0)
					{
						num6 /= num5;
					}
					for (int k = 0; (double)k <= num5; k++)
					{
						zPlZ2.setCaption(zyuZ._toJavaString(Math.Pow(10.0, Math.Ceiling(Math.Log10(xPmbQ)) + (double)k)));
						zPlZ2.setHeight(num6);
						zPlZ2.autoSizeOffSet(xFmbQ, 51);
						xZmbQ = zyuZ.__max(xZmbQ, zPlZ2.getWidth() + 4.0);
					}
				}
				else
				{
					int num7 = num;
					for (int l = 0; l <= xVmbQ; l++)
					{
						if (l == 0 || l == num7)
						{
							zPlZ2.setCaption(zyuZ._toJavaString(xTmbQ * (double)l + xPmbQ));
							zPlZ2.setHeight(xUnbQ * (double)num);
							zPlZ2.autoSizeOffSet(xFmbQ, 51);
							xZmbQ = zyuZ.__max(xZmbQ, zPlZ2.getWidth() + 4.0);
							if (l != 0)
							{
								num7 += num;
							}
						}
					}
				}
				zPlZ2 = null;
				// When the X labels sit at the point where the axes cross, the inset grows in
				// steps of 1 until the labels fit below the crossing value xMnbQ. Each step
				// shrinks the value axis with setGridIncrementV and maps xMnbQ again with calV.
				// xZmbQ becomes only the extra room needed, and x2mbQ keeps the measured size.
				if (!xlmbQ.XzRq() && xlmbQ.XKRq())
				{
					double val2 = 0.0;
					double val3 = 0.0;
					if (xNmbQ.haveLR(1))
					{
						reSetV(1);
						if (xMnbQ != xhnbQ && xknbQ != 0.0)
						{
							double num8 = 1.0;
							val2 = 0.0;
							while (true)
							{
								setGridIncrementV(d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - x1nbQ - val2 - xVnbQ, false);
								reSetV(1);
								num8 = xZmbQ - calV(xinbQ, xMnbQ, xhnbQ) - val2;
								if (num8 <= 0.0)
								{
									break;
								}
								val2 += 1.0;
							}
						}
					}
					if (xNmbQ.haveLR(-1))
					{
						reSetV(-1);
						if (xMnbQ != xhnbQ && xknbQ != 0.0)
						{
							double num8 = 1.0;
							val3 = 0.0;
							while (true)
							{
								setGridIncrementV(d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - x1nbQ - val3 - xVnbQ, true);
								reSetV(-1);
								num8 = xZmbQ - calV(xinbQ, xMnbQ, xhnbQ) - val3;
								if (num8 <= 0.0)
								{
									break;
								}
								val3 += 1.0;
							}
						}
					}
					x2mbQ = xZmbQ;
					xZmbQ = zyuZ.__max(val2, val3);
				}
				else
				{
					x2mbQ = xZmbQ;
				}
			}
		}
		// Room for the getXTitle2 text goes on top of the label inset.
		if (xlmbQ.XmSq() && JavaStringMethods.length(xNmbQ.getXTitle2()) > 0)
		{
			xZmbQ += getLabelWidth(3, xNmbQ.getXTitle2());
		}
		// Enforces a minimum margin XrOq(), measured from xGmbQ.xCibQ. If that minimum would leave
		// a negative span, it is cut back to leave 2 units. x2mbQ moves by the same amount as
		// xZmbQ, so the labels stay aligned.
		double num9 = xlmbQ.XrOq();
		if (xGmbQ.xCibQ + xZmbQ < num9)
		{
			if (d.xGibQ - xGmbQ.xDibQ - num9 - x1nbQ - xVnbQ < 0.0)
			{
				num9 = d.xGibQ - xGmbQ.xDibQ - 2.0 - x1nbQ - xVnbQ;
			}
			x2mbQ = x2mbQ + num9 - xGmbQ.xCibQ - xZmbQ;
			xZmbQ = num9 - xGmbQ.xCibQ;
		}
	}

	/// <summary>
	/// Resets xZnbQ and then sets it to the height of the getXTitle text when that title is shown.
	/// calclabelYInset_R later builds on this value.
	/// </summary>
	protected void X3Hq()
	{
		xZnbQ = 0.0;
		if (xlmbQ.XlSq() && JavaStringMethods.length(xNmbQ.getXTitle()) > 0)
		{
			double num = getLabelHeight(2, xNmbQ.getXTitle());
			xZnbQ = zyuZ.__max(xZnbQ, num);
		}
	}

	/// <summary>
	/// Measures the left value-axis labels on a copy of template 7, and sets xPnbQ (inset) and
	/// x3nbQ (second-row height). It exits with both left at their reset values when there is no
	/// left axis, and skips the title2 step in that case too.
	/// </summary>
	protected void calclabelYInset_L(OZSize d)
	{
		x3nbQ = 0.0;
		if (!xNmbQ.haveLR(1))
		{
			return;
		}
		reSetV(1);
		if (!xlmbQ.XtSq())
		{
			xPnbQ = 2.0;
		}
		else
		{
			xPnbQ = 2.0;
			OZChartLabel zPlZ2 = xlmbQ.xTzbQ.get(7).copyLabel();
			if (xlmbQ.XWSq())
			{
				zPlZ2.setInclined(45);
			}
			int num = xlmbQ.X4Oq();
			// When XRRq() is set, first tests whether any label is wider than its slot. If one is,
			// flag turns on staggering, and the label's size is cleared before the real measuring
			// pass.
			bool flag = xlmbQ.XRRq();
			if (flag)
			{
				flag = false;
				if (xrnbQ)
				{
					double num2 = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
					double num3 = xjnbQ * xlnbQ;
					if (num2 != 0.0)
					{
						num3 = xjnbQ / num2;
					}
					for (int i = 0; (double)i <= num2; i++)
					{
						double num4 = num3;
						double num5 = Math.Pow(10.0, Math.Ceiling(Math.Log10(xhnbQ)) + (double)i);
						if (!double.IsNaN(num5))
						{
							zPlZ2.setCaption(zyuZ._toJavaString(num5));
						}
						else
						{
							zPlZ2.setCaption("");
						}
						zPlZ2.autoSizeOffSet(xFmbQ, 51);
						if (num4 < zPlZ2.getWidth())
						{
							flag = true;
							break;
						}
					}
				}
				else
				{
					int num6 = num;
					for (int j = 0; j <= xlnbQ; j++)
					{
						if (j == 0 || j == num6)
						{
							double num4 = xjnbQ * (double)num;
							double num5 = xknbQ * (double)j + xhnbQ;
							if (!double.IsNaN(num5))
							{
								zPlZ2.setCaption(zyuZ._toJavaString(num5));
							}
							else
							{
								zPlZ2.setCaption("");
							}
							zPlZ2.autoSizeOffSet(xFmbQ, 51);
							if (num4 < zPlZ2.getWidth())
							{
								flag = true;
								break;
							}
						}
						if (j == num6)
						{
							num6 += num;
						}
					}
				}
				zPlZ2.setWidth(0.0);
				zPlZ2.setHeight(0.0);
			}
			if (!xlmbQ.XLSq() && !xlmbQ.XWSq())
			{
				zPlZ2.applyWordWrap(true);
			}
			int num7 = num;
			bool flag2 = false;
			if (xrnbQ)
			{
				double num2 = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
				double num3 = xjnbQ * xlnbQ;
				if (num2 != 0.0)
				{
					num3 = xjnbQ / num2;
				}
				for (int k = 0; (double)k <= num2; k++)
				{
					// A label gets one slot of width when staggered and two otherwise. With
					// staggering, labels take turns between the x3nbQ row and the xPnbQ row.
					// Afterwards the two heights are added so the inset covers both rows.
					zPlZ2.setWidth(num3 * (double)(flag ? 1 : 2));
					double num5 = Math.Pow(10.0, Math.Ceiling(Math.Log10(xhnbQ)) + (double)k);
					if (!double.IsNaN(num5))
					{
						zPlZ2.setCaption(zyuZ._toJavaString(num5));
					}
					else
					{
						zPlZ2.setCaption("");
					}
					zPlZ2.autoSizeOffSet(xFmbQ, 51);
					if (flag && !flag2)
					{
						x3nbQ = zyuZ.__max(x3nbQ, zPlZ2.getHeight());
					}
					else
					{
						xPnbQ = zyuZ.__max(xPnbQ, zPlZ2.getHeight());
					}
					flag2 = !flag2;
				}
			}
			else
			{
				for (int l = 0; l <= xlnbQ; l++)
				{
					if (l == 0 || l == num7)
					{
						zPlZ2.setWidth(xjnbQ * (double)num * (double)(flag ? 1 : 2));
						double num5 = xknbQ * (double)l + xhnbQ;
						if (!double.IsNaN(num5))
						{
							zPlZ2.setCaption(zyuZ._toJavaString(num5));
						}
						else
						{
							zPlZ2.setCaption("");
						}
						zPlZ2.autoSizeOffSet(xFmbQ, 51);
						if (flag && !flag2)
						{
							x3nbQ = zyuZ.__max(x3nbQ, zPlZ2.getHeight());
						}
						else
						{
							xPnbQ = zyuZ.__max(xPnbQ, zPlZ2.getHeight());
						}
						if (l != 0)
						{
							num7 += num;
						}
						flag2 = !flag2;
					}
				}
			}
			xPnbQ += x3nbQ;
			zPlZ2 = null;
			// Same crossing-point fit as in calcLabelXInset, but along the X axis. xUnbQ is
			// computed again for each trial inset until the labels fit before xXmbQ. xRnbQ keeps
			// the measured inset. The early return stops getYTitle_L2 from being added a second
			// time.
			if (!xnnbQ && !xlmbQ.XzRq() && xlmbQ.XLRq())
			{
				if (xlmbQ.XsSq() && JavaStringMethods.length(xNmbQ.getYTitle_L2()) > 0)
				{
					xGmbQ.xFibQ += getLabelHeight(5, xNmbQ.getYTitle_L2());
				}
				xRnbQ = xPnbQ;
				if (xXmbQ != xPmbQ && xTmbQ != 0.0)
				{
					double num8 = d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xQnbQ - xVnbQ - getGapL() - getGapR();
					double num9 = 1.0;
					double num10 = 0.0;
					while (true)
					{
						xUnbQ = (num8 - num10) / (double)xVmbQ;
						num9 = xPnbQ - calV_X(xmnbQ, xXmbQ, xPmbQ) - num10;
						if (num9 <= 0.0)
						{
							break;
						}
						num10 += 1.0;
					}
					xPnbQ = num10;
				}
				return;
			}
		}
		xRnbQ = xPnbQ;
		if (xlmbQ.XsSq() && JavaStringMethods.length(xNmbQ.getYTitle_L2()) > 0)
		{
			xGmbQ.xFibQ += getLabelHeight(5, xNmbQ.getYTitle_L2());
		}
	}

	/// <summary>
	/// Mirror of calclabelYInset_L for the right axis, using template 12, xQnbQ and x2nbQ. It has
	/// no crossing-point fit. On every path, including when there is no right axis, it adds xZnbQ
	/// to xGmbQ.xEibQ, so X3Hq must already have run.
	/// </summary>
	protected void calclabelYInset_R(OZSize d)
	{
		x2nbQ = 0.0;
		if (!xNmbQ.haveLR(-1))
		{
			xGmbQ.xEibQ += xZnbQ;
			return;
		}
		reSetV(-1);
		if (!xlmbQ.XuSq())
		{
			xQnbQ = 2.0;
		}
		else
		{
			xQnbQ = 2.0;
			OZChartLabel zPlZ2 = xlmbQ.xTzbQ.get(12).copyLabel();
			if (xlmbQ.XXSq())
			{
				zPlZ2.setInclined(45);
			}
			int num = xlmbQ.X4Oq();
			bool flag = xlmbQ.XRRq();
			if (flag)
			{
				flag = false;
				if (xrnbQ)
				{
					double num2 = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
					double num3 = xjnbQ * xlnbQ;
					if (num2 != 0.0)
					{
						num3 = xjnbQ / num2;
					}
					for (int i = 0; (double)i <= num2; i++)
					{
						double num4 = num3;
						double num5 = Math.Pow(10.0, Math.Ceiling(Math.Log10(xhnbQ)) + (double)i);
						if (!double.IsNaN(num5))
						{
							zPlZ2.setCaption(zyuZ._toJavaString(num5));
						}
						else
						{
							zPlZ2.setCaption("");
						}
						zPlZ2.autoSizeOffSet(xFmbQ, 51);
						if (num4 < zPlZ2.getWidth())
						{
							flag = true;
							break;
						}
					}
				}
				else
				{
					int num6 = num;
					for (int j = 0; j <= xlnbQ; j++)
					{
						if (j == 0 || j == num6)
						{
							double num4 = xjnbQ * (double)num;
							double num5 = xknbQ * (double)j + xhnbQ;
							if (!double.IsNaN(num5))
							{
								zPlZ2.setCaption(zyuZ._toJavaString(num5));
							}
							else
							{
								zPlZ2.setCaption("");
							}
							zPlZ2.autoSizeOffSet(xFmbQ, 51);
							if (num4 < zPlZ2.getWidth())
							{
								flag = true;
								break;
							}
						}
						if (j == num6)
						{
							num6 += num;
						}
					}
				}
				zPlZ2.setWidth(0.0);
				zPlZ2.setHeight(0.0);
			}
			if (!xlmbQ.XLSq() && !xlmbQ.XXSq())
			{
				zPlZ2.applyWordWrap(true);
			}
			int num7 = num;
			bool flag2 = false;
			if (xrnbQ)
			{
				double num2 = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
				double num3 = xjnbQ * xlnbQ;
				if (num2 != 0.0)
				{
					num3 = xjnbQ / num2;
				}
				for (int k = 0; (double)k <= num2; k++)
				{
					zPlZ2.setWidth(num3 * (double)(flag ? 1 : 2));
					double num5 = Math.Pow(10.0, Math.Ceiling(Math.Log10(xhnbQ)) + (double)k);
					if (!double.IsNaN(num5))
					{
						zPlZ2.setCaption(zyuZ._toJavaString(num5));
					}
					else
					{
						zPlZ2.setCaption("");
					}
					zPlZ2.autoSizeOffSet(xFmbQ, 51);
					if (flag && !flag2)
					{
						x2nbQ = zyuZ.__max(x2nbQ, zPlZ2.getHeight());
					}
					else
					{
						xQnbQ = zyuZ.__max(xQnbQ, zPlZ2.getHeight());
					}
					flag2 = !flag2;
				}
			}
			else
			{
				for (int l = 0; l <= xlnbQ; l++)
				{
					if (l == 0 || l == num7)
					{
						zPlZ2.setWidth(xjnbQ * (double)num * (double)(flag ? 1 : 2));
						double num5 = xknbQ * (double)l + xhnbQ;
						if (!double.IsNaN(num5))
						{
							zPlZ2.setCaption(zyuZ._toJavaString(num5));
						}
						else
						{
							zPlZ2.setCaption("");
						}
						zPlZ2.autoSizeOffSet(xFmbQ, 51);
						if (flag && !flag2)
						{
							x2nbQ = zyuZ.__max(x2nbQ, zPlZ2.getHeight());
						}
						else
						{
							xQnbQ = zyuZ.__max(xQnbQ, zPlZ2.getHeight());
						}
						if (l != 0)
						{
							num7 += num;
						}
						flag2 = !flag2;
					}
				}
			}
			xQnbQ += x2nbQ;
			zPlZ2 = null;
		}
		if (xlmbQ.XsSq() && JavaStringMethods.length(xNmbQ.getYTitle_R2()) > 0)
		{
			xZnbQ = zyuZ.__max(xZnbQ, getLabelHeight(5, xNmbQ.getYTitle_R2()));
		}
		xGmbQ.xEibQ += xZnbQ;
	}

	/// <summary>
	/// Step length = usable span / xVmbQ steps. Example: span 300 and xVmbQ=6 give xUnbQ=50. The
	/// span is what is left after both margins, both Y label insets, xVnbQ and the two gaps.
	/// </summary>
	protected void calibrateGraph_X(OZSize d)
	{
		if (xWnbQ)
		{
			xUnbQ = (double)xVnbQ / (double)xVmbQ;
		}
		else
		{
			xUnbQ = (double)(d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xPnbQ - xQnbQ - xVnbQ - getGapL() - getGapR()) / (double)xVmbQ;
		}
	}
}
