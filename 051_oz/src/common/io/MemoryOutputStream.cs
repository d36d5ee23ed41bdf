/*
 * Extends ByteArrayOutputStream with direct buffer access and writeByte and writeBytes helpers.
 */
using java.io;

namespace common.io
{
    internal class MemoryOutputStream : ByteArrayOutputStream
    {
        public MemoryOutputStream()
        {
        }

        public MemoryOutputStream(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Returns the internal array itself, not a copy; it can be longer than the bytes written.
        /// </summary>
        public byte[] getBuffer()
        {
            return base.buf;
        }

        public void writeByte(int b)
        {
            write(b);
        }

        /// <summary>The first len bytes of b.</summary>
        public void writeBytes(byte[] b, int len)
        {
            write(b, 0, len);
        }
    }
}
