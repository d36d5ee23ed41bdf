/// <summary>
/// The SETUP record: paper size, scale, first page number, fit-to width and height, print flags,
/// resolutions, header and footer margins and the number of copies.
/// </summary>
internal class zHqZ
{
    public int xVtcQ;
    public int xWtcQ;
    public int xXtcQ;
    public int xYtcQ;
    public int xZtcQ;
    public int xZ9bQ;
    public int x1tcQ;
    public int x2tcQ;
    public double x3tcQ;
    public double x4tcQ;
    public int x5tcQ;

    /// <summary>
    /// The record body is 34 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 34;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xVtcQ);
        stream.recordWord(xWtcQ);
        stream.recordWord(xXtcQ);
        stream.recordWord(xYtcQ);
        stream.recordWord(xZtcQ);
        stream.recordWord(xZ9bQ);
        stream.recordWord(x1tcQ);
        stream.recordWord(x2tcQ);
        stream.recordDouble(x3tcQ);
        stream.recordDouble(x4tcQ);
        stream.recordWord(x5tcQ);
    }
}
