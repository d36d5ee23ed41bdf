/// <summary>
/// A data set of a group: its row count and its value caches.
/// </summary>
internal abstract class zDgZ
{
    public abstract int getRowCount();

    public abstract void RemoveAllCache();
}
