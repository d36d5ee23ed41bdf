/// <summary>
/// The HEADER or FOOTER text of the older layout: a one-byte length and the text's bytes.
/// </summary>
internal class zJqZ
{
    public int xmbcQ;
    public byte[] xPGQ = new byte[0];

    public int XJzbq()
    {
        return 1 + xPGQ.Length;
    }

    public void write(zQpZ stream)
    {
        stream.recordByte(xmbcQ);
        stream.Write(xPGQ, 0, xPGQ.Length);
    }
}
