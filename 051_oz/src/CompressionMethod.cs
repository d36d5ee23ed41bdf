internal enum CompressionMethod : int
{
    /// <summary>
    /// Zip entry compression codes: stored 0, deflated 8, Deflate64 9, BZip2 12, WinZip AES 99.
    /// </summary>
    Stored = 0,
    Deflated = 8,
    Deflate64 = 9,
    BZip2 = 12,
    WinZipAES = 99
}
