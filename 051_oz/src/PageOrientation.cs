public enum PageOrientation : int
{
    /// <summary>
    /// Page orientation: portrait is 0, landscape is 1.
    /// </summary>
    Portrait = 0,
    Landscape = 1
}
