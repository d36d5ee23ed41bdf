/*
 * Builds 3D area chart shapes from the chart data model. basicGraph first records the last column
 * on each side, then picks one of three layouts depending on what XiDq returns: 44, 444 or
 * anything else. Each layout calls basicSeries once per column. It passes a per-row accumulator,
 * with one accumulator for columns whose getLRIndex is non-negative and another for the rest, so
 * accumulating modes add each column onto earlier columns of the same side. basicSeries walks the
 * rows with first/next, turns values into heights and x offsets, and builds the outline polygon,
 * top faces, two end caps and hidden point markers for labels and tooltips. basicSeries_Line
 * builds a Line3DSeriesShape from per-row segments in the same way.
 */
using oz.client.util;

internal class zxjZ : ChartAxisRenderer
{
	/// <summary>
	/// Highest column index whose getLRIndex is non-negative, or -1 if there is none; set in
	/// basicGraph and read by the percent branch of basicSeries.
	/// </summary>
	protected int x8mbQ;

	/// <summary>
	/// Highest column index whose getLRIndex is negative, or -1 if there is none.
	/// </summary>
	protected int x9mbQ;

	public zxjZ(OZCDC pDC, OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
	{
		// xonbQ is 2 when either XARq or X4Rq is true, and 0 otherwise; these are the two flags
		// under which basicSeries accumulates values across columns.
		xonbQ = (((xlmbQ.XARq() || xlmbQ.X4Rq()) ? true : false) ? 2 : 0);
	}

	protected override bool isAdditionalX()
	{
		// Only the value 1 counts; basicSeries then moves category x positions by half a step.
		int additionalMode = xlmbQ.XRQq();
		if (additionalMode == 1)
		{
			return true;
		}
		return false;
	}

	protected override void basicGraph(OZSize d)
	{
		int columnCount = xNmbQ.getColumnCount();
		// With no columns, x8mbQ and x9mbQ keep whatever values they held before.
		if (columnCount < 1)
		{
			return;
		}
		x8mbQ = -1;
		x9mbQ = -1;
		// Since i only grows, each side ends with its last column index; for example, LR indices
		// [0,-1,0,-1,-1] give x8mbQ=2 and x9mbQ=4.
		for (int i = 0; i < columnCount; i++)
		{
			if (xNmbQ.getLRIndex(i) >= 0)
			{
				if (x8mbQ < i)
				{
					x8mbQ = i;
				}
			}
			else if (x9mbQ < i)
			{
				x9mbQ = i;
			}
		}
		// 44 offsets the columns diagonally in depth, 444 places them side by side, and any other
		// value draws every column from one shared origin.
		if (xlmbQ.XiDq() == 44)
		{
			drawAreaGraph3D_Z(d);
		}
		else if (xlmbQ.XiDq() == 444)
		{
			drawAreaGraph3D_Z2(d);
		}
		else
		{
			drawAreaGraph3D(d);
		}
	}

	protected void drawAreaGraph3D(OZSize d)
	{
		int columnCount = xNmbQ.getColumnCount();
		if (columnCount >= 1)
		{
			// basicSeries reads and writes these at its row counter, which counts every row that
			// next() yields, so slots start at 0 for each new graph.
			zWuZ lastDataArr = new zWuZ(x3mbQ);
			zWuZ lastDataArrNegative = new zWuZ(x3mbQ);
			// Every column shares the same origin and uses xVnbQ as its depth; baseY is the
			// baseline measured from the bottom of the size.
			double startX = xGmbQ.xCibQ + xPnbQ + getGapL();
			double baseY = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
			int i;
			for (i = 0; i < x3mbQ; i++)
			{
				lastDataArr.set(i, 0.0);
				lastDataArrNegative.set(i, 0.0);
			}
			// Shapes are first gathered in a fresh list so that they can be linked before they are
			// added.
			xrmbQ.xopbQ.xsmbQ = new OZList<OZChartItem>();
			for (i = 0; i < columnCount; i++)
			{
				// Positive-side and negative-side columns accumulate separately.
				ChartDataShape seriesGraph = ((xNmbQ.getLRIndex(i) >= 0) ? basicSeries(d, columnCount, i, lastDataArr, startX, baseY, true, xVnbQ) : basicSeries(d, columnCount, i, lastDataArrNegative, startX, baseY, true, xVnbQ));
				if (seriesGraph != null)
				{
					xrmbQ.xopbQ.xsmbQ.push(seriesGraph);
				}
			}
			// Each shape except the first gets SetPrev with the shape before it in the list, so
			// because null results are never pushed, the neighbour is the previous non-null
			// column.
			for (i = xrmbQ.xopbQ.xsmbQ.length() - 1; i > -1; i--)
			{
				ChartArea3DShape areaGraph = (ChartArea3DShape)xrmbQ.xopbQ.xsmbQ.get(i);
				if (i > 0)
				{
					areaGraph.SetPrev((ChartArea3DShape)xrmbQ.xopbQ.xsmbQ.get(i - 1));
				}
			}
			// Shapes are added in column order only after linking.
			for (i = 0; i < xrmbQ.xopbQ.xsmbQ.GetCount(); i++)
			{
				xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.get(i));
			}
			if (XWHq())
			{
				LabelLayoutRoot.MakeManagers(xNmbQ, xrmbQ.xopbQ, true, xGmbQ.xEibQ, baseY, false);
			}
		}
	}

	protected void drawAreaGraph3D_Z(OZSize d)
	{
		int columnCount = xNmbQ.getColumnCount();
		if (columnCount >= 1)
		{
			zWuZ lastDataArr = new zWuZ(x3mbQ);
			zWuZ lastDataArrNegative = new zWuZ(x3mbQ);
			for (int i = 0; i < x3mbQ; i++)
			{
				lastDataArr.set(i, 0.0);
				lastDataArrNegative.set(i, 0.0);
			}
			double thick3D = xlmbQ.XpNq();
			for (int i = 0; i < columnCount; i++)
			{
				// Column i moves right and up by (thick3D + xtnbQ) × (columnCount − i − 1), which
				// puts the first column deepest; for example, with 3 columns, thick3D 10 and xtnbQ
				// 5 the offsets are 30, 15 and 0.
				double x = xGmbQ.xCibQ + xPnbQ + getGapL() + (thick3D + xtnbQ) * (double)(columnCount - i - 1);
				double y = d.xHibQ - xGmbQ.xFibQ - xZmbQ - (thick3D + xtnbQ) * (double)(columnCount - i - 1);
				ChartDataShape seriesGraph = ((xNmbQ.getLRIndex(i) >= 0) ? basicSeries(d, columnCount, i, lastDataArr, x, y, true, thick3D) : basicSeries(d, columnCount, i, lastDataArrNegative, x, y, true, thick3D));
				if (seriesGraph != null)
				{
					xrmbQ.xopbQ.Add(seriesGraph);
				}
			}
		}
	}

	protected void drawAreaGraph3D_Z2(OZSize d)
	{
		int columnCount = xNmbQ.getColumnCount();
		if (columnCount >= 1)
		{
			zWuZ lastDataArr = new zWuZ(x3mbQ);
			zWuZ lastDataArrNegative = new zWuZ(x3mbQ);
			for (int i = 0; i < x3mbQ; i++)
			{
				lastDataArr.set(i, 0.0);
				lastDataArrNegative.set(i, 0.0);
			}
			double tmpY = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
			// The free width is split into 3·columnCount − 1 units: each column takes 2 units and
			// each gap between columns takes 1. For example, a width of 290 with 3 columns gives 8
			// units, so gap is 36.25 and each column is 72.5 wide.
			double gap = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ) / (double)(3 * columnCount - 1);
			// The column width is passed to basicSeries as its depth.
			double tmpX = gap * 2.0;
			for (int i = 0; i < columnCount; i++)
			{
				// Column i starts i × (column width + gap) from the left edge, e.g. 0, 108.75,
				// 217.5 in the example above.
				double x = xGmbQ.xCibQ + xPnbQ + getGapL() + (tmpX + gap) * (double)i;
				ChartDataShape seriesGraph = ((xNmbQ.getLRIndex(i) >= 0) ? basicSeries(d, columnCount, i, lastDataArr, x, tmpY, true, tmpX) : basicSeries(d, columnCount, i, lastDataArrNegative, x, tmpY, true, tmpX));
				if (seriesGraph != null)
				{
					xrmbQ.xopbQ.Add(seriesGraph);
				}
			}
		}
	}

	protected ChartDataShape basicSeries(OZSize d, int count, int series, zWuZ lastDataArr, double tmpX, double tmpY, bool drawTop, double _thick3D)
	{
		int lrIndex = xNmbQ.getLRIndex(series);
		// The column's side index is applied before any calV call in the loop.
		reSetV(lrIndex);
		bool isPrimarySide = ((xNmbQ.getLRIndex(series) >= 0) ? true : false);
		bool showToolTip = xlmbQ.XaYq();
		OZList<OZShapePolygon> topPolygons = null;
		if (drawTop)
		{
			topPolygons = new OZList<OZShapePolygon>();
		}
		OZList<zajZ> points = new OZList<zajZ>();
		double position = 0.0;
		double rowValue = 0.0;
		double height = 0.0;
		double x = 0.0;
		int index = -1;
		int step;
		// On a category axis, position starts at xUnbQ times the value first() returns; otherwise
		// that return value is ignored and x comes from each row value.
		if (xnnbQ)
		{
			position += xUnbQ * xNmbQ.first();
		}
		else
		{
			xNmbQ.first();
		}
		OZChartItemList labels = new OZChartItemList();
		if (xWnbQ && !xpnbQ)
		{
			labels.xsmbQ = new OZList<OZChartItem>();
		}
		// next() returns how many category units the row advances; the loop stops at zero or
		// below.
		while ((step = xNmbQ.next()) > 0)
		{
			// index grows before the NaN row-value skip, so accumulator slots stay aligned with
			// rows even when rows are skipped.
			index++;
			double valueAt = xNmbQ.getValueAt(series);
			double value = valueAt;
			if (!xnnbQ)
			{
				rowValue = xNmbQ.getRowValue();
				if (double.IsNaN(rowValue))
				{
					continue;
				}
			}
			bool isMissing = double.IsNaN(value);
			// Missing values get a substitute height, xinbQ or xhnbQ depending on xqnbQ, while
			// isMissing is kept so that the marker can be hidden.
			if (isMissing)
			{
				if (xqnbQ)
				{
					value = xinbQ;
				}
				else
				{
					value = xhnbQ;
				}
			}
			// Missing values add nothing, and the point plots the running total; e.g. earlier
			// columns summing to 3 plus this value 2 gives a slot value of 5.
			if (xlmbQ.XARq())
			{
				if (!isMissing)
				{
					lastDataArr.set(index, lastDataArr.get(index) + value);
				}
				value = lastDataArr.get(index);
				height = calV(xinbQ, lastDataArr.get(index), xhnbQ);
			}
			else if (xlmbQ.X4Rq())
			{
				if (!isMissing)
				{
					// The value becomes a percentage of the row sum for its side; e.g. value 20
					// with sum 80 gives 25. A sum of zero marks the point as missing.
					double sum = xNmbQ.sumForX((!isPrimarySide) ? (-1) : 1);
					if (sum == 0.0)
					{
						isMissing = true;
					}
					else
					{
						value = value / sum * 100.0;
					}
					lastDataArr.set(index, lastDataArr.get(index) + value);
				}
				value = lastDataArr.get(index);
				// The last column on each side plots at exactly 100 when xhnbQ is 0.
				if ((series == x8mbQ || series == x9mbQ) && xhnbQ == 0.0)
				{
					value = 100.0;
				}
				height = calV(xinbQ, value, xhnbQ);
			}
			else
			{
				height = calV(xinbQ, value, xhnbQ);
			}
			// Heights below the baseline are clamped to 0.
			height = zyuZ.__max(height, 0.0);
			if (xnnbQ)
			{
				// With xpnbQ set, x runs backward from xmnbQ; isAdditionalX moves the point to the
				// middle of its step.
				if (xpnbQ)
				{
					x = xmnbQ - position;
					if (isAdditionalX())
					{
						x -= xUnbQ * (double)step / 2.0;
					}
				}
				else
				{
					x = position;
					if (isAdditionalX())
					{
						x += xUnbQ * (double)step / 2.0;
					}
				}
				position += xUnbQ * (double)step;
			}
			else
			{
				x = calV_X(xmnbQ, rowValue, xPmbQ);
			}
			// When xWnbQ is set, the x offset is applied to both coordinates, so the outline
			// climbs diagonally, and the depth shifts the outline right by _thick3D.
			zajZ item = ((!xWnbQ) ? new zajZ(tmpX + x, tmpY - height) : new zajZ(tmpX + _thick3D + x, tmpY - height - x));
			// On a category axis, missing points still join the outline at their substitute
			// height; on a value axis they are left out.
			if (xnnbQ || !isMissing)
			{
				if (xWnbQ)
				{
					// The first outline point is a baseline point at the same x, so the polygon
					// starts on the baseline.
					if (points.length() == 0)
					{
						points.push(new zajZ(tmpX + _thick3D + x, tmpY - x));
					}
					points.push(new zajZ(item));
					// Each pair of consecutive outline points forms a quad for the top surface,
					// pushed back by the depth: to the left when xWnbQ is set, otherwise right and
					// up.
					if (drawTop && index > 0)
					{
						zajZ[] tmpPoint = new zajZ[4]
						{
							null,
							null,
							null,
							null
						};
						int pointCount = points.length();
						tmpPoint[0] = new zajZ(points.get(pointCount - 2).xT3Q, points.get(pointCount - 2).xU3Q);
						tmpPoint[1] = new zajZ(points.get(pointCount - 1).xT3Q, points.get(pointCount - 1).xU3Q);
						tmpPoint[2] = new zajZ(points.get(pointCount - 1).xT3Q - _thick3D, points.get(pointCount - 1).xU3Q);
						tmpPoint[3] = new zajZ(points.get(pointCount - 2).xT3Q - _thick3D, points.get(pointCount - 2).xU3Q);
						topPolygons.Add(new OZShapePolygon(tmpPoint, 4));
					}
				}
				else
				{
					if (points.length() == 0)
					{
						points.push(new zajZ(tmpX + x, tmpY));
					}
					points.push(new zajZ(item));
					if (drawTop && index > 0)
					{
						zajZ[] tmpPoint = new zajZ[4]
						{
							null,
							null,
							null,
							null
						};
						int pointCount = points.length();
						tmpPoint[0] = new zajZ(points.get(pointCount - 2).xT3Q, points.get(pointCount - 2).xU3Q);
						tmpPoint[1] = new zajZ(points.get(pointCount - 1).xT3Q, points.get(pointCount - 1).xU3Q);
						tmpPoint[2] = new zajZ(points.get(pointCount - 1).xT3Q + _thick3D, points.get(pointCount - 1).xU3Q - _thick3D);
						tmpPoint[3] = new zajZ(points.get(pointCount - 2).xT3Q + _thick3D, points.get(pointCount - 2).xU3Q - _thick3D);
						topPolygons.Add(new OZShapePolygon(tmpPoint, 4));
					}
				}
			}
			// The label uses the final value, which may be accumulated or a percentage.
			ChartDataPoint dataLabel = setTooltipDataLabel(series, value);
			// The marker moves half the depth to sit mid-depth; the outline is unaffected because
			// it holds a separate object built from item before this shift.
			if (xWnbQ)
			{
				item.xT3Q -= _thick3D / 2.0;
			}
			else
			{
				item.xT3Q += _thick3D / 2.0;
				item.xU3Q -= _thick3D / 2.0;
			}
			ChartPointMarker marker = new ChartPointMarker(series, item, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, dataLabel, xlmbQ.getDataStringPos2(1));
			marker.SetShow(false);
			marker.initLabelPos();
			// In this mode markers are held in labels.xsmbQ and added in reverse order after the
			// loop, with tooltips only for visible ones.
			if (xWnbQ && !xpnbQ)
			{
				labels.xsmbQ.push(marker);
				if (isMissing)
				{
					marker.SetVisible(false);
				}
			}
			else
			{
				labels.Add(marker);
				if (isMissing)
				{
					marker.SetVisible(false);
				}
				else if (showToolTip)
				{
					xEmbQ.addToolTip(marker);
				}
			}
		}
		if (xWnbQ && !xpnbQ)
		{
			for (int j = labels.xsmbQ.length() - 1; j > -1; j--)
			{
				labels.Add(labels.xsmbQ.GetAt(j));
				if (showToolTip && labels.xsmbQ.GetAt(j).IsVisible())
				{
					xEmbQ.addToolTip((BarDataShape)labels.xsmbQ.GetAt(j));
				}
			}
		}
		// A closing baseline point under the last x finishes the polygon; with xWnbQ its y still
		// includes the last x offset.
		int totalPoints = points.length();
		if (xWnbQ)
		{
			if (totalPoints != 0)
			{
				points.push(new zajZ(points.get(totalPoints - 1).xT3Q, tmpY - x));
			}
		}
		else if (totalPoints != 0)
		{
			points.push(new zajZ(points.get(totalPoints - 1).xT3Q, tmpY));
		}
		totalPoints = points.length();
		ChartDataShape result = null;
		// With no rows, the result stays null, and the layout methods skip null results.
		if (totalPoints > 1)
		{
			if (xWnbQ)
			{
				zajZ[] topPoint = new zajZ[4]
				{
					null,
					null,
					null,
					null
				};
				// The outline is [baseline, points…, closing baseline], so index totalPoints − 1
				// is the closing base and totalPoints − 2 is the last data point. Each end cap is
				// a quad from the baseline up to that point's height, extruded by the depth, and
				// xpnbQ decides which end is which.
				zajZ edgePoint = points.get((!xpnbQ) ? (totalPoints - 1) : 0);
				double edgeY = points.get((!xpnbQ) ? (totalPoints - 2) : 1).xU3Q;
				topPoint[0] = new zajZ(edgePoint.xT3Q, edgePoint.xU3Q);
				topPoint[1] = new zajZ(edgePoint.xT3Q - _thick3D, edgePoint.xU3Q);
				topPoint[2] = new zajZ(edgePoint.xT3Q - _thick3D, edgeY);
				topPoint[3] = new zajZ(edgePoint.xT3Q, edgeY);
				zajZ[] backPoint = new zajZ[4]
				{
					null,
					null,
					null,
					null
				};
				edgePoint = points.get(xpnbQ ? (totalPoints - 1) : 0);
				edgeY = points.get(xpnbQ ? (totalPoints - 2) : 1).xU3Q;
				backPoint[0] = new zajZ(edgePoint.xT3Q, edgePoint.xU3Q);
				backPoint[1] = new zajZ(edgePoint.xT3Q - _thick3D, edgePoint.xU3Q);
				backPoint[2] = new zajZ(edgePoint.xT3Q - _thick3D, edgeY);
				backPoint[3] = new zajZ(edgePoint.xT3Q, edgeY);
				result = new ChartArea3DShape(series, new OZShapePolygon(points.toArray(), points.length()), new OZShapePolygon(topPoint, 4), new OZShapePolygon(backPoint, 4), topPolygons, xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series));
			}
			else
			{
				zajZ[] topPoint = new zajZ[4]
				{
					null,
					null,
					null,
					null
				};
				// Same end caps as above, but extruded right and up, matching the non-diagonal top
				// faces.
				zajZ edgePoint = points.get((!xpnbQ) ? 0 : (totalPoints - 1));
				double edgeY = points.get((!xpnbQ) ? 1 : (totalPoints - 2)).xU3Q;
				topPoint[0] = new zajZ(edgePoint.xT3Q, edgePoint.xU3Q);
				topPoint[1] = new zajZ(edgePoint.xT3Q + _thick3D, edgePoint.xU3Q - _thick3D);
				topPoint[2] = new zajZ(edgePoint.xT3Q + _thick3D, edgeY - _thick3D);
				topPoint[3] = new zajZ(edgePoint.xT3Q, edgeY);
				zajZ[] backPoint = new zajZ[4]
				{
					null,
					null,
					null,
					null
				};
				edgePoint = points.get(xpnbQ ? 0 : (totalPoints - 1));
				edgeY = points.get(xpnbQ ? 1 : (totalPoints - 2)).xU3Q;
				backPoint[0] = new zajZ(edgePoint.xT3Q, edgePoint.xU3Q);
				backPoint[1] = new zajZ(edgePoint.xT3Q + _thick3D, edgePoint.xU3Q - _thick3D);
				backPoint[2] = new zajZ(edgePoint.xT3Q + _thick3D, edgeY - _thick3D);
				backPoint[3] = new zajZ(edgePoint.xT3Q, edgeY);
				result = new ChartArea3DShape(series, new OZShapePolygon(points.toArray(), points.length()), new OZShapePolygon(topPoint, 4), new OZShapePolygon(backPoint, 4), topPolygons, xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series));
			}
		}
		return result;
	}

	protected ChartDataShape basicSeries_Line(OZSize d, int count, int series, double tmpX, double tmpY, double _thick3D)
	{
		int lrIndex = xNmbQ.getLRIndex(series);
		reSetV(lrIndex);
		bool showToolTip = xlmbQ.XaYq();
		// Holds one segment for each non-missing row.
		OZList<zbjZ> segments = new OZList<zbjZ>();
		zbjZ segment = null;
		double position = 0.0;
		double prevHeight = 0.0;
		bool prevMissing = false;
		double valueAt;
		double value;
		double height = 0.0;
		double rowValue = 0.0;
		double prevX = 0.0;
		int index = -1;
		int step;
		if (xnnbQ)
		{
			position += xUnbQ * xNmbQ.first();
		}
		else
		{
			xNmbQ.first();
		}
		OZChartItemList labels = new OZChartItemList();
		if (xWnbQ && !xpnbQ)
		{
			labels.xsmbQ = new OZList<OZChartItem>();
		}
		while ((step = xNmbQ.next()) > 0)
		{
			index++;
			valueAt = xNmbQ.getValueAt(series);
			value = valueAt;
			if (!xnnbQ)
			{
				rowValue = xNmbQ.getRowValue();
				if (double.IsNaN(rowValue))
				{
					continue;
				}
			}
			bool isMissing = double.IsNaN(value);
			if (isMissing)
			{
				if (xqnbQ)
				{
					value = xinbQ;
				}
				else
				{
					value = xhnbQ;
				}
			}
			height = zyuZ.__max(calV(xinbQ, value, xhnbQ), 0.0);
			double x;
			if (xnnbQ)
			{
				if (xpnbQ)
				{
					x = xmnbQ - position;
					if (isAdditionalX())
					{
						x -= xUnbQ * (double)step / 2.0;
					}
				}
				else
				{
					x = position;
					if (isAdditionalX())
					{
						x += xUnbQ * (double)step / 2.0;
					}
				}
				position += xUnbQ * (double)step;
			}
			else
			{
				x = calV_X(xmnbQ, rowValue, xPmbQ);
				// On a value axis, x is clamped at 0 here.
				x = zyuZ.__max(x, 0.0);
			}
			if (xWnbQ)
			{
				if (!isMissing)
				{
					// A point after a missing one starts a zero-length segment at itself;
					// otherwise the segment joins the previous point to this one.
					segment = (prevMissing ? new zbjZ(tmpX + _thick3D / 2.0 + x, tmpY - height - x, tmpX + _thick3D / 2.0 + x, tmpY - height - x) : new zbjZ(tmpX + _thick3D / 2.0 + prevX, tmpY - prevHeight - prevX, tmpX + _thick3D / 2.0 + x, tmpY - height - x));
					segments.Add(new zbjZ(segment));
				}
				else
				{
					// For missing rows the segment is built only to place the marker and is not
					// added to segments.
					segment = new zbjZ(tmpX + _thick3D / 2.0 + prevX, tmpY - prevHeight - prevX, tmpX + _thick3D / 2.0 + x, tmpY - height - x);
				}
			}
			else if (!isMissing)
			{
				segment = (prevMissing ? new zbjZ(tmpX + _thick3D / 2.0 + x, tmpY - _thick3D / 2.0 - height, tmpX + _thick3D / 2.0 + x, tmpY - _thick3D / 2.0 - height) : new zbjZ(tmpX + _thick3D / 2.0 + prevX, tmpY - _thick3D / 2.0 - prevHeight, tmpX + _thick3D / 2.0 + x, tmpY - _thick3D / 2.0 - height));
				segments.Add(new zbjZ(segment));
			}
			else
			{
				segment = new zbjZ(tmpX + _thick3D / 2.0 + prevX, tmpY - _thick3D / 2.0 - prevHeight, tmpX + _thick3D / 2.0 + x, tmpY - _thick3D / 2.0 - height);
			}
			ChartDataPoint dataLabel = setTooltipDataLabel(series, value);
			// The marker is positioned from the segment's xDibQ and xFibQ fields.
			zajZ p = new zajZ(segment.xDibQ, segment.xFibQ);
			ChartPointMarker marker = new ChartPointMarker(series, p, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, dataLabel, xlmbQ.getDataStringPos2(1));
			marker.SetShow(false);
			marker.initLabelPos();
			if (xWnbQ && !xpnbQ)
			{
				labels.xsmbQ.push(marker);
				if (isMissing)
				{
					marker.SetVisible(false);
				}
			}
			else
			{
				labels.Add(marker);
				if (isMissing)
				{
					marker.SetVisible(false);
				}
				else if (showToolTip)
				{
					xEmbQ.addToolTip(marker);
				}
			}
			segment = null;
			// Previous x, height and missing state feed the next row's segment.
			prevX = x;
			prevHeight = height;
			prevMissing = isMissing;
		}
		if (xWnbQ && !xpnbQ)
		{
			for (int j = labels.xsmbQ.GetCount() - 1; j > -1; j--)
			{
				labels.Add(labels.xsmbQ.GetAt(j));
				if (showToolTip && labels.xsmbQ.GetAt(j).IsVisible())
				{
					xEmbQ.addToolTip((BarDataShape)labels.xsmbQ.GetAt(j));
				}
			}
		}
		// A shape is returned even when segments is empty.
		return new Line3DSeriesShape(series, segments, xlmbQ.getSeriesColor(series), _thick3D, xlmbQ, labels, xNmbQ.getColPivot(series));
	}
}
