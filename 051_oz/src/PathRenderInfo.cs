/*
 * Holds the render type, ratio, pen thickness and frame text attached to a PathRecord. A new
 * instance starts with zero numbers and an empty frame string, and PathRecord.Clone copies a whole
 * instance through Clone.
 */
using System.Windows;
internal class PathRenderInfo
{
	private int renderType;

	private float ratio;

	private float penThickness;

	private string frameInfo;

	public PathRenderInfo()
	{
		renderType = 0;
		ratio = 0f;
		penThickness = 0f;
		frameInfo = "";
	}

	public int getRenderType()
	{
		return renderType;
	}

	public void setRenderType(int b)
	{
		renderType = b;
	}

	public float getRatio()
	{
		return ratio;
	}

	public void setRatio(float b)
	{
		ratio = b;
	}

	public float getPenThickness()
	{
		return penThickness;
	}

	public void setPenThickness(float b)
	{
		penThickness = b;
	}

	public string getFrameInfo()
	{
		return frameInfo;
	}

	public void setFrameInfo(string str)
	{
		frameInfo = str;
	}

	/// <summary>
	/// The engine's files read the pen thickness, ratio and render type under these names.
	/// </summary>
	public float Xbycq()
	{
		return penThickness;
	}

	public float Xcycq()
	{
		return ratio;
	}

	public int Xdycq()
	{
		return renderType;
	}

	/// <summary>
	/// Copies all four fields from src. The string is shared by reference, which is harmless
	/// because .NET strings cannot be changed.
	/// </summary>
	public void Clone(PathRenderInfo src)
	{
		renderType = src.renderType;
		ratio = src.ratio;
		frameInfo = src.frameInfo;
		penThickness = src.penThickness;
	}
}
