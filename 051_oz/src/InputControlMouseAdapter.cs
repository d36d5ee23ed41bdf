using System.Windows.Input;
using oz.viewer.view;

/// <summary>
/// Mouse listener of an on-page input control: presses and releases of both buttons on the control
/// go on to the report view, as if they fell on the page under it.
/// </summary>
internal class InputControlMouseAdapter
{
    private readonly OZCViewerReportView reportView;

    public InputControlMouseAdapter(OZCViewerReportView pWnd, IInputControl control, zUmZ aComp)
    {
        this.reportView = pWnd;
    }

    public void mouseLPressed(object sender, MouseButtonEventArgs e)
    {
        reportView.mousePressedL(sender, e);
    }

    public void mouseLReleased(object sender, MouseButtonEventArgs e)
    {
        reportView.mouseReleasedL(sender, e);
    }

    public void mouseRPressed(object sender, MouseButtonEventArgs e)
    {
        reportView.mousePressedR(sender, e);
    }

    public void mouseRReleased(object sender, MouseButtonEventArgs e)
    {
        reportView.mouseReleasedR(sender, e);
    }
}
