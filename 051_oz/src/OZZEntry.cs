/*
 * Stores one entry's six byte blocks (form, data, param, ODI param, conf and user-defined param),
 * each paired with a count. It also holds a form URL, a base category and three independent
 * Unicode flags. Each Add method stores the result of zyuZ.Clone(pByte, nCount) and records
 * nCount. The getters return the stored arrays by reference, so callers share them.
 */
using System;

class OZZEntry
{
    private byte[] form;
    private byte[] data;
    private byte[] param;
    private byte[] odiParam;
    private byte[] conf;
    private byte[] userDefineParam;
    private int formCount;
    private int dataCount;
    private int paramCount;
    private int odiParamCount;
    private int confCount;
    private int userDefineParamCount;
    private String formURL;
    private String baseCategory;
    private bool uniCodeFormparam;
    private bool uniCodeODIparam;
    private bool uniCodeConf;
    /// <summary>
    /// Each entry creates its own COZModiManager, and because the field is public it can be
    /// replaced.
    /// </summary>
    public COZModiManager m_inputs = new COZModiManager();
    /// <summary>
    /// Arrays start as null, counts at 0, strings as "" and flags as false, so a Get before the
    /// matching Add returns null.
    /// </summary>
    public OZZEntry()
    {
        formCount = 0;
        dataCount = 0;
        paramCount = 0;
        odiParamCount = 0;
        confCount = 0;
        userDefineParamCount = 0;
        formURL = "";
        baseCategory = "";
        uniCodeODIparam = false;
        uniCodeFormparam = false;
        uniCodeConf = false;
    }
    /// <summary>
    /// Each call replaces the earlier block and count instead of appending to them.
    /// </summary>
    public void AddForm(byte[] pByte, int nCount)
    {
        form = zyuZ.Clone(pByte, nCount);
        formCount = nCount;
    }
    public void AddData(byte[] pByte, int nCount)
    {
        data = zyuZ.Clone(pByte, nCount);
        dataCount = nCount;
    }
    public void AddParam(byte[] pByte, int nCount)
    {
        param = zyuZ.Clone(pByte, nCount);
        paramCount = nCount;
    }
    public void AddODIParam(byte[] pByte, int nCount)
    {
        odiParam = zyuZ.Clone(pByte, nCount);
        odiParamCount = nCount;
    }
    public void AddConf(byte[] pByte, int nCount)
    {
        conf = zyuZ.Clone(pByte, nCount);
        confCount = nCount;
    }
    public void AddUserDefineParam(byte[] pByte, int nCount)
    {
        userDefineParam = zyuZ.Clone(pByte, nCount);
        userDefineParamCount = nCount;
    }
    public byte[] GetForm()
    {
        return form;
    }
    public byte[] GetData()
    {
        return data;
    }
    public byte[] GetParam()
    {
        return param;
    }
    public byte[] GetODIParam()
    {
        return odiParam;
    }
    public byte[] GetConf()
    {
        return conf;
    }
    public byte[] GetUserDefineParam()
    {
        return userDefineParam;
    }
    /// <summary>
    /// Reports the nCount last passed to AddForm, or 0 if AddForm has not been called.
    /// </summary>
    public int GetFormCount()
    {
        return formCount;
    }
    public int GetDataCount()
    {
        return dataCount;
    }
    public int GetParamCount()
    {
        return paramCount;
    }
    public int GetODIParamCount()
    {
        return odiParamCount;
    }
    public int GetConfCount()
    {
        return confCount;
    }
    public int GetUserDefineParamCount()
    {
        return userDefineParamCount;
    }
    /// <summary>
    /// A null argument is stored as given and replaces the initial "".
    /// </summary>
    public void SetFormURL(String strFormURL)
    {
        formURL = strFormURL;
    }
    public String GetFormURL()
    {
        return formURL;
    }
    public void SetBaseCategory(String strCategory)
    {
        baseCategory = strCategory;
    }
    public String GetBaseCategory()
    {
        return baseCategory;
    }
    /// <summary>
    /// The three Unicode flags are only stored here and do not depend on one another.
    /// </summary>
    public void SetUniCodeMode_Formparam(bool b)
    {
        uniCodeFormparam = b;
    }
    public bool IsUniCodeMode_Formparam()
    {
        return uniCodeFormparam;
    }
    public void SetUniCodeMode_ODIparam(bool b)
    {
        uniCodeODIparam = b;
    }
    public bool IsUniCodeMode_ODIparam()
    {
        return uniCodeODIparam;
    }
    public void SetUniCodeMode_Conf(bool b)
    {
        uniCodeConf = b;
    }
    public bool IsUniCodeMode_Conf()
    {
        return uniCodeConf;
    }
}
