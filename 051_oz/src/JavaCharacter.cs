/// <summary>
/// Java's Character helpers over UTF-16 text.
/// </summary>
internal static class JavaCharacter
{
    /// <summary>
    /// The number of UTF-16 units a code point takes: 2 from U+10000 up, else 1.
    /// </summary>
    public static int charCount(int codePoint)
    {
        return codePoint >= 0x10000 ? 2 : 1;
    }
}
