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
        /// Returns the live internal array, which can be longer than the bytes written, so only the
        /// first size() bytes are meaningful.
        /// </summary>
        public byte[] getBuffer()
        {
            return base.buf;
        }
    }
}
