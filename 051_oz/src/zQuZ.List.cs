using System.Collections.Generic;

/// <summary>
/// The engine's list, with Vector's Java-style and MFC-style members; positions a setter or resize
/// adds beyond the end are filled with the list's default value.
/// </summary>
internal class zQuZ<E> : Vector<E>
{
    public zQuZ()
    {
    }

    public zQuZ(int initialSize) : base(initialSize)
    {
    }

    public zQuZ(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public zQuZ(E[] initialArray) : base(initialArray)
    {
    }

    public zQuZ(Vector<E> source) : base(source)
    {
    }

    public zQuZ(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of int values.
/// </summary>
internal class z2uZ : zQuZ<int>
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
