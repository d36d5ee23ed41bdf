/// <summary>
/// The GUTS record: the widths of the row and column outline gutters and the outline levels.
/// </summary>
internal class zuqZ
{
    public int xwtcQ;
    public int xxtcQ;
    public int xytcQ;
    public int xztcQ;

    /// <summary>
    /// The record body is 8 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 8;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xwtcQ);
        stream.recordWord(xxtcQ);
        stream.recordWord(xytcQ);
        stream.recordWord(xztcQ);
    }
}
