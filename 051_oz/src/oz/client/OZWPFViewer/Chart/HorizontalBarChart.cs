/*
 * Builds the bar geometry for this chart type. basicGraph runs once per series column and collects
 * the results of basicSeries in rect.seriesRect. basicSeries walks the rows that plotChart.next()
 * yields and turns each value into a rectangle entity. It also extends one stepped outline polygon
 * that sits on the baseline tmpY. revOrder flips the walking direction, and isAdditionalX decides
 * whether a bar starts at its slot position or is centred on it.
 */
using System;


namespace OZ.Client.OZWPFViewer.Chart {

    class HorizontalBarChart : BasicBarChart {
        public HorizontalBarChart(OZWPFGraphics10 pDC, oz.client.util.OZDefaultChartModel m, ochartBackImpl p, AAxis s, AAxis t):
        base(pDC, m, p, s, t) { }
        protected override Boolean isZ3D_Style() {
            return false;
        }

        /// <summary>
        /// Only an XAxisOperation of 2 gives false; 1 and every other value give true.
        /// </summary>
        protected override Boolean isAdditionalX() {
            int order = chart_Model.XAxisOperation();
            if (order == 1) {
                return true;
            }else if(order == 2) {
                return false;
            }
            else {
                return true;
            }
        }

        protected override void basicGraph(OZRectangle d) {
            int n = plotChart.getColumnCount();
            if (n<1) {
                return;
            }

            double tmpX = gap.gapLeft + gapMargin + getGapL();

            // Baseline for every bar: bar tops are placed by subtracting height from it, and it is
            // derived from d.width.
            double tmpY = d.width - gap.gapRight - labelHeight;
            for (int series = 0; series < n; series++) {
                // Series are added in column order, so an entry's index in seriesRect equals its
                // series number.
                rect.seriesRect.Add(basicSeries(d, n, series, tmpX, tmpY));
            }

            if (isProduceDataManager()) {
                // Runs after the loop because the managers are built from the complete seriesRect
                // list.
                DataManagerFactory.MakeManagers(plotChart, rect.seriesRect, true, gap.gapBottom, tmpY, false);
            }
        }

        protected SeriesBar basicSeries(OZRectangle d, int count, int series, double tmpX, double tmpY) {
            int X_axis_column = plotChart.getLRIndex(series);
            reSetV(X_axis_column);

            Boolean isTooltip = chart_Model.SeriesToolTipFlag();
            Vector<OZPoint2D> barvec = new Vector<OZPoint2D>();       //Vector
            double x = tmpX;
            Boolean nullStatus;

            double dataValue;
            double skipValue;
            double height;
            double realx;
            int row = -1;
            int dwidth = 1;
            // first() is an offset in slots, scaled by barWidth; with revOrder the walk starts w
            // further along and moves backwards.
            x += barWidth * plotChart.first();
            if(revOrder) {
                x += w;
            }

            OZCombinationRectangleShapeEntity rs = new OZCombinationRectangleShapeEntity();
            // dwidth is how many slots the current row spans; the loop stops once next() returns 0
            // or less, and row counts up from 0.
            while ((dwidth = plotChart.next()) > 0) {
                row++;
                dataValue = plotChart.getValueAt(series);
                skipValue = dataValue;
                // A NaN value is replaced by oldMinValue or oldMaxValue, chosen by plot_order, so
                // geometry can still be computed; the bar is hidden further down.
                nullStatus = double.IsNaN(skipValue);
                if (nullStatus) {
                    if (plot_order) {
                        skipValue = oldMinValue;
                    }
                    else {
                        skipValue = oldMaxValue;
                    }
                }

                // Negative results are clamped to 0, so no bar extends past the baseline.
                height = Math.Max(calV(oldMinValue, skipValue, oldMaxValue), 0);
                realx = x;
                if (revOrder) {
                    // Centres the bar on its slot: with barWidth 10, dwidth 2 and x 50, realx
                    // becomes 60 here, and the bar spans 60 back to 40.
                    if (!isAdditionalX()) {
                        realx += barWidth * dwidth / 2d;
                    }
                    // The first row opens the outline at the baseline, row s5 - 1 closes it back
                    // down to the baseline, and other rows add only their two top corners, giving
                    // a stepped outline. Because row 0 is tested first, a row that is both first
                    // and last takes that branch.
                    if (row == 0) {
                        barvec.Add(new OZPoint2D(realx, tmpY));
                        barvec.Add(new OZPoint2D(realx, tmpY - height));
                        barvec.Add(new OZPoint2D(realx - barWidth * dwidth, tmpY - height));
                    }
                    else if (row == s5 - 1) {
                        barvec.Add(new OZPoint2D(realx, tmpY - height));
                        barvec.Add(new OZPoint2D(realx - barWidth * dwidth, tmpY - height));
                        barvec.Add(new OZPoint2D(realx - barWidth * dwidth, tmpY));
                    }
                    else {
                        barvec.Add(new OZPoint2D(realx, tmpY - height));
                        barvec.Add(new OZPoint2D(realx - barWidth * dwidth, tmpY - height));
                    }
                }
                else {
                    if (!isAdditionalX()) {
                        realx -= barWidth * dwidth / 2d;
                    }
                    if (row == 0) {
                        barvec.Add(new OZPoint2D(realx, tmpY));
                        barvec.Add(new OZPoint2D(realx, tmpY - height));
                        barvec.Add(new OZPoint2D(realx + barWidth * dwidth, tmpY - height));
                    }
                    else if (row == s5 - 1) {
                        barvec.Add(new OZPoint2D(realx, tmpY - height));
                        barvec.Add(new OZPoint2D(realx + barWidth * dwidth, tmpY - height));
                        barvec.Add(new OZPoint2D(realx + barWidth * dwidth, tmpY));
                    }
                    else {
                        barvec.Add(new OZPoint2D(realx, tmpY - height));
                        barvec.Add(new OZPoint2D(realx + barWidth * dwidth, tmpY - height));
                    }
                }

                { //数据部分生成
                    OZDataLabelShapeEntity ds = setTooltipDataLabel(series, skipValue);

                    OZRectangleShapeEntity ebar = null;
                    if (revOrder) {
                        // The bounds use the same corners as the outline points, reaching from the
                        // bar top to the baseline.
                        ebar = new OZRectangleShapeEntity(series, new OZBounds(realx, tmpY - height, realx - barWidth * dwidth, tmpY), chart_Model.getSeriesColor(series), row, chart_Model, ds, chart_Model.getDataStringPos2(3));
                    }
                    else {
                        ebar = new OZRectangleShapeEntity(series, new OZBounds(realx, tmpY - height, realx + barWidth * dwidth, tmpY), chart_Model.getSeriesColor(series), row, chart_Model, ds, chart_Model.getDataStringPos2(3));
                    }
                    // Every bar entity starts unshown; a NaN bar is also made invisible and never
                    // gets a tooltip.
                    ebar.SetShow(false);
                    ebar.initLabelPos();
                    rs.Add(ebar);
                    if (nullStatus) {
                        ebar.SetVisible(false);
                    }
                    else {
                        if (isTooltip) {
                            plot_Base.addToolTip(ebar);
                        }
                    }
                }//END 数据部分生成

                // Moves by the full span of the row so the next bar starts right next to this one.
                if (revOrder) {
                    x -= barWidth * dwidth;
                }
                else {
                    x += barWidth * dwidth;
                }
            }
            // Pairs the outline polygon with the per-row rectangles in rs and the series' column
            // pivot.
            return new SeriesArea(series, new OZPointSet(barvec, barvec.length()), chart_Model.getSeriesColor(series), chart_Model, rs, plotChart.getColPivot(series));
        }
    }
}
