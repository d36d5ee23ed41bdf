internal class TreeMapImpl<V> : zavZ<int, V>
{
    public TreeMapImpl() : base()
    {
    }
}
