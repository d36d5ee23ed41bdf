using System;

namespace java.io
{
    /// <summary>
    /// This class is the superclass of all classes that filter output
    /// streams. 
    /// </summary>
    public abstract class FilterOutputStream : OutputStream
    {
        /// <summary>
        /// The underlying output stream to be filtered.
        /// </summary>
        protected OutputStream _out;

        /// <summary>
        /// Creates an output stream filter built on top of the specified
        /// underlying output stream.
        /// </summary>
        public FilterOutputStream(OutputStream o)
        {
            _out = o;
        }

        /// <summary>
        /// Writes the specified <code>byte</code> to this output stream. 
        /// <p>
        /// The <code>write</code> method of <code>FilterOutputStream</code>
        /// calls the <code>write</code> method
        /// of its underlying output stream, that is, it performs 
        /// write(b).
        /// <p>
        /// Implements the abstract <code>write</code> method of
        /// <code>OutputStream</code>. 
        /// </summary>
        /// <param name="b">the <code>byte</code>.</param>
        public override void write(int b)
        {
            _out.write(b);
        }

        /// <summary>
        /// Writes <code>b.length</code> bytes to this output stream.
        /// <p>
        /// The <code>write</code> method of <code>FilterOutputStream</code> 
        /// calls its <code>write</code> method of three arguments with the 
        /// arguments <code>b</code>, <code>0</code>, and 
        /// <code>b.length</code>.
        /// <p>
        /// Note that this method does not call the one-argument
        /// <code>write</code> method of its underlying stream with the single
        /// argument <code>b</code>.
        /// </summary>
        /// <param name="b">the data to be written.</param>
        public override void write(byte[] b)
        {
            write(b, 0, b.Length);
        }

        /// <summary>
        /// Writes <code>len</code> bytes from the specified byte array 
        /// starting at offset <code>off</code> to this output stream.
        /// <p>
        /// The <code>write</code> method of <code>FilterOutputStream</code>
        /// calls the <code>write</code> method of one argument on each byte 
        /// to output.	
        /// <p>
        /// Note that this method does not call the <code>write</code> method of 
        /// its underlying input stream with the same arguments. Subclasses 
        /// of <code>FilterOutputStream</code> should provide a more efficient
        /// implementation of this method.
        /// </summary>
        /// <param name="b">the data.</param>
        /// <param name="off">the start offset in the data.</param>
        /// <param name="len">the number of bytes to write.</param>
        public override void write(byte[] b, int off, int len)
        {
            // A single check: OR-ing the values goes negative if off or len is negative, if off +
            // len overflows int, or if off + len is greater than b.Length.
            if ((off | len | (b.Length - (len + off)) | (off + len)) < 0)
            {
                throw new IndexOutOfRangeException();
            }

            for (int i = 0; i < len; i++)
            {
                // Writes byte by byte through the virtual write(int), so a subclass's single-byte
                // filter sees every byte.
                write(b[off + i]);
            }
        }

        /// <summary>
        /// Flushes this output stream and forces any buffered output bytes
        /// to be written out to the stream.
        /// <p>
        /// The <code>flush</code> method of <code>FilterOutputStream</code>
        /// calls the <code>flush</code> method of its underlying output stream.
        /// </summary>
        /// <seealso cref="java.io.OutputStream.flush()"/>
        public override void flush()
        {
            _out.flush();
        }

        /// <summary>
        /// Closes this output stream and releases any system resources
        /// associated with the stream.
        /// <p>
        /// The <code>close</code> method of
        /// <code>FilterOutputStream</code> calls its <code>flush</code> method,
        /// and then calls the <code>close</code> method of its underlying 
        /// output stream.
        /// </summary>
        /// <seealso cref="java.io.FilterOutputStream.flush()"/>
        /// <seealso cref="java.io.FilterOutputStream._out"/>
        public override void close()
        {
            try
            {
                // An IOException from flush is ignored so the underlying stream is still closed.
                // Any other exception type skips the close.
                flush();
            }
            catch (IOException)
            {
            }

            _out.close();
        }
    }
}
