/// <summary>
/// The SELECTION record: the pane, the active cell, the index of the active range and one selected
/// range (rows, then columns).
/// </summary>
internal class zGqZ
{
    public int xQtcQ;
    public int xRtcQ;
    public int xStcQ;
    public int xTtcQ;
    public int xUtcQ;
    public int x86bQ;
    public int x96bQ;
    public int xh5bQ;
    public int xi5bQ;

    /// <summary>
    /// The record body is 15 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 15;
    }

    public void write(zQpZ stream)
    {
        stream.recordByte(xQtcQ);
        stream.recordWord(xRtcQ);
        stream.recordWord(xStcQ);
        stream.recordWord(xTtcQ);
        stream.recordWord(xUtcQ);
        stream.recordWord(x86bQ);
        stream.recordWord(x96bQ);
        stream.recordByte(xh5bQ);
        stream.recordByte(xi5bQ);
    }
}
