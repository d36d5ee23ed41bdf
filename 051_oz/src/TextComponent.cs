/*
 * Keeps a text component's settings as keyed entries in the inherited property map xmKbQ, reading
 * them with typed Get calls and writing them by storing back into xmKbQ the map each Put returns.
 * Attributes come in by name through setAttr and go out through getAttr; both ask the base class
 * first, then handle the text names, then, only for a LabelComponent, the label, barcode and input
 * names, testing the concrete type for the input ones. Layout runs through LabelDraw: refreshLines
 * fills the line list cached in x2RbQ, and getLineNum and paintLabel use whatever that list holds.
 * _applyAutoFontSize tries smaller fonts by swapping the component's own font and puts it back
 * afterwards.
 */
using System;
using common.io;

/// <summary>
/// Base of the text components (labels and the input fields built on them): caption, font,
/// colours, borders, alignment, wrapping, stretch, margins and text effects, all kept in the
/// property map xmKbQ, and the text layout, which LabelDraw does on the lines cached in x2RbQ.
/// </summary>
internal class TextComponent : AutoSizeComponent, ILabel
{
    /// <summary>Line break that CRLFtoLF turns into "\n".</summary>
    protected const string xYRbQ = "\r\n";
    /// <summary>Default export option of a text component.</summary>
    protected const int xBEbQ = EXPORT_ALL;

    /// <summary>Colour keys shared with the drawing components.</summary>
    private const int KEY_FILLCOLOR = 1179657;
    private const int KEY_TEXTCOLOR = 1179658;

    /// <summary>Effect codes and their names.</summary>
    private static readonly string[] s_effectNames = { "", "Basic", "Shadow", "Engrave", "Outline", "Hollow", "Segments", "3D" };

    /// <summary>Caption text.</summary>
    public string xVqbQ = "";
    /// <summary>Cached drawing data, by paint type: the laid-out lines (OZList of OZLabelLine) for
    /// text, the layout object for HTML, the barcode or the image.</summary>
    protected object x2RbQ;

    /// <summary>
    /// All three constructors only forward to AutoSizeComponent; this class adds the empty caption
    /// and a line cache that stays null until the first layout call creates it.
    /// </summary>
    public TextComponent(OZContainer p, bool bIgnoreProp)
        : base(p, bIgnoreProp)
    {
    }

    /// <summary>
    /// Makes a component from comp through the base constructor; nothing beyond what the base
    /// copies is done here.
    /// </summary>
    public TextComponent(TextComponent comp, OZContainer p)
        : base(comp, p)
    {
    }

    /// <summary>
    /// Reading the stream, with its format version and the property table, is left entirely to the
    /// base constructor.
    /// </summary>
    public TextComponent(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props, bool bIgnoreProp)
        : base(p, ins, version, props, bIgnoreProp)
    {
    }

    //=========================================================================
    // Caption and pattern
    //=========================================================================
    public virtual string getCaption()
    {
        // Virtual so a subclass can supply other text; getValueNoFormat calls through this, so an
        // override here changes both results.
        return xVqbQ;
    }

    /// <summary>
    /// The value before formatting; for a plain text component, the caption.
    /// </summary>
    public virtual string getValueNoFormat()
    {
        return getCaption();
    }

    public string getPattern()
    {
        // The pattern is one string entry under xyFbQ; getAttr has no name for it, so it is
        // reached only through these two methods.
        return xmKbQ.GetString(xyFbQ);
    }

    public void setPattern(string ptn)
    {
        // A null pattern is stored as the empty string, so a pattern set through this method never
        // reads back as null.
        xmKbQ = xmKbQ.PutString(xyFbQ, ptn == null ? "" : ptn);
    }

    public void setNullType(int i)
    {
        xmKbQ = xmKbQ.PutInt(x3FbQ, i);
    }

    public int Xfebq()
    {
        return xmKbQ.GetInt(x3FbQ);
    }

    public void setIsNULL(bool b)
    {
        xmKbQ = xmKbQ.PutBool(x4FbQ, b);
    }

    public bool isNULL()
    {
        return xmKbQ.GetBool(x4FbQ);
    }

    public void setCRLFtoLF(bool b)
    {
        // Stored under x2FbQ and read back by Xoebq, which is also what getAttr reports for
        // CRLFTOLF.
        xmKbQ = xmKbQ.PutBool(x2FbQ, b);
    }

    public bool Xoebq()
    {
        return xmKbQ.GetBool(x2FbQ);
    }

    //=========================================================================
    // Colours
    //=========================================================================
    public override int getFillColor()
    {
        // Overrides the base getter so the colour comes from xmKbQ; setFillColor writes the same
        // key, so the two round-trip.
        return xmKbQ.GetColor(KEY_FILLCOLOR);
    }

    public override void setFillColor(int c)
    {
        xmKbQ = xmKbQ.PutColor(KEY_FILLCOLOR, c);
    }

    public override int getTextColor()
    {
        return xmKbQ.GetColor(KEY_TEXTCOLOR);
    }

    public override void setTextColor(int c)
    {
        xmKbQ = xmKbQ.PutColor(KEY_TEXTCOLOR, c);
    }

    public int getTextLineColor()
    {
        return xmKbQ.GetColor(xTFbQ);
    }

    public void setTextLineColor(int c)
    {
        xmKbQ = xmKbQ.PutColor(xTFbQ, c);
    }

    /// <summary>
    /// Each side's frame colour has its own key; the getters are virtual so a subclass can work out
    /// a side colour differently, while the setters always write the map.
    /// </summary>
    public virtual int getLeftLineColor() { return xmKbQ.GetColor(xOFbQ); }
    public void setLeftLineColor(int c) { xmKbQ = xmKbQ.PutColor(xOFbQ, c); }
    public virtual int getRightLineColor() { return xmKbQ.GetColor(xPFbQ); }
    public void setRightLineColor(int c) { xmKbQ = xmKbQ.PutColor(xPFbQ, c); }
    public virtual int getTopLineColor() { return xmKbQ.GetColor(xQFbQ); }
    public void setTopLineColor(int c) { xmKbQ = xmKbQ.PutColor(xQFbQ, c); }
    public virtual int getBottomLineColor() { return xmKbQ.GetColor(xRFbQ); }
    public void setBottomLineColor(int c) { xmKbQ = xmKbQ.PutColor(xRFbQ, c); }

    /// <summary>
    /// Gradient on or off, its type and its colour are three separate entries; XEMq, XtMq and XsMq
    /// read them back in that order.
    /// </summary>
    public void setUseGradient(bool b) { xmKbQ = xmKbQ.PutBool(xLFbQ, b); }
    public bool XEMq() { return xmKbQ.GetBool(xLFbQ); }
    public void setGradientType(int i) { xmKbQ = xmKbQ.PutInt(xNFbQ, i); }
    public int XtMq() { return xmKbQ.GetInt(xNFbQ); }
    public void setGradientColor(int c) { xmKbQ = xmKbQ.PutColor(xMFbQ, c); }
    public int XsMq() { return xmKbQ.GetColor(xMFbQ); }

    //=========================================================================
    // Borders
    //=========================================================================
    public virtual OZBorderThick getBorderTop() { return (OZBorderThick)xmKbQ.GetObject(xpFbQ); }
    /// <summary>
    /// The border getters cast whatever object is stored, so only an OZBorderThick, or null, may go
    /// under these four keys; setAttr builds one from pattern text.
    /// </summary>
    public void setBorderTop(OZBorderThick i) { xmKbQ = xmKbQ.PutObject(xpFbQ, i); }
    public virtual OZBorderThick getBorderLeft() { return (OZBorderThick)xmKbQ.GetObject(xoFbQ); }
    public void setBorderLeft(OZBorderThick i) { xmKbQ = xmKbQ.PutObject(xoFbQ, i); }
    public virtual OZBorderThick getBorderBottom() { return (OZBorderThick)xmKbQ.GetObject(xrFbQ); }
    public void setBorderBottom(OZBorderThick i) { xmKbQ = xmKbQ.PutObject(xrFbQ, i); }
    public virtual OZBorderThick getBorderRight() { return (OZBorderThick)xmKbQ.GetObject(xqFbQ); }
    public void setBorderRight(OZBorderThick i) { xmKbQ = xmKbQ.PutObject(xqFbQ, i); }

    /// <summary>
    /// Dash patterns use the same store-and-cast scheme; the getters are XmMq for top, XgMq for
    /// left, XfMq for bottom and XlMq for right.
    /// </summary>
    public void setBorderDashTop(OZStrokeDash i) { xmKbQ = xmKbQ.PutObject(xEFbQ, i); }
    public OZStrokeDash XmMq() { return (OZStrokeDash)xmKbQ.GetObject(xEFbQ); }
    public void setBorderDashLeft(OZStrokeDash i) { xmKbQ = xmKbQ.PutObject(xDFbQ, i); }
    public OZStrokeDash XgMq() { return (OZStrokeDash)xmKbQ.GetObject(xDFbQ); }
    public void setBorderDashBottom(OZStrokeDash i) { xmKbQ = xmKbQ.PutObject(xGFbQ, i); }
    public OZStrokeDash XfMq() { return (OZStrokeDash)xmKbQ.GetObject(xGFbQ); }
    public void setBorderDashRight(OZStrokeDash i) { xmKbQ = xmKbQ.PutObject(xFFbQ, i); }
    public OZStrokeDash XlMq() { return (OZStrokeDash)xmKbQ.GetObject(xFFbQ); }

    /// <summary>
    /// Dash offsets go in through PutFloat; the getters are XkMq for top, XiMq for left, XhMq for
    /// bottom and XjMq for right.
    /// </summary>
    public void setBorderDashOffsetTop(double d) { xmKbQ = xmKbQ.PutFloat(xIFbQ, d); }
    public double XkMq() { return xmKbQ.GetFloat(xIFbQ); }
    public void setBorderDashOffsetLeft(double d) { xmKbQ = xmKbQ.PutFloat(xHFbQ, d); }
    public double XiMq() { return xmKbQ.GetFloat(xHFbQ); }
    public void setBorderDashOffsetBottom(double d) { xmKbQ = xmKbQ.PutFloat(xKFbQ, d); }
    public double XhMq() { return xmKbQ.GetFloat(xKFbQ); }
    public void setBorderDashOffsetRight(double d) { xmKbQ = xmKbQ.PutFloat(xJFbQ, d); }
    public double XjMq() { return xmKbQ.GetFloat(xJFbQ); }

    /// <summary>
    /// Corner radii getters: XpMq top-left, XqMq top-right, XoMq bottom-right, XnMq bottom-left.
    /// </summary>
    public void setBorderRadiusTopLeft(OZBorderRadius r) { xmKbQ = xmKbQ.PutObject(xJJbQ, r); }
    public OZBorderRadius XpMq() { return (OZBorderRadius)xmKbQ.GetObject(xJJbQ); }
    public void setBorderRadiusTopRight(OZBorderRadius r) { xmKbQ = xmKbQ.PutObject(xKJbQ, r); }
    public OZBorderRadius XqMq() { return (OZBorderRadius)xmKbQ.GetObject(xKJbQ); }
    public void setBorderRadiusBottomRight(OZBorderRadius r) { xmKbQ = xmKbQ.PutObject(xLJbQ, r); }
    public OZBorderRadius XoMq() { return (OZBorderRadius)xmKbQ.GetObject(xLJbQ); }
    public void setBorderRadiusBottomLeft(OZBorderRadius r) { xmKbQ = xmKbQ.PutObject(xMJbQ, r); }
    public OZBorderRadius XnMq() { return (OZBorderRadius)xmKbQ.GetObject(xMJbQ); }

    /// <summary>
    /// setClip and isClip override the base so the clip flag lives in this component's map under
    /// x1FbQ.
    /// </summary>
    public void setNoFrame(bool b) { xmKbQ = xmKbQ.PutBool(xZFbQ, b); }
    public virtual bool isNoFrame() { return xmKbQ.GetBool(xZFbQ); }
    public override void setClip(bool b) { xmKbQ = xmKbQ.PutBool(x1FbQ, b); }
    public override bool isClip() { return xmKbQ.GetBool(x1FbQ); }

    /// <summary>
    /// State bits (empty, required, focused ...) that select the style sheet rules; plain text
    /// has none.
    /// </summary>
    public virtual int getCSSState()
    {
        return 0;
    }

    //=========================================================================
    // Margins
    //=========================================================================
    public void setMargin_l(double d) { xmKbQ = xmKbQ.PutFloat(xVFbQ, d); }
    /// <summary>
    /// Margin getters: Xcebq left, Xeebq top, Xdebq right, Xbebq bottom.
    /// </summary>
    public double Xcebq() { return xmKbQ.GetFloat(xVFbQ); }
    public void setMargin_t(double d) { xmKbQ = xmKbQ.PutFloat(xWFbQ, d); }
    public double Xeebq() { return xmKbQ.GetFloat(xWFbQ); }
    public void setMargin_r(double d) { xmKbQ = xmKbQ.PutFloat(xXFbQ, d); }
    public double Xdebq() { return xmKbQ.GetFloat(xXFbQ); }
    public void setMargin_b(double d) { xmKbQ = xmKbQ.PutFloat(xYFbQ, d); }
    public double Xbebq() { return xmKbQ.GetFloat(xYFbQ); }

    /// <summary>
    /// The margins as a rectangle: left, top, right and bottom in its four edges.
    /// </summary>
    public virtual zbjZ getMargin()
    {
        // The four edges are passed as left, top, right, bottom; autoSizeOffSet_Label reads them
        // back as xCibQ, xEibQ, xDibQ and xFibQ in that order.
        return new zbjZ(Xcebq(), Xeebq(), Xdebq(), Xbebq());
    }

    //=========================================================================
    // Font
    //=========================================================================
    public void setFontName(string name) { xmKbQ = xmKbQ.PutString(x5FbQ, name == null ? "" : name); }
    /// <summary>
    /// XZdbq gives the name, X1dbq the size, X2dbq the style bits and X6dbq the width; a null name
    /// is stored as the empty string.
    /// </summary>
    public string XZdbq() { return xmKbQ.GetString(x5FbQ); }
    public void setFontSize(int size) { xmKbQ = xmKbQ.PutInt(x6FbQ, size); }
    public int X1dbq() { return xmKbQ.GetInt(x6FbQ); }
    public void setFontStyle(int style) { xmKbQ = xmKbQ.PutInt(x7FbQ, style); }
    public int X2dbq() { return xmKbQ.GetInt(x7FbQ); }
    public void setFontWidth(int width) { xmKbQ = xmKbQ.PutInt(xSFbQ, width); }
    public int X6dbq() { return xmKbQ.GetInt(xSFbQ); }

    /// <summary>Font style bits: 1 bold, 2 italic; decoration bits (key xaGbQ): 1 underline,
    /// 2 strike-out, 4 double strike-out.</summary>
    public bool isFontBold() { return (X2dbq() & 1) != 0; }
    /// <summary>
    /// Read-modify-write of the style word: setting bold on style 2 gives 3, clearing it from 3
    /// gives 2, and every other bit is kept.
    /// </summary>
    public void setFontBold(bool b) { setFontStyle(b ? X2dbq() | 1 : X2dbq() & ~1); }
    public bool isFontItalic() { return (X2dbq() & 2) != 0; }
    public void setFontItalic(bool b) { setFontStyle(b ? X2dbq() | 2 : X2dbq() & ~2); }
    /// <summary>
    /// Falls back to 0 when xaGbQ has never been stored, so the bit tests and the setters below
    /// start from no decoration instead of whatever GetInt gives for a missing key.
    /// </summary>
    private int fontDecoration() { return xmKbQ.ContainKey(xaGbQ) ? xmKbQ.GetInt(xaGbQ) : 0; }
    public bool isFontUnderline() { return (fontDecoration() & 1) != 0; }
    /// <summary>
    /// Each decoration setter changes one bit and keeps the rest: underline turned on over 2
    /// (strike-out) gives 3, turned off from 3 gives 2.
    /// </summary>
    public void setFontUnderline(bool b) { xmKbQ = xmKbQ.PutInt(xaGbQ, b ? fontDecoration() | 1 : fontDecoration() & ~1); }
    public bool isFontStrikeOut() { return (fontDecoration() & 2) != 0; }
    public void setFontStrikeOut(bool b) { xmKbQ = xmKbQ.PutInt(xaGbQ, b ? fontDecoration() | 2 : fontDecoration() & ~2); }
    public bool Xsebq() { return (fontDecoration() & 4) != 0; }
    public void setFontStrikeOut2(bool b) { xmKbQ = xmKbQ.PutInt(xaGbQ, b ? fontDecoration() | 4 : fontDecoration() & ~4); }
    /// <summary>The extended font style, one line decoration: 0 none, 1 underline, 2 strike-out,
    /// 3 double strike-out.</summary>
    public void setFontStyle2(int style) { xmKbQ = xmKbQ.PutInt(xaGbQ, (fontDecoration() & ~7) | (style == 1 ? 1 : style == 2 ? 2 : style == 3 ? 4 : 0)); }
    /// <summary>
    /// Xpebq, Xqebq, Xtebq and Xrebq are other names for the bold, italic, underline and strike-out
    /// tests above.
    /// </summary>
    public bool Xpebq() { return isFontBold(); }
    public bool Xqebq() { return isFontItalic(); }
    public bool Xtebq() { return isFontUnderline(); }
    public bool Xrebq() { return isFontStrikeOut(); }
    /// <summary>Bold and italic of the font style: 0 plain, 1 bold, 2 italic, 3 both.</summary>
    public int X3dbq() { return X2dbq() & 3; }
    /// <summary>
    /// Replaces only the two low bits: with style word 5 and style 2, (5 &amp; ~3) | (2 &amp; 3)
    /// gives 6; higher bits of the argument are dropped.
    /// </summary>
    public void setFontStyle1(int style) { setFontStyle((X2dbq() & ~3) | (style & 3)); }

    public OZCFont getOZFont()
    {
        // A new OZCFont is built on each call from name, style, size, width and decoration; the
        // last argument is always false here.
        return new OZCFont(XZdbq(), X2dbq(), X1dbq(), X6dbq(), fontDecoration(), false);
    }

    /// <summary>
    /// Writes decoration, name, style, size and width, so afterwards each of those five entries
    /// matches f; _applyAutoFontSize depends on this to swap trial fonts in and to restore the
    /// saved one.
    /// </summary>
    public void setOZFont(OZCFont f)
    {
        xmKbQ = xmKbQ.PutInt(xaGbQ, f.XkDq());
        setFontName(f.getName());
        setFontStyle(f.XjDq());
        setFontSize(f.getSize());
        setFontWidth(f.getWidth());
    }

    //=========================================================================
    // Alignment, wrapping, stretch
    //=========================================================================
    public void setHorzAlign(int i) { xmKbQ = xmKbQ.PutInt(xiFbQ, i); }
    /// <summary>
    /// getVertAlign and isWordWrap are virtual so a subclass can answer differently; the setters
    /// always write the map.
    /// </summary>
    public int getHorzAlign() { return xmKbQ.GetInt(xiFbQ); }
    public void setVertAlign(int i) { xmKbQ = xmKbQ.PutInt(xjFbQ, i); }
    public virtual int getVertAlign() { return xmKbQ.GetInt(xjFbQ); }
    public void setWordWrap(bool b) { xmKbQ = xmKbQ.PutBool(xsFbQ, b); }
    public virtual bool isWordWrap() { return xmKbQ.GetBool(xsFbQ); }
    public void setWordWrapType(int i) { xmKbQ = xmKbQ.PutInt(xuFbQ, i); }
    public int getWordWrapType() { return xmKbQ.GetInt(xuFbQ); }
    public void setAndSymbol(bool b) { xmKbQ = xmKbQ.PutBool(xvFbQ, b); }
    public bool isAndSymbol() { return xmKbQ.GetBool(xvFbQ); }
    /// <summary>
    /// getStretch returns the stored type as it is; the horizontal and vertical stretch flags are
    /// separate entries and are not worked out from it.
    /// </summary>
    public void setStretch(int i) { xmKbQ = xmKbQ.PutInt(xwFbQ, i); }
    public int getStretch() { return xmKbQ.GetInt(xwFbQ); }
    /// <summary>
    /// Stretch as report files of the "STRETCH" attribute give it.
    /// </summary>
    public void setStretch_old(int i) { setStretch(i); }
    /// <summary>
    /// The stretch type an old "STRETCH" value gives, as setStretch_old stores it; the horizontal
    /// and vertical stretch flags are attributes of their own and stay as they are.
    /// </summary>
    public static int SetStretch_old(int i, ref bool bHStretch, ref bool bVStretch) { return i; }
    /// <summary>
    /// Another name for getStretch.
    /// </summary>
    public int Xhebq() { return getStretch(); }
    public void setH_Stretch(bool b) { xmKbQ = xmKbQ.PutBool(xxFbQ, b); }
    public bool getH_Stretch() { return xmKbQ.GetBool(xxFbQ); }
    public void setV_Stretch(bool b) { xmKbQ = xmKbQ.PutBool(xzFbQ, b); }
    public bool getV_Stretch() { return xmKbQ.GetBool(xzFbQ); }
    public void setSpacing(double d) { xmKbQ = xmKbQ.PutFloat(xCFbQ, d); }
    public double getSpacing() { return xmKbQ.GetFloat(xCFbQ); }
    public void setWrapSpace(double d) { xmKbQ = xmKbQ.PutFloat(xUFbQ, d); }
    public double getWrapSpace() { return xmKbQ.GetFloat(xUFbQ); }
    public void setTextIndent(double d) { xmKbQ = xmKbQ.PutFloat(xbGbQ, d); }
    public double getTextIndent() { return xmKbQ.GetFloat(xbGbQ); }
    public void setPreWordWraped(bool b) { xmKbQ = xmKbQ.PutBool(xcGbQ, b); }
    public bool isPreWordWraped() { return xmKbQ.GetBool(xcGbQ); }
    public void setInclined(int i) { xmKbQ = xmKbQ.PutInt(xdGbQ, i); }
    public int getInclined() { return xmKbQ.GetInt(xdGbQ); }

    /// <summary>
    /// The answer comes from XRKq, not from a key of this class.
    /// </summary>
    public bool isAutoSmaller() { return XRKq(); }

    public void setAutoFontSize(int i) { xmKbQ = xmKbQ.PutInt(xBFbQ, i); }
    public int getAutoFontSize() { return xmKbQ.GetInt(xBFbQ); }

    /// <summary>
    /// Name of a word wrap type: "Default" for 1, else the names of its bits joined by commas
    /// (2 IgnoreSpace, 4 NonAsciiWord).
    /// </summary>
    public static string getWordWrapTypeString(int type)
    {
        // Bit 1 is never tested: any type without bits 2 and 4, 0 or 1 alike, gives Default; 6
        // gives IgnoreSpace,NonAsciiWord and 3 gives IgnoreSpace.
        string s = "";
        if ((type & 2) != 0)
        {
            s = "IgnoreSpace";
        }
        if ((type & 4) != 0)
        {
            // A comma goes in only when IgnoreSpace is already there, so 4 alone gives
            // NonAsciiWord with no leading comma.
            s = s.Length == 0 ? "NonAsciiWord" : s + ",NonAsciiWord";
        }
        return s.Length == 0 ? "Default" : s;
    }

    //=========================================================================
    // Effect
    //=========================================================================
    public void setEffect(int i) { xmKbQ = xmKbQ.PutInt(xAFbQ, i); }
    public int getEffect() { return xmKbQ.GetInt(xAFbQ); }

    /// <summary>
    /// Effect code of a name (Basic 1, Shadow 2, Engrave 3, Outline 4, Hollow 5, Segments 6, 3D or
    /// Dimension 7), ignoring case; 1 for an unknown name.
    /// </summary>
    public static int changeEffectFromString(string name)
    {
        // The loop starts at 1 so the empty name at index 0 can never match; null, the empty
        // string and unknown names all fall through to 1.
        if (name != null)
        {
            for (int i = 1; i < s_effectNames.Length; i++)
            {
                if (string.Equals(s_effectNames[i], name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            // Dimension is an extra spelling of 7 that the table does not hold, so
            // changeEffectToString(7) gives 3D, not Dimension.
            if (string.Equals(name, "Dimension", StringComparison.OrdinalIgnoreCase))
            {
                return 7;
            }
        }
        return 1;
    }

    public static string changeEffectToString(int effect)
    {
        // Codes outside 1 to 7, 0 included, come back as Basic, so 0 does not round-trip to the
        // empty name.
        return effect > 0 && effect < s_effectNames.Length ? s_effectNames[effect] : s_effectNames[1];
    }

    //=========================================================================
    // Attributes by name
    //=========================================================================
    /// <summary>
    /// Sets the text, frame, font, barcode and data binding attributes of a label, and the
    /// attributes of the input components built on it, after the base declines the name. Flags
    /// count as true for "true" in any case, colours arrive as integer text (zyuZ.itoRGB), borders,
    /// dashes and radii as their pattern text. EFFECT, STRETCH, AUTOFONTSIZE, IMGSTYLE, PAINTTYPE
    /// and PRIORLABELNAME are the label's own; FRAMECOLOR sets all four line colours there.
    /// </summary>
    public override bool setAttr(string name, string v)
    {
        // The base gets the first chance, so a name it handles never reaches these cases; the
        // switch matches names case-sensitively, while flag values count as true in any case.
        if (base.setAttr(name, v))
        {
            return true;
        }
        switch (name)
        {
            case "HALIGN": setHorzAlign(zyuZ._ttoi(v)); return true;
            case "VALIGN": setVertAlign(zyuZ._ttoi(v)); return true;
            // AUTOSIZE goes to the inherited setAutoSize rather than to a key kept by this class.
            case "AUTOSIZE": setAutoSize(s_isTrue(v)); return true;
            case "WORDWRAP": setWordWrap(s_isTrue(v)); return true;
            case "WORDWRAPTYPE": setWordWrapType(zyuZ._ttoi(v)); return true;
            case "WRAPSPACE": setWrapSpace(zyuZ._ttof(v)); return true;
            case "SPACING": setSpacing(zyuZ._ttof(v)); return true;
            case "CRLFTOLF": setCRLFtoLF(s_isTrue(v)); return true;
            case "ANDSYMBOL": setAndSymbol(s_isTrue(v)); return true;
            case "NOFRAME": setNoFrame(s_isTrue(v)); return true;
            case "CLIP": setClip(s_isTrue(v)); return true;
            // STRETCHTYPE stores the number as given; HSTRETCH and VSTRETCH below set their own
            // flags and are not touched by it.
            case "STRETCHTYPE": setStretch(zyuZ._ttoi(v)); return true;
            case "HSTRETCH": setH_Stretch(s_isTrue(v)); return true;
            case "VSTRETCH": setV_Stretch(s_isTrue(v)); return true;
            // Rotation text is parsed as a float and the int cast truncates toward zero: 45.9
            // becomes 45 and -0.5 becomes 0.
            case "TEXTROTATION": setInclined((int)zyuZ._ttof(v)); return true;
            // Colour text is parsed as an integer and passed through itoRGB before it is stored;
            // getAttr applies RGBtoi on the way out.
            case "FGCOLOR": setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
            case "BGCOLOR": setFillColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
            case "FRAMECOLORLEFT": setLeftLineColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
            case "FRAMECOLORRIGHT": setRightLineColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
            case "FRAMECOLORTOP": setTopLineColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
            case "FRAMECOLORBOTTOM": setBottomLineColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
            // Each call builds a new OZBorderThick from the attribute text, which replaces any
            // object stored earlier for that side.
            case "DRAWLEFT": setBorderLeft(new OZBorderThick(v)); return true;
            case "DRAWRIGHT": setBorderRight(new OZBorderThick(v)); return true;
            case "DRAWTOP": setBorderTop(new OZBorderThick(v)); return true;
            case "DRAWBOTTOM": setBorderBottom(new OZBorderThick(v)); return true;
            case "DASHLEFT": setBorderDashLeft(new OZStrokeDash(v)); return true;
            case "DASHRIGHT": setBorderDashRight(new OZStrokeDash(v)); return true;
            case "DASHTOP": setBorderDashTop(new OZStrokeDash(v)); return true;
            case "DASHBOTTOM": setBorderDashBottom(new OZStrokeDash(v)); return true;
            case "DASHOFFSETLEFT": setBorderDashOffsetLeft(zyuZ._ttof(v)); return true;
            case "DASHOFFSETRIGHT": setBorderDashOffsetRight(zyuZ._ttof(v)); return true;
            case "DASHOFFSETTOP": setBorderDashOffsetTop(zyuZ._ttof(v)); return true;
            case "DASHOFFSETBOTTOM": setBorderDashOffsetBottom(zyuZ._ttof(v)); return true;
            case "RADIUSTOPLEFT": setBorderRadiusTopLeft(new OZBorderRadius(v)); return true;
            case "RADIUSTOPRIGHT": setBorderRadiusTopRight(new OZBorderRadius(v)); return true;
            case "RADIUSBOTTOMRIGHT": setBorderRadiusBottomRight(new OZBorderRadius(v)); return true;
            case "RADIUSBOTTOMLEFT": setBorderRadiusBottomLeft(new OZBorderRadius(v)); return true;
            case "USEGRADIENT": setUseGradient(s_isTrue(v)); return true;
            case "GRADIENTTYPE": setGradientType(zyuZ._ttoi(v)); return true;
            case "GRADIENTCOLOR": setGradientColor(zyuZ.itoRGB(zyuZ._ttoi(v))); return true;
            case "LEFTMARGIN": setMargin_l(zyuZ._ttof(v)); return true;
            case "TOPMARGIN": setMargin_t(zyuZ._ttof(v)); return true;
            case "RIGHTMARGIN": setMargin_r(zyuZ._ttof(v)); return true;
            case "BOTTOMMARGIN": setMargin_b(zyuZ._ttof(v)); return true;
            // Passed on as given; setFontName turns null into the empty string.
            case "FONTNAME": setFontName(v); return true;
            case "FONTSIZE": setFontSize(zyuZ._ttoi(v)); return true;
            // FONTSTYLE replaces the whole style word; the decoration bits under xaGbQ are left as
            // they are.
            case "FONTSTYLE": setFontStyle(zyuZ._ttoi(v)); return true;
            case "FONTSTRETCH": setFontWidth(zyuZ._ttoi(v)); return true;
        }
        // Names still unmatched reach the second switch only on a LabelComponent; any other text
        // component returns false here, which tells the caller the name is unknown.
        LabelComponent label = this as LabelComponent;
        if (label == null)
        {
            return false;
        }
        switch (name)
        {
            // These two names are mixed case, unlike the rest, and match only as written.
            case "BackgroundAlpha": label.setBackGroundAlpha(zyuZ._ttoi(v)); return true;
            case "FrameDrawingMode": label.setFrameDrawingMode(zyuZ._ttoi(v)); return true;
            // data binding: the data module (ODI), its data set, the field and the kind of value
            case "ODINAME": label.setODIName(v); return true;
            case "DATASETNAME": label.setDataSourceName(v); return true;
            case "COLNAME": label.setColumnName(v); return true;
            case "DATATYPE": label.setDType(zyuZ._ttoi(v)); return true;
            // barcode: CAPTION is its title, gaps and margins in pixels
            case "CAPTION": label.setBarTitle(v); return true;
            case "STYLE": label.setBarStyle(zyuZ._ttoi(v)); return true;
            case "RATIO": label.setBarRatio(zyuZ._ttoi(v)); return true;
            case "SCALE": label.setBarScale(zyuZ._ttof(v)); return true;
            case "APRINTSCALE": label.setBarAPrintScale(zyuZ._ttoi(v)); return true;
            case "MARGIONS": label.setBarMargins(zyuZ._ttof(v)); return true;
            case "TEXTGAP": label.setBarTextGap(zyuZ._ttof(v)); return true;
            case "TEXTPOSITION": label.setBarTextPosition(zyuZ._ttoi(v)); return true;
            case "DATAGAP": label.setBarDataGap(zyuZ._ttof(v)); return true;
            case "DATAPOSITION": label.setBarDataPosition(zyuZ._ttoi(v)); return true;
            case "H_ALIGNMENT": label.setBarHorizontalAlignment(zyuZ._ttoi(v)); return true;
            case "BARCODE_ROTATION": label.setBarRotation(zyuZ._ttoi(v)); return true;
            case "BARCODE_ERROROPTION": label.setBarErrorOption(zyuZ._ttoi(v)); return true;
            case "PDF417_ROWNUM": label.setPDFRowNum(zyuZ._ttoi(v)); return true;
            case "PDF417_COLNUM": label.setPDFColNum(zyuZ._ttoi(v)); return true;
            case "PDF417_ECC": label.setPDFECC(zyuZ._ttoi(v)); return true;
            case "PDF417_XSCALE": label.setPDFXScale(zyuZ._ttoi(v)); return true;
            case "PDF417_YSCALE": label.setPDFYScale(zyuZ._ttoi(v)); return true;
            case "QR_ENCODING": label.setQREncoding(zyuZ._ttoi(v)); return true;
            case "QR_ECC": label.setQRECC(zyuZ._ttoi(v)); return true;
            case "QR_MARGIN": label.setQRBarcodeMargin(zyuZ._ttof(v)); return true;
            case "DM_ENCODING": label.setDMEncoding(zyuZ._ttoi(v)); return true;
            case "DM_MARGIN": label.setDataMatrixBarcodeMargin(zyuZ._ttof(v)); return true;
            // input components
            case "REQUIRED":
                // Input names are tested against the concrete type; on a label of another type the
                // case breaks out and setAttr returns false, as for an unknown name.
                if (this is zUmZ) { ((zUmZ)this).setRequired(s_isTrue(v)); return true; }
                break;
            case "CHECKED":
                // Check boxes are tested before radio buttons; each type takes the value through
                // its own setChecked.
                if (this is CheckBoxInputComponent) { ((CheckBoxInputComponent)this).setChecked(s_isTrue(v)); return true; }
                if (this is OZInputRadioButton) { ((OZInputRadioButton)this).setChecked(s_isTrue(v)); return true; }
                break;
            case "GROUPNAME":
                if (this is OZInputRadioButton) { ((OZInputRadioButton)this).SetGroupName(v); return true; }
                break;
            case "MULTILINE":
                if (this is OZTextBoxComponent) { ((OZTextBoxComponent)this).setMultiLine(s_isTrue(v)); return true; }
                if (this is OZSignPad) { ((OZSignPad)this).setMultiLine(s_isTrue(v)); return true; }
                break;
            case "BUTTONTYPE":
                if (this is ButtonComponent) { ((ButtonComponent)this).setBtnType(zyuZ._ttoi(v)); return true; }
                break;
            case "PROTOCOL":
                if (this is ButtonComponent) { ((ButtonComponent)this).setProtocol(zyuZ._ttoi(v)); return true; }
                break;
            case "URL":
                if (this is ButtonComponent) { ((ButtonComponent)this).setURL(v); return true; }
                break;
        }
        return false;
    }

    /// <summary>
    /// Value of an attribute named as in setAttr: numbers as zwxZ and zvxZ, colours as the
    /// integer zyuZ.RGBtoi makes, borders, dashes and radii as their pattern text; zyuZ.xT5cQ for a
    /// name this component does not know.
    /// </summary>
    public override object getAttr(string name)
    {
        // Base first again; xT5cQ is the not-found marker, and since both sides are typed object
        // the != compares references, so only that exact object lets the lookup go on.
        object ret = base.getAttr(name);
        if (ret != zyuZ.xT5cQ)
        {
            return ret;
        }
        switch (name)
        {
            // Integer values are wrapped in zwxZ and floating ones in zvxZ; flags come back boxed
            // as bool and strings as they are.
            case "HALIGN": return new zwxZ(getHorzAlign());
            case "VALIGN": return new zwxZ(getVertAlign());
            case "AUTOSIZE": return isAutoSize();
            case "WORDWRAP": return isWordWrap();
            case "WORDWRAPTYPE": return new zwxZ(getWordWrapType());
            case "WRAPSPACE": return new zvxZ(getWrapSpace());
            case "SPACING": return new zvxZ(getSpacing());
            case "CRLFTOLF": return Xoebq();
            case "ANDSYMBOL": return isAndSymbol();
            case "NOFRAME": return isNoFrame();
            case "CLIP": return isClip();
            case "STRETCHTYPE": return new zwxZ(getStretch());
            case "HSTRETCH": return getH_Stretch();
            case "VSTRETCH": return getV_Stretch();
            case "TEXTROTATION": return new zwxZ(getInclined());
            case "FGCOLOR": return new zwxZ(zyuZ.RGBtoi(getTextColor()));
            case "BGCOLOR": return new zwxZ(zyuZ.RGBtoi(getFillColor()));
            case "FRAMECOLORLEFT": return new zwxZ(zyuZ.RGBtoi(getLeftLineColor()));
            case "FRAMECOLORRIGHT": return new zwxZ(zyuZ.RGBtoi(getRightLineColor()));
            case "FRAMECOLORTOP": return new zwxZ(zyuZ.RGBtoi(getTopLineColor()));
            case "FRAMECOLORBOTTOM": return new zwxZ(zyuZ.RGBtoi(getBottomLineColor()));
            // XJnq turns the stored border back into its pattern text, the form setAttr reads.
            case "DRAWLEFT": return getBorderLeft().XJnq();
            case "DRAWRIGHT": return getBorderRight().XJnq();
            case "DRAWTOP": return getBorderTop().XJnq();
            case "DRAWBOTTOM": return getBorderBottom().XJnq();
            case "DASHLEFT": return XgMq().XJnq();
            case "DASHRIGHT": return XlMq().XJnq();
            case "DASHTOP": return XmMq().XJnq();
            case "DASHBOTTOM": return XfMq().XJnq();
            case "DASHOFFSETLEFT": return new zvxZ(XiMq());
            case "DASHOFFSETRIGHT": return new zvxZ(XjMq());
            case "DASHOFFSETTOP": return new zvxZ(XkMq());
            case "DASHOFFSETBOTTOM": return new zvxZ(XhMq());
            case "RADIUSTOPLEFT": return XpMq().XJnq();
            case "RADIUSTOPRIGHT": return XqMq().XJnq();
            case "RADIUSBOTTOMRIGHT": return XoMq().XJnq();
            case "RADIUSBOTTOMLEFT": return XnMq().XJnq();
            case "USEGRADIENT": return XEMq();
            case "GRADIENTTYPE": return new zwxZ(XtMq());
            case "GRADIENTCOLOR": return new zwxZ(zyuZ.RGBtoi(XsMq()));
            case "LEFTMARGIN": return new zvxZ(Xcebq());
            case "TOPMARGIN": return new zvxZ(Xeebq());
            case "RIGHTMARGIN": return new zvxZ(Xdebq());
            case "BOTTOMMARGIN": return new zvxZ(Xbebq());
            case "FONTNAME": return XZdbq();
            case "FONTSIZE": return new zwxZ(X1dbq());
            case "FONTSTYLE": return new zwxZ(X2dbq());
            case "FONTSTRETCH": return new zwxZ(X6dbq());
        }
        LabelComponent label = this as LabelComponent;
        if (label == null)
        {
            return zyuZ.xT5cQ;
        }
        switch (name)
        {
            case "BackgroundAlpha": return new zwxZ(label.XSbbq());
            case "FrameDrawingMode": return new zwxZ(label.getFrameDrawingMode());
            // Reported from label.Xtcbq; the setAttr of this class has no PAINTTYPE case.
            case "PAINTTYPE": return new zwxZ(label.Xtcbq());
            case "ODINAME": return label.getODIName();
            case "DATASETNAME": return label.getDataSourceName();
            case "COLNAME": return label.XXbbq();
            case "DATATYPE": return new zwxZ(label.X6bbq());
            // On a label CAPTION means the barcode title, not the caption text xVqbQ.
            case "CAPTION": return label.getBarTitle();
            case "STYLE": return new zwxZ(label.getBarStyle());
            case "RATIO": return new zwxZ(label.getBarRatio());
            case "SCALE": return new zvxZ(label.getBarScale());
            case "APRINTSCALE": return new zwxZ(label.getBarAPrintScale());
            // The name is spelled MARGIONS in both methods, and only that spelling matches.
            case "MARGIONS": return new zvxZ(label.getBarMargins());
            case "TEXTGAP": return new zvxZ(label.getBarTextGap());
            case "TEXTPOSITION": return new zwxZ(label.getBarTextPosition());
            case "DATAGAP": return new zvxZ(label.getBarDataGap());
            case "DATAPOSITION": return new zwxZ(label.getBarDataPosition());
            case "H_ALIGNMENT": return new zwxZ(label.getBarHorizontalAlignment());
            case "BARCODE_ROTATION": return new zwxZ(label.getBarRotation());
            case "BARCODE_ERROROPTION": return new zwxZ(label.XTbbq());
            case "PDF417_ROWNUM": return new zwxZ(label.Xpcbq());
            case "PDF417_COLNUM": return new zwxZ(label.Xncbq());
            case "PDF417_ECC": return new zwxZ(label.Xocbq());
            case "PDF417_XSCALE": return new zwxZ(label.Xqcbq());
            case "PDF417_YSCALE": return new zwxZ(label.Xrcbq());
            case "QR_ENCODING": return new zwxZ(label.Xycbq());
            case "QR_ECC": return new zwxZ(label.Xxcbq());
            case "QR_MARGIN": return new zvxZ(label.Xwcbq());
            case "DM_ENCODING": return new zwxZ(label.X5bbq());
            case "DM_MARGIN": return new zvxZ(label.XZbbq());
            // When the component is not of the tested type, the case breaks out to the final
            // return of the not-found marker.
            case "REQUIRED":
                if (this is zUmZ) return ((zUmZ)this).isRequired();
                break;
            case "CHECKED":
                if (this is CheckBoxInputComponent) return ((CheckBoxInputComponent)this).isChecked();
                if (this is OZInputRadioButton) return ((OZInputRadioButton)this).Xx6q();
                break;
            case "GROUPNAME":
                if (this is OZInputRadioButton) return ((OZInputRadioButton)this).XC7q();
                break;
            case "MULTILINE":
                if (this is OZTextBoxComponent) return ((OZTextBoxComponent)this).isMultiLine();
                if (this is OZSignPad) return ((OZSignPad)this).XG8q();
                break;
            case "BUTTONTYPE":
                if (this is ButtonComponent) return new zwxZ(((ButtonComponent)this).Xb6q());
                break;
            case "PROTOCOL":
                if (this is ButtonComponent) return new zwxZ(((ButtonComponent)this).Xe6q());
                break;
            case "URL":
                if (this is ButtonComponent) return ((ButtonComponent)this).Xs3q();
                break;
        }
        return zyuZ.xT5cQ;
    }

    private static bool s_isTrue(string v)
    {
        // Only the word true, in any case, counts as true; text such as 1 or yes gives false.
        return zyuZ.CompareNoCase(v, "true") == 0;
    }

    //=========================================================================
    // ILabel
    //=========================================================================
    /// <summary>
    /// Labels format on their own; none names an owner label.
    /// </summary>
    public ILabel getOwnerLabel()
    {
        return null;
    }

    public oz.client.util.TimeZone getTimeZone()
    {
        // Takes the time zone held by xmjbQ when that is set, otherwise the default from
        // TimeZoneUtil.
        return xmjbQ == null ? oz.client.util.TimeZoneUtil.getDefault() : xmjbQ.xUzbQ;
    }

    /// <summary>
    /// Labels run with the current formatting and HTML rules, not those of older designers.
    /// </summary>
    public bool getFomatCompatibility() { return false; }
    /// <summary>
    /// Like getFomatCompatibility above, each of these returns false for every label.
    /// </summary>
    public bool getHtmlCompatibility() { return false; }
    public bool getHtmlFontSizeCompatibility() { return false; }
    public bool getTrimHtmlLabelCompatibility() { return false; }

    //=========================================================================
    // Layout and paint
    //=========================================================================
    /// <summary>
    /// The laid-out lines, made empty when the cache holds something else.
    /// </summary>
    private OZList<oz.client.util.OZLabelLine> lines()
    {
        // x2RbQ also holds HTML layout, barcode or image data; when it holds one of those, or is
        // still null, a new empty list takes its place, so any line method on such a component
        // drops the object cached there.
        OZList<oz.client.util.OZLabelLine> l = x2RbQ as OZList<oz.client.util.OZLabelLine>;
        if (l == null)
        {
            l = new OZList<oz.client.util.OZLabelLine>();
            x2RbQ = l;
        }
        return l;
    }

    /// <summary>
    /// Lays the caption out again inside the given margins.
    /// </summary>
    public void refreshLines(OZCDC pDC, double margin_l, double margin_t, double margin_r, double margin_b)
    {
        // Clears the list before LabelDraw refills it, so no lines from an earlier layout remain.
        OZList<oz.client.util.OZLabelLine> l = lines();
        l.clear();
        oz.client.util.LabelDraw.refreshLines(pDC, this, l, 0, margin_l, margin_t, margin_r, margin_b);
    }

    /// <summary>
    /// How many laid-out lines from line idx fit into value (a height, or a width for vertical
    /// text).
    /// </summary>
    public int getLineNum(OZCDC pDC, int idx, double value)
    {
        // Counts on the cached lines as they stand and lays nothing out again, so refreshLines or
        // autoSizeOffSet_Label must have run for a count that matches the current caption.
        return oz.client.util.LabelDraw.getLineNum(pDC, idx, value, this, lines());
    }

    /// <summary>
    /// Draws the laid-out lines at (x, y) inside the margins; bClipLine leaves out lines that do
    /// not fit.
    /// </summary>
    public virtual void paintLabel(OZCDC pDC, double x, double y, double margin_l, double margin_t, double margin_r, double margin_b, bool bClipLine)
    {
        // Draws the cached lines without laying them out again; an empty cache draws no text.
        oz.client.util.LabelDraw.paintLabel(pDC, x, y, this, lines(), bClipLine, margin_l, margin_t, margin_r, margin_b);
    }

    /// <summary>
    /// The size change that fits the label to its text, anchored as at says. With
    /// bAutoFontSize the lines are laid out afresh first.
    /// </summary>
    public OZSize autoSizeOffSet_Label(OZCDC pDC, int at, bool bAutoFontSize)
    {
        // Lays out again only when asked to or when nothing is cached; otherwise the lines of the
        // last layout are measured, even if the caption has changed since.
        zbjZ m = getMargin();
        if (bAutoFontSize || lines().size() == 0)
        {
            // The margin rectangle's edges go in as left, top, right, bottom, the order getMargin
            // packed them.
            refreshLines(pDC, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ);
        }
        return oz.client.util.LabelDraw.autoSizeOffSet_Label(pDC, this, lines(), at, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ);
    }

    /// <summary>
    /// The largest font size, from the current one down to 1, at which the caption laid out inside
    /// the margins fits the label; mode 0 keeps the current size.
    /// </summary>
    public int _applyAutoFontSize(int mode, OZCFont font, OZCDC pDC, double margin_l, double margin_t, double margin_r, double margin_b)
    {
        // Starts from the size of the font passed in, not the component's current font, and steps
        // down by 1.
        int size = font.getSize();
        if (mode == 0)
        {
            return size;
        }
        // The component's own font is swapped for each trial because LabelDraw lays out from the
        // component; saving it first and restoring it in finally puts it back even when layout
        // throws.
        OZCFont saved = getOZFont();
        try
        {
            // Example: from 12, with the text first fitting at 9, sizes 12, 11, 10 and 9 are tried
            // and 9 is returned; when nothing above 1 fits, size ends at 1 without 1 being tried.
            for (; size > 1; size--)
            {
                setOZFont(font.ChangeSize(size));
                OZList<oz.client.util.OZLabelLine> l = lines();
                l.clear();
                oz.client.util.LabelDraw.refreshLines(pDC, this, l, 0, margin_l, margin_t, margin_r, margin_b);
                double h = oz.client.util.LabelDraw.getTotalHeight(pDC, this, l, margin_t, margin_b);
                double w = oz.client.util.LabelDraw.getTotalWidth(pDC, this, l, margin_l, margin_r);
                // Both the total height and the total width, measured with the margins passed in,
                // must fit inside the component's own size.
                if (h <= getHeight() && w <= getWidth())
                {
                    break;
                }
            }
        }
        finally
        {
            // Only the font is restored; the lines left in x2RbQ are those of the last size tried,
            // not of the restored font.
            setOZFont(saved);
        }
        return size;
    }

    /// <summary>
    /// Size change of the label for its text; a plain label keeps its size.
    /// </summary>
    public override zajZ autoSizeOffSet(OZCDC pDC, int at)
    {
        // Always reports no change here; autoSizeOffSet_Label is the method that measures the
        // text.
        return new zajZ(0, 0);
    }

    /// <summary>
    /// The data set the owner band binds, with its group index.
    /// </summary>
    public OZGroupedDataSet getOwnerDataSource(ref int gds)
    {
        // gds is reset to 0 first, so a caller sees 0 whenever null comes back; a component that
        // is its own owner counts as having none, so it never asks itself.
        OZContainer owner = getOwner();
        gds = 0;
        if (owner == null || (object)owner == this)
        {
            return null;
        }
        // The owner's getJScriptDataSource gives the data set and may set gds.
        return owner.getJScriptDataSource(ref gds);
    }
}
