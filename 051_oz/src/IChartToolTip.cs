/// <summary>
/// A chart piece that carries a data point and shows its tooltip: hit tests by point and by
/// rectangle, the data point and its tooltip text.
/// </summary>
internal interface IChartToolTip
{
    bool containsToolTip(double X, double Y);

    bool checkToolTipInRect(zbjZ rect);

    ChartDataPoint getData();

    string getToolTip();
}
