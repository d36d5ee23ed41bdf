/// <summary>
/// A map from int to int.
/// </summary>
internal class z5uZ : z1uZ<int, int>
{
}
