global using OleControl = zDBZ;
global using OZCApplet = zDBZ;
global using ViewerControl = zDBZ;
global using OZReportControl = zDBZ;

/// <summary>
/// The panel that hosts the viewer and hands it its parameters by name (an applet's PARAM tags,
/// the embedding control's parameter table): getParameter answers "" or null for a name it does
/// not hold.
/// </summary>
internal abstract class zDBZ : UIPanel
{
    internal abstract string getParameter(string name);
}
