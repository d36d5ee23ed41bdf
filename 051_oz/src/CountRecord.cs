/// <summary>
/// Holds five integer values and a size, all set to zero by the constructor.
/// </summary>
class CountRecord
{
    public int value1;
    public int value2;
    public int value3;
    public int value4;
    public int value5;
    public int size;

    public CountRecord()
    {
        value1 = 0;
        value2 = 0;
        value3 = 0;
        value4 = 0;
        value5 = 0;
        size = 0;
    }
}
