/// <summary>
/// An item the repository agent fetched, under its cache key: either its bytes (xYMQ) or the file
/// path or web URL they were saved to (xpkbQ, xqkbQ when that copy is encrypted), whether it is
/// saved into the report package (xnkbQ), and where it came from (xokbQ).
/// </summary>
internal class RepositoryCacheItem
{
    private readonly string key;
    private readonly int length;
    public ByteArrayStream xYMQ;
    public bool xnkbQ;
    public string xokbQ;
    public string xpkbQ = "";
    public bool xqkbQ;

    public RepositoryCacheItem(string key, ByteArrayStream buffer, int length, bool saveOZP, string from)
    {
        this.key = key;
        xYMQ = buffer;
        this.length = length;
        xnkbQ = saveOZP;
        xokbQ = from;
    }

    public RepositoryCacheItem(string key, string path, bool crypt, bool saveOZP, string from)
    {
        this.key = key;
        xpkbQ = path;
        xqkbQ = crypt;
        xnkbQ = saveOZP;
        xokbQ = from;
    }
}
