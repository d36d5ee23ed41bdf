/*
 * Wraps a WPF ProgressBar in Swing-style getters and setters under the alias JProgressBar, and
 * touches the bar only inside ViewerContext.InvokeUI callbacks. The getters fill a local inside
 * the callback and return it afterwards, so they depend on the callback having run by then.
 */
global using JProgressBar = z1BZ;

using System.Windows;
using System.Windows.Controls;

/// <summary>
/// A progress bar between a minimum and a maximum; in the indeterminate (infinity) mode it only
/// shows that work goes on.
/// </summary>
internal class z1BZ : UIComponent
{
    private ProgressBar m_bar;

    public z1BZ()
    {
        ViewerContext.InvokeUI(() => m_bar = new ProgressBar());
    }

    public override FrameworkElement getOriginal()
    {
        // A non-null inherited xywdQ is returned in place of the bar.
        if (xywdQ != null)
        {
            return xywdQ;
        }
        return m_bar;
    }

    public void setValue(double value)
    {
        ViewerContext.InvokeUI(() => m_bar.Value = value);
    }

    public double getValue()
    {
        double value = 0;
        ViewerContext.InvokeUI(() => value = m_bar.Value);
        return value;
    }

    public void setMinimum(double value)
    {
        ViewerContext.InvokeUI(() => m_bar.Minimum = value);
    }

    public void setMaximum(double value)
    {
        ViewerContext.InvokeUI(() => m_bar.Maximum = value);
    }

    public double getMaximum()
    {
        double value = 0;
        ViewerContext.InvokeUI(() => value = m_bar.Maximum);
        return value;
    }

    public void setIndeterminate(bool indeterminate)
    {
        ViewerContext.InvokeUI(() => m_bar.IsIndeterminate = indeterminate);
    }

    /// <summary>
    /// Same as setIndeterminate: true makes the bar animate continuously, so Value no longer shows
    /// progress.
    /// </summary>
    public void enableInfinityMode(bool infinity)
    {
        setIndeterminate(infinity);
    }
}
