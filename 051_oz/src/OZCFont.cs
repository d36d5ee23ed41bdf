/// <summary>
/// A font of the report: face name, style (1 bold, 2 italic), size in points, width in percent of
/// the normal width, the line decoration (0 none, 1 underline, 2 strike out, 3 double strike out)
/// and whether the vertical ("@") face is used. A font is not changed in place: each Change method
/// returns a new font.
/// </summary>
internal class OZCFont
{
    private readonly string name;
    private readonly int style;
    private readonly int size;
    private readonly int width;
    private readonly int decoration;
    private readonly bool useAt;

    public OZCFont(string name, int style, int size) : this(name, style, size, 100, 0, false)
    {
    }

    public OZCFont(string name, int style, int size, int width, int decoration, bool useAt)
    {
        this.name = name ?? "";
        this.style = style;
        this.size = size;
        this.width = width;
        this.decoration = decoration;
        this.useAt = useAt;
    }

    public string getName() { return name; }

    public int getSize() { return size; }

    /// <summary>The width in percent of the normal width; 100 is unchanged.</summary>
    public int getWidth() { return width; }

    /// <summary>The style: 0 plain, 1 bold, 2 italic, 3 bold and italic.</summary>
    public int XjDq() { return style; }

    /// <summary>The line decoration: 0 none, 1 underline, 2 strike out, 3 double strike out.</summary>
    public int XkDq() { return decoration; }

    /// <summary>Style in the low four bits, decoration in the next four (the packed form the text styles take).</summary>
    public int XiDq() { return (style & 0xF) | ((decoration & 0xF) << 4); }

    public bool XmDq() { return (style & 1) != 0; }

    public bool XnDq() { return (style & 2) != 0; }

    /// <summary>True when the vertical ("@") face is used.</summary>
    public bool XrDq() { return useAt; }

    public OZCFont ChangeName(string n) { return new OZCFont(n, style, size, width, decoration, useAt); }

    public OZCFont ChangeStyle(int s) { return new OZCFont(name, s, size, width, decoration, useAt); }

    public OZCFont ChangeSize(int s) { return new OZCFont(name, style, s, width, decoration, useAt); }

    public OZCFont ChangeWidth(int w) { return new OZCFont(name, style, size, w, decoration, useAt); }

    public OZCFont ChangeUseAt(bool b) { return new OZCFont(name, style, size, width, decoration, b); }

    public OZCFont ChangeBold(bool b) { return ChangeStyle(b ? style | 1 : style & ~1); }

    public OZCFont ChangeItalic(bool b) { return ChangeStyle(b ? style | 2 : style & ~2); }

    /// <summary>The face name given to the system: with "@" in front when the vertical face is used.</summary>
    public static string s_getInternalFontName(string name, bool useAt)
    {
        if (name == null) name = "";
        if (useAt) return name.StartsWith("@") ? name : "@" + name;
        return name.StartsWith("@") ? name.Substring(1) : name;
    }
}
