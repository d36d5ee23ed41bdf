// The engine's files name a record that writes itself to a stream zxrZ.
global using zxrZ = StreamWritable;
/// <summary>
/// Base for records that serialize themselves into an output stream.
/// </summary>
internal abstract class StreamWritable
{
    public abstract void writeToStream(zRnZ stream);
}
