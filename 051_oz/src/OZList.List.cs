using System.Collections.Generic;

/// <summary>
/// The engine's list, with Vector's Java-style and MFC-style members; positions a setter or resize
/// adds beyond the end are filled with the list's default value.
/// </summary>
internal class OZList<E> : Vector<E>
{
    public OZList()
    {
    }

    public OZList(int initialSize) : base(initialSize)
    {
    }

    public OZList(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public OZList(E[] initialArray) : base(initialArray)
    {
    }

    public OZList(Vector<E> source) : base(source)
    {
    }

    public OZList(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of int values.
/// </summary>
internal class IntArray : OZList<int>
{
    public IntArray()
    {
    }

    public IntArray(int initialSize) : base(initialSize)
    {
    }

    public IntArray(int initialSize, int defaultValue) : base(initialSize, defaultValue)
    {
    }

    public IntArray(int[] initialArray) : base(initialArray)
    {
    }

    public IntArray(IEnumerable<int> source) : base(source)
    {
    }
}
