/*
 * Compresses and decompresses byte arrays with gzip. Compression writes through a java.io
 * GZIPOutputStream into a byte array stream. Decompression wraps the input in a .NET MemoryStream
 * and copies it through GZipInputStream with Transfer.
 */
using System;
using System.IO;
using java.io;

namespace common.io.Zip
{
	/// <summary>
	/// Utils for Compress & Decompress Datas By GZip
	/// </summary>
	static class GZip
	{
		/// <summary>
		/// Compress Operation
		/// </summary>
		public static byte[] compress(byte[] data)
		{
			return compress(data, 0, data.Length);
		}

		public static byte[] compress(byte[] data, int offset, int length)
		{
			if (data.Length == 0){
				throw new System.Exception("Can't compress: data length is zero");
			}
			GZIPOutputStream zout = null;
			java.io.ByteArrayOutputStream rstBao = new java.io.ByteArrayOutputStream();
			try{
				zout = new GZIPOutputStream((java.io.OutputStream)rstBao);
				zout.write(data, offset, length);
			}catch (java.io.IOException ioe){
				throw new CompressionException(ioe);
			}finally{
				try{
					if (zout != null)
						zout.close();
					zout = null;
				}catch (java.io.IOException){
				}
			}
			return rstBao.toByteArray(); 
		}

		/// <summary>
		/// Decompress Operation
		/// </summary>
		public static byte[] decompress(byte[] data)
		{
			return decompress(data, 0, data.Length);
		}

		public static byte[] decompress(byte[] data, int offset, int length)
		{
			MemoryStream inStream = new MemoryStream(data, offset, length) ;
			MemoryStream outStream = DecompressGZip(inStream);
			return outStream.ToArray() ;
		}

		public static MemoryStream DecompressGZip(Stream @in)
		{
			MemoryStream @out = new MemoryStream();
			GZipInputStream dIn = new GZipInputStream(@in, true);
			Transfer(dIn, @out);
			// Rewinds the stream so the caller reads the decompressed data from its start.
			@out.Position = 0;
			return @out;
		}

		/// <summary>
		/// Copies in 1024-byte chunks until Read returns 0, then flushes the output. Neither stream
		/// is closed here.
		/// </summary>
		public static void Transfer(Stream  @in, Stream  @out)
		{
			byte[] dataz = new byte[1024];  //1024字节缓存
			try  
			{  
				int bytesRead;  
				while ((bytesRead = @in.Read(dataz, 0, dataz.Length)) > 0)  
				{  
					@out.@Write(dataz, 0, bytesRead);  
				}  
				@out.Flush();  
			}  
			finally  
			{  
				dataz = null;
			}  
		}
	}

}
