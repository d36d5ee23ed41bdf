internal enum JpegProc : int
{
    /// <summary>
    /// JPEG process codes: baseline is 1, lossless is 14.
    /// </summary>
    Baseline = 1,
    Lossless = 14
}
