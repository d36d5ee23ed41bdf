/// <summary>
/// Issues image ids from one counter, xSMQ, shared by AddMoniker, AddRepository and AddBase64; each
/// increments it first, so the first id is 1. Each of the two maps returns the stored id for a
/// repeated string but is checked on its own. AddBase64 never looks for duplicates and queues every
/// call in xdIcQ.
/// </summary>
internal class ImageRegistry
{
    public int xSMQ;
    public JavaMap<string, int> xbIcQ = new JavaMap<string, int>();
    public JavaMap<string, int> xcIcQ = new JavaMap<string, int>();
    public OZList<Base64ImageEntry> xdIcQ = new OZList<Base64ImageEntry>();

    public ImageRegistry()
    {
        this.xSMQ = 0;
    }

    /// <summary>
    /// Example: AddMoniker("x") gives 1, AddRepository("x") gives 2, and a second AddMoniker("x")
    /// returns 1 without touching the counter.
    /// </summary>
    public int AddMoniker(string strUrl)
    {
        if (this.xbIcQ.containsKey(strUrl))
        {
            return this.xbIcQ.get(strUrl);
        }
        this.xSMQ++;
        int num = this.xSMQ;
        this.xbIcQ.put(strUrl, num);
        return num;
    }

    public int AddRepository(string strUrl)
    {
        if (this.xcIcQ.containsKey(strUrl))
        {
            return this.xcIcQ.get(strUrl);
        }
        this.xSMQ++;
        int num = this.xSMQ;
        this.xcIcQ.put(strUrl, num);
        return num;
    }

    /// <summary>
    /// Uses the caller's id and leaves xSMQ untouched. Those ids can therefore collide with ones
    /// later issued by the counter.
    /// </summary>
    public int AddRepositoryEx(string strUrl, int pictureID)
    {
        if (this.xcIcQ.containsKey(strUrl))
        {
            return this.xcIcQ.get(strUrl);
        }
        int num = pictureID;
        this.xcIcQ.put(strUrl, num);
        return num;
    }

    public int AddBase64(string strBase64, string strExt)
    {
        this.xSMQ++;
        Base64ImageEntry entry = new Base64ImageEntry();
        entry.xuJcQ = strBase64;
        entry.xwJcQ = this.xSMQ;
        entry.xvJcQ = strExt;
        this.xdIcQ.AddTail(entry);
        return this.xSMQ;
    }
}
