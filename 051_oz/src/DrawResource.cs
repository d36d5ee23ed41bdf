/// <summary>
/// Plain record filled by ResourceCommand.read: pen color, width and options for the 'P' command,
/// and font name, color, size, style and width scale for 'n'.
/// </summary>
class DrawResource
{
	public int opCode;
	public int color;
	public float lineWidth;
	public int penOption1;
	public int penOption2;
	public string fontName;
	public float fontSize;
	public bool bold;
	public bool italic;
	public float fontScaleX;

	public DrawResource()
	{
		opCode = 0;
		color = 0;
		lineWidth = 0;
		penOption1 = 0;
		penOption2 = 0;
		fontName = "";
		fontSize = 0;
		bold = false;
		italic = false;
	}
}
