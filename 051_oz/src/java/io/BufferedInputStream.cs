/*
 * Serves reads from buf and refills it from the wrapped stream only when pos reaches count; large
 * reads with no mark skip the buffer. mark records pos, and fill then keeps the bytes from markpos
 * on, sliding them to the front or growing the array up to marklimit, so reset can return there.
 * Once the buffer is full and at least marklimit long, fill drops the mark and reset throws.
 */
using System;

namespace java.io
{
    /// <summary>
    /// Reads its source through a buffer, so small reads do not each reach the source; mark and
    /// reset work within the buffered bytes.
    /// </summary>
    public class BufferedInputStream : FilterInputStream
    {
        /// <summary>
        /// Valid bytes are buf[0..count) and pos is the next one to hand out; markpos is -1 while
        /// no mark is kept.
        /// </summary>
        protected byte[] buf;
        protected int count;
        protected int pos;
        protected int markpos = -1;
        protected int marklimit;

        public BufferedInputStream(InputStream @in) : this(@in, 8192)
        {
        }

        public BufferedInputStream(InputStream @in, int size) : base(@in)
        {
            if (size <= 0)
            {
                throw new ArgumentException("Buffer size <= 0");
            }
            buf = new byte[size];
        }

        /// <summary>
        /// Refills the buffer, keeping the marked bytes while the mark is within its limit.
        /// </summary>
        private void fill()
        {
            if (markpos < 0)
            {
                pos = 0;
            }
            else if (pos >= buf.Length)
            {
                // The buffer is full and the mark is past its start, so the marked bytes slide to
                // the front. Example: pos 8192 and markpos 8000 give sz 192, so pos restarts at
                // 192 and markpos at 0.
                if (markpos > 0)
                {
                    int sz = pos - markpos;
                    Array.Copy(buf, markpos, buf, 0, sz);
                    pos = sz;
                    markpos = 0;
                }
                else if (buf.Length >= marklimit)
                {
                    // The mark is at 0 and the buffer already holds at least marklimit bytes, so
                    // the mark is dropped and the buffer restarts empty.
                    markpos = -1;
                    pos = 0;
                }
                else
                {
                    // Grows toward marklimit and keeps the first pos bytes: with 8192 bytes and
                    // marklimit 20000, the new array has min(16384, 20000) = 16384 bytes.
                    int nsz = Math.Min(pos * 2, marklimit);
                    byte[] nbuf = new byte[nsz];
                    Array.Copy(buf, 0, nbuf, 0, pos);
                    buf = nbuf;
                }
            }
            // count is set to pos first, so a read that returns 0 or -1 adds no bytes and callers
            // see the end.
            count = pos;
            int n = _in.read(buf, pos, buf.Length - pos);
            if (n > 0)
            {
                count = n + pos;
            }
        }

        public override int read()
        {
            if (pos >= count)
            {
                fill();
                if (pos >= count)
                {
                    return -1;
                }
            }
            return buf[pos++] & 0xff;
        }

        private int read1(byte[] b, int off, int len)
        {
            int avail = count - pos;
            if (avail <= 0)
            {
                // A read at least as large as the buffer, with no mark to keep, goes straight into
                // b and avoids a copy.
                if (len >= buf.Length && markpos < 0)
                {
                    return _in.read(b, off, len);
                }
                fill();
                avail = count - pos;
                if (avail <= 0)
                {
                    return -1;
                }
            }
            int cnt = (avail < len) ? avail : len;
            Array.Copy(buf, pos, b, off, cnt);
            pos += cnt;
            return cnt;
        }

        /// <summary>
        /// Reads until len bytes have come or the source has no more available without blocking.
        /// </summary>
        public override int read(byte[] b, int off, int len)
        {
            if (len == 0)
            {
                return 0;
            }
            int n = 0;
            for (;;)
            {
                int nread = read1(b, off + n, len - n);
                if (nread <= 0)
                {
                    return (n == 0) ? nread : n;
                }
                n += nread;
                if (n >= len)
                {
                    return n;
                }
                // After a partial read, stops when the source reports nothing available rather
                // than waiting for more.
                if (_in != null && _in.available() <= 0)
                {
                    return n;
                }
            }
        }

        public override long skip(long n)
        {
            if (n <= 0)
            {
                return 0;
            }
            long avail = count - pos;
            if (avail <= 0)
            {
                // Without a mark the source skips directly; with one, fill keeps the marked bytes
                // and only buffered bytes are skipped.
                if (markpos < 0)
                {
                    return _in.skip(n);
                }
                fill();
                avail = count - pos;
                if (avail <= 0)
                {
                    return 0;
                }
            }
            long skipped = (avail < n) ? avail : n;
            pos += (int)skipped;
            return skipped;
        }

        public override int available()
        {
            return (count - pos) + _in.available();
        }

        public override void mark(int readlimit)
        {
            marklimit = readlimit;
            markpos = pos;
        }

        public override void reset()
        {
            if (markpos < 0)
            {
                throw new IOException("Resetting to invalid mark");
            }
            pos = markpos;
        }

        public override bool markSupported()
        {
            return true;
        }

        public override void close()
        {
            if (_in != null)
            {
                _in.close();
            }
        }
    }
}
