/// <summary>
/// Describes one table cell: its four edges as doubles, a fill colour, a colour and a line-type
/// string for each border, a slash flag, transparency, and an image id with an image mode. Every
/// constructor that takes arguments ends in the eighteen-argument one, which stores every field.
/// Shorter overloads pass "Solid" for missing line types, 0 for the image id and "Total" for the
/// mode. The parameterless constructor sets the same string defaults and zero edges, and leaves
/// Color, ImageID and Transparent at their type defaults.
/// </summary>
internal class CellInfo
{
    public int LineColorLeft;
    public int LineColorTop;
    public int LineColorRight;
    public int LineColorBottom;
    public int Color;
    public double Left;
    public double Top;
    public double Right;
    public double Bottom;
    public int ID;
    public bool Slash;
    public int ImageID;
    public bool Transparent;
    public string LineTypeLeft;
    public string LineTypeTop;
    public string LineTypeRight;
    public string LineTypeBottom;
    public string ImageMode;

    /// <summary>
    /// Color, ImageID and Transparent are not assigned, so they stay 0, 0 and false; only the four
    /// line types and ImageMode get non-empty strings, the same ones the short overloads pass on.
    /// </summary>
    public CellInfo()
    {
        this.ID = 0;
        this.Left = this.Top = this.Right = this.Bottom = 0.0;
        this.LineColorLeft = this.LineColorTop = this.LineColorRight = this.LineColorBottom = 0;
        this.Slash = false;
        this.LineTypeLeft = "Solid";
        this.LineTypeTop = "Solid";
        this.LineTypeRight = "Solid";
        this.LineTypeBottom = "Solid";
        this.ImageMode = "Total";
    }

    /// <summary>
    /// Delegates to the full constructor with ImageID 0 and ImageMode "Total".
    /// </summary>
    public CellInfo(
      int nID,
      double cLeft,
      double cTop,
      double cRight,
      double cBottom,
      int nColor,
      int nLineColor_l,
      int nLineColor_t,
      int nLineColor_r,
      int nLineColor_b,
      bool bSlash,
      bool bTransparent,
      string strType_l,
      string strType_t,
      string strType_r,
      string strType_b)
      : this(nID, cLeft, cTop, cRight, cBottom, nColor, nLineColor_l, nLineColor_t, nLineColor_r, nLineColor_b, bSlash, bTransparent, strType_l, strType_t, strType_r, strType_b, 0, "Total")
    {
    }

    /// <summary>
    /// Same as the overload above, but also fixes all four border line types to "Solid".
    /// </summary>
    public CellInfo(
      int nID,
      double cLeft,
      double cTop,
      double cRight,
      double cBottom,
      int nColor,
      int nLineColor_l,
      int nLineColor_t,
      int nLineColor_r,
      int nLineColor_b,
      bool bSlash,
      bool bTransparent)
      : this(nID, cLeft, cTop, cRight, cBottom, nColor, nLineColor_l, nLineColor_t, nLineColor_r, nLineColor_b, bSlash, bTransparent, "Solid", "Solid", "Solid", "Solid", 0, "Total")
    {
    }

    /// <summary>
    /// The call is chained to the full constructor with mode "Total", and the body then stores the
    /// same values again, so the result equals that call with "Total".
    /// </summary>
    public CellInfo(
      int nID,
      double cLeft,
      double cTop,
      double cRight,
      double cBottom,
      int nColor,
      int nLineColor_l,
      int nLineColor_t,
      int nLineColor_r,
      int nLineColor_b,
      bool bSlash,
      bool bTransparent,
      string strType_l,
      string strType_t,
      string strType_r,
      string strType_b,
      int nImageID)
      : this(nID, cLeft, cTop, cRight, cBottom, nColor, nLineColor_l, nLineColor_t, nLineColor_r, nLineColor_b, bSlash, bTransparent, strType_l, strType_t, strType_r, strType_b, nImageID, "Total")
    {
        this.ID = nID;
        this.Left = cLeft;
        this.Top = cTop;
        this.Right = cRight;
        this.Bottom = cBottom;
        this.Color = nColor;
        this.LineColorLeft = nLineColor_l;
        this.LineColorTop = nLineColor_t;
        this.LineColorRight = nLineColor_r;
        this.LineColorBottom = nLineColor_b;
        this.Slash = bSlash;
        this.Transparent = bTransparent;
        this.ImageID = nImageID;
        this.LineTypeLeft = strType_l;
        this.LineTypeTop = strType_t;
        this.LineTypeRight = strType_r;
        this.LineTypeBottom = strType_b;
    }

    /// <summary>
    /// This is the only constructor that sets ImageMode from an argument. Coordinates are stored as
    /// given, with no check that Left ≤ Right or Top ≤ Bottom, and null strings are accepted.
    /// </summary>
    public CellInfo(
      int nID,
      double cLeft,
      double cTop,
      double cRight,
      double cBottom,
      int nColor,
      int nLineColor_l,
      int nLineColor_t,
      int nLineColor_r,
      int nLineColor_b,
      bool bSlash,
      bool bTransparent,
      string strType_l,
      string strType_t,
      string strType_r,
      string strType_b,
      int nImageID,
      string strImageMode)
    {
        this.ID = nID;
        this.Left = cLeft;
        this.Top = cTop;
        this.Right = cRight;
        this.Bottom = cBottom;
        this.Color = nColor;
        this.LineColorLeft = nLineColor_l;
        this.LineColorTop = nLineColor_t;
        this.LineColorRight = nLineColor_r;
        this.LineColorBottom = nLineColor_b;
        this.Slash = bSlash;
        this.Transparent = bTransparent;
        this.ImageID = nImageID;
        this.LineTypeLeft = strType_l;
        this.LineTypeTop = strType_t;
        this.LineTypeRight = strType_r;
        this.LineTypeBottom = strType_b;
        this.ImageMode = strImageMode;
    }
}
