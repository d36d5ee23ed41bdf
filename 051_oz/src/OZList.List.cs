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
internal class z2uZ : OZList<int>
{
    public z2uZ()
    {
    }

    public z2uZ(int initialSize) : base(initialSize)
    {
    }

    public z2uZ(int initialSize, int defaultValue) : base(initialSize, defaultValue)
    {
    }

    public z2uZ(int[] initialArray) : base(initialArray)
    {
    }

    public z2uZ(IEnumerable<int> source) : base(source)
    {
    }
}
