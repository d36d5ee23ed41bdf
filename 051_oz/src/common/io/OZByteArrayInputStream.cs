namespace common.io
{
    using System;
    using java.io;

    /// <summary>
    /// This class gets byte data combined with the file information and puts it in memory temporarily.
    /// This class is used to hold the parameter file information set by OZViewer and the compiled report in the form of a byte array.
    /// </summary>
    internal class OZByteArrayInputStream : InputStream
    {
        /// <summary>
        /// It designates the position where reading the byte array begins.
        /// </summary>
        protected int _mark = 0;

        /// <summary>
        /// This is the byte array to be read.
        /// </summary>
        protected ByteArrayStream byteArray;

        /// <summary>
        /// This returns the byte array to be read.
        /// </summary>
        /// <returns> the byte array</returns>
        public ByteArrayStream getByteArray()
        {
            return byteArray;
        }

        /// <summary>
        /// This constructor reads byte array alone.
        /// </summary>
        /// <param name="byteArray">the byte array to be read </param>
        public OZByteArrayInputStream(ByteArrayStream byteArray)
        {
            this.byteArray = byteArray;
            // The mark starts at the buffer's current position, so reset before any mark returns
            // there, not to zero.
            this._mark = byteArray.position();
        }



        /// <summary>
        /// This is to read next byte.
        /// </summary>
        /// <returns>the next byte of data, or -1 if the end of the stream is reached</returns>
        public override int read()
        {
            lock (this)
            {

                if (available() < 1)
                {
                    return -1;
                }
                else
                {
                    // Masking with 0xff maps the byte to 0..255, keeping -1 reserved for end of
                    // stream.
                    return (int)(byteArray.readByte() & 0xff);
                }
            }
        }


        /// <summary>
        /// This is to read specified length of byte from off.
        /// </summary>
        /// <param name="b">buffer for reading</param>
        /// <param name="off">offset position for read</param>
        /// <param name="len">byte size for read</param>
        /// <returns>the total number of bytes read into the buffer, or -1 if there is no more data because the end of the stream has been reached</returns>
        /// <exception cref="System.NullReferenceException"> if b is null</exception>
        /// <exception cref="System.IndexOutOfRangeException">
        /// if off is negative         if len is negative         if len is greater than b.length - off</exception>
        public override int read(byte[] b, int off, int len)
        {

            lock (this)
            {
                if (b == null)
                {
                    throw new System.NullReferenceException();
                }
                else if ((off < 0) || (off > b.Length) || (len < 0) || ((off + len) > b.Length) || ((off + len) < 0))
                {
                    throw new System.IndexOutOfRangeException();
                }

                int mypos = byteArray.position();
                int maxlen = byteArray.size();

                // At or past the end the method returns -1 even when len is 0.
                if (mypos >= maxlen)
                {
                    return -1;
                }
                else
                {
                    // Reads are cut to the remaining bytes; with 10 bytes and position 7, a
                    // request for 5 copies 3.
                    if (mypos + len > maxlen)
                    {
                        len = maxlen - mypos;
                    }

                    if (len <= 0)
                    {
                        return 0;
                    }

                    // Bytes are copied straight from the backing array returned by XW6bq, then the
                    // position is advanced by the count copied.
                    System.Array.Copy(byteArray.XW6bq(), mypos, b, off, len);
                    byteArray.setPosition(mypos + len);
                    return len;
                }
            }
        }


        /// <summary>
        /// Skips over and discards n bytes of data from this <code>ByteArrayInputStream</code>. The <code>skip</code>
        /// method may, for a variety of reasons, end up skipping over some smaller number of bytes,
        /// possibly 0. This may result from any of a number of conditions; reaching end of file before n bytes
        /// have been skipped is only one possibility. The actual number of bytes skipped is returned.
        /// </summary>
        /// <param name="n">the number of bytes to be skipped</param>
        /// <returns>the actual number of bytes skipped</returns>
        public override long skip(long n)
        {

            // Unlike the read methods, skip takes no lock.
            int mypos = byteArray.position();
            int maxlen = byteArray.size();

            if (mypos + n > maxlen)
            {
                n = maxlen - mypos;
            }

            // A negative n, or a position already past the end, skips nothing and returns 0.
            if (n < 0)
            {
                return 0;
            }

            // The cast to int is valid because n has been capped at the remaining byte count.
            byteArray.setPosition((int)(mypos + n));
            return n;
        }

        /// <returns> true if this stream type supports the mark and reset method; otherwise false.
        /// </returns>
        public override bool markSupported()
        {
            return true;
        }

        /// <summary>
        /// This is to designate the position of this <code>InputStream</code> as the point to be read.
        /// </summary>
        public override void mark(int readlimit)
        {
            lock (this)
            {
                _mark = byteArray.position();
            }
        }


        /// <summary>
        /// This is to back up as much as the byte that was read at this point. If the method mark(readlimit) is not called, 
        /// the reread begins at the initial position.
        /// </summary>
        public override void reset()
        {
            lock (this)
            {
                byteArray.setPosition(_mark);
            }
        }


        public override int available()
        {
            return byteArray.available();
        }

        public override void close()
        {
        }

    }

}
