using System;
namespace java.io
{
    /// <summary>
    /// Writer that collects all output in a StringBuilder instead of sending it on to a device.
    /// </summary>
    internal class StringWriter : Writer
    {
        public StringWriter()
        {
            buf = new System.Text.StringBuilder();
            // The buffer itself serves as the lock object, so that synchronization and storage
            // refer to the same instance.
            _lock = buf;
        }

        /// <summary> Create a new string writer with a given initial size.
        /// 
        /// </summary>
        /// <param name="initialSize">The number of <code>char</code> values that will fit into
        /// this buffer before is grown
        /// </param>
        /// <exception cref="System.ArgumentException">If the value of the <code>initialSize</code>
        /// parameter is negative
        /// 
        /// </exception>
        public StringWriter(int initialSize)
        {
            // A negative capacity is rejected here with ArgumentException. The zero value is
            // allowed and simply starts with an empty buffer.
            if (initialSize < 0)
            {
                throw new System.ArgumentException("Negative buffer size");
            }
            buf = new System.Text.StringBuilder(initialSize);
            _lock = buf;
        }

        public override void write(int c)
        {
            // Only the low 16 bits of c are kept by the char cast; for example 0x10041 becomes
            // 'A'.
            buf.Append((char)c);
        }

        public override void write(char[] cbuf, int off, int len)
        {
            // The check (off + len) < 0 catches int overflow when off and len are both large.
            if ((off < 0) || (off > cbuf.Length) || (len < 0) || ((off + len) > cbuf.Length) || ((off + len) < 0))
            {
                throw new System.IndexOutOfRangeException();
            }
            else if (len == 0)
            {
                // A zero length is accepted and appends nothing.
                return ;
            }
            buf.Append(cbuf, off, len);
        }

        public override void write(System.String str)
        {
            buf.Append(str);
        }

        public override void write(System.String str, int off, int len)
        {
            // The arguments are an offset and a length, and they are turned into the start and end
            // index that substring takes; for example off 2 and len 3 become 2 to 5.
            buf.Append(JavaStringMethods.substring(str, off, off + len));
        }

        public StringWriter append(System.String csq)
        {
            // A null argument is written as the four characters "null" instead of failing.
            if (csq == null)
                write("null");
            else
                write(csq);
            return this;
        }

        public StringWriter append(System.String csq, int start, int end)
        {
            // A null argument is replaced by "null" before slicing, so start and end index into
            // that word.
            System.String cs = (csq == null ? "null" : csq);
            write(JavaStringMethods.substring(cs, start, end));
            return this;
        }

        public StringWriter append(char c)
        {
            write(c);
            return this;
        }

        public override System.String ToString()
        {
            return buf.ToString();
        }

        /// <summary> Return the string buffer itself.
        /// 
        /// </summary>
        /// <returns> StringBuffer holding the current buffer value.
        /// </returns>
        public System.Text.StringBuilder getBuffer()
        {
            // This returns the live buffer and not a copy, so any change to it alters what the
            // writer holds.
            return buf;
        }

        /// <summary> Flush the stream.</summary>
        public override void flush()
        {
        }

        /// <summary> Closing a <tt>StringWriter</tt> has no effect. The methods in this
        /// class can be called after the stream has been closed.
        /// </summary>
        public override void close()
        {
        }

        /// <summary>The buffer where data is stored. </summary>
        private System.Text.StringBuilder buf;
    }
}
