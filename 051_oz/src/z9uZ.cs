/// <summary>
/// Thrown when text does not hold a number in the form asked for (a colour or a number written
/// in a script or a file).
/// </summary>
internal class z9uZ : System.FormatException
{
    public z9uZ()
    {
    }

    public z9uZ(string message) : base(message)
    {
    }
}
