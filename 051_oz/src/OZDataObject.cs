/*
 * Holds one data object's attributes (key, group, category, ODI name, type, URL and parameter
 * charset) and its maps of data sets, filled by setAttr from name/value pairs. The query methods
 * walk xDMbQ, skip null entries, and collect keys or DataSetMaxRow entries into lists. Some of
 * these lists are supplied by the caller and one is kept by the object. OZHandlingCSV reads xCMbQ,
 * xFMbQ, getType and GetNotExportablesets when it builds an export.
 */
using System;
using oz.cframework.cp.client;

class OZDataObject
{
    /// <summary>
    /// Type codes are stored in m_nType. OZHandlingCSV compares getType() against the literal 2,
    /// which is the same value as TYPE_SERVICE.
    /// </summary>
    public const int TYPE_DEFAULT = 0;
    public const int TYPE_ALTERNATE = 1;
    /// <summary>
    /// Service objects keep their data sets in xFMbQ; the CSV exporter matches sets by
    /// name there.
    /// </summary>
    public const int TYPE_SERVICE = 2;
    private String m_strODIName = "";

    private int m_nType;
    private string m_strKey;
    private String m_strGroup;
    private String m_strCategory;
    private String m_strUrl = "";
    private String m_strParamCharset = "";

    /// <summary>
    /// Grouped data sets keyed by name. The CSV writer iterates these keys and reads each entry's
    /// data source name.
    /// </summary>
    public JavaMap<string, OZGroupedDataSet> xCMbQ;
    /// <summary>
    /// Data set items keyed by name. getUnUseDataList, GetDataSetMaxRows and GetNotExportablesets
    /// each scan it, and entries that are null are skipped.
    /// </summary>
    public JavaMap<string, DataSetItem> xDMbQ;
    public OZList<OZServiceDataInfo> xFMbQ = new OZList<OZServiceDataInfo>();
    public ParameterList xEMbQ = new ParameterList();
    public OZList<OZDataSet> DataSets = new OZList<OZDataSet>();
    /// <summary>
    /// Replaced as a whole by setUnUseDataList and appended to by getUnUseDataList.
    /// </summary>
    private OZList<String> m_pUnUseDataList;

    /// <summary>
    /// Every shorter constructor chains to the five-argument one with empty strings, so the maps
    /// and the list are never null after construction.
    /// </summary>
    public OZDataObject()
        : this(0, "", "", "", "")
    {
    }

    public OZDataObject(int type)
        : this(type, "", "", "", "")
    {
    }

    public OZDataObject(int type, string key)
        : this(type, key, "", "", "")
    {
    }

    public OZDataObject(int type, string key, string group)
        : this(type, key, group, "", "")
    {
    }

    public OZDataObject(int type, string key, string group, String category)
        : this(type, key, group, category, "")
    {
    }

    public OZDataObject(int type, string key, String group, String category, String odiName)
    {
        this.m_nType = type;
        this.m_strKey = key;
        this.m_strGroup = group;
        this.m_strCategory = category;
        this.m_strODIName = odiName;
        this.xCMbQ = new JavaMap<string, OZGroupedDataSet>();
        this.xDMbQ = new JavaMap<string, DataSetItem>();
        m_pUnUseDataList = new OZList<string>();
    }
    
    public string getKey()
    {
        return m_strKey;
    }

    public string getGroup()
    {
        return m_strGroup;
    }

    public String getCategory()
    {
        return m_strCategory;
    }

    public string getODIName()
    {
        return m_strODIName;
    }

    public String getUrl()
    {
        return m_strUrl;
    }

    public int getType()
    {
        return m_nType;
    }

    public void setType(int t)
    {
        this.m_nType = t;
    }

    public string getParamCharset()
    {
        return m_strParamCharset;
    }

    /// <summary>
    /// Empties or creates the list first, then replaces it with the pieces of s split on the
    /// delimiter literal.
    /// </summary>
    public void setUnUseDataList(String s)
    {
        if (m_pUnUseDataList != null)
        {
            m_pUnUseDataList.RemoveAll();
        }
        else
        {
            m_pUnUseDataList = new OZList<string>();
        }

        // An empty string leaves the list empty.
        if (JavaStringMethods.length(s) < 1)
        {
            m_pUnUseDataList = new OZList<string>();
            return;
        }

        m_pUnUseDataList = new OZList<string>(StringUtil.split("#%$oz*&^", s));
    }

    /// <summary>
    /// Returns true only for a recognised attribute name; for any other name nothing changes and
    /// false is returned. TYPE is parsed with zyuZ._ttoi.
    /// </summary>
    public bool setAttr(String name, String v)
    {
        if (JavaStringMethods.equals(name, "NAME"))
        {
            m_strKey = v;
        }
        else if (JavaStringMethods.equals(name, "GROUP"))
        {
            m_strGroup = v;
        }
        else if (JavaStringMethods.equals(name, "CATEGORY"))
        {
            m_strCategory = v;
        }
        else if (JavaStringMethods.equals(name, "ODINAME"))
        {
            m_strODIName = v;
        }
        else if (JavaStringMethods.equals(name, "TYPE"))
        {
            m_nType = zyuZ._ttoi(v);
        }
        else if (JavaStringMethods.equals(name, "URL"))
        {
            m_strUrl = v;
        }
        else if (JavaStringMethods.equals(name, "PARAMCHARSET"))
        {
            m_strParamCharset = v;
        }
        else
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Appends the key of each item whose Xx3q() is false on every call. Calling it twice without a
    /// setUnUseDataList in between lists such keys twice.
    /// </summary>
    public OZList<String> getUnUseDataList()
    {
        DataSetItem set = null;
        if (xDMbQ != null)
        {
            foreach (string key in xDMbQ.Keys)
            {
                set = xDMbQ.get(key);

                if (set != null)
                {
                    if (!set.Xx3q())
                    {
                        m_pUnUseDataList.Add(key);
                    }
                }
            }
        }
        return m_pUnUseDataList;
    }


    /// <summary>
    /// Parses each item's Xv3q() with _ttoi. Only a value above 0 adds DataSetMaxRow(value, name)
    /// to the caller's list; for example, "5" adds an entry and "0" adds none.
    /// </summary>
    public void GetDataSetMaxRows(OZList<DataSetMaxRow> maxRowList)
    {
        if (xDMbQ != null)
        {
            DataSetItem set = null;
            int iTmpMaxRows = 0; 
            DataSetMaxRow store = null;
            foreach (string key in xDMbQ.Keys)
            {
                set = xDMbQ.get(key);

                if (set != null)
                {
                    iTmpMaxRows = zyuZ._ttoi(set.Xv3q());
                    if (iTmpMaxRows > 0)
                    { // 데이터셋이 MaxRow를 가지고 있는경우 (limit 5)같은녀석
                        store = new DataSetMaxRow(iTmpMaxRows, set.getName());
                        maxRowList.push(store);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds the key of each item whose Xw3q() is false. The caller's list is appended to, not
    /// cleared first.
    /// </summary>
    public void GetNotExportablesets(OZList<string> notExportablesets)
    {
        if (xDMbQ != null)
        {
            DataSetItem set = null;
            foreach (string key in xDMbQ.Keys)
            {
                set = xDMbQ.get(key);

                if (set != null)
                {
                    if (!set.Xw3q())
                    {
                        notExportablesets.Add(key);
                    }
                }
            }
        }
    }
}
