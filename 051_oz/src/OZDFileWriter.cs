using oz.viewer.ozz;

/// <summary>
/// Writer of an OZD file of one report set: "OZZ", the version (type, major, minor, build), the
/// flag (1 when memos are allowed), the digests (version, password, form, data, modi) and a zip
/// of the form ("a"), the data ("b") and the modi ("c"), as OZDReader and COZFileInputOutput read
/// them back. A later part of a kind replaces the earlier one. The password digest is that of the
/// password's digest followed by the form, data and version digests; the modi digest is that of
/// "true" or "false" (memos allowed) followed by the modi.
/// </summary>
internal class OZDFileWriter : COZBaseFileOUT
{
    private OZDVersion m_version;
    private string m_strPassword;
    private bool m_bMemoAllowed;
    private byte[] m_form = new byte[0];
    private byte[] m_data = new byte[0];
    private byte[] m_param = new byte[0];
    private byte[] m_modi = new byte[0];
    private ByteArrayStream m_header;
    private JavaMap<string, ByteArrayStream> m_pages;

    public OZDFileWriter(OZDVersion version, string strFile, string strPassword, bool bMemoAllowed)
    {
        m_version = version;
        m_strPassword = strPassword ?? "";
        m_bMemoAllowed = bMemoAllowed;
        _outFile = strFile;
    }

    public override void SetForm(int size, byte[] buf)
    {
        m_form = zyuZ.Clone(buf, size);
    }

    public override void SetData(int size, byte[] buf)
    {
        m_data = zyuZ.Clone(buf, size);
    }

    public override void SetParam(int size, byte[] buf)
    {
        m_param = zyuZ.Clone(buf, size);
    }

    public override void SetModi(int size, byte[] buf)
    {
        m_modi = zyuZ.Clone(buf, size);
    }

    /// <summary>
    /// The pages stay with the writer: the file holds no page entries, its reader lays the pages
    /// out again from the form and data.
    /// </summary>
    public override void SetPages(JavaMap<string, ByteArrayStream> pages)
    {
        m_pages = pages;
    }

    public override void InPutTitle(string str)
    {
        _FileName = str;
    }

    public override void AddStartupConf(string strCategory)
    {
        PutFile(strCategory, "startup.confw", new byte[0]);
    }

    public override void PutFile(string strCategory, string strItemName, byte[] file)
    {
        _ozfile.PutFile(strCategory, strItemName, new ByteArrayStream(file));
    }

    public override void ReplaceItem(string strCategory, string strItemName, ByteArrayStream pByte, int nByteLen)
    {
        _ozfile.PutByteItem(strCategory, strItemName, pByte, nByteLen);
    }

    public override void CreateHeader()
    {
        OZSHA1 sha1 = new OZSHA1();
        byte[] version = new byte[] { (byte)m_version.xojQ, (byte)m_version.xOqQ, (byte)m_version.xPqQ, (byte)m_version.xffQ };
        byte[] versionMD = sha1.ComputeHash(version);
        byte[] formMD = sha1.ComputeHash(m_form);
        byte[] dataMD = sha1.ComputeHash(m_data);
        byte[] passwordMD = sha1.ComputeHash((byte[])zyuZ.Merge(typeof(byte), new byte[][] {
            sha1.ComputeHash(zyuZ.StringToMBString(m_strPassword)), formMD, dataMD, versionMD }));
        byte[] modiMD = sha1.ComputeHash((byte[])zyuZ.Merge(typeof(byte), new byte[][] {
            zyuZ.StringToMBString(m_bMemoAllowed ? "true" : "false"), m_modi }));

        m_header = new ByteArrayStream();
        m_header.writeBytes(zyuZ.StringToMBString("OZZ"));
        m_header.writeBytes(version);
        m_header.writeByte(m_bMemoAllowed ? 1 : 0);
        m_header.writeBytes(versionMD);
        m_header.writeBytes(passwordMD);
        m_header.writeBytes(formMD);
        m_header.writeBytes(dataMD);
        m_header.writeBytes(modiMD);
    }

    public override bool Save(ByteArrayStream output)
    {
        if (m_header == null)
        {
            CreateHeader();
        }
        output.writeBytes(m_header);
        System.IO.MemoryStream zip = new System.IO.MemoryStream();
        ZipArchiveWriter zipOut = new ZipArchiveWriter(zip);
        WriteEntry(zipOut, "a", m_form);
        WriteEntry(zipOut, "b", m_data);
        WriteEntry(zipOut, "c", m_modi);
        zipOut.Finish();
        output.writeBytes(zip.ToArray());
        zipOut.Close();
        return true;
    }

    private static void WriteEntry(ZipArchiveWriter zipOut, string name, byte[] part)
    {
        zipOut.PutNextEntry(new zEDZ(name));
        zipOut.write(part, 0, part.Length);
        zipOut.XcAcq();
    }
}
