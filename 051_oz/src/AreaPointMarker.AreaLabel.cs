/// <summary>
/// Marker for one area-chart data point: the constructor passes everything to the base class, and
/// initLabelPos uses the bar label placement with two xlqbQ values. makeScatter2 draws a legend
/// symbol. Type 16 draws a width-1 line and returns true. Types 10 to 14 draw up to two segments of
/// width 1 to 5 and return false.
/// </summary>
internal class AreaPointMarker : ChartPointMarker
{
	public AreaPointMarker(int index, zajZ poi, double origin, int color, ChartProperty parent, ChartDataPoint tooltip, int labelPos) : base(index, poi, origin, color, parent, tooltip, labelPos)
	{
	}

	public override void initLabelPos()
	{
		initBarLabelPos(xlqbQ.xT3Q, xlqbQ.xU3Q, false);
	}

	public override int getChartType()
	{
		return xfmbQ;
	}

	protected override bool makeScatter2(OZCDC pDC, int type, zbjZ aRect)
	{
		if (type == 16)
		{
			drawThickLine(pDC, aRect.xDibQ, aRect.xFibQ, xHrbQ, aRect.xFibQ, xZ3Q, 1d);
			return true;
		}
		int lineWidth = 0;
		if (type == 10)
		{
			lineWidth = 1;
		}
		else if (type == 11)
		{
			lineWidth = 2;
		}
		else if (type == 12)
		{
			lineWidth = 3;
		}
		else if (type == 13)
		{
			lineWidth = 4;
		}
		else if (type == 14)
		{
			lineWidth = 5;
		}
		if (lineWidth > 0)
		{
			// Each segment is skipped when its two ends share a coordinate, so a zero-length line
			// is never drawn.
			if (aRect.xCibQ != aRect.xFibQ)
			{
				drawThickLine(pDC, aRect.xDibQ, aRect.xCibQ, aRect.xDibQ, aRect.xFibQ, xZ3Q, lineWidth);
			}
			if (aRect.xEibQ != aRect.xFibQ)
			{
				drawThickLine(pDC, aRect.xDibQ, aRect.xFibQ, aRect.xDibQ, aRect.xEibQ, xZ3Q, lineWidth);
			}
		}
		return false;
	}
}
