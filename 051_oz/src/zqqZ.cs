/// <summary>
/// The FONT record of the older layout: height in twips, option flags, colour index, normal
/// weight, no escapement or underline, default family and character set, then the name with a
/// one-byte length.
/// </summary>
internal class zqqZ
{
    public int xDscQ;
    public int xotcQ;
    public int xptcQ;
    public int xdacQ;
    public byte[] xkecQ = new byte[0];

    public int XJzbq()
    {
        return 15 + xdacQ;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xDscQ);
        stream.recordWord(xotcQ);
        stream.recordWord(xptcQ);
        stream.recordWord(400);
        stream.recordWord(0);
        stream.recordByte(0);
        stream.recordByte(0);
        stream.recordByte(0);
        stream.recordByte(0);
        stream.recordByte(xdacQ);
        stream.Write(xkecQ, 0, xdacQ);
    }
}
