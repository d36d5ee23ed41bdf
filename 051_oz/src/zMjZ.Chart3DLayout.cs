/// <summary>
/// Builds a 3D chart: it overrides the base layout's sizing hooks so the plot shrinks to make room
/// for a projected depth, then paintBasic creates one shape per data point in xzpbQ and the axes
/// and walls in xApbQ. The total depth xVnbQ is set in paintBasic and is read by the calibration,
/// inset and drawing code. The flag xWnbQ chooses between two layouts: drawR3D stacks series along
/// the depth with positions running across x, and drawR3D2 puts series side by side across x with
/// positions running along the depth. Both draw methods call makeAxis3D first, which leaves a scale
/// selected through reSetV, so each series loop selects its own scale again before calV converts
/// values. XJHq and the xsnbQ branch of makeAxis3D count ticks on log scales.
/// </summary>
class zMjZ : zPjZ
{
	/// <summary>
	/// Extra gap that getGapL and getGapR add on both sides; the constructor sets it once, to half
	/// of XoNq() or to 0.
	/// </summary>
	double xanbQ; // flat add for x scale

	public zMjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
		: base(pDC, m, p, s, t)
	{
		// The extra half-width gap applies only to the upright layout with a value-based X axis
		// that uses the additional X slot: its bars are centred on their values, so half a bar
		// reaches past each end. Horizontal layouts and category axes keep the plain gaps from xlmbQ.
		if (!xWnbQ && !xnnbQ && isAdditionalX())
		{
			xanbQ = xlmbQ.XoNq() / 2;
		}
		else
		{
			xanbQ = 0;
		}
	}
	protected override bool isZ3D_Style()
	{
		return true;
	}
    /// <summary>
    /// An XRQq() of 1 forces the extra X slot on and 2 forces it off; for any other value types 90,
    /// 94, 490 and 494 go without it and every other type gets it. calcTickInterval, both draw
    /// methods and the X axis shapes all read this, so the slot count and the box width stay in
    /// agreement.
    /// </summary>
    protected override bool isAdditionalX()
	{
        int d = xlmbQ.XRQq();
        if (d == 1)	return true;
        if (d == 2)	return false;
		int p = xlmbQ.XiDq();
		switch (p)
		{
			case 90:
			case 94:
			case 490:
			case 494:
				return false;
		}
		return true;
	}
	/// <summary>
	/// No legend-driven title width or column inset is reserved in this layout; both hooks return
	/// 0.
	/// </summary>
	protected override double getXTitle_Width_Legend()
	{
		return 0;
	}
	protected override double getLabelXInsets_Col_Legend(bool isLeft, bool haveXAxis)
	{
		return 0;
	}
	/// <summary>
	/// Sets the unit width xUnbQ. With xWnbQ the positions run along the depth, so the depth xVnbQ
	/// is split into xVmbQ parts. Otherwise the usable width loses the gaps and bw1, the width
	/// change caused by the 20-degree projection of the depth. For example w = 400 and depth 50
	/// give bw1 = (400 × (0.9397 − 1) + 0.3420 × 50) / 0.9397 ≈ −7.5, so the base grows by about
	/// 7.5 before it is divided.
	/// </summary>
	protected override void calibrateGraph_X(OZSize d)
	{
		if (xWnbQ)
		{
			xUnbQ = (double)xVnbQ / xVmbQ;
		}
		else
		{
			double cosT = System.Math.Cos(System.Math.PI / 9); // cos(20도), sin(20도)
			double sinT = System.Math.Sin(System.Math.PI / 9);
			// w is the width left after both margins and both Y-label insets. The same expression
			// appears in calcTickInterval, calcLabelXInset and both draw methods, so all of them
			// must change together.
			double w = d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - xPnbQ - xQnbQ;
			double bw1 = (w * (cosT - 1) + sinT * xVnbQ) / cosT; // 밑변 줄음 길이
			xUnbQ = (double)(w - getGapL() - getGapR() - bw1) / xVmbQ; // 밑변 폭
		}
	}
	/// <summary>
	/// Uses the same sizing as calibrateGraph_X but divides by a tick count: xTnbQ slots when the
	/// extra X slot is used, otherwise the xTnbQ − 1 gaps between ticks, and never less than 1. For
	/// example xTnbQ = 5 gives 5 or 4, and xTnbQ = 1 without the extra slot gives 1.
	/// </summary>
	protected override void calcTickInterval(OZSize d)
	{
		int intervalX = 1;
		if (isAdditionalX())
		{
			intervalX = xTnbQ > 0 ? xTnbQ : 1;
		}
		else
		{
			intervalX = xTnbQ - 1 > 0 ? xTnbQ - 1 : 1;
		}
		if (xWnbQ)
		{
			xUnbQ = (double)xVnbQ / intervalX;
		}
		else
		{
			double cosT = System.Math.Cos(System.Math.PI / 9); // cos(20도), sin(20도)
			double sinT = System.Math.Sin(System.Math.PI / 9);
			double w = d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - xPnbQ - xQnbQ;
			double bw1 = (w * (cosT - 1) + sinT * xVnbQ) / cosT; // 밑변 줄음 길이
			xUnbQ = (double)(w - getGapL() - getGapR() - bw1) / intervalX;
        }
		// xmnbQ is the whole axis length in pixels. The draw loops mirror positions against it
		// when xpnbQ is set. On a category axis with xTnbQ above 1 it equals drawR3D's box width,
		// xUnbQ × (intervalX − 1).
		xmnbQ = xUnbQ * intervalX;
	}
	/// <summary>
	/// Runs only when a left-side series exists. The vertical tilt is 10 degrees. The xZmbQ added
	/// to bh1 cancels against the full height passed on, so the grid height is h − (h(cos10 − 1) +
	/// sin10 × depth)/cos10. For example h = 300 and depth 80 give about 300 − 9.5 = 290.5.
	/// </summary>
	protected override void calibrateGraph_L(OZSize d)
	{
		if (!xNmbQ.haveLR(1)) return;

		double cosT = System.Math.Cos(System.Math.PI / 180 * 10); // cos(10도), sin(10도)
		double sinT = System.Math.Sin(System.Math.PI / 180 * 10);
		double h = d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xZmbQ;
		double bh1 = (h * (cosT - 1) + sinT * xVnbQ) / cosT + xZmbQ; // 밑변 줄음 길이
		setGridIncrementV(d.xHibQ - xGmbQ.xFibQ - xGmbQ.xEibQ - bh1, false);
	}
	/// <summary>
	/// Mirror of calibrateGraph_L for a right-side series; it passes true where the left version
	/// passes false.
	/// </summary>
	protected override void calibrateGraph_R(OZSize d)
	{
		if (!xNmbQ.haveLR(-1)) return;

		double cosT = System.Math.Cos(System.Math.PI / 180 * 10); // cos(10도), sin(10도)
		double sinT = System.Math.Sin(System.Math.PI / 180 * 10);
		double h = d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xZmbQ;
		double bh1 = (h * (cosT - 1) + sinT * xVnbQ) / cosT + xZmbQ; // 밑변 줄음 길이
		setGridIncrementV(d.xHibQ - xGmbQ.xFibQ - xGmbQ.xEibQ - bh1, true);
	}
	/// <summary>
	/// With xWnbQ and XySq() set, calcLabelXInset2Type gets the width that drawR3D2 gives one
	/// series. That width comes from splitting the projected width into 3 × colCount − 1 units, two
	/// per series. With XySq() off or no columns the inset is 2.
	/// </summary>
	protected override void calcLabelXInset(OZSize d)
	{
		if (xWnbQ)
		{
			if (!xlmbQ.XySq())
			{
				xZmbQ = 2;
			}
			else
			{
				int colCount = xNmbQ.getColumnCount();
				if (colCount > 0)
				{
					double cosT = System.Math.Cos(System.Math.PI / 9); // cos(20도), sin(20도)
					double sinT = System.Math.Sin(System.Math.PI / 9);
					double w = d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - xPnbQ - xQnbQ;
					double bw1 = (w * (cosT - 1) + sinT * xVnbQ) / cosT; // 밑변 줄음 길이
					// For example w − bw1 = 290 with 3 columns gives 290 / 8 = 36.25, so 72.5 is
					// passed on.
					double extA = (w - bw1) / (3 * colCount - 1);
					calcLabelXInset2Type(d, extA * 2);
				}
				else
				{
					xZmbQ = 2;
				}
			}
			// x2mbQ keeps the inset before the second title's height is added to xZmbQ.
			x2mbQ = xZmbQ;
			if (xlmbQ.XmSq() && JavaStringMethods.length(xNmbQ.getXTitle2()) > 0)
			{
				xZmbQ += getLabelHeight(3, xNmbQ.getXTitle2());
			}
		}
		else
		{
			base.calcLabelXInset(d);
		}
		// In every branch the axis thickness XkNq() is added last, because makeAxis3D draws the X
		// axis that thick below the box.
		xZmbQ += xlmbQ.XkNq();
	}
	/// <summary>
	/// The left inset grows by the axis thickness, matching the box makeAxis3D places axisWidth
	/// outside the left gap.
	/// </summary>
	protected override void calcLabelYInset_L()
	{
		base.calcLabelYInset_L();
		xPnbQ += xlmbQ.XkNq();
	}
	/// <summary>
	/// Same as the left inset, for the right axis box.
	/// </summary>
	protected override void calcLabelYInset_R()
	{
		base.calcLabelYInset_R();
		xQnbQ += xlmbQ.XkNq();
	}
	/// <summary>
	/// Both gaps include xanbQ, so the constructor's extra gap reaches the sizing code and the axis
	/// boxes in makeAxis3D, which widen the box by these gaps.
	/// </summary>
	protected override double getGapL()
	{
		return xlmbQ.getGapL() + xanbQ;
	}
	protected override double getGapR()
	{
		return xlmbQ.getGapR() + xanbQ;
	}
 
	/// <summary>
	/// Each series is XpNq() deep, with half of that as the gap between series and no gap after the
	/// last. For example XpNq() = 20 and 3 columns give a gap of 10 and a depth of (20 + 10) × 3 −
	/// 10 = 80. The depth is set before commonjob and the draw step because the calibration, inset
	/// and draw methods all read xVnbQ.
	/// </summary>
	public override void paintBasic(OZSize d)
	{
		xNmbQ.alwaysLeft = false;
		xtnbQ = xlmbQ.XpNq() / 2;
		xVnbQ = (xlmbQ.XpNq() + xtnbQ) * xNmbQ.getColumnCount() - xtnbQ;
		commonjob(d, false);
		drawLegend(d, false);
		if (xWnbQ)
		{
            drawR3D2(d);
		}
		else
		{
            drawR3D(d);
		}
	}

	/// <summary>
	/// The plot rectangle is pulled in on each side by half of the projected overhang, 20 degrees
	/// across and 10 degrees up. pt3d is the rectangle's centre at half depth. Both layers are
	/// initialised with pt3d, and every shape below is placed relative to it.
	/// </summary>
	void drawR3D(OZSize d)
	{
		double cosT1 = System.Math.Cos(System.Math.PI / 180 * 10);
		double sinT1 = System.Math.Sin(System.Math.PI / 180 * 10);
		double cosT2 = System.Math.Cos(System.Math.PI / 9);
		double sinT2 = System.Math.Sin(System.Math.PI / 9);
		double w = d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - xPnbQ - xQnbQ; // 그림그리는 영역
		double h = d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xZmbQ;
		double bw1 = w * (cosT2 - 1) + sinT2 * xVnbQ; // 밑변 줄음 길이
		double bh1 = h * (cosT1 - 1) + sinT1 * xVnbQ;
		double graphX = xGmbQ.xCibQ + xPnbQ + bw1 / (cosT2 * 2); // 그림영역 시작x
		double graphY = xGmbQ.xEibQ + bh1 / (cosT1 * 2);
		double rightGraphX = d.xGibQ - xGmbQ.xDibQ - xQnbQ - bw1 / (cosT2 * 2); // 그림영역 끝x
		double rightGraphY = d.xHibQ - xGmbQ.xFibQ - xZmbQ - bh1 / (cosT1 * 2); // 그림영역 끝y
		double innerW = xlmbQ.XpNq();
		bool isDepthLine = xlmbQ.XaYq();
		Point3D pt3d = new Point3D((graphX + rightGraphX) / 2, (graphY + rightGraphY) / 2, xVnbQ / 2); // deep position
		xrmbQ.xzpbQ.init(pt3d);
		xrmbQ.xApbQ.init(new Point3D(pt3d));
		double graphLeft = graphX - pt3d.xT3Q;
		// Number of tick positions: on a category axis one more than xTnbQ when the extra slot is
		// used, and xVmbQ + 1 on a value axis. The grey box spans intervalX − 1 units across, the
		// plot height and the full depth.
		int intervalX;
		if (xnnbQ)
		{
			intervalX = isAdditionalX() ? xTnbQ + 1 : xTnbQ;
		}
		else
		{
			intervalX = xVmbQ + 1;
		}
		Box3D rg = new Box3D();
		rg.make(graphX - pt3d.xT3Q, graphY - pt3d.xU3Q, -pt3d.xJrbQ, xUnbQ * (intervalX - 1), rightGraphY - graphY, xVnbQ, zyuZ.RGB(128, 128, 128), xlmbQ, xFmbQ);
		int colCount = xNmbQ.getColumnCount();
		// Each depth step passed to the axes is one series depth plus its gap.
		makeAxis3D(rg, intervalX, colCount, xlmbQ.XpNq() + xtnbQ);
		double lastY = 0;
		double gapMinBarLeft = 0;
		double y = 0;
		double y1 = 0;
		double graphXPrev = 0;
		double curPos = 0;
		double lastPos = 0;
		bool hasNull = false;
		bool hasNullPrev = false;
		ChartDataPoint tti;
		Shape3D bar = null;
		int type = xlmbQ.XiDq();
		Box3D rgo = new Box3D();
		rgo.xlmbQ = xlmbQ;
		rgo.xFmbQ = xFmbQ;
		// Only type 91 sets a fixed width. On a category axis that width is capped by the slot
		// width less xunbQ, so it never exceeds one slot.
		if (type == 91)
		{
            if (xnnbQ)
            {
                rgo.xMrbQ = zyuZ.__min((xUnbQ - xunbQ), xlmbQ.XoNq());
            }
            else
            {
                rgo.xMrbQ = xlmbQ.XoNq();
            }
		}
		rgo.xeQ = innerW;

		// Series run from last to first. Series c starts at depth xVnbQ − (depth + gap)(c + 1) +
		// gap, taken relative to pt3d. In the 80-deep example c = 2 starts at 0 and c = 0 starts
		// at 60.
		for (int c = colCount - 1; c >= 0; c--)
		{
			int rowIndex = xNmbQ.getLRIndex(c);
			// makeAxis3D leaves some scale selected, so this series' scale is selected again
			// before calV is used.
			reSetV(rowIndex);
			rgo.xLrbQ = xVnbQ - (innerW + xtnbQ) * (c + 1) + xtnbQ - pt3d.xJrbQ;
			rgo.xZ3Q = xlmbQ.getSeriesColor(c);
			gapMinBarLeft = 0;
			int n;
			double x = 0;
			graphXPrev = 0;
			// graphXPrev is the running pixel offset of the current slot. first() gives the start,
			// and each next() returns how many slots the row advances; the loop ends when next()
			// returns 0 or less.
			graphXPrev += xUnbQ * xNmbQ.first();
			bool baseNNN = true;
			bool willNull = true;
			bar = null;
			bool hside = false;
			int barcnt = -1;
			OZChartItemList gs = new OZChartItemList();
			while ((n = xNmbQ.next()) > 0)
			{
				// barcnt counts every row, including rows skipped below for a NaN X value, so
				// per-point colours keep their row index.
				barcnt++;
				y = xNmbQ.getValueAt(c);
				y1 = y;
				if (!xnnbQ)
				{
					x = xNmbQ.getRowValue();
					if (double.IsNaN(x)) continue;
				}
				hasNull = double.IsNaN(y1);

				// A missing value gets lastY = 0, and y1 falls back to one end of the scale,
				// chosen by xqnbQ; that y1 is what the tooltip and the shape receive. On a value
				// axis, a NaN that getEmptyAt does not mark as empty sets hside. hside hides
				// segments up to and including the one ending at the next real value.
				if (hasNull)
				{
					if (!xnnbQ && !xNmbQ.getEmptyAt(c)) hside = true;
					lastY = 0;
					if (xqnbQ)
					{
						y1 = xinbQ;
					}
					else
					{
						y1 = xhnbQ;
					}
				}
				else
				{
					lastY = calV(xinbQ, y1, xhnbQ);
				}

				// On a category axis curPos is the slot start, mirrored against xmnbQ when xpnbQ
				// is set. Types 90, 94, 490 and 494 move half a slot forward when the extra slot
				// is used; other types move half a slot back without it. For example, with xUnbQ =
				// 40, n = 1 and graphXPrev = 80, a type 90 point lands at 100 and a type 91 shape
				// without the extra slot at 60.
				if (xnnbQ)
				{
					if (xpnbQ)
					{
						curPos = xmnbQ - graphXPrev;
					}
					else
					{
						curPos = graphXPrev;
					}
					bool b_basecat_left;
					switch (xlmbQ.XiDq())
					{
						case 90:
						case 94:
						case 490:
						case 494:
							b_basecat_left = true;
							break;
						default:
							b_basecat_left = false;
							break;
					}
					if (b_basecat_left)
					{
						if (isAdditionalX())
						{
							if (xpnbQ) curPos -= xUnbQ * n / 2;
							else curPos += xUnbQ * n / 2;
						}
					}
					else if (!isAdditionalX())
					{
						if (xpnbQ) curPos += xUnbQ * n / 2;
						else curPos -= xUnbQ * n / 2;
					}
				}
				else
				{
					// On a value axis the position comes from the X value and is clamped at 0.
					curPos = calV_X(xmnbQ, x, xPmbQ);
					curPos = zyuZ.__max(curPos, 0);
				}

				tti = setTooltipDataLabel(c, y1);
				switch (type)
				{
					// A segment runs from the previous point (lastPos, gapMinBarLeft) to this one,
					// and the first point passes −1 as its previous height. On a value axis the
					// previous point advances only past real values, so a segment spans any gap.
					// On a category axis it always advances, and a segment that starts at a
					// missing point is hidden.
					case 90:
						rgo.xMrQ = graphLeft + lastPos;
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - gapMinBarLeft;
						rgo.xMrbQ = curPos - lastPos;// width
						if (baseNNN)
							bar = new Segment3D(tti, rgo, -1, lastY, y1);
						else
							bar = new Segment3D(tti, rgo, gapMinBarLeft, lastY, y1);
						if (!xnnbQ && !hasNull)
						{
							gapMinBarLeft = lastY;
							lastPos = curPos;
						}
						if (!xnnbQ)
						{
							if (hside)
							{
								bar.SetVisible(false);
								if (!hasNull) hside = false;
							}
						}
						if (xnnbQ)
						{
							if (hasNullPrev) bar.SetVisible(false);
						}
						if (xnnbQ)
						{
							gapMinBarLeft = lastY;
							lastPos = curPos;
						}
						break;
					// When this point has a value, one flag on the previous shape is cleared. A
					// new shape after the first point sets the other flag from willNull, which
					// stays true until a real value arrives after the first point. Which flag is
					// which depends on xpnbQ.
					case 94:
						rgo.xMrQ = graphLeft + lastPos;
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - gapMinBarLeft;
						rgo.xMrbQ = curPos - lastPos;// width
						if (bar != null && !hasNull)
						{
							if (xpnbQ)
								((zVjZ) bar).xIobQ = false;
							else
								((zVjZ) bar).xHobQ = false;
						}
                        if (baseNNN)
                        {
                            bar = new zVjZ(tti, rgo, -1, lastY, y1);
                        }
                        else
                        {
                            bar = new zVjZ(tti, rgo, gapMinBarLeft, lastY, y1);
                            if (xpnbQ)
								((zVjZ) bar).xHobQ = willNull;
                            else
                                ((zVjZ) bar).xIobQ = willNull;
                        }
						gapMinBarLeft = lastY;
						lastPos = curPos;
                        break;
					// On a mirrored category axis curPos marks the slot's end, so one slot is
					// taken off first. The shape is then centred in its slot at start + (xUnbQ −
					// width)/2; for example a slot of 40 and a width of 20 give an offset of 10.
					// It spans from the value to the base xMnbQ, and setReversePos flags shapes
					// whose height is under the base's.
					case 91:
						if (xnnbQ)
						{
							if (xpnbQ)
								curPos -= xUnbQ * n;
							rgo.xMrQ = graphLeft + curPos + xunbQ / 2 + (xUnbQ - xunbQ - rgo.xMrbQ) / 2;
						}
						else
						{
							rgo.xMrQ = graphLeft + curPos - rgo.xMrbQ / 2;
						}
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - zyuZ.__max(lastY, calV(xinbQ, xMnbQ, xhnbQ));
						rgo.xYrQ = System.Math.Abs(lastY - calV(xinbQ, xMnbQ, xhnbQ));
						// Unless checkColorRule holds for this column count, each shape takes the
						// series colour at its row index instead of its series index.
						if (!checkColorRule(colCount))
						{
							rgo.xZ3Q = xlmbQ.getSeriesColor(barcnt);
						}
						bar = new zdkZ(tti, rgo, y1);
						bar.setReversePos(lastY < calV(xinbQ, xMnbQ, xhnbQ));
						break;
					// Types 282, 284 and 286 are placed like type 91 but skip the mirrored-slot
					// step and setReversePos.
					case 282:
						if (xnnbQ)
						{
							rgo.xMrQ = graphLeft + curPos + xunbQ / 2 + (xUnbQ - xunbQ - rgo.xMrbQ) / 2;
						}
						else
						{
							rgo.xMrQ = graphLeft + curPos - rgo.xMrbQ / 2;
						}
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - zyuZ.__max(lastY, calV(xinbQ, xMnbQ, xhnbQ));
						rgo.xYrQ = System.Math.Abs(lastY - calV(xinbQ, xMnbQ, xhnbQ));
						if (!checkColorRule(colCount))
						{
							rgo.xZ3Q = xlmbQ.getSeriesColor(barcnt);
						}
						bar = new zbkZ(tti, rgo, y1);
						break;
					case 284:
						if (xnnbQ)
						{
							rgo.xMrQ = graphLeft + curPos + xunbQ / 2 + (xUnbQ - xunbQ - rgo.xMrbQ) / 2;
						}
						else
						{
							rgo.xMrQ = graphLeft + curPos - rgo.xMrbQ / 2;
						}
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - zyuZ.__max(lastY, calV(xinbQ, xMnbQ, xhnbQ));
						rgo.xYrQ = System.Math.Abs(lastY - calV(xinbQ, xMnbQ, xhnbQ));
						if (!checkColorRule(colCount))
						{
							rgo.xZ3Q = xlmbQ.getSeriesColor(barcnt);
						}
						bar = new zakZ(tti, rgo, y1);
						break;
					case 286:
						if (xnnbQ)
						{
							rgo.xMrQ = graphLeft + curPos + xunbQ / 2 + (xUnbQ - xunbQ - rgo.xMrbQ) / 2;
						}
						else
						{
							rgo.xMrQ = graphLeft + curPos - rgo.xMrbQ / 2;
						}
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - zyuZ.__max(lastY, calV(xinbQ, xMnbQ, xhnbQ));
						rgo.xYrQ = System.Math.Abs(lastY - calV(xinbQ, xMnbQ, xhnbQ));
						if (!checkColorRule(colCount))
						{
							rgo.xZ3Q = xlmbQ.getSeriesColor(barcnt);
						}
						bar = new zckZ(tti, rgo, y1);
						break;
				}

				// Every shape goes into xzpbQ and into its series group. A missing value keeps its
				// place but is hidden, and with XaYq() set, visible shapes also get a tooltip.
				if (bar != null)
				{
					xrmbQ.xzpbQ.insert(bar);
					bar.setLabelPos(xlmbQ.X2Nq());
					gs.Add(bar);
					if (!hasNull && !baseNNN) willNull = false;
					if (hasNull) bar.SetVisible(false);

					else if (isDepthLine && bar.IsVisible())
					{
						xEmbQ.addToolTip(bar);
					}
				}
				graphXPrev += xUnbQ * n;
				hasNullPrev = hasNull;
				// bar is kept across iterations so type 94 can reach the previous shape, but it is
				// dropped after the first point, so the first shape's flag is never cleared.
				if (baseNNN)
				{
					bar = null;
				}
				baseNNN = false;
			}
			// Series groups are added to xopbQ only for types 90, 94 and 91.
			int layerType = xlmbQ.XiDq();
			switch (layerType)
			{
				case 90:
					xrmbQ.xopbQ.Add(new zRkZ(c, xlmbQ.getSeriesColor(c), xlmbQ, gs, xNmbQ.getColPivot(c), false));
					break;
				case 94:
					xrmbQ.xopbQ.Add(new zJkZ(c, xlmbQ.getSeriesColor(c), xlmbQ, gs, xNmbQ.getColPivot(c), false));
					break;
				case 91:
					xrmbQ.xopbQ.Add(new zMkZ(c, xlmbQ.getSeriesColor(c), xlmbQ, gs, xNmbQ.getColPivot(c), false));
					break;
			}
		}
	}

	/// <summary>
	/// The box width is split into 3 × colCount − 1 units, two per series and one between series,
	/// as in calcLabelXInset. For example, a width of 290 with 3 columns gives a gap of 36.25 and
	/// series 72.5 wide starting at 0, 108.75 and 217.5.
	/// </summary>
	void drawR3D2(OZSize d)
	{
		double cosT1 = System.Math.Cos(System.Math.PI / 180 * 10);
		double sinT1 = System.Math.Sin(System.Math.PI / 180 * 10);
		double cosT2 = System.Math.Cos(System.Math.PI / 9);
		double sinT2 = System.Math.Sin(System.Math.PI / 9);
		double w = d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - xPnbQ - xQnbQ; // 그림그리는 영역
		double h = d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xZmbQ;
		double bw1 = w * (cosT2 - 1) + sinT2 * xVnbQ; // 밑변 줄음 길이
		double bh1 = h * (cosT1 - 1) + sinT1 * xVnbQ;
		double graphX = xGmbQ.xCibQ + xPnbQ + bw1 / (cosT2 * 2); // 그림영역 시작x
		double graphY = xGmbQ.xEibQ + bh1 / (cosT1 * 2);
		double rightGraphX = d.xGibQ - xGmbQ.xDibQ - xQnbQ - bw1 / (cosT2 * 2); // 그림영역 끝x
        double rightGraphY = d.xHibQ - xGmbQ.xFibQ - xZmbQ - bh1 / (cosT1 * 2); // 그림영역 끝y
		bool isDepthLine = xlmbQ.XaYq();
		Point3D pt3d = new Point3D((graphX + rightGraphX) / 2, (graphY + rightGraphY) / 2, xVnbQ / 2); // deep position
		xrmbQ.xzpbQ.init(pt3d);
		xrmbQ.xApbQ.init(new Point3D(pt3d));
		double graphLeft = graphX - pt3d.xT3Q;
		int intervalX;
        if (xnnbQ)
        {
            intervalX = isAdditionalX() ? xTnbQ + 1 : xTnbQ;
        }
        else
        {
        	intervalX = xVmbQ + 1;
        }
		Box3D rg = new Box3D();
		rg.make(graphX - pt3d.xT3Q, graphY - pt3d.xU3Q, -pt3d.xJrbQ, rightGraphX - graphX, rightGraphY - graphY, xVnbQ, zyuZ.RGB(128, 128, 128), xlmbQ, xFmbQ);
		int colCount = xNmbQ.getColumnCount();
		double barHeight = (double)(rightGraphX - graphX) / (3 * colCount - 1);
		double dbarHeight = barHeight * 2;
		makeAxis3D(rg, intervalX, colCount, dbarHeight + barHeight);
		double lastY = 0;
		double gapMinBarLeft = 0;
		double y = 0;
		double y1 = 0;
		double graphYPrev = 0;
		double curPos = 0;
		double lastPos = 0;
		bool hasNull = false;
		bool hasNullPrev = false;
		ChartDataPoint tti;
		Shape3D bar = null;
		int type = xlmbQ.XiDq();
		Box3D rgo = new Box3D();
		rgo.xlmbQ = xlmbQ;
		rgo.xFmbQ = xFmbQ;
		// Only type 491 sets a fixed depth, capped at half a slot on a category axis.
		if (type == 491)
		{
            if (xnnbQ)
            {
                rgo.xeQ = zyuZ.__min(xUnbQ / 2, xlmbQ.XoNq());
            }
            else
            {
                rgo.xeQ = xlmbQ.XoNq();
            }
		}
		rgo.xMrbQ = dbarHeight;

		for (int c = colCount - 1; c >= 0; c--)
		{
			int rowIndex = xNmbQ.getLRIndex(c);
			reSetV(rowIndex);
			// Each series sits at a fixed x; the loop below moves only along the depth.
			rgo.xMrQ = graphLeft + (dbarHeight + barHeight) * c;
			rgo.xZ3Q = xlmbQ.getSeriesColor(c);
			gapMinBarLeft = 0;
			int n;
			double x = 0;
			graphYPrev = 0;
			graphYPrev += xUnbQ * xNmbQ.first();
			bool baseNNN = true;
			bool willNull = true;
			int barcnt = -1;
			bar = null;
			bool hside = false;
			OZChartItemList gs = new OZChartItemList();
			while ((n = xNmbQ.next()) > 0)
			{
				barcnt++;
				y = xNmbQ.getValueAt(c);
				y1 = y;
				if (!xnnbQ)
				{
					x = xNmbQ.getRowValue();
					if (double.IsNaN(x)) continue;
				}
				hasNull = double.IsNaN(y1);

				if (hasNull)
				{
					if (!xnnbQ && !xNmbQ.getEmptyAt(c)) hside = true;
					lastY = 0;
					if (xqnbQ)
					{
						y1 = xinbQ;
					}
					else
					{
						y1 = xhnbQ;
					}
				}
				else
				{
					lastY = calV(xinbQ, y1, xhnbQ);
				}

				// Positions follow the same rules as in drawR3D, but curPos feeds the depth offset
				// and depth instead of x and width.
				if (xnnbQ)
				{
					if (xpnbQ)
					{
						curPos = xmnbQ - graphYPrev;
					}
					else
					{
						curPos = graphYPrev;
					}
					bool b_basecat_left;
					switch (xlmbQ.XiDq())
					{
						case 90:
						case 94:
						case 490:
						case 494:
							b_basecat_left = true;
							break;
						default:
							b_basecat_left = false;
							break;
					}
					if (b_basecat_left)
					{
						if (isAdditionalX())
						{
							if (xpnbQ) curPos -= xUnbQ * n / 2;
							else curPos += xUnbQ * n / 2;
						}
					}
					else if (!isAdditionalX())
					{
						if (xpnbQ) curPos += xUnbQ * n / 2;
						else curPos -= xUnbQ * n / 2;
					}
				}
				else
				{
					curPos = calV_X(xmnbQ, x, xPmbQ);
					curPos = zyuZ.__max(curPos, 0);
				}

				tti = setTooltipDataLabel(c, y1);
				switch (type)
				{
					// Types 490 and 494 follow the same joining rules as types 90 and 94, along
					// the depth.
					case 490:
						rgo.xLrbQ = -pt3d.xJrbQ + lastPos;
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - gapMinBarLeft;
						rgo.xeQ = curPos - lastPos;
						if (baseNNN)
							bar = new zfkZ(tti, rgo, -1, lastY, y1);
						else
							bar = new zfkZ(tti, rgo, gapMinBarLeft, lastY, y1);
						if (!xnnbQ && !hasNull)
						{
							gapMinBarLeft = lastY;
							lastPos = curPos;
						}
						if (!xnnbQ)
						{
							if (hside)
							{
								bar.SetVisible(false);
								if (!hasNull) hside = false;
							}
						}
						if (xnnbQ)
						{
							if (hasNullPrev) bar.SetVisible(false);
						}
						if (xnnbQ)
						{
							gapMinBarLeft = lastY;
							lastPos = curPos;
						}
						break;
					case 494:
						rgo.xLrbQ = -pt3d.xJrbQ + lastPos;
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - gapMinBarLeft;
						rgo.xeQ = curPos - lastPos;
						if (bar != null && !hasNull)
						{
							if (xpnbQ)
								((ColumnBox3DShape) bar).xKobQ = false;
							else
								((ColumnBox3DShape) bar).xJobQ = false;
						}
                        if (baseNNN)
                        {
                            bar = new ColumnBox3DShape(tti, rgo, -1, lastY, y1);
                        }
                        else
                        {
    						bar = new ColumnBox3DShape(tti, rgo, gapMinBarLeft, lastY, y1);
	                        if (xpnbQ)
								((ColumnBox3DShape) bar).xJobQ = willNull;
                            else
                                ((ColumnBox3DShape) bar).xKobQ = willNull;
                        }
						gapMinBarLeft = lastY;
						lastPos = curPos;
                        break;
					// On a category axis the shape is centred in the middle half of its slot. With
					// xUnbQ = 40 and depth 20 the offset is 10 + (20 − 20)/2 = 10, spanning 10 to
					// 30.
					case 491:
						if (xnnbQ)
						{
							if (xpnbQ)
								curPos -= xUnbQ * n;
							rgo.xLrbQ = -pt3d.xJrbQ + curPos + xUnbQ / 4 + (xUnbQ / 2 - rgo.xeQ) / 2;
						}
						else
						{
							rgo.xLrbQ = -pt3d.xJrbQ + curPos - rgo.xeQ / 2;
						}
						rgo.xKrbQ = rightGraphY - pt3d.xU3Q - zyuZ.__max(lastY, calV(xinbQ, xMnbQ, xhnbQ));
						rgo.xYrQ = System.Math.Abs(lastY - calV(xinbQ, xMnbQ, xhnbQ));
						if (!checkColorRule(colCount))
						{
							rgo.xZ3Q = xlmbQ.getSeriesColor(barcnt);
						}
						bar = new zdkZ(tti, rgo, y1);
						bar.setReversePos(lastY < calV(xinbQ, xMnbQ, xhnbQ));
						break;
				}

				if (bar != null)
				{
					xrmbQ.xzpbQ.insert(bar);
					bar.setLabelPos(xlmbQ.X2Nq());
					gs.Add(bar);
					if (!hasNull && !baseNNN) willNull = false;
					if (hasNull) bar.SetVisible(false);

					else if (isDepthLine && bar.IsVisible())
					{
						xEmbQ.addToolTip(bar);
					}
				}
				graphYPrev += xUnbQ * n;
				hasNullPrev = hasNull;
				if (baseNNN)
				{
					bar = null;
				}
				baseNNN = false;
			}
			int layerType = xlmbQ.XiDq();
			switch (layerType)
			{
				case 490:
					xrmbQ.xopbQ.Add(new zRkZ(c, xlmbQ.getSeriesColor(c), xlmbQ, gs, xNmbQ.getColPivot(c), false));
					break;
				case 494:
					xrmbQ.xopbQ.Add(new zJkZ(c, xlmbQ.getSeriesColor(c), xlmbQ, gs, xNmbQ.getColPivot(c), false));
					break;
				case 491:
					xrmbQ.xopbQ.Add(new zMkZ(c, xlmbQ.getSeriesColor(c), xlmbQ, gs, xNmbQ.getColPivot(c), false));
					break;
			}
		}
	}

	/// <summary>
	/// Adds to xApbQ, around box r, a left Y axis, a back grid wall, a right Y axis and the X axis
	/// below the box. Each is axisWidth thick and widened by the side gaps. The make arguments are
	/// x, y, z, width, height and depth. The reSetV calls here change the selected scale.
	/// </summary>
	void makeAxis3D(Box3D r, int sizeX, int colCount, double ZIncrement)
	{
		Box3D ro = new Box3D();
		double axisWidth = xlmbQ.XkNq();
		ro.xZ3Q = r.xZ3Q;
		ro.xlmbQ = r.xlmbQ;
		ro.xFmbQ = r.xFmbQ;
        double n1, n;
        int i, j, x;
		// On a log X scale sizeX becomes a tick count. It counts the multiples 2 to 9 of the power
		// below xPmbQ that are not under it, then each power of ten with its eight multiples
		// except after the last, then the multiples of the last power not over xmnbQ. For example
		// xPmbQ = 5 and xmnbQ = 1000 count 5 + 9 + 9 + 1 = 24, so sizeX = 25.
		if (xsnbQ)
		{
			n1 = 0;
			n1 = System.Math.Floor(System.Math.Log10(xmnbQ)) - System.Math.Ceiling(System.Math.Log10(xPmbQ));
			n = System.Math.Pow(10, System.Math.Ceiling(System.Math.Log10(xPmbQ)) - 1);
			i = 0;
			for (j = 2; j <= 9; j++)
			{
				if (!(n * j < xPmbQ)) i++;
			}
			for (x = 0; x <= n1; x++)
			{
				n = System.Math.Pow(10, System.Math.Ceiling(System.Math.Log10(xPmbQ)) + x);
				i++;
				if (x < n1)
				{
					for (j = 2; j <= 9; j++)
					{
						i++;
					}
				}
			}
			if (n1 > 0)
			{
				for (j = 2; j <= 9; j++)
				{
					if (!(n * j > xmnbQ)) i++;
				}
			}
			sizeX = i + 1;
		}
		bool reverseP;
		Shape3D axis;
		// A left axis is drawn for a left-side scale. With XiSq() and no left scale it is also
		// drawn, with reverseP set and no reSetV call.
		if (xNmbQ.haveLR(1) || xlmbQ.XiSq())
		{
			reverseP = false;
			if (xNmbQ.haveLR(1))
				reSetV(1);
			else if (xlmbQ.XiSq())
				reverseP = true;
			else
				reSetV(-1);
			ro.make(r.xMrQ - axisWidth - getGapL(), r.xKrbQ, r.xLrbQ, axisWidth, r.xYrQ, r.xeQ);
			ro.xZ3Q = r.xlmbQ.XZQq();
			axis = new YAxis(xNmbQ.getYTitle_L(), xNmbQ.getYTitle_L2(), ro, XJHq(), xjnbQ, xknbQ, xhnbQ, xinbQ, xMnbQ, xNnbQ, xPnbQ, xRnbQ, reverseP, xlnbQ, xrnbQ);
			xrmbQ.xApbQ.insert(axis);
		}
		// The wall sits at depth r.xLrbQ + r.xeQ, the box's other face. With one side it gets that
		// side's pixel positions of xMnbQ and xNnbQ. With both sides and XXHq() it also gets the
		// right side's positions as max1 and min2. When min1 stays NaN a plain grid is drawn.
		if (!xNmbQ.haveLR(1) || !xNmbQ.haveLR(-1) || XXHq())
		{
			double zAxisWidth = XVHq();
			ro.make(r.xMrQ - getGapL(), r.xKrbQ, r.xLrbQ + r.xeQ, r.xMrbQ + getGapL() + getGapR(), r.xYrQ, axisWidth);
			double min1 = double.NaN;
			double max1 = double.NaN;
			double min2 = double.NaN;
			double max2 = double.NaN;
			ro.xZ3Q = r.xlmbQ.XZQq();
			if (!xNmbQ.haveLR(-1))
			{
				reSetV(1);
				min1 = calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
				max2 = calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
			}
			else if (!xNmbQ.haveLR(1))
			{
				reSetV(-1);
				min1 = calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
				max2 = calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
			}
			else if (XXHq())
			{
				reSetV(1);
				min1 = calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
				max2 = calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
				reSetV(-1);
				max1 = calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
				min2 = calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
			}
			else
			{
				reSetV(-1);
			}

			if (double.IsNaN(min1))
			{
				axis = new YAxisGridLine("", ro, XJHq(), zAxisWidth, double.NaN, double.NaN, double.NaN, double.NaN, false, xhnbQ, xinbQ, xlnbQ, xrnbQ);
			}
			else
			{
				if (double.IsNaN(max1))
				{
					axis = new YAxisGridLine("", ro, XJHq(), zAxisWidth, min1, max2, double.NaN, double.NaN, xNmbQ.haveLR(-1), xhnbQ, xinbQ, xlnbQ, xrnbQ);
				}
				else
				{
					axis = new YAxisGridLine("", ro, XJHq(), zAxisWidth, min1, max2, max1, min2, false, xhnbQ, xinbQ, xlnbQ, xrnbQ);
				}
			}
			xrmbQ.xApbQ.insert(axis);
		}
		// The right axis mirrors the left one, placed past the box width and the right gap.
		if (xNmbQ.haveLR(-1) || xlmbQ.XiSq())
		{
			reverseP = false;
			if (xNmbQ.haveLR(-1))
				reSetV(-1);
			else if (xlmbQ.XiSq())
				reverseP = true;
			else
				reSetV(1);
			ro.make(r.xMrQ + r.xMrbQ + getGapR(), r.xKrbQ, r.xLrbQ, axisWidth, r.xYrQ, r.xeQ);
			ro.xZ3Q = r.xlmbQ.XZQq();
			axis = new NumberAxisShape(xNmbQ.getYTitle_R(), xNmbQ.getYTitle_R2(), ro, XJHq(), xjnbQ, xknbQ, xhnbQ, xinbQ, xMnbQ, xNnbQ, xQnbQ, xSnbQ, reverseP, xlnbQ, xrnbQ);
			xrmbQ.xApbQ.insert(axis);
		}
		// The X axis lies under the box. Its shape depends on the category or value axis and on
		// xWnbQ, and XhSq() adds a second shape one axisWidth above the box's top.
		ro.make(r.xMrQ - getGapL(), r.xKrbQ + r.xYrQ, r.xLrbQ, r.xMrbQ + getGapL() + getGapR(), axisWidth, r.xeQ);
		ro.xZ3Q = r.xlmbQ.XoQq();
		if (xnnbQ)
		{
			if (xWnbQ)
			{
				axis = new z3jZ(xNmbQ.getXTitle(), xNmbQ.getXTitle2(), ro, sizeX, xUnbQ, colCount, ZIncrement, xNmbQ, xZmbQ, isAdditionalX());
				xrmbQ.xApbQ.insert(axis);
                if (xlmbQ.XhSq())
                {
                    ro.xKrbQ = r.xKrbQ - axisWidth;
                    axis = new z9jZ(xNmbQ.getXTitle(), xNmbQ.getXTitle2(), ro, sizeX, xUnbQ, colCount, ZIncrement, xNmbQ, xZmbQ, isAdditionalX());
                    xrmbQ.xApbQ.insert(axis);
                }
			}
			else
			{
				axis = new zZjZ(xNmbQ.getXTitle(), xNmbQ.getXTitle2(), ro, sizeX, xUnbQ, colCount, ZIncrement, xNmbQ, xZmbQ, isAdditionalX());
				xrmbQ.xApbQ.insert(axis);
				if (xlmbQ.XhSq())
				{
					ro.xKrbQ = r.xKrbQ - axisWidth;
					axis = new z6jZ(xNmbQ.getXTitle(), xNmbQ.getXTitle2(), ro, sizeX, xUnbQ, colCount, ZIncrement, xNmbQ, xZmbQ, isAdditionalX());
					xrmbQ.xApbQ.insert(axis);
				}
			}
		}
		else
		{
            // A log X axis passes the log10 span between xmnbQ and xPmbQ; a linear one passes
            // xTmbQ.
            double exp = 0;
            if (xsnbQ)
            {
                exp = System.Math.Log10(xmnbQ) - System.Math.Log10(xPmbQ);
            }
            else
            {
                exp = xTmbQ;
            }
			if (xWnbQ)
			{
				axis = new z2jZ(xNmbQ.getXTitle(), xNmbQ.getXTitle2(), ro, (int)sizeX, xUnbQ, colCount, ZIncrement,
                    exp, (long)xPmbQ, (long)xmnbQ, xXmbQ, xOnbQ, xZmbQ, xNmbQ, xVmbQ, xsnbQ);
				xrmbQ.xApbQ.insert(axis);
				if (xlmbQ.XhSq())
				{
					ro.xKrbQ = r.xKrbQ - axisWidth;
					axis = new XZAxisGridShape(xNmbQ.getXTitle(), xNmbQ.getXTitle2(), ro, (int)sizeX, xUnbQ, colCount, ZIncrement, exp,
                        (long)xPmbQ, (long)xmnbQ, xXmbQ, xOnbQ, xZmbQ, xNmbQ, xVmbQ, xsnbQ);
					xrmbQ.xApbQ.insert(axis);
				}
			}
			else
			{
				axis = new z1jZ(xNmbQ.getXTitle(), xNmbQ.getXTitle2(), ro, (int)sizeX, xUnbQ, colCount, ZIncrement, exp, (long)xPmbQ,
                    (long)xmnbQ, xXmbQ, xOnbQ, xZmbQ, xNmbQ, xVmbQ, xsnbQ);
				xrmbQ.xApbQ.insert(axis);
				if (xlmbQ.XhSq())
				{
					ro.xKrbQ = r.xKrbQ - axisWidth;
					axis = new XAxisGridShape(xNmbQ.getXTitle(), xNmbQ.getXTitle2(), ro, (int)sizeX, xUnbQ, colCount, ZIncrement, exp,
                        (long)xPmbQ, (long)xmnbQ, xXmbQ, xOnbQ, xZmbQ, xNmbQ, xVmbQ, xsnbQ);
					xrmbQ.xApbQ.insert(axis);
				}
			}
		}
	}

	/// <summary>
	/// Returns the Y tick count. On a log scale (xrnbQ) it is the same count as makeAxis3D's log X
	/// branch, with xhnbQ as the lower value and xinbQ as the upper, but without the extra 1;
	/// otherwise it returns xlnbQ. For example 5 and 1000 give 24.
	/// </summary>
	int XJHq()
	{
		if (xrnbQ)
		{
			double m1 = System.Math.Floor(System.Math.Log10(xinbQ)) - System.Math.Ceiling(System.Math.Log10(xhnbQ));
			double n = System.Math.Pow(10, System.Math.Ceiling(System.Math.Log10(xhnbQ)) - 1);
			int i = 0;
			for (int j = 2; j <= 9; j++)
			{
				if (!(n * j < xhnbQ)) i++;
			}
			for (int x = 0; x <= m1; x++)
			{
				n = System.Math.Pow(10, System.Math.Ceiling(System.Math.Log10(xhnbQ)) + x);
				i++;
				if (x < m1)
				{
					for (int j = 2; j <= 9; j++)
					{
						i++;
					}
				}
			}
			if (m1 > 0)
			{
				for (int j = 2; j <= 9; j++)
				{
					if (!(n * j > xinbQ)) i++;
				}
			}
			return i;
		}
		return xlnbQ;
	}
}
