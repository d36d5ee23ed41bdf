/// <summary>
/// Hands out image header analyzers.
/// </summary>
internal static class zZAZ
{
    public static ImageHeaderAnalyzer XQqcq()
    {
        return new ImageHeaderAnalyzer();
    }
}
