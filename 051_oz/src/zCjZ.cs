/// <summary>
/// Builds flat area-chart shapes. basicGraph sets up per-row running totals, one array for
/// primary-axis series and one for secondary, and finds the last series of each group. It then
/// calls basicSeries for each series in order, so each call adds onto the totals left by earlier
/// series in the same group. basicSeries walks the rows of xNmbQ and turns them into a polygon
/// closed on the baseline, plus one marker per row. The finished shapes are then handed to
/// xrmbQ.xopbQ.
/// </summary>
internal class zCjZ : zBjZ
{
	/// <summary>
	/// Highest series index whose getLRIndex is non-negative, or -1 if there is none; the percent
	/// branch of basicSeries reads it, so basicGraph must set it first.
	/// </summary>
	protected int lastPrimarySeries;

	protected int lastSecondarySeries;

	public zCjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
	{
		// xonbQ becomes 2 for the two accumulating modes, XARq and X4Rq, and 0 otherwise.
		xonbQ = xlmbQ.XARq() || xlmbQ.X4Rq() ? 2 : 0;
	}

	protected override bool isZ3D_Style()
	{
		return false;
	}

	protected override bool isAdditionalX()
	{
		// Only mode 1 yields true; every other value, including 2, yields false.
		int mode = xlmbQ.XRQq();
		if (mode == 1)
		{
			return true;
		}
		if (mode == 2)
		{
			return false;
		}
		return false;
	}

	protected override void basicGraph(OZSize bounds)
	{
		int seriesCount = xNmbQ.getColumnCount();
		if (seriesCount < 1)
		{
			return;
		}
		// One slot per row, up to x3mbQ. Keeping separate arrays lets series on the secondary axis
		// stack apart from primary ones.
		zWuZ primaryTotals = new zWuZ(x3mbQ);
		zWuZ secondaryTotals = new zWuZ(x3mbQ);
		double baseX = bounds.xHibQ - xGmbQ.xFibQ - xPnbQ - getGapL();
		double baseY = xGmbQ.xCibQ + xZmbQ;
		int row = 0;
		for (row = 0; row < x3mbQ; row++)
		{
			primaryTotals.@set(row, 0d);
			secondaryTotals.@set(row, 0d);
		}
		lastPrimarySeries = -1;
		lastSecondarySeries = -1;
		int index = 0;
		bool isPrimary;
		// Indices rise, so each group ends holding its largest index.
		for (index = 0; index < seriesCount; index++)
		{
			isPrimary = xNmbQ.getLRIndex(index) < 0 ? false : true;
			if (isPrimary)
			{
				if (lastPrimarySeries < index)
				{
					lastPrimarySeries = index;
				}
			}
			else if (lastSecondarySeries < index)
			{
				lastSecondarySeries = index;
			}
		}
		xrmbQ.xopbQ.xsmbQ = new OZList<OZChartItem>();
		for (index = 0; index < seriesCount; index++)
		{
			isPrimary = xNmbQ.getLRIndex(index) < 0 ? false : true;
			ChartDataShape graph;
			if (isPrimary)
			{
				graph = basicSeries(bounds, seriesCount, index, primaryTotals, baseX, baseY);
			}
			else
			{
				graph = basicSeries(bounds, seriesCount, index, secondaryTotals, baseX, baseY);
			}
			if (graph != null)
			{
				xrmbQ.xopbQ.xsmbQ.Add(graph);
			}
		}
		primaryTotals = null;
		secondaryTotals = null;
		// In the stacked modes, each area is linked to the area before it in list order and added
		// in series order. Otherwise the areas are added in reverse, so series 0 comes last.
		if (xlmbQ.XARq() || xlmbQ.X4Rq())
		{
			index = xrmbQ.xopbQ.xsmbQ.GetCount() - 1;
			for (; index > -1; index--)
			{
				ChartAreaShape area = (ChartAreaShape)xrmbQ.xopbQ.xsmbQ.@get(index);
				if (index > 0)
				{
					area.SetPrev((ChartAreaShape)xrmbQ.xopbQ.xsmbQ.@get(index - 1));
				}
			}
			for (index = 0; index < xrmbQ.xopbQ.xsmbQ.GetCount(); index++)
			{
				xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.@get(index));
			}
		}
		else
		{
			for (index = xrmbQ.xopbQ.xsmbQ.length() - 1; index > -1; index--)
			{
				xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.@get(index));
			}
		}
		if (XWHq())
		{
			// The label layout span runs from baseY down through the plot height less xGmbQ.xDibQ
			// and x1nbQ.
			LabelLayoutRoot.MakeManagers(xNmbQ, xrmbQ.xopbQ, false, baseY, baseY + bounds.xGibQ - xGmbQ.xDibQ - x1nbQ, false);
		}
	}

	/// <summary>
	/// Steps through rows with first() and next(); next() returns the row step, and the loop ends
	/// when it is 0 or less. Example for percent mode, with primary series A=30 and B=10 (sum 40):
	/// A becomes 75, and B becomes 25 with a running total of 100.
	/// </summary>
	protected ChartDataShape basicSeries(OZSize bounds, int count, int series, zWuZ lastDataArr, double tmpX, double tmpY)
	{
		int lrIndex = xNmbQ.getLRIndex(series);
		reSetV(lrIndex);
		bool isPrimary = xNmbQ.getLRIndex(series) < 0 ? false : true;
		bool showToolTip = xlmbQ.XaYq();
		OZList<zajZ> points = new OZList<zajZ>();
		double baseOffset = calV(xinbQ, xMnbQ, xhnbQ);
		double position = 0d;
		bool isMissing;
		double rawValue;
		double value;
		double rowValue = 0d;
		double valueOffset;
		double positionOffset;
		int rowIndex = -1;
		int step = 1;
		if (xnnbQ)
		{
			// In category mode, position starts xUnbQ times the value that first() returns.
			position += xUnbQ * xNmbQ.first();
		}
		else
		{
			xNmbQ.first();
		}
		OZChartItemList labels = new OZChartItemList();
		double sum;
		zajZ point;
		ChartDataPoint label;
		AreaPointMarker item;
		while ((step = xNmbQ.next()) > 0)
		{
			// rowIndex grows before the skip below, so a row with a NaN row value still uses up
			// its totals slot.
			rowIndex++;
			rawValue = xNmbQ.getValueAt(series);
			value = rawValue;
			if (!xnnbQ)
			{
				rowValue = xNmbQ.getRowValue();
				if (double.IsNaN(rowValue))
				{
					continue;
				}
			}
			isMissing = double.IsNaN(value);
			if (isMissing)
			{
				// A missing value is drawn at xinbQ or xhnbQ, chosen by xqnbQ.
				if (xqnbQ)
				{
					value = xinbQ;
				}
				else
				{
					value = xhnbQ;
				}
			}
			if (xlmbQ.XARq())
			{
				// In stacked mode a missing value adds nothing, but its point still sits at the
				// running total.
				if (!isMissing)
				{
					lastDataArr.@set(rowIndex, lastDataArr.@get(rowIndex) + value);
				}
				value = lastDataArr.@get(rowIndex);
				valueOffset = calV(xinbQ, value, xhnbQ);
			}
			else if (xlmbQ.X4Rq())
			{
				if (!isMissing)
				{
					sum = xNmbQ.sumForX(isPrimary ? 1 : -1);
					// A zero row sum marks the point missing, yet the unscaled value is still
					// added to the total.
					if (sum == 0d)
					{
						isMissing = true;
					}
					else
					{
						value = value / sum * 100d;
					}
					lastDataArr.@set(rowIndex, lastDataArr.@get(rowIndex) + value);
				}
				value = lastDataArr.@get(rowIndex);
				if (series == lastPrimarySeries || series == lastSecondarySeries)
				{
					// When xhnbQ is 0, the last series of a group is pinned to exactly 100.
					if (xhnbQ == 0d)
					{
						value = 100d;
					}
				}
				valueOffset = calV(xinbQ, value, xhnbQ);
			}
			else
			{
				valueOffset = calV(xinbQ, value, xhnbQ);
			}
			// Negative offsets are clamped to the baseline.
			valueOffset = zyuZ.__max(valueOffset, 0d);
			if (xnnbQ)
			{
				if (xpnbQ)
				{
					// With xpnbQ the position is measured back from xmnbQ.
					positionOffset = xmnbQ - position;
					if (isAdditionalX())
					{
						// Example: xUnbQ=20 and step=1 gives a shift of 10, half a slot.
						positionOffset -= xUnbQ * step / 2d;
					}
				}
				else
				{
					positionOffset = position;
					if (isAdditionalX())
					{
						positionOffset += xUnbQ * step / 2d;
					}
				}
				position += xUnbQ * step;
			}
			else
			{
				positionOffset = calV_X(xmnbQ, rowValue, xPmbQ);
				positionOffset = zyuZ.__max(positionOffset, 0d);
			}
			point = new zajZ(tmpY + valueOffset, tmpX - positionOffset);
			// Category mode keeps missing points at their substituted value; value-axis mode
			// leaves them out. The first kept point is preceded by a baseline point.
			if (xnnbQ || !isMissing)
			{
				if (points.length() == 0)
				{
					points.push(new zajZ(tmpY + baseOffset, tmpX - positionOffset));
				}
				points.push(new zajZ(point));
			}
			label = setTooltipDataLabel(series, value);
			// A marker is created for every row, but missing ones are hidden and get no tooltip.
			item = new AreaPointMarker(series, point, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, label, xlmbQ.getDataStringPos2(1));
			item.SetShow(false);
			item.initLabelPos();
			labels.Add(item);
			if (isMissing)
			{
				item.SetVisible(false);
			}
			else if (showToolTip)
			{
				xEmbQ.addToolTip(item);
			}
		}
		int pointCount = points.length();
		if (pointCount != 0)
		{
			// Closes the outline back to the baseline at the last point's second coordinate.
			points.push(new zajZ(tmpY + baseOffset, points.@get(pointCount - 1).xU3Q));
		}
		return new ChartAreaShape(series, new OZShapePolygon(points, points.length()), xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series), true);
	}
}
