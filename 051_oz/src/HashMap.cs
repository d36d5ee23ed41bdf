/// <summary>
/// A Java-style hash map: a null key is ignored by put and remove, gives false from containsKey,
/// and gives default(V) from get instead of throwing.
/// </summary>
internal class HashMap<K, V> : JavaMap<K, V>
{
}
