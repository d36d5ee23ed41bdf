/*
 * Produces gzip-framed data: the constructor writes the ten-byte header, each write adds the
 * uncompressed bytes to a CRC32 before compressing them, and Finish appends the eight-byte trailer
 * once. Close finishes before closing the target, and closes the target only when this stream owns
 * it.
 */
using System;
using System.IO;

namespace java.util.zip
{
	internal class ZipOutput : DeflaterOutputStream
	{
		public ZipOutput(java.io.OutputStream baseOutputStream) : this(new java.io.WrapStream(baseOutputStream), 1024*4)
		{
		}

		public ZipOutput(Stream baseOutputStream) : this(baseOutputStream, 1024*4)
		{
		}

		public ZipOutput(Stream baseOutputStream, int size) : base(baseOutputStream, new Deflater(-1, true), size)
		{
			WriteHeader();
		}

		public override void Write(byte[] buf, int off, int len)
		{
			crc.Update(buf, off, len);
			base.Write(buf, off, len);
		}

		public override void write(byte[] buf, int off, int len)
		{
			Write(buf, off, len);
		}

		public override void Close()
		{
			Finish();
			if (IsStreamOwner)
			{
				@out.Close();
			}
		}

		public void close()
		{
			Close();
		}

		public void SetLevel(int level)
		{
			if (level < 1)
				throw (new ArgumentOutOfRangeException("level"));

			def.SetLevel(level);
		}

		public int GetLevel()
		{
			return def.GetLevel();
		}

		/// <summary>
		/// The trailer holds the CRC and the deflater's input count, each as four little-endian
		/// bytes, so a CRC of 0x12345678 is written as 78 56 34 12. trailerWritten keeps a second
		/// call from appending the trailer again.
		/// </summary>
		public override void Finish()
		{
			if (trailerWritten)
				return;
			base.Finish();
			int totalin = def.TotalIn;
			int crcval = (int)(crc.Value&0xffffffff);
			byte[] gnu = {(byte)crcval, (byte)(crcval>>8), (byte)(crcval>>16), (byte)(crcval>>24), (byte)totalin, 
				(byte)(totalin>>8), (byte)(totalin>>16), (byte)(totalin>>24)};

			@out.Write(gnu, 0, gnu.Length);
			trailerWritten = true;
		}

		public void finish()
		{
			Finish();
		}

		private void WriteHeader()
		{
			int dateTime;
			{
				DateTime time = DateTime.Now;
				// Dividing ticks by 10000 gives milliseconds, and only the low 32 bits of that
				// value reach the header.
				dateTime = (int)(time.Ticks/10000L);
			}

			byte[] gnu = {(byte)(GZipConstants.GZIP_MAGIC>>8), (byte)GZipConstants.GZIP_MAGIC, 8, 0, (byte)dateTime, (byte)(dateTime>>8), 
				(byte)(dateTime>>16), (byte)(dateTime>>24), 0, 0xFF};
			@out.Write(gnu, 0, gnu.Length);
		}

		protected CRC32 crc = new CRC32();

		private bool trailerWritten;
	}

} // namespace
