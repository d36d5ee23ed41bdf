/// <summary>
/// A map from an int key (a component or cell index) to a double (an offset or size).
/// </summary>
internal class z3uZ : JavaMap<int, double>
{
}
