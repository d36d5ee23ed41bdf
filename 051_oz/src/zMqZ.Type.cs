/// <summary>
/// The WINDOW2 record of a sheet: display flags, the top row and left column, the header colour and
/// the page break preview and normal zoom.
/// </summary>
internal class zMqZ
{
    public int xZ9bQ;
    public int xHtcQ;
    public int xItcQ;
    public int xcucQ;
    public int xducQ;
    public int xeucQ;

    /// <summary>
    /// The record body is 18 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 18;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xZ9bQ);
        stream.recordWord(xHtcQ);
        stream.recordWord(xItcQ);
        stream.recordWord(xcucQ);
        stream.recordWord(0);
        stream.recordWord(xducQ);
        stream.recordWord(xeucQ);
        stream.recordUInt(0);
    }
}
