/// <summary>
/// A Java-style hash table (the engine's map: a null key is ignored by put and remove).
/// </summary>
internal class OZHashtable<K, V> : JavaMap<K, V>
{
}

/// <summary>
/// A Java-style map of the viewer's parameter readers.
/// </summary>
internal class OZCMap<K, V> : JavaMap<K, V>
{
}

/// <summary>
/// A Java-style map of the link and form parameters.
/// </summary>
internal class OZMap<K, V> : JavaMap<K, V>
{
}
