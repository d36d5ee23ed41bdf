/*
 * Output stream whose bytes go to one of three places, chosen in the constructor. When
 * OZReportAPI.isMemFileAPI holds, it buffers in memory and on close stores the bytes in the
 * thread-static API_USE_MSG under the given name. With an export map instead, it buffers and
 * stores into that map. Otherwise it writes a file on disk, replacing any file already there.
 * deleteInServerAPI removes a stored entry again.
 */
namespace common.io.file {
	
	using System;
	using java.io;
	using Hashtable = System.Collections.Hashtable;
	
	
	internal class OZFileOutputStream:FilterOutputStream {
		/// <summary>
		/// ThreadStatic gives each thread its own table, and the initializer runs only on the
		/// thread that initializes the class. On other threads the field starts null, which is why
		/// close creates the table when needed.
		/// </summary>
		[ThreadStatic]
		public static Hashtable API_USE_MSG = new Hashtable();
		
		public OZFileOutputStream(System.String s) : this(s, (Hashtable)null)
		{
		}
		
		private System.String _forServerOutputName;

        private System.Collections.Hashtable _pMemExportFileMap;

		public OZFileOutputStream(System.String s, Hashtable pMemExportFileMap):base(null)
		{
			if (oz.api.OZReportAPI.isMemFileAPI())
			{
				_forServerOutputName = s.Replace("\\", "\\").Replace("/", "\\");
				base._out = new ByteArrayOutputStream();
				return ;
			}
			else
            {
                if (pMemExportFileMap != null)
                {
                    _pMemExportFileMap = pMemExportFileMap;
                    _forServerOutputName = s;
                    base._out = new ByteArrayOutputStream();
                    return ;
                }
            }
            
			// Any existing file is deleted and an empty one created before FileOutputStream opens
			// the path; an IOException from createNewFile is ignored.
			if (s != null)
			{
				s = s.Replace("\\", "\\").Replace("/", "\\");
				File file = null;
				file = new File(s);
				if (file.exists())
				{
					file.delete();
				}
				try
				{
					file.createNewFile();
				}
				catch (IOException)
				{
				}
			}
			base._out = new FileOutputStream(s);
		}
		
		public override void  close()
		{
			// The buffer is closed before its bytes are stored. Hashtable.Add throws on a
			// duplicate key, so an entry with the same name is removed first, and the stream
			// closed last wins.
			base.close();


            if (_forServerOutputName!=null)
            {
                if (oz.api.OZReportAPI.isMemFileAPI())
                {
                    if (API_USE_MSG == null)
                    {
                        API_USE_MSG = new Hashtable();
                    }
                    if (API_USE_MSG.ContainsKey((System.Object)_forServerOutputName))
                    {
                        API_USE_MSG.Remove((System.Object)_forServerOutputName);
                    }
                    API_USE_MSG.Add((System.Object)_forServerOutputName, ((ByteArrayOutputStream)base._out).toByteArray());
                }
                else
                {
                    if (_pMemExportFileMap.ContainsKey((System.Object)_forServerOutputName))
                    {
                        _pMemExportFileMap.Remove((System.Object)_forServerOutputName);
                    }
                    _pMemExportFileMap.Add((System.Object)_forServerOutputName, ((ByteArrayOutputStream)base._out).toByteArray());
                }


            }
		}
		
		public void  deleteInServerAPI()
		{
			if (_forServerOutputName != null)
			{
				if (oz.api.OZReportAPI.isMemFileAPI())
				{
					if (API_USE_MSG != null && API_USE_MSG.ContainsKey((System.Object) _forServerOutputName))
					{
						API_USE_MSG.Remove((System.Object) _forServerOutputName);
					}
				}
                else
                {
				    if (_pMemExportFileMap.ContainsKey((System.Object) _forServerOutputName))
				    {
                        _pMemExportFileMap.Remove((System.Object)_forServerOutputName);
				    }
                }
			}
		}
		
		/// <summary>
		/// Hands the whole range to the wrapped stream in one call.
		/// </summary>
		public override void  write(byte[] abyte0, int i, int j)
		{
			base._out.write(abyte0, i, j);
		}
		
		/// <summary>
		/// This constructor has no in-memory mode and throws in mem-file API mode; flag is passed
		/// straight to FileOutputStream.
		/// </summary>
		public OZFileOutputStream(System.String s, bool flag):base(null)
		{
			if (oz.api.OZReportAPI.isMemFileAPI())
			{
				throw new System.Exception("not supported in server api");
			}
			else
			{
				base._out = new FileOutputStream(s != null?s.Replace("\\", "\\").Replace("/", "\\"):null, flag);
			}
		}
	}
}
