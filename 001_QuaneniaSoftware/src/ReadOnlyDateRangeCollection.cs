/*
 * Read-only view over another IDateRangeCollection: queries, indexing and enumeration forward to
 * the wrapped collection. Every Add, AddRange, Clear, Remove, RemoveAt and RemoveRange throws
 * NotSupportedException, with message text from Module.ConvertText. The wrapper keeps a reference
 * rather than a copy, so later changes to the wrapped collection show through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using QuaneniaSoftware.Windows.Controls.Editors;

/// <summary>
/// 对日期范围集合的只读包装
/// </summary>
internal class ReadOnlyDateRangeCollection : IDateRangeCollection
{
    // 被包装的集合
    private IDateRangeCollection innerCollection;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="collection">被包装的集合</param>
    public ReadOnlyDateRangeCollection(IDateRangeCollection collection)
    {
        // A null collection is rejected up front, since the forwarding members all dereference it.
        if (collection == null)
            throw new ArgumentNullException(Module.ConvertText("", 9));
        this.innerCollection = collection;
    }

    /// <summary>
    /// The mutating members are explicit interface implementations, so they can be reached only
    /// through an interface-typed reference, and each of them throws.
    /// </summary>
    void ICollection<DateRange>.Add(DateRange item)
    {
        throw new NotSupportedException(Module.ConvertText("", 11));
    }

    void ICollection<DateRange>.Clear()
    {
        throw new NotSupportedException(Module.ConvertText("", 12));
    }

    public void CopyTo(DateRange[] array, int arrayIndex)
    {
        innerCollection.CopyTo(array, arrayIndex);
    }

    public bool Contains(DateRange item)
    {
        // The cast selects the ICollection<DateRange> Contains overload on the wrapped collection,
        // keeping it apart from IDateRangeCollection's Contains(DateTime).
        return ((ICollection<DateRange>)innerCollection).Contains(item);
    }

    int ICollection<DateRange>.Count
    {
        get { return innerCollection.Count; }
    }

    /// <summary>
    /// Always true, and the event argument constructors test this before wrapping, so they pass a
    /// wrapper through instead of wrapping it again.
    /// </summary>
    bool ICollection<DateRange>.IsReadOnly
    {
        get { return true; }
    }

    bool ICollection<DateRange>.Remove(DateRange item)
    {
        throw new NotSupportedException(Module.ConvertText("", 14));
    }

    void IDateRangeCollection.Add(DateTime date)
    {
        throw new NotSupportedException(Module.ConvertText("", 13));
    }

    void IDateRangeCollection.AddRange(IEnumerable<DateTime> dates)
    {
        throw new NotSupportedException(Module.ConvertText("", 2));
    }

    void IDateRangeCollection.AddRange(IEnumerable<DateRange> ranges)
    {
        throw new NotSupportedException(Module.ConvertText("", 14));
    }

    /// <summary>
    /// Public name for the date test; the explicit Contains(DateTime) below forwards here.
    /// </summary>
    public bool ContainsDate(DateTime date)
    {
        return innerCollection.Contains(date);
    }

    bool IDateRangeCollection.Contains(DateTime date)
    {
        return this.ContainsDate(date);
    }

    IEnumerable<DateTime> IDateRangeCollection.Days
    {
        get { return innerCollection.Days; }
    }

    public int IndexOf(DateTime date)
    {
        return innerCollection.IndexOf(date);
    }

    /// <summary>
    /// IndexOfRange and the explicit IndexOf(DateRange) are the same lookup, exposed under a public
    /// name and through the interface.
    /// </summary>
    public int IndexOfRange(DateRange range)
    {
        return innerCollection.IndexOf(range);
    }

    int IDateRangeCollection.IndexOf(DateRange range)
    {
        return this.IndexOfRange(range);
    }

    bool IDateRangeCollection.Remove(DateTime date)
    {
        throw new NotSupportedException(Module.ConvertText("", 0));
    }

    void IDateRangeCollection.RemoveAt(int index)
    {
        throw new NotSupportedException(Module.ConvertText("", 9));
    }

    bool IDateRangeCollection.RemoveRange(IEnumerable<DateTime> dates)
    {
        throw new NotSupportedException(Module.ConvertText("", 13));
    }

    bool IDateRangeCollection.RemoveRange(IEnumerable<DateRange> ranges)
    {
        throw new NotSupportedException(Module.ConvertText("", 18));
    }

    DateRange IDateRangeCollection.this[int index]
    {
        // The indexer is get-only and forwards, so out-of-range handling is left to the wrapped
        // collection.
        get { return innerCollection[index]; }
    }

    public IEnumerator<DateRange> GetEnumerator()
    {
        return innerCollection.GetEnumerator();
    }

    /// <summary>
    /// Non-generic enumeration reuses the generic enumerator of the wrapped collection.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    public override string ToString()
    {
        return innerCollection.ToString();
    }
}
