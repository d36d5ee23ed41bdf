/// <summary>
/// A block of a flow document (a region, a run of text, a break, a list mark, an image or a table):
/// its font, its padding, its element name and style text, and the region that holds it.
/// </summary>
internal class FlowBlock
{
    private DrawingFont font;
    private zbjZ padding;
    private ContentList parent;
    private string domElementName;
    private string styleSheet;

    public FlowBlock() : this(null)
    {
    }

    public FlowBlock(DrawingFont font)
    {
        this.font = font ?? new DrawingFont();
        padding = new zbjZ(0, 0, 0, 0);
        parent = null;
        domElementName = "";
        styleSheet = "";
    }

    /// <summary>
    /// Takes the font (shared), a copy of the padding, the element name and the style text; the
    /// copy belongs to no region.
    /// </summary>
    protected virtual void CopyFrom(FlowBlock obj)
    {
        font = obj.font;
        padding = new zbjZ(obj.padding);
        domElementName = obj.domElementName;
        styleSheet = obj.styleSheet;
        parent = null;
    }

    public virtual FlowBlock Clone()
    {
        FlowBlock clone = new FlowBlock(Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }

    /// <summary>
    /// The font.
    /// </summary>
    public DrawingFont Xgkcq()
    {
        return font;
    }

    /// <summary>
    /// The padding (left, top, right, bottom).
    /// </summary>
    public zbjZ Xhkcq()
    {
        return padding;
    }

    public void SetPadding(double left, double top, double right, double bottom)
    {
        padding = new zbjZ(left, top, right, bottom);
    }

    public ContentList GetParent()
    {
        return parent;
    }

    public void SetParent(ContentList value)
    {
        parent = value;
    }

    /// <summary>
    /// The element name the block came from ("P", "DIV", "LI", ...), "" when none.
    /// </summary>
    public string Xrlcq()
    {
        return domElementName;
    }

    public void SetDomElementName(string value)
    {
        domElementName = value ?? "";
    }

    public string GetStyleSheet()
    {
        return styleSheet;
    }

    public void SetStyleSheet(string value)
    {
        styleSheet = value ?? "";
    }

    /// <summary>
    /// The width of the block: mode 0 the width on one line, mode 1 the narrowest width it can be
    /// wrapped to. Here only the horizontal padding.
    /// </summary>
    public virtual double MeasureWidth(int measureMode, double width, OZCDC dc, bool wordWrap, double spacing)
    {
        return padding.left + padding.right;
    }

    /// <summary>
    /// The height of the block laid out at the given width; here only the vertical padding.
    /// </summary>
    public virtual double MeasureHeight(double width, OZCDC dc, bool wordWrap, double spacing, double wrapSpace)
    {
        return padding.top + padding.bottom;
    }
}

/// <summary>
/// A region: blocks in order, with an optional table, alignments (-1 while unset: then the
/// enclosing region's value counts), a background, a text indent and, for a list item, its number.
/// </summary>
internal class ContentList : FlowBlock
{
    private TableObject table;
    private int verticalAlignment;
    private int horizontalAlignment;
    private bool hasBackground;
    private int background;
    private OZList<FlowBlock> blocks = new OZList<FlowBlock>();

    /// <summary>
    /// The indent of the first line.
    /// </summary>
    public double xLkdQ;

    /// <summary>
    /// The number of an ordered list item, -1 for none.
    /// </summary>
    public int xsKQ;

    public ContentList() : this(null)
    {
    }

    public ContentList(DrawingFont font) : base(font)
    {
        table = null;
        verticalAlignment = -1;
        horizontalAlignment = -1;
        hasBackground = false;
        background = zyuZ.RGB(255, 255, 255);
        xLkdQ = 0;
        xsKQ = -1;
    }

    /// <summary>
    /// Copies the region's own attributes; the copy holds no blocks and no table.
    /// </summary>
    protected override void CopyFrom(FlowBlock obj)
    {
        base.CopyFrom(obj);
        ContentList region = (ContentList)obj;
        verticalAlignment = region.verticalAlignment;
        horizontalAlignment = region.horizontalAlignment;
        hasBackground = region.hasBackground;
        background = region.background;
        xLkdQ = region.xLkdQ;
        xsKQ = region.xsKQ;
    }

    public override FlowBlock Clone()
    {
        ContentList clone = new ContentList(Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }

    /// <summary>
    /// The vertical alignment, taken from the enclosing regions while unset here.
    /// </summary>
    public int Xdkcq()
    {
        if (verticalAlignment == -1)
        {
            return GetParent() == null ? -1 : GetParent().Xdkcq();
        }
        return verticalAlignment;
    }

    public void SetVerticalAlignment(int alignment)
    {
        verticalAlignment = alignment;
    }

    /// <summary>
    /// The horizontal alignment, taken from the enclosing regions while unset here.
    /// </summary>
    public int Xckcq()
    {
        if (horizontalAlignment == -1)
        {
            return GetParent() == null ? -1 : GetParent().Xckcq();
        }
        return horizontalAlignment;
    }

    public void SetHorizontalAlignment(int alignment)
    {
        horizontalAlignment = alignment;
    }

    public bool HasBackground()
    {
        return hasBackground;
    }

    public int GetBackground()
    {
        return background;
    }

    public void SetBackground(int color)
    {
        hasBackground = true;
        background = color;
    }

    /// <summary>
    /// Appends the block and makes this region its parent.
    /// </summary>
    public void Add(FlowBlock block)
    {
        block.SetParent(this);
        blocks.Add(block);
    }

    public void Remove(FlowBlock block)
    {
        int index = blocks.IndexOf(block);
        if (index > -1)
        {
            blocks.RemoveAt(index);
        }
    }

    /// <summary>
    /// Drops every block.
    /// </summary>
    public void XMlcq()
    {
        blocks.Clear();
    }

    public void Clear()
    {
        blocks.Clear();
    }

    /// <summary>
    /// The block at index, null past the end.
    /// </summary>
    public FlowBlock GetBlock(int index)
    {
        if (index < 0 || blocks.GetCount() <= index)
        {
            return null;
        }
        return blocks.GetAt(index);
    }

    public int GetCount()
    {
        return blocks.GetCount();
    }

    /// <summary>
    /// The table the region holds, null for none.
    /// </summary>
    public TableObject XOlcq()
    {
        return table;
    }

    public void SetTable(TableObject value)
    {
        table = value;
    }

    /// <summary>
    /// Mode 0: the widest line, a break (FlowLineBreak) ending each line, plus the horizontal padding. Mode
    /// 1 with word wrap: 5, the region can be wrapped down to nearly nothing; without word wrap as
    /// mode 0. Other modes: 0.
    /// </summary>
    public override double MeasureWidth(int measureMode, double width, OZCDC dc, bool wordWrap, double spacing)
    {
        switch (measureMode)
        {
            case 1:
                if (wordWrap)
                {
                    return 5;
                }
                return MeasureWidth(0, width, dc, wordWrap, spacing);
            case 0:
                {
                    double maxWidth = 0, curWidth = 0;
                    for (int i = 0; i < blocks.GetCount(); i++)
                    {
                        FlowBlock block = blocks.GetAt(i);
                        if (block is FlowLineBreak)
                        {
                            maxWidth = System.Math.Max(maxWidth, curWidth);
                            curWidth = 0;
                        }
                        else
                        {
                            curWidth += block.MeasureWidth(measureMode, width - curWidth, dc, wordWrap, spacing);
                        }
                    }
                    maxWidth = System.Math.Max(maxWidth, curWidth);
                    return maxWidth + Xhkcq().left + Xhkcq().right;
                }
            default:
                return 0;
        }
    }

    /// <summary>
    /// The height of the lines the region is laid out into at the given width; 0 when it gives
    /// none.
    /// </summary>
    public override double MeasureHeight(double width, OZCDC dc, bool wordWrap, double spacing, double wrapSpace)
    {
        ContentGenerator generator = new ContentGenerator(this, dc, false, 0);
        TextPage text = generator.Generate(width, 16777215, wordWrap, wrapSpace, spacing);
        return text == null ? 0 : text.GetHeight(dc, wrapSpace);
    }
}

/// <summary>
/// The root region of a flow document.
/// </summary>
internal class FlowRootRegion : ContentList
{
    public FlowRootRegion() : this(null)
    {
    }

    public FlowRootRegion(DrawingFont font) : base(font)
    {
    }

    public override FlowBlock Clone()
    {
        FlowRootRegion clone = new FlowRootRegion(Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }
}

/// <summary>
/// A line break. With a height it is a spacer of that height; else it is one line of its font.
/// XIlcq is set for the breaks the document adds itself (spacers around paragraphs and lists),
/// which give no BR when the document is written back.
/// </summary>
internal class FlowLineBreak : FlowBlock
{
    private double height;
    private bool generated;

    public FlowLineBreak(double height) : base(null)
    {
        this.height = height;
        generated = true;
    }

    public FlowLineBreak(DrawingFont font, bool generated) : base(font)
    {
        height = double.NaN;
        this.generated = generated;
    }

    protected override void CopyFrom(FlowBlock obj)
    {
        base.CopyFrom(obj);
        height = ((FlowLineBreak)obj).height;
        generated = ((FlowLineBreak)obj).generated;
    }

    public override FlowBlock Clone()
    {
        FlowLineBreak clone = new FlowLineBreak(Xgkcq(), generated);
        clone.CopyFrom(this);
        return clone;
    }

    public bool XIlcq()
    {
        return generated;
    }

    /// <summary>
    /// True for a spacer of a given height.
    /// </summary>
    public bool HasHeight()
    {
        return !double.IsNaN(height);
    }

    /// <summary>
    /// The spacer height, or the font's line height.
    /// </summary>
    public double GetHeight(OZCDC dc)
    {
        return HasHeight() ? height : Xgkcq().GetExtentHeight(dc, " ");
    }

    public override double MeasureWidth(int measureMode, double width, OZCDC dc, bool wordWrap, double spacing)
    {
        return 0;
    }

    public override double MeasureHeight(double width, OZCDC dc, bool wordWrap, double spacing, double wrapSpace)
    {
        return GetHeight(dc);
    }
}

/// <summary>
/// A run of text in one font.
/// </summary>
internal class FlowTextRun : FlowBlock
{
    private string data;

    public FlowTextRun(string data, DrawingFont font) : base(font)
    {
        this.data = data ?? "";
    }

    protected override void CopyFrom(FlowBlock obj)
    {
        base.CopyFrom(obj);
        data = ((FlowTextRun)obj).data;
    }

    public override FlowBlock Clone()
    {
        FlowTextRun clone = new FlowTextRun(data, Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }

    public string GetData()
    {
        return data;
    }

    public void SetData(string value)
    {
        data = value ?? "";
    }

    /// <summary>
    /// Mode 0: the whole text on one line. Mode 1: the widest word when wrapping, else as mode 0.
    /// </summary>
    public override double MeasureWidth(int measureMode, double width, OZCDC dc, bool wordWrap, double spacing)
    {
        if (measureMode == 1 && wordWrap)
        {
            double max = 0;
            foreach (string word in data.Split(' '))
            {
                max = System.Math.Max(max, Xgkcq().GetExtentWidth(dc, spacing, word));
            }
            return max;
        }
        if (measureMode == 0 || measureMode == 1)
        {
            return Xgkcq().GetExtentWidth(dc, spacing, data);
        }
        return 0;
    }

    /// <summary>
    /// The height of the text wrapped at width.
    /// </summary>
    public override double MeasureHeight(double width, OZCDC dc, bool wordWrap, double spacing, double wrapSpace)
    {
        ContentList region = new ContentList(Xgkcq());
        region.Add(Clone());
        return region.MeasureHeight(width, dc, wordWrap, spacing, wrapSpace);
    }
}

/// <summary>
/// The mark of a list item: a bullet, or the item's number for an ordered list.
/// </summary>
internal class ListItemMark : FlowBlock
{
    private string data;
    private bool numeric;

    public ListItemMark(string data, bool numeric, DrawingFont font) : base(font)
    {
        this.data = data ?? "";
        this.numeric = numeric;
    }

    protected override void CopyFrom(FlowBlock obj)
    {
        base.CopyFrom(obj);
        data = ((ListItemMark)obj).data;
        numeric = ((ListItemMark)obj).numeric;
    }

    public override FlowBlock Clone()
    {
        ListItemMark clone = new ListItemMark(data, numeric, Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }

    public string GetData()
    {
        return data;
    }

    public bool X5kcq()
    {
        return numeric;
    }

    /// <summary>
    /// The mark's gutter: 30, as the list mark drawing (ListMarkText) takes.
    /// </summary>
    public override double MeasureWidth(int measureMode, double width, OZCDC dc, bool wordWrap, double spacing)
    {
        return 30;
    }

    public override double MeasureHeight(double width, OZCDC dc, bool wordWrap, double spacing, double wrapSpace)
    {
        return Xgkcq().GetExtentHeight(dc, data);
    }
}

/// <summary>
/// An image: its source text, the image and its size (-1 while unset; a CSS size, when set, counts
/// before the plain one).
/// </summary>
internal class FlowImage : FlowBlock
{
    private string data;
    private OZReportImage image;
    private int width = -1, height = -1;
    private int cssWidth = -1, cssHeight = -1;

    public FlowImage() : this(null)
    {
    }

    public FlowImage(DrawingFont font) : base(font)
    {
        data = "";
    }

    protected override void CopyFrom(FlowBlock obj)
    {
        base.CopyFrom(obj);
        FlowImage img = (FlowImage)obj;
        data = img.data;
        image = img.image;
        width = img.width;
        height = img.height;
        cssWidth = img.cssWidth;
        cssHeight = img.cssHeight;
    }

    public override FlowBlock Clone()
    {
        FlowImage clone = new FlowImage(Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }

    public string GetData()
    {
        return data;
    }

    public void SetData(string value)
    {
        data = value ?? "";
    }

    public OZReportImage GetImage()
    {
        return image;
    }

    public void SetImage(OZReportImage value)
    {
        image = value;
    }

    public int GetWidth()
    {
        return cssWidth == -1 ? width : cssWidth;
    }

    /// <summary>
    /// The CSS width, -1 while unset.
    /// </summary>
    public int XElcq()
    {
        return cssWidth;
    }

    public int GetHeight()
    {
        return cssHeight == -1 ? height : cssHeight;
    }

    /// <summary>
    /// The CSS height, -1 while unset.
    /// </summary>
    public int XDlcq()
    {
        return cssHeight;
    }

    public void SetWidth(int n)
    {
        width = n;
    }

    public void SetCSSWidth(int n)
    {
        cssWidth = n;
    }

    public void SetHeight(int n)
    {
        height = n;
    }

    public void SetCSSHeight(int n)
    {
        cssHeight = n;
    }

    /// <summary>
    /// The set width, else the image's own, else 5.
    /// </summary>
    public override double MeasureWidth(int measureMode, double width, OZCDC dc, bool wordWrap, double spacing)
    {
        int n = GetWidth();
        if (n == -1)
        {
            return image != null ? image.XCDq() : 5;
        }
        return n;
    }

    /// <summary>
    /// The set height, else the image's own, else 5.
    /// </summary>
    public override double MeasureHeight(double width, OZCDC dc, bool wordWrap, double spacing, double wrapSpace)
    {
        int n = GetHeight();
        if (n == -1)
        {
            return image != null ? image.XBDq() : 5;
        }
        return n;
    }
}
