using System;
using System.Linq;
using System.IO;
using common.io.Zip;
using java.io;
using oz.cframework.cp.client;
using ConvertUtil = JavaStringMethods;

namespace common.io
{
    /// <summary>
    /// Reads a stream of blocks, each a 4-byte length followed by that many gzip bytes, and serves
    /// the decompressed bytes from a shared buffer.
    /// </summary>
    class GZIPBlockedInputStream : FilterInputStream
    {
        // Block size
        private int m_nBlockSize;

        /**
         * Creates a new input stream with a default buffer size.
         *
         * @param _in
         *                the underlying input stream.
         */
        public GZIPBlockedInputStream(InputStream _in)
            : this(_in, false, 4096)
        {
        }

        /**
         * Creates a new input stream with a default buffer size.
         *
         * @param _in
         *                the underlying input stream.
         */
        public GZIPBlockedInputStream(InputStream _in, bool _isShouldDelete)
            : this(_in, _isShouldDelete, 4096)
        {
        }

        private SharedRandomAccessFile m_SharedFile = new SharedRandomAccessFile();
        /// <summary>
        /// One-byte scratch buffer for read(); it makes single-byte reads not thread-safe.
        /// </summary>
        private byte[] c = new byte[1];

        /**
         * Creates a new input stream with the specified buffer size.
         *
         * @param _in
         *                the underlying input stream.
         * @param nBlockSize
         *                 Block size
         */
        public GZIPBlockedInputStream(InputStream _in, bool _isShouldDelete, int nBlockSize)
            : base(_in)
        {
            // The delete flag is accepted but not stored.
            m_nBlockSize = nBlockSize;
        }

        /**
         * Reads the next byte of data from this GZIPBlockedInputStream. The value
         * byte is returned as an <code>int</code> in the range
         * <code>0</code> to <code>255</code>. If the end of the stream has been
         * reached, the value <code>-1</code> is returned.
         * <p>
         *
         * This method simply performs <code>this.read( c, 0, 1 )</code> and hence
         * returns the first byte of <code>c</code> as return value.
         *
         * @return the next byte of data, or <code>-1</code> if the end of the
         *         stream is reached.
         */
        public override int read()
        {
            if (read(c, 0, 1) == -1)
            {
                return -1;
            }

            // Masks to 0..255 so a byte such as 0xFF is not mistaken for the -1 end marker.
            return (c[0] & 0xff);
        }

        /**
         * Reads up to <code>c.length</code> bytes of data from this
         * GZIPBlockedInputStream into an array of bytes.
         * <p>
         * This method simply performs <code>read( c, 0, c.length )</code> and returns
         * the result.
         *
         * @param c
         *            the buffer into which the data is read.
         * @return the total number of bytes read into the buffer, or
         *         <code>-1</code> is there is no more data because the end of the
         *         stream has been reached.
         */
        public override int read(byte[] b)
        {
            // An empty array asks for zero bytes and returns 0 after any pending blocks are
            // checked.
            return read(b, 0, b == null ? 0 : b.Length, -1);
        }

        /**
         * <p>
         * Reads up to <code>len</code> bytes of data from this
         * <code>GZIPBlockedInputStream</code>
         * into an array of bytes.
         * </p>
         *
         * @param      b     the buffer into which the data is read.
         * @return     the total number of bytes read into the buffer, or
         *             <code>-1</code> if there is no more data because the end of
         *             the stream has been reached.
         * @exception  IOException if b is null
         * @see        java.io.InputStream#read(byte[], int, int)
         */
        public override int read(byte[] b, int off, int len)
        {
            return read(b, off, len, -1);
        }

        /**
         * <p>
         * Reads up to <code>len</code> bytes of data from this
         * <code>GZIPBlockedInputStream</code>
         * into an array of bytes.
         * </p>
         *
         * @param      b     the buffer into which the data is read.
         * @param off off of the byte[] position
         * @return     the total number of bytes read into the buffer, or
         *             <code>-1</code> if there is no more data because the end of
         *             the stream has been reached.
         * @exception  IOException if b is null
         * @see        java.io.InputStream#read(byte[], int, int)
         */
        public int read(byte[] b, int off, int len, int b_size)
        {
            if (b == null)
            {
                throw new java.io.IOException("byte[] is Null point exception");
            }

            // Keeps decoding blocks until len bytes are buffered; at end of input, returns the
            // partial data if any is left, else -1.
            while (CheckBlock(len) != 0)
            {
                if (ReadBlock() < 0)
                {
                    if (m_SharedFile.position() < m_SharedFile.length())
                        break;
                    return -1;
                }
            }

            // An empty buffer returns 0, not -1, so callers looping on > 0 stop here too.
            if(m_SharedFile.length() < 1)
            {
                return 0;
            }

            int readsize = 0;

            if (len > 0)
            {
                try
                {
				    // The count is the position difference, so a short read reports only the bytes
				    // actually copied.
				    readsize = m_SharedFile.position();
				    m_SharedFile.readBytes(b, off, len);
				    readsize = m_SharedFile.position() - readsize;
                }
                catch (Exception e)
                {
                    throw new java.io.IOException(e.Message);
                }
            }

            return readsize;
        }

        /// <summary>
        /// Does not close the underlying stream; the caller owns it.
        /// </summary>
        public override void close()
        {
        }

        /**
         * Returns 1 if there is data in the input buffer that can be read
         * immediately. If there is no data in the input buffer, the method
         * returns <code>super.available()</code>.
         */
        public override int available()
        {
            // Reports 1 instead of the real count whenever buffered data exists.
            if (m_SharedFile.length() - m_SharedFile.position() > 0)
                return 1;
            else
                return base.available();
        }

        public byte[] toByteArray()
        {
            return null;
        }

        protected int CheckBlock(int nReadSize)
        {
            int pos = m_SharedFile.position();
            int total = m_SharedFile.length();
            // Returns 1 while fewer than nReadSize unread bytes are buffered.
            int readLeft = total - pos;
            if (readLeft >= nReadSize)
                return 0;
            else
                return 1;

        }

        protected int ReadBlock()
        {
            int size = 0;
            byte[] byteSize = new byte[sizeof(int)];
            int read = 0;
            read = _in.read(byteSize, 0, sizeof(int));
            while (read > 0 && read < sizeof(int))
            {
                int more = _in.read(byteSize, read, sizeof(int) - read);
                if (more <= 0)
                    break;
                read += more;
            }
            // A truncated length prefix is treated as end of stream.
            if (read < sizeof(int))
                return -1;
            size = ConvertUtil.getInt(byteSize);


            // A zero or negative length also ends the stream.
            if (size <= 0)
                return -1;

            System.IO.MemoryStream block = new System.IO.MemoryStream();
            // The chunk is at most m_nBlockSize, or 4096 when that is not positive; e.g. size
            // 10000 with the default gives a 4096-byte chunk and three reads.
            byte[] chunk = new byte[Math.Min(size, m_nBlockSize > 0 ? m_nBlockSize : 4096)];
            int offset = 0;
            int len = 0;

            while (len < size)
            {
                // Loops because a single read may return fewer bytes than asked.
                offset = _in.read(chunk, 0, Math.Min(chunk.Length, size - len));
                if (offset < 0)
                    return -1;
                block.Write(chunk, 0, offset);
                len += offset;
            }

            byte[] sourbyte = block.ToArray();

            byte[] destByte = common.io.Zip.GZip.decompress(sourbyte);

            int pos = m_SharedFile.position();
            int total = m_SharedFile.length();

            // Once more than 10 MB (10485760 bytes) has been consumed, the unread tail is moved to
            // the start so the buffer does not grow without bound.
            if (pos > (1024*1024*10))
            {
                SharedRandomAccessFile tempSharedFile = null;
                if ((total - pos) != 0)
                {
                    tempSharedFile = new SharedRandomAccessFile();
                    tempSharedFile.length(total - pos);
                    m_SharedFile.readBytes(tempSharedFile, 0, total - pos);
                }
                m_SharedFile.position(0);
                m_SharedFile.setLength(0);
                if ((total - pos) != 0)
                {
                    m_SharedFile.writeBytes(tempSharedFile, 0, total - pos);
                    tempSharedFile = null;
                }
                pos = 0;
            }

            // New data is appended at the end, then the position is restored so reading resumes
            // where it left off.
            m_SharedFile.position(m_SharedFile.length());
            m_SharedFile.writeBytes(destByte, 0, destByte.Length);
            m_SharedFile.position(pos);
            // The decompressed length is returned; a block that decompresses to nothing returns 0,
            // which the caller's check does not treat as end.
            return destByte.Length;
        }
    }
}
