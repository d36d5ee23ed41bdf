/// <summary>
/// The value axis of a radar chart on one spoke: the spoke from the centre to the rim in the value
/// axis colour. The rings of a circular grid are the radar painter's own ChartCircle circles.
/// </summary>
internal class RadarAxisSpoke : ChartShape
{
	private zbjZ spoke;
	private int color;

	public RadarAxisSpoke(zbjZ line, zbjZ center, int angle, int lineNumber, double step, int color, ChartProperty p)
		: base(p)
	{
		spoke = line;
		this.color = color;
	}

	public RadarAxisSpoke(zbjZ line, zbjZ center, int angle, int lineNumber, double step, int color, ChartProperty p, bool log, double upper, double lower, bool reverse)
		: this(line, center, angle, lineNumber, step, color, p)
	{
	}

	public override void paintShape(OZCDC pDC)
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
	}
}
