/// <summary>
/// The sort of a data set: the fields it orders by with their order ("Ascending", "Descending")
/// and kind ("Normal", "None", ...), the sort settings worked out from them, and per top-level
/// group the sorted row indexes (null until that group is sorted).
/// </summary>
internal class DataSetSortInfo
{
    public OZList<string> myGroupFields = new OZList<string>();
    public OZList<string> myGroupOrders = new OZList<string>();
    public OZList<string> myGroupOrderTypes = new OZList<string>();
    public OZList<DataSetSortKey> sortSettings = new OZList<DataSetSortKey>();
    public OZList<IntArray> hcgSortedIds = new OZList<IntArray>();

    // The names the data set classes use for the same fields.
    public OZList<IntArray> xo4Q => hcgSortedIds;
    public OZList<DataSetSortKey> xp4Q => sortSettings;

    /// <summary>
    /// A copy with lists of its own, so a data set made from another one sorts and caches its rows
    /// without touching the first one's lists.
    /// </summary>
    public DataSetSortInfo Xgxq()
    {
        DataSetSortInfo copy = new DataSetSortInfo();
        copy.myGroupFields.Copy(myGroupFields);
        copy.myGroupOrders.Copy(myGroupOrders);
        copy.myGroupOrderTypes.Copy(myGroupOrderTypes);
        copy.sortSettings.Copy(sortSettings);
        copy.hcgSortedIds.Copy(hcgSortedIds);
        return copy;
    }
}
