/// <summary>
/// The COUNTRY record: the default country index and the country of the system settings.
/// </summary>
internal class zjqZ
{
    public int xctcQ;
    public int xdtcQ;

    /// <summary>
    /// The record body is 4 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 4;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xctcQ);
        stream.recordWord(xdtcQ);
    }
}
