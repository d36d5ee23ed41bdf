/// <summary>
/// Thrown when text is to be converted with a character set that is not known.
/// </summary>
internal class UnsupportedEncodingException : java.io.IOException
{
    public UnsupportedEncodingException(string charsetName)
        : base(charsetName)
    {
    }
}
