using System;
using System.IO;
using System.IO.Compression;

namespace common.io.Zip
{
	/// <summary>
	/// Reads the gzip data of a stream as its plain bytes; leaveOpen keeps the stream open after
	/// this one is closed.
	/// </summary>
	internal class GZipInputStream : GZipStream
	{
		public GZipInputStream(Stream @in, bool leaveOpen) : base(@in, CompressionMode.Decompress, leaveOpen)
		{
		}
	}

	/// <summary>
	/// Writes what is written to it, gzip-compressed, to an output stream; close() writes the end of
	/// the gzip data and closes the output stream.
	/// </summary>
	internal class GZIPOutputStream : java.io.OutputStream
	{
		private readonly java.io.OutputStream @out;
		private GZipStream zip;

		public GZIPOutputStream(java.io.OutputStream @out)
		{
			this.@out = @out;
			zip = new GZipStream(new java.io.WrapStream(@out), CompressionMode.Compress, true);
		}

		public override void write(int b)
		{
			zip.WriteByte((byte)b);
		}

		public override void write(byte[] b, int off, int len)
		{
			zip.Write(b, off, len);
		}

		public override void close()
		{
			if (zip != null)
			{
				zip.Close();
				zip = null;
				@out.close();
			}
		}
	}

	/// <summary>
	/// Reads gzip data from a stream between begin() and end(); Close() closes the stream.
	/// </summary>
	internal class CGZipInputStream
	{
		private readonly Stream source;
		private GZipStream zip;

		public CGZipInputStream(Stream source)
		{
			this.source = source;
		}

		public void begin()
		{
			zip = new GZipStream(source, CompressionMode.Decompress, true);
		}

		/// <summary>
		/// Reads up to count plain bytes into buffer from offset; 0 at the end of the data.
		/// </summary>
		public int Read(byte[] buffer, int offset, int count)
		{
			return zip.Read(buffer, offset, count);
		}

		public void end()
		{
			if (zip != null)
			{
				zip.Close();
				zip = null;
			}
		}

		public void Close()
		{
			end();
			source.Close();
		}
	}

	/// <summary>
	/// An error compressing or decompressing data.
	/// </summary>
	internal class CompressionException : Exception
	{
		public CompressionException(Exception cause) : base(cause.Message, cause)
		{
		}
	}
}
