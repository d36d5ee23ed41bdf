/// <summary>
/// Builds 3D area-chart shapes with depth xVnbQ. basicGraph delegates to drawAreaGraph3D. This
/// works like the flat version: totals per row and per group, last series per group, one
/// basicSeries call per series. The difference is that every shape is linked to the one before it
/// and added in series order, whatever the mode. Besides the outline, basicSeries builds one top
/// face per segment and two end faces. xWnbQ chooses the depth direction: with it, depth is added
/// to the second coordinate only; without it, depth is added to the first coordinate and taken from
/// the second.
/// </summary>
internal class zDjZ : zBjZ
{
	protected int lastPrimarySeries;

	protected int lastSecondarySeries;

	public zDjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
	{
		// xonbQ is 2 for the XARq and X4Rq modes and 0 otherwise.
		xonbQ = xlmbQ.XARq() || xlmbQ.X4Rq() ? 2 : 0;
	}

	protected override bool isAdditionalX()
	{
		// Only mode 1 yields true.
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
		drawAreaGraph3D(bounds);
	}

	protected void drawAreaGraph3D(OZSize bounds)
	{
		int seriesCount = xNmbQ.getColumnCount();
		if (seriesCount < 1)
		{
			return;
		}
		zWuZ primaryTotals = new zWuZ(x3mbQ);
		// Unlike the flat version, each array's length is also set to x3mbQ.
		primaryTotals.setLength(x3mbQ);
		zWuZ secondaryTotals = new zWuZ(x3mbQ);
		secondaryTotals.setLength(x3mbQ);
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
				graph = basicSeries(bounds, seriesCount, index, primaryTotals, baseX, baseY, true, xVnbQ);
			}
			else
			{
				graph = basicSeries(bounds, seriesCount, index, secondaryTotals, baseX, baseY, true, xVnbQ);
			}
			// basicSeries returns null when it has fewer than two outline points, so only built
			// shapes reach the list.
			if (graph != null)
			{
				xrmbQ.xopbQ.xsmbQ.Add(graph);
			}
		}
		primaryTotals = null;
		secondaryTotals = null;
		// The cast below requires every entry to be a ChartArea3DShape. The first shape gets no
		// previous shape.
		for (index = xrmbQ.xopbQ.xsmbQ.length() - 1; index > -1; index--)
		{
			ChartArea3DShape area = (ChartArea3DShape)xrmbQ.xopbQ.xsmbQ.@get(index);
			if (index > 0)
			{
				area.SetPrev((ChartArea3DShape)xrmbQ.xopbQ.xsmbQ.@get(index - 1));
			}
		}
		for (index = 0; index < xrmbQ.xopbQ.xsmbQ.GetCount(); index++)
		{
			xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.@get(index));
		}
		if (XWHq())
		{
			// The label layout span runs from baseY down through the plot height less xGmbQ.xDibQ
			// and x1nbQ.
			LabelLayoutRoot.MakeManagers(xNmbQ, xrmbQ.xopbQ, false, baseY, baseY + bounds.xGibQ - xGmbQ.xDibQ - x1nbQ, false);
		}
	}

	protected ChartDataShape basicSeries(OZSize bounds, int count, int series, zWuZ lastDataArr, double tmpX, double tmpY, bool drawTop, double _thick3D)
	{
		int lrIndex = xNmbQ.getLRIndex(series);
		reSetV(lrIndex);
		bool isPrimary = xNmbQ.getLRIndex(series) < 0 ? false : true;
		bool showToolTip = xlmbQ.XaYq();
		OZList<OZShapePolygon> topFaces = null;
		if (drawTop)
		{
			topFaces = new OZList<OZShapePolygon>();
		}
		OZList<zajZ> points = new OZList<zajZ>();
		double position = 0d;
		bool isMissing;
		double rawValue;
		double value;
		double rowValue = 0d;
		double valueOffset = 0d;
		double positionOffset = 0d;
		int rowIndex = -1;
		int step = 1;
		if (xnnbQ)
		{
			position += xUnbQ * xNmbQ.first();
		}
		else
		{
			xNmbQ.first();
		}
		OZChartItemList labels = new OZChartItemList();
		// With xWnbQ and no xpnbQ, markers are first gathered here and added to labels in reverse
		// after the loop.
		if (xWnbQ && !xpnbQ)
		{
			labels.xsmbQ = new OZList<OZChartItem>();
		}
		while ((step = xNmbQ.next()) > 0)
		{
			rowIndex++;
			rawValue = xNmbQ.getValueAt(series);
			value = rawValue;
			// The row index is still advanced for a row that is skipped for a NaN row value.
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
				if (xqnbQ)
				{
					value = xinbQ;
				}
				else
				{
					value = xhnbQ;
				}
			}
			double sum;
			if (xlmbQ.XARq())
			{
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
					// A zero row sum marks the point missing, and its unscaled value is still
					// added to the total.
					sum = xNmbQ.sumForX(isPrimary ? 1 : -1);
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
					// When xhnbQ is 0, the last series of a group reads exactly 100.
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
			zajZ point;
			if (xWnbQ)
			{
				// In this orientation, the position offset moves both coordinates and the depth is
				// taken from the second one.
				point = new zajZ(tmpY + valueOffset + positionOffset, tmpX - _thick3D - positionOffset);
			}
			else
			{
				point = new zajZ(tmpY + valueOffset, tmpX - positionOffset);
			}
			if (xnnbQ || !isMissing)
			{
				if (xWnbQ)
				{
					if (points.length() == 0)
					{
						// The baseline point here does not use calV's base offset. It sits at tmpY
						// plus the position offset.
						points.push(new zajZ(tmpY + positionOffset, tmpX - _thick3D - positionOffset));
					}
					points.push(new zajZ(point));
					// rowIndex counts rows, not kept points. When earlier rows were skipped, the
					// previous point can be the baseline point.
					if (drawTop && rowIndex > 0)
					{
						int pointTotal = points.length();
						zajZ[] face = new zajZ[4];
						face[0] = new zajZ(points.@get(pointTotal - 2).xT3Q, points.@get(pointTotal - 2).xU3Q);
						face[1] = new zajZ(points.@get(pointTotal - 1).xT3Q, points.@get(pointTotal - 1).xU3Q);
						// Example: with _thick3D=10, the far edge of the face sits 10 beyond the
						// near edge on the second coordinate.
						face[2] = new zajZ(points.@get(pointTotal - 1).xT3Q, points.@get(pointTotal - 1).xU3Q + _thick3D);
						face[3] = new zajZ(points.@get(pointTotal - 2).xT3Q, points.@get(pointTotal - 2).xU3Q + _thick3D);
						topFaces.Add(new OZShapePolygon(face, 4));
					}
				}
				else
				{
					if (points.length() == 0)
					{
						points.Add(new zajZ(tmpY, tmpX - positionOffset));
					}
					points.Add(new zajZ(point));
					if (drawTop && rowIndex > 0)
					{
						int pointTotal = points.length();
						zajZ[] face = new zajZ[4];
						face[0] = new zajZ(points.@get(pointTotal - 2).xT3Q, points.@get(pointTotal - 2).xU3Q);
						face[1] = new zajZ(points.@get(pointTotal - 1).xT3Q, points.@get(pointTotal - 1).xU3Q);
						// The depth edge moves diagonally: plus _thick3D on the first coordinate
						// and minus on the second.
						face[2] = new zajZ(points.@get(pointTotal - 1).xT3Q + _thick3D, points.@get(pointTotal - 1).xU3Q - _thick3D);
						face[3] = new zajZ(points.@get(pointTotal - 2).xT3Q + _thick3D, points.@get(pointTotal - 2).xU3Q - _thick3D);
						topFaces.Add(new OZShapePolygon(face, 4));
					}
				}
			}
			ChartDataPoint label = setTooltipDataLabel(series, value);
			// The marker moves half the depth into the solid. Example: _thick3D=12 gives a shift
			// of 6.
			if (xWnbQ)
			{
				point.xU3Q += _thick3D / 2d;
			}
			else
			{
				point.xT3Q += _thick3D / 2d;
				point.xU3Q -= _thick3D / 2d;
			}
			AreaPointMarker item = new AreaPointMarker(series, point, tmpY, xlmbQ.getSeriesColor(series), xlmbQ, label, xlmbQ.getDataStringPos2(1));
			item.SetShow(false);
			item.initLabelPos();
			if (xWnbQ && !xpnbQ)
			{
				labels.xsmbQ.Add(item);
				if (isMissing)
				{
					item.SetVisible(false);
				}
				// Skips the normal add and the tooltip. The reverse loop after the rows handles
				// them instead.
				continue;
			}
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
		if (xWnbQ && !xpnbQ)
		{
			for (int index = labels.xsmbQ.length() - 1; index > -1; index--)
			{
				labels.Add(labels.xsmbQ.GetAt(index));
				if (showToolTip && labels.xsmbQ.GetAt(index).IsVisible())
				{
					// Only visible markers get tooltips, so missing points are left out.
					xEmbQ.addToolTip((BarDataShape)labels.xsmbQ.GetAt(index));
				}
			}
		}
		int pointCount = points.length();
		if (xWnbQ)
		{
			if (pointCount != 0)
			{
				// The closing point reuses the position offset from the last row that computed
				// one.
				points.Add(new zajZ(tmpY + positionOffset, points.@get(pointCount - 1).xU3Q));
			}
		}
		else if (pointCount != 0)
		{
			points.Add(new zajZ(tmpY, points.@get(pointCount - 1).xU3Q));
		}
		pointCount = points.length();
		ChartDataShape result = null;
		// An outline with fewer than two points produces no shape, and the method returns null.
		if (pointCount > 1)
		{
			if (xWnbQ)
			{
				zajZ[] startFace = new zajZ[4];
				// Without xpnbQ, the start face sits at the last point and the end face at the
				// first; xpnbQ swaps them. The face's other edge takes its first coordinate from
				// the neighbouring point.
				zajZ edge = points.@get(!xpnbQ ? pointCount - 1 : 0);
				double edgeX = points.@get(!xpnbQ ? pointCount - 2 : 1).xT3Q;
				startFace[0] = new zajZ(edge.xT3Q, edge.xU3Q);
				startFace[1] = new zajZ(edge.xT3Q, edge.xU3Q + _thick3D);
				startFace[2] = new zajZ(edgeX, edge.xU3Q + _thick3D);
				startFace[3] = new zajZ(edgeX, edge.xU3Q);
				zajZ[] endFace = new zajZ[4];
				edge = points.@get(xpnbQ ? pointCount - 1 : 0);
				edgeX = points.@get(xpnbQ ? pointCount - 2 : 1).xT3Q;
				endFace[0] = new zajZ(edge.xT3Q, edge.xU3Q);
				endFace[1] = new zajZ(edge.xT3Q, edge.xU3Q + _thick3D);
				endFace[2] = new zajZ(edgeX, edge.xU3Q + _thick3D);
				endFace[3] = new zajZ(edgeX, edge.xU3Q);
				result = new ChartArea3DShape(series, new OZShapePolygon(points, points.length()), new OZShapePolygon(startFace, 4), new OZShapePolygon(endFace, 4), topFaces, xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series), true);
			}
			else
			{
				zajZ[] startFace = new zajZ[4];
				// For this orientation the face ends are the reverse of the xWnbQ case. Without
				// xpnbQ, the start face is at the first point.
				zajZ edge = points.@get(!xpnbQ ? 0 : pointCount - 1);
				double edgeX = points.@get(!xpnbQ ? 1 : pointCount - 2).xT3Q;
				startFace[0] = new zajZ(edge.xT3Q, edge.xU3Q);
				startFace[1] = new zajZ(edge.xT3Q + _thick3D, edge.xU3Q - _thick3D);
				startFace[2] = new zajZ(edgeX + _thick3D, edge.xU3Q - _thick3D);
				startFace[3] = new zajZ(edgeX, edge.xU3Q);
				zajZ[] endFace = new zajZ[4];
				edge = points.@get(xpnbQ ? 0 : pointCount - 1);
				edgeX = points.@get(xpnbQ ? 1 : pointCount - 2).xT3Q;
				endFace[0] = new zajZ(edge.xT3Q, edge.xU3Q);
				endFace[1] = new zajZ(edge.xT3Q + _thick3D, edge.xU3Q - _thick3D);
				endFace[2] = new zajZ(edgeX + _thick3D, edge.xU3Q - _thick3D);
				endFace[3] = new zajZ(edgeX, edge.xU3Q);
				result = new ChartArea3DShape(series, new OZShapePolygon(points, points.length()), new OZShapePolygon(startFace, 4), new OZShapePolygon(endFace, 4), topFaces, xlmbQ.getSeriesColor(series), xlmbQ, labels, xNmbQ.getColPivot(series), true);
			}
		}
		points = null;
		return result;
	}
}
