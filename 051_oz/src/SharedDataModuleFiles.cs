global using OzStd = SharedDataModuleFiles;
global using OZHashUtil = SharedDataModuleFiles;
using System.IO;
using common.io;

/// <summary>
/// The engine's shared helpers for data modules: hash names of keys, the working folder, and the
/// shared files that keep a fetched data module under its data-source key, so that a later report
/// can take it without asking the server again.
/// </summary>
internal class SharedDataModuleFiles
{
    private const string SHARED_FILE_EXTENSION = ".o~j";

    /// <summary>
    /// The key's Java string hash as Integer.toHexString writes it (lower-case hex of the 32 bits).
    /// </summary>
    public static string GetHashCodeString(string key)
    {
        int h = 0;
        if (key != null)
        {
            for (int i = 0; i < key.Length; i++)
            {
                h = unchecked(31 * h + key[i]);
            }
        }
        return ((uint)h).ToString("x");
    }

    public static string GetHashCode(string key)
    {
        return GetHashCodeString(key);
    }

    /// <summary>The working folder for the engine's generated files.</summary>
    public static string Xzicq()
    {
        return OZSystemInfo.getTempPath();
    }

    private static string SharedFilePath(string hashKey)
    {
        return Path.Combine(Xzicq(), GetHashCodeString(hashKey) + SHARED_FILE_EXTENSION);
    }

    /// <summary>
    /// Writes the data module under the key: the key (writeString), true (a module follows) and the
    /// module as it writes itself, the layout a report package's shared files have. False when the
    /// file cannot be written.
    /// </summary>
    public static bool CreateSharedFile(string hashKey, ReportDataModule dataModule, object reserved, int nID)
    {
        if (dataModule == null)
        {
            return false;
        }
        try
        {
            using (FileStream fs = new FileStream(SharedFilePath(hashKey), FileMode.Create, FileAccess.Write))
            {
                CJDataOutputStream dos = new CJDataOutputStream(new WrapOutputStream(fs));
                dos.writeString(hashKey);
                dos.writeBoolean(true);
                dataModule.Write(dos);
                dos.flush();
            }
            return true;
        }
        catch (IOException)
        {
            return false;
        }
        catch (System.UnauthorizedAccessException)
        {
            return false;
        }
    }

    /// <summary>
    /// The data module kept under the key, read back into a report stream; null when there is none.
    /// </summary>
    public static ReportDataModule GetHCDataModule(string hashKey, int nID)
    {
        string path = SharedFilePath(hashKey);
        if (!File.Exists(path))
        {
            return null;
        }
        CJDataInputStream dIn = new CJDataInputStream(File.ReadAllBytes(path));
        dIn.readString();
        if (!dIn.readBoolean())
        {
            return null;
        }
        DataModuleBase idmv = DataModuleFactory.GetInstance(1);
        idmv.Read(dIn);
        ReportDataModule newIdm = HCDataModuleFactory.GetInstance(1);
        new DataModuleConverter(idmv, newIdm).Convert();
        newIdm.InitBatchReportStream(idmv);
        return newIdm;
    }
}
