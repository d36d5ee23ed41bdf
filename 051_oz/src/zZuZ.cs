/// <summary>
/// A list of float values with no extra members.
/// </summary>
class zZuZ : OZList<float>
{
    public zZuZ()
    {
    }
}
