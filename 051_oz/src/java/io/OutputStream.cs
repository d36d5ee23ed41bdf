namespace java.io
{
    /// <summary>
    /// The superclass of the byte output streams: write(int) writes the low eight bits of its
    /// argument; the array writes are built on it unless a subclass does better.
    /// </summary>
    public abstract class OutputStream
    {
        public abstract void write(int b);

        public virtual void write(byte[] b)
        {
            write(b, 0, b.Length);
        }

        public virtual void write(byte[] b, int off, int len)
        {
            for (int i = 0; i < len; i++)
            {
                write(b[off + i]);
            }
        }

        public virtual void flush()
        {
        }

        public virtual void close()
        {
        }
    }
}
