/// <summary>
/// Holds the needles of one gauge column as child items and reports chart type xZlbQ; the shorter
/// constructor passes true for bDeleteChild.
/// </summary>
internal class GaugeSeries : ChartSeriesShape
{
    public GaugeSeries(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : this(i, c, p, pChild, colP, true)
    {
    }

    public GaugeSeries(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild) : base(i, c, p, pChild, colP, bDeleteChild)
    {
    }

    public override int getChartType()
    {
        return xZlbQ;
    }
}
