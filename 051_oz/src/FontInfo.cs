
/// <summary>
/// Font description for a character shape: id (xeEcQ), face id (xfEcQ), face name, size, colour,
/// bold, italic, underline, superscript, subscript, spacing (x8tbQ) and width ratio (x5tbQ). The
/// parameterless constructor sets the ratio to 100 and the spacing to 0.
/// </summary>
internal class ZOneFontInfo
{
    public int xeEcQ;
    public int xfEcQ;
    public string xgEcQ;
    public int xhEcQ;
    public int xiEcQ;
    public bool xjEcQ;
    public bool xkEcQ;
    public bool xlEcQ;
    public bool xmEcQ;
    public bool xnEcQ;
    public double x8tbQ;
    public int x5tbQ;

    /// <summary>
    /// This is the only constructor that sets the width ratio x5tbQ to 100. Every other one leaves
    /// it at the value passed in or at 0.
    /// </summary>
    public ZOneFontInfo()
    {
        this.xeEcQ = 0;
        this.xfEcQ = 0;
        this.xgEcQ = "";
        this.xhEcQ = 0;
        this.xiEcQ = 0;
        this.xjEcQ = this.xkEcQ = this.xlEcQ = false;
        this.x8tbQ = 0.0;
        this.x5tbQ = 100;
        this.xmEcQ = false;
        this.xnEcQ = false;
    }

    /// <summary>
    /// Chains to the eight-argument overload with bold, italic and underline all false.
    /// </summary>
    public ZOneFontInfo(int csn, int fsn, string fontName, int fontSize, int textColor)
      : this(csn, fsn, fontName, fontSize, textColor, false, false, false)
    {
    }

    /// <summary>
    /// Chains to the same eight-argument overload, with italic and underline false.
    /// </summary>
    public ZOneFontInfo(int csn, int fsn, string fontName, int fontSize, int textColor, bool isBold)
      : this(csn, fsn, fontName, fontSize, textColor, isBold, false, false)
    {
    }

    /// <summary>
    /// Unlike the two above, this goes to the twelve-argument overload, passing superscript and
    /// subscript false, spacing 0.0 and ratio 0.
    /// </summary>
    public ZOneFontInfo(
      int csn,
      int fsn,
      string fontName,
      int fontSize,
      int textColor,
      bool isBold,
      bool isItalic)
      : this(csn, fsn, fontName, fontSize, textColor, isBold, isItalic, false, false, false, 0.0, 0)
    {
    }

    /// <summary>
    /// Does not chain to the parameterless constructor, so spacing stays 0.0, ratio stays 0, and
    /// superscript and subscript stay false.
    /// </summary>
    public ZOneFontInfo(
      int csn,
      int fsn,
      string fontName,
      int fontSize,
      int textColor,
      bool isBold,
      bool isItalic,
      bool bUnderLine)
    {
        this.xeEcQ = csn;
        this.xfEcQ = fsn;
        this.xgEcQ = fontName;
        this.xhEcQ = fontSize;
        this.xiEcQ = textColor;
        this.xjEcQ = isBold;
        this.xkEcQ = isItalic;
        this.xlEcQ = bUnderLine;
    }

    /// <summary>
    /// Adds spacing to the eight-argument form, but the ratio is still left at 0.
    /// </summary>
    public ZOneFontInfo(
      int csn,
      int fsn,
      string fontName,
      int fontSize,
      int textColor,
      bool isBold,
      bool isItalic,
      bool bUnderLine,
      double spacing)
    {
        this.xeEcQ = csn;
        this.xfEcQ = fsn;
        this.xgEcQ = fontName;
        this.xhEcQ = fontSize;
        this.xiEcQ = textColor;
        this.xjEcQ = isBold;
        this.xkEcQ = isItalic;
        this.xlEcQ = bUnderLine;
        this.x8tbQ = spacing;
    }

    /// <summary>
    /// Sets both spacing and ratio, while superscript and subscript stay false.
    /// </summary>
    public ZOneFontInfo(
      int csn,
      int fsn,
      string fontName,
      int fontSize,
      int textColor,
      bool isBold,
      bool isItalic,
      bool bUnderLine,
      double spacing,
      int stretch)
    {
        this.xeEcQ = csn;
        this.xfEcQ = fsn;
        this.xgEcQ = fontName;
        this.xhEcQ = fontSize;
        this.xiEcQ = textColor;
        this.xjEcQ = isBold;
        this.xkEcQ = isItalic;
        this.xlEcQ = bUnderLine;
        this.x8tbQ = spacing;
        this.x5tbQ = stretch;
    }

    /// <summary>
    /// In the argument order, superscript and subscript come before spacing and ratio. Callers
    /// passing positional arguments must follow that order even though the fields are assigned
    /// differently.
    /// </summary>
    public ZOneFontInfo(
      int csn,
      int fsn,
      string fontName,
      int fontSize,
      int textColor,
      bool isBold,
      bool isItalic,
      bool bUnderLine,
      bool bSuper,
      bool bSub,
      double spacing,
      int stretch)
    {
        this.xeEcQ = csn;
        this.xfEcQ = fsn;
        this.xgEcQ = fontName;
        this.xhEcQ = fontSize;
        this.xiEcQ = textColor;
        this.xjEcQ = isBold;
        this.xkEcQ = isItalic;
        this.xlEcQ = bUnderLine;
        this.x8tbQ = spacing;
        this.x5tbQ = stretch;
        this.xmEcQ = bSuper;
        this.xnEcQ = bSub;
    }
}
