global using OleControl = OZCApplet;
global using ViewerControl = OZCApplet;
global using OZReportControl = OZCApplet;

/// <summary>
/// The panel that hosts the viewer and hands it its parameters by name (an applet's PARAM tags,
/// the embedding control's parameter table): getParameter answers "" or null for a name it does
/// not hold.
/// </summary>
internal abstract class OZCApplet : UIPanel
{
    internal abstract string getParameter(string name);
}
