/// <summary>
/// The sort of a data set: the fields it orders by with their order ("Ascending", "Descending")
/// and kind ("Normal", "None", ...), the sort settings worked out from them, and per top-level
/// group the sorted row indexes (null until that group is sorted).
/// </summary>
internal class zWhZ
{
    public zQuZ<string> myGroupFields = new zQuZ<string>();
    public zQuZ<string> myGroupOrders = new zQuZ<string>();
    public zQuZ<string> myGroupOrderTypes = new zQuZ<string>();
    public zQuZ<zbiZ> sortSettings = new zQuZ<zbiZ>();
    public zQuZ<z2uZ> hcgSortedIds = new zQuZ<z2uZ>();
}
