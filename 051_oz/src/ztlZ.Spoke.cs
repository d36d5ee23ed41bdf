using System;

/// <summary>
/// The value axis of a radar chart on one spoke: the spoke from the centre to the rim in the value
/// axis colour, and, on a circular grid (grid type 1), the rings around the centre, each starting at
/// the spoke's angle. A linear axis has a ring every step: a major ring every X4Oq steps, a minor
/// ring every X1Oq steps between them. A log axis has its major rings at the powers of ten and its
/// minor rings at their multiples 2 to 9, a value's radius following its decades from the lower
/// bound (from the upper bound when the axis is reversed).
/// </summary>
internal class ztlZ : zqjZ
{
	private zbjZ spoke;
	private double centerX;
	private double centerY;
	private int angle;
	private int lineNumber;
	private double radiusStep;
	private int color;
	private bool logScale;
	private double upper;
	private double lower;
	private bool reversed;

	public ztlZ(zbjZ line, zbjZ center, int angle, int lineNumber, double step, int color, z5lZ p)
		: this(line, center, angle, lineNumber, step, color, p, false, double.NaN, double.NaN, false)
	{
	}

	public ztlZ(zbjZ line, zbjZ center, int angle, int lineNumber, double step, int color, z5lZ p, bool log, double upper, double lower, bool reverse)
		: base(p)
	{
		spoke = line;
		centerX = center.xCibQ;
		centerY = center.xEibQ;
		this.angle = angle;
		this.lineNumber = lineNumber;
		radiusStep = step;
		this.color = color;
		logScale = log;
		this.upper = upper;
		this.lower = lower;
		reversed = reverse;
	}

	public override void paintShape(zzhZ pDC)
	{
		if (!XaGq())
		{
			return;
		}
		// The spoke is handed over only when the value axis is shown.
		if (spoke != null)
		{
			pDC.drawThinLine(spoke.xCibQ, spoke.xEibQ, spoke.xDibQ, spoke.xFibQ, xlmbQ.XEQq(), xlmbQ.XCQq(), xlmbQ.XDQq(), color);
		}
		if (xlmbQ.XhPq() != 1)
		{
			return;
		}
		if (logScale)
		{
			if (upper <= 0 || lower <= 0)
			{
				return;
			}
			double first = Math.Ceiling(Math.Log10(lower));
			double last = Math.Floor(Math.Log10(upper));
			for (double k = first - 1; k <= last; k++)
			{
				double decade = Math.Pow(10, k);
				if (k >= first && xlmbQ.XvSq())
				{
					majorRing(pDC, logRadius(decade));
				}
				if (xlmbQ.XwSq())
				{
					for (int j = 2; j <= 9; j++)
					{
						if (decade * j >= lower && decade * j <= upper)
						{
							minorRing(pDC, logRadius(decade * j));
						}
					}
				}
			}
			return;
		}
		int majorGap = xlmbQ.X4Oq();
		int minorGap = xlmbQ.X1Oq();
		int nextMajor = majorGap;
		int count = 0;
		for (int j = 1; j <= lineNumber; j++)
		{
			if (j == nextMajor)
			{
				if (xlmbQ.XvSq())
				{
					majorRing(pDC, radiusStep * j);
				}
				nextMajor += majorGap;
				count = 0;
			}
			else if (minorGap > 0 && (count + 1) % minorGap == 0)
			{
				count++;
				if (xlmbQ.XwSq())
				{
					minorRing(pDC, radiusStep * j);
				}
			}
			else
			{
				count++;
			}
		}
	}

	private double logRadius(double value)
	{
		double total = Math.Log10(upper) - Math.Log10(lower);
		if (total <= 0)
		{
			return 0;
		}
		double decades = reversed ? Math.Log10(upper) - Math.Log10(value) : Math.Log10(value) - Math.Log10(lower);
		return Math.Max(0, decades) / total * radiusStep * lineNumber;
	}

	private void majorRing(zzhZ pDC, double radius)
	{
		ring(pDC, radius, xlmbQ.XZQq(), xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq());
	}

	private void minorRing(zzhZ pDC, double radius)
	{
		ring(pDC, radius, xlmbQ.XhRq(), xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq());
	}

	/// <summary>
	/// A ring of the radius as 72 chords of 5 degrees, from the spoke's angle round.
	/// </summary>
	private void ring(zzhZ pDC, double radius, int c, double dash, double gap, double thick)
	{
		if (radius <= 0)
		{
			return;
		}
		double a = angle * Math.PI / 180;
		double x = centerX + Math.Cos(a) * radius;
		double y = centerY - Math.Sin(a) * radius;
		for (int i = 1; i <= 72; i++)
		{
			a = (angle + i * 5) * Math.PI / 180;
			double nx = centerX + Math.Cos(a) * radius;
			double ny = centerY - Math.Sin(a) * radius;
			pDC.drawThinLine(x, y, nx, ny, thick, dash, gap, c);
			x = nx;
			y = ny;
		}
	}
}
