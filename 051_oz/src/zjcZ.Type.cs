global using OZDOpener = OZDReader;

/// <summary>
/// What a report file reader holds: the OZP package (x6oQ), the head of the file (X4dq), the
/// count of report sets in it (x9oQ) and the form, data and modi of the set read (xnpQ, xopQ,
/// xppQ), which Validate checks against the head's digests.
/// </summary>
internal abstract class zjcZ
{
    protected OZWPFViewer_Lib.OZPFile x6oQ;
    protected int x9oQ;
    protected byte[] xnpQ = new byte[0];
    protected byte[] xopQ = new byte[0];
    protected byte[] xppQ = new byte[0];
    private zkcZ m_infos = new zkcZ();

    public zkcZ X4dq()
    {
        return m_infos;
    }

    public OZWPFViewer_Lib.OZPFile GetOZProject()
    {
        return x6oQ;
    }

    public void SetOZProject(OZWPFViewer_Lib.OZPFile project)
    {
        x6oQ = project;
    }
}
