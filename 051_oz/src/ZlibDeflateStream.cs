// The engine's files name the deflater zbDZ and the inflater zhDZ.
global using zbDZ = ICSharpCode.SharpZipLib.Zip.Compression.Deflater;
global using zhDZ = ICSharpCode.SharpZipLib.Zip.Compression.Inflater;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

/// <summary>
/// Compresses what is written to it (deflate) into the stream under it; Close writes the last
/// block. Without a deflater of its own it writes the zlib format at the default level.
/// </summary>
internal class ZlibDeflateStream : DeflaterOutputStream
{
    public ZlibDeflateStream(System.IO.Stream stream) : base(stream, new Deflater(Deflater.DEFAULT_COMPRESSION, false))
    {
    }

    public ZlibDeflateStream(System.IO.Stream stream, Deflater deflater) : base(stream, deflater)
    {
    }

    public ZlibDeflateStream(java.io.OutputStream stream) : this(new java.io.WrapStream(stream))
    {
    }

    public void write(byte[] b, int off, int len)
    {
        Write(b, off, len);
    }
}

/// <summary>
/// The deflater's compression strategies.
/// </summary>
internal static class zgDZ
{
    public const DeflateStrategy x2rbQ = DeflateStrategy.Default;
}
