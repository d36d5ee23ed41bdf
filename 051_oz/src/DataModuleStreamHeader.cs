/// <summary>
/// The address a data module stream starts with: its mark (e.g. "OZBINDEDDATAMODULE"), version,
/// tag and the number of set lists that are not hidden.
/// </summary>
internal class DataModuleStreamHeader
{
    private string prefix = "";
    private int version;
    private string tag = "";
    private int notHiddenListCount;

    public void SetAddress(string p, int v, string t, int count)
    {
        prefix = p ?? "";
        version = v;
        tag = t ?? "";
        notHiddenListCount = count;
    }

    public string Xorq()
    {
        return prefix;
    }

    public int Xhcq()
    {
        return version;
    }

    public string Xprq()
    {
        return tag;
    }

    public int Xnrq()
    {
        return notHiddenListCount;
    }

    /// <summary>The mark (readUTF2), version, tag (readUTF2) and list count, as Write writes them.</summary>
    public void Read(common.io.CJDataInputStream dis)
    {
        prefix = dis.readUTF2();
        version = dis.readInt();
        tag = dis.readUTF2();
        notHiddenListCount = dis.readInt();
    }

    public void Write(common.io.CJDataOutputStream dos)
    {
        dos.writeUTF2(prefix);
        dos.writeInt(version);
        dos.writeUTF2(tag);
        dos.writeInt(notHiddenListCount);
    }
}
