/*
 * Compresses one file into a sibling archive named by appending ".gz" or ".zip", and restores a
 * file from such an archive. Every overload passes to the three-argument ZipFile or the
 * two-argument UnZipFile, which default to GZip and a buffer size of 0. GZip streams through
 * GZipStream, and Zip uses ZipStorer with a single entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.IO.Compression;

namespace JALDETRO.UIFramework
{
	public class JALDETROZipUtil
	{
		/// <summary>
		/// Fallback chunk size in bytes, used when a whole-file buffer cannot be allocated and
		/// always used for GZip decompression.
		/// </summary>
		static readonly long _bufferSize = 512000;


		/// <summary>
		/// 파일 압축 default = gzip
		/// </summary>
		/// <param name="FileName"></param>
		public static void ZipFile(string FileName)
		{
			JALDETROZipUtil.ZipFile(FileName, ZipFileType.GZip, 0);
		}

		/// <summary>
		/// 파일 압축 default = gzip
		/// </summary>
		/// <param name="FileName"></param>
		public static void ZipFile(string FileName, long Buf)
		{
			JALDETROZipUtil.ZipFile(FileName, ZipFileType.GZip, Buf);
		}

		/// <summary>
		/// 파일 압축
		/// </summary>
		/// <param name="FileName"></param>
		public static void ZipFile(string FileName, ZipFileType type)
		{
			JALDETROZipUtil.ZipFile(FileName, type, 0);
		}

		/// <summary>
		/// 파일 압축
		/// </summary>
		/// <param name="FileName">압축 대상 파일명(Full Path)</param>
		/// <param name="type">압축 종류 (Zip or Gzip)</param>
		public static void ZipFile(string FileName, ZipFileType type, long Buf)
		{
			string gzFile = string.Empty;

			if (type == ZipFileType.Zip)
			{
				gzFile = FileName + ".zip";

				ZipStorer zip = ZipStorer.Create(gzFile, "");
				// The source is added with the Store method under its bare file name, so the
				// archive holds exactly one entry.
				zip.AddFile(ZipStorer.Compression.Store, FileName, Path.GetFileName(FileName), "");
				zip.Close();
			}
			else
			{
				byte[] buffer = null;
				gzFile = FileName + ".gz";

				FileStream sourceFile = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
				FileStream destFile = new FileStream(gzFile, FileMode.Create, FileAccess.Write);

				// The stream is closed before destFile in the finally block, so the GZip trailer
				// is written before the file closes.
				GZipStream compStream = new GZipStream(destFile, CompressionMode.Compress, true);

				// A Buf of 0 or less reads the whole file in one buffer, so a 3 MB file takes one
				// pass.
				if (Buf < 1)
					Buf = sourceFile.Length;

				try
				{
					buffer = new byte[Buf];
				}
				catch (OutOfMemoryException)
				{
					Buf = _bufferSize;
					buffer = new byte[Buf];
				}

				try
				{
					// There are ceil(Length/Buf) passes; for example, Length 1,200,000 with Buf
					// 512000 gives reads at 0, 512000 and 1024000.
					for ( long i = 0; i < sourceFile.Length; i += Buf )
					{
						int readCount = sourceFile.Read(buffer, 0, buffer.Length);
						compStream.Write(buffer, 0, readCount);
					}
				}
				catch (Exception ex)
				{
					// A copy failure is shown to the user and not rethrown.
					MessageBox.Show("Zip Exception ::" + ex.ToString());
				}
				finally
				{
					sourceFile.Close();
					compStream.Close();
					destFile.Close();
				}
			}
		}


		/// <summary>
		/// 파일 압축해제
		/// </summary>
		/// <param name="FileName">압축해제 대상 파일명(Full Path)</param>
		public static void UnZipFile(string FileName)
		{
			JALDETROZipUtil.UnZipFile(FileName, ZipFileType.GZip);
		}

		/// <summary>
		/// 파일 압축해제
		/// </summary>
		/// <param name="FileName">압축해제 대상 파일명(Full Path)</param>
		/// <param name="type">압축 종류 (Zip or Gzip)</param>
		public static void UnZipFile(string FileName, ZipFileType type)
		{
			string msgFile = FileName;
			if (type == ZipFileType.Zip)
			{
				// The output path is the archive path with ".zip" removed.
				msgFile = FileName.Replace(".zip", "");

				ZipStorer zip = ZipStorer.Open(FileName, FileAccess.Read);

				List<ZipStorer.ZipFileEntry> dir = zip.ReadCentralDir();

				foreach (ZipStorer.ZipFileEntry entry in dir)
				{
					zip.ExtractFile(entry, msgFile);
					// Only the first central-directory entry is extracted.
					break;
				}

				zip.Close();
			}
			else
			{
				msgFile = FileName.Replace(".gz", "");

				FileStream sourceFile = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
				FileStream destinationFile = new FileStream(msgFile, FileMode.Create);

				GZipStream compStream = new GZipStream(sourceFile, CompressionMode.Decompress, true);

				try
				{
					byte[] buffer = new byte[(int)_bufferSize];

					while (true)
					{
						int bytesRead = compStream.Read(buffer, 0, buffer.Length);

						if (bytesRead == 0)
							break;
						destinationFile.Write(buffer, 0, bytesRead);
					}
				}
				catch (Exception)
				{
					// The destination is closed before the partial output is deleted, and the
					// exception then goes to the caller.
					destinationFile.Close();
					File.Delete(msgFile);
					throw;
				}
				finally
				{
					sourceFile.Close();
					compStream.Close();
					destinationFile.Close();
				}
			}

		}
	}
}
