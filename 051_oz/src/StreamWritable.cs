/// <summary>
/// Base for types that write their own binary form into an OZStreamBase.
/// </summary>
internal abstract class StreamWritable
{
    public abstract void writeToStream(OZStreamBase stream);
}
