/*
 * The public lower-case methods forward to private counterparts. As written, item lookup yields
 * null for any index, the count is always zero, and Reset, Add, Clear and setCount keep no state.
 */
using System;

class StorageList
{
    public void Reset()
    {
    }
    private StorageItem GetItems(int Index)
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
    public void Add(string Name, Object LockBytes, Object Storage)
    {
    }
    public void Clear()
    {
    }
    public StorageItem getItems(int Index)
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
