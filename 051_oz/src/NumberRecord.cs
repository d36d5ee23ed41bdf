/// <summary>
/// Holds five public integer values and has no behaviour of its own.
/// </summary>
class NumberRecord
{
    public int value1;
    public int value2;
    public int value3;
    public int value4;
    public int value5;
}
