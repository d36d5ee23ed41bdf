/*
 * Decides whether a report form fetched from the server needs to be written to a local cache
 * folder, and writes it. CheckClientFormCache runs first: it lists the cache folder and matches
 * each file name, read as "version@reportname", through CompareFormVersion. On a hit it tells the
 * connection to stop fetching from the server; otherwise it sets m_formOughtToCache. DoCache then
 * runs either inline or on a CThreadCache thread. It deletes every cached file for the same
 * report, picks a version, and writes the encoded form bytes under the new name. State is shared
 * through the connection object: its from-server flag, cached-form flag and cache version.
 */
using ZcPlatformInfo = ViewerException;
using System;


using common = oz.viewer.common;
using doc = oz.viewer.doc;
using error = oz.viewer.error;
using frame = oz.viewer.frame;
using opt = oz.viewer.opt;
using res = oz.viewer.res;
using thread = oz.viewer.thread;
using util = oz.viewer.util;

namespace oz.viewer.cache
{
	using ZcString = global::zyuZ;
	using GString = global::JavaStringMethods;
	using GByteBuffer = global::ByteArrayStream;
	using ZcFactory = global::COZHeader;
	using ZpEncode = global::OZFormEncoder;

	// * Calss to handle caching of form (or dev part)
	// ***************************
	internal class OZCViewerReportCacheManager
	{
		/// <summary>
		/// Separates the version from the report name in cache file names; the first occurrence is
		/// the split point.
		/// </summary>
		private const string INDEXR = "@";
		/// <summary>
		/// Must appear in the header-stripped, upper-cased form text before a USERVERSION attribute
		/// is read.
		/// </summary>
		private const string STARTCODE = "<OZREPORT";
		/// <summary>
		/// Status codes from CompareFormVersion; a result of -1 or above counts as a cache hit, and
		/// any result of 0 or more is the cached file's own version.
		/// </summary>
		private const int FILE_DIFFERENT = -4;
		private const int CACHED_FORM_LOWER_VERSION = -2;
		private const int CACHED_FORM_NO_VERSION = -3;
		private const int CACHED_FORM_SAME_VERSION = -1;
		private const int CACHED_FORM_HIGHER_VERSION = 0;



		private opt.OZCViewerOptConnection m_pConn;

		/// <summary>
		/// DoCache writes nothing unless this is true; it is cleared after a hit, a folder-listing
		/// failure, or a successful write.
		/// </summary>
		private bool m_formOughtToCache;

		/// <summary>
		/// Form bytes handed to DoCache; the encoder is bounded by m_reportFormLen, while version
		/// parsing reads the whole array.
		/// </summary>
		private byte[] m_reportForm;
		private int m_reportFormLen;

		private frame.OZCMainFrame m_pFrame;

		// * Constructor
		public OZCViewerReportCacheManager(opt.OZCViewerOptConnection pConn, frame.OZCMainFrame pFrame)
		{
			m_pFrame = pFrame;
			m_pConn = pConn;
			m_formOughtToCache = false;
			m_reportForm = null;
			m_reportFormLen = 0;
		}

		/// <summary>
		/// Leaves the connection and frame null, so the cache methods cannot be used on an instance
		/// built this way.
		/// </summary>
		public OZCViewerReportCacheManager()
		{
		}


		// * Check the validilty of cached form
		public virtual void CheckClientFormCache()
		{
			// Nothing is checked when caching is off or the form is not coming from the server,
			// and m_formOughtToCache keeps its current value.
			if (!m_pConn.GetClientFormCacheEnalbed() || !m_pConn.GetFormFromServer())
			{
				return;
			}

			// start to check
			string register = m_pConn.GetCacheDirectoryName();
			// GetNick writes and re-reads a work file to derive the folder name, so this lookup
			// touches disk.
			string cacheDir = m_pFrame.mi.GetCachingFolder(GetNick(register));

			java.io.File dir = null;

			java.io.File[] files;
			string[] cachednames;
			try
			{
				dir = new global::common.io.file.OZFile(cacheDir);
				files = dir.listFiles();
				cachednames = new string[files.Length];
				for (int i = 0; i < files.Length; i++)
				{
					cachednames[i] = files[i].getName();
				}
			}
			catch (global::System.Exception e)
			{
				// Any failure while listing the folder shows an error and disables caching for
				// this form.
				ZcPlatformInfo.printStackTrace_Debug(e);
				error.OZCMessage.Showerrmsg(1020160000, 1020160003, error.OZCMessage.GetErrorMessage(e) + " : " + m_pFrame.mi.GetCachingFolder(m_pConn.GetCacheDirectoryName()));
				m_formOughtToCache = false;
				return;
			}

			string reportname = m_pConn.GetFileName();
			int cachedver = m_pConn.GetClientFormCacheVersion();
			// The first matching name decides the outcome, in whatever order listFiles returned
			// the files.
			for (int i = 0; i < cachednames.Length; i++)
			{
				ZcString.SEND_DEBUG("CACHED REPORT: " + cachednames[i]);
				int status = CompareFormVersion(reportname,cachedver, cachednames[i]);

				if (status >= CACHED_FORM_SAME_VERSION)
				{
					// cache matched
					m_pConn.SetFormFromServer(false);
					m_pConn.SetHasCashedForm(true);
					if (status >= CACHED_FORM_HIGHER_VERSION)
					{
						m_pConn.SetClientFormCacheVersion(status);
					}
					m_formOughtToCache = false;
					return;
				}
			}

			// otherwise cache!
			m_formOughtToCache = true;
		}


		public virtual int CompareFormVersion(string reportName, int version, string fileName)
		{
			fileName = fileName.ToLower();
			int index = fileName.IndexOf(INDEXR);
			if (index < 0)
			{
				return FILE_DIFFERENT;
			}

			string nameVer = ZcString.substr(fileName, 0, index);
			string formName = ZcString.substr(fileName, index + 1);

			reportName = reportName.ToLower();
			formName = formName.ToLower();
			if (reportName.CompareTo(formName) == 0) // same report form
			{
				try
				{
					// A parse failure shows an error and is reported as a lower version, so it
					// never counts as a hit.
					int ver = util.Convertor.strToInt(nameVer);
					if (version == ver)
					{
						return CACHED_FORM_SAME_VERSION;
					}
					else if (version > ver)
					{
						// the version of the cached form is lower than that 
						// of the connection, the chach must be replaced with 
						// a new one
						return CACHED_FORM_LOWER_VERSION;
					}
					else
					{
						return ver;
					}
				}
				catch (global::System.Exception e)
				{
					error.OZCMessage.Showerrmsg(1020160000, 1020160004, error.OZCMessage.GetErrorMessage(e));
					return CACHED_FORM_LOWER_VERSION;
				}
			}
			else
			{
				return FILE_DIFFERENT;
			}
		}

		public virtual bool GetFormOughtToCache()
		{
			return m_formOughtToCache;
		}

		/// <summary>
		/// Stores the bytes for the write, then either starts a CThreadCache and returns at once or
		/// writes on the caller's thread.
		/// </summary>
		public virtual void DoCache(byte[] reportForm, int len, bool asThread)
		{
			m_reportForm = reportForm;
			m_reportFormLen = len;

			// The worker reads m_reportForm only when it runs, so the buffer must stay unchanged
			// until then.
			if (asThread) // if caching is implemented using another thread
			{
				int docIndex = 0;
				doc.OZCViewerReportDoc pDoc = null;
				if (m_pFrame != null)
				{
					pDoc = m_pFrame.GetDocument();
					if (pDoc != null)
					{
						docIndex = pDoc.GetDocIndex();
					}
				}
				thread.CThreadCache cacheThread = new thread.CThreadCache(this, docIndex);
				cacheThread.start();
			}
			else
			{
				DoCache();
			}
		}

		/// <summary>
		/// Needs CheckClientFormCache to have set m_formOughtToCache and DoCache(byte[],int,bool)
		/// to have supplied the bytes.
		/// </summary>
		public virtual void DoCache()
		{
			if (!m_formOughtToCache)
			{
				return;
			}
			// isNullReportByte returns true when bytes are present; when they are absent it has
			// already shown an error.
			if (!isNullReportByte())
			{
				return;
			}
			string register = m_pConn.GetCacheDirectoryName();
			register = GetNick(register);
			string cacheDir = m_pFrame.mi.GetCachingFolder(register);

			// first check if there is any old cache file with the same name
			java.io.File dir = null;

			java.io.File[] files;
			string[] cachednames;
			try
			{
				dir = new global::common.io.file.OZFile(cacheDir);
				files = dir.listFiles();
				cachednames = new string[files.Length];
				for (int i = 0; i < files.Length; i++)
				{
					cachednames[i] = files[i].getName();
				}
			}
			catch (global::System.Exception e)
			{
				ZcPlatformInfo.printStackTrace_Debug(e);
				error.OZCMessage.Showerrmsg(1020160000, 1020160003, error.OZCMessage.GetErrorMessage(e) + " : " + m_pFrame.mi.GetCachingFolder(m_pConn.GetCacheDirectoryName()));
				m_formOughtToCache = false;
				return;
			}

			string reportname = m_pConn.GetFileName();
			int len = cachednames.Length;
			for (int i = 0; i < len; i++)
			{
				string oldcache = "";
				// Passing -1 as the version only reuses the name match, so any result other than
				// FILE_DIFFERENT means the same report, and every cached version of it is deleted.
				if (CompareFormVersion(reportname, CACHED_FORM_SAME_VERSION, cachednames[i]) != FILE_DIFFERENT) // if same report
				{
					try
					{
						oldcache = cacheDir + "\\" + cachednames[i];
						new global::common.io.file.OZFile(oldcache).delete();
					}
					catch (global::System.Exception e)
					{
						error.OZCMessage.Showerrmsg(1020160000, 1020160005, error.OZCMessage.GetErrorMessage(e) + " : " + oldcache);
					}
				}
			}

			// caching...
			m_pConn.SetFormFromServer(false);

			int protoVer = -1;
			// With verification on, the USERVERSION read from the form wins; a mismatch shows a
			// warning and overwrites the connection's version.
			if (m_pConn.GetVerifyClientFormCacheVersion()) // verify by connection setting
			{
				protoVer = GetNewCacheFormVersion();

				if (protoVer != m_pConn.GetClientFormCacheVersion()) // version cannot be matched, verify and fix it
				{
					// Warning
					error.OZCMessage.Showerrmsg(1020160000, 1020160001);
					m_pConn.SetClientFormCacheVersion(protoVer);
				}
			}
			else // caching
			{
				// Without verification the connection's version is used, falling back to the
				// form's USERVERSION when it is negative.
				protoVer = m_pConn.GetClientFormCacheVersion();
				if (protoVer < 0)
				{
					protoVer = GetNewCacheFormVersion();
				}
			}

			string cachedName = "";
			if (protoVer < 0)
			{
				cachedName += "0";
			}
			else
			{
				cachedName += ZcString._toString(protoVer);
			}
			cachedName = cachedName + INDEXR + reportname; // uses version@reportname as registration name

			java.io.OutputStream output = null;
			try
			{
				output = new java.io.BufferedOutputStream(new global::common.io.file.OZFileOutputStream(cacheDir + "\\" + cachedName));
			}
			catch (global::System.Exception e)
			{
				error.OZCMessage.Showerrmsg(1020160000, 1020160003, error.OZCMessage.GetErrorMessage(e) + " : " + m_pFrame.mi.GetCachingFolder(m_pConn.GetCacheDirectoryName()));
				return;
			}


			// Uses the same encoder and constructor argument as GetNick.
			ZpEncode zp = new ZpEncode(2);

			try
			{
				zp.Sort(m_reportForm, m_reportFormLen, output);
			}
			catch (global::System.Exception)
			{
				// The partly written file is removed, so a truncated form never matches a later
				// CheckClientFormCache.
				output.close();
				new global::common.io.file.OZFile(cacheDir + "\\" + cachedName).delete();
				return;
			}

			try
			{
				output.close();
			}
			catch (global::System.Exception e)
			{
				error.OZCMessage.Showerrmsg(1020160000, 1020160006, error.OZCMessage.GetErrorMessage(e) + " : " + cachedName);
				return;
			}

			// The info message is the resource text followed by the new file name.
			string cache = res.CStringResource.GetStringResource("61023");
			cache += cachedName;
			ZcString.SEND_INFO(cache);

			m_pConn.SetHasCashedForm(true);
			m_formOughtToCache = false;
		}


		/// <summary>
		/// Encodes the string's bytes into nick.folder in the working folder, reads the file back
		/// and joins ZcString.valueOf of each byte into the result. Each call overwrites that file.
		/// It returns "" if the file cannot be opened or the encoding fails. The length passed to
		/// the encoder is the string's character count, not the byte array's length.
		/// </summary>
		public virtual string GetNick(string str_nick)
		{
			byte[] arr_nick = ZcString.StringToMBString(str_nick);

			string workFolder = m_pFrame.mi.GetWorkingFolder();
			workFolder += "/nick.folder";

			java.io.OutputStream send = null;
			try
			{
				send = new java.io.BufferedOutputStream(new global::common.io.file.OZFileOutputStream(workFolder));
			}
			catch (java.io.IOException e)
			{
				ZcPlatformInfo.printStackTrace_Debug(e);
				return "";
			}

			ZpEncode sp = new ZpEncode(2);
			try
			{
				sp.Sort(arr_nick, GString.length(str_nick), send);
			}
			catch (global::System.Exception)
			{
				send.close();
				return "";
			}
			send.close();

			GByteBuffer res = ZcString.ReadFile(workFolder);

			// One extra zero byte is allocated, but only res.size() bytes are read into the
			// result.
			arr_nick = new byte[res.size() + 1];
			ZcString.Fill(arr_nick,(byte) 0,0,res.size() + 1);
			res.readBytes(arr_nick, 0, res.size());

			string result = "";
			for (int i = 0; i < res.size(); i++)
			{
				string s = ZcString.valueOf(arr_nick[i]);
				result += s;

			}

			return result;
		}

		/// <summary>
		/// The name reads opposite to the result: true means the form bytes are present.
		/// </summary>
		private bool isNullReportByte()
		{
			if (m_reportForm == null)
			{
				error.OZCMessage.Showerrmsg(1020160000, 1020160002);
				return false;
			}

			return true;
		}


		/// <summary>
		/// Reads the form's USERVERSION attribute after the header parsed by COZHeader("OZR"),
		/// where a position of 0 means no header. The remaining text is trimmed and upper-cased,
		/// and must contain "&lt;OZREPORT" and USERVERSION after index 0. The value is the text
		/// between the first two quotes after the following '='. Example: USERVERSION = "12"
		/// returns 12. Each failure returns -1.
		/// </summary>
		private int GetNewCacheFormVersion()
		{
			if (!isNullReportByte())
			{
				return -1;
			}

			ZcFactory factory = new ZcFactory("OZR");

			int pos = 0;
			if ((pos = factory.ParseHeader(GByteBuffer.wrap(m_reportForm))) ==  0)
			{
				return -1;
			}

			string str_report = GString.GetString(m_reportForm, pos, m_reportForm.Length - pos);
			str_report = ZcString.Trim(str_report).ToUpper();
			if (str_report.IndexOf(STARTCODE, 1) != -1)
			{
				int t = str_report.IndexOf("USERVERSION", 1);

				if (t != -1)
				{
					t = str_report.IndexOf("=", t);
					int q1 = str_report.IndexOf("\"", t);
					int q2 = str_report.IndexOf("\"", q1 + 1);
					string verNo = ZcString.substr(str_report, q1 + 1, q2 - q1 - 1);
					verNo = ZcString.Trim(verNo);
					try
					{
						return util.Convertor.strToInt(verNo);
					}
					catch (global::System.Exception e)
					{
						error.OZCMessage.Showerrmsg(1020160000, 1020160007, error.OZCMessage.GetErrorMessage(e));
						return -1;
					}
				}
			}
			return -1;
		}
	}

}
