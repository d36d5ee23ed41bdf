/// <summary>
/// Hands out image header analyzers.
/// </summary>
internal static class zZAZ
{
    public static zYAZ XQqcq()
    {
        return new zYAZ();
    }
}
