/// <summary>
/// The 8-byte header of an Office drawing record: version and instance, record type, and the
/// length of the body that follows.
/// </summary>
internal class MSOHeader
{
    public int xyacQ;
    public int xzacQ;
    public int xAacQ;

    public static int XJzbq()
    {
        return 8;
    }

    // The split-menu colour record reads the header size under this name.
    public static int GetSize()
    {
        return XJzbq();
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(xyacQ);
        stream.recordWord(xzacQ);
        stream.recordUInt(xAacQ);
    }
}
