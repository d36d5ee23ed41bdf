/// <summary>
/// Thrown when text is to be converted with a character set that is not known.
/// </summary>
internal class z1xZ : java.io.IOException
{
    public z1xZ(string charsetName)
        : base(charsetName)
    {
    }
}
