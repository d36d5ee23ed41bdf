/// <summary>
/// Shape holding the bar pieces of one series as its children; it paints and hit-tests them
/// through ChartSeriesShape and reports itself as a bar chart.
/// </summary>
internal class zKkZ : ChartSeriesShape
{

	public zKkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : this(i, c, p, pChild, colP, true)
	{
	}

	public zKkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild) : base(i, c, p, pChild, colP, bDeleteChild)
	{
	}

	public override int getChartType()
	{
		return ChartShape.xSlbQ;
	}

}
