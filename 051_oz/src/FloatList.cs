/// <summary>
/// An OZList of float values that adds nothing beyond a parameterless constructor.
/// </summary>
class FloatList : OZList<float>
{
    public FloatList()
    {
    }
}
