/// <summary>
/// A stack of ContentList regions: Xcncq and XXmcq return the top, Xbncq the bottom, and the stack
/// starts empty.
/// </summary>
internal class RegionStack
{
    private OZList<ContentList> regions = new OZList<ContentList>();

    public RegionStack()
    {
        regions.setLength(0);
    }

    public ContentList Xcncq() { return regions.get(regions.length() - 1); }
    public ContentList Xbncq() { return regions.get(0); }
    public void Push(ContentList region) { regions.push(region); }
    public void Pop() { regions.pop(); }
    public ContentList XXmcq() { return Xcncq(); }
}
