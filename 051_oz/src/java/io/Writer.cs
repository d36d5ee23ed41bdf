using System;
using common.io;
using java.io;

namespace java.io
{
	/// <summary> OZWriter ＸＭＬをファイルに書き込むためのクラスです</summary>
	internal abstract class Writer : Appendable, Closeable, Flushable
	{
		/// <summary>
		/// Strings up to this length reuse the shared buffer. Longer ones get a temporary array.
		/// </summary>
		private const int writeBufferSize = 1024;
		private char[] writeBuffer;
		protected System.Object _lock;
		public abstract void write(char[] cbuf, int off, int len);
		public abstract void flush();
		public abstract void close();
		protected Writer()
		{
			// By default the writer locks on itself. The other constructor lets callers share a
			// lock object.
			_lock = this;
		}
		protected Writer(System.Object lockObject)
		{
			if (lockObject == null)
			{
				throw new System.NullReferenceException();
			}
			_lock = lockObject;
		}
		public virtual void write(int c)
		{
			// The lock guards writeBuffer, which is shared by write(int) and write(string).
			lock (_lock)
			{
				if (writeBuffer == null)
				{
					writeBuffer = new char[writeBufferSize];
				}
				// The char cast keeps only the low 16 bits of c.
				writeBuffer[0] = (char)c;
				write(writeBuffer, 0, 1);
			}
		}
		public virtual void write(char[] cbuf)
		{
			write(cbuf, 0, cbuf.Length);
		}
		public virtual void write(System.String str)
		{
			write(str, 0, str.Length);
		}
		public virtual void write(System.String str, int off, int len)
		{
			lock (_lock)
			{
				char[] cbuf;
				if (len <= writeBufferSize)
				{
					if (writeBuffer == null)
					{
						writeBuffer = new char[writeBufferSize];
					}
					cbuf = writeBuffer;
				}
				else
				// Don't permanently allocate very large buffers.
					cbuf = new char[len];
				JavaStringMethods.getChars(str, off, off + len, cbuf, 0);
				write(cbuf, 0, len);
			}
		}
		// Since Writer directly implements Appendable, it is not as spectacularly useful
		// to have these next few implementations, but the default implementations don't
		// support chaining so we will continue to provide these implementations that
		// return Writer instead. We can also now provide more efficient versions.
		public virtual Writer append(System.String csq)
		{
			// A null argument is written as the text "null".
			if (csq == null)
			{
				write("null");
			}
			else
			{
				write(csq);
			}
			return this;
		}
		Appendable Appendable.append(System.String csq)
		{
			return append(csq);
		}
		public virtual Writer append(System.String csq, int start, int end)
		{
			// For a null csq, start and end index into the text "null".
			System.String output = csq == null ? "null" : csq;
			write(JavaStringMethods.substring(output, start, end));
			return this;
		}
		Appendable Appendable.append(System.String csq, int start, int end)
		{
			return append(csq, start, end);
		}
		public virtual Writer append(char c)
		{
			write(c);
			return this;
		}
		Appendable Appendable.append(char c)
		{
			return append(c);
		}
	}
}
