/// <summary>
/// The DEFAULTROWHEIGHT record: option flags and the default row height in twips.
/// </summary>
internal class zkqZ
{
    public int xZ9bQ;
    public int xDscQ;

    /// <summary>
    /// The record body is 4 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 4;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xZ9bQ);
        stream.recordWord(xDscQ);
    }
}
