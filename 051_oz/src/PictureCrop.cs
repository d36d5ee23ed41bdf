/// <summary>
/// The crop of a picture in a spreadsheet drawing, in thousandths of a percent of each side: top,
/// bottom, left and right; 0 keeps the whole picture.
/// </summary>
internal class PictureCrop
{
    private int top;
    private int bottom;
    private int left;
    private int right;

    public void SetTop(int value)
    {
        top = value;
    }

    public void SetBottom(int value)
    {
        bottom = value;
    }

    public void SetLeft(int value)
    {
        left = value;
    }

    public void SetRight(int value)
    {
        right = value;
    }

    public int X1Fbq()
    {
        return top;
    }

    public int XVFbq()
    {
        return bottom;
    }

    public int XYFbq()
    {
        return left;
    }

    public int XZFbq()
    {
        return right;
    }
}
