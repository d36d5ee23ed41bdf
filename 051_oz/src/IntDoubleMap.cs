/// <summary>
/// Names JavaMap&lt;int, double&gt; as its own type and adds no members.
/// </summary>
internal class IntDoubleMap : JavaMap<int, double>
{
}
