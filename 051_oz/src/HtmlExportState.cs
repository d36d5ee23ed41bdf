/// <summary>
/// The state an HTML export keeps while it writes its pages: the z-index of the next layer
/// (xNDcQ), the layer counter (xODcQ), the image counter (xPDcQ), the border classes written so
/// far (xQDcQ, eight values each) and the class each layer takes among them (xTDcQ), the style
/// names written (xRDcQ), and which horizontal (left, right, center: xUDcQ) and vertical (top,
/// bottom: xVDcQ) alignment classes are written.
/// </summary>
internal class HtmlExportState
{
    public int xNDcQ = 0;
    public int xODcQ = 0;
    public int xPDcQ = 0;
    public OZList<int[]> xQDcQ = new OZList<int[]>();
    public OZList<string> xRDcQ = new OZList<string>();
    public OZList<int> xTDcQ = new OZList<int>();
    public bool[] xUDcQ = new bool[3];
    public bool[] xVDcQ = new bool[2];
}
