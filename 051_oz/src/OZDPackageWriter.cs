using oz.viewer.ozz;

/// <summary>
/// Writer of an OZP package: the reports' items go into the package by category and name
/// (PutFile, PutFileEx), AddStartupConf notes each report's base category, and CreateHeader adds
/// the package's startup configuration ("/@oz_system/ozreport3.0", "startup.confw": the
/// categories ';'-separated, whether it has a password and allows memos), which OZDReader reads
/// back. Save writes the package under its password.
/// </summary>
internal class OZDPackageWriter : COZBaseFileOUT
{
    private string m_strPassword;
    private bool m_bMemoAllowed;
    private string m_strCategories = "";

    public OZDPackageWriter(string strFile, string strPassword, bool bMemoAllowed)
    {
        m_strPassword = zyuZ.IsEmpty(strPassword) ? "JALTALIN_OZPROJECT" : strPassword;
        m_bMemoAllowed = bMemoAllowed;
        _outFile = strFile;
    }

    public override void AddStartupConf(string strCategory)
    {
        m_strCategories += strCategory + ";";
    }

    public override void PutFile(string strCategory, string strItemName, byte[] file)
    {
        _ozfile.PutFile(strCategory, strItemName, new ByteArrayStream(file));
    }

    public override void ReplaceItem(string strCategory, string strItemName, ByteArrayStream pByte, int nByteLen)
    {
        _ozfile.PutByteItem(strCategory, strItemName, pByte, nByteLen);
    }

    /// <summary>
    /// A package takes its reports' parts as named items (PutFile, PutFileEx).
    /// </summary>
    public override void SetForm(int size, byte[] buf)
    {
        throw new OZDException("an OZP package takes its items by name");
    }

    public override void SetData(int size, byte[] buf)
    {
        throw new OZDException("an OZP package takes its items by name");
    }

    public override void SetParam(int size, byte[] buf)
    {
        throw new OZDException("an OZP package takes its items by name");
    }

    public override void SetModi(int size, byte[] buf)
    {
        throw new OZDException("an OZP package takes its items by name");
    }

    public override void SetPages(JavaMap<string, ByteArrayStream> pages)
    {
        throw new OZDException("an OZP package takes its items by name");
    }

    public override void InPutTitle(string str)
    {
        throw new OZDException("an OZP package takes its items by name");
    }

    public override void CreateHeader()
    {
        IniFile ini = new IniFile();
        ini.writeString("REPORTINFO", "Category", m_strCategories);
        ini.writeString("REPORTINFO", "HasPassword", zyuZ.equals(m_strPassword, "JALTALIN_OZPROJECT") ? "0" : "1");
        ini.writeString("REPORTINFO", "UseMemo", m_bMemoAllowed ? "1" : "0");
        PutFile("/@oz_system/ozreport3.0", "startup.confw", zyuZ.StringToWString(ini.Save()));
    }

    /// <summary>
    /// The package writes itself to a file: it is written to a temporary one and taken from there.
    /// </summary>
    public override bool Save(ByteArrayStream output)
    {
        string strTemp = System.IO.Path.GetTempFileName();
        try
        {
            common.io.file.OZRandomAccessFile file = new common.io.file.OZRandomAccessFile(strTemp, "rw");
            try
            {
                _ozfile.Save(file, m_strPassword);
            }
            finally
            {
                file.close();
            }
            output.writeBytes(System.IO.File.ReadAllBytes(strTemp));
        }
        finally
        {
            System.IO.File.Delete(strTemp);
        }
        return true;
    }
}
