using System;

namespace java.io
{
    /// <summary>
    /// Collects written bytes in a growing array: buf holds them, count says how many are valid.
    /// </summary>
    public class ByteArrayOutputStream : OutputStream
    {
        protected byte[] buf;
        protected int count;

        public ByteArrayOutputStream() : this(32)
        {
        }

        public ByteArrayOutputStream(int size)
        {
            if (size < 0)
            {
                throw new ArgumentException("Negative initial size: " + size);
            }
            buf = new byte[size];
        }

        private void ensureCapacity(int minCapacity)
        {
            if (minCapacity > buf.Length)
            {
                int newCapacity = Math.Max(buf.Length << 1, minCapacity);
                byte[] newBuf = new byte[newCapacity];
                Array.Copy(buf, 0, newBuf, 0, count);
                buf = newBuf;
            }
        }

        public override void write(int b)
        {
            ensureCapacity(count + 1);
            buf[count] = (byte)b;
            count += 1;
        }

        public override void write(byte[] b, int off, int len)
        {
            ensureCapacity(count + len);
            Array.Copy(b, off, buf, count, len);
            count += len;
        }

        public void writeBytes(byte[] b)
        {
            write(b, 0, b.Length);
        }

        public void writeBytes(byte[] b, int off, int len)
        {
            write(b, off, len);
        }

        /// <summary>
        /// Writes the bytes collected so far to another output stream.
        /// </summary>
        public void writeTo(OutputStream @out)
        {
            @out.write(buf, 0, count);
        }

        /// <summary>
        /// Forgets the bytes written; the array is kept for the next writes.
        /// </summary>
        public void reset()
        {
            count = 0;
        }

        public byte[] toByteArray()
        {
            byte[] copy = new byte[count];
            Array.Copy(buf, 0, copy, 0, count);
            return copy;
        }

        /// <summary>
        /// The live array; only its first size() bytes are meaningful.
        /// </summary>
        public byte[] GetBufferPointer()
        {
            return buf;
        }

        public int size()
        {
            return count;
        }
    }
}
