/// <summary>
/// An Office drawing (Escher) record: a version and an instance, and a body written after the
/// 8-byte header (version and instance, record type, body length).
/// </summary>
internal class MSORecord
{
    protected int version;
    protected int instance;

    public MSORecord(int Version, int Instance)
    {
        version = Version;
        instance = Instance;
    }

    /// <summary>
    /// The version goes in the low 4 bits and the instance in the 12 bits above it.
    /// </summary>
    protected void WriteMSOHeader(int FBT, int Len, zQpZ Stream)
    {
        MSOHeader header = new MSOHeader();
        header.xyacQ = version + (instance << 4);
        header.xzacQ = FBT;
        header.xAacQ = Len;
        header.write(Stream);
    }

    /// <summary>
    /// The whole record, header included.
    /// </summary>
    public virtual int Size()
    {
        return MSOHeader.XJzbq();
    }

    public virtual void Write(zQpZ Stream)
    {
        WriteMSOHeader(0, XKzbq(), Stream);
    }

    /// <summary>
    /// The body length, as the header stores it.
    /// </summary>
    public int XKzbq()
    {
        return Size() - MSOHeader.XJzbq();
    }
}
