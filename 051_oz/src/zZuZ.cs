/// <summary>
/// A list of float values with no extra members.
/// </summary>
class zZuZ : zQuZ<float>
{
    public zZuZ()
    {
    }
}
