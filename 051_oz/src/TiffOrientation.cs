internal enum TiffOrientation : int
{
    /// <summary>
    /// Orientation codes 1 to 8 naming where row 0 and column 0 lie.
    /// </summary>
    TopLeft = 1,
    TopRight = 2,
    BottomRight = 3,
    BottomLeft = 4,
    LeftTop = 5,
    RightTop = 6,
    RightBottom = 7,
    LeftBottom = 8
}
