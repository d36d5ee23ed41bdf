/*
 * Builds the line-chart shapes for a layout where categories run along the first coordinate from
 * baseX and values are subtracted from baseY, as the points (tmpX + pos, tmpY - valuePos) show.
 * basicGraph prepares one row-indexed running-total array for series with a non-negative LR index
 * and one for the rest, records the last series of each group, and calls basicSeries for each
 * series in index order. basicSeries walks the rows with first() and next() and converts each row
 * into a point. It links the points with segments that break or bridge at empty values and wraps
 * each point in an ErrorBarMarker inside a line or marker-only series shape.
 */
using oz.client.util;
using OZWPFViewer_Lib;
	/// <summary>
	/// Line graph with a vertical value axis
	/// </summary>
	internal class zIjZ : ChartAxisRenderer
	{
		/// <summary>
		/// Highest series index whose LR index is not negative
		/// </summary>
		protected int lastPositiveLRSeries;
		/// <summary>
		/// Highest series index whose LR index is negative
		/// </summary>
		protected int lastNegativeLRSeries;
		/// <summary>
		/// Creates the graph
		/// </summary>
		/// <param name="pDC">pDC</param>
		/// <param name="m">Storage class with value data</param>
		/// <param name="p">Chart common information</param>
		/// <param name="s">Chart client</param>
		/// <param name="t">Chart main manager</param>
		public zIjZ(OZCDC pDC, OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
		{
			// Accumulating state: xonbQ becomes 2 when XARq or X4Rq is on, and 0 otherwise.
			xonbQ = (xlmbQ.XARq() || xlmbQ.X4Rq() ? 2 : 0);
		}
		protected override bool isZ3D_Style()
		{
			return false;
		}
		protected override bool isAdditionalX()
		{
			// Only XRQq() == 1 moves category points to the middle of their band; every other
			// value keeps them at the band start.
			int axisType = xlmbQ.XRQq();
			if (axisType == 1)
			{
				return true;
			}
			return false;
		}
		protected override void basicGraph(OZSize d)
		{
			int columnCount = xNmbQ.getColumnCount();
			if (columnCount < 1)
			{
				return;
			}
			zWuZ positiveTotals = new zWuZ(x3mbQ);
			// setLength sizes each array to x3mbQ entries before the zeroing loop, since
			// basicSeries reads and writes them by row index.
			positiveTotals.setLength(x3mbQ);
			zWuZ negativeTotals = new zWuZ(x3mbQ);
			negativeTotals.setLength(x3mbQ);
			// baseX reaches basicSeries as tmpX, where category positions start; baseY reaches it
			// as tmpY, the line that value positions are subtracted from.
			double baseX = xGmbQ.xCibQ + xPnbQ + getGapL();
			double baseY = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
			for (int index = 0; index < x3mbQ; index++)
			{
				positiveTotals.set(index, 0.0);
				negativeTotals.set(index, 0.0);
			}
			lastPositiveLRSeries = -1;
			lastNegativeLRSeries = -1;
			// This first pass keeps the highest series index per group; -1 remains when a group
			// has no series.
			for (int series = 0; series < columnCount; series++)
			{
				int lrIndex = xNmbQ.getLRIndex(series);
				if (lrIndex >= 0)
				{
					if (lastPositiveLRSeries < series)
					{
						lastPositiveLRSeries = series;
					}
				}
				else
				{
					if (lastNegativeLRSeries < series)
					{
						lastNegativeLRSeries = series;
					}
				}
			}
			// The second pass must run in index order, because each series adds to its group's
			// totals and the next series of that group builds on them.
			for (int series = 0; series < columnCount; series++)
			{
				int lrIndex = xNmbQ.getLRIndex(series);
				ChartDataShape graph;
				if (lrIndex >= 0)
				{
					graph = basicSeries(d, columnCount, series, positiveTotals, baseX, baseY);
				}
				else
				{
					graph = basicSeries(d, columnCount, series, negativeTotals, baseX, baseY);
				}
				if (graph != null)
				{
					xrmbQ.xopbQ.Add(graph);
				}
			}
			if (XWHq())
			{
				// Label managers are built over all finished series shapes, with xGmbQ.xEibQ and
				// baseY as bounds.
				LabelLayoutRoot.MakeManagers(xNmbQ, xrmbQ.xopbQ, true, xGmbQ.xEibQ, baseY, false);
			}
		}
		/// <summary>
		/// Graph of one series
		/// </summary>
		/// <param name="d">drawing area</param>
		/// <param name="count">number of series</param>
		/// <param name="series">series index</param>
		/// <param name="lastDataArr">running totals of the stacked values</param>
		/// <param name="tmpX">base position of the category axis</param>
		/// <param name="tmpY">base position of the value axis</param>
		/// <returns>graph of the series</returns>
		protected ChartDataShape basicSeries(OZSize d, int count, int series, zWuZ lastDataArr, double tmpX, double tmpY)
		{
			int lrIndex = xNmbQ.getLRIndex(series);
			reSetV(lrIndex);
			bool isPositiveLR = (xNmbQ.getLRIndex(series) >= 0 ? true : false);
			bool useToolTip = xlmbQ.XaYq();
			OZList<zbjZ> segments = new OZList<zbjZ>();
			int chartType = xlmbQ.XiDq();
			bool showShapes = false;
			// Point shapes are shown only for types 0, 2, 10, 12, 20, 22, 610 and 612.
			switch (chartType)
			{
				case 0:
				case 2:
				case 10:
				case 12:
				case 20:
				case 22:
				case 610:
				case 612:
					{
						showShapes = true;
						break;
					}
				default:
					{
						showShapes = false;
						break;
					}
			}
			// prevPos and prevValuePos carry the last row's point, even a hidden one. firstPos and
			// lastPos record the outer category edges used for the first and last hit spans.
			double categoryPos = 0.0;
			double prevValuePos = 0.0;
			bool prevIsEmpty = false;
			bool gapPending = false;
			double rowValue = 0.0;
			double prevPos = 0.0;
			double firstPos = 0.0;
			double lastPos = 0.0;
			int row = -1;
			int step = 1;
			if (xnnbQ)
			{
				categoryPos += xUnbQ * xNmbQ.first();
			}
			else
			{
				xNmbQ.first();
			}
			double topErrorPos = double.NaN;
			double bottomErrorPos = double.NaN;
			double errorGap = xlmbQ.XfPq() + 1.0;
			OZChartItemList shapes = new OZChartItemList();
			// Each next() result is the number of category steps this row covers, so categoryPos
			// advances by xUnbQ * step; a result of 0 or less ends the walk.
			while ((step = xNmbQ.next()) > 0)
			{
				row++;
				topErrorPos = double.NaN;
				bottomErrorPos = double.NaN;
				double rawValue = xNmbQ.getValueAt(series);
				double value = rawValue;
				if (!xnnbQ)
				{
					rowValue = xNmbQ.getRowValue();
					// A row without a row value gets no point, but row has already been
					// incremented, so the totals for later rows stay aligned.
					if (double.IsNaN(rowValue))
					{
						continue;
					}
				}
				bool isMissing = false;
				bool isEmpty = double.IsNaN(value);
				if (isEmpty)
				{
					// Only row-value mode can mark a row missing, when getEmptyAt is false; in
					// category mode every empty value breaks the line anyway.
					if (!xnnbQ && !xNmbQ.getEmptyAt(series))
					{
						isMissing = true;
					}
					if (xqnbQ)
					{
						value = xinbQ;
					}
					else
					{
						value = xhnbQ;
					}
				}
				double pos;
				if (xnnbQ)
				{
					if (xpnbQ)
					{
						pos = xmnbQ - categoryPos;
						if (row == 0)
						{
							firstPos = pos;
						}
						if (isAdditionalX())
						{
							pos -= xUnbQ * step / 2.0;
							lastPos = pos - xUnbQ * step / 2.0;
						}
						else
						{
							lastPos = pos;
						}
					}
					else
					{
						pos = categoryPos;
						if (row == 0)
						{
							firstPos = pos;
						}
						// Centring example with xUnbQ = 30 and step = 2: pos moves to categoryPos
						// + 30, and lastPos becomes categoryPos + 60, the end of a two-step band.
						if (isAdditionalX())
						{
							pos += xUnbQ * step / 2.0;
							lastPos = pos + xUnbQ * step / 2.0;
						}
						else
						{
							lastPos = pos;
						}
					}
					categoryPos += xUnbQ * step;
				}
				else
				{
					// In row-value mode the position comes from calV_X on the row value, floored
					// at 0, and both band edges equal the point itself.
					pos = calV_X(xmnbQ, rowValue, xPmbQ);
					pos = zyuZ.__max(pos, 0.0);
					if (row == 0)
					{
						firstPos = pos;
					}
					lastPos = pos;
				}
				double valuePos;
				zbjZ segment;
				// Accumulating mode: an empty value adds nothing, yet its point is still drawn at
				// the running total and segments are never broken. Error positions stay NaN.
				if (xlmbQ.XARq())
				{
					if (!isEmpty)
					{
						lastDataArr.set(row, lastDataArr.get(row) + value);
					}
					value = lastDataArr.get(row);
					valuePos = calV(xinbQ, lastDataArr.get(row), xhnbQ);
					valuePos = zyuZ.__max(valuePos, 0.0);
					segment = new zbjZ(tmpX + prevPos, tmpY - prevValuePos, tmpX + pos, tmpY - valuePos);
					segments.Add(new zbjZ(segment));
				}
				else if (xlmbQ.X4Rq())
				{
					if (!isEmpty)
					{
						// Percent mode: the value is scaled by the same-sign sumForX, so 5 of 20
						// becomes 25; a zero total marks the point empty.
						double total = xNmbQ.sumForX(isPositiveLR ? 1 : -1);
						if (total == 0.0)
						{
							isEmpty = true;
						}
						else
						{
							value = value / total * 100.0;
						}
						lastDataArr.set(row, lastDataArr.get(row) + value);
					}
					value = lastDataArr.get(row);
					// The last series of each group is forced to 100 when xhnbQ equals 0.0.
					if (series == lastPositiveLRSeries || series == lastNegativeLRSeries)
					{
						if (xhnbQ == 0.0)
						{
							value = 100.0;
						}
					}
					valuePos = calV(xinbQ, value, xhnbQ);
					valuePos = zyuZ.__max(valuePos, 0.0);
					segment = new zbjZ(tmpX + prevPos, tmpY - prevValuePos, tmpX + pos, tmpY - valuePos);
					segments.Add(new zbjZ(segment));
				}
				else
				{
					valuePos = calV(xinbQ, value, xhnbQ);
					valuePos = zyuZ.__max(valuePos, 0.0);
					// Plain mode: an empty value in category mode, or at a missing row, breaks the
					// line, and the next value starts a zero-length segment at its own point.
					if (xnnbQ || isMissing)
					{
						if (!isEmpty)
						{
							if (prevIsEmpty)
							{
								segment = new zbjZ(tmpX + pos, tmpY - valuePos, tmpX + pos, tmpY - valuePos);
							}
							else
							{
								segment = new zbjZ(tmpX + prevPos, tmpY - prevValuePos, tmpX + pos, tmpY - valuePos);
							}
							segments.Add(new zbjZ(segment));
						}
						else
						{
							segment = new zbjZ(tmpX + prevPos, tmpY - prevValuePos, tmpX + pos, tmpY - valuePos);
							gapPending = true;
						}
					}
					else if (!isEmpty)
					{
						if (gapPending)
						{
							segment = new zbjZ(tmpX + pos, tmpY - valuePos, tmpX + pos, tmpY - valuePos);
						}
						else if (prevIsEmpty && segments.GetCount() > 0)
						{
							// Bridging: after non-missing empty rows, the next segment starts at
							// the end of the last added segment and skips the hidden points.
							segment = new zbjZ(segments.GetAt(segments.GetCount() - 1).xDibQ, segments.GetAt(segments.GetCount() - 1).xFibQ, tmpX + pos, tmpY - valuePos);
						}
						else
						{
							segment = new zbjZ(tmpX + prevPos, tmpY - prevValuePos, tmpX + pos, tmpY - valuePos);
						}
						segments.Add(new zbjZ(segment));
						gapPending = false;
					}
					else
					{
						segment = new zbjZ(tmpX + prevPos, tmpY - prevValuePos, tmpX + pos, tmpY - valuePos);
					}
					double topError = xNmbQ.getTErrorAt(series);
					if (double.IsNaN(topError) || topError <= 0.0)
					{
						topErrorPos = double.NaN;
					}
					else
					{
						topErrorPos = calV(xinbQ, value + topError, xhnbQ);
						topErrorPos = zyuZ.__max(topErrorPos, 0.0);
						if (xqnbQ)
						{
							// Example with xqnbQ false: with valuePos 40 and errorGap 3, a calV
							// result of 41 becomes 43, so even a small error stays visible; the
							// result is then subtracted from tmpY.
							topErrorPos = zyuZ.__min(topErrorPos, valuePos - errorGap);
						}
						else
						{
							topErrorPos = zyuZ.__max(topErrorPos, valuePos + errorGap);
						}
						topErrorPos = tmpY - topErrorPos;
					}
					double bottomError = xNmbQ.getBErrorAt(series);
					if (double.IsNaN(bottomError) || bottomError <= 0.0)
					{
						bottomErrorPos = double.NaN;
					}
					else
					{
						bottomErrorPos = calV(xinbQ, value - bottomError, xhnbQ);
						bottomErrorPos = zyuZ.__max(bottomErrorPos, 0.0);
						if (xqnbQ)
						{
							bottomErrorPos = zyuZ.__max(bottomErrorPos, valuePos + errorGap);
						}
						else
						{
							bottomErrorPos = zyuZ.__min(bottomErrorPos, valuePos - errorGap);
						}
						bottomErrorPos = tmpY - bottomErrorPos;
					}
				}
				ChartDataPoint label = setTooltipDataLabel(series, value);
				// The label is built from value after any running-total or percent conversion.
				ErrorBarMarker shape = new ErrorBarMarker(series, segment, topErrorPos, bottomErrorPos, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, label, xlmbQ.getDataStringPos2(1));
				shape.SetShow(showShapes);
				shape.initLabelPos();
				shapes.Add(shape);
				// Hidden shapes stay in the list, so the span loop below sees every positioned
				// row; they get no tooltip.
				if (isEmpty)
				{
					shape.SetVisible(false);
				}
				else if (useToolTip)
				{
					xEmbQ.addToolTip(shape);
				}
				prevPos = pos;
				prevValuePos = valuePos;
				prevIsEmpty = isEmpty;
			}
			// Each point's xCibQ and xEibQ become midpoints to its neighbours' xDibQ, and the ends
			// use tmpX + firstPos and tmpX + lastPos. Example: with tmpX 50, xUnbQ 20 and
			// centring, points at 60, 80 and 100 get the spans 50–70, 70–90 and 90–110.
			if (showShapes)
			{
				OZList<OZChartItem> items = shapes.XeGq();
				int itemCount = items.GetCount();
				int index;
				for (index = 0; index < itemCount; index++)
				{
					BarDataShape item = (BarDataShape)items.GetAt(index);
					if (index == 0)
					{
						item.xcqbQ.xCibQ = tmpX + firstPos;
					}
					else
					{
						item.xcqbQ.xCibQ = (item.xcqbQ.xDibQ + ((BarDataShape)items.GetAt(index - 1)).xcqbQ.xDibQ) / 2.0;
					}
					if (index == itemCount - 1)
					{
						item.xcqbQ.xEibQ = tmpX + lastPos;
					}
					else
					{
						item.xcqbQ.xEibQ = (item.xcqbQ.xDibQ + ((BarDataShape)items.GetAt(index + 1)).xcqbQ.xDibQ) / 2.0;
					}
				}
			}
			// Types 0, 5, 10, 15, 20, 25, 610 and 615 draw connecting lines through
			// LineSeriesShape; all other types return a zVkZ without segments.
			switch (chartType)
			{
				case 0:
				case 5:
				case 10:
				case 15:
				case 20:
				case 25:
				case 610:
				case 615:
					{
						return new LineSeriesShape(series, segments, xlmbQ.getSeriesColor(series), xlmbQ, shapes, xNmbQ.getColPivot(series));
					}
				default:
					{
						return new zVkZ(series, xlmbQ.getSeriesColor(series), xlmbQ, shapes, xNmbQ.getColPivot(series));
					}
			}
		}
	}

