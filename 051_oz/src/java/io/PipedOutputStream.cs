using System.Threading;

namespace java.io
{
    /// <summary>
    /// A piped output stream can be connected to a piped input stream
    /// to create a communications pipe. The piped output stream is the 
    /// the sending end of the pipe. Typically, data is written to a 
    /// <code>PipedOutputStream</code> object by one thread and data is read 
    /// from the connected <code>PipedInputStream</code> by some other thread. 
    /// Attempting to use both objects from a single thread is not recommended as
    /// it may deadlock the thread. 
    /// The pipe is said to be <a id=BROKEN> <i>broken</i> </a> if a
    /// thread that was reading data bytes from the connected piped input stream is 
    /// no longer alive.
    /// </summary>
    /// <seealso cref="java.io.PipedInputStream"/> 
    /// <since>1.0</since>
    internal class PipedOutputStream : OutputStream
    {
        /// <summary>
        /// Creates a piped output stream connected to the specified pipe input
        /// stream. Data bytes written to this stream will then be available as
        /// input from <code>snk.
        /// </summary>
        /// <exception cref="java.io.IOException">if an I/O error occurs.</exception>
        public PipedOutputStream(PipedInputStream snk)
        {
            connect(snk);
        }

        /// <summary>
        /// Connects this piped output stream to a receiver. If this object
        /// is already connected to some other piped input stream, an 
        /// <code>IOException</code> is thrown.
        /// <p>
        /// If <code>snk</code> is an unconnected piped input stream and
        /// <code>src</code> is an unconnected piped output stream, they
        /// may be connected by either the call:
        /// <blockquote><pre>
        /// src.connect(snk)
        /// </pre></blockquote>
        /// or the call:
        /// <blockquote><pre>
        /// snk.connect(src)
        /// </pre></blockquote>
        /// The two calls have the same effect.
        /// </summary>
        /// <param name="snk">the piped input stream to connect to.</param>
        /// <exception cref="java.io.IOException">if an I/O error occurs.</exception>
        public void connect(PipedInputStream snk)
        {
            lock (this)
            {
                // A stream can be connected only once, on both sides. The reader's in = -1 marks
                // the buffer as empty.
                if (sink != null || snk.connected)
                {
                    throw new java.io.IOException("Already connected");
                }
                sink = snk;
                snk.@in = -1;
                snk.@out = 0;
                snk.connected = true;
            }
        }

        /// <summary>
        /// Writes the specified byte to the piped output stream. If
        /// a thread was reading data bytes from the connected piped input
        /// stream, but the thread is no longer alive, then an 
        /// <code>IOException</code> is thrown.
        /// <p>
        /// Implements the <code>write</code> method of <code>OutputStream</code>.
        /// </summary>
        /// <param name="b">the <code>byte</code> to be written.</param>
        /// <exception cref="java.io.IOException">
        ///         if the pipe is <a href=PipedInputStream.html#BROKEN> <code>broken</code></a>,
        ///          <code>unconnected</code>, <code>closed</code>,
        ///          or if an I/O error occurs.
        /// </exception>
        public override void write(int b)
        {
            // The sink is read once into a local so that a concurrent change cannot swap the
            // object being locked.
            var sink = this.sink;
            if (sink == null)
            {
                throw new java.io.IOException("not connected");
            }
            lock (sink)
            {
                // in == out means the ring buffer is full, since the empty state is in < 0. The
                // writer wakes readers and waits until they drain it.
                while (sink.@in == sink.@out)
                {
                    Monitor.PulseAll(sink);
                    Monitor.Wait(sink);
                }
                // The first byte after the buffer was empty resets both indices to the start.
                if (sink.@in < 0)
                {
                    sink.@in = 0;
                    sink.@out = 0;
                }
                sink.buffer[sink.@in++] = (byte)(b & 0xFF);
                // Wraps the write index back to 0 at the end of the buffer.
                if (sink.@in >= sink.buffer.Length)
                {
                    sink.@in = 0;
                }
            }
        }

        /// <summary>
        /// Closes this piped output stream and releases any system resources
        /// associated with this stream. This stream may no longer be used for
        /// writing bytes.
        /// </summary>
        public override void close()
        {
            var snk = sink;
            if (snk != null)
            {
                snk.close();
            }
        }
    }
}
