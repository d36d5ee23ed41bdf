/// <summary>
/// The common object data (ftCmo) of an OBJ record: object type, object id and option flags,
/// followed by twelve reserved bytes.
/// </summary>
internal class zcqZ
{
    public int xXscQ;
    public int xYscQ;
    public int xZ9bQ;

    /// <summary>
    /// The record body is 18 bytes.
    /// </summary>
    public int XJzbq()
    {
        return 18;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xXscQ);
        stream.recordWord(xYscQ);
        stream.recordWord(xZ9bQ);
        stream.recordUInt(0);
        stream.recordUInt(0);
        stream.recordUInt(0);
    }

    /// <summary>
    /// Clears the fields so the same instance can be filled for the next object.
    /// </summary>
    public void init()
    {
        xXscQ = 0;
        xYscQ = 0;
        xZ9bQ = 0;
    }
}
