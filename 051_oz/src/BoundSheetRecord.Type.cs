/// <summary>
/// The BOUNDSHEET record: the stream position of the sheet's BOF (patched once the sheet is
/// written), visibility and sheet type, the name's character count and the name as stored (its
/// option byte first).
/// </summary>
internal class BoundSheetRecord
{
    public int xbtcQ;
    public int xZ9bQ;
    public int xdacQ;
    public byte[] xkecQ = new byte[0];

    public int XJzbq()
    {
        return 7 + xkecQ.Length;
    }

    public void write(zQpZ stream)
    {
        stream.recordUInt(xbtcQ);
        stream.recordWord(xZ9bQ);
        stream.recordByte(xdacQ);
        stream.Write(xkecQ, 0, xkecQ.Length);
    }
}
