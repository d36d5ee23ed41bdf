/// <summary>
/// One component placed on the MHT grid (MhtGridWriter): the component, its box (left xJbbQ, top xKbbQ,
/// width xLbbQ, height xMbbQ, moved to the page's place by the writer), the grid lines it spans
/// (columns xzbcQ to xAbcQ, rows xBbcQ to xCbcQ, -1 while unset), its state xDbcQ (0 placed,
/// 1 dropped, 2 drawn as a layer, 3 partly shared), its style key xdccQ and its image file xeccQ.
/// </summary>
internal class MhtCompRange
{
	public OZCBaseComponent xFMcQ;

	public float xJbbQ;
	public float xKbbQ;
	public float xLbbQ;
	public float xMbbQ;

	public int xzbcQ = -1;
	public int xAbcQ = -1;
	public int xBbcQ = -1;
	public int xCbcQ = -1;

	public int xDbcQ;
	public string xdccQ = "";
	public string xeccQ = "";

	public MhtCompRange(OZCBaseComponent comp)
	{
		xFMcQ = comp;
		xJbbQ = (float)comp.getLeft();
		xKbbQ = (float)comp.getTop();
		xLbbQ = (float)comp.getWidth();
		xMbbQ = (float)comp.getHeight();
	}
}
