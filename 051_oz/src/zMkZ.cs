/// <summary>
/// A layer type that differs from zIkZ only in the chart type it reports.
/// </summary>
internal class zMkZ : zIkZ
{
/// <summary>
/// Passes bDeleteChild as true.
/// </summary>
public zMkZ(int i, int c, ChartProperty p, OZChartItemList pChild, zGkZ colP)
	: this(i, c, p, pChild, colP, true)
{
}

public zMkZ(int i, int c, ChartProperty p, OZChartItemList pChild, zGkZ colP, bool bDeleteChild)
	: base(i, c, p, pChild, colP, bDeleteChild)
{
}

public override int getChartType()
{
	return x4lbQ;
}
}
