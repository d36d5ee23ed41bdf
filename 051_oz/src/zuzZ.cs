/// <summary>
/// Region stack. The last entry is the current region and index 0 is the outermost.
/// </summary>
internal class zuzZ
{
    private OZList<zjzZ> regions = new OZList<zjzZ>();

    public zuzZ()
    {
        regions.setLength(0);
    }

    public zjzZ Xcncq() { return regions.get(regions.length() - 1); }
    public zjzZ Xbncq() { return regions.get(0); }
    public void Push(zjzZ region) { regions.push(region); }
    public void Pop() { regions.pop(); }
    public zjzZ XXmcq() { return Xcncq(); }
}
