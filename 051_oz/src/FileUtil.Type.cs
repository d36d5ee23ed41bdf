global using OZCFile = FileUtil;

using System;
using System.IO;

/// <summary>
/// Files and folders of the viewer's working area: each call answers true when it did its job
/// (or there was nothing to do) and false when the file system refused.
/// </summary>
internal class FileUtil
{
    public static bool IsExist(string path)
    {
        return !string.IsNullOrEmpty(path) && (File.Exists(path) || Directory.Exists(path));
    }

    public static bool IsExistFolder(string path)
    {
        return !string.IsNullOrEmpty(path) && Directory.Exists(path);
    }

    /// <summary>
    /// Creates the folder with every missing folder above it.
    /// </summary>
    public static bool CreateFullPath(string path)
    {
        try
        {
            Directory.CreateDirectory(path);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static bool RemoveFile(string path)
    {
        try
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Removes the folder with everything in it.
    /// </summary>
    public static bool RemoveDirectory(string path)
    {
        try
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Removes what the folder holds, all but the file keep (for example the lock file of the
    /// running session), and the folder itself once it is empty. False when something could not
    /// be removed.
    /// </summary>
    public static bool RemoveFolder(string path, string keep)
    {
        if (!Directory.Exists(path))
        {
            return true;
        }
        string kept = string.IsNullOrEmpty(keep) ? null : Path.GetFullPath(keep);
        bool removed = true;
        foreach (string file in Directory.GetFiles(path))
        {
            if (kept != null && string.Equals(Path.GetFullPath(file), kept, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }
            removed &= RemoveFile(file);
        }
        foreach (string dir in Directory.GetDirectories(path))
        {
            removed &= RemoveFolder(dir, keep);
        }
        if (Directory.GetFileSystemEntries(path).Length == 0)
        {
            try
            {
                Directory.Delete(path);
            }
            catch (Exception)
            {
                removed = false;
            }
        }
        return removed;
    }
}
