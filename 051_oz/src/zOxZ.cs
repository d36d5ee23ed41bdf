/// <summary>
/// A list of 16-bit signed values.
/// </summary>
internal class zOxZ : OZList<short>
{
}
