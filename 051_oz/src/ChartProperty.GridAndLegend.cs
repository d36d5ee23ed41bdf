internal partial class ChartProperty
{
		/// <summary>
		/// Each setter from here through setThickGrid_Z_Sub stores its argument unchanged, with no
		/// range check. A matching getter returns the same field as a double; for example,
		/// setZSubGrid1 writes xDBbQ and XtRq reads it back.
		/// </summary>
		public void setZMainGrid2(double i)
			{
			xABbQ = i;
			return;
			}
		public double XtRq()
			{
			return (double)xDBbQ;
			}
		public void setZSubGrid1(double i)
			{
			xDBbQ = i;
			return;
			}
		public double XuRq()
			{
			return (double)xCBbQ;
			}
		public void setZSubGrid2(double i)
			{
			xCBbQ = i;
			return;
			}
		public double XyPq()
			{
			return (double)xEBbQ;
			}
		public void setThickGrid_X_Main(double i)
			{
			xEBbQ = i;
			return;
			}
		public double XAPq()
			{
			return (double)xFBbQ;
			}
		public void setThickGrid_X_Sub(double i)
			{
			xFBbQ = i;
			return;
			}
		public double XzPq()
			{
			return (double)xKBbQ;
			}
		public void setThickGrid_X_Origin(double i)
			{
			xKBbQ = i;
			return;
			}
		public double XfQq()
			{
			return (double)xTBbQ;
			}
		public void setXBaseLineThick(double i)
			{
			xTBbQ = i;
			return;
			}
		public double XBPq()
			{
			return (double)xGBbQ;
			}
		public void setThickGrid_Y_Main(double i)
			{
			xGBbQ = i;
			return;
			}
		public double XEPq()
			{
			return (double)xHBbQ;
			}
		public void setThickGrid_Y_Sub(double i)
			{
			xHBbQ = i;
			return;
			}
		public double XCPq()
			{
			return (double)xLBbQ;
			}
		public void setThickGrid_Y_OriginL(double i)
			{
			xLBbQ = i;
			return;
			}
		public double XDPq()
			{
			return (double)xMBbQ;
			}
		public void setThickGrid_Y_OriginR(double i)
			{
			xMBbQ = i;
			return;
			}
		public double XMQq()
			{
			return (double)xUBbQ;
			}
		public void setYBaseLineLThick(double i)
			{
			xUBbQ = i;
			return;
			}
		public double XQQq()
			{
			return (double)xVBbQ;
			}
		public void setYBaseLineRThick(double i)
			{
			xVBbQ = i;
			return;
			}
		public double XFPq()
			{
			return (double)xIBbQ;
			}
		public void setThickGrid_Z_Main(double i)
			{
			xIBbQ = i;
			return;
			}
		public double XGPq()
			{
			return (double)xJBbQ;
			}
		public void setThickGrid_Z_Sub(double i)
			{
			xJBbQ = i;
			return;
			}
		/// <summary>
		/// Sorts a data-string position code into a vertical band, and b swaps the top and bottom
		/// sets. With b true, codes 0 to 3 and 10 are top. With b false, codes 7 to 9 are top.
		/// isBottom_DataPos mirrors this, so for a code from 0 to 10 exactly one of the three band
		/// tests is true, and any other code fails all three.
		/// </summary>
		public bool isTop_DataPos(int dataStringPos, bool b)
			{
			if (b)
				{
				return dataStringPos == 0 || dataStringPos == 1 || dataStringPos == 2 || dataStringPos == 3 || dataStringPos == 10;
				}
			else return dataStringPos == 7 || dataStringPos == 8 || dataStringPos == 9;
			}
		/// <summary>
		/// The b flag is ignored here: codes 4, 5 and 6 count as centre whichever way top and
		/// bottom are swapped.
		/// </summary>
		public bool isCenter_DataPos(int dataStringPos, bool b)
			{
			return dataStringPos == 4 || dataStringPos == 5 || dataStringPos == 6;
			}
		/// <summary>
		/// This is the mirror of isTop_DataPos. For code 8, b true gives bottom and b false gives
		/// top; for code 2, it is the reverse.
		/// </summary>
		public bool isBottom_DataPos(int dataStringPos, bool b)
			{
			if (b)
				{
				return dataStringPos == 7 || dataStringPos == 8 || dataStringPos == 9;
				}
			else return dataStringPos == 0 || dataStringPos == 1 || dataStringPos == 2 || dataStringPos == 3 || dataStringPos == 10;
			}
		/// <summary>
		/// Returns false when x7CbQ is null, is empty, or equals the literal "NULL", and true for
		/// any other string.
		/// </summary>
		public bool X9Xq()
			{
			if (x7CbQ == null || JavaStringMethods.length(x7CbQ) < 1 || JavaStringMethods.equals(x7CbQ, "NULL"))
				{
				return false;
				}
			else
				{
				return true;
				}
			}
		/// <summary>
		/// The || short-circuits, so XHSq is only evaluated when X9Xq has returned false.
		/// </summary>
		public bool XaYq()
			{
			return X9Xq() || XHSq();
			}
		/// <summary>
		/// Only codes below 30, or at or above xJwbQ, can pass, and then the last decimal digit
		/// decides. For example, 12 gives true, 15 gives false, and 42 is true only when xJwbQ is
		/// at most 42. Because C# % keeps the sign, negative codes have negative remainders and
		/// never match.
		/// </summary>
		public bool isPointFigure(int i)
			{
			if (i < 30 || i >= xJwbQ)
				{
				if (i % 10 == 0 || i % 10 == 2 || i % 10 == 6)
					{
					return true;
					}
				}
			return false;
			}
		/// <summary>
		/// This uses the same range gate as isPointFigure, but the last digit must be 5 or 7. For
		/// example, 25 gives true and 22 gives false.
		/// </summary>
		public bool isLineFigure(int i)
			{
			if (i < 30 || i >= xJwbQ)
				{
				if (i % 10 == 5 || i % 10 == 7)
					{
					return true;
					}
				}
			return false;
			}
		/// <summary>
		/// The tests run in order, and the first match returns true. The first test takes a last
		/// digit of 1, 4 or 8 when the code is below xKvbQ or at or above xJwbQ.
		/// </summary>
		public bool isAreaFigure(int i)
			{
			if (i < xKvbQ || i >= xJwbQ)
				{
				if (i % 10 == 1 || i % 10 == 4 || i % 10 == 8)
					{
					return true;
					}
				}
			// Any code from 201 to 299 that ends in 1 is an area figure whatever the thresholds
			// are. For example, 231 is caught here even if the first test rejected it.
			if (200 < i && i < 300 && i % 10 == 1)
				{
				return true;
				}
			// These fixed codes are accepted regardless of their last digit or of xKvbQ, xPvbQ and
			// xJwbQ.
			switch (i)
				{
				case 444:
				case 471:
				case 202:
				case 212:
				case 222:
				case 203:
				case 213:
				case 223:
					return true;
				}
			// A last digit of 3 counts only below xPvbQ or strictly above 300. So 303 passes and
			// 300 is excluded, while 203, 213 and 223 were already accepted by the switch.
			if (i < xPvbQ || i > 300)
				{
				if (i % 10 == 3)
					{
					return true;
					}
				}
			return false;
			}
		/// <summary>
		/// Takes the code from XiDq and reports true when its last digit is 9 and it is above 400
		/// or below xPvbQ. For example, 409 gives true, and 399 is true only when xPvbQ exceeds
		/// 399.
		/// </summary>
		public bool XIRq()
			{
			int a = XiDq();
			if (a > 400 || a < xPvbQ)
				{
				if (a % 10 == 9)
					{
					return true;
					}
				}
			return false;
			}
		/// <summary>
		/// The legend-rectangle setters store their values without validation. XDOq, XxOq, XFOq,
		/// XEOq, XzOq, XyOq, XwOq, XAOq, XBOq and XCOq return those same fields in that order.
		/// </summary>
		public void setLegendRect_show(bool v)
			{
			xdDbQ = v;
			}
		public void setLegendRect_descending(bool v)
			{
			xeDbQ = v;
			}
		public void setLegendRect_transparent(bool v)
			{
			xfDbQ = v;
			}
		public void setLegendRect_thick(double v)
			{
			xgDbQ = v;
			}
		public void setLegendRect_round(double v)
			{
			xhDbQ = v;
			}
		public void setLegendRect_FrameColor(int v)
			{
			xiDbQ = v;
			}
		public void setLegendRect_BGColor(int v)
			{
			xjDbQ = v;
			}
		public void setLegendRect_ShadowColor(int v)
			{
			xkDbQ = v;
			}
		public void setLegendRect_ShadowHorzThick(double v)
			{
			xlDbQ = v;
			}
		public void setLegendRect_ShadowVertThick(double v)
			{
			xmDbQ = v;
			}
		/// <summary>
		/// This flag is read back by XuOq, and the width from setLegend_SymbolWidth is read back by
		/// XtOq.
		/// </summary>
		public void setLegend_UseSymbolWidth(bool v)
			{
			xnDbQ = v;
			}
		public bool XuOq()
			{
			return xnDbQ;
			}
		public void setLegend_SymbolWidth(double v)
			{
			xoDbQ = v;
			}
		public double XtOq()
			{
			return xoDbQ;
			}
		public void setLegendLabel_FitWidth(bool v)
			{
			xpDbQ = v;
			}
		public bool XTRq()
			{
			return xpDbQ;
			}
		public bool XDOq()
			{
			return xdDbQ;
			}
		public bool XxOq()
			{
			return xeDbQ;
			}
		public bool XFOq()
			{
			return xfDbQ;
			}
		public double XEOq()
			{
			return xgDbQ;
			}
		public double XzOq()
			{
			return xhDbQ;
			}
		public int XyOq()
			{
			return xiDbQ;
			}
		public int XwOq()
			{
			return xjDbQ;
			}
		public int XAOq()
			{
			return xkDbQ;
			}
		public double XBOq()
			{
			return xlDbQ;
			}
		public double XCOq()
			{
			return xmDbQ;
			}
		/// <summary>
		/// XjSq through XvPq return the series-line flag, colour, dash, gap and thickness written
		/// by the five setters that follow.
		/// </summary>
		public bool XjSq()
			{
			return x2DbQ;
			}
		public int XsPq()
			{
			return x3DbQ;
			}
		public double XtPq()
			{
			return x5DbQ;
			}
		public double XuPq()
			{
			return x6DbQ;
			}
		public double XvPq()
			{
			return x4DbQ;
			}
		public void setShowSeriesLine(bool b)
			{
			x2DbQ = b;
			}
		public void setSeriesLineColor(int color)
			{
			x3DbQ = color;
			}
		public void setSeriesLineDash(double i)
			{
			x5DbQ = i;
			}
		public void setSeriesLineGap(double i)
			{
			x6DbQ = i;
			}
		public void setSeriesLineThick(double i)
			{
			x4DbQ = i;
			}
		public int X9Oq()
			{
			return xqDbQ;
			}
		/// <summary>
		/// Overwrites the whole packed pie word. xqDbQ holds four fields, each masked with xcwbQ:
		/// the arrangement shifted by xvvbQ, the subtitle position shifted by xpvbQ, the gauge
		/// thickness shifted by 8, and the pie thickness in the low bits.
		/// </summary>
		public void setPieOpt(int i)
			{
			xqDbQ = i;
			}
		public int X9Mq()
			{
			return (xqDbQ >> xvvbQ) & xcwbQ;
			}
		public void setArrangePie(int i)
			{
			// Each of the four field setters rebuilds xqDbQ from the other three fields, read back
			// through their getters. Only its own field changes, and any bits of the old word that
			// lie outside the four masked fields are dropped. Bits of i beyond the xcwbQ mask are
			// discarded silently.
			xqDbQ = (i & xcwbQ) << xvvbQ | ((XgPq() & xcwbQ) << xpvbQ) | ((XjOq() & xcwbQ) << 8) | (XcPq() & xcwbQ);
			}
		public int XgPq()
			{
			return (xqDbQ >> xpvbQ) & xcwbQ;
			}
		public void setPosPieSubTitle(int i)
			{
			xqDbQ = ((X9Mq() & xcwbQ) << xvvbQ) | ((i & xcwbQ) << xpvbQ) | ((XjOq() & xcwbQ) << 8) | (XcPq() & xcwbQ);
			}
		public int XjOq()
			{
			return (xqDbQ >> 8) & xcwbQ;
			}
		public void setGaugeThick(int i)
			{
			xqDbQ = ((X9Mq() & xcwbQ) << xvvbQ) | ((XgPq() & xcwbQ) << xpvbQ) | ((i & xcwbQ) << 8) | (XcPq() & xcwbQ);
			}
		public int XcPq()
			{
			return (xqDbQ & xcwbQ);
			}
		public void setPieThick(int i)
			{
			xqDbQ = ((X9Mq() & xcwbQ) << xvvbQ) | ((XgPq() & xcwbQ) << xpvbQ) | ((XjOq() & xcwbQ) << 8) | (i & xcwbQ);
			}
		public int X9Nq()
			{
			return xsDbQ;
			}
		/// <summary>
		/// Overwrites the whole packed gauge angle word. The arc angle sits in the low bits and the
		/// start angle is shifted by xpvbQ.
		/// </summary>
		public void setGaugeAngleOpt(int i)
			{
			xsDbQ = i;
			}
		public int XiOq()
			{
			// Operator precedence makes this a mask with (xdwbQ * xdwbQ - 1), because * binds
			// before - and - binds before &.
			return (xsDbQ >> xpvbQ) & xdwbQ * xdwbQ - 1;
			}
		public void setGaugeStartAngle(int i)
			{
			// XaOq is read before xsDbQ is reassigned, so the arc angle survives while the start
			// angle is replaced.
			xsDbQ = (XaOq() & (xdwbQ * xdwbQ - 1)) | ((i & (xdwbQ * xdwbQ - 1)) << xpvbQ);
			}
		public int XaOq()
			{
			return (xsDbQ & xdwbQ * xdwbQ - 1);
			}
		public void setGaugeArcAngle(int i)
			{
			xsDbQ = (i & (xdwbQ * xdwbQ - 1)) | (XiOq() & (xdwbQ * xdwbQ - 1)) << xpvbQ;
			}
		public int X6Oq()
			{
			return xrDbQ;
			}
		/// <summary>
		/// xrDbQ packs the pie angles in the same layout as the gauge angles: the arc in the low
		/// bits and the start angle shifted by xpvbQ.
		/// </summary>
		public void setPieAngleOpt(int i)
			{
			xrDbQ = i;
			}
		public int XbPq()
			{
			return (xrDbQ >> xpvbQ) & xdwbQ * xdwbQ - 1;
			}
		public void setPieStartAngle(int i)
			{
			xrDbQ = (X7Oq() & (xdwbQ * xdwbQ - 1)) | ((i & (xdwbQ * xdwbQ - 1)) << xpvbQ);
			}
		public int X7Oq()
			{
			return (xrDbQ & xdwbQ * xdwbQ - 1);
			}
		public void setPieArcAngle(int i)
			{
			xrDbQ = (i & (xdwbQ * xdwbQ - 1)) | (XbPq() & (xdwbQ * xdwbQ - 1)) << xpvbQ;
			}
		public int XgOq()
			{
			return xtDbQ;
			}
		/// <summary>
		/// Overwrites the whole packed gauge word. xtDbQ holds four fields masked with xovbQ: the
		/// bar type shifted by xpvbQ, the bar position by 20, the centre type by xvvbQ, and the
		/// axis label position by 28.
		/// </summary>
		public void setGaugeOpt(int i)
			{
			xtDbQ = i;
			}
		public int XdOq()
			{
			return (xtDbQ >> xpvbQ) & xovbQ;
			}
		public void setGaugeBarType(int i)
			{
			// As with the pie word, each gauge setter keeps the other three fields by reading them
			// back through their getters before it reassigns xtDbQ.
			xtDbQ = ((i & xovbQ) << xpvbQ) | ((XcOq() & xovbQ) << 20) | ((XeOq() & xovbQ) << xvvbQ) | ((XbOq() & xovbQ) << 28);
			}
		public int XcOq()
			{
			return (xtDbQ >> 20) & xovbQ;
			}
		public void setGaugeBarPos(int i)
			{
			xtDbQ = ((XdOq() & xovbQ) << xpvbQ) | ((i & xovbQ) << 20) | ((XeOq() & xovbQ) << xvvbQ) | ((XbOq() & xovbQ) << 28);
			}
		public int XeOq()
			{
			return (xtDbQ >> xvvbQ) & xovbQ;
			}
		public void setGaugeCenterType(int i)
			{
			xtDbQ = ((XdOq() & xovbQ) << xpvbQ) | ((XcOq() & xovbQ) << 20) | ((i & xovbQ) << xvvbQ) | ((XbOq() & xovbQ) << 28);
			}
		public int XbOq()
			{
			return (xtDbQ >> 28) & xovbQ;
			}
		public void setGaugeAxisLabelPos(int i)
			{
			xtDbQ = ((XdOq() & xovbQ) << xpvbQ) | ((XcOq() & xovbQ) << 20) | ((XeOq() & xovbQ) << xvvbQ) | ((i & xovbQ) << 28);
			}
		public int XfOq()
			{
			return xuDbQ;
			}
		public void setGaugeDataLabelPos(int i)
			{
			xuDbQ = i;
			}
		public int XhOq()
			{
			return xvDbQ;
			}
		public void setGaugePinThick(int i)
			{
			xvDbQ = i;
			}
		public bool XORq()
			{
			return xwDbQ;
			}
		public void setGaugeReverse(bool i)
			{
			xwDbQ = i;
			}
		public bool X5Rq()
			{
			return xxDbQ;
			}
		public void setPieReverse(bool i)
			{
			xxDbQ = i;
			}
		public int XaNq()
			{
			return xzDbQ;
			}
		/// <summary>
		/// Overwrites every auto-axis flag at once. Each flag is a single bit of xzDbQ. The X axis
		/// uses bit 24 for max, bit 25 for min and bit 26 for tick count. The left Y axis uses bits
		/// 16, 17 and 18. The right Y axis uses the masks xdwbQ and xPwbQ and bit 10.
		/// </summary>
		public void setAutoAxisValue(int i)
			{
			xzDbQ = i;
			}
		public bool XbNq()
			{
			return (0 != (xzDbQ & 16777216));
			}
		public void setAutoXAxisMax(bool b)
			{
			// Setting ORs the bit in and clearing ANDs with its complement, so the other flags in
			// xzDbQ are untouched. For example, clearing on 0x03000000 leaves 0x02000000.
			if (b)
				{
				xzDbQ |= 16777216;
				}
			else
				{
				xzDbQ &= (~16777216);
				}
			}
		public bool XcNq()
			{
			return (0 != (xzDbQ & 33554432));
			}
		public void setAutoXAxisMin(bool b)
			{
			if (b)
				{
				xzDbQ |= 33554432;
				}
			else
				{
				xzDbQ &= (~33554432);
				}
			}
		public bool XdNq()
			{
			return (0 != (xzDbQ & 67108864));
			}
		public void setAutoXAxisTickNum(bool b)
			{
			if (b)
				{
				xzDbQ |= 67108864;
				}
			else
				{
				xzDbQ &= (~67108864);
				}
			}
		public bool XeNq()
			{
			return (0 != (xzDbQ & 65536));
			}
		public void setAutoYAxisMax_L(bool b)
			{
			if (b)
				{
				xzDbQ |= 65536;
				}
			else
				{
				xzDbQ &= (~65536);
				}
			}
		public bool XgNq()
			{
			return (0 != (xzDbQ & 131072));
			}
		public void setAutoYAxisMin_L(bool b)
			{
			if (b)
				{
				xzDbQ |= 131072;
				}
			else
				{
				xzDbQ &= (~131072);
				}
			}
		public bool XiNq()
			{
			return (0 != (xzDbQ & 262144));
			}
		public void setAutoYAxisTickNum_L(bool b)
			{
			if (b)
				{
				xzDbQ |= 262144;
				}
			else
				{
				xzDbQ &= (~262144);
				}
			}
		public bool XfNq()
			{
			return (0 != (xzDbQ & xdwbQ));
			}
		public void setAutoYAxisMax_R(bool b)
			{
			if (b)
				{
				xzDbQ |= xdwbQ;
				}
			else
				{
				xzDbQ &= (~xdwbQ);
				}
			}
		public bool XhNq()
			{
			return (0 != (xzDbQ & xPwbQ));
			}
		public void setAutoYAxisMin_R(bool b)
			{
			if (b)
				{
				xzDbQ |= xPwbQ;
				}
			else
				{
				xzDbQ &= (~xPwbQ);
				}
			}
		public bool XjNq()
			{
			return (0 != (xzDbQ & 1024));
			}
		public void setAutoYAxisTickNum_R(bool b)
			{
			if (b)
				{
				xzDbQ |= 1024;
				}
			else
				{
				xzDbQ &= (~1024);
				}
			}
		public double XFNq()
			{
			return xADbQ;
			}
		/// <summary>
		/// XFNq reads this gap back unchanged.
		/// </summary>
		public void setChartToLegendGap(double i)
			{
			xADbQ = i;
			}
		/// <summary>
		/// xBDbQ uses bit 0 for drawing X labels on the origin and bit 1 for Y labels; each setter
		/// changes only its own bit.
		/// </summary>
		public bool XKRq()
			{
			return (0 != (xBDbQ & 1));
			}
		public void setDrawXLabelOnOrigin(bool b)
			{
			if (b)
				{
				xBDbQ |= 1;
				}
			else
				{
				xBDbQ &= ~1;
				}
			return;
			}
		public bool XLRq()
			{
			return (0 != (xBDbQ & 2));
			}
		public void setDrawYLabelOnOrigin(bool b)
			{
			if (b)
				{
				xBDbQ |= 2;
				}
			else
				{
				xBDbQ &= ~2;
				}
			return;
			}
}
