/// <summary>
/// The DVAL record that heads a sheet's data validations: flags, the input window position, the
/// drop-down object id and the number of DV records that follow.
/// </summary>
internal class zmqZ
{
    public int xZ9bQ;
    public int xMrQ;
    public int xKrbQ;
    public int xitcQ;
    public int xjtcQ;

    /// <summary>
    /// The record body is 18 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 18;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xZ9bQ);
        stream.recordUInt(xMrQ);
        stream.recordUInt(xKrbQ);
        stream.recordUInt(xitcQ);
        stream.recordUInt(xjtcQ);
    }
}
