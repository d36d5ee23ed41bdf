/// <summary>
/// Thrown when text does not hold a number in the form asked for (a colour or a number written
/// in a script or a file).
/// </summary>
internal class NumberFormatException : System.FormatException
{
    public NumberFormatException()
    {
    }

    public NumberFormatException(string message) : base(message)
    {
    }
}
