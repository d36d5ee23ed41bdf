/// <summary>
/// The HEADER or FOOTER text from version 32 on: the character count and the text as stored (its
/// option byte first).
/// </summary>
internal class zIqZ
{
    public int xmbcQ;
    public byte[] xPGQ = new byte[0];

    public int XJzbq()
    {
        return 2 + xPGQ.Length;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xmbcQ);
        stream.Write(xPGQ, 0, xPGQ.Length);
    }
}
