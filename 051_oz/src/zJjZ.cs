/*
 * Builds 3D line series laid out along a depth axis, and picks one of two layouts from the chart's
 * type code in basicGraph. Each layout works out an origin (tmpX, tmpY) and a depth thickness for
 * every series, then calls basicSeries. basicSeries walks the engine's rows with first/next and
 * turns each row's value and position into pixel offsets. From these it builds line segments, plus
 * one marker for each row it does not skip. The returned shapes are appended to graphObject.xopbQ
 * in series order, and the stacking and overlap flags from the base decide where points land and
 * when tooltips are registered.
 */
using System;
using System.Linq;
using System.Windows;

internal class zJjZ : ChartAxisRenderer {
    // The names this chart's code gives the base's state.
    private oz.client.util.OZChartModel1 engine => xNmbQ;
    private ChartProperty chart => xlmbQ;
    private ChartLayers graphObject => xrmbQ;
    private ChartToolTipStore eventHandler => xEmbQ;
    private double tRectGapLeft => xPnbQ;
    private double tRectGapRight => xQnbQ;
    private double tRectGapTop => xZmbQ;
    private double overlap => xtnbQ;
    private double groupInterval => xVnbQ;
    private bool isStacked => xWnbQ;
    private bool isSeriesOverlap => xpnbQ;
    private bool isSet3ndGroupStack => xnnbQ;
    private double stack3ndGroupInterval => xUnbQ;
    private bool useEmptyDataZero => xqnbQ;
    private double zero => xinbQ;
    private double smallestV => xhnbQ;
    private double maxValue => xmnbQ;
    private double minValue => xPmbQ;

    public zJjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
        : base(pDC, m, p, s, t) {
    }

    protected override Boolean isZ3D_Style() {
        return true;
    }

    /// <summary>
    /// Only a type code of 1 gives true; 2 and every other code give false. basicSeries uses the
    /// result to shift third-group positions by half the row's interval.
    /// </summary>
    protected override Boolean isAdditionalX() {
        Int32 type = this.chart.XRQq();
        if (type == 1)
            return true;

        if (type == 2) {
            return false;
        }

        return false;
    }

    /// <summary>
    /// Any type code other than 40 or 440 draws nothing.
    /// </summary>
    protected override void basicGraph(OZSize d) {
        if (chart.XiDq() == 40)
            drawLineGraph3D_Z(d);
        else if (chart.XiDq() == 440)
            drawLineGraph3D_Z2(d);
    }

    /// <summary>
    /// Series are staggered diagonally, each moved right and up by (overlap + seriesWidth) for
    /// every series after it. With 3 series, width 10 and overlap 2, the offsets are 24, 12 and 0,
    /// so the last series sits at the base origin.
    /// </summary>
    protected void drawLineGraph3D_Z(OZSize d) {
        Int32 seriesCount = this.engine.getColumnCount();
        // With no columns, no shape is added to graphObject.
        if (seriesCount < 1)
            return;

        Double seriesWidth = this.chart.XpNq();
        ChartDataShape tmpSeries = null;

        for (int series = 0; series < seriesCount; series++) {
            Double tmpX = xGmbQ.xCibQ + this.tRectGapLeft + this.getGapL() + (this.overlap + seriesWidth) * (seriesCount - series - 1);
            Double tmpY = d.xHibQ - xGmbQ.xFibQ - tRectGapTop - (this.overlap + seriesWidth) * (seriesCount - series - 1);

            tmpSeries = this.basicSeries(d, seriesCount, series, tmpX, tmpY, seriesWidth);
            if (null != tmpSeries)
                this.graphObject.xopbQ.Add(tmpSeries);
        }
    }

    protected void drawLineGraph3D_Z2(OZSize d) {
        Int32 seriesCount = this.engine.getColumnCount();
        if (seriesCount < 1)
            return;

        // Every series shares one baseline here; only the horizontal start differs.
        double tmpY = d.xHibQ - xGmbQ.xFibQ - tRectGapTop;
        // The usable width is split into seriesCount*3-1 units, and each series takes 2 units
        // followed by a 1-unit gap, with no gap after the last one. With 280 units of width and 5
        // series, widthZ is 20 and the thickness is 40. The series then start at 0, 60, 120, 180
        // and 240, and the last one ends at 280.
        Double widthZ = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - this.tRectGapLeft - this.tRectGapRight - this.getGapL() - this.getGapR() - this.groupInterval + this.graphObject.xBpbQ) / (seriesCount * 3 - 1);
        double new_thick3D = widthZ * 2;

        ChartDataShape tmpSeries = null;
        for (int series = 0; series < seriesCount; series++) {
            double tmpX = xGmbQ.xCibQ + this.tRectGapLeft + this.getGapL() + (new_thick3D + widthZ) * series;
            tmpSeries = this.basicSeries(d, seriesCount, series, tmpX, tmpY, new_thick3D);
            if (null != tmpSeries)
                this.graphObject.xopbQ.Add(tmpSeries);
        }
    }

    protected ChartDataShape basicSeries(OZSize d, Int32 count, Int32 series, Double tmpX, Double tmpY, Double _thick3D) {
        // The mapped index is passed only to reSetV; every later call uses the unmapped series.
        Int32 realSeries = this.engine.getLRIndex(series);
        reSetV(realSeries);
        Boolean showToolTip = this.chart.XaYq();
        OZList<zbjZ> seriesPoints = new OZList<zbjZ>();
        zbjZ p = null;

        Double firstPoint = 0, oldPoint = 0;
        Boolean oldDrawStack = false, oldDrawLine = false;
        Double value = 0.0, dPrev, dValue;
        Double rowValue = 0.0;
        Double pos, oldPos = 0;
        Int32 prevCol = -1;
        Int32 flag = 1;

        OZChartItemList _valuePoint = new OZChartItemList();
        // seriesValueList exists only under this exact condition, and the pushes and the final
        // reverse loop test the same condition. Keep all three checks identical.
        if (this.isStacked && !this.isSeriesOverlap)
            _valuePoint.seriesValueList = new OZList<OZChartItem>();

        // In third-group stacking, the value returned by first() times the interval sets the
        // starting position; otherwise its return value is ignored.
        if (isSet3ndGroupStack)
            firstPoint += stack3ndGroupInterval * this.engine.first();
        else
            this.engine.first();
        // The loop runs while next() is positive. In third-group mode, that value is also how many
        // intervals the row spans.
        while ((flag = this.engine.next()) > 0) {
            prevCol++;
            value = this.engine.getValueAt(series);

            dValue = value;
            if (!isSet3ndGroupStack) {
                rowValue = this.engine.getRowValue();
                // A row whose value is NaN is skipped entirely: no segment, no marker, and
                // oldPos/oldPoint stay unchanged. The next drawn row therefore links back to the
                // last drawn one.
                if (double.IsNaN(rowValue))
                    continue;
            }

            Boolean isEmptyData = double.IsNaN(dValue);

            Boolean drawLine = false;
            if (isEmptyData) {
                // drawLine is set only outside third-group mode, and only when getEmptyAt reports
                // false for this series.
                if (!isSet3ndGroupStack && !this.engine.getEmptyAt(series))
                    drawLine = true;

                // The empty value is replaced by zero or smallestV so that calV always receives a
                // number.
                if (this.useEmptyDataZero)
                    dValue = zero;
                else
                    dValue = smallestV;
            }

            // The pixel height is never allowed below 0.
            dPrev = System.Math.Max(this.calV(zero, dValue, smallestV), 0.0);

            if (isSet3ndGroupStack) {
                // With overlap, positions count down from maxValue; otherwise they count up from
                // firstPoint. isAdditionalX centres the point within the row's span. With an
                // interval of 30, a flag of 1 and a firstPoint of 0, pos becomes 15 and firstPoint
                // moves to 30.
                if (isSeriesOverlap) {
                    pos = maxValue - firstPoint;
                    if (isAdditionalX())
                        pos -= stack3ndGroupInterval * flag / 2.0;
                } else {
                    pos = firstPoint;
                    if (isAdditionalX())
                        pos += stack3ndGroupInterval * flag / 2.0;
                }
                firstPoint += stack3ndGroupInterval * flag;
            } else {
                // Otherwise the position comes from the row value and is clamped to at least 0.
                pos = this.calV_X(maxValue, rowValue, minValue);

                pos = System.Math.Max(pos, 0.0);
            }

            // When stacked, pos moves a point both right and up, so the line runs along the depth
            // diagonal. When not stacked, pos shifts only x, and y is lifted by half the
            // thickness.
            if (this.isStacked) {
                // When a value follows an empty row, it starts a zero-length segment, so the gap
                // is not bridged. An empty row builds p only to place its marker, and it sets
                // oldDrawLine.
                if (isSet3ndGroupStack || drawLine) {
                    if (!isEmptyData) {
                        if (oldDrawStack)
                            p = new zbjZ(tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos, tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos);
                        else
                            p = new zbjZ(tmpX + _thick3D / 2.0f + oldPos, tmpY - oldPoint - oldPos, tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos);
                        seriesPoints.Add(new zbjZ(p));
                    } else {
                        p = new zbjZ(tmpX + _thick3D / 2.0f + oldPos, tmpY - oldPoint - oldPos, tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos);
                        oldDrawLine = true;
                    }
                } else {
                    if (!isEmptyData) {
                        // After an oldDrawLine gap, the segment starts at the current point. After
                        // an empty row, it starts from the end of the last stored segment, which
                        // bridges the empty row; otherwise it starts from the previous point.
                        if (oldDrawLine)
                            p = new zbjZ(tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos, tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos);
                        else if (oldDrawStack && seriesPoints.GetCount() > 0)
                            p = new zbjZ(seriesPoints.GetAt(seriesPoints.GetCount() - 1).x2, seriesPoints.GetAt(seriesPoints.GetCount() - 1).y2, tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos);
                        else
                            p = new zbjZ(tmpX + _thick3D / 2.0f + oldPos, tmpY - oldPoint - oldPos, tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos);
                        seriesPoints.Add(new zbjZ(p));

                        oldDrawLine = false;
                    } else {
                        p = new zbjZ(tmpX + _thick3D / 2.0f + oldPos, tmpY - oldPoint - oldPos, tmpX + _thick3D / 2.0f + pos, tmpY - dPrev - pos);
                    }
                }
            } else {
                // The non-stacked branches follow the same gap rules as the stacked ones, using
                // the half-thickness y offset instead.
                if (isSet3ndGroupStack || drawLine) {
                    if (!isEmptyData) {
                        if (oldDrawStack)
                            p = new zbjZ(tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev, tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev);
                        else
                            p = new zbjZ(tmpX + _thick3D / 2.0f + oldPos, tmpY - _thick3D / 2 - oldPoint, tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev);

                        seriesPoints.Add(new zbjZ(p));
                    } else {
                        p = new zbjZ(tmpX + _thick3D / 2.0f + oldPos, tmpY - _thick3D / 2 - oldPoint, tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev);

                        oldDrawLine = true;
                    }
                } else {
                    if (!isEmptyData) {
                        if (oldDrawLine) {
                            p = new zbjZ(tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev, tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev);
                        } else if (oldDrawStack && seriesPoints.GetCount() > 0) {
                            p = new zbjZ(seriesPoints.GetAt(seriesPoints.GetCount() - 1).x2, seriesPoints.GetAt(seriesPoints.GetCount() - 1).y2, tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev);
                        } else {
                            p = new zbjZ(tmpX + _thick3D / 2.0f + oldPos, tmpY - _thick3D / 2 - oldPoint, tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev);
                        }
                        seriesPoints.Add(new zbjZ(p));

                        oldDrawLine = false;
                    } else {
                        p = new zbjZ(tmpX + _thick3D / 2.0f + oldPos, tmpY - _thick3D / 2 - oldPoint, tmpX + _thick3D / 2.0f + pos, tmpY - _thick3D / 2 - dPrev);
                    }
                }
            }

            ChartDataPoint tmp_context = this.setTooltipDataLabel(series, dValue);
            // The marker sits at the end point of p, including for empty rows whose segment was
            // not stored.
            zajZ lablePoint = new zajZ(p.x2, p.y2);
            ChartPointMarker seriesValue = new ChartPointMarker(series, lablePoint, tmpY, this.chart.getSeriesColor(series), this.chart, tmp_context, this.chart.getDataStringPos2(1));
            // The marker starts hidden, and initLabelPos runs after SetShow.
            seriesValue.SetShow(false);
            seriesValue.initLabelPos();

            // In this mode markers are queued and their tooltips deferred. Otherwise each marker
            // is added at once, and it gets a tooltip only when it is not empty.
            if (this.isStacked && !this.isSeriesOverlap) {
                _valuePoint.seriesValueList.push(seriesValue);
                if (isEmptyData)
                    seriesValue.SetVisible(false);
            } else {
                _valuePoint.Add(seriesValue);
                if (isEmptyData) {
                    seriesValue.SetVisible(false);
                } else if (showToolTip) {
                    this.eventHandler.addToolTip(seriesValue);
                }
            }

            p = null;
            oldPos = pos;
            oldPoint = dPrev;
            // oldDrawStack records whether this row was empty, which controls how the next row's
            // segment starts.
            oldDrawStack = isEmptyData;
        }

        if (this.isStacked && !this.isSeriesOverlap) {
            // Queued markers are appended in reverse row order. Tooltips are added only for
            // markers that are still visible, so empty rows get none.
            for (int x = _valuePoint.seriesValueList.GetCount() - 1; x > -1; x--) {
                _valuePoint.Add(_valuePoint.seriesValueList.GetAt(x));
                if (showToolTip && _valuePoint.seriesValueList.GetAt(x).IsVisible()) {
                    this.eventHandler.addToolTip((BarDataShape)_valuePoint.seriesValueList.GetAt(x));
                }
            }

        }

        // The shape carries the segments, the markers, the thickness and the series colour, using
        // the unmapped series index.
        return new Line3DSeriesShape(series, seriesPoints, this.chart.getSeriesColor(series), _thick3D, this.chart, _valuePoint, this.engine.getColPivot(series));
    }
}
