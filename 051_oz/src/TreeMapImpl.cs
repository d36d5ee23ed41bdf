/// <summary>
/// An OZTreeMap keyed by int, adding nothing but a parameterless constructor.
/// </summary>
internal class TreeMapImpl<V> : OZTreeMap<int, V>
{
    public TreeMapImpl() : base()
    {
    }
}
