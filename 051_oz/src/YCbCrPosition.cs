internal enum YCbCrPosition : int
{
    /// <summary>
    /// Chroma sample siting: centered 1, cosited 2.
    /// </summary>
    Centered = 1,
    Cosited = 2
}
