/*
 * Accumulates export targets: each AddInfo appends a full path and a sub-folder path to two
 * parallel lists at the same index, and keeps a single password for all of them.
 */
using System;
class ExportFileInfo
{
    public void AddInfo(string strPassword, string strFullPath, string strSubFolderPath)
    {
        // The password is replaced only while still empty, so the first non-empty value passed
        // wins and later ones are ignored.
        if (zyuZ.IsEmpty(password))
        {
            password = strPassword;
        }

        fullPaths.Add(strFullPath);
        subFolderPaths.Add(strSubFolderPath);
    }
    public OZList<String> GetFullPaths()
    {
        return fullPaths;
    }
    public string GetPassword()
    {
        return password;
    }
    public OZList<String> GetSubFolderPaths()
    {
        return subFolderPaths;
    }
    private OZList<String> fullPaths = new OZList<String>();
    private OZList<String> subFolderPaths = new OZList<String>();
    private string password = "";
}
