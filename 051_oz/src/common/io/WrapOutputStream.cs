/*
 * Adapts a .NET Stream to the java.io OutputStream contract by passing each write, flush and close
 * straight to it, with no buffering here.
 */
using System.IO;
using java.io;

namespace common.io
{
    internal class WrapOutputStream : OutputStream
    {
        private readonly Stream _stream;

        public WrapOutputStream(Stream stream)
            : base()
        {
            this._stream = stream;
        }

        public override void write(byte[] b)
        {
            this._stream.Write(b, 0, b.Length);
        }

        public override void write(byte[] b, int off, int len)
        {
            this._stream.Write(b, off, len);
        }

        public override void write(int b)
        {
            // Only the low 8 bits of b are written because the cast drops the rest; for example,
            // 0x1FF writes 0xFF.
            this._stream.WriteByte((byte)b);
        }

        public override void flush()
        {
            this._stream.Flush();
        }

        public override void close()
        {
            this._stream.Close();
        }
    }
}
