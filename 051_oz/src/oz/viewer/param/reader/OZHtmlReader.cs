/*
 * Looks up parameters under a child prefix, either in a parameter map or through a parameter
 * provider. It tries three key forms, decrypts encrypted values and logs each hit to the text that
 * getString returns.
 */
using System;
using common.io;
using ParameterProvider = OZCApplet;
using DebugUtil = oz.viewer.common.COZSystemError;

namespace oz.viewer.param.reader
{
	internal class OZHtmlReader:CIReader
	{
		private string m_str_wndControl_param = "";
		
		private ParameterProvider m_pPx = null;
		
		private OZParamHashMap paramMap = null;

		public OZHtmlReader(String str_wndContro_param, OZParamHashMap paramMap):base()
		{
			this.m_str_wndControl_param = str_wndContro_param;
			this.paramMap = paramMap;
		}
		
		public void  SetParam(ParameterProvider pPx)
		{
			m_pPx = pPx;
		}
		
		public override void  SetChild(string strchild)
		{
			m_strchild = strchild;
		}
		
		public override string get(string okey, string nkey, string vkey, ref int result)
		{
			result = 0;

			string str_value = "";
			// Keys are tried as okey, then nkey, then vkey. okey is switched to the key that
			// matched so the log records it, for example child+nkey=value.
			str_value = _PX_String(m_pPx, m_strchild + okey);

			if (JavaStringMethods.length(str_value) == 0)
			{
				str_value = _PX_String(m_pPx, m_strchild + nkey);
				if (JavaStringMethods.length(str_value) == 0)
				{
					str_value = _PX_String(m_pPx, m_strchild + vkey);
					if (JavaStringMethods.length(str_value) != 0)
						okey = vkey;
				}
				else
					okey = nkey;
			}

			// encryption
			if (GetEncrypted_String(str_value) > 0)
			{
				try
				{
					str_value = Decrypt(str_value);
				}
				catch (java.io.IOException e)
				{
					DebugUtil.printStackTrace_Debug(e);
					throw new CJIOException(e);
				}
			}
			
			if (JavaStringMethods.length(str_value) != 0)
			{
				// The two total-param keys still count as a hit but are kept out of the logged
				// text. Each entry ends with $oz$.
				if (!zyuZ.equals(okey, "viewer.totalparamseparator") && !zyuZ.equals(okey, "viewer.totalparam"))
				{
					m_strparam.Append(m_strchild);
					m_strparam.Append(okey);
					m_strparam.Append("=");
					m_strparam.Append(str_value);
					m_strparam.Append("$oz$");
				}
				result = 1;
			}
			return str_value;
		}
		
		public override string getString()
		{
			return m_strparam.ToString();
		}
		
		public override int GetMode()
		{
			return 2;
		}
		
		public string _PX_String(ParameterProvider pPx, string str_name)
		{
			string ret = "";
			str_name = str_name.ToLower();

			// A non-empty window-control text makes the map the only source, even when a provider
			// is set. A null from the provider becomes an empty string.
			if (JavaStringMethods.length(m_str_wndControl_param) != 0)
			{
				return (paramMap.GetParameter(str_name));
			}
			else if (pPx != null)
			{
				string paramValue = pPx.getParameter(str_name);
				if (paramValue == null)
				{
					return "";
				}
				return paramValue;
			}

			return ret;
		}
	}
}
