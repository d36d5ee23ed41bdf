global using OZZipInfo = zOuZ;
global using OZMemExportInfo = zOuZ;

/// <summary>
/// The files that go into one zip archive of an export: each file's name and the folder it
/// stands in inside the archive, and the archive's password.
/// </summary>
internal class zOuZ
{
    private string m_strPassword = "";

    private readonly ArrayList<string> m_fileList = new ArrayList<string>();

    private readonly ArrayList<string> m_subPaths = new ArrayList<string>();

    /// <summary>
    /// Adds a file and the folder it stands in inside the archive; the password given last is
    /// the archive's.
    /// </summary>
    public void AddInfo(string strPassword, string strFile, string strSubPath)
    {
        m_strPassword = strPassword ?? "";
        m_fileList.Add(strFile);
        m_subPaths.Add(strSubPath ?? "");
    }

    public string GetPassword()
    {
        return m_strPassword;
    }

    public ArrayList<string> GetFileList()
    {
        return m_fileList;
    }

    public ArrayList<string> XP6bq()
    {
        return m_fileList;
    }

    public ArrayList<string> GetSubPaths()
    {
        return m_subPaths;
    }
}
