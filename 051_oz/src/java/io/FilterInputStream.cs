namespace java.io
{
    /// <summary>
    /// A <code>FilterInputStream</code> contains
    /// some other input stream, which it uses as
    /// its  basic source of data, possibly transforming
    /// the data along the way or providing  additional
    /// functionality. The class <code>FilterInputStream</code>
    /// itself simply overrides all methods of
    /// <code>InputStream</code> with versions that
    /// pass all requests to the contained  input
    /// stream. Subclasses of <code>FilterInputStream</code>
    /// may further override some of these methods
    /// and may also provide additional methods
    /// and fields.
    /// </summary>
    public abstract class FilterInputStream : InputStream
    {
        /// <summary>
        /// The input stream to be filtered. 
        /// </summary>
        protected volatile InputStream _in;

        /// <summary>
        /// Subclasses may pass null and assign _in later. The field is volatile so that later
        /// assignment is seen by other threads.
        /// </summary>
        protected FilterInputStream(InputStream ins)
        {
            _in = ins;
        }

        /// <summary>
        /// Reads the next byte of data from this input stream. The value
        /// byte is returned as an <code>int</code> in the range
        /// <code>0</code> to <code>255</code>. If no byte is available
        /// because the end of the stream has been reached, the value
        /// <code>-1</code> is returned. This method blocks until input data
        /// is available, the end of the stream is detected, or an exception
        /// is thrown.
        /// <p>
        /// This method
        /// simply performs <code>in.read()</code> and returns the result.
        /// </summary>
        public override int read()
        {
            return _in.read();
        }

        /// <summary>
        /// Reads some number of bytes from the contained input stream and
        /// stores them into the buffer array <code>b</code>. The number of
        /// bytes actually read is returned as an integer.  This method blocks
        /// until input data is available, end of file is detected, or an
        /// exception is thrown.
        /// <p>
        /// This method simply performs <code>in.read(b)</code> and returns
        /// the result. 
        /// </summary>
        public override int read(byte[] b)
        {
            // Calls this class's own three-argument read, which is virtual, so subclasses that
            // override only that read also cover this one.
            return read(b, 0, b.Length);
        }

        /// <summary>
        /// Reads up to <code>len</code> bytes of data from the contained
        /// input stream into an array of bytes.  An attempt is made to read
        /// as many as <code>len</code> bytes, but a smaller number may be read,
        /// possibly zero. The number of bytes actually read is returned as an
        /// integer.
        /// <p>
        /// This method blocks until input data is available, end of file is
        /// detected, or an exception is thrown.
        /// <p>
        /// This method simply performs <code>in.read(b, off, len)</code>
        /// and returns the result. 
        /// </summary>
        public override int read(byte[] b, int off, int len)
        {
            return _in.read(b, off, len);
        }

        /// <summary>
        /// Skips over and discards <code>n</code> bytes of data from this input
        /// stream. The <code>skip</code> method may, for a variety of
        /// reasons, end up skipping over some smaller number of bytes,
        /// possibly <code>0</code>. The actual number of bytes skipped is
        /// returned.
        /// <p>
        /// This method simply performs <code>in.skip(n)</code>.
        /// </summary>
        public override long skip(long n)
        {
            return _in.skip(n);
        }

        /// <summary>
        /// Returns the number of bytes that can be read from this input
        /// stream without blocking.
        /// <p>
        /// This method simply performs <code>in.available()</code> and
        /// returns the result.
        /// </summary>
        public override int available()
        {
            return _in.available();
        }

        /// <summary>
        /// Closes this input stream and releases any system resources
        /// associated with the stream.
        /// This
        /// method simply performs <code>in.close()</code>.
        /// </summary>
        public override void close()
        {
            _in.close();
        }

        /// <summary>
        /// Marks the current position in this input stream. A subsequent
        /// call to the <code>reset</code> method repositions this stream at
        /// the last marked position so that subsequent reads re-read the same
        /// bytes.
        /// <p>
        /// The <code>readlimit</code> arguments tells this input stream to
        /// allow that many bytes to be read before the mark position gets
        /// invalidated.
        /// <p>
        /// This method simply performs <code>in.mark(readlimit)</code>. 
        /// </summary>
        /// <seealso cref="java.io.FilterInputStream.reset()"/>
        public override void mark(int readlimit)
        {
            // mark and reset hold this object's monitor, so that on a shared filter the two are
            // not interleaved across threads. read does not take the lock.
            System.Threading.Monitor.Enter(this);
            try { _in.mark(readlimit); }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Repositions this stream to the position at the time the
        /// <code>mark</code> method was last called on this input stream.
        /// <p>
        /// This method 
        /// simply performs <code>in.reset()</code>.
        /// <p>
        /// Stream marks are intended to be used in
        /// situations where you need to read ahead a little to see what's in
        /// the stream. Often this is most easily done by invoking some
        /// general parser. If the stream is of the type handled by the
        /// parse, it just chugs along happily. If the stream is not of
        /// that type, the parser should toss an exception when it fails.
        /// If this happens within readlimit bytes, it allows the outer
        /// code to reset the stream and try another parser.
        /// </summary>
        public override void reset()
        {
            System.Threading.Monitor.Enter(this);
            try { _in.reset(); }
            finally { System.Threading.Monitor.Exit(this); }
        }

        /// <summary>
        /// Tests if this input stream supports the <code>mark</code>
        /// and <code>reset</code> methods. 
        /// This method simply performs <code>in.markSupported()</code>
        /// and returns the result.
        /// </summary>
        /// <seealso cref="java.io.InputStream.mark(int)"/>
        /// <seealso cref="java.io.InputStream.reset()"/>
        public override bool markSupported()
        {
            return _in.markSupported();
        }
    }
}
