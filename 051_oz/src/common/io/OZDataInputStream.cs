using System;
using java.io;

namespace common.io
{
    /// <summary>
    /// Adapts a ByteArrayStream to the InputStream interface. Reads go straight to the ByteArrayStream without any
    /// buffering of their own.
    /// </summary>
    internal class OZDataInputStream : InputStream
    {

        public ByteArrayStream getInput()
        {
            return input;
        }


        protected ByteArrayStream input;

        public OZDataInputStream(ByteArrayStream input)
        {
            this.input = input;
        }

        public override int read()
        {
            lock (this)
            {
                // Returns -1 at the end of the data, following the InputStream convention.
                if (available() < 1)
                {
                    return -1;
                }
                return input.readByte();
            }
        }

        public override int read(byte[] b, int off, int len)
        {
            lock (this)
            {
                if (b == null)
                {
                    throw new NullReferenceException();
                }
                else if (off < 0 || off > b.Length || len < 0
                        || off + len > b.Length || off + len < 0)
                {
                    throw new IndexOutOfRangeException();
                }
                return input.readBytes(b, off, len);
            }
        }

        public override long skip(long n)
        {
            int result = input.skip((int)n);
            return result;
        }

        /// <summary>
        /// mark and reset are not available on this stream.
        /// </summary>
        public override bool markSupported()
        {
            return false;
        }

        public override int available()
        {
            int result = input.available();
            return result;
        }

        /// <summary>
        /// Does nothing, so the wrapped ByteArrayStream stays open. Whoever created it still owns it.
        /// </summary>
        public override void close()
        {
        }
    }
}
