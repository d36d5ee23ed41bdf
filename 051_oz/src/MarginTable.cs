using System.Collections.Generic;

/// <summary>
/// The page margins of a sheet: one per side (1 left, 2 top, 4 right, 8 bottom) and the header and
/// footer margins; a margin never set reads as the default the caller gives.
/// </summary>
internal class MarginTable
{
    private readonly Dictionary<int, double> margins = new Dictionary<int, double>();
    private double? headerMargin;
    private double? footerMargin;

    public void SetMargin(int direction, double value)
    {
        margins[direction] = value;
    }

    public double GetMargin(int direction, double defaultValue)
    {
        double value;
        return margins.TryGetValue(direction, out value) ? value : defaultValue;
    }

    public void SetHeaderMargin(double value)
    {
        headerMargin = value;
    }

    public double GetHeaderMargin(double defaultValue)
    {
        return headerMargin ?? defaultValue;
    }

    public void SetFooterMargin(double value)
    {
        footerMargin = value;
    }

    public double GetFooterMargin(double defaultValue)
    {
        return footerMargin ?? defaultValue;
    }

    public void Clear()
    {
        margins.Clear();
        headerMargin = null;
        footerMargin = null;
    }
}
