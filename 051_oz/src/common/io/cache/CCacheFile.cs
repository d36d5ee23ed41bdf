using System;
using System.IO;

namespace common.io.cache
{
	/// <summary>
	/// A local copy of a repository item, found by its cache key: a rooted key is the file's path,
	/// any other key names a file in the cache folder under the temporary folder. "r" opens an
	/// existing file to read, "rw" opens or creates it to read and write. The modified time is in
	/// seconds since 1970 (UTC).
	/// </summary>
	internal class CCacheFile
	{
		private FileStream stream;
		private string filePath = "";

		private static string pathOf(string key)
		{
			if (Path.IsPathRooted(key))
			{
				return key;
			}
			foreach (char c in Path.GetInvalidFileNameChars())
			{
				key = key.Replace(c, '_');
			}
			return Path.Combine(Path.Combine(Path.GetTempPath(), "ozcache"), key);
		}

		public bool open(string key, string mode)
		{
			close();
			if (string.IsNullOrEmpty(key))
			{
				return false;
			}
			filePath = pathOf(key);
			try
			{
				if (mode == "r")
				{
					if (!File.Exists(filePath))
					{
						return false;
					}
					stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				}
				else
				{
					Directory.CreateDirectory(Path.GetDirectoryName(filePath));
					stream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
				}
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		public string GetFilePath()
		{
			return filePath;
		}

		public int getLength()
		{
			return stream == null ? 0 : (int)stream.Length;
		}

		public void setLength(long length)
		{
			stream.SetLength(length);
		}

		/// <summary>
		/// Reads len bytes from the start of the file into b.
		/// </summary>
		public int read(byte[] b, int len)
		{
			stream.Seek(0, SeekOrigin.Begin);
			int n = 0;
			while (n < len)
			{
				int r = stream.Read(b, n, len - n);
				if (r <= 0)
				{
					break;
				}
				n += r;
			}
			return n;
		}

		/// <summary>
		/// Moves to pos from the start (whence 0), the current place (1) or the end (2).
		/// </summary>
		public void seek(long pos, int whence)
		{
			stream.Seek(pos, whence == 1 ? SeekOrigin.Current : (whence == 2 ? SeekOrigin.End : SeekOrigin.Begin));
		}

		public void write(byte[] b, int off, int len)
		{
			stream.Write(b, off, len);
		}

		public void write(byte[] b)
		{
			write(b, 0, b.Length);
		}

		public void write(ByteArrayStream b)
		{
			write(b.XW6bq(), 0, b.size());
		}

		/// <summary>
		/// Reads the file from its start into b, at most b.Length bytes.
		/// </summary>
		public int read(byte[] b)
		{
			return read(b, b.Length);
		}

		/// <summary>
		/// Appends the whole file to buffer.
		/// </summary>
		public int read(ByteArrayStream buffer)
		{
			byte[] b = new byte[getLength()];
			int n = read(b, b.Length);
			buffer.writeBytes(b, 0, n);
			return n;
		}

		public long getModifiedTime()
		{
			DateTime t = File.GetLastWriteTimeUtc(filePath);
			return (long)(t - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
		}

		public void setModifiedTime(long seconds)
		{
			File.SetLastWriteTimeUtc(filePath, new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds));
		}

		/// <summary>
		/// Closes and deletes the file.
		/// </summary>
		public void remove()
		{
			close();
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
		}

		public void close()
		{
			if (stream != null)
			{
				stream.Close();
				stream = null;
			}
		}
	}
}
