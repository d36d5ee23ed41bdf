using oz.viewer.report;

/// <summary>
/// One stored page of a report: its bytes, their length and the format version of the file it
/// was read from (makePages rebuilds the page from them). A page read from a page file
/// (xOrbQ) holds compressed data.
/// </summary>
internal class StoredReportPage
{
    private byte[] m_data;

    private int m_nLength;

    private int m_nVersion;

    private OZCViewerReportInformation m_pInformation;

    public bool m_bMultiPageFile;

    public StoredReportPage(byte[] data, int length) : this(data, length, 0)
    {
    }

    public StoredReportPage(byte[] data, int length, int version)
    {
        m_data = data;
        m_nLength = length;
        m_nVersion = version;
    }

    public StoredReportPage(byte[] data, int length, int version, OZCViewerReportInformation information) : this(data, length, version)
    {
        m_pInformation = information;
    }

    public bool xOrbQ
    {
        get { return m_bMultiPageFile; }
        set { m_bMultiPageFile = value; }
    }

    public byte[] XEJq()
    {
        return m_data;
    }

    public byte[] GetPage()
    {
        return m_data;
    }

    public int GetLength()
    {
        return m_nLength;
    }

    public int Xhcq()
    {
        return m_nVersion;
    }

    /// <summary>
    /// The paper information a page file gave the page; null for a page of a report's own run.
    /// </summary>
    public OZCViewerReportInformation GetReportInformation()
    {
        return m_pInformation;
    }
}
