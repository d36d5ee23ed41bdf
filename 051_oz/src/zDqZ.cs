/// <summary>
/// The RECALCID record: the repeated record id, its future-record flags and the build number of the
/// calculation engine.
/// </summary>
internal class zDqZ
{
    public int xKtcQ;
    public int xZscQ;
    public int xLtcQ;

    /// <summary>
    /// The record body is 8 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 8;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xKtcQ);
        stream.recordWord(xZscQ);
        stream.recordUInt(xLtcQ);
    }
}
