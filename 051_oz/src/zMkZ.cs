/// <summary>
/// A layer type that differs from ChartSeriesShape only in the chart type it reports.
/// </summary>
internal class zMkZ : ChartSeriesShape
{
/// <summary>
/// Passes bDeleteChild as true.
/// </summary>
public zMkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP)
	: this(i, c, p, pChild, colP, true)
{
}

public zMkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild)
	: base(i, c, p, pChild, colP, bDeleteChild)
{
}

public override int getChartType()
{
	return x4lbQ;
}
}
