/// <summary>
/// Assigns image ids from one counter shared by monikers, repositories and Base64 images, so ids
/// are unique across all three.
/// </summary>
internal class ImageRegistry
{
    public int LastId;
    public z1uZ<string, int> Monikers = new z1uZ<string, int>();
    public z1uZ<string, int> Repositories = new z1uZ<string, int>();
    public zQuZ<Base64ImageEntry> Base64Images = new zQuZ<Base64ImageEntry>();

    public ImageRegistry()
    {
        this.LastId = 0;
    }

    /// <summary>
    /// A repeated URL returns its earlier id without advancing the counter.
    /// </summary>
    public int AddMoniker(string strUrl)
    {
        if (this.Monikers.containsKey(strUrl))
        {
            return this.Monikers.get(strUrl);
        }
        this.LastId++;
        int num = this.LastId;
        this.Monikers.put(strUrl, num);
        return num;
    }

    public int AddRepository(string strUrl)
    {
        if (this.Repositories.containsKey(strUrl))
        {
            return this.Repositories.get(strUrl);
        }
        this.LastId++;
        int num = this.LastId;
        this.Repositories.put(strUrl, num);
        return num;
    }

    /// <summary>
    /// Uses the caller's id and leaves LastId untouched. Those ids can therefore collide with ones
    /// later issued by the counter.
    /// </summary>
    public int AddRepositoryEx(string strUrl, int pictureID)
    {
        if (this.Repositories.containsKey(strUrl))
        {
            return this.Repositories.get(strUrl);
        }
        int num = pictureID;
        this.Repositories.put(strUrl, num);
        return num;
    }

    /// <summary>
    /// Never deduplicated; each call gets a new id even for identical data.
    /// </summary>
    public int AddBase64(string strBase64, string strExt)
    {
        this.LastId++;
        Base64ImageEntry entry = new Base64ImageEntry();
        entry.Base64Data = strBase64;
        entry.ImageId = this.LastId;
        entry.Extension = strExt;
        this.Base64Images.AddTail(entry);
        return this.LastId;
    }
}
