/// <summary>
/// The DIMENSIONS record of a sheet: first used row, last used row plus one, first used column,
/// last used column plus one.
/// </summary>
internal class zlqZ
{
    public int xgtcQ;
    public int xhtcQ;
    public int xetcQ;
    public int xftcQ;
    public int xZscQ;

    /// <summary>
    /// The record body is 14 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 14;
    }

    public void write(zQpZ stream)
    {
        stream.recordUInt(xgtcQ);
        stream.recordUInt(xhtcQ);
        stream.recordWord(xetcQ);
        stream.recordWord(xftcQ);
        stream.recordWord(xZscQ);
    }
}
