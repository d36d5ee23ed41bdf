/// <summary>
/// A layer type that differs from ChartSeriesShape only in the chart type it reports.
/// </summary>
internal class zJkZ : ChartSeriesShape
{
/// <summary>
/// Passes bDeleteChild as true.
/// </summary>
public zJkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP)
	: this(i, c, p, pChild, colP, true)
{
}

public zJkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild )
	: base(i, c, p, pChild, colP, bDeleteChild)
{
}

public override int getChartType()
{
	return x3lbQ;
}

}
