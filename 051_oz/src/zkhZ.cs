/// <summary>
/// The memory a data module's raw data is written to; its bytes stay readable in place.
/// </summary>
internal class zkhZ : java.io.ByteArrayOutputStream
{
    public zkhZ()
    {
    }

    public zkhZ(int size) : base(size)
    {
    }
}
