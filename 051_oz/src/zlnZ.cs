/// <summary>
/// Per-item draw state; init resets everything except usedType and xmlInnerText.
/// </summary>
internal class zlnZ
{
	public string usedType = "";
	public bool isSpringText = false;
	public int Optional = -1;
	public string objName = "";
	public z9lZ dDraw = null;
	public bool getNextRow = false;
	public bool printRowEnd = false;
	public string xmlInnerText = "";
	public int findoffset = -1;
	public zlnZ()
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
	}
}
