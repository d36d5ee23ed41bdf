internal enum PlanarConfig : int
{
    /// <summary>
    /// Sample layout: unknown 0, contiguous 1, separate planes 2.
    /// </summary>
    Unknown = 0,
    Contig = 1,
    Separate = 2
}
