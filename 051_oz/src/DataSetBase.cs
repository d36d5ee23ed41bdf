/// <summary>
/// A data set of a group: its row count and its value caches.
/// </summary>
internal abstract class DataSetBase
{
    public abstract int getRowCount();

    public abstract void RemoveAllCache();
}
