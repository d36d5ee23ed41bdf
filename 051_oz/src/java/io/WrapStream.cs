/*
 * Adapts the project's Java-style InputStream and OutputStream to System.IO.Stream, so .NET code
 * can read from one, write to the other, or both, through a single object. CanRead and CanWrite
 * follow which wrapped stream was given, and seeking, length and position are not supported.
 * Closing releases both wrapped streams.
 */
using System;
using System.IO;
using Stub = zyuZ;
using JavaCompat = JavaStringMethods;

namespace java.io
{

	internal class WrapStream : System.IO.Stream
	{
		public WrapStream(InputStream @in)
		{
			_in = @in;
			_out = null;
		}

		public WrapStream(OutputStream @out)
		{
			_in = null;
			_out = @out;
		}

		public WrapStream(InputStream @in, OutputStream @out)
		{
			_in = @in;
			_out = @out;
		}

		public override bool CanRead
		{
			get
			{
				return _in != null;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return _out != null;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return false;
			}
		}

		public override bool CanTimeout
		{
			get
			{
				return false;
			}
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			_out.write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			_out.write((int)value);
		}

		public override void Flush()
		{
			_out.flush();
		}

		/// <summary>
		/// A non-positive count from the wrapped read, such as an end-of-data result, is reported
		/// as 0, which is the value a Stream reader takes as the end.
		/// </summary>
		public override int Read(byte[] buffer, int offset, int count)
		{
			int result = _in.read(buffer, offset, count);
			if (result <= 0)
			{
				result = 0;
			}
			return result;
		}

		public override int ReadByte()
		{
			return _in.read();
		}

		public override void SetLength(long value)
		{
			Stub.NOT_YET(this);
		}

		public override long Position
		{
			get
			{
				Stub.NOT_YET(this);
				return 0;
			}
			set
			{
				Stub.NOT_YET(this);
			}
		}

		public override long Length
		{
			get
			{
				Stub.NOT_YET(this);
				return 0;
			}
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			Stub.NOT_YET(this);
			return 0;
		}

		/// <summary>
		/// Failures closing the input are swallowed so that the output still gets closed, while
		/// failures closing the output are passed on to the caller.
		/// </summary>
		public override void Close()
		{
			base.Close();
			if (_in != null)
			{
				try
				{
					_in.close();
				}
				catch (Exception)
				{
				}
			}

			if (_out != null)
			{
				try
				{
					_out.close();
				}
				catch (Exception e)
				{
					JavaCompat.getMessage(e);
					throw;
				}
			}
		}

		private readonly InputStream _in;
	    private readonly OutputStream _out;
	}
} // namespace
