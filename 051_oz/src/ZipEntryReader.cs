
/// <summary>
/// Reads a zip archive entry by entry: XdAcq moves to the next entry (null after the last),
/// Read takes the bytes of the current one.
/// </summary>
internal class ZipEntryReader : ICSharpCode.SharpZipLib.Zip.ZipInputStream
{
    public ZipEntryReader(System.IO.Stream input)
        : base(input)
    {
    }

    public zEDZ XdAcq()
    {
        return GetNextEntry();
    }
}
