/*
 * Draws one scatter-style data point, either as a symbol mark or as a filled oval, and hit-tests
 * it against an ellipse built once in the constructor. The ellipse is built from the point poi and
 * a size taken from the chart property. paintShape, contains and checkInRect each first require
 * XaGq() to be true and xZ3Q to differ from 0xF0000000. paintShape also needs the SetShow flag and
 * the base rectangle xcqbQ. Offset moves the base shape and the ellipse together, so the hit area
 * follows what is drawn.
 */
global using ChartPointMarker = oz.client.shape.chart.ChartPointMarker;

namespace oz.client.shape.chart {
	/// <summary>
	/// 스캐터형 차트 타원( 추가 요소 item 정보를 가짐 )
	/// </summary>
	internal class ChartPointMarker : BarDataShape {
		/// <summary>
		/// End y coordinate of the vertical line that makeScatter2 draws for mark type 16; it is
		/// taken from the constructor's o argument.
		/// </summary>
		protected double xHrbQ;
		/// <summary>
		/// Stays null when the constructor gets a null poi; checkInRect then returns false and
		/// initLabelPos does nothing.
		/// </summary>
		public EllipseRegion xlqbQ = null;
		
		protected bool xIrbQ;

		protected bool x9pbQ;


		public ChartPointMarker(int i, zajZ poi, double o, int c, ChartProperty p, ChartDataPoint t, int labelPos)
			: base(i, (zbjZ)null, c, p, t, labelPos) {
			xHrbQ = o;

			if (poi != null) {
				double size = xlmbQ.XJPq();
				xlqbQ = new EllipseRegion(poi.xT3Q, poi.xU3Q, size, size);
			}

			// Shown by default; SetShow only gates paintShape, so contains and checkInRect still
			// test the ellipse while the mark is hidden.
			x9pbQ = true;
		}

		// 도형의 내부를 채우는 함수
		public override void paintShape(OZCDC pDC) {
			if (!XaGq())	// 상태처리용
				return;

			if (!x9pbQ)
				return;

			if (xZ3Q == unchecked((int)0xF0000000))
				return;

			if (xcqbQ == null)
				return;


			int symbol_shape = xlmbQ.getSeriesMark(xHQ);

			makeScatter(pDC, symbol_shape, xcqbQ);
		}

		public override void paintSelected(OZCDC pDC) {
			// Treats xT3Q/xU3Q as the center and xtrbQ/xurbQ as half extents, so the outline
			// traces the same ellipse used for hit-testing.
			pDC.Ellipse(xlqbQ.xT3Q - xlqbQ.xtrbQ, xlqbQ.xU3Q - xlqbQ.xurbQ,
				xlqbQ.xT3Q + xlqbQ.xtrbQ, xlqbQ.xU3Q + xlqbQ.xurbQ);
		}

		public override OZChartItem contains(double X, double Y) {			
			if (!XaGq())		// 상태처리용
				return null;

			if (xZ3Q == unchecked((int)0xF0000000))
				return null;

			// Hit-testing uses the ellipse built in the constructor; nothing is hit if that
			// ellipse was never created because poi was null.
			if (xlqbQ != null && xlqbQ.contains(X, Y)) {
				return this;
			}

			return null;
		}

		public override bool checkInRect(zbjZ rect) {
			if (!XaGq())		// 상태처리용
				return false;

			if (xZ3Q == unchecked((int)0xF0000000))
				return false;

			return xlqbQ != null && xlqbQ.checkInRect(rect);
		}

		public override void initLabelPos() {
			if (xGobQ == null || xlqbQ == null)
				return;

			// Anchors the label at the ellipse's center.
			initBarLabelPos(xlqbQ.xT3Q, xlqbQ.xU3Q);
		}		


		public override int getChartType() {
			return ChartShape.xfmbQ;
		}

		public void SetShow(bool b) {
			x9pbQ = b;
		}

		protected void makeScatter(OZCDC pDC, int type, zbjZ aRect) {			
			// With XMRq() true, makeScatter2 may draw extra lines; when it returns false, a symbol
			// of size 2*(XfPq()+1) is drawn at (xDibQ, xFibQ), so XfPq()=4 gives 10. Otherwise a
			// filled oval spans the center ±(XfPq()+1), which is also 10 wide for the same value.
			if (xlmbQ.XMRq()) {
				if (!makeScatter2(pDC, type, aRect)) {
					double size = xlmbQ.XfPq() + 1;
					double scatter_4dim = xlmbQ.XmJq() - 1;

					MarkDrawer.drawMark(pDC, type, aRect.xDibQ, aRect.xFibQ, size * 2, true,
						xZ3Q, xZ3Q, scatter_4dim);
				}
			} else {
				double size = xlmbQ.XfPq() + 1;
				zbjZ rect = new zbjZ(aRect.xDibQ - size, aRect.xFibQ - size,
					aRect.xDibQ + size, aRect.xFibQ + size);

				fillOval(pDC, rect, xZ3Q, xZ3Q);
			}
		}

		/// <summary>
		/// Type 16 draws only a width-1 vertical line from the point to y xHrbQ and returns true,
		/// which skips the mark. Types 10 to 14 map to line widths 1 to 5 (type 12 gives 3) and
		/// draw horizontal segments at y xFibQ. They then return false, so the mark is drawn over
		/// those segments.
		/// </summary>
		protected virtual bool makeScatter2(OZCDC pDC, int type, zbjZ aRect) {
			if (type == 16) {
				drawThickLine(pDC, aRect.xDibQ, aRect.xFibQ, aRect.xDibQ, xHrbQ, xZ3Q, 1.0);
				return true;
			}

			int t = 0;

			if (type == 10) {
				t = 1;
			} else if (type == 11) {
				t = 2;
			} else if (type == 12) {
				t = 3;
			} else if (type == 13) {
				t = 4;
			} else if (type == 14) {
				t = 5;
			}

			if (t > 0) {
				// Each segment is skipped when its two x values are equal, so no zero-length line
				// is stroked.
				if (aRect.xCibQ != aRect.xDibQ)
					drawThickLine(pDC, aRect.xCibQ, aRect.xFibQ, aRect.xDibQ, aRect.xFibQ, xZ3Q, t);
				if (aRect.xEibQ != aRect.xDibQ)
					drawThickLine(pDC, aRect.xDibQ, aRect.xFibQ, aRect.xEibQ, aRect.xFibQ, xZ3Q, t);
			}

			return false;
		}

		public override void Offset(double x, double y) {
			base.Offset(x, y);

			if (xlqbQ != null)
				xlqbQ.Offset(x, y);
		}
	}
}
