/// <summary>
/// A layer type that differs from ChartSeriesShape only in the chart type it reports.
/// </summary>
internal class zRkZ : ChartSeriesShape
{

/// <summary>
/// Passes bDeleteChild as true.
/// </summary>
public zRkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : this(i, c, p, pChild, colP, true)
{
}

public zRkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild) : base(i, c, p, pChild, colP, bDeleteChild)
{
}

public override int getChartType()
{
	return x2lbQ;
}
}
