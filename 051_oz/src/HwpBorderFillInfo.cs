/// <summary>
/// One border/fill entry of the HWP saver's BORDERFILLLIST: the four border widths, colours and
/// line types, the fill colour, the diagonal, and the image brush (BinItem -1 when there is none).
/// </summary>
internal class HwpBorderFillInfo
{
    public int Id;
    /// <summary>
    /// The widths are kept as doubles and the colours as ints; nothing in this class converts or
    /// rounds either.
    /// </summary>
    public double LeftWidth;
    public double TopWidth;
    public double RightWidth;
    public double BottomWidth;
    public int FaceColor;
    public int LeftColor;
    public int TopColor;
    public int RightColor;
    public int BottomColor;
    public bool HasDiagonal;
    public bool IsEmptyFill;
    /// <summary>
    /// Each side's line type starts as "Solid", so an entry built with the shorter constructor has
    /// four solid borders.
    /// </summary>
    public string LeftType = "Solid";
    public string TopType = "Solid";
    public string RightType = "Solid";
    public string BottomType = "Solid";
    public int BinItem = -1;
    /// <summary>
    /// ImageMode starts empty, matching the BinItem of -1 when no image brush is given.
    /// </summary>
    public string ImageMode = "";

    /// <summary>
    /// Sets only the widths, colours and the two flags; the side types, BinItem and ImageMode keep
    /// their field defaults.
    /// </summary>
    public HwpBorderFillInfo(int id, double leftWidth, double topWidth, double rightWidth, double bottomWidth,
        int faceColor, int leftColor, int topColor, int rightColor, int bottomColor,
        bool hasDiagonal, bool isEmptyFill)
    {
        Id = id;
        LeftWidth = leftWidth;
        TopWidth = topWidth;
        RightWidth = rightWidth;
        BottomWidth = bottomWidth;
        FaceColor = faceColor;
        LeftColor = leftColor;
        TopColor = topColor;
        RightColor = rightColor;
        BottomColor = bottomColor;
        HasDiagonal = hasDiagonal;
        IsEmptyFill = isEmptyFill;
    }

    /// <summary>
    /// Runs the shorter constructor first, then replaces the default side types, image item and
    /// image mode with the values passed, storing each as given.
    /// </summary>
    public HwpBorderFillInfo(int id, double leftWidth, double topWidth, double rightWidth, double bottomWidth,
        int faceColor, int leftColor, int topColor, int rightColor, int bottomColor,
        bool hasDiagonal, bool isEmptyFill,
        string leftType, string topType, string rightType, string bottomType,
        int binItem, string imageMode)
        : this(id, leftWidth, topWidth, rightWidth, bottomWidth, faceColor, leftColor, topColor, rightColor, bottomColor, hasDiagonal, isEmptyFill)
    {
        LeftType = leftType;
        TopType = topType;
        RightType = rightType;
        BottomType = bottomType;
        BinItem = binItem;
        ImageMode = imageMode;
    }
}
