/// <summary>
/// The WINDOW1 record: the workbook window position and size, its display flags, the active and
/// first visible tab, the selected tab count and the tab bar ratio.
/// </summary>
internal class zLqZ
{
    public int xAscQ;
    public int xBscQ;
    public int xCscQ;
    public int xDscQ;
    public int xZ9bQ;
    public int x8tcQ;
    public int x9tcQ;
    public int xaucQ;
    public int xbucQ;

    /// <summary>
    /// The record body is 18 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 18;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xAscQ);
        stream.recordWord(xBscQ);
        stream.recordWord(xCscQ);
        stream.recordWord(xDscQ);
        stream.recordWord(xZ9bQ);
        stream.recordWord(x8tcQ);
        stream.recordWord(x9tcQ);
        stream.recordWord(xaucQ);
        stream.recordWord(xbucQ);
    }
}
