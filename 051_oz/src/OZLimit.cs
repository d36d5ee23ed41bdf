/// <summary>
/// Tracks a rectangle's top, bottom, left and right edges, plus maxHeight and maxWidth. setTop,
/// setLeft and setLimitTop raise these two limits whenever a new top or left value goes past them.
/// </summary>
class OZLimit
{
	private double top;   //上の位置
	private double bottom;   //下の位置
	private double left;  //左の表示位置
	private double right;  //表示右の位置
	private double maxWidth;   //テーブル領域（横）
	private double maxHeight;   //テーブル領域（縦）

	public OZLimit()
		: this(0, 0)
	{
	}
	public OZLimit(double t, double b)
	{
		top = t;
		bottom = b;
	}
	public double getTop()
	{
		return top;
	}
	public void setTop(double t)
	{
		top = t;
		// With maxHeight 100, setTop(120) raises it to 120, while setTop(80) leaves it at 100;
		// setMaxHeight sets it directly, even to a lower value.
		if (top > maxHeight)
			maxHeight = top;
	}
	public void setMaxHeight(double h)
	{
		maxHeight = h;
	}
	public double Xmabq()
	{
		return maxHeight;
	}
	public double getLeft()
	{
		return left;
	}
	public void setLeft(double l)
	{
		left = l;
		if (left > maxWidth)
			maxWidth = left;
	}
	public void setMaxWidth(double w)
	{
		maxWidth = w;
	}
	public double Xnabq()
	{
		return maxWidth;
	}
	public double Xoabq()
	{
		return right;
	}
	public void setRight(double r)
	{
		right = r;
	}
	public double Xkabq()
	{
		return bottom;
	}
	public void setBottom(double b)
	{
		bottom = b;
	}
	public double Xlabq()
	{
		return bottom - top;
	}
	public double getWidth()
	{
		return right - left;
	}
	public void setLimitTop(double t)
	{
		// Top only grows here: with top 30, t 20 keeps 30 and t 40 gives 40.
		if (top < t)
			top = t;

		if (top > maxHeight)
			maxHeight = top;
	}

	// The names the cross-tab reads the bottom, right and height by.
	public double getBottom() { return Xkabq(); }
	public double getRight() { return Xoabq(); }
	public double getHeight() { return Xlabq(); }
}
