/// <summary>
/// The COLINFO record: a column range with its width, cell format and flags (hidden, custom width,
/// outline level, collapsed).
/// </summary>
internal class ziqZ
{
    public int xh5bQ;
    public int xi5bQ;
    public int xCscQ;
    public int x3scQ;
    public int xZ9bQ;

    /// <summary>
    /// The record body is 12 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 12;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xh5bQ);
        stream.recordWord(xi5bQ);
        stream.recordWord(xCscQ);
        stream.recordWord(x3scQ);
        stream.recordWord(xZ9bQ);
        stream.recordWord(0);
    }
}
