/*
 * Adapts a .NET Stream to the java.io InputStream contract, so code written against InputStream
 * can read from it. Closing the adapter also closes the wrapped stream.
 */
using System.IO;
using java.io;

namespace common.io
{
    internal class WrapInputStream : InputStream
    {
        private readonly Stream _stream;

        public WrapInputStream(Stream stream) :
            base()
        {
            _stream = stream;
        }

        public override int read(byte[] b)
        {
            int n = this._stream.Read(b, 0, b.Length);
            // .NET Read returns 0 at end of stream, but Java callers expect -1, so 0 becomes -1. A
            // zero-length request also returns -1.
            if (n <= 0) n = -1;
            return n;
        }

        public override int read(byte[] b, int off, int len)
        {
            int n = this._stream.Read(b, off, len);
            if (n <= 0) n = -1;
            return n;
        }

        public override int read()
        {
            return this._stream.ReadByte();
        }

        public override void close()
        {
            base.close();
            _stream?.Close();
        }

        public override int available()
        {
            // Reports 1 whatever the wrapped stream holds, so callers must rely on read returning
            // -1 to detect the end.
            return 1;
        }
    }
}
