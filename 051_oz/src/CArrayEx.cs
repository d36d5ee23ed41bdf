using System.Collections.Generic;

/// <summary>
/// An array of E with the list's MFC-style members (GetAt, SetAt, GetCount, Copy).
/// </summary>
internal class CArrayEx<E> : OZList<E>
{
    public CArrayEx()
    {
    }

    public CArrayEx(int initialSize) : base(initialSize)
    {
    }

    public CArrayEx(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public CArrayEx(E[] initialArray) : base(initialArray)
    {
    }

    public CArrayEx(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// An array of E with the list's MFC-style members.
/// </summary>
internal class CArray<E> : OZList<E>
{
    public CArray()
    {
    }

    public CArray(int initialSize) : base(initialSize)
    {
    }

    public CArray(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public CArray(E[] initialArray) : base(initialArray)
    {
    }

    public CArray(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// An array of E with the list's MFC-style members.
/// </summary>
internal class CArrayTemplate<E> : OZList<E>
{
    public CArrayTemplate()
    {
    }

    public CArrayTemplate(int initialSize) : base(initialSize)
    {
    }

    public CArrayTemplate(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public CArrayTemplate(E[] initialArray) : base(initialArray)
    {
    }

    public CArrayTemplate(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// An array of strings.
/// </summary>
internal class CStringArray : CArray<string>
{
    public CStringArray()
    {
    }

    public CStringArray(int initialSize) : base(initialSize)
    {
    }

    public CStringArray(int initialSize, string defaultValue) : base(initialSize, defaultValue)
    {
    }

    public CStringArray(string[] initialArray) : base(initialArray)
    {
    }

    public CStringArray(IEnumerable<string> source) : base(source)
    {
    }
}

