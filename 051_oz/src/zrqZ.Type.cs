/// <summary>
/// The FORMAT record of the older layout: the format index, a one-byte length and the format
/// string's bytes.
/// </summary>
internal class zrqZ
{
    public int xb7bQ;
    public int xmbcQ;
    public byte[] xPGQ = new byte[0];

    public int XJzbq()
    {
        return 3 + xPGQ.Length;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xb7bQ);
        stream.recordByte(xmbcQ);
        stream.Write(xPGQ, 0, xPGQ.Length);
    }
}
