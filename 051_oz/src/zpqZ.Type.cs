/// <summary>
/// The FONT record from version 32 on: height in twips, option flags, colour index, weight,
/// escapement, underline, family, character set, a reserved byte, the name's character count and
/// the name as stored (its option byte first, then two bytes a character); the stored buffer may run
/// on past the name, and the record carries the name alone.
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
        return 15 + NameLength();
    }

    private int NameLength()
    {
        return System.Math.Min(xkecQ.Length, 1 + 2 * xdacQ);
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
        stream.Write(xkecQ, 0, NameLength());
    }
}
