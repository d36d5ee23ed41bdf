/// <summary>
/// A tooltip-only chart piece: it carries a data point and its tooltip text; subclasses say where
/// it is hit.
/// </summary>
internal abstract class zykZ : IChartToolTip
{
    protected ChartDataPoint data;

    public zykZ(ChartDataPoint c)
    {
        data = c;
    }

    public abstract bool containsToolTip(double X, double Y);

    public abstract bool checkToolTipInRect(zbjZ rect);

    public ChartDataPoint getData()
    {
        return data;
    }

    public virtual string getToolTip()
    {
        if (data != null)
        {
            return data.getToolTip();
        }
        return "";
    }
}
