/*
 * Turns command-line arguments into a parameter string, a delimiter token and a mode. start walks
 * the arguments in order. An argument beginning with "/" is a switch that sets the mode or a flag,
 * and any other argument is a value whose meaning depends on the switches seen before it. A value
 * can be appended to the parameters, replace them with a file or standard-input read, or become
 * the token.
 */
using common.io.file;
using java.io;
using oz.viewer.util;

using System.Text;
using CStringUtil = zyuZ;
using JavaString = JavaStringMethods;
using DebugTrace = oz.viewer.common.COZSystemError;

namespace oz.viewer.param
{
	internal class OZCommandLineInfo
	{
		public int m_mode;
		public bool m_bIgnoreUpdate;
		public const string ARG_STRING = "string";
		public const string ARG_FILE = "file";
		public const string ARG_STREAM = "stream";
		public const string ARG_OZZ = "ozz";
		public const string ARG_TOKEN = "token";
		public const string ARG_IGNOREUPDATE = "ignoreupdate";
		public const int DEFAULT = 0;
		public const int STRING = 1;
		public const int FILE = 2;
		public const int OZZ = 3;
		public const int STREAM = 4;
		private bool m_bHasToken;
		public string m_strparam;
		public string m_strToken;
		private string[] cps;
		public OZCommandLineInfo(string[] args)
		{
			m_mode = DEFAULT;
			m_bHasToken = false;
			m_strparam = "";
			m_strToken = "\n";
			m_bIgnoreUpdate = false;
			cps = args;
		}
		public void start()
		{
			bool bFlag = false;
			string param = null;
			int i;
			for(i = 0; i < cps.Length; i++)
			{
                // The leading "/" is stripped, so "/file" is handled as the switch "file".
                if (cps[i].StartsWith("/"))
				{
					bFlag = true;
                    param = JavaString.substring(cps[i], 1, JavaString.length(cps[i]));
				}
				else
				{
					bFlag = false;
					param = cps[i];
				}
				ParseParam(param, bFlag);
			}
		}
		public void ParseParam(string pszParam, bool bFlag)
		{
			if(bFlag)
			{
				ParseParamFlag(pszParam);
			}
			else
			{
				ParseParamNotFlag(pszParam);
			}
		}
		public void ParseParamFlag(string pszParam)
		{
			// Every switch resets the mode first, so "/string /token" leaves the mode at DEFAULT.
			m_mode = DEFAULT;
            if (CStringUtil.CompareNoCase(pszParam, ARG_STRING) == 0)
			{
				m_mode = STRING;
			}
            else if (CStringUtil.CompareNoCase(pszParam, ARG_FILE) == 0)			
			{
				m_mode = FILE;
			}
            else if (CStringUtil.CompareNoCase(pszParam, ARG_STREAM) == 0)
            {
				m_mode = STREAM;
			}
            else if (CStringUtil.CompareNoCase(pszParam, ARG_OZZ) == 0)			
			{
				m_mode = OZZ;
			}
            if (CStringUtil.CompareNoCase(pszParam, ARG_IGNOREUPDATE) == 0)
			{
				m_bIgnoreUpdate = true;
			}
            if (CStringUtil.CompareNoCase(pszParam, ARG_TOKEN) == 0)
			{
				m_bHasToken = true;
			}
		}
		public void ParseParamNotFlag(string pszParam)
		{
			// The token flag is never cleared once set, so every later value replaces the token
			// instead of adding to the parameters.
			if(m_bHasToken)
			{
				m_strToken = pszParam;
			}
			else if(m_mode == STRING)
			{
				// String and OZZ values are joined with no separator, so "a" then "b" gives "ab".
				// File and stream values replace the parameters instead.
				m_strparam += pszParam;
			}
			else if(m_mode == FILE)
			{
				m_strparam = GetParameterFromFile(pszParam);
			}
			else if(m_mode == STREAM )
			{
				// The value itself is ignored here; the parameters come from
				// GetParameterFromStream.
				m_strparam = GetParameterFromStream();
			}
			else if(m_mode == OZZ)
			{
				m_strparam += pszParam;
			}
            else if (JavaString.length(pszParam) != 0)
			{
				m_strparam = pszParam;
				m_mode = OZZ;
			}
		}
		public string GetParameterFromFile(string str)
		{
			int nread = 0;
			byte[] chunk = new byte[1024];
			ByteArrayOutputStream bos = new ByteArrayOutputStream();
			InputStream fis = null;
			try
			{
				fis = new OZFileInputStream(str);
				// The whole file is read in 1024-byte chunks before any decoding.
				while((nread = fis.read(chunk)) > 0)
				{
					bos.write(chunk, 0, nread);
				}
				byte[] tmp = bos.toByteArray();
				// A leading UTF-8 byte order mark is skipped and the rest is decoded as UTF-8. A
				// file of exactly three bytes fails the size test, so it goes to
				// JavaString.GetString.
				if(bos.size() > 3 && tmp[0] == 0xef && tmp[1] == 0xbb && tmp[2] == 0xbf)
				{
					return Encoding.UTF8.GetString(bos.toByteArray(), 3, bos.size() - 3);
				}
				else
				{
					return JavaString.GetString(bos.toByteArray());
				}
			}
			catch(global::System.Exception e)
			{
                // On any read failure a message box is shown and "" is returned, which leaves the
                // parameters empty.
                DebugTrace.printStackTrace_Debug(e);
                MessageDialog.showMessageDialog(null, "cannot read the file", "", 0);
				return "";
			}
			finally
			{
				// Errors while closing are swallowed, so they cannot replace the value already
				// being returned.
				try
				{
					if(fis != null)
					{
						fis.close();
					}
					bos.close();
				}
				catch(global::System.Exception)
				{
				}
			}
		}
		public string GetParameterFromStream()
		{
			return OZCUtility.ReadSystemInForUTF();
		}
	}
}
