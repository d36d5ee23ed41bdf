/// <summary>
/// Bundles an enabled switch, four integers and four boolean flags.
/// </summary>
class OptionRecord
{
    public bool enabled;
    public int value1;
    public int value2;
    public int value3;
    public int value4;
    public bool flag1;
    public bool flag2;
    public bool flag3;
    public bool flag4;
}
