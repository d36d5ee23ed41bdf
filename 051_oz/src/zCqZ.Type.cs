/// <summary>
/// The PANE record: the split position (columns and rows for frozen panes), the first visible row
/// and column of the lower and right panes and the active pane.
/// </summary>
internal class zCqZ
{
    public int xMrQ;
    public int xKrbQ;
    public int xHtcQ;
    public int xItcQ;
    public int xJtcQ;

    /// <summary>
    /// The record body is 10 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 10;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xMrQ);
        stream.recordWord(xKrbQ);
        stream.recordWord(xHtcQ);
        stream.recordWord(xItcQ);
        stream.recordWord(xJtcQ);
    }
}
