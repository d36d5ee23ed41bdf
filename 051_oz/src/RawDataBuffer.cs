/// <summary>
/// The memory a data module's raw data is written to; its bytes stay readable in place.
/// </summary>
internal class RawDataBuffer : java.io.ByteArrayOutputStream
{
    public RawDataBuffer()
    {
    }

    public RawDataBuffer(int size) : base(size)
    {
    }
}
