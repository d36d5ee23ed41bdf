/// <summary>
/// Font description for a character shape. The parameterless constructor sets Stretch to 100 and
/// Spacing to 0.
/// </summary>
internal class ZOneFontInfo
{
    public int Csn;
    public int Fsn;
    public string FontName;
    public int FontSize;
    public int TextColor;
    public bool Bold;
    public bool Italic;
    public bool Underline;
    public bool Superscript;
    public bool Subscript;
    public double Spacing;
    public int Stretch;

    public ZOneFontInfo()
    {
        this.Csn = 0;
        this.Fsn = 0;
        this.FontName = "";
        this.FontSize = 0;
        this.TextColor = 0;
        this.Bold = this.Italic = this.Underline = false;
        this.Spacing = 0.0;
        this.Stretch = 100;
        this.Superscript = false;
        this.Subscript = false;
    }

    public ZOneFontInfo(int csn, int fsn, string fontName, int fontSize, int textColor)
      : this(csn, fsn, fontName, fontSize, textColor, false, false, false)
    {
    }

    public ZOneFontInfo(int csn, int fsn, string fontName, int fontSize, int textColor, bool isBold)
      : this(csn, fsn, fontName, fontSize, textColor, isBold, false, false)
    {
    }

    /// <summary>
    /// Chains to the 12-argument constructor with stretch 0, not 100, so fonts built this way get
    /// zero stretch.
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
    /// Does not chain, so Spacing, Stretch, Superscript and Subscript keep the field defaults of
    /// 0.0, 0, false and false. Stretch is 0 here, unlike the 100 from the parameterless
    /// constructor.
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
        this.Csn = csn;
        this.Fsn = fsn;
        this.FontName = fontName;
        this.FontSize = fontSize;
        this.TextColor = textColor;
        this.Bold = isBold;
        this.Italic = isItalic;
        this.Underline = bUnderLine;
    }

    /// <summary>
    /// Stretch is left at 0 here, as in the overload above.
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
        this.Csn = csn;
        this.Fsn = fsn;
        this.FontName = fontName;
        this.FontSize = fontSize;
        this.TextColor = textColor;
        this.Bold = isBold;
        this.Italic = isItalic;
        this.Underline = bUnderLine;
        this.Spacing = spacing;
    }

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
        this.Csn = csn;
        this.Fsn = fsn;
        this.FontName = fontName;
        this.FontSize = fontSize;
        this.TextColor = textColor;
        this.Bold = isBold;
        this.Italic = isItalic;
        this.Underline = bUnderLine;
        this.Spacing = spacing;
        this.Stretch = stretch;
    }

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
        this.Csn = csn;
        this.Fsn = fsn;
        this.FontName = fontName;
        this.FontSize = fontSize;
        this.TextColor = textColor;
        this.Bold = isBold;
        this.Italic = isItalic;
        this.Underline = bUnderLine;
        this.Spacing = spacing;
        this.Stretch = stretch;
        this.Superscript = bSuper;
        this.Subscript = bSub;
    }
}
