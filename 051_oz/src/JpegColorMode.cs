internal enum JpegColorMode : int
{
    /// <summary>
    /// JPEG color modes: raw is 0, RGB is 1.
    /// </summary>
    Raw = 0,
    Rgb = 1
}
