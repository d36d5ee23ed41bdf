/// <summary>
/// The FILESHARING record: the read-only recommendation, the hash of the write password, and the
/// name of the user who set it (a count, and an option byte when the name is not empty; the writer
/// keeps it empty).
/// </summary>
internal class zoqZ
{
    public int xaIQ;
    public int xmtcQ;
    public int xntcQ;
    public int xeacQ;

    public int XJzbq()
    {
        return xntcQ > 0 ? 7 : 6;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xaIQ);
        stream.recordWord(xmtcQ);
        stream.recordWord(xntcQ);
        if (xntcQ > 0) stream.recordByte(xeacQ);
    }
}
