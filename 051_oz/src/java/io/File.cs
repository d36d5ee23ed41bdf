using System.IO;

namespace java.io
{
	/// <summary>
	/// A path to a file or directory, with the questions and operations the engine asks of it.
	/// </summary>
	internal class File
	{
		protected readonly string path;

		public File(string path)
		{
			this.path = path ?? "";
		}

		/// <summary>
		/// The last part of the path.
		/// </summary>
		public string getName()
		{
			return Path.GetFileName(path);
		}

		public string getAbsolutePath()
		{
			return Path.GetFullPath(path);
		}

		public virtual bool exists()
		{
			return System.IO.File.Exists(path) || Directory.Exists(path);
		}

		public bool isDirectory()
		{
			return Directory.Exists(path);
		}

		/// <summary>
		/// Whether the file or directory carries the hidden attribute.
		/// </summary>
		public bool isHidden()
		{
			return exists() && (System.IO.File.GetAttributes(path) & FileAttributes.Hidden) != 0;
		}

		/// <summary>
		/// The length of the file in bytes; 0 when it does not exist or is a directory.
		/// </summary>
		public long length()
		{
			return System.IO.File.Exists(path) ? new FileInfo(path).Length : 0;
		}

		/// <summary>
		/// Whether the file can be written: it exists and is not read-only.
		/// </summary>
		public bool canWrite()
		{
			if (System.IO.File.Exists(path))
			{
				return (System.IO.File.GetAttributes(path) & FileAttributes.ReadOnly) == 0;
			}
			return Directory.Exists(path);
		}

		/// <summary>
		/// Creates the file when it does not exist yet; true when it was created.
		/// </summary>
		public virtual bool createNewFile()
		{
			if (exists())
			{
				return false;
			}
			using (System.IO.File.Create(path))
			{
			}
			return true;
		}

		public virtual bool mkdir()
		{
			if (exists())
			{
				return false;
			}
			string parent = Path.GetDirectoryName(Path.GetFullPath(path));
			if (parent != null && !Directory.Exists(parent))
			{
				return false;
			}
			Directory.CreateDirectory(path);
			return true;
		}

		public virtual bool mkdirs()
		{
			if (exists())
			{
				return false;
			}
			Directory.CreateDirectory(path);
			return true;
		}

		/// <summary>
		/// Deletes the file, or the directory when it is empty; true when it was deleted.
		/// </summary>
		public virtual bool delete()
		{
			try
			{
				if (System.IO.File.Exists(path))
				{
					System.IO.File.Delete(path);
					return true;
				}
				if (Directory.Exists(path))
				{
					Directory.Delete(path);
					return true;
				}
			}
			catch (System.IO.IOException)
			{
			}
			catch (System.UnauthorizedAccessException)
			{
			}
			return false;
		}

		/// <summary>
		/// The files and directories in this directory; null when it is not a directory.
		/// </summary>
		public File[] listFiles()
		{
			if (!Directory.Exists(path))
			{
				return null;
			}
			string[] entries = Directory.GetFileSystemEntries(path);
			File[] files = new File[entries.Length];
			for (int i = 0; i < entries.Length; i++)
			{
				files[i] = new File(entries[i]);
			}
			return files;
		}

		/// <summary>
		/// The names of the files and directories in this directory; null when it is not a
		/// directory.
		/// </summary>
		public string[] list()
		{
			if (!Directory.Exists(path))
			{
				return null;
			}
			string[] entries = Directory.GetFileSystemEntries(path);
			for (int i = 0; i < entries.Length; i++)
			{
				entries[i] = System.IO.Path.GetFileName(entries[i]);
			}
			return entries;
		}
	}
}
