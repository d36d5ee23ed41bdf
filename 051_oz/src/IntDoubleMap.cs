/// <summary>
/// Map from int keys to double values, with no members of its own.
/// </summary>
internal class IntDoubleMap : z1uZ<int, double>
{
}
