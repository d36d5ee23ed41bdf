global using OZDSaver = COZBaseFileOUT;

/// <summary>
/// What a report file writer takes: the form, data, parameter and modi of each report, its pages
/// and title, and the items of an OZP package (_ozfile, the package the file is built from).
/// </summary>
internal abstract class COZBaseOutput
{
    protected OZWPFViewer_Lib.OZPFile _ozfile = new OZWPFViewer_Lib.OZPFile();

    public OZWPFViewer_Lib.OZPFile GetOZProject()
    {
        return _ozfile;
    }

    public abstract void SetForm(int size, byte[] buf);

    public abstract void SetData(int size, byte[] buf);

    public abstract void SetParam(int size, byte[] buf);

    public abstract void SetModi(int size, byte[] buf);

    public abstract void SetPages(JavaMap<string, ByteArrayStream> pages);

    public abstract void InPutTitle(string str);

    public abstract void AddStartupConf(string strCategory);

    public abstract void PutFile(string strCategory, string strItemName, byte[] file);
}
