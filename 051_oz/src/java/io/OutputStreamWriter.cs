using OZCUtil = zyuZ;
namespace java.io 
{
    using System;

    /**
     * An OutputStreamWriter is a bridge from character streams to byte streams:
     * Characters written to it are encoded into bytes using a specified charset.
     * The charset that it uses may be specified by name or may be given explicitly,
     * or UTF-8 is used by default.
     *
     * <p> Each invocation of a write() method causes the encoding converter to be
     * invoked on the given character(s).  The resulting bytes are accumulated in a
     * buffer before being written to the underlying output stream.  Note that the
     * characters passed to the write() methods are not buffered.
     *
     * @see BufferedWriter
     * @see InputStreamReader
     * @see java.io.FileOutputStream
     */
    internal class OutputStreamWriter : Writer {

	    /// <summary>
	    /// Characters are encoded on each call and not kept. Only the encoded bytes wait in se
	    /// until flush or close.
	    /// </summary>
	    private System.Text.Encoding encoding;		// Encoder to convert chars to bytes

	    // Bytes are accumulated in this buffer
	    private readonly BufferedOutputStream se;

    /**
     * Creates a new OutputStreamWriter using the named charset.
     *
     * @param  out
     *         An OutputStream
     *
     * @param  charsetName
     *         The name of a supported charset
     */
        public OutputStreamWriter(OutputStream os, String charsetName) : base(os)
        {
            if (charsetName == null){
             throw new NullReferenceException("charsetName");
            }
            // An unknown name makes Encoding.GetEncoding throw, so construction fails.
            encoding = System.Text.Encoding.GetEncoding(charsetName);
            se = new BufferedOutputStream(os);
    }

	    public OutputStreamWriter(OutputStream os, int charsetName) : base(os)
	    {
	        encoding = OZCUtil.GetEncoding(charsetName);
	        se = new BufferedOutputStream(os);
	    }

	    /**
	     * Creates a new OutputStreamWriter using the UTF-8 encoding.
	     *
	     * @param  out  An OutputStream
	     */
        public OutputStreamWriter(OutputStream os) : base(os)
        {
            encoding = System.Text.Encoding.UTF8;
            se = new BufferedOutputStream(os);
        }

	    /**
	     * Creates a new OutputStreamWriter using the provided encoding.
	     *
	     * @param  out  An OutputStream
	     *
	     * @param  cs  An instance of an encoding
	     */
        public OutputStreamWriter(OutputStream os ,System.Text.Encoding  cs) : base(os) {
        if (cs == null)
        {
         throw new NullReferenceException("charset");
        }
            encoding = cs;
            se = new BufferedOutputStream(os);
    }

    // -- Public methods corresponding to those in OutputStream --

    // For the general contract of these methods, see the Writer class, of which
    // this class is a (trivial) subclass.


    /**
     * Returns the web name of the character encoding being used by this stream.
     *
     * @return The name of this encoding
     */
        public String getEncoding()
        {
            return encoding.WebName;
    }

	    /**
	     * Flushes the output buffer to the underlying byte stream.
	     */
        internal void flushBuffer() 
        {
            se.flush();
        }

    /**
     * Writes a single character.
     *
     * @exception  IOException  If an I/O error occurs
     */
        public override void write(int c) 
        {
            // One char is encoded by itself. A surrogate half written alone cannot pair with its
            // neighbour.
            byte[] b = encoding.GetBytes(new char[] { (char)c });
            se.write(b);

        }

    /**
     * Writes a portion of an array of characters.
     *
     * @param  cbuf  Buffer of characters
     *
     * @param  off   Offset from which to start writing characters
     *
     * @param  len   Number of characters to write
     *
     * @exception  IOException  If an I/O error occurs
     */
    public override void write(char[] cbuf, int off, int len)
    {
            byte[] b = encoding.GetBytes(cbuf, off, len);
            se.write(b);
            
        }


	    /**
	     * Writes a portion of a String.
	     *
	     * @param  str   String to be written
	     *
	     * @param  off   Offset from which to start writing characters
	     *
	     * @param  len   Number of characters to write
	     *
	     * @exception  IOException  If an I/O error occurs
	     */
        public override void write(String str, int off, int len)
        {
            // The array must hold the worst case for len characters. GetMaxByteCount gives that
            // bound, and Max guards against a negative len.
            byte[] bytes = new byte[Math.Max(str.Length * 2, encoding.GetMaxByteCount(Math.Max(len, 0)))];
            int n = encoding.GetBytes(str, off, len, bytes, 0);
            se.write(bytes, 0, n);
        }

	    /**
	     * Flushes the stream.
	     *
	     * @exception  IOException  If an I/O error occurs
	     */
        public override void flush() 
        {
            se.flush();
    }

	    /**
	     * Closes the stream.
	     *
	     * @exception  IOException  If an I/O error occurs
	     */
        public override void close() {
            // Closing goes through the buffered stream so that pending bytes are flushed before
            // the underlying stream closes.
            se.close();
        }
    }
}
