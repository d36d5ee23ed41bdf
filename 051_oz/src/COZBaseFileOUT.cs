/// <summary>
/// Base for report outputs that build their content in memory and then write it out. Subclasses
/// supply the serialization (Save to a stream), the header and item replacement. This class keeps
/// the working folder, the output path and the file state. GetDefaultData returns a fixed XML
/// document with an empty REPORT element, and PutFileEx passes items to _ozfile, rethrowing any
/// failure as COZSystemError.
/// </summary>
internal abstract class COZBaseFileOUT : COZBaseOutput
{

    public ByteArrayStream _fileData;
    public int _fileCnt;

    public string _FileName;

    public bool _createNewFile;

    public string _workingFolder;

    protected string _outFile;

    public abstract bool Save(ByteArrayStream output);

    public abstract void CreateHeader();

    public abstract void ReplaceItem(string strCategory, string strItemName, ByteArrayStream pByte, int nByteLen);

    public COZBaseFileOUT()
    {
        _fileData = null;
        _fileCnt = 0;
        _FileName = "";
        _createNewFile = true;
        _workingFolder = "";

    }

    public string GetDefaultData()
    {
        return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<OZMODI VERSION=\"1.0\">\n<REPORT>\n</REPORT>\n</OZMODI>\n";
    }

    public void SetWorkingFolder(string strPath)
    {
        this._workingFolder = strPath;
    }


    public void PutFileEx(string strCategory, string strItemName, byte[] buffer)
    {
        try
        {
            _ozfile.PutFile(strCategory, strItemName, new ByteArrayStream(buffer));
        }
        catch (System.Exception e)
        {
            throw new oz.viewer.common.COZSystemError(e);
        }
    }
    /// <summary>
    /// The abstract Save fills a memory buffer first, and o.size() bytes of XwCq are then written
    /// to an OZFileOutputStream on _outFile. A non-null map makes that stream keep the bytes in the
    /// map instead of a file. Errors from close are swallowed, so an exception from write still
    /// reaches the caller.
    /// </summary>
    public void Save(System.Collections.Hashtable pMemExportFileMap)
    {
        ByteArrayStream o = new ByteArrayStream();
        Save(o);
        java.io.OutputStream os = null;
        try
        {
            os = new common.io.file.OZFileOutputStream(_outFile, pMemExportFileMap);
            os.write(o.XwCq(), 0, o.size());
        }
        finally
        {
            if (os != null)
            {
                try
                {
                    os.close();
                }
                catch (System.Exception)
                {
                }
            }
        }

    }

}
