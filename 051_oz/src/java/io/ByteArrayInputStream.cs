/*
 * Hands out bytes of buf from pos up to the end index count, moving pos forward. mark saves pos in
 * _mark and reset restores it, ignoring any read-ahead limit, so reset may be called any number of
 * times.
 */
using System;

namespace java.io
{
    /// <summary>
    /// Reads from a byte array, from offset up to offset + length. mark() remembers the position and
    /// reset() returns to it (to the start offset when nothing was marked).
    /// </summary>
    public class ByteArrayInputStream : InputStream
    {
        protected byte[] buf;
        protected int pos;
        protected int _mark;
        protected int count;

        public ByteArrayInputStream(byte[] buf) : this(buf, 0, buf.Length)
        {
        }

        public ByteArrayInputStream(byte[] buf, int offset, int length)
        {
            this.buf = buf;
            this.pos = offset;
            // count is an end index clamped to the array: a 10-byte buf with offset 4 and length
            // 100 gives count 10.
            this.count = Math.Min(offset + length, buf.Length);
            this._mark = offset;
        }

        public override int read()
        {
            return (pos < count) ? (buf[pos++] & 0xff) : -1;
        }

        public override int read(byte[] b, int off, int len)
        {
            if (pos >= count)
            {
                return -1;
            }
            int avail = count - pos;
            if (len > avail)
            {
                len = avail;
            }
            // Reached only when len was zero or negative, because pos < count here.
            if (len <= 0)
            {
                return 0;
            }
            Array.Copy(buf, pos, b, off, len);
            pos += len;
            return len;
        }

        public override long skip(long n)
        {
            // Skips at most the bytes left and never goes back: with count 10 and pos 7, n of 5
            // skips 3, and a negative n skips 0.
            long k = count - pos;
            if (n < k)
            {
                k = n < 0 ? 0 : n;
            }
            pos += (int)k;
            return k;
        }

        public override int available()
        {
            return count - pos;
        }

        public override bool markSupported()
        {
            return true;
        }

        public override void mark(int readAheadLimit)
        {
            _mark = pos;
        }

        public override void reset()
        {
            pos = _mark;
        }
    }
}
