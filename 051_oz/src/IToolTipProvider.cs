internal interface IToolTipProvider
{
    /// <summary>
    /// Supplies a tooltip, hit-tests it, and returns its chart data point.
    /// </summary>
    string getToolTip();
    bool containsToolTip(double X, double Y);
    bool checkToolTipInRect(zbjZ rect);
    bool removal();
    ChartDataPoint getData();
}
