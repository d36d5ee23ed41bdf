/*
 * Turns a Java input stream into a read-only, forward-only stream of inflated bytes. The
 * constructor reads the first two bytes. If they form a zlib header they are consumed; otherwise
 * PrefixedStream hands them back ahead of the rest, so the DeflateStream sees the data from its
 * first byte. All reads go through the DeflateStream. Seeking, length, position and writes throw
 * NotSupportedException.
 */
using System;
using System.IO;
using System.IO.Compression;

/// <summary>
/// Reads the inflated bytes of zlib-compressed page and file data (compressed files above version
/// 3013). The two-byte zlib header is passed over when present; the data is then raw deflate.
/// </summary>
internal class InflateInputStream : Stream
{
    private readonly Stream source;
    private readonly DeflateStream inflater;

    public InflateInputStream(java.io.InputStream input)
    {
        source = new BufferedStream(new java.io.WrapStream(input));
        int cmf = source.ReadByte();
        int flg = source.ReadByte();
        // A zlib header has compression method 8 in the low four bits of its first byte, and its
        // two bytes read as one big-endian number are a multiple of 31. For 0x78 0x9C, 0x78 & 0x0F
        // is 8 and 0x789C is 30876, which is 31 × 996. A -1 from an ended stream fails the check.
        bool zlibHeader = cmf >= 0 && flg >= 0 && (cmf & 0x0F) == 8 && ((cmf << 8) | flg) % 31 == 0;
        if (!zlibHeader)
        {
            // The prefix length counts only bytes that were really read: 0 when the stream was
            // empty, 1 when it ended after one byte, and otherwise 2. This way a -1 never enters
            // the data.
            source = new PrefixedStream(new byte[] { (byte)cmf, (byte)flg }, cmf < 0 ? 0 : flg < 0 ? 1 : 2, source);
        }
        // DeflateStream takes raw deflate, so the zlib header must already be gone at this point.
        inflater = new DeflateStream(source, CompressionMode.Decompress);
    }

    public override bool CanRead { get { return true; } }
    public override bool CanSeek { get { return false; } }
    public override bool CanWrite { get { return false; } }
    public override long Length { get { throw new NotSupportedException(); } }

    public override long Position
    {
        get { throw new NotSupportedException(); }
        set { throw new NotSupportedException(); }
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        return inflater.Read(buffer, offset, count);
    }

    public override void Flush()
    {
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        throw new NotSupportedException();
    }

    public override void SetLength(long value)
    {
        throw new NotSupportedException();
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        throw new NotSupportedException();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Made without leaveOpen, the DeflateStream also disposes the stream it reads from.
            inflater.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>Gives back the bytes already read off the source before the rest of it.</summary>
    private sealed class PrefixedStream : Stream
    {
        private readonly byte[] prefix;
        private readonly int prefixLength;
        private readonly Stream rest;
        private int position;

        public PrefixedStream(byte[] prefix, int prefixLength, Stream rest)
        {
            this.prefix = prefix;
            this.prefixLength = prefixLength;
            this.rest = rest;
        }

        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return false; } }
        public override long Length { get { throw new NotSupportedException(); } }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (position < prefixLength && count > 0)
            {
                // This read may return fewer bytes than asked even when more follow in rest, and
                // callers of Stream.Read must accept such short reads.
                int n = Math.Min(count, prefixLength - position);
                Array.Copy(prefix, position, buffer, offset, n);
                position += n;
                return n;
            }
            return rest.Read(buffer, offset, count);
        }

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }
    }
}
