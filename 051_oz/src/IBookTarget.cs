/// <summary>
/// Receives a report's pages while it binds: each bound row of pages, then the end of binding;
/// it supplies the drawing context the binder measures with.
/// </summary>
internal interface IBookTarget : System.IDisposable
{
    void oneRowBinded(OZList<OZPage> aRow, int index, bool bPage, bool blastPageAdd);

    void finish();

    OZCDC GetDC();
}
