namespace java.io 
{
    using System;

    /**
     * The class implements a buffered output stream. By setting up such 
     * an output stream, an application can write bytes to the underlying 
     * output stream without necessarily causing a call to the underlying 
     * system for each byte written.
     */
    internal class BufferedOutputStream : FilterOutputStream 
    {

    /**
     * The internal buffer where data is stored.
     */
    protected byte[] buf;

    /**
     * The number of valid bytes in the buffer. This value is always
     * in the range <tt>0</tt> through <tt>buf.length</tt>; elements
     * <tt>buf[0]</tt> through <tt>buf[count-1]</tt> contain valid
     * byte data.
     */
    protected int count;


    /**
     * Creates a new buffered output stream to write data to the
     * specified underlying output stream.
     *
     * @param   out   the underlying output stream.
     */
     public BufferedOutputStream(OutputStream os)
     : this(os, 8192)
    {
    }

    /**
     * Creates a new buffered output stream to write data to the
     * specified underlying output stream with the specified buffer
     * size.
     *
     * @param   out    the underlying output stream.
     * @param   size   the buffer size.
     * @exception IllegalArgumentException if size &lt;= 0.
     */
        public BufferedOutputStream(OutputStream os, int size) 
        : base(os)
    {
        // Rejects a zero or negative size here so that write never works with an empty buffer.
        if (size <= 0)
        {
            throw new ArgumentException("Buffer size <= 0");
        }
        buf = new byte[size];
    }

    /** Flush the internal buffer */
        private void flushBuffer() 
        {
        if (count > 0) 
        {
            _out.write(buf, 0, count);
            count = 0;
        }
    }

    /**
     * Writes the specified byte to this buffered output stream. 
     *
     * @param      b   the byte to be written.
     */
        public override  void write(int b) 
        {
        lock (this)
        {
            // The buffer is flushed when full, before the byte is stored, so count never passes
            // buf.Length.
            if (count >= buf.Length)
            {
                flushBuffer();
            }
            buf[count++] = (byte)b;
        }
    }

    /**
     * Writes <code>len</code> bytes from the specified byte array 
     * starting at offset <code>off</code> to this buffered output stream.
     *
     * <p> Ordinarily this method stores bytes from the given array into this
     * stream's buffer, flushing the buffer to the underlying output stream as
     * needed.  If the requested length is at least as large as this stream's
     * buffer, however, then this method will flush the buffer and write the
     * bytes directly to the underlying output stream.  Thus redundant
     * <code>BufferedOutputStream</code>s will not copy data unnecessarily.
     *
     * @param      b     the data.
     * @param      off   the start offset in the data.
     * @param      len   the number of bytes to write.
     */
        public override void write(byte[] b, int off, int len)
        {
            lock (this)
            {
                // A write as large as the buffer bypasses it. Pending bytes go out first to keep
                // the byte order.
                if (len >= buf.Length)
                {
                    flushBuffer();
                    _out.write(b, off, len);
                }
                else
                {
                    // Flushes only when the new bytes would overflow the space left. Example: size
                    // 8192, count 8000, len 300 flushes first, then copies the 300 bytes.
                    if (len > buf.Length - count)
                    {
                        flushBuffer();
                    }
                    Array.Copy(b, off, buf, count, len);
                    count += len;
                }
            }
        }

    /**
     * Flushes this buffered output stream. This forces any buffered 
     * output bytes to be written out to the underlying output stream.
     *
     * @exception  IOException  if an I/O error occurs.
     * @see        java.io.FilterOutputStream#out
     */
        public override void flush()
        {
            lock (this)
            { 
            // The buffer must be emptied before the underlying flush, or the buffered bytes would
            // be missed.
            flushBuffer();
            _out.flush();
        }
    }
}

}
