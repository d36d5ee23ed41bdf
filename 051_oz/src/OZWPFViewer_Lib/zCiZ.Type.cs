/// <summary>
/// One link of zHiZ's sorted chain: the item's edge (the sort key), the item's index and the
/// index of the next link, -1 at the end of the chain.
/// </summary>
internal class zCiZ
{
    public double xiQ;
    public int xHQ;
    public int xU9Q = -1;
}
