using System.Collections.Generic;

/// <summary>
/// The widths of a sheet's columns or the heights of its rows, by column or row number, in number
/// order.
/// </summary>
internal class SizeTable : SortedDictionary<int, double>
{
    public void put(int index, double size)
    {
        this[index] = size;
    }

    public double get(int index)
    {
        return this[index];
    }

    public bool containsKey(int index)
    {
        return ContainsKey(index);
    }

    public int size()
    {
        return Count;
    }

    public void clear()
    {
        Clear();
    }
}
