global using IntArrayList = IntArray;
global using IntVector = IntArray;
global using IntList = IntArray;
global using CIntArray = IntArray;
global using CIntArrayEx = IntArray;
global using OZIntArray = IntArray;
global using CBooleanArray = BoolArrayList;
global using OZMB = BoolArrayList;
global using z_objx = OZList<object>;

using System.Collections.Generic;

/// <summary>
/// A Java-style list of E.
/// </summary>
internal class ArrayList<E> : OZList<E>
{
    public ArrayList()
    {
    }

    public ArrayList(int initialSize) : base(initialSize)
    {
    }

    public ArrayList(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public ArrayList(E[] initialArray) : base(initialArray)
    {
    }

    public ArrayList(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A Java-style list of E.
/// </summary>
internal class OZVector<E> : OZList<E>
{
    public OZVector()
    {
    }

    public OZVector(int initialSize) : base(initialSize)
    {
    }

    public OZVector(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public OZVector(E[] initialArray) : base(initialArray)
    {
    }

    public OZVector(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of E with Java-style and MFC-style members.
/// </summary>
internal class ZArray<E> : OZList<E>
{
    public ZArray()
    {
    }

    public ZArray(int initialSize) : base(initialSize)
    {
    }

    public ZArray(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public ZArray(E[] initialArray) : base(initialArray)
    {
    }

    public ZArray(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of E with Java-style and MFC-style members.
/// </summary>
internal class OZArray<E> : OZList<E>
{
    public OZArray()
    {
    }

    public OZArray(int initialSize) : base(initialSize)
    {
    }

    public OZArray(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public OZArray(E[] initialArray) : base(initialArray)
    {
    }

    public OZArray(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of E with Java-style and MFC-style members.
/// </summary>
internal class TArray<E> : OZList<E>
{
    public TArray()
    {
    }

    public TArray(int initialSize) : base(initialSize)
    {
    }

    public TArray(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public TArray(E[] initialArray) : base(initialArray)
    {
    }

    public TArray(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of E with Java-style and MFC-style members.
/// </summary>
internal class Arrayz<E> : OZList<E>
{
    public Arrayz()
    {
    }

    public Arrayz(int initialSize) : base(initialSize)
    {
    }

    public Arrayz(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public Arrayz(E[] initialArray) : base(initialArray)
    {
    }

    public Arrayz(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of E with Java-style and MFC-style members.
/// </summary>
internal class vector<E> : OZList<E>
{
    public vector()
    {
    }

    public vector(int initialSize) : base(initialSize)
    {
    }

    public vector(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public vector(E[] initialArray) : base(initialArray)
    {
    }

    public vector(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A Java-style list of E.
/// </summary>
internal class CJVector<E> : OZList<E>
{
    public CJVector()
    {
    }

    public CJVector(int initialSize) : base(initialSize)
    {
    }

    public CJVector(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public CJVector(E[] initialArray) : base(initialArray)
    {
    }

    public CJVector(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of E, added to at its tail.
/// </summary>
internal class ZLinkedList<E> : OZList<E>
{
    public ZLinkedList()
    {
    }

    public ZLinkedList(int initialSize) : base(initialSize)
    {
    }

    public ZLinkedList(int initialSize, E defaultValue) : base(initialSize, defaultValue)
    {
    }

    public ZLinkedList(E[] initialArray) : base(initialArray)
    {
    }

    public ZLinkedList(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of E with Java-style and MFC-style members.
/// </summary>
internal class CJList<E> : OZList<E>
{
    public CJList()
    {
    }

    public CJList(int initialSize) : base(initialSize)
    {
    }

    public CJList(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A Java-style list of E.
/// </summary>
internal class JList<E> : OZList<E>
{
    public JList()
    {
    }

    public JList(IEnumerable<E> source) : base(source)
    {
    }
}

/// <summary>
/// A list of E with Java-style and MFC-style members.
/// </summary>
internal class TList<E> : OZList<E>
{
    public TList()
    {
    }

    public TList(IEnumerable<E> source) : base(source)
    {
    }
}
