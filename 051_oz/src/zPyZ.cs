/// <summary>
/// Pairs an int with a short, both set to zero.
/// </summary>
internal class zPyZ
{
    public int x2idQ;
    public short x3idQ;

    public zPyZ()
    {
        x2idQ = 0;
        x3idQ = 0;
    }
}
