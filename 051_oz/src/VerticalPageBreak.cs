/// <summary>
/// A vertical page break of a page setup: the column it stands before (x76bQ) and the first and
/// last row it runs over (x86bQ, x96bQ).
/// </summary>
internal class VerticalPageBreak : zloZ
{
    public int x76bQ;
    public int x86bQ;
    public int x96bQ;

    public VerticalPageBreak(zkoZ collection) : base(collection)
    {
    }
}
