/*
 * Builds a right-to-left basic bar chart: for each series, categories are laid out starting at the
 * far end of the plot rectangle and stepping backward. basicGraph computes the starting offsets
 * and calls basicSeries once per column. basicSeries walks the model's rows with model.next(),
 * creating one hidden bar drawable per row and tracing the series outline as a polygon. For stack
 * graphs, the collected managers are then combined over the value range.
 */
using oz.client.util;

namespace oz.chart.element {
    class ChartBasicBarGraphRTL : ChartBasicBarGraph
    {
        public ChartBasicBarGraphRTL(OZDC DC, OZDefaultChartModel model, LJPlot plot, LJXAxis xAxis, LJYAxis yAxis)
            : base(DC, model, plot, xAxis, yAxis)
        {
        }

        /// <summary>
        /// Always reports the non-3D style for this layout.
        /// </summary>
        protected override bool isZ3D_Style()
        {
            return false;
        }
        /// <summary>
        /// Maps the draw-order property to a choice: 1 or any unknown value gives true, and only 2
        /// gives false. When the result is false, basicSeries shifts each bar by half a step so
        /// that it is centered on its position.
        /// </summary>
        protected override bool isAdditionalX() {
            int v = zArrow.PROPERTIES_DRAW_ORDER();
            if (v == 1) {
                return true;
            } else if (v == 2) {
                return false;
            }//default
            return true;

        }
		/// <summary>
		/// With no columns, nothing is added to managerList. tmpX starts at the far end of the
		/// width, less the left axis, bar margin and left gap, so positions are later decreased.
		/// tmpY is the value baseline.
		/// </summary>
		protected override void basicGraph(OZRect r) {
            int countColumn = model.getColumnCount();
            if (countColumn < 1)
                return;
            double tmpX = r.width - xAxis.axisLeftHeight - barMargin - getGapL();
            double tmpY = xAxis.origin_x + barStart;

            for (int n = 0; n < countColumn; n++) {
                graphElements.managerList.Add(basicSeries(r, countColumn, n, tmpX, tmpY));
            }

            // The value range passed here runs from the baseline to the plot height, less the
            // right axis height and right bar margin.
            if (isStackGraph()) {
                MakeManager.MakeManagers(model, graphElements.managerList,
                                         false, tmpY, tmpY + r.height - xAxis.axisRightHeight - barMarginRight,
                                         false);
            }
        }

        /// <summary>
        /// Returns one series element. Its polygon outline and its per-row bar drawables share the
        /// same coordinates, with the value extent in the first coordinate and the category
        /// position in the second.
        /// </summary>
        protected ChartBasicBarElement basicSeries(OZRect r, int count, int series, double tmpX, double tmpY) {
            int indexCount = model.getLRIndex(series);
            reSetV(indexCount);
            bool display = zArrow.PROPERTIES_SHOW_LABEL();

            ChartXYList<DoublePoint> pointArrayList = new ChartXYList<DoublePoint>();
            double px = tmpX;


            bool nanFlag;
            double value, value2, sizeY;

            int k = -1;
            int step = 1;

            // model.first() supplies the starting offset in category units, and model.next() later
            // supplies each row's step width; a non-positive step ends the loop.
            px += seriesCenter*model.first();
            if (plotMinus)
                px -= propGap;

			OZDrawableList drawableXList = new OZDrawableList();
            while ((step = model.next()) > 0) {
                k++;
                value = model.getValueAt(series);
                value2 = value;
                nanFlag = double.IsNaN(value2);
                // A NaN value is drawn at the slider minimum or the axis minimum, so the outline
                // stays continuous; its bar is hidden further down.
                if (nanFlag) {
                    if (trnstView)
                        value2 = minSliderValue;
                    else
                        value2 = minValue;
                }

                // Bar length is clamped at zero, so values below the minimum never draw backward.
                sizeY = OzHelper.__max(calV(minSliderValue, value2, minValue), 0d);
                double pyTemp = px;

                // Example without additionalX: with seriesCenter 10 and step 1, pyTemp is px + 5
                // and the bar spans px - 5 to px + 5. With additionalX it spans px - 10 to px.
                if (plotMinus) {

                    if (!isAdditionalX())
                        pyTemp -= seriesCenter * step / 2d;

                    // The first row adds a baseline corner before its top edge, and the row at
                    // dataCount - 1 closes back down to the baseline. Middle rows add only their
                    // top edge.
                    if (k == 0) {
                        pointArrayList.push(new DoublePoint(tmpY, pyTemp));
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp));
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp + seriesCenter * step));
                    } else if (k == dataCount - 1) {
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp));
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp + seriesCenter * step));
                        pointArrayList.push(new DoublePoint(tmpY, pyTemp + seriesCenter * step));
                    } else {
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp));
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp + seriesCenter * step));
                    }
                } else {
                    if (!isAdditionalX())
                        pyTemp += seriesCenter * step / 2d;

                    if (k == 0) {
                        pointArrayList.push(new DoublePoint(tmpY, pyTemp));
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp));
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp - seriesCenter * step));
                    } else if (k == dataCount - 1) {
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp));
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp - seriesCenter * step));
                        pointArrayList.push(new DoublePoint(tmpY, pyTemp - seriesCenter * step));
                    } else {
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp));
                        pointArrayList.push(new DoublePoint(tmpY + sizeY, pyTemp - seriesCenter * step));
                    }
                }

                ChartTooltipData t = setTooltipDataLabel(series, value2);

                ChartBasicBarDrawable e = null;

                if (plotMinus) {
                    e = new ChartBasicBarDrawable(series, 
                                                  new OZRect(tmpY, pyTemp + seriesCenter * step, tmpY + sizeY, pyTemp),
                                                  zArrow.getSeriesColor(series), k, zArrow, t, zArrow.getDataStringPos2(3));
                } else {
                    e = new ChartBasicBarDrawable(series,
                        new OZRect(tmpY, pyTemp - seriesCenter * step, tmpY + sizeY, pyTemp),
                        zArrow.getSeriesColor(series), k, zArrow, t, zArrow.getDataStringPos2(3));
                }
                // Bars are created hidden and have their label positions initialised now, so that
                // a later stage can reveal them.
                e.SetShow(false);//don't show on this time.
                e.initLabelPos();
                drawableXList.Add(e);

                if(nanFlag)
                    e.SetVisible(false);
                else if (display)
                    tooltip.addToolTip(e);


                // Advancing in the opposite direction to the bar extent places the next category
                // next to the current one.
                if (plotMinus)
                    px += seriesCenter * step;
                else
                    px -= seriesCenter * step;
            }



            return new ChartBasicBarElement(series, new OZPolygon(pointArrayList, pointArrayList.length()),
                                            zArrow.getSeriesColor(series), zArrow, drawableXList,
                                            model.getColPivot(series), true);
        }
    }
}
