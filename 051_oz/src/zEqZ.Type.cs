/// <summary>
/// The ROW record: the row index, its first and last-plus-one used columns, its height in twips,
/// its option flags and its cell format.
/// </summary>
internal class zEqZ
{
    public int xb7bQ;
    public int xgtcQ;
    public int xhtcQ;
    public int xDscQ;
    public int xZ9bQ;
    public int x3scQ;

    /// <summary>
    /// The record body is 16 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 16;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xb7bQ);
        stream.recordWord(xgtcQ);
        stream.recordWord(xhtcQ);
        stream.recordWord(xDscQ);
        stream.recordWord(0);
        stream.recordWord(0);
        stream.recordWord(xZ9bQ);
        stream.recordWord(x3scQ);
    }
}
