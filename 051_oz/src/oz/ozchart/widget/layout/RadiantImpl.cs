/*
 * Lays out and draws a radar-style polar chart on top of the pie painter. paintBasic first fixes
 * the radial value range through XJGq. Unless rows sit in equal slots around the circle, it then
 * fixes the angular range through XIGq, sizes one ring step from the free area and calls
 * drawRadiantSeries. That method has drawAxis add value labels, spokes, ring grid lines and
 * category labels, then builds one closed outline per column with basicSeries. All of them share
 * the protected range fields, which calV, calV2 and calV_X turn into radial distances and
 * fractions of a turn, so the range passes and yGapLength must be set before any drawing. Angles
 * are degrees counter-clockwise on screen (x plus cosine, y minus sine), and isClockWise negates
 * them.
 */
global using zNjZ = oz.ozchart.widget.layout.RadiantImpl;
using oz.client.util;
using System;

namespace oz.ozchart.widget.layout
{
	using ConvertSupport = zyuZ;

	internal class RadiantImpl : PieChartPainter
	{
		/// <summary>
		/// Angular step: the value span of one angular slot. With xLineNumber slots a full turn
		/// spans valuePerRadius * xLineNumber, which is the denominator calV_X uses on a linear
		/// angular axis.
		/// </summary>
		protected double valuePerRadius;
		/// <summary>
		/// Radial value range: the lower bound maps to the centre and the upper bound to the outer
		/// ring, or the reverse when isXTypeLog is set (see calV).
		/// </summary>
		protected double yUpperBound;
		protected double yLowerBound;
		/// <summary>
		/// Value step between rings. yGapLength is the matching step in pixels on the diameter
		/// scale, so each ring lies yGapLength / 2 further out than the one before.
		/// </summary>
		protected double yGap;
		protected double yGapLength;
		/// <summary>
		/// Number of rings, at least 1 once XJGq has run; paintBasic divides the drawing size by
		/// it.
		/// </summary>
		protected int yLineNumber;
		/// <summary>
		/// Row count read once in the constructor; it sizes the running stack totals and, on
		/// equal-slot charts, divides the circle in basicSeries.
		/// </summary>
		protected int rowCount;
		/// <summary>
		/// Angular axis: xGap is the value at the start angle and xStart the value after one full
		/// turn.
		/// </summary>
		protected double xGap;
		protected double xStart;
		protected int xLineNumber;
		/// <summary>
		/// Set when XAQq() is 1: rows go into equal slots around the circle by position, and
		/// paintBasic skips XIGq.
		/// </summary>
		protected bool isXCircle;
		protected int xAxisPos;
		/// <summary>
		/// When set, the angles below are negated, so the chart runs the other way round.
		/// </summary>
		protected bool isClockWise;
		/// <summary>
		/// Logarithmic radial axis: calV and the grid code work from powers of ten instead of yGap.
		/// </summary>
		protected bool isYTypeLog;
		/// <summary>
		/// Within this code, flips the radial direction: distances are measured down from
		/// yUpperBound, missing values fall to the upper bound and value labels count down.
		/// </summary>
		protected bool isXTypeLog;
		/// <summary>
		/// Power-of-ten angular axis; calV_X and XIGq use logarithms of the angular bounds when it
		/// is set.
		/// </summary>
		protected bool isXRangeAxis;
		/// <summary>
		/// The pie painter's model, and the value axis state under the names the gauge painter
		/// reads: bounds, step, step length, ring count, log scale, stacking side and log
		/// category axis.
		/// </summary>
		protected OZChartModel1 xNmbQ => pieModel;
		protected double xhnbQ { get => yLowerBound; set => yLowerBound = value; }
		protected double xinbQ { get => yUpperBound; set => yUpperBound = value; }
		protected double xknbQ { get => yGap; set => yGap = value; }
		protected double xjnbQ { get => yGapLength; set => yGapLength = value; }
		protected int xlnbQ { get => yLineNumber; set => yLineNumber = value; }
		protected bool xrnbQ { get => isYTypeLog; set => isYTypeLog = value; }
		protected int xonbQ { get => xAxisPos; set => xAxisPos = value; }
		protected bool xsnbQ { get => isXRangeAxis; set => isXRangeAxis = value; }
		/// <summary>
		/// Zeroes the range fields, which stay zero until XJGq and XIGq run, and reads the flags
		/// from xlmbQ. xAxisPos becomes 2 when XARq() or X4Rq() holds, which selects the ..._Upper2
		/// and ..._Lower2 range queries in XJGq. A log radial axis is never combined with X4Rq().
		/// </summary>
		public RadiantImpl(OZCDC pDC, OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
		{
			yUpperBound = 0.0;
			xStart = 0.0;
			yLowerBound = 0.0;
			yGapLength = 0.0;
			yGap = 0.0;
			yLineNumber = 0;
			valuePerRadius = 0.0;
			xGap = 0.0;
			xLineNumber = 0;
			rowCount = xNmbQ.getCount();
			isXCircle = xlmbQ.XAQq() == 1;
			xAxisPos = xlmbQ.XARq() || xlmbQ.X4Rq() ? 2 : 0;
			isClockWise = xlmbQ.XMSq();
			isXTypeLog = xlmbQ.XUSq();
			isYTypeLog = xlmbQ.XWRq() && !xlmbQ.X4Rq();
			isXRangeAxis = xlmbQ.XVRq() && (xlmbQ.XzQq() == 2);
		}
		/// <summary>
		/// True only when XRQq() returns 1; any other value, 2 included, gives false. When true,
		/// category labels and equal-slot points move half a slot forward.
		/// </summary>
		protected bool isAdditionalX()
		{
			int type = xlmbQ.XRQq();
			if (type == 1)
			{
				return true;
			}
			else if (type == 2)
			{
				return false;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Maps value n onto the diameter scale between l and u; callers halve it for a radius.
		/// Linear example: l = 0, yGap = 20, yGapLength = 40 and n = 50 give 50 / 20 * 40 = 100, a
		/// radius of 50. Log example: l = 1, u = 1000, yLineNumber = 3, yGapLength = 40 and n = 10
		/// give (1 - 0) / 3 * 120 = 40.
		/// </summary>
		protected double calV(double u, double n, double l)
		{
			double v;
			if (isYTypeLog)
			{
				// The log of a non-positive number is undefined, so such input goes to the centre,
				// or to the full length when the direction is flipped.
				if (u <= 0 || n <= 0 || l <= 0)
				{
					if (isXTypeLog)
					{
						return yGapLength * yLineNumber;
					}
					else
					{
						return 0;
					}
				}
				// With isXTypeLog the distance runs from the upper bound down to n. A value beyond
				// the bound that maps to the centre gives a negative temp and returns 0.
				double temp = isXTypeLog ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
				if (temp < 0)
				{
					return 0;
				}
				// A range with no positive log span (upper at or below lower) yields 0 instead of
				// dividing by zero or flipping the sign.
				double total = Math.Log10(yUpperBound) - Math.Log10(yLowerBound);
				if (total <= 0)
				{
					return 0;
				}
				v = temp / total * (yGapLength * yLineNumber);
			}
			else
			{
				double temp = isXTypeLog ? (u - n) : (n - l);
				// A zero step would divide by zero, so it gives 0, as do values beyond the
				// centre-side bound. Values beyond the outer bound are not clipped here.
				if (yGap == 0 || temp < 0)
				{
					return 0;
				}
				v = temp / yGap * yGapLength;
			}
			return v;
		}
		/// <summary>
		/// Radius of n: half of calV, because calV measures on the diameter scale that yGapLength
		/// uses.
		/// </summary>
		protected double calV2(double u, double n, double l)
		{
			return calV(u, n, l) / 2;
		}
		/// <summary>
		/// Fraction of a full turn for angular value a measured from b, which callers pass as xGap.
		/// Linear example: xGap = 0, valuePerRadius = 10, xLineNumber = 12 and a = 30 give 30 / 120
		/// = 0.25, a quarter turn of 90 degrees. The result is not capped at 1.
		/// </summary>
		protected double calV_X(double a, double b)
		{
			double v_x;
			if (isXRangeAxis)
			{
				// Non-positive input on the log axis maps to the start angle, or to a full turn
				// when isClockWise is set.
				if (a <= 0 || b <= 0)
				{
					return isClockWise ? 1 : 0;
				}
				double temp = Math.Log10(a) - Math.Log10(b);
				if (temp < 0)
				{
					return 0;
				}
				// Log span between the lower angular bound xGap and the upper bound xStart; a zero
				// or negative span yields 0.
				double total = Math.Log10(xStart) - Math.Log10(xGap);
				if (total <= 0)
				{
					return 0;
				}
				v_x = temp / total;
			}
			else
			{
				double temp = a - b;
				if (valuePerRadius == 0 || temp < 0)
				{
					return 0;
				}
				v_x = temp / (valuePerRadius * xLineNumber);
			}
			return v_x;
		}
		/// <summary>
		/// Sets yUpperBound, yLowerBound, yGap and yLineNumber for the radial axis from model
		/// series 1 and the xlmbQ settings. Bits 16 to 23 of XaNq() form a mode: bit 1 takes the
		/// upper bound straight from the data, bit 2 the lower bound, and bit 4 is passed to
		/// calcRange. Other bounds come from explicit settings or from rounded data extremes. When
		/// haveLR(1) is false nothing changes, and the fields keep their previous values.
		/// </summary>
		protected void XJGq()
		{
			if (!xNmbQ.haveLR(1))
			{
				return;
			}
			// Percent chart with xAxisPos 0: a fixed 0 to 100 range split into XTOq() equal rings.
			if (xlmbQ.X4Rq() && xAxisPos == 0)
			{
				yUpperBound = 100;
				yLowerBound = 0;
				yLineNumber = xlmbQ.XTOq();
				yGap = yUpperBound / yLineNumber;
				return;
			}
			double temp;
			int yBestMode = (xlmbQ.XaNq() >> 16) & 0xFF;
			// Upper bound from data: the stacked maximum for stacked charts (variant chosen by
			// xAxisPos), the stacked percent maximum for percent charts, otherwise the plain
			// series maximum.
			if ((yBestMode & 1) != 0)
			{
				if (xlmbQ.XARq())
				{
					if (xAxisPos == 1)
					{
						yUpperBound = xNmbQ.seriesSumMax_Upper(1);
					}
					else if (xAxisPos == 2)
					{
						yUpperBound = xNmbQ.seriesSumMax_Upper2(1);
					}
					else
					{
						yUpperBound = xNmbQ.seriesSumMax(1);
					}
				}
				else if (xlmbQ.X4Rq())
				{
					if (xAxisPos == 1)
					{
						yUpperBound = xNmbQ.seriesSumMaxPercent_Upper(1);
					}
					else
					{
						yUpperBound = xNmbQ.seriesSumMaxPercent_Upper2(1);
					}
					// If the percent maximum rounds to 100, it is pinned to 100 and bit 1 is
					// cleared, so calcRange no longer gets the data-upper bit.
					if (100 == calUpper(yUpperBound, -1))
					{
						yUpperBound = 100;
						yBestMode &= ~1;
					}
				}
				else
				{
					yUpperBound = xNmbQ.seriesMax(1);
				}
			}
			else if (xlmbQ.XFQq() != -365441351.00)
			{
				yUpperBound = xlmbQ.XFQq();
			}
			else
			{
				// No data bit and no explicit upper value: the same data maximum is rounded up
				// with calUpper and XKOq(). Percent charts then get a second calUpper pass with
				// -1.
				if (xlmbQ.XARq())
				{
					if (xAxisPos == 1)
					{
						yUpperBound = xNmbQ.seriesSumMax_Upper(1);
					}
					else if (xAxisPos == 2)
					{
						yUpperBound = xNmbQ.seriesSumMax_Upper2(1);
					}
					else
					{
						yUpperBound = xNmbQ.seriesSumMax(1);
					}
				}
				else if (xlmbQ.X4Rq())
				{
					if (xAxisPos == 1)
					{
						yUpperBound = xNmbQ.seriesSumMaxPercent_Upper(1);
					}
					else
					{
						yUpperBound = xNmbQ.seriesSumMaxPercent_Upper2(1);
					}
				}
				else
				{
					yUpperBound = xNmbQ.seriesMax(1);
				}
				yUpperBound = calUpper(yUpperBound, xlmbQ.XKOq());
				if (xlmbQ.X4Rq())
				{
					yUpperBound = calUpper(yUpperBound, -1);
				}
			}
			// Lower bound from data. The ..._4Log queries are used when the radial axis is
			// logarithmic, because that axis needs a positive minimum.
			if ((yBestMode & 2) != 0)
			{
				if (xlmbQ.XARq())
				{
					if (xAxisPos == 1)
					{
						yLowerBound = isYTypeLog ? xNmbQ.seriesSumMax_Lower_4Log(1) : xNmbQ.seriesSumMax_Lower(1);
					}
					else if (xAxisPos == 2)
					{
						yLowerBound = isYTypeLog ? xNmbQ.seriesSumMax_Lower2_4Log(1) : xNmbQ.seriesSumMax_Lower2(1);
					}
					else
					{
						yLowerBound = isYTypeLog ? xNmbQ.seriesMin_4Log(1) : xNmbQ.seriesMin(1);
					}
				}
				else if (xlmbQ.X4Rq())
				{
					if (xAxisPos == 1)
					{
						yLowerBound = xNmbQ.seriesSumMaxPercent_Lower(1);
					}
					else
					{
						yLowerBound = xNmbQ.seriesSumMaxPercent_Lower2(1);
					}
					// Mirror of the upper-bound pin: a percent minimum that rounds to -100 is
					// pinned there and bit 2 is cleared.
					if (-100 == calLower(yLowerBound, -1))
					{
						yLowerBound = -100;
						yBestMode &= ~2;
					}
				}
				else
				{
					yLowerBound = isYTypeLog ? xNmbQ.seriesMin_4Log(1) : xNmbQ.seriesMin(1);
				}
			}
			else if (xlmbQ.XHQq() != 365441351.00)
			{
				yLowerBound = xlmbQ.XHQq();
				// An explicit lower bound at or below zero cannot sit on a log axis, so it is
				// replaced by the matching log-safe data minimum.
				if (isYTypeLog)
				{
					if (yLowerBound <= 0)
					{
						if (xlmbQ.XARq())
						{
							if (xAxisPos == 1)
							{
								temp = xNmbQ.seriesSumMax_Lower_4Log(1);
							}
							else if (xAxisPos == 2)
							{
								temp = xNmbQ.seriesSumMax_Lower2_4Log(1);
							}
							else
							{
								temp = xNmbQ.seriesMin_4Log(1);
							}
						}
						else
						{
							temp = xNmbQ.seriesMin_4Log(1);
						}
						yLowerBound = temp;
					}
				}
			}
			else
			{
				if (xlmbQ.XARq())
				{
					if (xAxisPos == 1)
					{
						temp = isYTypeLog ? xNmbQ.seriesSumMax_Lower_4Log(1) : xNmbQ.seriesSumMax_Lower(1);
					}
					else if (xAxisPos == 2)
					{
						temp = isYTypeLog ? xNmbQ.seriesSumMax_Lower2_4Log(1) : xNmbQ.seriesSumMax_Lower2(1);
					}
					else
					{
						temp = isYTypeLog ? xNmbQ.seriesMin_4Log(1) : xNmbQ.seriesMin(1);
					}
				}
				else if (xlmbQ.X4Rq())
				{
					if (xAxisPos == 1)
					{
						temp = xNmbQ.seriesSumMaxPercent_Lower(1);
					}
					else
					{
						temp = xNmbQ.seriesSumMaxPercent_Lower2(1);
					}
				}
				else
				{
					temp = isYTypeLog ? xNmbQ.seriesMin_4Log(1) : xNmbQ.seriesMin(1);
				}
				// temp keeps the raw minimum; the bound is then rounded down with calLower and
				// XPOq().
				yLowerBound = temp;
				yLowerBound = calLower(yLowerBound, xlmbQ.XPOq());
				if (isYTypeLog)
				{
					// If rounding pushed a log lower bound to zero or below, the unrounded minimum
					// is restored.
					if (yLowerBound <= 0)
					{
						yLowerBound = temp;
					}
				}
				else
				{
					if (xlmbQ.X4Rq())
					{
						yLowerBound = calLower(yLowerBound, -1);
					}
					// A small positive lower bound snaps to 0, so the centre starts at zero.
					// Example: upper 100, raw minimum 15 and rounded lower 10 give 10 / 85 = 0.12;
					// that is at most 0.2, so the bound becomes 0. With a rounded lower of 60 and
					// a raw minimum of 65, 60 / 35 exceeds 0.2 and the bound stays.
					double yMid = yUpperBound - temp;
					if (yLowerBound > 0)
					{
						if (yMid == 0 || (yLowerBound / yMid) <= 0.2)
						{
							yLowerBound = 0;
						}
					}
				}
			}
			if (isYTypeLog)
			{
				// Log axis: a data-derived or default upper bound that is not an exact power of
				// ten is raised to the next one, so 350 becomes 1000. A non-positive upper bound
				// becomes 1.
				if ((yBestMode & 1) != 0 || xlmbQ.XFQq() == -365441351.00)
				{
					if (yUpperBound > 0)
					{
						double power = Math.Log10(yUpperBound);
						if ((long)power != power)
						{
							yUpperBound = Math.Pow(10, (long)power + 1);
						}
					}
				}
				if (yUpperBound <= 0)
				{
					yUpperBound = 1;
				}
				// The lower bound drops by truncating its exponent toward zero and subtracting
				// one. So 15 (log 1.18) becomes 10^0 = 1, and 0.5 (log -0.30) becomes 10^-1 = 0.1.
				// Exact powers stay as they are.
				if ((yBestMode & 2) != 0 || xlmbQ.XHQq() == 365441351.00)
				{
					if (yLowerBound > 0)
					{
						double power = Math.Log10(yLowerBound);
						if ((long)power != power)
						{
							yLowerBound = Math.Pow(10, (long)power - 1);
						}
					}
				}
				if (yLowerBound <= 0)
				{
					yLowerBound = 1;
				}
				// The ring count is the whole number of decades, at least 1, so 1 to 1000 gives 3.
				// yGap is stored as a linear step, but the log drawing paths work from the bounds
				// through calV.
				yLineNumber = (int)(Math.Log10(yUpperBound) - Math.Log10(yLowerBound));
				if (yLineNumber <= 0)
				{
					yLineNumber = 1;
				}
				yGap = (yUpperBound - yLowerBound) / yLineNumber;
			}
			else
			{
				// Mode 0 (no data bits): with XYRq() the ring count XTOq() is fixed and the step
				// derived. Otherwise the step XSQq() is fixed and the count derived.
				if (yBestMode == 0)
				{
					if (xlmbQ.XYRq())
					{
						yLineNumber = xlmbQ.XTOq();
						yGap = (yUpperBound - yLowerBound) / yLineNumber;
						return;
					}
					yGap = xlmbQ.XSQq();
					// A fractional ring count rounds up unless the excess is under 0.01 of a step,
					// and the upper bound then moves to a whole number of steps. Example: 0 to 95
					// with step 20 gives 4.75, so 5 rings and an upper bound of 100. 0 to 100.1
					// gives 5.005, so 5 rings, and the upper bound trims to 100.
					double t = ((double)(yUpperBound - yLowerBound)) / yGap;
					if (t - (int)t < 0.01)
					{
						yLineNumber = (int)t;
					}
					else
					{
						yLineNumber = (int)t + 1;
					}
					yLineNumber = Math.Max(1, yLineNumber);
					yUpperBound = yLowerBound + yLineNumber * yGap;
					return;
				}
				double y1 = this.yUpperBound;
				double y2 = this.yLowerBound;
				double gap = xlmbQ.XSQq();
				int yLine = xlmbQ.XTOq();
				// A step equal to 365441351.00 reaches calcRange with bit 4 added. The XYRq()
				// override below still tests the unmodified yBestMode.
				if (gap == 365441351.00)
				{
					calcRange(yBestMode | 4, y1, y2, gap, ref y1, ref y2, ref gap, ref yLine);
				}
				else
				{
					calcRange(yBestMode, y1, y2, gap, ref y1, ref y2, ref gap, ref yLine);
				}
				yUpperBound = y1;
				yLowerBound = y2;
				yGap = gap;
				yLineNumber = Math.Max(1, yLine);
				// Unless bit 4 is set in yBestMode, a fixed ring count from XTOq() replaces the
				// count calcRange chose, and the step is recomputed from the bounds.
				if (((yBestMode & 4) == 0))
				{
					if (xlmbQ.XYRq())
					{
						yLineNumber = Math.Max(1, xlmbQ.XTOq());
						yGap = (yUpperBound - yLowerBound) / yLineNumber;
					}
				}
			}
		}
		/// <summary>
		/// Sets the angular range for charts whose rows carry their own values: xGap, xStart, the
		/// step valuePerRadius and the step count xLineNumber. Bits 24 to 31 of XaNq() are the
		/// mode, with bits 1, 2 and 4 used as in XJGq. XzQq() equal to 3 selects date handling
		/// through Calendar, which ignores the data bits and never uses calcRange.
		/// </summary>
		protected void XIGq()
		{
			int xBestMode = (xlmbQ.XaNq() >> 24) & 0xFF;
			if (xlmbQ.XzQq() != 3 && ((xBestMode & 1) != 0))
			{
				xStart = xNmbQ.rowMax();
			}
			else if (xlmbQ.XaQq() != -365441351.00)
			{
				xStart = xlmbQ.XaQq();
			}
			else
			{
				xStart = xNmbQ.rowMax();
				if (xlmbQ.XzQq() == 3)
				{
					xStart = calUpperDate((long)xStart, xlmbQ.XMOq());
				}
				else
				{
					xStart = calUpper(xStart, xlmbQ.XMOq());
				}
			}
			double temp;
			if (xlmbQ.XzQq() != 3 && ((xBestMode & 2) != 0))
			{
				xGap = isXRangeAxis ? xNmbQ.rowMin_4Log() : xNmbQ.rowMin();
			}
			else if (xlmbQ.XbQq() != 365441351.00)
			{
				xGap = xlmbQ.XbQq();
				if (isXRangeAxis)
				{
					if (xGap <= 0)
					{
						xGap = xNmbQ.rowMin_4Log();
					}
				}
			}
			else
			{
				xGap = isXRangeAxis ? xNmbQ.rowMin_4Log() : xNmbQ.rowMin();
				if (xlmbQ.XzQq() == 3)
				{
					xGap = calLowerDate((long)xGap, xlmbQ.XROq());
				}
				else
				{
					xGap = calLower(xGap, xlmbQ.XROq());
					if (isXRangeAxis)
					{
						if (xGap <= 0)
						{
							xGap = xNmbQ.rowMin_4Log();
						}
					}
					else
					{
						// A linear lower bound snaps to 0 when it is at most a fifth of the row
						// value span. Example: rows 10 to 60 and a rounded lower of 8 give 8 / 50
						// = 0.16, so the axis starts at 0. Unlike the radial axis, the comparison
						// uses rowMax() - rowMin().
						temp = xNmbQ.rowMax() - xNmbQ.rowMin();
						if (xGap > 0)
						{
							if (temp == 0 || (xGap / temp) <= 0.2)
							{
								xGap = 0;
							}
						}
					}
				}
			}
			// Power-of-ten rounding as in XJGq, applied only where no explicit bound was set; the
			// data bits play no part here.
			if (isXRangeAxis)
			{
				if (xlmbQ.XaQq() == -365441351.00 && xStart > 0)
				{
					double power = Math.Log10(xStart);
					if ((long)power != power)
					{
						xStart = Math.Pow(10, (long)power + 1);
					}
				}
				if (xStart <= 0)
				{
					xStart = 1;
				}
				if (xlmbQ.XbQq() == 365441351.00 && xGap > 0)
				{
					double power = Math.Log10(xGap);
					if ((long)power != power)
					{
						xGap = Math.Pow(10, (long)power - 1);
					}
				}
				if (xGap <= 0)
				{
					xGap = 1;
				}
				// One step per decade, at least 1. valuePerRadius is still the linear span per
				// step, though calV_X on this axis works from the logarithms of the bounds.
				xLineNumber = (int)(Math.Log10(xStart) - Math.Log10(xGap));
				if (xLineNumber <= 0)
				{
					xLineNumber = 1;
				}
				valuePerRadius = (xStart - xGap) / xLineNumber;
				return;
			}
			if (xlmbQ.XzQq() == 3 || xBestMode == 0)
			{
				// Date axis: the number of XgQq() calendar units between the bounds sets the step
				// count. If that is below 1, xStart moves to one unit after xGap, so the turn
				// never spans nothing.
				if (xlmbQ.XzQq() == 3)
				{
					xLineNumber = getDateGap(xlmbQ.XgQq(), (long)xStart, (long)xGap);
					if (xLineNumber < 1)
					{
						Calendar c = new Calendar(xlmbQ.xUzbQ);
						c.setTime((long)xGap);
						c.calXDate((int)xlmbQ.XgQq(), 1);
						xStart = c.getTime();
						xLineNumber = 1;
					}
					valuePerRadius = (xStart - xGap) / xLineNumber;
					return;
				}
				if (xlmbQ.X1Rq())
				{
					xLineNumber = Math.Max(1, xlmbQ.XSOq());
					valuePerRadius = (xStart - xGap) / xLineNumber;
					return;
				}
				// Fixed step XgQq() with the count rounded as on the radial axis. Example: 0 to
				// 115 with step 10 gives 11.5, so 12 steps, and xStart becomes 120.
				valuePerRadius = xlmbQ.XgQq();
				double t = ((double)(xStart - xGap)) / valuePerRadius;
				if (t - (int)t < 0.01)
				{
					xLineNumber = (int)t;
				}
				else
				{
					xLineNumber = (int)t + 1;
				}
				xLineNumber = Math.Max(1, xLineNumber);
				xStart = xGap + xLineNumber * valuePerRadius;
				return;
			}
			double x1 = xStart;
			double x2 = xGap;
			double gap = xlmbQ.XgQq();
			int xLine = xlmbQ.XSOq();
			// calcRange picks the bounds, step and count from the data-driven mode; a fixed count
			// from XSOq() then overrides it unless bit 4 is set.
			calcRange(xBestMode, x1, x2, gap, ref x1, ref x2, ref gap, ref xLine);
			xStart = x1;
			xGap = x2;
			valuePerRadius = gap;
			xLineNumber = Math.Max(1, xLine);
			if (((xBestMode & 4) == 0))
			{
				if (xlmbQ.X1Rq())
				{
					xLineNumber = Math.Max(1, xlmbQ.XSOq());
					valuePerRadius = ((double)(xStart - xGap)) / xLineNumber;
				}
			}
		}
		/// <summary>
		/// Adds the chart frame to the painter's lists: value labels in a column left of the
		/// centre, spokes, ring grid lines and category labels. When XhPq() is 1 the rings are
		/// whole circles added at the end. Otherwise each ring is drawn as straight segments
		/// between neighbouring spokes, forming a polygon. XAdayX and YAdayY hold each ring's point
		/// on the previous spoke; they are first filled from the last spoke, so the first spoke's
		/// segments close the polygon.
		/// </summary>
		protected void drawAxis(double centerX, double centerY, int startAngle)
		{
			// Outer radius in pixels: half the diameter scale, so yGapLength 60 with 5 rings gives
			// 150.
			double maxRadius = yGapLength / 2 * yLineNumber;
			int rCount = xNmbQ.getRowCount();
			int theColor = xlmbQ.XZQq();
			int theXColor = xlmbQ.XhRq();
			int labelPos = xlmbQ.XjPq();
			zWuZ XAdayX = null, YAdayY = null;
			double logLineNumber = 0;
			double logGapUnit = 0;
			bool isXAxisShow = xlmbQ.XhPq() == 1;
			if (isYTypeLog)
			{
				// Decade steps between the lowest and highest power of ten inside the range: the
				// floor of the upper exponent minus the ceiling of the lower. So 1 to 1000 gives
				// 3, and 5 to 500 gives 2 - 1 = 1. logGapUnit shares the full diameter scale among
				// them and sets the label height.
				logLineNumber = Math.Floor(Math.Log10(yUpperBound)) - Math.Ceiling(Math.Log10(yLowerBound));
				logGapUnit = yGapLength * yLineNumber;
				if (logLineNumber != 0)
				{
					logGapUnit = logGapUnit / logLineNumber;
				}
				if (!isXAxisShow)
				{
					XAdayX = new zWuZ((int)logLineNumber);
					YAdayY = new zWuZ((int)logLineNumber);
				}
			}
			else
			{
				if (!isXAxisShow)
				{
					XAdayX = new zWuZ(yLineNumber);
					YAdayY = new zWuZ(yLineNumber);
				}
			}
			double pointYValue;
			double rX, rY;
			int yLabelGap = xlmbQ.X4Oq();
			int labelCount = xlmbQ.X1Oq();
			int count = 0;
			double offsetAngle;
			OZChartLabel Q;
			double maxW;
			int i;
			OZChartLabel rt;
			OZChartLabel lp;
			int instep;
			OZList<OZChartItem> Td;
			OZChartLabel lb;
			// Value labels (XtSq()) are copies of label style 7 without word wrap, placed on the
			// vertical line above the centre. A log axis gets one at each power of ten; a linear
			// axis gets one at ring 0 and at every yLabelGap-th ring.
			if (xlmbQ.XtSq())
			{
				Q = xlmbQ.xTzbQ.@get(7).copyLabel();
				Q.applyWordWrap(false);
				maxW = 0;
				if (isYTypeLog)
				{
					for (i = 0; i <= logLineNumber; i++)
					{
						rt = Q.copyLabel();
						if (isXTypeLog)
						{
							// With isXTypeLog the labels run down from the highest power of ten,
							// matching calV's flipped direction.
							pointYValue = Math.Pow(10, Math.Floor(Math.Log10(yUpperBound)) - i);
						}
						else
						{
							pointYValue = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + i);
						}
						if (!Double.IsNaN(pointYValue))
						{
							rt.setCaption(ConvertSupport._toJavaString(pointYValue));
						}
						else
						{
							rt.setCaption("");
						}
						rt.setHeight(logGapUnit / 2);
						rt.autoSizeOffSet(xFmbQ, 51);
						rt.setLeft(0);
						double v = calV(yUpperBound, pointYValue, yLowerBound);
						rt.setTop(centerY - v / 2 - rt.getHeight() / 2);
						xrmbQ.xlpbQ.Add(rt);
						maxW = Math.Max(maxW, rt.getWidth());
					}
				}
				else
				{
					// instep is the next labelled ring, and it advances only after a non-zero ring
					// is labelled. Example: yLabelGap 2 with 5 rings labels rings 0, 2 and 4.
					instep = yLabelGap;
					for (int j = 0; j <= yLineNumber; j++)
					{
						if (j == 0 || j == instep)
						{
							lp = Q.copyLabel();
							if (isXTypeLog)
							{
								pointYValue = yUpperBound - yGap * j;
							}
							else
							{
								pointYValue = yLowerBound + yGap * j;
							}
							if (!Double.IsNaN(pointYValue))
							{
								lp.setCaption(ConvertSupport._toJavaString(pointYValue));
							}
							else
							{
								lp.setCaption("");
							}
							lp.setHeight(yGapLength / 2 * yLabelGap);
							lp.autoSizeOffSet(xFmbQ, 51);
							lp.setLeft(0);
							lp.setTop(centerY - yGapLength / 2 * j - lp.getHeight() / 2);
							xrmbQ.xlpbQ.Add(lp);
							maxW = Math.Max(maxW, lp.getWidth());
							if (j != 0)
							{
								instep += yLabelGap;
							}
						}
					}
				}
				Q = null;
				// Every label in xlpbQ is then right-aligned in one column as wide as the widest
				// label, ending 2 pixels left of the centre.
				Td = xrmbQ.xlpbQ.XeGq();
				int Td_i, Td_s;
				for (Td_i = 0, Td_s = Td.length(); Td_i < Td_s; Td_i++)
				{
					lb = (OZChartLabel)(Td.GetAt(Td_i));
					lb.setLeft(centerX - maxW - 2);
					lb.setTop(lb.getTop());
					lb.setWidth(maxW);
				}
			}
			OZChartItemList dataList;
			// Transparent charts put frame items in xqpbQ, others in xtpbQ.
			if (xlmbQ.isTransparent())
			{
				dataList = xrmbQ.xqpbQ;
			}
			else
			{
				dataList = xrmbQ.xtpbQ;
			}
			double r = 0;
			// Equal slots: row k sits at k / rCount of a turn, so with 6 rows the last spoke is at
			// 300 degrees. r carries the previous spoke's angle for the minor grid segments.
			if (isXCircle)
			{
				offsetAngle = ((double)(rCount - 1)) / rCount * (360);
				if (isClockWise)
				{
					offsetAngle = -offsetAngle;
				}
				r = offsetAngle;
				if ((!isXAxisShow))
				{
					// Seeds the previous-spoke points with the last spoke's ring points, so each
					// ring's first segment comes from the last spoke.
					double lastAngle = (startAngle + offsetAngle) * Math.PI / 180;
					if (isYTypeLog)
					{
						for (i = 1; i < (logLineNumber + 1); i++)
						{
							pointYValue = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + i);
							double lastY = calV(yUpperBound, pointYValue, yLowerBound);
							XAdayX.set(i - 1, centerX + Math.Cos(lastAngle) * lastY / 2);
							YAdayY.set(i - 1, centerY - Math.Sin(lastAngle) * lastY / 2);
						}
					}
					else
					{
						for (i = 1; i < (yLineNumber + 1); i++)
						{
							XAdayX.set(i - 1, centerX + Math.Cos(lastAngle) * yGapLength / 2 * i);
							YAdayY.set(i - 1, centerY - Math.Sin(lastAngle) * yGapLength / 2 * i);
						}
					}
				}
				int tosibal = -1;
				int nextb = 1;
				xNmbQ.first();
				// Rows are walked with first() and next(); tosibal counts them from 0.
				while ((nextb = xNmbQ.next()) > 0)
				{
					tosibal++;
					offsetAngle = (((double)tosibal) / (double)rCount * 360);
					if (isClockWise)
					{
						offsetAngle = -offsetAngle;
					}
					rX = Math.Cos((startAngle + offsetAngle) * Math.PI / 180);
					rY = Math.Sin((startAngle + offsetAngle) * Math.PI / 180);
					double X1, Y1;
					zbjZ outerLine = null;
					if (xlmbQ.XqSq())
					{
						// The outer spoke line exists only when XqSq() holds. The spoke item is
						// added either way, with a zero-length inner line at the centre.
						outerLine = new zbjZ(centerX, centerY, centerX + rX * maxRadius, centerY - rY * maxRadius);
					}
					if (isYTypeLog)
					{
						dataList.Add(new RadarAxisSpoke(outerLine, new zbjZ(centerX, centerY, centerX, centerY), (int)(ConvertSupport._round(startAngle + offsetAngle)), yLineNumber, yGapLength / 2, xlmbQ.XBQq(), xlmbQ, true, yUpperBound, yLowerBound, isXTypeLog));
					}
					else
					{
						dataList.Add(new RadarAxisSpoke(outerLine, new zbjZ(centerX, centerY, centerX, centerY), (int)(ConvertSupport._round(startAngle + offsetAngle)), yLineNumber, yGapLength / 2, xlmbQ.XBQq(), xlmbQ));
					}
					if ((!isXAxisShow))
					{
						count = 0;
						if (isYTypeLog)
						{
							// Log minor lines come in three groups: the 2 to 9 multiples of the
							// decade below the lower bound that fall inside the range, the
							// multiples within each full decade, and those of the top decade up to
							// the upper bound. Minor segments are rebuilt from angle r, while
							// major segments use the stored previous-spoke points.
							double tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) - 1);
							double accuV;
							if (xlmbQ.XwSq())
							{
								for (int j = 2; j <= 9; j++)
								{
									if ((tempLineNumber * j) >= yLowerBound)
									{
										accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
										double o1X = centerX + rX * accuV / 2;
										double o1Y = centerY - rY * accuV / 2;
										double o2X = centerX + Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2;
										double o2Y = centerY - Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2;
										zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
										dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
									}
								}
							}
							for (int m = 1; m < (logLineNumber + 1); m++)
							{
								tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + m);
								accuV = calV(yUpperBound, tempLineNumber, yLowerBound);
								X1 = centerX + rX * accuV / 2;
								Y1 = centerY - rY * accuV / 2;
								if (xlmbQ.XvSq())
								{
									zbjZ line = new zbjZ(XAdayX.get(m - 1), YAdayY.get(m - 1), X1, Y1);
									dataList.Add(new ChartGridLine(line, theColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
								}
								if (xlmbQ.XwSq() && m < (logLineNumber + 1))
								{
									tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + m - 1);
									for (int j = 2; j <= 9; j++)
									{
										accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
										double o1X = centerX + rX * accuV / 2;
										double o1Y = centerY - rY * accuV / 2;
										double o2X = centerX + Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2;
										double o2Y = centerY - Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2;
										zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
										dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
									}
								}
								XAdayX.set(m - 1, X1);
								YAdayY.set(m - 1, Y1);
							}
							tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + (logLineNumber));
							if (xlmbQ.XwSq())
							{
								if (logLineNumber > 0)
								{
									for (int j = 2; j <= 9; j++)
									{
										if ((tempLineNumber * j) <= yUpperBound)
										{
											accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
											double o1X = centerX + rX * accuV / 2;
											double o1Y = centerY - rY * accuV / 2;
											double o2X = centerX + Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2;
											double o2Y = centerY - Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2;
											zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
											dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
										}
									}
								}
							}
						}
						else
						{
							instep = yLabelGap;
							count = 0;
							// Ring j is major when it is the next labelled ring (instep).
							// Otherwise every labelCount-th unlabelled ring since the last major
							// one gets a minor line. Example: yLabelGap 3 and labelCount 2 give a
							// minor line at ring 2, major at 3, minor at 5 and major at 6.
							for (int j = 1; j < (yLineNumber + 1); j++)
							{
								X1 = centerX + rX * yGapLength / 2 * j;
								Y1 = centerY - rY * yGapLength / 2 * j;
								if (j == instep)
								{
									if (xlmbQ.XvSq())
									{
										zbjZ line = new zbjZ(XAdayX.get(j - 1), YAdayY.get(j - 1), X1, Y1);
										dataList.Add(new ChartGridLine(line, theColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
									}
									instep += yLabelGap;
									count = 0;
								}
								else if (((count + 1) % labelCount) == 0)
								{
									count++;
									if (xlmbQ.XwSq())
									{
										zbjZ line = new zbjZ(XAdayX.get(j - 1), YAdayY.get(j - 1), X1, Y1);
										dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
									}
								}
								else
								{
									count++;
								}
								// Stores this spoke's ring point for the next spoke's segment.
								XAdayX.set(j - 1, X1);
								YAdayY.set(j - 1, Y1);
							}
						}
					}
					// Category labels use style 6 with the row name as caption. With
					// isAdditionalX() the label moves half a slot further, by nextb / rCount * 180
					// degrees, and r then takes that shifted angle.
					if (rCount > 0 && xlmbQ.XnSq())
					{
						OZChartLabel lbl = xlmbQ.xTzbQ.@get(6).copyLabel();
						lbl.setCaption(xNmbQ.getRowName());
						lbl.setKey(xNmbQ.getRowName3());
						lbl.autoSizeOffSet(xFmbQ, 51);
						if (isAdditionalX())
						{
							offsetAngle = ((double)tosibal) / (double)rCount * (360) + ((double)nextb) / (double)rCount * (180);
							if (isClockWise)
							{
								offsetAngle = -offsetAngle;
							}
							rX = Math.Cos((startAngle + offsetAngle) * Math.PI / 180);
							rY = Math.Sin((startAngle + offsetAngle) * Math.PI / 180);
						}
						// labelPos 2 centres the label on the spoke end. 1 shifts it inward by its
						// own size along the spoke, and any other value shifts it outward.
						// Example: on the right side (rX = 1), value 1 puts the label's right edge
						// on the point, and the default puts its left edge there.
						if (labelPos == 1)
						{
							lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() * (1 + rX) / 2);
							lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() * (1 - rY) / 2);
						}
						else if (labelPos == 2)
						{
							lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() / 2);
							lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() / 2);
						}
						else
						{
							lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() * (1 - rX) / 2);
							lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() * (1 + rY) / 2);
						}
						xrmbQ.xjpbQ.Add(lbl);
					}
					r = offsetAngle;
				}
			}
			else
			{
				// Value-driven angles: the last spoke's angle seeds the polygon rings. For dates
				// the calendar steps xLineNumber - 1 units from xGap and is then reset to xGap.
				// The log range axis uses (decades - 1) / decades of a turn; otherwise it is (n -
				// 1) / n, so 12 steps give 330 degrees.
				bool isNumric = xlmbQ.XzQq() == 3;
				Calendar c = null;
				if (isNumric)
				{
					c = new Calendar(xlmbQ.xUzbQ);
					c.setTime((long)xGap);
					c.calXDate((int)xlmbQ.XgQq(), xLineNumber - 1);
					offsetAngle = ((c.getTime() - xGap) / (valuePerRadius * xLineNumber)) * 360;
					if (isClockWise)
					{
						offsetAngle = -offsetAngle;
					}
					c.setTime((long)xGap);
				}
				else
				{
					if (isXRangeAxis)
					{
						double temp = Math.Log10(xStart) - Math.Log10(xGap);
						offsetAngle = ((temp - 1) / temp) * 360;
					}
					else
					{
						offsetAngle = (valuePerRadius * (xLineNumber - 1)) / (valuePerRadius * xLineNumber) * 360;
					}
					if (isClockWise)
					{
						offsetAngle = -offsetAngle;
					}
				}
				r = offsetAngle;
				if ((!isXAxisShow))
				{
					if (isYTypeLog)
					{
						double lastAngle = (startAngle + offsetAngle) * Math.PI / 180;
						for (i = 1; i < (logLineNumber + 1); i++)
						{
							pointYValue = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + i);
							double lastY = calV(yUpperBound, pointYValue, yLowerBound);
							XAdayX.set(i - 1, centerX + Math.Cos(lastAngle) * lastY / 2);
							YAdayY.set(i - 1, centerY - Math.Sin(lastAngle) * lastY / 2);
						}
					}
					else
					{
						double lastAngle = (startAngle + offsetAngle) * Math.PI / 180;
						for (i = 1; i < (yLineNumber + 1); i++)
						{
							XAdayX.set(i - 1, centerX + Math.Cos(lastAngle) * yGapLength / 2 * i);
							YAdayY.set(i - 1, centerY - Math.Sin(lastAngle) * yGapLength / 2 * i);
						}
					}
				}
				// Range axis: limit spokes, one per power of ten from the lowest power at or above
				// xGap. Each sits at the angle calV_X gives, clamped to at least 0, and its label
				// shows the power-of-ten value.
				if (isXRangeAxis)
				{
					double limit = Math.Floor(Math.Log10(xStart)) - Math.Ceiling(Math.Log10(xGap));
					for (i = 0; i < limit; i++)
					{
						pointYValue = Math.Pow(10, Math.Ceiling(Math.Log10(xGap)) + i);
						offsetAngle = calV_X(pointYValue, xGap) * 360;
						offsetAngle = Math.Max(offsetAngle, 0);
						if (isClockWise)
						{
							offsetAngle = -offsetAngle;
						}
						rX = Math.Cos((startAngle + offsetAngle) * Math.PI / 180);
						rY = Math.Sin((startAngle + offsetAngle) * Math.PI / 180);
						zbjZ outerLine = null;
						if (xlmbQ.XqSq())
						{
							outerLine = new zbjZ(centerX, centerY, centerX + rX * maxRadius, centerY - rY * maxRadius);
						}
						if (isYTypeLog)
						{
							dataList.Add(new RadarAxisSpoke(outerLine, new zbjZ(centerX, centerY, centerX, centerY), (int)(ConvertSupport._round(startAngle + offsetAngle)), yLineNumber, yGapLength, xlmbQ.XBQq(), xlmbQ, true, yUpperBound, yLowerBound, isXTypeLog));
						}
						else
						{
							dataList.Add(new RadarAxisSpoke(outerLine, new zbjZ(centerX, centerY, centerX, centerY), (int)(ConvertSupport._round(startAngle + offsetAngle)), yLineNumber, yGapLength / 2, xlmbQ.XBQq(), xlmbQ));
						}
						if ((!isXAxisShow))
						{
							double accuV;
							double o1X = 0;
							double o1Y = 0;
							if (isYTypeLog)
							{
								double tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) - 1);
								double o2X, o2Y;
								if (xlmbQ.XwSq())
								{
									for (int j = 2; j <= 9; j++)
									{
										if ((tempLineNumber * j) >= yLowerBound)
										{
											accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
											o1X = centerX + rX * accuV / 2;
											o1Y = centerY - rY * accuV / 2;
											o2X = centerX + Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2;
											o2Y = centerY - Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2;
											zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
											dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
										}
									}
								}
								for (int m = 1; m < (logLineNumber + 1); m++)
								{
									tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + m);
									accuV = calV(yUpperBound, tempLineNumber, yLowerBound);
									o1X = centerX + rX * accuV / 2;
									o1Y = centerY - rY * accuV / 2;
									if (xlmbQ.XvSq())
									{
										zbjZ line = new zbjZ(XAdayX.get(m - 1), YAdayY.get(m - 1), o1X, o1Y);
										dataList.Add(new ChartGridLine(line, theColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
									}
									if (xlmbQ.XwSq() && m < (logLineNumber + 1))
									{
										tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + m - 1);
										for (int j = 2; j <= 9; j++)
										{
											accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
											o1X = centerX + rX * accuV / 2;
											o1Y = centerY - rY * accuV / 2;
											o2X = centerX + Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2;
											o2Y = centerY - Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2;
											zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
											dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
										}
									}
									XAdayX.set(m - 1, o1X);
									YAdayY.set(m - 1, o1Y);
								}
								tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + (logLineNumber));
								if (xlmbQ.XwSq())
								{
									if (logLineNumber > 0)
									{
										for (int j = 2; j <= 9; j++)
										{
											if ((tempLineNumber * j) <= yUpperBound)
											{
												accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
												o1X = centerX + rX * accuV / 2;
												o1Y = centerY - rY * accuV / 2;
												o2X = centerX + Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2;
												o2Y = centerY - Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2;
												zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
												dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
											}
										}
									}
								}
							}
							else
							{
								instep = yLabelGap;
								count = 0;
								for (int j = 1; j < (yLineNumber + 1); j++)
								{
									o1X = centerX + rX * (yGapLength / 2) * j;
									o1Y = centerY - rY * (yGapLength / 2) * j;
									if (j == instep)
									{
										if (xlmbQ.XvSq())
										{
											zbjZ line = new zbjZ(XAdayX.get(j - 1), YAdayY.get(j - 1), o1X, o1Y);
											dataList.Add(new ChartGridLine(line, theColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
										}
										instep += yLabelGap;
										count = 0;
									}
									else if (((count + 1) % labelCount) == 0)
									{
										count++;
										if (xlmbQ.XwSq())
										{
											zbjZ line = new zbjZ(XAdayX.get(j - 1), YAdayY.get(j - 1), o1X, o1Y);
											dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
										}
									}
									else
									{
										count++;
									}
									XAdayX.set(j - 1, o1X);
									YAdayY.set(j - 1, o1Y);
								}
							}
						}
						if (rCount > 0 && xlmbQ.XnSq())
						{
							OZChartLabel lbl = xlmbQ.xTzbQ.@get(6).copyLabel();
							lbl.setCaption(ConvertSupport._toJavaString(pointYValue));
							lbl.autoSizeOffSet(xFmbQ, 51);
							if (labelPos == 1)
							{
								lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() * (1 + rX) / 2);
								lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() * (1 - rY) / 2);
							}
							else if (labelPos == 2)
							{
								lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() / 2);
								lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() / 2);
							}
							else
							{
								lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() * (1 - rX) / 2);
								lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() * (1 + rY) / 2);
							}
							xrmbQ.xjpbQ.Add(lbl);
						}
						r = offsetAngle;
					}
				}
				else
				{
					// Linear or date axis: xLineNumber spokes, at xGap plus i steps or at
					// successive calendar steps, each labelled with its value.
					for (i = 0; i < xLineNumber; i++)
					{
						if (isNumric)
						{
							pointYValue = c.getTime();
							c.calXDate((int)xlmbQ.XgQq(), 1);
						}
						else
						{
							pointYValue = valuePerRadius * i + xGap;
						}
						offsetAngle = calV_X(pointYValue, xGap) * 360;
						offsetAngle = Math.Max(offsetAngle, 0);
						if (isClockWise)
						{
							offsetAngle = -offsetAngle;
						}
						rX = Math.Cos((startAngle + offsetAngle) * Math.PI / 180);
						rY = Math.Sin((startAngle + offsetAngle) * Math.PI / 180);
						zbjZ outerLine = null;
						if (xlmbQ.XqSq())
						{
							outerLine = new zbjZ(centerX, centerY, centerX + rX * maxRadius, centerY - rY * maxRadius);
						}
						if (isYTypeLog)
						{
							dataList.Add(new RadarAxisSpoke(outerLine, new zbjZ(centerX, centerY, centerX, centerY), (int)(ConvertSupport._round(startAngle + offsetAngle)), yLineNumber, yGapLength, xlmbQ.XBQq(), xlmbQ, true, yUpperBound, yLowerBound, isXTypeLog));
						}
						else
						{
							dataList.Add(new RadarAxisSpoke(outerLine, new zbjZ(centerX, centerY, centerX, centerY), (int)(ConvertSupport._round(startAngle + offsetAngle)), yLineNumber, yGapLength / 2, xlmbQ.XBQq(), xlmbQ));
						}
						if ((!isXAxisShow))
						{
							double tempLineNumber = 0;
							double accuV;
							double o1X = 0;
							double o1Y = 0;
							count = 0;
							// On this path the log grid points are rounded with _round, and the
							// lines go to xtpbQ whatever the transparency setting.
							if (isYTypeLog)
							{
								tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) - 1);
								double o2X, o2Y;
								if (xlmbQ.XwSq())
								{
									for (int j = 2; j <= 9; j++)
									{
										if ((tempLineNumber * j) >= yLowerBound)
										{
											accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
											o1X = centerX + ConvertSupport._round(rX * accuV / 2);
											o1Y = centerY - ConvertSupport._round(rY * accuV / 2);
											o2X = centerX + ConvertSupport._round(Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2);
											o2Y = centerY - ConvertSupport._round(Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2);
											zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
											xrmbQ.xtpbQ.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
										}
									}
								}
								for (int m = 1; m < (logLineNumber + 1); m++)
								{
									tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + m);
									accuV = calV(yUpperBound, tempLineNumber, yLowerBound);
									o1X = centerX + ConvertSupport._round(rX * accuV / 2);
									o1Y = centerY - ConvertSupport._round(rY * accuV / 2);
									if (xlmbQ.XvSq())
									{
										zbjZ line = new zbjZ(XAdayX.get(m - 1), YAdayY.get(m - 1), o1X, o1Y);
										xrmbQ.xtpbQ.Add(new ChartGridLine(line, theColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
									}
									if (xlmbQ.XwSq() && m < (logLineNumber + 1))
									{
										tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + m - 1);
										for (int j = 2; j <= 9; j++)
										{
											accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
											o1X = centerX + ConvertSupport._round(rX * accuV / 2);
											o1Y = centerY - ConvertSupport._round(rY * accuV / 2);
											o2X = centerX + ConvertSupport._round(Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2);
											o2Y = centerY - ConvertSupport._round(Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2);
											zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
											xrmbQ.xtpbQ.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
										}
									}
									XAdayX.set(m - 1, o1X);
									YAdayY.set(m - 1, o1Y);
								}
								tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + (logLineNumber));
								if (xlmbQ.XwSq())
								{
									if (logLineNumber > 0)
									{
										for (int j = 2; j <= 9; j++)
										{
											if ((tempLineNumber * j) <= yUpperBound)
											{
												accuV = calV(yUpperBound, tempLineNumber * j, yLowerBound);
												o1X = centerX + ConvertSupport._round(rX * accuV / 2);
												o1Y = centerY - ConvertSupport._round(rY * accuV / 2);
												o2X = centerX + ConvertSupport._round(Math.Cos((startAngle + r) * Math.PI / 180) * accuV / 2);
												o2Y = centerY - ConvertSupport._round(Math.Sin((startAngle + r) * Math.PI / 180) * accuV / 2);
												zbjZ line = new zbjZ(o2X, o2Y, o1X, o1Y);
												xrmbQ.xtpbQ.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
											}
										}
									}
								}
							}
							else
							{
								instep = yLabelGap;
								for (int j = 1; j < (yLineNumber + 1); j++)
								{
									o1X = centerX + rX * (yGapLength / 2) * j;
									o1Y = centerY - rY * (yGapLength / 2) * j;
									if (j == instep)
									{
										if (xlmbQ.XvSq())
										{
											zbjZ line = new zbjZ(XAdayX.get(j - 1), YAdayY.get(j - 1), o1X, o1Y);
											dataList.Add(new ChartGridLine(line, theColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
										}
										instep += yLabelGap;
										count = 0;
									}
									else if (((count + 1) % labelCount) == 0)
									{
										count++;
										if (xlmbQ.XwSq())
										{
											zbjZ line = new zbjZ(XAdayX.get(j - 1), YAdayY.get(j - 1), o1X, o1Y);
											dataList.Add(new ChartGridLine(line, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
										}
									}
									else
									{
										count++;
									}
									XAdayX.set(j - 1, o1X);
									YAdayY.set(j - 1, o1Y);
								}
							}
						}
						if (rCount > 0 && xlmbQ.XnSq())
						{
							OZChartLabel lbl = xlmbQ.xTzbQ.@get(6).copyLabel();
							lbl.setCaption(ConvertSupport._toJavaString(pointYValue));
							lbl.autoSizeOffSet(xFmbQ, 51);
							if (labelPos == 1)
							{
								lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() * (1 + rX) / 2);
								lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() * (1 - rY) / 2);
							}
							else if (labelPos == 2)
							{
								lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() / 2);
								lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() / 2);
							}
							else
							{
								lbl.setLeft(centerX + rX * maxRadius - lbl.getWidth() * (1 - rX) / 2);
								lbl.setTop(centerY - rY * maxRadius - lbl.getHeight() * (1 + rY) / 2);
							}
							xrmbQ.xjpbQ.Add(lbl);
						}
					}
					if (isNumric)
					{
						c = null;
					}
				}
			}
			XAdayX = null;
			YAdayY = null;
			// Circle grid: the same major and minor rules as the polygon rings, but each ring is
			// one ChartCircle about the centre. Its radius is half the calV distance on a log
			// axis, or yGapLength / 2 per ring on a linear one.
			if (isXAxisShow)
			{
				count = 0;
				if (isYTypeLog)
				{
					double tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) - 1);
					double accu;
					if (xlmbQ.XwSq())
					{
						for (int j = 2; j <= 9; j++)
						{
							if ((tempLineNumber * j) >= yLowerBound)
							{
								accu = calV(yUpperBound, tempLineNumber * j, yLowerBound);
								dataList.Add(new ChartCircle(centerX, centerY, accu / 2, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
							}
						}
					}
					for (int m = 1; m < (logLineNumber + 1); m++)
					{
						tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + m);
						accu = calV(yUpperBound, tempLineNumber, yLowerBound);
						if (xlmbQ.XvSq())
						{
							dataList.Add(new ChartCircle(centerX, centerY, accu / 2, theColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
						}
						if (xlmbQ.XwSq() && m < (logLineNumber + 1))
						{
							tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + m - 1);
							for (int j = 2; j <= 9; j++)
							{
								accu = calV(yUpperBound, tempLineNumber * j, yLowerBound);
								dataList.Add(new ChartCircle(centerX, centerY, accu / 2, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
							}
						}
					}
					tempLineNumber = Math.Pow(10, Math.Ceiling(Math.Log10(yLowerBound)) + (logLineNumber));
					if (xlmbQ.XwSq())
					{
						if (logLineNumber > 0)
						{
							for (int j = 2; j <= 9; j++)
							{
								if ((tempLineNumber * j) <= yUpperBound)
								{
									accu = calV(yUpperBound, tempLineNumber * j, yLowerBound);
									dataList.Add(new ChartCircle(centerX, centerY, accu / 2, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
								}
							}
						}
					}
				}
				else
				{
					instep = yLabelGap;
					count = 0;
					for (int j = 1; j < (yLineNumber + 1); j++)
					{
						if (j == instep)
						{
							if (xlmbQ.XvSq())
							{
								dataList.Add(new ChartCircle(centerX, centerY, yGapLength / 2 * j, theColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
							}
							instep += yLabelGap;
							count = 0;
						}
						else if (((count + 1) % labelCount) == 0)
						{
							count++;
							if (xlmbQ.XwSq())
							{
								dataList.Add(new ChartCircle(centerX, centerY, yGapLength / 2 * j, theXColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
							}
						}
						else
						{
							count++;
						}
					}
				}
			}
		}
		/// <summary>
		/// Draws the frame first, then one outline per column in column order. lastDataArr holds a
		/// running total per row, starts at zero and is shared by every basicSeries call, so
		/// stacked and percent series build outward on the earlier columns. Changing the call order
		/// changes the stacking.
		/// </summary>
		protected void drawRadiantSeries(double centerX, double centerY, int startAngle)
		{
			drawAxis(centerX, centerY, startAngle);
			int count = xNmbQ.getColumnCount();
			if (count < 1)
			{
				return;
			}
			// Sized by rowCount from the constructor and indexed by row position inside
			// basicSeries.
			zWuZ lastDataArr = new zWuZ(rowCount);
			int my;
			lastDataArr.setLength(rowCount);
			for (my = 0; my < rowCount; my++)
			{
				lastDataArr.set(my, 0.0);
			}
			ChartDataShape series;
			for (my = 0; my < count; my++)
			{
				series = basicSeries(count, my, lastDataArr, centerX, centerY, startAngle);
				if (series != null)
				{
					xrmbQ.xopbQ.Add(series);
				}
			}
			lastDataArr = null;
		}
		/// <summary>
		/// Builds one column's outline. For each row it finds the value's angle and radius, adds an
		/// ErrorBarMarker whose line runs from the previous point, and collects the outline
		/// segments in linkList. Stacked and percent charts add the value to lastDataArr and plot
		/// the running total. A NaN value is plotted at the centre, or at the upper bound under
		/// isXTypeLog, and its marker is hidden. The shape is returned only for data label
		/// positions 6, 7, 16, 17, 26 and 27, with text shown only for 6, 16 and 26.
		/// </summary>
		protected ChartDataShape basicSeries(int count, int series, zWuZ lastDataArr, double centerX, double centerY, int startAngle)
		{
			int rowCount = xNmbQ.getRowCount();
			bool isInteractive = xlmbQ.XaYq();
			OZList<zbjZ> linkList = new OZList<zbjZ>();
			int dataLabelPos = xlmbQ.XiDq();
			bool drawTextString = false;
			switch (dataLabelPos)
			{
				case 6:
				case 16:
				case 26:
					drawTextString = true;
					break;
				default:
					drawTextString = false;
					break;
			}
			// The previous point's angle components and radius. They all start at 0, so the first
			// segment starts at the centre.
			double lastV = 0;
			double lastRadius = 0;
			double lastRX = 0;
			double lastRY = 0;
			bool zero = false;
			bool zeroLast = false;
			bool first = false;
			double value;
			double y1 = 0;
			double y2 = 0;
			double v = 0;
			double temp = 0;
			double y3 = 0;
			double rX = 0;
			double rY = 0;
			int pointIndex = -1;
			int nextb = 1;
			zbjZ drawingLine;
			double sumValue;
			ChartDataPoint tooltip;
			ErrorBarMarker theclass;
			OZList<OZChartItem> Td;
			BarDataShape Xd;
			int v_1 = xNmbQ.first();
			OZChartItemList itemList = new OZChartItemList();
			while ((nextb = xNmbQ.next()) > 0)
			{
				pointIndex++;
				value = xNmbQ.getValueAt(series);
				v = value;
				// On value-driven charts, rows whose own angular value is NaN are skipped.
				// pointIndex has already advanced, so lastDataArr stays aligned with row
				// positions.
				if (!isXCircle)
				{
					temp = xNmbQ.getRowValue();
					if (Double.IsNaN(temp))
					{
						continue;
					}
				}
				zero = Double.IsNaN(v);
				if (zero)
				{
					if (isXTypeLog)
					{
						v = yUpperBound;
					}
					else
					{
						v = yLowerBound;
					}
				}
				if (pointIndex == 0)
				{
					first = zero;
				}
				// Equal slots: the position v_1 starts at first()'s result and advances by each
				// next() step. isAdditionalX() shifts the point half a slot, as it does the
				// category labels.
				if (isXCircle)
				{
					y3 = ((double)v_1) / rowCount * (360);
					if (isAdditionalX())
					{
						y3 += ((double)nextb) / rowCount * (180);
					}
				}
				else
				{
					y3 = calV_X(temp, xGap) * 360;
					y3 = Math.Max(y3, 0);
				}
				if (isClockWise)
				{
					y3 = -y3;
				}
				rX = Math.Cos((startAngle + y3) * Math.PI / 180);
				rY = Math.Sin((startAngle + y3) * Math.PI / 180);
				// Stacked: lastV is the radius of the total before this series, y2 the radius
				// after it, and y1 the band between them. The band is swapped under isXTypeLog and
				// is never negative.
				if (xlmbQ.XARq())
				{
					lastV = calV2(yUpperBound, lastDataArr.get(pointIndex), yLowerBound);
					if (!zero)
					{
						lastDataArr.set(pointIndex, lastDataArr.get(pointIndex) + v);
					}
					v = lastDataArr.get(pointIndex);
					y2 = calV2(yUpperBound, lastDataArr.get(pointIndex), yLowerBound);
					if (isXTypeLog)
					{
						y1 = lastV - y2;
					}
					else
					{
						y1 = y2 - lastV;
					}
					y1 = Math.Max(y1, 0);
					y2 = Math.Max(y2, 0);
					drawingLine = new zbjZ(centerX + lastRX * lastRadius, centerY - lastRY * lastRadius, centerX + rX * y2, centerY - rY * y2);
					linkList.Add(new zbjZ(drawingLine));
				}
				else if (xlmbQ.X4Rq())
				{
					lastV = calV2(yUpperBound, lastDataArr.get(pointIndex), yLowerBound);
					if (!zero)
					{
						// Percent: the value becomes its share of the row sum sumForX(1), and a
						// zero sum marks the point as missing. Example: row values 3 and 1 give
						// 75, then a running total of 100.
						sumValue = xNmbQ.sumForX(1);
						if (sumValue == 0)
						{
							zero = true;
						}
						else
						{
							v = v / sumValue * 100;
						}
						lastDataArr.set(pointIndex, lastDataArr.get(pointIndex) + v);
					}
					v = lastDataArr.get(pointIndex);
					// The last series is forced to 100 when the axis starts at 0, so the outermost
					// outline closes on the 100 ring despite rounding.
					if ((series == (count - 1)) && yLowerBound == 0)
					{
						v = 100;
					}
					y2 = calV2(yUpperBound, v, yLowerBound);
					if (isXTypeLog)
					{
						y1 = lastV - y2;
					}
					else
					{
						y1 = y2 - lastV;
					}
					y1 = Math.Max(y1, 0);
					y2 = Math.Max(y2, 0);
					drawingLine = new zbjZ(centerX + lastRX * lastRadius, centerY - lastRY * lastRadius, centerX + rX * y2, centerY - rY * y2);
					linkList.Add(new zbjZ(drawingLine));
				}
				else
				{
					y1 = calV2(yUpperBound, v, yLowerBound);
					y2 = y1;
					y1 = Math.Max(y1, 0);
					y2 = Math.Max(y2, 0);
					if (!zero)
					{
						// A point after a missing one gets a zero-length link, so the outline is
						// not drawn through the gap; missing points add no link.
						if (zeroLast)
						{
							drawingLine = new zbjZ(centerX + rX * y2, centerY - rY * y2, centerX + rX * y2, centerY - rY * y2);
						}
						else
						{
							drawingLine = new zbjZ(centerX + lastRX * lastRadius, centerY - lastRY * lastRadius, centerX + rX * y2, centerY - rY * y2);
						}
						linkList.Add(new zbjZ(drawingLine));
					}
					else
					{
						drawingLine = new zbjZ(centerX + lastRX * lastRadius, centerY - lastRY * lastRadius, centerX + rX * y2, centerY - rY * y2);
					}
				}
				tooltip = setTooltipDataLabel(series, v, 1);
				theclass = new ErrorBarMarker(series, drawingLine, double.NaN, double.NaN, 0, xlmbQ.getSeriesColor(series), xlmbQ, tooltip, xlmbQ.getDataStringPos2(1));
				theclass.SetShow(drawTextString);
				theclass.initLabelPos();
				itemList.Add(theclass);
				if (zero)
				{
					theclass.SetVisible(false);
				}
				else if (isInteractive)
				{
					xEmbQ.addToolTip(theclass);
				}
				// Keeps this point as the start of the next segment.
				v_1 += nextb;
				lastRX = rX;
				lastRY = rY;
				lastRadius = y2;
				zeroLast = zero;
			}

			Td = itemList.XeGq();
			// Collapses each item's stored geometry onto its line's end point, which here is the
			// current point.
			for (int n_base = 0, i_count = Td.GetCount(); n_base < i_count; n_base++)
			{
				Xd = (BarDataShape)Td.GetAt(n_base);
				Xd.xcqbQ.xCibQ = Xd.xcqbQ.xDibQ;
				Xd.xcqbQ.xEibQ = Xd.xcqbQ.xFibQ;
			}
			// Adds a closing segment from the last point back to the end of the first link. It is
			// added when the chart is stacked or percent, or when the last value exists, and left
			// out on equal-slot charts whose first value is missing.
			pointIndex = pointIndex + 1;
			if (xlmbQ.XARq() || xlmbQ.X4Rq() || !zero)
			{
				if (!(isXCircle && first))
				{
					linkList.Add(new zbjZ(centerX + rX * y2, centerY - rY * y2, linkList.@get(0).xDibQ, linkList.@get(0).xFibQ));
				}
			}
			switch (dataLabelPos)
			{
				case 6:
				case 7:
				case 16:
				case 17:
				case 26:
				case 27:
					return new RadarSeriesShape(series, linkList, xlmbQ.getSeriesColor(series), xlmbQ, itemList, xNmbQ.getColPivot(series));
				default:
					return null;
			}
		}
		/// <summary>
		/// Runs the whole paint in order: commonjob, the radial range, the angular range unless
		/// rows are in equal slots, then layout. The drawing size is the smaller of the free width
		/// and height, the height less one style-7 label height when value labels show. yGapLength
		/// is that size over the ring count, so drawAxis's outer radius is half of it. Example: a
		/// free area of 400 by 300 with 5 rings gives yGapLength 60 and an outer radius of 150.
		/// </summary>
		public override void paintBasic(OZSize d)
		{
			commonjob(d, false);
			XJGq();
			if (!isXCircle)
			{
				XIGq();
			}
			double labelHeight = 0;
			if (xlmbQ.XtSq())
			{
				labelHeight = getLabelHeight(7, "1");
			}
			double tempWidth = d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ;
			double tempHeight = d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - labelHeight;
			double tR = Math.Min(tempWidth, tempHeight);
			yGapLength = tR / yLineNumber;
			int radiantSeriesStartAngle = xlmbQ.XiPq();
			// Start angle in the counter-clockwise screen convention. XiPq() 0 gives 450 degrees,
			// pointing straight up; XiPq() 30 gives 420, which is 30 degrees clockwise from the
			// top.
			int polarDegree = 360 - radiantSeriesStartAngle + 90;
			// The centre sits in the middle of the reduced area and labelHeight / 2 lower,
			// matching the label height taken off tempHeight.
			drawRadiantSeries(xGmbQ.xCibQ + tempWidth / 2, xGmbQ.xEibQ + tempHeight / 2 + labelHeight / 2, Math.Abs(polarDegree));
		}
	}
}
