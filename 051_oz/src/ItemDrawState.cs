/// <summary>
/// Per-item draw state; init resets everything except usedType and xmlInnerText.
/// </summary>
internal class ItemDrawState
{
	public string usedType = "";
	public bool isSpringText = false;
	public int Optional = -1;
	public string objName = "";
	public OZCBaseComponent dDraw = null;
	public bool getNextRow = false;
	public bool printRowEnd = false;
	public string xmlInnerText = "";
	public int findoffset = -1;
	// The state of a group label while the report is bound: its name (xqQ) and group (xO1bQ),
	// the group index and caption last printed, whether the caption changed, the cell it was last
	// drawn in (merged cells grow it), and the page it was last printed on.
	public string xqQ = "";
	public string xO1bQ = "";
	public int xN1bQ = -1;
	public string xL1bQ;
	public bool xM1bQ;
	public bool xQ1bQ;
	public bool xR1bQ;
	public int xwSbQ = -1;
	public OZCBaseComponent xP1bQ { get => dDraw; set => dDraw = value; }
	public ItemDrawState()
	{
		this.init();
	}
	public void init()
	{
		dDraw = null;
		objName = "#$OZ$%";
		isSpringText = false;
		Optional = -1;
		getNextRow = false;
		printRowEnd = false;
		findoffset = -1;
		xN1bQ = -1;
		xL1bQ = null;
		xM1bQ = false;
		xQ1bQ = false;
		xR1bQ = false;
		xwSbQ = -1;
	}
}
