using System.Collections.Generic;

/// <summary>
/// A map kept in key order. Entries are walked from getMin()/getMax() or findFirstKeyAfter(key)
/// with nextEntry/prevEntry; an entry holds its key, so the walk goes on after the map is changed.
/// Keys and Values are copies taken when they are read.
/// </summary>
internal class OZTreeMap<K, V>
{
    /// <summary>
    /// One key and its value at the time the entry was read.
    /// </summary>
    internal class Entry
    {
        private readonly K key;
        private readonly V value;

        public Entry(K key, V value)
        {
            this.key = key;
            this.value = value;
        }

        public K getKey()
        {
            return key;
        }

        public K Key
        {
            get { return key; }
        }

        public V getValue()
        {
            return value;
        }
    }

    private readonly List<K> keys = new List<K>();
    private readonly List<V> values = new List<V>();
    private readonly IComparer<K> comparer = Comparer<K>.Default;

    public OZTreeMap()
    {
    }

    /// <summary>
    /// Index of the first key not less than key (keys.Count when there is none).
    /// </summary>
    private int lowerBound(K key)
    {
        int lo = 0, hi = keys.Count;
        while (lo < hi)
        {
            int mid = (lo + hi) >> 1;
            if (comparer.Compare(keys[mid], key) < 0)
                lo = mid + 1;
            else
                hi = mid;
        }
        return lo;
    }

    /// <summary>
    /// Index of the first key greater than key (keys.Count when there is none).
    /// </summary>
    private int upperBound(K key)
    {
        int lo = 0, hi = keys.Count;
        while (lo < hi)
        {
            int mid = (lo + hi) >> 1;
            if (comparer.Compare(keys[mid], key) <= 0)
                lo = mid + 1;
            else
                hi = mid;
        }
        return lo;
    }

    private int indexOfKey(K key)
    {
        int i = lowerBound(key);
        return (i < keys.Count && comparer.Compare(keys[i], key) == 0) ? i : -1;
    }

    private Entry entryAt(int i)
    {
        return (i >= 0 && i < keys.Count) ? new Entry(keys[i], values[i]) : null;
    }

    public int Count
    {
        get { return keys.Count; }
    }

    public int size()
    {
        return keys.Count;
    }

    public bool isEmpty()
    {
        return keys.Count == 0;
    }

    public void put(K key, V value)
    {
        int i = lowerBound(key);
        if (i < keys.Count && comparer.Compare(keys[i], key) == 0)
        {
            values[i] = value;
        }
        else
        {
            keys.Insert(i, key);
            values.Insert(i, value);
        }
    }

    public void Add(K key, V value)
    {
        put(key, value);
    }

    /// <summary>
    /// The value under key, or default(V) when the key is absent.
    /// </summary>
    public V get(K key)
    {
        int i = indexOfKey(key);
        return i < 0 ? default(V) : values[i];
    }

    public bool containsKey(K key)
    {
        return indexOfKey(key) >= 0;
    }

    public bool ContainsKey(K key)
    {
        return containsKey(key);
    }

    public bool Remove(K key)
    {
        int i = indexOfKey(key);
        if (i < 0)
            return false;
        keys.RemoveAt(i);
        values.RemoveAt(i);
        return true;
    }

    public void remove(K key)
    {
        Remove(key);
    }

    public void Clear()
    {
        keys.Clear();
        values.Clear();
    }

    public void clear()
    {
        Clear();
    }

    public ICollection<K> Keys
    {
        get { return new List<K>(keys); }
    }

    public ICollection<V> Values
    {
        get { return new List<V>(values); }
    }

    /// <summary>
    /// The entry of the smallest key, or null when the map is empty.
    /// </summary>
    public Entry getMin()
    {
        return entryAt(0);
    }

    /// <summary>
    /// The entry of the largest key, or null when the map is empty.
    /// </summary>
    public Entry getMax()
    {
        return entryAt(keys.Count - 1);
    }

    /// <summary>
    /// The entry of the first key not less than key, or null when there is none.
    /// </summary>
    public Entry findFirstKeyAfter(K key)
    {
        return entryAt(lowerBound(key));
    }

    public Entry FindFirstKeyAfter(K key)
    {
        return findFirstKeyAfter(key);
    }

    /// <summary>
    /// The entry of the first key greater than e's key, or null at the end.
    /// </summary>
    public Entry nextEntry(Entry e)
    {
        return e == null ? null : entryAt(upperBound(e.getKey()));
    }

    public Entry NextEntry(Entry e)
    {
        return nextEntry(e);
    }

    /// <summary>
    /// The entry of the last key less than e's key, or null at the start.
    /// </summary>
    public Entry prevEntry(Entry e)
    {
        return e == null ? null : entryAt(lowerBound(e.getKey()) - 1);
    }
}

/// <summary>
/// A map keyed by int, kept in key order.
/// </summary>
internal class IntTreeMap<V> : OZTreeMap<int, V>
{
}
