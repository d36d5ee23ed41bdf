/*
 * Lays out and paints one pie per series of the chart model. paintBasic runs commonjob for
 * margins, legend and titles, then drawPieGraph, which fits a grid of cells into the area inside
 * the margins and calls drawPieSeries once for each series, row by row. drawPieSeries turns each
 * row value into a whole-degree slice, builds flat arcs or split 3D slice pieces, and places value
 * and data labels. Labels that need leader lines are spread by ProcessSideLabel and its push
 * helpers. calXYRatio_4 and calXYRatio_7 work out how much of a full circle's height a partial
 * sweep covers, so the visible part fills its cell. Shapes and labels go to the lists on xrmbQ,
 * and tooltips go through xEmbQ.addToolTip.
 */
using System;
using oz.client.util;

internal class PieChartPainter : OZChart_basic {
	/// <summary>
	/// Same model object as m, cast once in the constructor. seriesSum and drawPieSeries walk its
	/// rows by calling first(), then next() until it returns 0, so each such loop restarts the
	/// shared cursor and getValueAt reads the current row.
	/// </summary>
	protected OZChartModel1 pieModel;

	public PieChartPainter (OZCDC pDC, OZDefaultChartModel m, ChartProperty prop, ChartLayers thisPage, ChartToolTipStore app): 
		base (pDC, m, prop, thisPage, app) {
		// The cast throws InvalidCastException unless m is an OZChartModel1, so this painter can
		// only be built over such a model.
		pieModel = (OZChartModel1) m;
	}

	/// <summary>
	/// commonjob must run first: it sets xGmbQ, which drawPieGraph reads as the margins of the plot
	/// area.
	/// </summary>
	public override void paintBasic (OZSize d) {
		commonjob (d, false);
		// Traced: XbPq() of 0 gives (450 - 0) % 360 = 90, 90 gives 0, and 270 gives 180. The
		// result is the angle the first slice starts from, in the degrees later fed to Math.Sin
		// and Math.Cos.
		int startAngle = (450 - xlmbQ.XbPq ()) % 360;
		// Total sweep shared by all slices of one series. drawPieSeries splits it in whole
		// degrees, and calXYRatio_4 treats exactly 360 as a full circle.
		int arcAngle = xlmbQ.X7Oq ();
		drawPieGraph (d, startAngle, arcAngle);
	}

	/// <summary>
	/// Both overrides report zero, so base layout code that asks for an x title width or x label
	/// inset gets none from this painter.
	/// </summary>
	protected override double getXTitle_Width_Legend () { return 0.0; }
	protected override double getLabelXInsets_Col_Legend (bool isLeft, bool haveXAxis) { return 0; }

	/// <summary>
	/// Forces pieModel.alwaysLeft, stores xlmbQ.XlOq() in xGmbQ and calls XjGq and XhGq. It then
	/// sizes the legend with calLegend before drawing both titles and finally the legend.
	/// </summary>
	protected void commonjob (OZSize d, bool haveXAxis) {
		pieModel.alwaysLeft = true;
		xGmbQ = xlmbQ.XlOq ();
		XjGq ();
		XhGq ();
		calLegend (d, haveXAxis);
		drawTitle (d);
		drawBottomTitle (d);
		drawLegend (d, haveXAxis);
	}

	/// <summary>
	/// Fits one cell per series into the plot area inside xGmbQ and calls drawPieSeries for each
	/// cell in row-major order. Returns without drawing when there are no series or the usable
	/// width comes out zero or negative.
	/// </summary>
	protected void drawPieGraph (OZSize d, int startAngle, int arcAngle) {
		int cnt = pieModel.getColumnCount ();
		if (cnt < 1) return;
		double hgap = xlmbQ.X8Oq ();
		double vgap = xlmbQ.XdPq ();
		double vLabel = 0;
		bool isTopLabel = false;
		OZList<string> labels = xlmbQ.XaRq ();
	
		// vLabel reserves height in each cell for the series name, under the same condition
		// drawPieSeries uses to draw that name. Cases 8 and 2 reserve half the height of a sample
		// label, and 1 and 9 a full height. Cases 2 and 1 also set isTopLabel, which moves the pie
		// down below the reserved space. Any other case reserves nothing.
		if (xlmbQ.XnSq ()) {
			if (cnt > 1 || (labels != null && labels.GetCount () > 0)) {
				switch (xlmbQ.XgPq ()) {
				case 8:
					vLabel = getLabelHeight (2, "A") / 2;
					isTopLabel = false;
					break;
				case 2:
					vLabel = getLabelHeight (2, "A") / 2;
					isTopLabel = true;
					break;
				case 1:
					vLabel = getLabelHeight (2, "A");
					isTopLabel = true;
					break;
				case 9:
					vLabel = getLabelHeight (2, "A");
					isTopLabel = false;
					break;
				default:
					vLabel = 0;
					isTopLabel = false;
					break;
				}
			}
		} else {
			vLabel = 0;
			isTopLabel = false;
		}

		// Plot area: the full size less xGmbQ's xCibQ and xDibQ across and its xEibQ and xFibQ
		// down, with 2 more off each direction.
		OZSize targetSize = new OZSize (d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ-2, d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ-2);

		double xyratio = 1;
			
		int iHeightRatio = xlmbQ.XePq ();
		// The width-to-height factor is XePq() percent, clamped to 10..1000, so xyratio is
		// 0.1..10. Example: a 400 x 300 plot with XePq() = 50 gives xyratio 0.5, pieBoxWidth =
		// min(400, 150) = 150 and minimumSize 150 x 300.
		iHeightRatio = zyuZ.__max (zyuZ.__min (iHeightRatio, 1000), 10);
		xyratio = iHeightRatio / 100.0;
		double pieBoxWidth = zyuZ.__min (targetSize.xGibQ, targetSize.xHibQ * xyratio);
		if (pieBoxWidth <= 0) return;
		// Size.
		OZSize minimumSize = new OZSize (pieBoxWidth, pieBoxWidth / xyratio);

		int rows, cols, extraCols;
		bool normalRot = xlmbQ.XzRq ();
		// brimSize is zero unless XzRq() is true. drawPieSeries takes it off the bottom of each
		// cell while placing slices and adds it back afterwards.
		double brimSize = (normalRot ? xlmbQ.XpNq () : 0.0);

		double ratio = 0;
		double offset = 0;
		// One-element arrays carry ratio and offset into calXYRatio_4 by ref. Afterwards ratio is
		// the share of the full circle's height that the sweep covers. offset is the shift, in
		// units of the visible height, that brings the sweep's top to the cell top.
		double[] xyr = new double[]{0.0};
		double[] o = new double[]{0.0};
		xyr[0] = ratio;
		o[0] = offset;
		calXYRatio_4 (startAngle, arcAngle, ref xyr[0], ref o[0]);
		ratio = xyr[0];
		offset = o[0];

		// X9Mq() picks the grid: 1 grows the number of rows while they fit, 2 puts all pies in one
		// row, and anything else puts them in one column. Each branch first sizes a cell from the
		// space left after the gaps. It then caps the width so the visible part keeps the xyratio
		// proportions, and recomputes the height from that width.
		int positions = xlmbQ.X9Mq ();
		if (positions == 1) {
			rows = 1;
			cols = cnt;
			extraCols = cnt;
			// With one row, the cell height is floor(H - vLabel + brimSize). The width is limited
			// to height / ratio * xyratio, and the final height is width * ratio / xyratio, plus
			// vLabel, minus brimSize.
			minimumSize.xGibQ = Math.Floor ((targetSize.xGibQ - hgap * cols) / cols);
			minimumSize.xHibQ = Math.Floor ((targetSize.xHibQ - vgap * (rows - 1)) / rows - vLabel + brimSize);
			minimumSize.xGibQ = zyuZ.__min (minimumSize.xGibQ, (minimumSize.xHibQ / ratio) * xyratio);
			minimumSize.xHibQ = minimumSize.xGibQ * ratio / xyratio;
			minimumSize.xHibQ += vLabel;
			minimumSize.xHibQ -= brimSize;
			// Adds a row only while one more row of the current cell height, plus gaps, stays
			// under the plot height, and never goes past one row per series.
			while (rows < cnt) {
				if ((rows + 1) * minimumSize.xHibQ + rows * vgap >= targetSize.xHibQ) break;
				rows++;
				// cols is cnt / rows rounded up. cnt 5 with 2 rows gives 2 remainder 1, so 3
				// columns; with 3 rows it gives 1 remainder 2, so 2 columns. extraCols ends equal
				// to cols on both branches, because m is zero on the second.
				cols = cnt / rows;
				int m = cnt - cols * rows;
				if (m > 0) {
					cols++;
					extraCols = cols;
				} else {
					extraCols = cols + m;
				}
				minimumSize.xGibQ = Math.Floor ((targetSize.xGibQ - hgap * extraCols) / extraCols);
				minimumSize.xHibQ = Math.Floor ((targetSize.xHibQ - vgap * (rows - 1)) / rows - vLabel + brimSize);
				minimumSize.xGibQ = zyuZ.__min (minimumSize.xGibQ, (minimumSize.xHibQ / ratio) * xyratio);
				minimumSize.xHibQ = minimumSize.xGibQ * ratio / xyratio;
				minimumSize.xHibQ += vLabel;
				minimumSize.xHibQ -= brimSize;
			}
		} else if (positions == 2) {
			rows = 1;
			cols = cnt;
			extraCols = cnt;
			minimumSize.xGibQ = Math.Floor ((targetSize.xGibQ - hgap * extraCols) / extraCols);
			minimumSize.xHibQ = Math.Floor ((targetSize.xHibQ - vgap * (rows - 1)) / rows - vLabel + brimSize);
			minimumSize.xGibQ = zyuZ.__min (minimumSize.xGibQ, (minimumSize.xHibQ / ratio) * xyratio);
			minimumSize.xHibQ = minimumSize.xGibQ * ratio / xyratio;
			minimumSize.xHibQ += vLabel;
			minimumSize.xHibQ -= brimSize;
		} else { // defalt
			rows = cnt;
			cols = 1;
			extraCols = 1;
			minimumSize.xGibQ = Math.Floor ((targetSize.xGibQ - hgap * extraCols) / extraCols);
			minimumSize.xHibQ = Math.Floor ((targetSize.xHibQ - vgap * (rows - 1)) / rows - vLabel + brimSize);
			minimumSize.xGibQ = zyuZ.__min (minimumSize.xGibQ, (minimumSize.xHibQ / ratio) * xyratio);
			minimumSize.xHibQ = minimumSize.xGibQ * ratio / xyratio;
			minimumSize.xHibQ += vLabel;
			minimumSize.xHibQ -= brimSize;
		}

		// Final
		int index = 1;
		// Half the space left around the grid in each direction, which centres the grid in the
		// plot area.
		double xOffset = (targetSize.xGibQ  - (cols * minimumSize.xGibQ + (cols - 1) * hgap)) / 2;
		double yOffset = (targetSize.xHibQ  - (rows * minimumSize.xHibQ + (rows - 1) * vgap)) / 2;
		ChartDataShape zInfo;
		for (int i = 0; i < rows; i++) {
			for (int j = 0; j < extraCols; j++) {
				// index runs from 1 to cnt, so once every series has a cell, the remaining cells
				// of the last row are skipped.
				if (index > cnt) break;
				if (i == 0 || j < cols) {
					// Cell j of row i starts j steps of (width + hgap) and i steps of (height +
					// vgap) from the plot's top-left, plus the centring offsets. The hgap / 2
					// choice only applies at j = 0, where it is multiplied by zero.
					double l = xGmbQ.xCibQ + (minimumSize.xGibQ + (j != 0 ? hgap : hgap / 2)) * j + xOffset;
					double tPos = xGmbQ.xEibQ + (minimumSize.xHibQ + (i != 0 ? vgap : 0)) * i + yOffset;
					double lPos = l + minimumSize.xGibQ; 
					double rPos = tPos + minimumSize.xHibQ;
					zbjZ r = new zbjZ (l, tPos, lPos, rPos);
					// The series number is index - 1, so series go across each row, then down. A
					// null result adds nothing to xrmbQ.xopbQ.
					zInfo = drawPieSeries (index-1, r, startAngle, arcAngle, vLabel, isTopLabel, ratio, offset);
					if (zInfo != null) 
						xrmbQ.xopbQ.Add (zInfo);
					index++;
				}
			}
		}
	}

	/// <summary>
	/// Draws one series as a pie inside frame. It sums the series, shares arcAngle among the rows
	/// in whole degrees, and builds one shape per row, plus extra rim pieces in 3D mode. It places
	/// each value label and optional data label, spreads leader-line labels on both sides, and
	/// draws the series name. It returns a series shape wrapping the main row shapes.
	/// </summary>
	protected virtual ChartDataShape drawPieSeries (int series, zbjZ frame, int startAngle, int arcAngle, double vLabel, bool isTopLabel, 
		double ratio, double offset) {
		double DoughnutRatio;
		// DoughnutRatio is set only when XiDq() / 100 is 3 (integer division, so XiDq() 300 to
		// 399). It is XaPq() / 200 clamped to 0..0.5, so XaPq() = 50 gives 0.25.
		if (xlmbQ.XiDq() / 100 == 3) {
			DoughnutRatio = zyuZ.__max (0.0, zyuZ.__min (xlmbQ.XaPq() / 200.0, 0.5));
		} else {
			DoughnutRatio = 0.0;
		}

		double dxPos = 0;
		double dyPos = 0;

		zbjZ rect = new zbjZ (frame);
		// rect is frame shrunk on each side by DoughnutRatio times its width and height. Each
		// slice's box is later moved back out along its middle angle by cos and sin times these
		// same amounts, so a nonzero ratio sets the slices apart from the centre.
		if (DoughnutRatio > 0) {
			dxPos = rect.XaEq () * DoughnutRatio;
			dyPos = rect.XWDq () * DoughnutRatio;
	
			rect.xCibQ += dxPos;
			rect.xEibQ += dyPos;
			rect.xDibQ -= dxPos;
			rect.xFibQ -= dyPos;
		}

		bool defaultTooltip = xlmbQ.XaYq ();
		// Total of absolute values with NaN rows skipped. When it is zero, every row is zero or
		// NaN, so every slice gets 0 degrees and is hidden.
		double sum = seriesSum (series);

		bool normalRot = xlmbQ.XzRq ();
		double brimSize = (normalRot ? xlmbQ.XpNq () : 0);
		if (pieModel.getColumnCount () <= 0)
			return null;

		bool rotationCW = xlmbQ.X5Rq ();
		double hSpace = xlmbQ.XcPq () / 100.0;
		bool isHiLight = xlmbQ.XySq ();
		int labelHPos = xlmbQ.XbOq ();
		int labelVPos = xlmbQ.XfOq ();
		OZList<PieSliceShape> vRotSide = null;

		if (normalRot) vRotSide = new OZList<PieSliceShape> ();

		// The rim height is taken off the bottom of frame and rect while slices and labels are
		// placed. It is added back after the side labels and before the series name is positioned
		// against frame.xFibQ.
		frame.xFibQ -= brimSize;
		rect.xFibQ -= brimSize;

		int res;
		OZList<ChartLabelLeader> vLeft = new OZList<ChartLabelLeader> ();
		OZList<ChartLabelLeader> vRight = new OZList<ChartLabelLeader> ();
		OZList<ChartLabelLeader> vLeft_Second = new OZList<ChartLabelLeader> ();
		OZList<ChartLabelLeader> vRight_Second = new OZList<ChartLabelLeader> ();
		// tHeight is the full circle's height: the cell height less the series label, divided by
		// ratio. A half pie (ratio 0.5) in a 100-high space gets a 200-high circle. CJ_YPOS and
		// CJ_XPOS are the circle's centre, moved down past a top label and shifted by offset.
		double tHeight = (frame.XWDq () - vLabel) / ratio;
		double CJ_YPOS = frame.xEibQ + tHeight / 2 + (isTopLabel ? vLabel : 0) + offset * (frame.XWDq () - vLabel);
		double CJ_XPOS = frame.xCibQ + frame.XaEq () / 2;
		// dx is the gap between a leader line's end and its label; dy is the leader's first step
		// out from the rim.
		double dx = xlmbQ.X7Nq ();
		double dy = 4;
		// Side labels are spread within the circle's vertical extent, widened by dy at each end.
		double minBound = CJ_YPOS - (tHeight / 2 + dy);
		double maxBound = CJ_YPOS + (tHeight / 2 + dy);
		int ix = -1;
		int first = pieModel.first ();
		OZChartItemList rInfo = new OZChartItemList ();
		IntArray nums = new IntArray ();

		int modFix = 0;
		int reducedItems = 0;
		double sumForCal = 0;
		int dt, dtOld = 0;
		// First pass, in row order. Each value gets the whole degrees between consecutive rounded
		// running totals, so rounding errors do not pile up from row to row. Zero and NaN rows are
		// marked -1. A positive value that rounds to under one degree is given one, counted in
		// modFix, and a later row with room gives it back. The reducedItems check keeps these
		// forced degrees within arcAngle.
		for (; (res = pieModel.next ()) > 0; first += res) {
			ix++;
			object val = pieModel.getValueAt (series);
			bool bIsNaN = double.IsNaN ((double)val);
			if (bIsNaN) {
				dt = -1;
			} else {
				sumForCal += Math.Abs ((double)val);
				// Example with values 0.1 and 99.9, sum 100 and arcAngle 360. The first row gets
				// round(0.36) = 0, is raised to 1, and modFix becomes 1. The second gets 360 - 0 =
				// 360 and, since modFix is 1, keeps 359. The shares are 1 and 359.
				int iCal = (sum != 0 ? (int)zyuZ._round (sumForCal / sum * arcAngle) : 0);
				dt = iCal - dtOld;
				dtOld = iCal;

				if (Math.Abs ((double)val) <= 0) {
					dt = -1;
				} else if (dt < 1) {
					modFix += 1;
					dt = 1;
					if (reducedItems + dt > arcAngle) {
						modFix -= 1;
						dt = 0;
					} else {
						reducedItems += dt;
					}
				} else if (dt - modFix < 1) {
					// The row has at least one degree but cannot repay all of modFix. It keeps one
					// degree and the rest of the debt carries on; e.g. modFix 3 and dt 2 leave dt
					// 1 and modFix 2.
					modFix = modFix - dt + 1;
					dt = 1;
					if (reducedItems + dt > arcAngle) {
						modFix += 1;
						dt = 0;
					} else {
						reducedItems += dt;
					}
				} else if (modFix != 0) {
					// The row is large enough to repay the whole debt at once, which clears
					// modFix.
					dt -= modFix;
					modFix = 0;
					reducedItems += dt;
				} else {
					reducedItems += dt;
				}
			}
			nums.Add (dt);
		}

		// Second pass, from the last row back to the first, over the first pass's shares. -1
		// markers become 0, and the same minimum-one-degree rules run again in reverse, so a
		// positive row still at 0 takes its degree from rows before it.
		reducedItems = 0;
		modFix = 0;
		for (int i = nums.GetCount () - 1; i >= 0; i--) {
			dt = nums.GetAt (i);
			if (dt < 0) {
				nums.SetAt (i, 0);
				continue;
			}

			if (dt < 1) {
				dt = 1;
				modFix += 1;
				if (reducedItems + dt > arcAngle) {
					modFix -= 1;
					dt = 0;
				} else {
					reducedItems += dt;
				}
			} else if (dt - modFix < 1) {
				modFix = modFix - dt + 1;
				dt = 1;
				if (reducedItems + dt > arcAngle) {
					modFix += 1;
					dt = 0;
				} else {
					reducedItems += dt;
				}
			} else if (modFix != 0) {
				dt -= modFix;
				modFix = 0;
				reducedItems += dt;
			} else {
				reducedItems += dt;
			}
			nums.SetAt (i, dt);
		}

		// Third pass, with the cursor restarted. Each row is drawn at its share from nums, and
		// startAngle moves by that share at the end of the body, so each slice starts where the
		// previous one ended.
		ix = -1;
		first = pieModel.first ();
		for (; (res = pieModel.next ()) > 0; first += res) {
			ix++;

			object val = pieModel.getValueAt (series);
			double dVal = (double)val;
			int CJ_YWIDTH;
			bool bIsNaN = double.IsNaN (dVal);
			if (bIsNaN) {
				dVal = 0;
				dt = 0;
			} else {
				dt = nums.GetAt (ix);
			}

			double CJ_ANGLE2;
			// CJ_ANGLE2 is the slice's middle angle. CJ_YWIDTH is the low end of its span in both
			// directions: with X5Rq() the span is startAngle to startAngle + dt, otherwise
			// startAngle - dt to startAngle.
			if (rotationCW) {
				CJ_ANGLE2 = startAngle + (dt / 2.0);
				CJ_YWIDTH = startAngle;
			} else {
				CJ_ANGLE2 = startAngle - (dt / 2.0);
				CJ_YWIDTH = startAngle - dt;
			}

			// The slice box is rect moved by cos and sin of the middle angle times dxPos and
			// dyPos, which are zero without DoughnutRatio. It is then moved down past a top label
			// and shifted by offset. Its height is (rect height - vLabel) / ratio, so it holds the
			// whole circle even when only part is drawn. The constant is pi / 180, turning degrees
			// into radians.
			double tXPos = rect.xCibQ + Math.Cos (CJ_ANGLE2 * 0.017453292519943295) * dxPos;
			double tYPos = rect.xEibQ 
				- (Math.Sin (CJ_ANGLE2 * 0.017453292519943295) * dyPos 
				- (isTopLabel ? vLabel : 0)
				- offset * (rect.XWDq () - vLabel));
			double tXPos2 = rect.xDibQ + Math.Cos (CJ_ANGLE2 * 0.017453292519943295) * dxPos;
			double tYPos2 = rect.xEibQ 
				- (Math.Sin (CJ_ANGLE2 * 0.017453292519943295) * dyPos - (isTopLabel ? vLabel : 0)
				- offset * (rect.XWDq () - vLabel)
				- ((rect.XWDq () - vLabel) / ratio));
			zbjZ rCenter = new zbjZ (tXPos, tYPos, tXPos2, tYPos2);
			
			ChartDataPoint compLabel = setTooltipDataLabel (series, dVal, sum);

			LeaderLineDataShape tcomp;
			OZChartLabel label;
			if (normalRot) {
				// Folds CJ_YWIDTH into 0..359, so the split tests below can compare it with 180
				// and 360.
				for (; CJ_YWIDTH >= 360; CJ_YWIDTH -= 360) {
				}
				for (; CJ_YWIDTH < 0; CJ_YWIDTH += 360) {
				}
				PieSliceShape pie;
				// In 3D mode a slice that passes 360 degrees is cut into pieces at 0 and 180, so
				// each rim piece lies on one side of the horizontal axis. Only the first piece
				// owns the label; the extra pieces get their own ChartDataPoint built from compLabel. The
				// number passed after hSpace tells which part each piece is.
				if (dt < 360 && CJ_YWIDTH < 360 && CJ_YWIDTH + dt > 360) {
					// The slice crosses 360 and starts below 180, so it spans start..180, all of
					// 180..360, and 0..end-360. The full half is the labelled piece (part 2), the
					// start piece is part 1 and the end piece part 3. Example: start 150, dt 240
					// gives 150..180, 180..360 and 0..30.
					if (CJ_YWIDTH < 180) {
						pie = new PieSliceShape (ix, compLabel, rCenter, brimSize, 180, 
							180, hSpace, 2, xlmbQ.getSeriesColor (first), xlmbQ);
						vRotSide.push (pie);
						tcomp = pie;
						label = pie.GetLabel ();

						pie.x7qbQ = new PieSliceShape (ix, new ChartDataPoint (compLabel, true, xlmbQ.XBSq ()), 
							new zbjZ (rCenter), brimSize, (int)CJ_YWIDTH, (int)(180 - CJ_YWIDTH), hSpace, 1, xlmbQ.getSeriesColor (first), xlmbQ);
						vRotSide.push (pie.x7qbQ);

						pie.x8qbQ = new PieSliceShape (ix, new ChartDataPoint (compLabel, true, xlmbQ.XBSq ()), 
							new zbjZ (rCenter), brimSize, 0, (int)(CJ_YWIDTH + dt - 360), hSpace, 3, xlmbQ.getSeriesColor (first), xlmbQ);
						vRotSide.push (pie.x8qbQ);
					} else if (CJ_YWIDTH + dt > 540) {
						// The slice starts at 180 or later and ends past 540, so it also covers
						// all of 0..180. The labelled piece is the end part from 180, x8qbQ is
						// 0..180 and x7qbQ is start..360. Example: start 200, dt 350 gives
						// 180..190, 0..180 and 200..360.
						pie = new PieSliceShape (ix, compLabel, rCenter, brimSize, 180, 
							(int)(CJ_YWIDTH + dt - 540), hSpace, 3, xlmbQ.getSeriesColor (first), xlmbQ);
						vRotSide.push (pie);
						tcomp = pie;
						label = pie.GetLabel ();

						pie.x8qbQ = new PieSliceShape (ix, new ChartDataPoint (compLabel, true, xlmbQ.XBSq ()), 
							new zbjZ (rCenter), brimSize, 0, 180, hSpace, 2, xlmbQ.getSeriesColor (first), xlmbQ);
						vRotSide.push (pie.x8qbQ);
						
						pie.x7qbQ = new PieSliceShape (ix, new ChartDataPoint (compLabel, true, xlmbQ.XBSq ()), 
							new zbjZ (rCenter), brimSize, (int)CJ_YWIDTH, (int)(360 - CJ_YWIDTH), hSpace, 1, xlmbQ.getSeriesColor (first), xlmbQ);
						vRotSide.push (pie.x7qbQ);
					} else {
						// The slice starts at 180 or later and ends between 360 and 540. The
						// labelled piece is start..360 and x9qbQ is 0..end-360; e.g. start 300, dt
						// 100 gives 300..360 and 0..40.
						pie = new PieSliceShape (ix, compLabel, rCenter, brimSize, (int)CJ_YWIDTH, 
							(int)(360 - CJ_YWIDTH), hSpace, 1, xlmbQ.getSeriesColor (first), xlmbQ);
						vRotSide.push (pie);
						tcomp = pie;
						label = pie.GetLabel ();

						pie.x9qbQ = new PieSliceShape (ix, new ChartDataPoint (compLabel, true, xlmbQ.XBSq ()), 
							new zbjZ (rCenter), brimSize, 0, (int)(CJ_YWIDTH + dt - 360), hSpace, 3, xlmbQ.getSeriesColor (first), xlmbQ);
						vRotSide.push (pie.x9qbQ);
					}
				} else if (dt < 360 && CJ_YWIDTH < 180 && CJ_YWIDTH + dt > 180) {
					// No wrap past 360, but the slice crosses 180. The labelled piece is 180..end
					// (part 3) and x7qbQ is start..180 (part 1); e.g. start 100, dt 120 gives
					// 180..220 and 100..180.
					pie = new PieSliceShape (ix, compLabel, rCenter, brimSize, 180, 
						(int)(CJ_YWIDTH + dt - 180), hSpace, 3, xlmbQ.getSeriesColor (first), xlmbQ);
					vRotSide.push (pie);
					tcomp = pie;
					label = pie.GetLabel ();

					pie.x7qbQ = new PieSliceShape (ix, new ChartDataPoint (compLabel, true, xlmbQ.XBSq ()), 
						new zbjZ (rCenter), brimSize, (int)CJ_YWIDTH, (int)(180 - CJ_YWIDTH), hSpace, 1, xlmbQ.getSeriesColor (first), xlmbQ);
					vRotSide.push (pie.x7qbQ);
				} else {
					// The slice stays within one half, or its share is 360 or more; either way it
					// is one piece, part 0.
					pie = new PieSliceShape (ix, compLabel, rCenter, brimSize, (int)CJ_YWIDTH, 
						(int)dt, hSpace, 0, xlmbQ.getSeriesColor (first), xlmbQ);
					vRotSide.push (pie);
					tcomp = pie;
					label = pie.GetLabel ();
				}

				// Hidden rather than skipped, so the row still adds its shape to rInfo below.
				if (bIsNaN || sum == 0.0) {
					pie.SetVisible (false);
				}
			} else {
				// Flat mode draws one arc per row from CJ_YWIDTH over dt degrees. Its tooltip is
				// registered at once, while 3D pieces get theirs after sorting.
				PieArcShape pie = new PieArcShape (ix, compLabel, rCenter, (int)CJ_YWIDTH, (int)dt, hSpace, 
					xlmbQ.getSeriesColor (first), xlmbQ);
				tcomp = pie;
				if (bIsNaN || sum == 0.0) {
					pie.SetVisible (false);
				} else if (defaultTooltip) {
					xEmbQ.addToolTip (pie);
				}

				label = pie.GetLabel ();
			}

			// Value label.
			int labelColor = zyuZ.RGB (0, 0, 0);
			// Value labels are black unless labelVPos is 3, 4 or 5. Then they take the color of
			// series ix when XJRq() is true, or XXNq() otherwise. This color is also passed to the
			// leader and link lines.
			if (labelVPos == 3 || 
				labelVPos == 4 || 
				labelVPos == 5) {
				if (xlmbQ.XJRq()) {
					labelColor = xlmbQ.getSeriesColor(ix);
				} else {
					labelColor = xlmbQ.XXNq();
				}
			}

			// Only the labelled piece goes into rInfo; the extra 3D pieces reach the chart through
			// vRotSide.
			rInfo.Add (tcomp);
			double CJ_TEMP_XPOS = 0;
			double CJ_TEMP_YPOS = 0;

			// Find good position.
			if (label != null) {
				bool done = false;
				// Searches for a spot fully inside the slice, first with radius factors 0.95 down
				// to 0.75, then 1.05 up to 1.5. done stays true if no factor fits, and the label
				// then falls back to a leader line.
				if (labelVPos == 4) {
					// Find good center position.
					zajZ CJ_TAG_REF = rCenter.XRDq ();
					OZSize CJ_TAG_RECT = rCenter.Size ();
					double CJ_TAG_RATIO = 1;
					done = true;
					for (int CJ_TAG_COUNTA = 0; CJ_TAG_COUNTA < 5; CJ_TAG_COUNTA++) {
						CJ_TAG_RATIO = CJ_TAG_RATIO - .05;
						// The label is anchored at a point at this radius and pulled toward the
						// centre by cos and sin. At cos = 1 its right edge sits on the point, at
						// cos = -1 its left edge does, and at cos = 0 it is centred. Vertically,
						// at sin = 1 its top edge is on the point.
						CJ_TEMP_XPOS = CJ_XPOS + (frame.XaEq() * CJ_TAG_RATIO / 2 * 
							Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () * 
							(1 + Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2);
						CJ_TEMP_YPOS = CJ_YPOS + (-tHeight * CJ_TAG_RATIO / 2 * 
							Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () * 
							(1 - Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2);
						double CJ_RIGHT = CJ_TEMP_XPOS + label.getWidth ();
						double CJ_BOTTOM = CJ_TEMP_YPOS + label.getHeight ();
						// A factor is accepted only if all four corners, each moved 3 inward, pass
						// CheckContains for this slice's span.
						if (PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
							1, CJ_TEMP_XPOS + 3, CJ_TEMP_YPOS + 3, false) &&
							PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
							1, CJ_TEMP_XPOS + 3, CJ_BOTTOM - 3, false) &&
							PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
							1, CJ_RIGHT - 3, CJ_TEMP_YPOS + 3, false) &&
							PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
							1, CJ_RIGHT - 3, CJ_BOTTOM - 3, false)) {
							done = false;
							break;
						}
					}
					if (done) {
						CJ_TAG_RATIO = 1.000000000;
						for (int CJ_TAG_COUNTA = 0; CJ_TAG_COUNTA < 10; CJ_TAG_COUNTA++) {
							CJ_TAG_RATIO = CJ_TAG_RATIO + 0.05f;
							CJ_TEMP_XPOS = CJ_XPOS + (frame.XaEq() * CJ_TAG_RATIO / 2 * 
								Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () * 
								(1 + Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2);
							CJ_TEMP_YPOS = CJ_YPOS + (-tHeight * CJ_TAG_RATIO / 2 * 
								Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () *
								(1 - Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2);
							double CJ_RIGHT = CJ_TEMP_XPOS + label.getWidth ();
							double CJ_BOTTOM = CJ_TEMP_YPOS + label.getHeight ();
							if (PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
								1, CJ_TEMP_XPOS + 3, CJ_TEMP_YPOS + 3, false) &&
								PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
								1, CJ_TEMP_XPOS + 3, CJ_BOTTOM - 3, false) &&
								PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
								1, CJ_RIGHT - 3, CJ_TEMP_YPOS + 3, false) &&
								PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
								1, CJ_RIGHT - 3, CJ_BOTTOM - 3, false)) {
								done = false;
								break;
							}
						}
					}
					// Only a successful search moves the label; otherwise done sends it to the
					// leader-line code below.
					if (!done) {
						label.setLeft (CJ_TEMP_XPOS);
						label.setTop (CJ_TEMP_YPOS);
					}
				} else if (labelVPos == 1) {
					// Find good end position.
					label.setLeft (CJ_XPOS + (frame.XaEq() * (1 - hSpace) / 2 * 
						Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () * 
						(1 + Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2));
					// End position: the same inward-pulled anchor as the search, at a radius cut
					// by the hSpace fraction (XcPq() percent).
					label.setTop (CJ_YPOS + (-tHeight * (1 - hSpace) / 2 * 
						Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () * 
						(1 - Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2));
				} else if (labelVPos == 2) {
					// Find good tip position.
					label.setLeft (CJ_XPOS + (frame.XaEq() * (1 - hSpace / 2) / 2 * 
						Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () / 2));
					// Tip position: the label is centred on a point at radius factor 1 - hSpace /
					// 2.
					label.setTop (CJ_YPOS + (-tHeight * (1 - hSpace / 2) / 2 * 
						Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () / 2));
				} else if (labelVPos == 0) {
					// Find good base position.
					label.setLeft (CJ_XPOS + (frame.XaEq() / 2 * 
						Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () * 
						(1 - Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2));
					// Base position: the anchor is on the rim and the label is pushed outward
					// instead. At cos = 1 its left edge is on the rim point, and at sin = 1 its
					// bottom edge is.
					label.setTop (CJ_YPOS + (-tHeight / 2 * 
						Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () * 
						(1 + Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2));
				} else if (labelVPos == 5) {
					// Draws a straight link line that starts lineStart beyond the rim and runs
					// lineLength further along the middle angle. The label is placed outward from
					// its end, as in the base case.
					double lineLength = xlmbQ.XZNq ();
					double lineStart = xlmbQ.XYNq ();
					double lineEndX = CJ_XPOS + (frame.XaEq() / 2 + lineLength + lineStart) * Math.Cos (CJ_ANGLE2 * 0.017453292519943295);
					double lineEndY = CJ_YPOS - (tHeight / 2 + lineLength + lineStart) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295);
					// Find good end position.
					label.setLeft (lineEndX - label.getWidth () * (1 - Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2);
					label.setTop (lineEndY - label.getHeight () * (1 + Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2);
					double lineStartX = CJ_XPOS + (frame.XaEq() / 2 + lineStart) * Math.Cos (CJ_ANGLE2 * 0.017453292519943295);
					double lineStartY = CJ_YPOS - (tHeight / 2 + lineStart) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295);
					tcomp.SetLinkLine (new ChartStraightLine (new zbjZ (lineStartX, lineStartY, lineEndX, 
						lineEndY), labelColor, xlmbQ, xlmbQ.X1Nq()));
				} else {
					// Any other labelVPos, 3 included, uses a leader line.
					done = true;
				}

				// The leader runs from a point on the rim, one dy further out along the middle
				// angle, then horizontally to dy beyond the circle's side. The label sits dx past
				// that, centred on the horizontal run. ProcessSideLabel adds the fourth point once
				// labels are spread.
				if (done == true) {
					OZList<zajZ> arrPoly = new OZList<zajZ> ();
					arrPoly.push (new zajZ (CJ_XPOS + frame.XaEq() / 2 * Math.Cos (CJ_ANGLE2 * 0.017453292519943295), 
						CJ_YPOS + -tHeight / 2 * Math.Sin (CJ_ANGLE2 * 0.017453292519943295)));
					arrPoly.push (new zajZ (CJ_XPOS + (frame.XaEq() / 2 + dy) * Math.Cos (CJ_ANGLE2 * 0.017453292519943295), 
						CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295)));
					// cos is scaled to millionths and truncated, so a slice whose middle is at 90
					// or 270 degrees, where cos is only round-off, goes to the left side.
					if ((int)(Math.Cos (CJ_ANGLE2 * 0.017453292519943295) * 1000000) <= 0) {
						arrPoly.push (new zajZ (CJ_XPOS - frame.XaEq () / 2 - dy, 
							CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295)));
						label.setLeft (CJ_XPOS - frame.XaEq () / 2 - dx - dy - label.getWidth ());
						label.setTop (CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () / 2);
						vLeft.push (new ChartLabelLeader (label, arrPoly, tcomp, labelColor));
					} else {
						arrPoly.push (new zajZ (CJ_XPOS + frame.XaEq () / 2 + dy, 
							CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295)));
						label.setLeft (CJ_XPOS + frame.XaEq () / 2 + dx + dy);
						label.setTop (CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () / 2);
						vRight.push (new ChartLabelLeader (label, arrPoly, tcomp, labelColor));
					}
				}
			}

			// Data Label

			if (isHiLight && !bIsNaN && dt > 0) {
				// Data labels are made only when XySq() is set, the row is not NaN and its slice
				// got at least one degree. Each is a copy of template 10 in xTzbQ showing the row
				// name. It is placed by labelHPos with the value label's rules except the link
				// line, and leader ones go to the second pair of side lists.
				label = xlmbQ.xTzbQ.@get (10).copyLabel ();
				label.setCaption (pieModel.getRowName ());
				label.setKey (pieModel.getRowName3 ());
				label.autoSizeOffSet (xFmbQ, 051);
				if (sum == 0.0) {
					label.SetVisible (false);
				}
				
				bool done = false;
				if (labelHPos == 4) {
					// Find good center position.
					zajZ CJ_TAG_REF = rCenter.XRDq ();
					OZSize CJ_TAG_RECT = rCenter.Size ();
					double CJ_TAG_RATIO = 1;
					done = true;
					for (int CJ_TAG_COUNTA = 0; CJ_TAG_COUNTA < 5; CJ_TAG_COUNTA++) {
						CJ_TAG_RATIO = CJ_TAG_RATIO - .05;
						CJ_TEMP_XPOS = CJ_XPOS + (frame.XaEq() * CJ_TAG_RATIO / 2 *
							Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () *
							(1 + Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2);
						CJ_TEMP_YPOS = CJ_YPOS + (-tHeight * CJ_TAG_RATIO / 2 * 
							Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () * 
							(1 - Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2);
						double CJ_RIGHT = CJ_TEMP_XPOS + label.getWidth ();
						double CJ_BOTTOM = CJ_TEMP_YPOS + label.getHeight ();
						if (PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
							1, CJ_TEMP_XPOS + 3, CJ_TEMP_YPOS + 3, false) &&
							PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
							1, CJ_TEMP_XPOS + 3, CJ_BOTTOM - 3, false) &&
							PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
							1, CJ_RIGHT - 3, CJ_TEMP_YPOS + 3, false) &&
							PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
							1, CJ_RIGHT - 3, CJ_BOTTOM - 3, false)) {
							done = false;
							break;
			   			}
			  		}

				 	if (done) {
						CJ_TAG_RATIO = 1.000000000;
						for (int CJ_TAG_COUNTA = 0; CJ_TAG_COUNTA < 10; CJ_TAG_COUNTA++) {
							CJ_TAG_RATIO = CJ_TAG_RATIO + 0.05f;
							CJ_TEMP_XPOS = CJ_XPOS + (frame.XaEq() * CJ_TAG_RATIO / 2 * 
								Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () * 
								(1 + Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2);
							CJ_TEMP_YPOS = CJ_YPOS + (-tHeight * CJ_TAG_RATIO / 2 * 
								Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () * 
								(1 - Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2);
							double CJ_RIGHT = CJ_TEMP_XPOS + label.getWidth ();
							double CJ_BOTTOM = CJ_TEMP_YPOS + label.getHeight ();
							if (PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
								1, CJ_TEMP_XPOS + 3, CJ_TEMP_YPOS + 3, false) &&
								PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
								1, CJ_TEMP_XPOS + 3, CJ_BOTTOM - 3, false) &&
								PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
								1, CJ_RIGHT - 3, CJ_TEMP_YPOS + 3, false) &&
								PieArcShape.CheckContains (CJ_TAG_REF, CJ_TAG_RECT, CJ_YWIDTH, dt, 
								1, CJ_RIGHT - 3, CJ_BOTTOM - 3, false)) {
								done = false;
								break;
							}
						}
					}
	
					if (!done) {
						label.setLeft (CJ_TEMP_XPOS);
						label.setTop (CJ_TEMP_YPOS);
					}
				} else if (labelHPos == 1) {
					// Find good end position.
					label.setLeft (CJ_XPOS + (frame.XaEq() * (1 - hSpace) / 2 * 
						Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () * 
						(1 + Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2));
					label.setTop (CJ_YPOS + (-tHeight * (1 - hSpace) / 2 *
						Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () * 
						(1 - Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2));
				} else if (labelHPos == 2) {
					// Find good tip position.
					label.setLeft (CJ_XPOS + (frame.XaEq() * (1 - hSpace / 2) / 2 * 
						Math.Cos (CJ_ANGLE2 * 0.017453292519943295)  - label.getWidth () / 2));
					label.setTop (CJ_YPOS + (-tHeight * (1 - hSpace / 2) / 2 * 
					Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () / 2));
				} else if (labelHPos == 0) {
					// Find good base position.
					label.setLeft (CJ_XPOS + (frame.XaEq() / 2 * 
						Math.Cos (CJ_ANGLE2 * 0.017453292519943295) - label.getWidth () * 
						(1 - Math.Cos (CJ_ANGLE2 * 0.017453292519943295)) / 2));
					label.setTop (CJ_YPOS + (-tHeight / 2 * 
						Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () * 
						(1 + Math.Sin (CJ_ANGLE2 * 0.017453292519943295)) / 2));
				} else {
					done = true;
				}

				if (done) {
					OZList<zajZ> arrPoly = new OZList<zajZ> ();
					arrPoly.push (new zajZ (CJ_XPOS + frame.XaEq () / 2 * Math.Cos (CJ_ANGLE2 * 0.017453292519943295), 
						CJ_YPOS + -tHeight / 2 * Math.Sin (CJ_ANGLE2 * 0.017453292519943295)));
					arrPoly.push (new zajZ (CJ_XPOS + (frame.XaEq () / 2 + dy) * Math.Cos (CJ_ANGLE2 * 0.017453292519943295), 
						CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295)));
					if ((int)(Math.Cos (CJ_ANGLE2 * 0.017453292519943295) * 1000000) <= 0) {
						arrPoly.push (new zajZ (CJ_XPOS - frame.XaEq () / 2 - dy, 
							CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295)));
				  		label.setLeft (CJ_XPOS - frame.XaEq () / 2 - dx - dy - label.getWidth ());
				  		label.setTop (CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () / 2);
						vLeft_Second.push (new ChartLabelLeader (label, arrPoly, tcomp, labelColor));
					} else {
						arrPoly.push (new zajZ (CJ_XPOS + frame.XaEq () / 2 + dy, 
							CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295)));
				  		label.setLeft (CJ_XPOS + frame.XaEq () / 2 + dx + dy);
				  		label.setTop (CJ_YPOS + -(tHeight / 2 + dy) * Math.Sin (CJ_ANGLE2 * 0.017453292519943295) - label.getHeight () / 2);
						vRight_Second.push (new ChartLabelLeader (label, arrPoly, tcomp, labelColor));
					}
				}
				// Every data label is added to xrmbQ.xkpbQ. Value labels are not added here; they
				// come from the slice's own GetLabel().
				xrmbQ.xkpbQ.Add(label);
			}


			// Moves on past this slice; a NaN or zero row has dt 0 and leaves startAngle
			// unchanged.
			if (rotationCW) startAngle += dt;
			else startAngle -= dt;
		}

		// Each side list is sorted by label top and spread on its own, so value labels and data
		// labels on the same side are not spread against each other.
		if (vLeft.GetCount () > 0) {
			sortComps (vLeft);
			ProcessSideLabel (vLeft, minBound, maxBound, true);
		}

		if (vRight.GetCount () > 0) {
			sortComps (vRight);
			ProcessSideLabel (vRight, minBound, maxBound, false);
		}

		if (vLeft_Second.GetCount () > 0) {
			sortComps (vLeft_Second);
			ProcessSideLabel (vLeft_Second, minBound, maxBound, true);
		}

		if (vRight_Second.GetCount () > 0) {
			sortComps (vRight_Second);
			ProcessSideLabel (vRight_Second, minBound, maxBound, false);
		}

		frame.xFibQ += brimSize;
		rect.xFibQ += brimSize;

		if (normalRot) {
			// 3D pieces go into xrmbQ.xppbQ in ascending XgJq() order. Visible ones get tooltips
			// here when XaYq() is set.
			sortComps_private (vRotSide);
			for (int t = 0; t < vRotSide.GetCount (); t++) {
				PieSliceShape pie = vRotSide.@get (t);
				xrmbQ.xppbQ.Add (pie);
				if (defaultTooltip && pie.IsVisible ()) {
					xEmbQ.addToolTip (pie);
				}
			}
			vRotSide = null;
		}

		// draw series label.
		OZList<string> labels = xlmbQ.XaRq ();
		// Same condition drawPieGraph used when reserving vLabel, so both agree on whether a
		// series name is shown.
		if (xlmbQ.XnSq ()) {
			if (pieModel.getColumnCount () > 1 || (labels != null && labels.GetCount () > 0)) {
				// Series Label.
				OZChartLabel seriesLabel = xlmbQ.xTzbQ.@get (6).copyLabel ();
				seriesLabel.setCaption (pieModel.getColumnName (series));
				seriesLabel.setKey (pieModel.getColumnName (series));
				seriesLabel.autoSizeOffSet (xFmbQ, 051);
				double CJ_SERIESLABEL_YPOS = frame.xFibQ - seriesLabel.getHeight ();
				// 1 to 3 put the name at the cell top. 4, 5 and 6 put it just above, centred on,
				// or just below the circle's centre line. 7 to 9 and any other value put it at the
				// cell bottom.
				switch (xlmbQ.XgPq ()) {
				case 1:
				case 2:
				case 3:
					CJ_SERIESLABEL_YPOS = frame.xEibQ;
					break;
				case 4:
					CJ_SERIESLABEL_YPOS = frame.xEibQ + (frame.XWDq () - brimSize) / ratio / 2 + offset * (frame.XWDq () - brimSize) - seriesLabel.getHeight ();
					break;
				case 5:
					CJ_SERIESLABEL_YPOS = frame.xEibQ + (frame.XWDq () - brimSize) / ratio / 2 + offset * (frame.XWDq () - brimSize) - seriesLabel.getHeight () / 2;
					break;
				case 6:
					CJ_SERIESLABEL_YPOS = frame.xEibQ + (frame.XWDq () - brimSize) / ratio / 2 + offset * (frame.XWDq () - brimSize);
					break;
				case 7:
				case 8:
				case 9:
					CJ_SERIESLABEL_YPOS = frame.xFibQ - seriesLabel.getHeight ();
					break;
				}

				seriesLabel.setLeft ((frame.XaEq() - seriesLabel.getWidth ()) / 2 + frame.xCibQ);
				seriesLabel.setTop (CJ_SERIESLABEL_YPOS);
				xrmbQ.xjpbQ.Add (seriesLabel);
			}
		}

		// The 3D mode returns a zTkZ and flat mode a zSkZ, both built from the series color, rInfo
		// and the column pivot.
		if (normalRot) return new zTkZ (series, xlmbQ.getSeriesColor (series), xlmbQ, rInfo, pieModel.getColPivot (series), false);
		return new zSkZ (series, xlmbQ.getSeriesColor (series), xlmbQ, rInfo, pieModel.getColPivot (series));
	}

	/// <summary>
	/// Finds ratio and offset for a sweep of arc degrees from start; a full 360 needs no scaling.
	/// Otherwise the sin and cos of both ends go to calXYRatio_7. When X5Rq() is true, the end is
	/// start + arc and the flag is false; otherwise the end is start - arc and the flag is true.
	/// </summary>
	protected virtual void calXYRatio_4 (int start, int arc, ref double ratioRef, ref double offsetRef) {
		if (arc == 360) {
			ratioRef = 1.0;
			offsetRef = 0.0;
			return;
		}

		double sin1, sin2, cos1, cos2;
		if (xlmbQ.X5Rq ()) {
			// cw
			sin1 = Math.Sin (start * 0.017453292519943295);
			sin2 = Math.Sin ((start + arc) * 0.017453292519943295);
			cos1 = Math.Cos (start * 0.017453292519943295);
			cos2 = Math.Cos ((start + arc) * 0.017453292519943295);
			calXYRatio_7 (sin1, sin2, cos1, cos2, ref ratioRef, ref offsetRef, false);
		} else {
			// ccw
			double sin1CCW = Math.Sin (start * 0.017453292519943295);
			double sin2CCW = Math.Sin ((start - arc) * 0.017453292519943295);
			double cos1CCW = Math.Cos (start * 0.017453292519943295);
			double cos2CCW = Math.Cos ((start - arc) * 0.017453292519943295);
			calXYRatio_7 (sin1CCW, sin2CCW, cos1CCW, cos2CCW, ref ratioRef, ref offsetRef, true);
		}
	}

	/// <summary>
	/// From the quadrant of each end point, picks how much of the circle's height the region
	/// between the centre and the arc covers (ratioRef, as a fraction of the diameter). It also
	/// picks the gap above that region (offsetRef, also as a fraction of the diameter), then
	/// rescales the gap.
	/// </summary>
	protected void calXYRatio_7 (double SIN1, double SIN2, double COS1, double COS2, ref double ratioRef, ref double offsetRef,
		bool cw) {
		// Values smaller than one millionth are truncated to zero. sin 180 and cos 90 then count
		// as exactly 0, so an end on an axis meets both >= 0 and <= 0, and the first matching test
		// wins.
		if ((int)(SIN1 * 1000000) == 0) SIN1 = 0;
		if ((int)(SIN2 * 1000000) == 0) SIN2 = 0;
		if ((int)(COS1 * 1000000) == 0) COS1 = 0;
		if ((int)(COS2 * 1000000) == 0) COS2 = 0;
		if (cw) {
			if (COS1 >= 0 && SIN1 >= 0) {
				if (COS2 >= 0 && SIN2 >= 0) {
					if (SIN1 <= SIN2) {
						ratioRef = 1.0;
						offsetRef = 0.0;
					} else {
						ratioRef = SIN1 / 2;
						offsetRef = 0.5 - SIN1 / 2;
					}
				} else if (COS2 <= 0 && SIN2 >= 0) {
					double r = zyuZ.__max (SIN1, SIN2);
					ratioRef = 0.5 + r / 2;
					offsetRef = (1 - r) / 2;
				} else if (COS2 <= 0 && SIN2 <= 0) {
					ratioRef = 0.5 + SIN1 / 2;
					offsetRef = 0.5 - SIN1 / 2;
				} else {
					ratioRef = (SIN1 - SIN2) / 2;
					offsetRef = 0.5 - SIN1 / 2;
				}
			} else if (COS1 <= 0 && SIN1 >= 0) {
				if (COS2 >= 0 && SIN2 >= 0) {
					ratioRef = 0.5;
					offsetRef = 0.0;
				} else if (COS2 <= 0 && SIN2 >= 0) {
					if (SIN1 >= SIN2) {
						ratioRef = 1.0;
						offsetRef = 0.0;
					} else {
						ratioRef = SIN2 / 2;
						offsetRef = 0.5 - SIN2 / 2;
					}
				} else if (COS2 <= 0 && SIN2 <= 0) {
					ratioRef = 1.0;
					offsetRef = 0.0;
				} else {
					ratioRef = 0.5 - SIN2 / 2;
					offsetRef = 0.0;
				}
			} else if (COS1 <= 0 && SIN1 <= 0) {
				if (COS2 >= 0 && SIN2 >= 0) {
					ratioRef = 0.5 - SIN1 / 2;
					offsetRef = 0.0;
				} else if (COS2 <= 0 && SIN2 >= 0) {
					ratioRef = (SIN2 - SIN1) / 2;
					offsetRef = 0.5 - SIN2 / 2;
				} else if (COS2 <= 0 && SIN2 <= 0) {
					if (SIN1 >= SIN2) {
						ratioRef = 1.0;
						offsetRef = 0.0;
					} else {
						ratioRef = -SIN1 / 2;
						offsetRef = 0.5;
					}
				} else {
					double r = zyuZ.__min (SIN1, SIN2);
					ratioRef = 0.5 - r / 2;
					offsetRef = 0.0;
				}
			} else if (COS2 >= 0 && SIN2 >= 0) {
				ratioRef = 1.0;
				offsetRef = 0.0;
			} else if (COS2 <= 0 && SIN2 >= 0) {
				ratioRef = 0.5 + SIN2 / 2;
				offsetRef = 0.5 - SIN2 / 2;
			} else if (COS2 <= 0 && SIN2 <= 0) {
				ratioRef = 0.5;
				offsetRef = 0.5;
			} else if (SIN1 >= SIN2) {
				ratioRef = -SIN2 / 2;
				offsetRef = 0.5;
			} else {
				ratioRef = 1.0;
				offsetRef = 0.0;
			}
		} else {
			if (COS1 >= 0 && SIN1 >= 0) {
				if (COS2 >= 0 && SIN2 >= 0) {
					if (SIN1 <= SIN2) {
						ratioRef = SIN2 / 2;
						offsetRef = 0.5 - SIN2 / 2;
					} else {
						ratioRef = 1.0;
						offsetRef = 0.0;
					}
				} else if (COS2 <= 0 && SIN2 >= 0) {
					ratioRef = 0.5;
					offsetRef = 0.0;
				} else if (COS2 <= 0 && SIN2 <= 0) {
					ratioRef = 0.5 - SIN2 / 2;
					offsetRef = 0.0;
				} else {
					ratioRef = 1.0;
					offsetRef = 0.0;
				}
			} else if (COS1 <= 0 && SIN1 >= 0) {
				if (COS2 >= 0 && SIN2 >= 0) {
					// Example, flag true, start 180, end 360: SIN1 and SIN2 are 0, COS1 is -1 and
					// COS2 is 1, which lands here. r = 0, so ratio is 0.5 and the gap is 0.5: the
					// lower half, half a diameter below the circle's top.
					double r = zyuZ.__max (SIN1, SIN2);
					ratioRef = 0.5 + r / 2;
					offsetRef = (1 - r) / 2;
				} else if (COS2 <= 0 && SIN2 >= 0) {
					if (SIN1 >= SIN2) {
						ratioRef = SIN1 / 2;
						offsetRef = 0.5 - SIN1 / 2;
					} else {
						ratioRef = 1.0;
						offsetRef = 0.0;
					}
				} else if (COS2 <= 0 && SIN2 <= 0) {
					ratioRef = (SIN1 - SIN2) / 2;
					offsetRef = 0.5 - SIN1 / 2;
				} else {
					ratioRef = 0.5 + SIN1 / 2;
					offsetRef = 0.5 - SIN1 / 2;
				}
			} else if (COS1 <= 0 && SIN1 <= 0) {
				if (COS2 >= 0 && SIN2 >= 0) {
					ratioRef = 0.5 + SIN2 / 2;
					offsetRef = 0.5 - SIN2 / 2;
				} else if (COS2 <= 0 && SIN2 >= 0) {
					ratioRef = 1.0;
					offsetRef = 0.0;
				} else if (COS2 <= 0 && SIN2 <= 0) {
					if (SIN1 >= SIN2) {
						ratioRef = -SIN2 / 2;
						offsetRef = 0.5; 
					} else {
						ratioRef = 1.0;
						offsetRef = 0.0;
					}
				} else {
					ratioRef = 0.5;
					offsetRef = 0.5;
				}
			} else if (COS2 >= 0 && SIN2 >= 0) {
				ratioRef = (SIN2 - SIN1) / 2;
				offsetRef = 0.5 - SIN2 / 2;
			} else if (COS2 <= 0 && SIN2 >= 0) {
				ratioRef = 0.5 - SIN1 / 2;
				offsetRef = 0.0;
			} else if (COS2 <= 0 && SIN2 <= 0) {
				double r = zyuZ.__min (SIN1, SIN2);
				ratioRef = 0.5 - r / 2;
				offsetRef = 0.0;
			} else if (SIN1 >= SIN2) {
				ratioRef = 1.0;
				offsetRef = 0.0;
			} else {
				ratioRef = -SIN1 / 2;
				offsetRef = 0.5;
			}
		}

		// Turns the gap into units of the visible height and negates it, because drawPieSeries
		// multiplies it by the cell height and adds it to the centre. In the half-pie example the
		// offset is -1; with cell height 100, tHeight is 200, so the centre lands at top + 100 -
		// 100. The lower half then fills the cell.
		offsetRef = -offsetRef / ratioRef;
	}

	protected void sortComps (OZList<ChartLabelLeader> v) {
		sortComps (v, 0, -1);
	}
	
	/// <summary>
	/// Insertion sort of v[left..right] by label top, ascending; left 0 with right -1 means the
	/// whole list. Each item moves ahead of every earlier item with a top greater or equal, so of
	/// equal tops the later one ends up first. Empty and one-item lists are left as they are.
	/// </summary>
	protected void sortComps (OZList<ChartLabelLeader>  v, int left, int right) {
		if (v == null) return;
		if (left == 0 && right == -1) right = v.length () - 1;

		int CJ_COUNTA;
		for (int CJ_COUNTB = left + 1; CJ_COUNTB <= right; CJ_COUNTB++) {
			ChartLabelLeader vTmp = v.@get (CJ_COUNTB);
			double nTop = vTmp.xA8Q.getTop ();
			for (CJ_COUNTA = CJ_COUNTB; CJ_COUNTA > left && v.@get (CJ_COUNTA - 1).xA8Q.getTop () >= nTop; CJ_COUNTA--)
				;
			if (CJ_COUNTA != CJ_COUNTB) {
				v.RemoveAt (CJ_COUNTB);
				v.InsertAt (CJ_COUNTA, vTmp);
			}
		}
	}

	/// <summary>
	/// Spreads a top-sorted column of leader labels so they do not overlap. Then each leader gets a
	/// fourth point at the middle of the label's inner edge: the right edge on the left side, the
	/// left edge on the right. The four-point polyline goes to xyrbQ, or to xrmbQ.xqpbQ when xyrbQ
	/// is null. Callers pass only non-empty lists.
	/// </summary>
	protected void ProcessSideLabel (OZList<ChartLabelLeader>  arr, double nMinBound, double nMaxBound, bool bIsLeft) {
		int nSize = arr.length ();
	
		// A single label needs no spreading, only its polyline; xvrbQ is dropped once used.
		if (nSize < 2) {
			ChartLabelLeader ss = arr.GetAt (0);
			if (bIsLeft) ss.xvrbQ.push (new zajZ (ss.xA8Q.getLeft () + ss.xA8Q.getWidth (), 
				ss.xA8Q.getTop () + ss.xA8Q.getHeight() / 2));
			else ss.xvrbQ.push (new zajZ (ss.xA8Q.getLeft (), ss.xA8Q.getTop () + ss.xA8Q.getHeight() / 2));
			zajZ[] apt = new zajZ[4];
			for (int re = 0; re < 4; re++) {
				apt[re] = ss.xvrbQ.GetAt (re);
			}
			if (ss.xyrbQ != null) {
				ss.xyrbQ.SetLabelPolyline (new ChartPolyline (apt, 4, ss.xocbQ, xlmbQ), ss.xA8Q);
			} else {
				xrmbQ.xqpbQ.Add (new ChartPolyline (apt, 4, ss.xocbQ, xlmbQ));
			}

			ss.xvrbQ = null;
			return;
		}

		// When the first label's bottom already reaches the last label's top, the labels are
		// simply stacked edge to edge downward from the first.
		if (arr.GetAt (0).xA8Q.getTop () + arr.GetAt (0).xA8Q.getHeight () >= arr.GetAt (nSize - 1).xA8Q.getTop ()) {
			OZChartLabel prev = arr.GetAt (0).xA8Q;
			for (int re = 1; re < nSize; re++) {
				OZChartLabel curr = arr.GetAt (re).xA8Q;
				curr.setTop (prev.getTop () + prev.getHeight ());
				prev = curr;
			}
		} else {
			// Otherwise labels are fitted from both ends inward. With 5 labels, index 1 fits
			// between 0 and 4, then 3 between 1 and 4, then 2 between 1 and 3. With 4, index 1
			// then 2; with 3, only index 1; with 2, none. The end labels move only when a push
			// reaches them.
			int topIndex = 0;
			int bottomIndex = nSize - 1;
			int fuck = (nSize - 2) / 2;
			for (int re = 1; re <= fuck; re++) {
				my_loop (arr, re, topIndex, bottomIndex, nMinBound, nMaxBound);
				topIndex = re;
				my_loop (arr, nSize - re - 1, topIndex, bottomIndex, nMinBound, nMaxBound);
				bottomIndex = nSize - re - 1;
			}
			if (nSize % 2 != 0) {
				my_loop (arr, (nSize - 2) / 2 + 1, topIndex, bottomIndex, nMinBound, nMaxBound);
			}
		}

		for (int re = 0; re < nSize; re++) {
			ChartLabelLeader ss = arr.GetAt (re);
			if (bIsLeft) ss.xvrbQ.Add (new zajZ (ss.xA8Q.getLeft () + ss.xA8Q.getWidth (), ss.xA8Q.getTop () + ss.xA8Q.getHeight () / 2));
			else ss.xvrbQ.Add (new zajZ (ss.xA8Q.getLeft (), ss.xA8Q.getTop () + ss.xA8Q.getHeight () / 2));
			zajZ[] apt = new zajZ[4];
			for (int j = 0; j < 4; j++) {
				apt[j] = ss.xvrbQ.GetAt (j);
			}
			if (ss.xyrbQ != null) {
				ss.xyrbQ.SetLabelPolyline (new ChartPolyline (apt, 4, ss.xocbQ, xlmbQ), ss.xA8Q);
			} else {
				xrmbQ.xqpbQ.Add (new ChartPolyline (apt, 4, ss.xocbQ, xlmbQ));
			}
			ss.xvrbQ = null;
		}
	}

	//----------------------------------- Some Private Methods

	private void sortComps_private (OZList<PieSliceShape> v) {
		sortComps_private (v, 0, -1);
	}
	
	/// <summary>
	/// Same insertion sort as sortComps, keyed on XgJq() of each 3D piece.
	/// </summary>
	private void sortComps_private (OZList<PieSliceShape>  v, int left, int right) {
		if (v == null) return;
		if (left == 0 && right == -1) right = v.length () - 1;

		int CJ_COUNTA;
		for (int CJ_COUNTB = left + 1; CJ_COUNTB <= right; CJ_COUNTB++) {
			PieSliceShape vTmp = v.@get (CJ_COUNTB);
			double nTop = vTmp.XgJq();
			for (CJ_COUNTA = CJ_COUNTB; CJ_COUNTA > left && v.@get (CJ_COUNTA - 1).XgJq() >= nTop; CJ_COUNTA--)
				;
			if (CJ_COUNTA != CJ_COUNTB) {
				v.RemoveAt (CJ_COUNTB);
				v.InsertAt (CJ_COUNTA, vTmp);
			}
		}
	}

	/// <summary>
	/// Sum of absolute values of series num over all rows, skipping NaN. It moves the model cursor,
	/// so a caller must call first() again before its own row loop.
	/// </summary>
	private double seriesSum (int num) {
		double total = 0.0;
		pieModel.first ();
		int p;
		while ((p = pieModel.next ()) > 0) {
			object val = pieModel.getValueAt (num);
			if (!double.IsNaN ((double)val))
				total += Math.Abs ((double)val);
		}
		return total;
	}


	/// <summary>
	/// Fits label nIndex between nIndex_top and nIndex_bottom. If the gap between them is shorter
	/// than the label, the labels from nIndex_bottom down are pushed toward nMaxBound. If that
	/// falls short, those from nIndex_top up are pushed toward nMinBound; as a last try the bottom
	/// group is pushed again with nMaxBound times 100. Finally the label is snapped under the top
	/// neighbour or above the bottom one if it overlaps either.
	/// </summary>
	private void my_loop (OZList<ChartLabelLeader> arr, int nIndex, int nIndex_top, int nIndex_bottom, double nMinBound, 
		double nMaxBound) {
		
		OZChartLabel nComp = arr.GetAt (nIndex).xA8Q;
		OZChartLabel nComp_top = arr.GetAt (nIndex_top).xA8Q;
		OZChartLabel nComp_bottom = arr.GetAt (nIndex_bottom).xA8Q;
		
		if (nComp_bottom.getTop () - nComp_top.getTop () - nComp_top.getHeight () < nComp.getHeight ()) {
			// Example: top neighbour spans 10..22, bottom neighbour's top is 30 and the label is
			// 12 high. The gap is 8, so 4 more are needed.
			double needsize = nComp.getHeight () - nComp_bottom.getTop () + nComp_top.getTop () + nComp_top.getHeight ();
			double retsize = my_pushToBottom (arr, nIndex_bottom, needsize, nMinBound, nMaxBound);
			// The label moves down by the amount the bottom group actually moved.
			nComp.setTop (nComp.getTop () + retsize);
			if (retsize < needsize) {
				needsize = nComp.getHeight () - nComp_bottom.getTop () + nComp_top.getTop () + nComp_top.getHeight ();
				retsize = my_pushToTop (arr, nIndex_top, needsize, nMinBound, nMaxBound);
				nComp.setTop (nComp.getTop () - retsize);
			}

			if (nComp_bottom.getTop () - nComp_top.getTop () - nComp_top.getHeight () < nComp.getHeight ()) {
				needsize = nComp.getHeight () - nComp_bottom.getTop () + nComp_top.getTop () + nComp_top.getHeight ();
				retsize = my_pushToBottom (arr, nIndex_bottom, needsize, nMinBound, (double)nMaxBound * 100);
				nComp.setTop (nComp.getTop () + retsize);
			}
		}
	
		if (nComp_top.getTop () + nComp_top.getHeight () <= nComp.getTop ()) {
			if (nComp.getTop () + nComp.getHeight () <= nComp_bottom.getTop ()) {
				return;
			}
			nComp.setTop (nComp_bottom.getTop () - nComp.getHeight ());
		} else {
			nComp.setTop (nComp_top.getTop () + nComp_top.getHeight ());
		}
	}


	/// <summary>
	/// Moves label nIndex up by at most nNeedSize and returns the distance moved. The first label
	/// stops at nMinBound. Any other label first uses its gap to the one above; if short, it asks
	/// that one to move up by the missing amount, truncated to a whole number, and then moves by
	/// whatever gap it has.
	/// </summary>
	private double my_pushToTop (OZList<ChartLabelLeader> arr, int nIndex, double nNeedSize, double nMinBound, double nMaxBound) {
		OZChartLabel nComp = arr.GetAt (nIndex).xA8Q;
		if (nIndex == 0) {
			nNeedSize = zyuZ.__min (nComp.getTop () - nMinBound, nNeedSize);
			nComp.setTop (nComp.getTop () - nNeedSize);
			return nNeedSize;
		}

		OZChartLabel nComp2 = arr.GetAt (nIndex - 1).xA8Q;
		if (nComp.getTop () - nComp2.getTop () - nComp2.getHeight () >= nNeedSize) {
			nComp.setTop (nComp.getTop () - nNeedSize);
			return nNeedSize;
		}

		int nNeedSize2 = (int)(nNeedSize - (nComp.getTop () - nComp2.getTop () - nComp2.getHeight ()));
		my_pushToTop (arr, nIndex - 1, nNeedSize2, nMinBound, nMaxBound);
		nNeedSize = zyuZ.__min (nComp.getTop () - nComp2.getTop () - nComp2.getHeight(), nNeedSize);
		nComp.setTop (nComp.getTop () - nNeedSize);
		return nNeedSize;
	}


	/// <summary>
	/// Mirror of my_pushToTop: moves label nIndex down and returns the distance. The last label
	/// stops where its bottom meets nMaxBound; each other one uses its gap below and pushes the
	/// next label down for the rest.
	/// </summary>
	private double my_pushToBottom (OZList<ChartLabelLeader> arr, int nIndex, double nNeedSize, double nMinBound, double nMaxBound) {
		OZChartLabel nComp = arr.GetAt (nIndex).xA8Q;
		if (nIndex == arr.length () - 1) {
			nNeedSize = zyuZ.__min (nMaxBound - nComp.getTop () - nComp.getHeight (), nNeedSize);
			nComp.setTop (nComp.getTop () + nNeedSize);
			return nNeedSize;
		}

		OZChartLabel vTmp = arr.GetAt (nIndex + 1).xA8Q;
		if (vTmp.getTop () - nComp.getTop () - nComp.getHeight () >= nNeedSize) {
			nComp.setTop (nComp.getTop () + nNeedSize);
			return nNeedSize;
		}

		int nFinalNeed = (int)(nNeedSize - (vTmp.getTop () - nComp.getTop () - nComp.getHeight ()));
		my_pushToBottom (arr, nIndex + 1, nFinalNeed, nMinBound, nMaxBound);
		nNeedSize = zyuZ.__min (vTmp.getTop () - nComp.getTop () - nComp.getHeight (), nNeedSize);
		nComp.setTop (nComp.getTop () + nNeedSize);

		return nNeedSize;
	}

	/// <summary>
	/// Builds the tooltip data point for the current row of series. With a data string and model
	/// captions, the caption is used. With a data string but no captions, the text is built from
	/// parts picked by the bits of X4Nq(), separated by XWNq(). With no data string, no text is
	/// given.
	/// </summary>
	protected ChartDataPoint setTooltipDataLabel (int series, double data, double total) {
		if (xlmbQ.isUseDataString (series)) {
			double maxval = pieModel.getValueAt (series);
			if (pieModel.isUseCaption ()) {
				ChartDataPoint ret = new ChartDataPoint (pieModel.getRowPivot (), pieModel.getColPivot (series), xlmbQ.truncDataStr (data), 
					pieModel.getCaptionAt (series), maxval, xlmbQ.XBSq ());
				return ret;
			} else {
				string str = "";
				string s = "";
				ChartPosition colObj = pieModel.getColPivot (series);
				ChartPosition rowObj = pieModel.getRowPivot ();
				int pos = xlmbQ.X4Nq ();
				// Bit 1 adds the deepest column key, bit 2 the deepest row key, bit 4 the value
				// and bit 8 the percentage of total. X4Nq() = 5 gives the column key, the
				// separator, then the value.
				if ((pos & 1) != 0) {
					int deep = colObj.getSize () -1;
					s = colObj.getKey (deep);
					str += s;
				}
				if ((pos & 2) != 0) {
					int deep = rowObj.getSize() - 1;
					s = rowObj.getKey (deep);
					if (!zyuZ.IsEmpty (str)) str += xlmbQ.XWNq (); 
					str += s;
				}
				if ((pos & 4) != 0) {
					if (!zyuZ.IsEmpty (str)) str += xlmbQ.XWNq ();
					str += xlmbQ.truncDataStr (data);
				}
				if ((pos & 8) != 0) {
					if (!zyuZ.IsEmpty (str)) str += xlmbQ.XWNq ();
					// The percentage is data * 100 / total, or 0 when total is 0; 25 out of 200
					// gives 12.5 before truncDataStr formats it.
					str += xlmbQ.truncDataStr (total == 0 ? 0.0 : data * 100 / total, true);
				}
				ChartDataPoint ret = new ChartDataPoint (rowObj, colObj, xlmbQ.truncDataStr (data), str, maxval, xlmbQ.XBSq (), false);
				return ret;
			}
		} else {
			double maxval = pieModel.getValueAt (series);
			ChartDataPoint ret = new ChartDataPoint (pieModel.getRowPivot (), pieModel.getColPivot (series), xlmbQ.truncDataStr (data), null, maxval,
				xlmbQ.XBSq ());
			return ret;
		}
	}
}
