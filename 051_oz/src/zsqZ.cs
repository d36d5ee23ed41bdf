/// <summary>
/// The FORMAT record from version 32 on: the format index, the character count and the string
/// as stored (its option byte first, then the characters).
/// </summary>
internal class zsqZ
{
    public int xb7bQ;
    public int xmbcQ;
    public byte[] xPGQ = new byte[0];

    public int XJzbq()
    {
        return 4 + xPGQ.Length;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xb7bQ);
        stream.recordWord(xmbcQ);
        stream.Write(xPGQ, 0, xPGQ.Length);
    }
}
