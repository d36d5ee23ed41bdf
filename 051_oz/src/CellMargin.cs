/// <summary>
/// Holds four integer cell margins, bottom, top, left and right, each zero until set; the setters
/// store any value without checks.
/// </summary>
internal class CellMargin
{
    private int bottom;
    private int top;
    private int left;
    private int right;
    public CellMargin()
    {
        bottom = 0;
        top = 0;
        left = 0;
        right = 0;
    }

    public int GetBottom()
    {
        return bottom;
    }

    public int GetTop()
    {
        return top;
    }

    public int GetLeft()
    {
        return left;
    }

    public int GetRight()
    {
        return right;
    }

    public void SetBottom(int value)
    {
        bottom = value;
    }

    public void SetTop(int value)
    {
        top = value;
    }

    public void SetLeft(int value)
    {
        left = value;
    }

    public void SetRight(int value)
    {
        right = value;
    }
}
