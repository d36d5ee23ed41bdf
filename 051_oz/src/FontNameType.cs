/// <summary>
/// Pairs a name with minimum and maximum integers, all supplied to the constructor.
/// </summary>
class FontNameType
{
    public int minimum;
    public int maximum;
    public string name;

    public FontNameType(int min, int max, string name)
    {
        minimum = min;
        maximum = max;
        this.name = name;
    }
}
