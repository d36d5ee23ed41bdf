	/// <summary>
	/// Lays out the series of an area chart: basicGraph splits series into two sides by the sign of
	/// getLRIndex, keeps a running per-row total for each side, and asks basicSeries for one
	/// ChartAreaShape per series. basicSeries walks the model's rows with first()/next(), turns
	/// each value into a point, adds a hidden marker per row and closes the polygon on the
	/// baseline. Values are added onto the side's totals when XARq() is set, or taken as
	/// percentages of sumForX when X4Rq() is set. In either of those modes basicGraph then merges
	/// each shape with the one before it into a band. lastPositiveSeries and lastNegativeSeries
	/// must be set before basicSeries runs.
	/// </summary>
	internal class zwjZ : ChartAxisRenderer
	{
		/// <summary>
		/// Highest series index on the side where getLRIndex is not negative, -1 when there is
		/// none; basicGraph sets it before any basicSeries call.
		/// </summary>
		protected int lastPositiveSeries;

		protected int lastNegativeSeries;

		public zwjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty
			 p, ChartLayers s, ChartToolTipStore t)
			: base(pDC, m, p, s, t)
		{
			// xonbQ is 2 when either accumulating mode is on, otherwise 0.
			xonbQ = (xlmbQ.XARq() || xlmbQ.X4Rq()) ? 2 : 0;
		}

		protected override bool isZ3D_Style()
		{
			return false;
		}

		protected override bool isAdditionalX()
		{
			// Only mode 1 turns it on; 2 and every other value give false.
			int mode = xlmbQ.XRQq();
			if (mode == 1)
			{
				return true;
			}
			else
			{
				if (mode == 2)
				{
					return false;
				}
			}
			return false;
		}

		protected override void basicGraph(OZSize d)
		{
			int columnCount = xNmbQ.getColumnCount();
			// With no series the method returns before the layer's shape list is reset.
			if (columnCount < 1)
			{
				return;
			}
			// One running total per row slot, x3mbQ slots per side, zeroed below; basicSeries adds
			// to them series by series.
			zWuZ positiveSums = new zWuZ(x3mbQ);
			zWuZ negativeSums = new zWuZ(x3mbQ);
			double originX = xGmbQ.xCibQ + xPnbQ + getGapL();
			double originY = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
			int idx = 0;
			for (idx = 0; idx < x3mbQ; idx++)
			{
				positiveSums.@set(idx, 0);
				negativeSums.@set(idx, 0);
			}
			lastPositiveSeries = -1;
			lastNegativeSeries = -1;
			// Series run in increasing order, so each field ends as the last index on its side.
			for (int series = 0; series < columnCount; series++)
			{
				bool positive = xNmbQ.getLRIndex(series) < 0 ? false : true;
				if (positive)
				{
					if (lastPositiveSeries < series)
					{
						lastPositiveSeries = series;
					}
				}
				else
				{
					if (lastNegativeSeries < series)
					{
						lastNegativeSeries = series;
					}
				}
			}
			// A fresh list each call, so shapes from an earlier call are not kept.
			xrmbQ.xopbQ.xsmbQ = new OZList<OZChartItem>();
			for (int series = 0; series < columnCount; series++)
			{
				bool positive = xNmbQ.getLRIndex(series) < 0 ? false : true;
				ChartDataShape shape;
				if (positive)
				{
					shape = basicSeries(d, columnCount, series, positiveSums, originX, originY);
				}
				else
				{
					shape = basicSeries(d, columnCount, series, negativeSums, originX, originY);
				}
				if (shape != null)
				{
					xrmbQ.xopbQ.xsmbQ.push(shape);
				}
			}
			positiveSums = null;
			negativeSums = null;
			if (xlmbQ.XARq() || xlmbQ.X4Rq())
			{
				// Walking from the last shape down means each shape merges with its predecessor
				// before that predecessor is merged itself, so SetPrev sees an unmerged polygon;
				// shape 0 keeps its polygon down to the baseline.
				for (int series = xrmbQ.xopbQ.xsmbQ.GetCount() - 1; series > -1; series--)
				{
					ChartAreaShape area = (ChartAreaShape)xrmbQ.xopbQ.xsmbQ.@get(series);
					if (series > 0)
					{
						area.SetPrev((ChartAreaShape)xrmbQ.xopbQ.xsmbQ.@get(series - 1));
					}
				}
				for (int series = 0; series < xrmbQ.xopbQ.xsmbQ.GetCount(); series++)
				{
					xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.@get(series));
				}
			}
			else
			{
				// Without accumulation, shapes are added last series first.
				for (int series = xrmbQ.xopbQ.xsmbQ.length() - 1; series > -1; series--)
				{
					xrmbQ.xopbQ.Add(xrmbQ.xopbQ.xsmbQ.@get(series));
				}
			}
			if (XWHq())
			{
				LabelLayoutRoot.MakeManagers(xNmbQ, xrmbQ.xopbQ, true, xGmbQ.xEibQ
					, originY, false);
			}
		}

		protected ChartDataShape basicSeries(OZSize d, int count, int series, zWuZ
			 lastDataArr, double tmpX, double tmpY)
		{
			int lrIndex = xNmbQ.getLRIndex(series);
			reSetV(lrIndex);
			bool positive = xNmbQ.getLRIndex(series) < 0 ? false : true;
			bool showToolTip = xlmbQ.XaYq();
			OZList<zajZ> polygonPoints = new OZList<zajZ>();
			double baseY = calV(xinbQ, xMnbQ, xhnbQ);
			double posX = 0;
			bool isNull;
			double rawValue, value;
			double rowValue = 0;
			double valueY, offsetX;
			int row = -1;
			int step = 1;
			// With xnnbQ, x comes from the row step; otherwise it comes from getRowValue, and rows
			// whose row value is NaN are skipped entirely, with no marker.
			if (xnnbQ)
			{
				posX += xUnbQ * xNmbQ.first();
			}
			else
			{
				xNmbQ.first();
			}
			OZChartItemList children = new OZChartItemList();
			while ((step = xNmbQ.next()) > 0)
			{
				row++;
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
				isNull = double.IsNaN(value);
				// A null value is placed at xinbQ or xhnbQ, chosen by xqnbQ, so the row still has
				// a position.
				if (isNull)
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
				if (xlmbQ.XARq())
				{
					// Null values add nothing, so the point sits on the side's running total.
					if (!isNull)
					{
						lastDataArr.@set(row, lastDataArr.@get(row) + value);
					}
					value = lastDataArr.@get(row);
					valueY = calV(xinbQ, value, xhnbQ);
				}
				else
				{
					if (xlmbQ.X4Rq())
					{
						if (!isNull)
						{
							// Percentage of the row total for this side, e.g. 30 out of 120 gives
							// 25; a zero total marks the point null.
							double sum = xNmbQ.sumForX(positive ? 1 : -1);
							if (sum == 0)
							{
								isNull = true;
							}
							else
							{
								value = value / sum * 100;
							}
							lastDataArr.@set(row, lastDataArr.@get(row) + value);
						}
						value = lastDataArr.@get(row);
						// The last series on each side is pinned to 100 when xhnbQ is 0.
						if (series == lastPositiveSeries || series == lastNegativeSeries)
						{
							if (xhnbQ == 0)
							{
								value = 100;
							}
						}
						valueY = calV(xinbQ, value, xhnbQ);
					}
					else
					{
						valueY = calV(xinbQ, value, xhnbQ);
					}
				}
				// Heights below zero are clamped to 0.
				valueY = zyuZ.__max(valueY, 0d);
				if (xnnbQ)
				{
					if (xpnbQ)
					{
						// xpnbQ measures x back from xmnbQ; isAdditionalX shifts each point half a
						// step, e.g. xUnbQ 40 and step 1 give 20.
						offsetX = xmnbQ - posX;
						if (isAdditionalX())
						{
							offsetX -= xUnbQ * step / 2d;
						}
					}
					else
					{
						offsetX = posX;
						if (isAdditionalX())
						{
							offsetX += xUnbQ * step / 2d;
						}
					}
					posX += xUnbQ * step;
				}
				else
				{
					offsetX = calV_X(xmnbQ, rowValue, xPmbQ);
					offsetX = zyuZ.__max(offsetX, 0d);
				}
				zajZ point = new zajZ(tmpX + offsetX, tmpY - valueY);
				// The first kept point is preceded by a baseline point at the same x; on a value
				// axis null rows are left out of the polygon, while with xnnbQ they stay in.
				if (xnnbQ || !isNull)
				{
					if (polygonPoints.length() == 0)
					{
						polygonPoints.push(new zajZ(tmpX + offsetX, tmpY - baseY));
					}
					polygonPoints.push(new zajZ(point));
				}
				ChartDataPoint label = setTooltipDataLabel(series, value);
				ChartPointMarker item = new ChartPointMarker(series, point, tmpY, xlmbQ.
					getSeriesColor(series), xlmbQ, label, xlmbQ.getDataStringPos2(1));
				item.SetShow(false);
				item.initLabelPos();
				children.Add(item);
				// Null rows still get a marker, but it is hidden and gets no tooltip.
				if (isNull)
				{
					item.SetVisible(false);
				}
				else
				{
					if (showToolTip)
					{
						xEmbQ.addToolTip(item);
					}
				}
			}
			int pointCount = polygonPoints.length();
			if (pointCount != 0)
			{
				// Closing point on the baseline at the last x, so the polygon starts and ends on
				// the baseline as ChartAreaShape expects.
				polygonPoints.push(new zajZ(polygonPoints.@get(pointCount - 1).xT3Q, tmpY - baseY));
			}
			return new ChartAreaShape(series, new OZShapePolygon(polygonPoints.toArray(), polygonPoints.length
				()), xlmbQ.getSeriesColor(series), xlmbQ, children, xNmbQ.getColPivot(series));
		}
	}
