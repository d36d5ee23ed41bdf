/*
 * Holds the settings for one report entry: a display name, a form URL, a list of data URLs and a
 * separator string. SetODIURL appends to the list rather than replacing it, and Clone copies every
 * field into another instance.
 */
using System;

using oz.viewer.util;
namespace oz.viewer.opt
{

	internal class OZPInfo
	{
		private Vector<string> m_pODIUrls;
		private string m_strDisplayName;
		private string m_strFormURL;
		private string m_strSeparator;
		
		public OZPInfo()
		{
			m_pODIUrls = new Vector<string>();
			
			m_strDisplayName = "";
			m_strFormURL = "";
			
			m_strSeparator = "\n";
		}
		
		public void SetDisplayName(string strDisplayName)
		{
			m_strDisplayName = strDisplayName;
		}
		public string GetDisplayName()
		{
			return m_strDisplayName;
		}

		public void SetODIURL(string ODIURL)
		{
			// A value such as "a;b" adds two entries, and repeated calls keep accumulating.
			String[] urlList = StringUtil.split(";", ODIURL);
			for(int i=0;i<urlList.Length;i++)
				m_pODIUrls.push(urlList[i]);
		}

		public string GetODIURL(int nIndex)
		{
			// Indexes at or beyond the count return an empty string.
			if(m_pODIUrls.GetCount() > nIndex)
			{
				return m_pODIUrls.get(nIndex);
			}
			return "";
		}
		
		public int GetODICount()
		{
			return m_pODIUrls.length();
		}

		public void SetFormURL(string strFormURL)
		{
			m_strFormURL = strFormURL;
		}
		public string GetFormURL()
		{
			return m_strFormURL;
		}
		
		public void SetSeparator(string strSeparator)
		{
			// An empty separator falls back to a newline, the same default the constructor sets.
			if (JavaStringMethods.length(strSeparator) == 0)
			{
				m_strSeparator = "\n";
				return;
			}
			m_strSeparator = strSeparator;
		}

		public string GetSeparator()
		{
			return m_strSeparator;
		}
		
		public void Clone(OZPInfo pOZPInfo)
		{
			int nCount = m_pODIUrls.GetCount();
			
			// The target list is sized to this count before entries are copied by position.
			pOZPInfo.m_pODIUrls.SetCount(nCount);
			for (var i = 0; i < nCount; i++)
			{
				pOZPInfo.m_pODIUrls.SetAt(i, m_pODIUrls.GetAt(i));
			}
			
			pOZPInfo.m_strDisplayName = m_strDisplayName;
			pOZPInfo.m_strFormURL = m_strFormURL;
			pOZPInfo.m_strSeparator = m_strSeparator;
		}		
		
	}

}
