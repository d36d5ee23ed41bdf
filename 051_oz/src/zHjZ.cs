/// <summary>
/// Step graph with a horizontal value axis (type 508). Each series is a filled outline that keeps
/// its value up to halfway to the next category and steps there, as the horizontal custom graph
/// zFjZ draws its step series: with no per-series styles every series takes the chart's own style,
/// 508, that is style 8.
/// </summary>
internal class zHjZ : zFjZ
{
    public zHjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
    {
    }
}
