/// <summary>
/// Step graph with a vertical value axis (type 8). Each series is a filled outline that keeps its
/// value up to halfway to the next category and steps there, as the custom graph CombinationChartRenderer draws its
/// step series: with no per-series styles every series takes the chart's own style, 8.
/// </summary>
internal class zOjZ : CombinationChartRenderer
{
    public zOjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
    {
    }
}
