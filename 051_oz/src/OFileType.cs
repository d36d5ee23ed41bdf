internal enum OFileType : int
{
    /// <summary>
    /// Subfile kinds: image 1, reduced image 2, page 3.
    /// </summary>
    Image = 1,
    ReducedImage = 2,
    Page = 3
}
