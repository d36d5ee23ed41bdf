namespace java.io
{
    /// <summary>
    /// The superclass of the byte input streams: read() gives the next byte as 0..255, or -1 at the
    /// end of the stream. The array reads, skip and available are built on read() unless a subclass
    /// does better.
    /// </summary>
    public abstract class InputStream
    {
        public abstract int read();

        public virtual int read(byte[] b)
        {
            return read(b, 0, b.Length);
        }

        /// <summary>
        /// Reads up to len bytes into b from off. Returns the count read, 0 when len is 0, or -1 when
        /// the stream is at its end before the first byte.
        /// </summary>
        public virtual int read(byte[] b, int off, int len)
        {
            if (len == 0)
            {
                return 0;
            }
            int c = read();
            if (c == -1)
            {
                return -1;
            }
            b[off] = (byte)c;
            int i = 1;
            for (; i < len; i++)
            {
                c = read();
                if (c == -1)
                {
                    break;
                }
                b[off + i] = (byte)c;
            }
            return i;
        }

        /// <summary>
        /// Skips up to n bytes by reading them; returns the count skipped.
        /// </summary>
        public virtual long skip(long n)
        {
            long remaining = n;
            while (remaining > 0)
            {
                if (read() == -1)
                {
                    break;
                }
                remaining--;
            }
            return n > 0 ? n - remaining : 0;
        }

        public virtual int available()
        {
            return 0;
        }

        public virtual void close()
        {
        }

        public virtual void mark(int readlimit)
        {
        }

        public virtual void reset()
        {
            throw new IOException("mark/reset not supported");
        }

        public virtual bool markSupported()
        {
            return false;
        }
    }
}
