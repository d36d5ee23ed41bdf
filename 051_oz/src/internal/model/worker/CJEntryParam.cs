/*
 * Gathers named parameters into paramList from one source, either an OZCApplet or a string map,
 * driven by the static paramTags list. InitParam sets one source, runs _InitParamCore, then clears
 * that source again, so a lookup only happens during that call. Each tag is read directly,
 * expanded once per comma-separated value of another parameter when it holds "@each[...]", or
 * turned into numbered args entries when it holds ".args#". Every raw value found is also kept in
 * rawParams, and stored values that start with ENCRYPTED_PREFIX are decrypted first. paramTags is
 * static on this base class, so all subclasses add to and read the same list.
 */
using System;
using common.io;
using oz.client.util;

namespace @internal.model.worker
{
	internal class CJEntryParam
	{
		/// <summary>
		/// Shared by every subclass; their static constructors append their tags here.
		/// </summary>
		protected static readonly OZList<string> paramTags = new OZList<string>();
		
		/// <summary>
		/// SetParamValue decrypts a value only when it begins with this text.
		/// </summary>
		public const string ENCRYPTED_PREFIX = "[encryptedforviewer].";
		
		protected string entryName = null;

		protected CJOZAttributeList paramList = new CJOZAttributeList();

		/// <summary>
		/// At most one of paramProvider and paramMap is set, and only while an InitParam call runs.
		/// </summary>
		protected OZCApplet paramProvider = null;
		protected JavaMap<string, string> paramMap = null;
		/// <summary>
		/// Filled by each successful _GetRawParam and never cleared here, so it grows across
		/// reloads.
		/// </summary>
		protected JavaMap<string, string> rawParams = new JavaMap<string, string>();
		
		public CJEntryParam()
		{
		}
		
		public void TraceRawParams()
		{
			foreach (var keyValuePair in rawParams) {
				zyuZ.NOT_YET(this);
			}
		}
		
		/// <summary>
		/// Copies every recorded raw parameter into pStrMap, replacing values under the same keys.
		/// </summary>
		public void DuplicateParams(JavaMap<string, string> pStrMap)
		{
			foreach (var keyValuePair in rawParams) {
				pStrMap.put(keyValuePair.Key, keyValuePair.Value);
			}
		}
		
		/// <summary>
		/// The delimiter goes before each pair; with szDel "&amp;" and a=1, b=2 this appends
		/// "&amp;a=1&amp;b=2".
		/// </summary>
		public void DuplicateParams(System.Text.StringBuilder str, string szDel)
		{
			foreach (var keyValuePair in rawParams) {
				str.Append(szDel);
				str.Append(keyValuePair.Key);
				str.Append("=");
				str.Append(keyValuePair.Value);
			}
		}
		
		public string GetEntryName()
		{
			return entryName;
		}
		
		public OZList<string> GetParamTags()
		{
			return paramTags;
		}
		
		/// <summary>
		/// Splits at the first '='; for "x=5", sidx is 1, the tag gets 1 character and the value
		/// gets 3 - 1 - 1 = 1 character.
		/// </summary>
		public void _SplitInnerParam(string src, ref string tag, ref string value)
		{
			int sidx = src.IndexOf('=');
			tag = zyuZ.left(src, sidx);
			value = zyuZ.right(src, JavaStringMethods.length(src) - sidx - 1);
		}
		
		/// <summary>
		/// Asks the provider first, then the map; a null from the provider or any exception it
		/// throws counts as not found.
		/// </summary>
		public bool _GetRawParam(string tag, ref string value)
		{
			if (paramProvider != null) {
				try {
					value = paramProvider.getParameter(tag);
					if (value != null) {
						rawParams.put(tag, value);
						return true;
					}
					else {
						return false;						
					}
				}
				catch (Exception) {
					return false;
				}
			}
			else if (paramMap != null) {
				if (paramMap.containsKey(tag)) {
					value = paramMap.get(tag);
					rawParams.put(tag, value);
					return true;
				}
				else {
					return false;
				}
			}
			else {
				zyuZ.NOT_YET(this);
				var ret = String.Empty;
				if (ret != null) {
					value = ret;
					rawParams.put(tag, value);
					return true;
				}
				else {
					return false;
				}
			}
		}
		
		/// <summary>
		/// For "odi.@each[odi.odinames].fetchtype", src is "odi.odinames"; if it holds "a,b", this
		/// adds "odi.a.fetchtype" and "odi.b.fetchtype".
		/// </summary>
		public void _GetnerateEnum(string tag, int each_sidx, OZList<string> enum_rst)
		{
			int each_idx = tag.IndexOf("]", each_sidx);
			// A missing ']' gives -1, which is not greater than each_sidx, so the tag is rejected.
			if (each_idx <= each_sidx) {
				throw new CJParsingException("Error: see source code.\n");
			}
			string tag_head = zyuZ.left(tag, each_sidx);
			string tag_tail = zyuZ.right(tag, JavaStringMethods.length(tag) - each_idx - 1);
			string src = tag.Substring(each_sidx + JavaStringMethods.length("@each["), each_idx - each_sidx - JavaStringMethods.length("@each["));
			String enums = String.Empty;
			// A missing or empty source parameter silently gives no expansions.
			if (!_GetRawParam(src, ref enums)) {
				return;
			}
			if (JavaStringMethods.length(enums) == 0) {
				return;
			}
			
			String val;
			int st_idx = 0;
			int idx = 0;
			while ((idx = enums.IndexOf(",", st_idx)) > 0) {
				// An empty item such as the middle one in "a,,b" throws here; a trailing comma
				// throws below.
				if (idx - st_idx > 0) {
					val = enums.Substring(st_idx, idx - st_idx);
					enum_rst.Add(tag_head + val + tag_tail);
					st_idx = idx + 1;
				}
				else {
					throw new CJParsingException("Error: invalid use of param item of '" + src + "': '" + enums + "'\n");
				}
			}
			if (JavaStringMethods.length(enums) - st_idx > 0) {
				val = enums.Substring(st_idx, JavaStringMethods.length(enums) - st_idx);
				enum_rst.Add(tag_head + val + tag_tail);
			}
			else {
				throw new CJParsingException("Error: invalid use of param item of '" + src + "': '" + enums + "'\n");
			}
		}
		
		/// <summary>
		/// For a tag like "x.args#" with x.pcount "2", x.args1 and x.args2 are read; an entry "k=v"
		/// is stored as x.args.k. A pcount of "0" or "" means no args; any other text that _ttoi
		/// turns into 0 throws.
		/// </summary>
		public void _InitParamCore_InnerParams(string tag)
		{
			int sidx;			
			if ((sidx = tag.IndexOf(".args#")) >= 0) {
				var tag_head = zyuZ.left(tag, sidx);
				var num_str = String.Empty;
				if (!_GetRawParam(tag_head + ".pcount", ref num_str)) {
					return;
				}
				if (JavaStringMethods.equals(num_str, "0") || JavaStringMethods.length(num_str) == 0) {
					return;
				}
				var num = zyuZ._ttoi(num_str);
				if (num == 0) {
					throw new CJParsingException("Error: pcount is invalid or not set: '" + tag_head + ".pcount' = '" + num_str + "'\n");
				}
				for (var i = 1; i <= num; i++) {
					var innerTag = String.Empty;
					tag = tag_head + ".args" + i;
					// Missing or empty numbered entries are skipped, not treated as errors.
					if (_GetRawParam(tag, ref innerTag) && JavaStringMethods.length(innerTag) != 0) {
						var innerVar = String.Empty;
						var innerValue = String.Empty;
						_SplitInnerParam(innerTag, ref innerVar, ref innerValue);
						SetParamValue(tag_head + ".args." + innerVar, innerValue);
					}
				}
			}
			else {
				var res = String.Empty;
				if (_GetRawParam(tag, ref res)) {
					SetParamValue(tag, res);
				}
			}
		}
		
		public void ReloadParam()
		{
			_InitParamCore(true);
		}
		
		/// <summary>
		/// With bIgnoreBefore false, values from earlier loads stay in paramList; tags are
		/// processed from the last registered to the first.
		/// </summary>
		public void _InitParamCore(bool bIgnoreBefore)
		{
			if (bIgnoreBefore) {
				paramList.clear();
			}

			for (var i = paramTags.GetCount() - 1; i >= 0; i--) {
				var tag = paramTags.GetAt(i);
				int each = 0;
				if ((each = tag.IndexOf("@each[")) >= 0) {
					var enums = new OZList<string>();
					_GetnerateEnum(tag, each, enums);
					for (var j = 0; j < enums.GetCount(); j++) {
						tag = enums.GetAt(j);
						_InitParamCore_InnerParams(tag);
					}
				}
				else {
					_InitParamCore_InnerParams(tag);
				}
			}
			paramList.trace();
		}

		public void InitParam(OZCApplet pPx)
		{
			InitParam(pPx, true);
		}

		/// <summary>
		/// paramMap is cleared first so that only the provider is consulted during this load.
		/// </summary>
		public void InitParam(OZCApplet pPx, bool bIgnoreBefore)
		{
			paramMap = null;
			paramProvider = pPx;
			_InitParamCore(bIgnoreBefore);
			paramProvider = null;
		}
		
		public void InitParam(JavaMap<string, string> pStrMap)
		{
			InitParam(pStrMap, true);
		}

		public void InitParam(JavaMap<string, string> pStrMap, bool bIgnoreBefore)
		{
			paramProvider = null;
			paramMap = pStrMap;
			_InitParamCore(bIgnoreBefore);
			paramMap = null;
		}

		/// <summary>
		/// With both sources cleared, every lookup goes to the third branch of _GetRawParam.
		/// </summary>
		public void ReloadParamWithoutSource()
		{
			paramProvider = null;
			paramMap = null;
			ReloadParam();
		}
		
		public bool IsParamExist(string tag)
		{
			string value = String.Empty;
			int idx = paramList.find(tag, ref value);
			return idx >= 0;
		}

		public bool GetParamValue(string tag, ref string value)
		{
			int idx = paramList.find(tag, ref value);
			if (idx < 0) {
				return false;
			}
			
			return true;
		}

		public void SetParamValue(string tag, string value)
		{
			// Only a prefix at position 0 triggers decryption; any failure there is rethrown as
			// CJParsingException.
			int pos = value.IndexOf(ENCRYPTED_PREFIX, 0);
			if (pos == 0) {
				var key = zyuZ.substr(value, JavaStringMethods.length(ENCRYPTED_PREFIX));
				
				try {
					value = CPC1Decode128InputStream.Decrypt("PARAMKEY", key);
				} catch (Exception e) {
					throw new CJParsingException(e);
				}
			}
			paramList.put(tag, value);
		}

		public CJOZAttributeList GetParamList()
		{
			return paramList;
		}

		/// <summary>
		/// Parses entries like "a=1;b=2" split on szDel into map with lowercased keys, and the
		/// first occurrence of a key wins. Entries with no tag before '=' or no value after it are
		/// skipped. For "odi." tags, the segment between "odi." and the next dot keeps its case:
		/// "odi.MyOdi.FetchType" has midx 9 and mid "MyOdi", and becomes "odi.MyOdi.fetchtype".
		/// </summary>
		public static void MakeStrMap(string strEnv, string szDel, JavaMap<string, string> map)
		{
			if (JavaStringMethods.length(strEnv) != 0) {
				
				StringTokenizer st = new StringTokenizer(strEnv, szDel);
				while (st.XNnq()) {
					var param = st.XQnq();
					if (JavaStringMethods.length(param) != 0) {
						var idx = param.IndexOf('=');
						
						if (idx <= 0 ||	JavaStringMethods.length(param) <= idx + 1) {
							continue;
						}
						
						var tag = zyuZ.left(param, idx);
						var value = zyuZ.right(param, JavaStringMethods.length(param) - idx - 1);
						if (tag.IndexOf(".args") != -1) {
							// Only values of ".args" tags have the "~OZ#LF" marker turned into
							// line feeds.
							value = value.Replace("~OZ#LF", "\n");
						}
						if (tag.StartsWith("odi.")) {
							int midx = tag.IndexOf('.', 4);
							if (midx > 0) {
								String mid = tag.Substring(4, midx - 4);
								tag = tag.ToLower();
								tag = zyuZ.left(tag, 4) + mid + zyuZ.right(tag, JavaStringMethods.length(tag) - JavaStringMethods.length(mid) - 4);
								if(map.containsKey(tag))
									continue;
								map.put(tag, value);
								continue;
							}
						}

						tag = tag.ToLower();
						if (!map.containsKey(tag)) {
							map.put(tag, value);
						}
					}
				}
			}
		}
	}
}
