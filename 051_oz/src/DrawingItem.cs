/// <summary>
/// Something drawn into a formatted text block (a run of text, a line, a table, ...): its font, its
/// padding and the list that holds it, with the measuring and painting every such object has.
/// </summary>
internal class DrawingItem
{
    private DrawingFont font;
    private zbjZ padding;
    private DrawingList parent;
    /// <summary>
    /// Set for objects that only carry the background of their list; they are left out when the
    /// block is flattened.
    /// </summary>
    private bool inherited;

    public DrawingItem() : this(null, false)
    {
    }

    public DrawingItem(DrawingFont font, bool inherited)
    {
        this.font = font ?? new DrawingFont();
        parent = null;
        SetPadding(0, 0, 0, 0);
        this.inherited = inherited;
    }

    /// <summary>
    /// Draws the object inside the area left by its padding.
    /// </summary>
    protected virtual void OnPaint(OZCDC dc, double offsetX, double offsetY, double clientWidth, double clientHeight,
        double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
    {
    }

    /// <summary>
    /// Copies what a subclass holds beyond its own fields, such as a list's children, into result.
    /// </summary>
    protected virtual void OnCopy(DrawingItem result)
    {
    }

    public virtual DrawingItem Clone()
    {
        DrawingItem clone = new DrawingItem(Xgkcq(), inherited);
        clone.CopyFrom(this);
        return clone;
    }

    /// <summary>
    /// Takes the font (shared) and a copy of the padding of obj; the copy belongs to no list.
    /// </summary>
    protected virtual void CopyFrom(DrawingItem obj)
    {
        font = obj.font;
        padding = new zbjZ(obj.padding);
        parent = null;
    }

    /// <summary>
    /// A deep copy: Clone, then OnCopy for what the subclass holds.
    /// </summary>
    public DrawingItem Copy()
    {
        DrawingItem result = Clone();
        OnCopy(result);
        return result;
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

    /// <summary>
    /// Paints the object into the given box less its padding: offset 10, width 100 and padding 5
    /// on each side give x 15 and width 90.
    /// </summary>
    public void Paint(OZCDC dc, double offsetX, double offsetY, double width, double height, double wrapSpace,
        double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
    {
        double x = offsetX + padding.left;
        double y = offsetY + padding.top;
        double w = width - (padding.left + padding.right);
        double h = height - (padding.top + padding.bottom);
        OnPaint(dc, x, y, w, h, wrapSpace, spacing, printAndSymbol, bForceColor, clrForce);
    }

    /// <summary>
    /// The height of the object when wrapped at wrapSpace; here only the vertical padding.
    /// </summary>
    public virtual double GetHeight(OZCDC dc, double wrapSpace)
    {
        return padding.top + padding.bottom;
    }

    public virtual double GetDescent(OZCDC dc)
    {
        return Xgkcq().GetDescent(dc);
    }

    /// <summary>
    /// The width of the object; here only the horizontal padding.
    /// </summary>
    public virtual double GetWidth(OZCDC dc, double spacing, bool bJustifyChek)
    {
        return padding.left + padding.right;
    }

    public void SetPadding(double left, double top, double right, double bottom)
    {
        padding = new zbjZ(left, top, right, bottom);
    }

    public DrawingList GetParent()
    {
        return parent;
    }

    public void SetParent(DrawingList value)
    {
        parent = value;
    }

    /// <summary>
    /// Appends the object's text.
    /// </summary>
    public virtual void GetContents(System.Text.StringBuilder sb)
    {
    }

    /// <summary>
    /// Adds a clone of the object to the last line of parent, starting a line in parent's font when
    /// parent does not end with one; background-only objects are left out.
    /// </summary>
    public virtual void WriteFlat(DrawingBlock parent)
    {
        if (inherited)
        {
            return;
        }
        DrawingLine line = parent.X6kcq();
        if (line == null)
        {
            line = new DrawingLine(parent.Xgkcq());
            parent.Add(line);
        }
        line.Add(Clone());
    }

    public virtual bool IsBackgroundDrawing()
    {
        return false;
    }

    public virtual bool IsTextDrawing()
    {
        return false;
    }
}

/// <summary>
/// A drawing that holds other drawings in order, with a horizontal and a vertical alignment (-1
/// while unset).
/// </summary>
internal class DrawingList : DrawingItem
{
    private int horizontalAlignment;
    private int verticalAlignment;
    private OZList<DrawingItem> drawings = new OZList<DrawingItem>();

    public DrawingList() : this(null)
    {
    }

    public DrawingList(DrawingFont font) : base(font, false)
    {
        horizontalAlignment = -1;
        verticalAlignment = -1;
    }

    /// <summary>
    /// Copies the children into result; Clone gives the list without them.
    /// </summary>
    protected override void OnCopy(DrawingItem result)
    {
        base.OnCopy(result);
        DrawingList list = (DrawingList)result;
        for (int i = 0; i < GetCount(); i++)
        {
            list.Add(GetDrawing(i).Copy());
        }
    }

    protected override void CopyFrom(DrawingItem obj)
    {
        base.CopyFrom(obj);
        horizontalAlignment = ((DrawingList)obj).horizontalAlignment;
        verticalAlignment = ((DrawingList)obj).verticalAlignment;
    }

    public override DrawingItem Clone()
    {
        DrawingList clone = new DrawingList(Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }

    /// <summary>
    /// The horizontal alignment.
    /// </summary>
    public int Xckcq()
    {
        return horizontalAlignment;
    }

    public void SetHorizontalAlignment(int alignment)
    {
        horizontalAlignment = alignment;
    }

    /// <summary>
    /// The vertical alignment.
    /// </summary>
    public int Xdkcq()
    {
        return verticalAlignment;
    }

    public void SetVerticalAlignment(int alignment)
    {
        verticalAlignment = alignment;
    }

    public bool IsEmpty()
    {
        return drawings.GetCount() == 0;
    }

    public void Clear()
    {
        drawings.Clear();
    }

    /// <summary>
    /// Appends the drawing and makes this list its parent.
    /// </summary>
    public void Add(DrawingItem drawing)
    {
        drawing.SetParent(this);
        drawings.Add(drawing);
    }

    public int GetCount()
    {
        return drawings.GetCount();
    }

    public DrawingItem GetDrawing(int index)
    {
        return drawings.GetAt(index);
    }
}

/// <summary>
/// A block of lines: the flattened form of formatted text, which the drawings write themselves into
/// line by line.
/// </summary>
internal class DrawingBlock : DrawingList
{
    public DrawingBlock() : this(null)
    {
    }

    public DrawingBlock(DrawingFont font) : base(font)
    {
    }

    public override DrawingItem Clone()
    {
        DrawingBlock clone = new DrawingBlock(Xgkcq());
        clone.CopyFrom(this);
        return clone;
    }

    /// <summary>
    /// Paints the drawings one below the other, each at its own height, wrapSpace apart.
    /// </summary>
    protected override void OnPaint(OZCDC dc, double offsetX, double offsetY, double clientWidth, double clientHeight,
        double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
    {
        double y = offsetY;
        for (int i = 0; i < GetCount(); i++)
        {
            DrawingItem drawing = GetDrawing(i);
            double height = drawing.GetHeight(dc, wrapSpace);
            drawing.Paint(dc, offsetX, y, clientWidth, height, wrapSpace, spacing, printAndSymbol, bForceColor, clrForce);
            y += height + wrapSpace;
        }
    }

    /// <summary>
    /// The heights of the drawings with wrapSpace between each two, plus the padding: three lines
    /// of 10 with wrapSpace 2 give 34.
    /// </summary>
    public override double GetHeight(OZCDC dc, double wrapSpace)
    {
        double height = 0;
        int count = GetCount();
        for (int i = 0; i < count; i++)
        {
            height += GetDrawing(i).GetHeight(dc, wrapSpace);
        }
        if (count > 1)
        {
            height += wrapSpace * (count - 1);
        }
        return base.GetHeight(dc, wrapSpace) + height;
    }

    /// <summary>
    /// The widest drawing, plus the padding.
    /// </summary>
    public override double GetWidth(OZCDC dc, double spacing, bool bJustifyChek)
    {
        double width = 0;
        for (int i = 0; i < GetCount(); i++)
        {
            width = System.Math.Max(width, GetDrawing(i).GetWidth(dc, spacing, bJustifyChek));
        }
        return base.GetWidth(dc, spacing, bJustifyChek) + width;
    }

    /// <summary>
    /// The text of the drawings, a line feed between each two.
    /// </summary>
    public override void GetContents(System.Text.StringBuilder sb)
    {
        for (int i = 0; i < GetCount(); i++)
        {
            if (i > 0)
            {
                sb.Append('\n');
            }
            GetDrawing(i).GetContents(sb);
        }
    }

    /// <summary>
    /// The line the next drawing goes into: the last drawing when it is a line, else null.
    /// </summary>
    public DrawingLine X6kcq()
    {
        int count = GetCount();
        return count > 0 ? GetDrawing(count - 1) as DrawingLine : null;
    }
}
