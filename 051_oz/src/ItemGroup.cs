/// <summary>
/// Pairs an index number with a list of report items that starts empty.
/// </summary>
internal class ItemGroup
{
    public int mIndex;

    public VectorList<ReportItem> mItems = new VectorList<ReportItem>();                       
}
