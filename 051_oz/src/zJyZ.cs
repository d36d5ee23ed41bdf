
/// <summary>
/// The range and precision start at zero. The array limit defaults to 1000.
/// </summary>
internal class zJyZ
{
    protected short xA2Q; // type max value
    protected short xB2Q; // type min value
    protected int xShdQ; // type precision value
    protected zbjZ xThdQ = new zbjZ();// type values

    protected short xUhdQ = 1000; // array limit
    public zJyZ()
    {
        xA2Q = 0;
        xB2Q = 0;
        xShdQ = 0;
    }
}
