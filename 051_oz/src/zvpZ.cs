/// <summary>
/// A cell area named by a reference in a worksheet formula (the formula encoder's current area).
/// </summary>
internal class zvpZ
{
}
