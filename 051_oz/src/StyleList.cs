/// <summary>
/// Mirrors StorageList for zKqZ entries: public methods forward to private ones, lookup yields null
/// for any index, the count stays zero, and Add, Clear, Reset and setCount store nothing.
/// </summary>
class StyleList
{
    public void Reset()
    {
    }
    private zKqZ GetItems(int Index)
    {
        return null;
    }
    private int GetCount()
    {
        return 0;
    }
    private void SetCount(int value)
    {
    }
    public void Add(zKqZ Style)
    {
    }
    public void Clear()
    {
    }
    public zKqZ getItems(int Index)
    {
        return GetItems(Index);
    }
    public int getCount()
    {
        return GetCount();
    }
    public void setCount(int value)
    {
        SetCount(value);
    }
}
