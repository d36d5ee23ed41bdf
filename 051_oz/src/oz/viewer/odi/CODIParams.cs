/*
 * Holds the settings for one ODI request: integer fetch and bind modes, a named parameter list,
 * per-set max-row entries, visible and hidden set names, scheduled-data name and category, and OZ
 * server connection values. The string setters map recognized keywords to integer codes and leave
 * the current code in place for any other text. Clone copies the state into another instance.
 * ApplyParameter builds the named parameter list by pairing keys from a given ParameterList with
 * the values stored through SetParameter_NoName, so that call must come first for ApplyParameter
 * to have any effect.
 */
using System;

namespace oz.viewer.odi
{
	// Inherited from Object
	internal class CODIParams
	{
		/// <summary>
		/// Starts at 17, the same code SetFetchMode_String assigns for "batch"; "concurrent" gives
		/// 16.
		/// </summary>
		private int m_nFetchMode;
		/// <summary>
		/// Starts at 2, the code "memory" maps to; SetClientDMBindMode_int stores any integer
		/// without checking it against 1, 2 or 3.
		/// </summary>
		private int m_nClientBindMode;
		private int m_nServerBindMode;
		/// <summary>
		/// Null until SetParameter or ApplyParameter assigns it, so GetParameter and
		/// RenameParameter must cope with null.
		/// </summary>
		private ParameterList m_pParameter;
		private OZList<DataSetMaxRow> m_pMaxrow;
		private string m_str_odi_name;
		private OZList<string> m_str_set_names;
		private OZList<string> m_str_hidden_set;
		private string m_str_sdm_name;
		private string m_str_sdm_category;
		private bool m_bCompressedDataModule;
		private bool m_bUseBareServer;
		private string m_strUseScheduledDataFullPath;
		private bool m_bDisConnectcache;
		private string m_str_frameworkurl;
		private string m_str_ozserver_url;
		private string m_str_ozserver_ip;
		private int m_str_ozserver_port;
		private string m_str_ozserver_user;
		private string m_str_ozserver_pass;
		/// <summary>
		/// Not set in the constructor, so it stays null until SetParameter_NoName runs; while it is
		/// null, ApplyParameter returns at once and Clone sets the target's list to null.
		/// </summary>
		private OZList<string> m_parameter_noname;

		public CODIParams()
		{
			m_nFetchMode = 17;
			m_nClientBindMode = 2;
			m_nServerBindMode = 32;
			m_pParameter = null;
			m_str_odi_name = "";
			m_pMaxrow = new OZList<DataSetMaxRow>();
			m_str_set_names = new OZList<string>();
			m_str_hidden_set = new OZList<string>();
			m_str_sdm_name = "";
			m_str_sdm_category = "";
			m_bCompressedDataModule = false;
			m_bUseBareServer = false;
			m_strUseScheduledDataFullPath = "";
			m_bDisConnectcache = false;
			m_str_frameworkurl = "";
			m_str_ozserver_url = "";
			m_str_ozserver_ip = "";
			m_str_ozserver_port = 0;
			m_str_ozserver_user = "";
			m_str_ozserver_pass = "";
			return;
		} //CODIParams

		public void SetFetchMode_String(string strfetch)
		{
			// Keywords are compared through zyuZ.CompareNoCase; text matching neither keyword,
			// including an empty string, keeps the current mode.
			if (zyuZ.CompareNoCase(strfetch, "batch") == 0)
				m_nFetchMode = 17;

			else if (zyuZ.CompareNoCase(strfetch, "concurrent") == 0)
				m_nFetchMode = 16;

			return;
		} //SetFetchMode_String

		public void SetFetchMode_int(int nfetch)
		{
			m_nFetchMode = nfetch;
			return;
		} //SetFetchMode_int

		public void SetClientDMBindMode_String(string strdmbind)
		{
			// "normal" maps to 1, "file" to 3 and "memory" to 2; any other text keeps the current
			// mode.
			if (zyuZ.CompareNoCase(strdmbind, "normal") == 0)
				m_nClientBindMode = 1;

			else if (zyuZ.CompareNoCase(strdmbind, "file") == 0)
				m_nClientBindMode = 3;

			else if (zyuZ.CompareNoCase(strdmbind, "memory") == 0)
				m_nClientBindMode = 2;

			return;
		} //SetClientDMBindMode_String

		public void SetClientDMBindMode_int(int nDMBind)
		{
			m_nClientBindMode = nDMBind;
			return;
		} //SetClientDMBindMode_int

		public void SetServerBindMode_String(string strserverbind)
		{
			// "file" maps to 33 and "memory" to 32; any other text keeps the current mode.
			if (zyuZ.CompareNoCase(strserverbind, "file") == 0)
				m_nServerBindMode = 33;

			else if (zyuZ.CompareNoCase(strserverbind, "memory") == 0)
				m_nServerBindMode = 32;

			return;
		} //SetServerBindMode_String

		public void SetServerBindMode_int(int nServerBindMode)
		{
			m_nServerBindMode = nServerBindMode;
			return;
		} //SetServerBindMode_int

		public int GetFetchMode()
		{
			return m_nFetchMode;
		} //GetFetchMode

		public int GetClientDMBindMode()
		{
			return m_nClientBindMode;
		} //GetClientDMBindMode

		public int GetServerBindMode()
		{
			return m_nServerBindMode;
		} //GetServerBindMode

		/// <summary>
		/// The caller's object is stored by reference, so later changes made through either
		/// reference are shared.
		/// </summary>
		public void SetParameter(ParameterList pParameter)
		{
			if (m_pParameter != null)
				m_pParameter = null;

			m_pParameter = pParameter;
			return;
		} //SetParameter

		public ParameterList GetParameter()
		{
			return m_pParameter;
		} //GetParameter

		public void SetODIName(string str_odi_name)
		{
			m_str_odi_name = str_odi_name;
			return;
		} //SetODIName

		public string GetODIName()
		{
			return m_str_odi_name;
		} //GetODIName

		/// <summary>
		/// Stores a new DataSetMaxRow made from maxrow, and entries accumulate per call.
		/// </summary>
		public void SetMaxRow_1(DataSetMaxRow maxrow)
		{
			DataSetMaxRow p = new DataSetMaxRow(maxrow);
			m_pMaxrow.push(p);
			return;
		} //SetMaxRow_1

		public void SetMaxRow_2(int n_max_rows, string str_odi_set_name)
		{
			DataSetMaxRow p = new DataSetMaxRow(n_max_rows, str_odi_set_name);
			m_pMaxrow.push(p);
			return;
		} //SetMaxRow_2

		/// <summary>
		/// Returns the live list rather than a copy, so a caller's changes show up here and in
		/// later Clone calls.
		/// </summary>
		public OZList<DataSetMaxRow> GetMaxRow()
		{
			return m_pMaxrow;
		} //GetMaxRow

		public void SetSetNames(string str_odi_set_names)
		{
			// Each comma-separated piece is appended and earlier names are kept, so two calls with
			// "a,b" leave a, b, a, b.
			var ary = StringUtil.split(",", str_odi_set_names);
			int i;
			int n = ary.Length;

			for (i = 0; i < n; i++)
				m_str_set_names.push(ary[i]);

			return;
		} //SetSetNames

		public OZList<string> GetSetNames()
		{
			return m_str_set_names;
		} //GetSetNames

		public void SetHiddenSet(string str_hidden_sets)
		{
			// Appends just as SetSetNames does, without clearing earlier hidden-set entries.
			var ary = StringUtil.split(",", str_hidden_sets);
			int i;
			int n = ary.Length;

			for (i = 0; i < n; i++)
				m_str_hidden_set.push(ary[i]);

			return;
		} //SetHiddenSet

		public OZList<string> GetHiddenSet()
		{
			return m_str_hidden_set;
		} //GetHiddenSet

		public void SetUseScheduledData(string str_scheduleddata)
		{
			// Empty input returns before any field changes, so the previous full path, name and
			// category remain.
			if (JavaStringMethods.length(str_scheduleddata) == 0)
				return;

			m_strUseScheduledDataFullPath = str_scheduleddata;
			// Only the last slash splits the path: for "a/b/c", findex is 3, the name becomes "c"
			// and the category "a/b".
			int findex = str_scheduleddata.LastIndexOf('/');
	
			// With no slash, the else branch makes the whole string the name and leaves the
			// category as it was.
			if (findex > -1)
			{
				m_str_sdm_name = JavaStringMethods.substring(str_scheduleddata, findex+1, JavaStringMethods.length(str_scheduleddata));

				// For "/rep", the only slash is at index 0: the name becomes "rep" and the
				// category is untouched, so it keeps any value from an earlier call.
				if (findex == 0)
					return;

				m_str_sdm_category = JavaStringMethods.substring(str_scheduleddata, 0, findex);

				// A leading slash is added when missing, so "a/b/c" yields the category "/a/b",
				// while "/a/b/c" already yields "/a/b".
				if (JavaStringMethods.charAt(m_str_sdm_category, 0) != '/')
					m_str_sdm_category = "/" + m_str_sdm_category;
			}
			else
				m_str_sdm_name = str_scheduleddata;

			return;
		} //SetUseScheduledData

		public string GetUseScheduledData()
		{
			// Returns only the name part; the unsplit path comes from GetUseScheduledDataFullpath.
			return m_str_sdm_name;
		} //GetUseScheduledData

		public string GetUseScheduledDataCategory()
		{
			return m_str_sdm_category;
		} //GetUseScheduledDataCategory

		public void SetCompressedDataModule(bool bCompressedDataModule)
		{
			m_bCompressedDataModule = bCompressedDataModule;
			return;
		} //SetCompressedDataModule
	
		public bool GetCompressedDataModule()
		{
			return m_bCompressedDataModule;
		} //GetCompressedDataModule

		public void SetUseBareServer(bool bUseBareServer)
		{
			m_bUseBareServer = bUseBareServer;
			return;
		} //SetUseBareServer

		public bool GetUseBareServer()
		{
			return m_bUseBareServer;
		} //GetUseBareServer

		public string GetUseScheduledDataFullpath()
		{
			return m_strUseScheduledDataFullPath;
		} //GetUseScheduledDataFullpath

		public void SetDisConnectcache(bool bDisConnectcache)
		{
			m_bDisConnectcache = bDisConnectcache;
			return;
		} //SetDisConnectcache

		public bool GetDisConnectcache()
		{
			return m_bDisConnectcache;
		} //GetDisConnectcache
 
		public void SetFrameworkUrl(string str_frameworkurl)
		{
			m_str_frameworkurl = str_frameworkurl;
			return;
		} //SetFrameworkUrl
	
		public string GetFrameworkUrl()
		{
			return m_str_frameworkurl;
		} //GetFrameworkUrl

		public void SetOZServerUrl(string str_ozserver_url)
		{
			m_str_ozserver_url = str_ozserver_url;
			return;
		} //SetOZServerUrl
	
		public string GetOZServerUrl()
		{
			return m_str_ozserver_url;
		} //GetOZServerUrl

		public void SetOZServerIP(string str_ozserver_ip)
		{
			m_str_ozserver_ip = str_ozserver_ip;
			return;
		} //SetOZServerIP
	
		public string GetOZServerIP()
		{
			return m_str_ozserver_ip;
		} //GetOZServerIP

		public void SetOZServerPort(int str_ozserver_port)
		{
			m_str_ozserver_port = str_ozserver_port;
			return;
		} //SetOZServerPort
	
		public int GetOZServerPort()
		{
			return m_str_ozserver_port;
		} //GetOZServerPort

		public void Clone(CODIParams pODIParam)
		{
			// pODIParam must be non-null; the scalar and string fields, including user and
			// password, overwrite the target's values directly.
			pODIParam.m_nClientBindMode = m_nClientBindMode;
			pODIParam.m_nFetchMode = m_nFetchMode;
			pODIParam.m_nServerBindMode = m_nServerBindMode;
			pODIParam.m_str_sdm_name = m_str_sdm_name;
			pODIParam.m_str_sdm_category = m_str_sdm_category;
			pODIParam.m_bCompressedDataModule = m_bCompressedDataModule;
			pODIParam.m_bUseBareServer = m_bUseBareServer;
			pODIParam.m_strUseScheduledDataFullPath = m_strUseScheduledDataFullPath;
			pODIParam.m_bDisConnectcache = m_bDisConnectcache;
			pODIParam.m_str_frameworkurl = m_str_frameworkurl;
			pODIParam.m_str_ozserver_url = m_str_ozserver_url;
			pODIParam.m_str_ozserver_ip = m_str_ozserver_ip;
			pODIParam.m_str_ozserver_port = m_str_ozserver_port;
			pODIParam.m_str_ozserver_user = m_str_ozserver_user;
			pODIParam.m_str_ozserver_pass = m_str_ozserver_pass;

			// The parameter object itself is passed on, so both instances refer to the same ParameterList.
			if (m_pParameter != null)
				pODIParam.SetParameter(m_pParameter);
			else
				pODIParam.m_pParameter = null;

			pODIParam.SetODIName(m_str_odi_name);
			// The unnamed-value list is copied into a new OZList, so later pushes on either instance
			// do not change the other's list.
			if (m_parameter_noname != null)
			{
				var _clone = new OZList<string>();
				_clone.Copy(m_parameter_noname);
				pODIParam.SetParameter_NoName(_clone);
			}
			else
				pODIParam.m_parameter_noname = null;

			int i;
			int n;

			// Max-row entries are appended to the target without clearing it first, so cloning
			// into a populated instance adds to its existing entries; SetMaxRow_1 makes a new DataSetMaxRow
			// from each entry.
			n = m_pMaxrow.length();
			for (i = 0; i < n; i++)
			{
				DataSetMaxRow ptr = m_pMaxrow.get(i);
				pODIParam.SetMaxRow_1(ptr);
			}	

			n = m_str_set_names.length();
			// Unlike the max-row list, the set-name and hidden-set lists are emptied first, so the
			// target ends up with exactly this instance's entries.
			pODIParam.m_str_set_names.setLength(0);
			for (i = 0; i < n; i++)
				pODIParam.m_str_set_names.push(m_str_set_names.get(i));
	
			n = m_str_hidden_set.length();
			pODIParam.m_str_hidden_set.setLength(0);
			for (i = 0; i < n; i++)
				pODIParam.m_str_hidden_set.push(m_str_hidden_set.get(i));

			return;
		} //Clone

		public void SetOZServerUser(string str_ozserver_user)
		{
			m_str_ozserver_user = str_ozserver_user;
			return;
		} //SetOZServerUser
	
		public string GetOZServerUser()
		{
			return m_str_ozserver_user;
		} //GetOZServerUser
	
		public void SetOZServerPass(string str_ozserver_pass)
		{
			m_str_ozserver_pass = str_ozserver_pass;
			return;
		} //SetOZServerPass
	
		public string GetOZServerPass()
		{
			return m_str_ozserver_pass;
		} //GetOZServerPass

		public void SetParameter_NoName(OZList<string> ary)
		{
			// Stores the list reference as given; Clone is what makes a separate copy.
			m_parameter_noname = ary;

			return;
		} //SetParameter_NoName

		public void ApplyParameter(ParameterList p)
		{
			// Unless SetParameter_NoName supplied a list, nothing happens and m_pParameter keeps
			// its contents.
			if (m_parameter_noname == null)
				return;

			// An existing list is reused after XErq is called on it; if there is none, a new
			// ParameterList is created. p must be non-null, because it is read below.
			if (m_pParameter != null)
				m_pParameter.XErq();
			else
				m_pParameter = new ParameterList();

			int n1 = p.XDrq();
			int n2 = m_parameter_noname.GetSize();
			// Only n pairs are added, where n is zyuZ.__min of p.XDrq() and the count of unnamed
			// values; any extra keys or values are dropped.
			int n = zyuZ.__min(n1, n2);

			// Keys and values are paired in reverse order, so the key at index i gets the value at
			// n-1-i. With keys k0, k1, k2 and values v0, v1, v2, the loop adds k2=v0, then k1=v1,
			// then k0=v2.
			for (int i = n - 1; i >= 0; i--)
			{
				string key = p.ElementAt(i).xqQ;
				string strval = m_parameter_noname.GetAt(n-1 - i);

				m_pParameter.Add(key, strval);
			}

			return;
		} //ApplyParameter

		public void RenameParameter(ParameterList p)
		{
			// With no parameter list yet, there is nothing to rename, so p is ignored.
			if (m_pParameter == null)
				return;

			m_pParameter.RenameParameter(p);
	
			return;
		} //RenameParameter

	} // CODIParams
}
