/*
 * Keeps name/value pairs in an ordered list and, beside it, a dictionary from each name to its
 * latest value. The list is used for writing and position access, and the dictionary for Lookup.
 * Add never checks for duplicates: the list keeps every pair, while the map holds only the last
 * value for a name. writePostParam URL-encodes the list in order, and GetParamString and
 * generateCacheKey reuse that text, so two lists with the same pairs in the same order give the
 * same key. ParameterPair is a mutable class whose properties are aliases for the same two fields.
 */
global using OZCParamList = ParameterList;
global using OZParamStack = ParameterList;
using System.Collections.Generic;
using System.Text;
using TextUtil = zyuZ;
using UrlCodec = URLUtil;


/// <summary>
/// Basic implementation of POST parameter as an array class variable substitute
/// </summary>
class ParameterList {
    //Post based parameters
    private List<ParameterPair> paramList = new List<ParameterPair>();
    private Dictionary<string, string> paramMap = new Dictionary<string, string>();

	public ParameterList() {}

    public ParameterList(JavaMap<string, string> p) {
        foreach (KeyValuePair<string, string> pair in p) {
            this.Add(pair.Key, pair.Value);
        }
    }

    /// <summary>
    /// The new list holds the same ParameterPair objects as arg, not copies, so changing a pair's
    /// fields through one list also shows in the other.
    /// </summary>
    public ParameterList(ParameterList arg) {
        ParameterList p = arg;
        for (int i = 0; i < p.paramList.Count; ++i) {
            paramList.Add(p.ElementAt(i));
            paramMap[p.ElementAt(i).name] = p.ElementAt(i).value;
        }
    }

    public ParameterList(string name, string value) {
        ParameterPair p = new ParameterPair();
        p.name = name;
        p.value = value;
        paramList.Add(p);
        paramMap[name] = value;
    }

    /// <summary>
    /// The last pair is written outside the loop so that no comma follows it. With pairs a=1 and
    /// b=2 the result is " " + the count text + "{a = 1, b = 2} ", and an empty list gives " " +
    /// the count text + "{}".
    /// </summary>
    public string toDisplayString() {
        StringBuilder sb = new StringBuilder();
        int size = this.size();
        sb.Append(" " + TextUtil._toString(size));
        sb.Append("{");
        for (int i = 0; i < size - 1; ++i) {
            sb.Append(this.ElementAt(i).name);
            sb.Append(" = ");
            sb.Append(this.ElementAt(i).value);
            sb.Append(", ");
        }
        if (size != 0) {
            sb.Append(this.ElementAt(size - 1).name);
            sb.Append(" = ");
            sb.Append(this.ElementAt(size - 1).value);
            sb.Append("} ");
        } else {
            sb.Append("}");
        }
        return sb.ToString();
    }

	/// <summary>
	/// A repeated name adds a second pair to the list, and the map keeps only the newest value.
	/// </summary>
	public void Add(string name, string value) {
        ParameterPair pair = new ParameterPair();
        pair.name = name;
        pair.value = value;
        paramList.Add(pair);
        paramMap[name] = value;
    }

	public int size() {
		return paramList.Count;
	}

	public int XDrq() {
		return size();
	}

	public int GetCount() {
		return size();
	}

	public int Size() {
		return size();
	}

	public int Count {
		get { return size(); }
	}

	public ParameterPair this[int index] {
		get { return ElementAt(index); }
	}

	/// <summary>
	/// The parameters in the form writePostParam writes them: "name=value&amp;" for each, URL-encoded.
	/// </summary>
	public string GetParamString() {
		StringBuilder sb = new StringBuilder();
		writePostParam(sb);
		return sb.ToString();
	}

	/// <summary>
	/// The key under which a data module fetched with these parameters is kept: the parameters
	/// as GetParamString writes them.
	/// </summary>
	public string generateCacheKey() {
		return GetParamString();
	}

	public void XErq() {
		clear();
	}

	public void RemoveAll() {
		clear();
	}

	public ParameterPair ElementAt(int index) {
		return paramList[index];
	}

	public void clear() {
		paramList.Clear();
	    paramMap.Clear();
	}

    /// <summary>
    /// Every pair, the last one included, is followed by "&amp;", so a=1 and b=2 give
    /// "a=1&amp;b=2&amp;" when the encoder leaves them unchanged. An empty list appends nothing.
    /// </summary>
    public void writePostParam(System.Text.StringBuilder sb) {
		int cnt = size();
		for (int i = 0; i < cnt; ++i) {
			ParameterPair sp = ElementAt(i);
		    sb.Append(UrlCodec.URLEncode2(sp.name));
			sb.Append("=");
			sb.Append(UrlCodec.URLEncode2(sp.value));
			sb.Append("&");
		}
	}

	//Replace supplied parameter if it already exists
	public bool ReplaceAt(string name, string value) {
		int cnt = size();
		for(int i = 0; i < cnt; ++i) {
			ParameterPair sp = ElementAt(i);
			if (TextUtil.equals(sp.name, name)) {
			    sp.value = value;
			    paramList[i] = sp;
				paramMap[name] = value;
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Merges p into this list and returns how many names were replaced, not how many were added.
	/// If this list has a and p has a and b, then a is replaced, b is appended, and the result is
	/// 1.
	/// </summary>
	public int ReplaceAt(ParameterList p) {
		int nCount = 0;
		int cnt = p.size();
		for (int i = 0; i < cnt; ++i) {
			ParameterPair sp = p.ElementAt(i);

			if (this.ReplaceAt(sp.name, sp.value) == false)
				this.Add(sp.name, sp.value);
			else
				nCount++;
		}
		return nCount;
	}
	
	/// <summary>
	/// Looks the name up in the map, so a duplicated name gives its last value. On a miss
	/// TryGetValue still overwrites value, with null.
	/// </summary>
	public bool Lookup(string key, ref string value) {
        return paramMap.TryGetValue(key, out value);
	}

	/* Find Original key for param name, ignoring Case */
	public string FindKeyIgnoreCase(string key) {
	    for (int i = 0; i < paramList.Count; ++i) {
	        ParameterPair aVar = paramList[i];
			if (TextUtil.CompareNoCase(aVar.name, key) == 0)
			    return aVar.name;
		}
		return "";
	}
	
	/// <summary>
	/// Gives each of this list's names the spelling found in pOther, and moves its map entry to the
	/// new key with this pair's value. Names with no match in pOther are left unchanged.
	/// </summary>
	public void RenameParameter(ParameterList pOther) {
		int nCount = paramList.Count;
		string orgKey;
		for (int j = 0 ; j < nCount ; j++) {
		    orgKey = paramList[j].name;
			string changedKey = pOther.FindKeyIgnoreCase(orgKey);
			if (!TextUtil.IsEmpty(changedKey)) {
			    paramList[j].name = changedKey;
			    paramMap.Remove(orgKey);
			    paramMap[changedKey] = paramList[j].value;
			}
		}
	}
}

/// <summary>
/// parameters(name, value) mapping
/// </summary>
class ParameterPair {
	public string name;
    public string value;

	public string xqQ {
		get { return name; }
		set { name = value; }
	}

	public string xzhQ {
		get { return value; }
		set { this.value = value; }
	}

	public string Name {
		get { return name; }
	}

	public string Value {
		get { return value; }
	}

	public string strName {
		get { return name; }
		set { name = value; }
	}

	public string strValue {
		get { return value; }
		set { this.value = value; }
	}
}
