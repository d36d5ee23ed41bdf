using System;
using System.IO;
using System.IO.Compression;

/// <summary>
/// Writes bytes zlib-compressed to a Java-style output stream: the two-byte zlib header, the raw
/// deflate data and, when closed, the Adler-32 checksum of the bytes written. InflateInputStream reads it back.
/// </summary>
internal class zDdZ : Stream
{
    private readonly java.io.OutputStream target;
    private readonly Stream targetStream;
    private readonly DeflateStream deflater;
    private uint adlerA = 1;
    private uint adlerB;
    private bool closed;

    public zDdZ(java.io.OutputStream output)
    {
        target = output;
        targetStream = new java.io.WrapStream(output);
        targetStream.WriteByte(0x78);
        targetStream.WriteByte(0x9C);
        deflater = new DeflateStream(targetStream, CompressionMode.Compress, true);
    }

    public override bool CanRead { get { return false; } }
    public override bool CanSeek { get { return false; } }
    public override bool CanWrite { get { return !closed; } }
    public override long Length { get { throw new NotSupportedException(); } }

    public override long Position
    {
        get { throw new NotSupportedException(); }
        set { throw new NotSupportedException(); }
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        for (int i = offset; i < offset + count; i++)
        {
            adlerA = (adlerA + buffer[i]) % 65521;
            adlerB = (adlerB + adlerA) % 65521;
        }
        deflater.Write(buffer, offset, count);
    }

    public override void Flush()
    {
        deflater.Flush();
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        throw new NotSupportedException();
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        throw new NotSupportedException();
    }

    public override void SetLength(long value)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Ends the deflate data and writes the checksum; the target stays open.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && !closed)
        {
            closed = true;
            deflater.Dispose();
            uint adler = (adlerB << 16) | adlerA;
            target.write((int)(adler >> 24) & 0xFF);
            target.write((int)(adler >> 16) & 0xFF);
            target.write((int)(adler >> 8) & 0xFF);
            target.write((int)adler & 0xFF);
        }
        base.Dispose(disposing);
    }
}
