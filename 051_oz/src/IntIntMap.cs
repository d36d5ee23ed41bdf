/// <summary>
/// A map from int to int.
/// </summary>
internal class IntIntMap : JavaMap<int, int>
{
}
