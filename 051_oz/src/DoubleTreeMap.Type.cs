/// <summary>
/// A map kept in the order of its double keys (positions on a page).
/// </summary>
internal class DoubleTreeMap<V> : OZTreeMap<double, V>
{
}
