/// <summary>
/// A map from int to int.
/// </summary>
internal class z5uZ : JavaMap<int, int>
{
}
