/// <summary>
/// The FONT record from version 32 on: height in twips, option flags, colour index, weight,
/// escapement, underline, family, character set, a reserved byte, the name's character count and
/// the name as stored (its option byte first).
/// </summary>
internal class zpqZ
{
    public int xDscQ;
    public int xotcQ;
    public int xptcQ;
    public int xqtcQ;
    public int xrtcQ;
    public int xstcQ;
    public int xttcQ;
    public int xutcQ;
    public int xZscQ;
    public int xdacQ;
    public byte[] xkecQ = new byte[0];

    public int XJzbq()
    {
        return 15 + xkecQ.Length;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xDscQ);
        stream.recordWord(xotcQ);
        stream.recordWord(xptcQ);
        stream.recordWord(xqtcQ);
        stream.recordWord(xrtcQ);
        stream.recordByte(xstcQ);
        stream.recordByte(xttcQ);
        stream.recordByte(xutcQ);
        stream.recordByte(xZscQ);
        stream.recordByte(xdacQ);
        stream.Write(xkecQ, 0, xkecQ.Length);
    }
}
