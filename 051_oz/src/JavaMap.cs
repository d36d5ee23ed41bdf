/// <summary>
/// The engine's Java-style map: a null key is ignored by put and remove, gives false from
/// containsKey, and gives default(V) from get instead of throwing.
/// </summary>
internal class JavaMap<K, V> : SystemMap<K, V>
{
    /// <summary>
    /// The keys, live: they change with the map.
    /// </summary>
    public System.Collections.Generic.ICollection<K> keySet()
    {
        return Keys;
    }
}

/// <summary>
/// A map keyed by int with values of type V.
/// </summary>
internal class IntMap<V> : JavaMap<int, V>
{
}
