/// <summary>
/// A drawing item that lays out and paints a grid of cells. Cells live in an ObjectGrid, and column
/// widths, row heights and row modes live in parallel lists that SetSize, SetRowsCount and
/// SetColumnsCount keep the same length. GetWidth and GetHeight add the frame borders (scaled by
/// 0.75), the cell spacing and one extra unit per bordered side to the summed sizes. OnPaint steps
/// through the grid in a similar way: it draws the table frame, then each cell's background and
/// border, then the cell content inside the padding. WriteFlat instead turns the rows into lines of
/// a DrawingBlock.
/// </summary>
internal class LayoutTable : DrawingItem
{
    /// <summary>
    /// Border widths are multiplied by this factor wherever they become drawing sizes. For example,
    /// a 2-unit border takes 1.5.
    /// </summary>
    private const double PixelsToPoints = 0.75;
    private double borderWidth;
    private int borderColor;
    private int lightBorderColor;
    private int darkBorderColor;
    private bool hasBackColor;
    private int backColor;
    private double tableCellSpacing;
    private double tableCellPadding;
    /// <summary>
    /// Bit mask read by XCkcq to decide which outer sides get borderWidth: 1 left, 2 top, 4 right,
    /// 8 bottom. The default 15 selects all four sides.
    /// </summary>
    private int frameSides;
    private int rulesFlags;

    /// <summary>
    /// The height of a cell that spans count rows from start is the sum of those row heights plus,
    /// for each of the count-1 gaps, the cell spacing and one unit per bordered top or bottom side.
    /// For example, with spacing 1, both borders present and rows of 20 and 30, the height is
    /// (2+1)*1+50 = 53. A count below 1 is treated as 1.
    /// </summary>
    public double GetRowSpanHeight(int start, int count)
    {
        if (count < 1)
            count = 1;
        zbjZ borders = XCkcq();
        // The result is 0, 1 or 2, depending on how many of the top and bottom frame sides have a
        // nonzero border.
        double spacingCount = (borders.xEibQ > 0 ? 1 : 0) + (borders.xFibQ > 0 ? 1 : 0);
        double spacing = tableCellSpacing;

        double result = (spacingCount + spacing) * (count - 1);
        for (int i = start, iEnd = start + count; i < iEnd; i++)
        {
            result += rowHeights.get(i);
        }
        return result;
    }

    /// <summary>
    /// Works the same way as GetRowSpanHeight, but across columns and using the left and right
    /// frame sides.
    /// </summary>
    public double GetColSpanWidth(int start, int count)
    {
        if (count < 1)
            count = 1;
        zbjZ borders = XCkcq();
        double spacingCount = (borders.xCibQ > 0 ? 1 : 0) + (borders.xDibQ > 0 ? 1 : 0);
        double spacing = tableCellSpacing;

        double result = (spacingCount + spacing) * (count - 1);
        for (int i = start, iEnd = start + count; i < iEnd; i++)
        {
            // Columns past the end of the list are first grown to width zero, so a span that
            // reaches beyond the last column adds nothing for those columns.
            if (i >= columnWidths.GetCount())
                columnWidths.SetAtGrow(i, 0);
            result += columnWidths.get(i);
        }
        return result;
    }

    /// <summary>
    /// Builds the outer border widths in (left, top, right, bottom) order from frameSides. For
    /// example, frameSides 5 with borderWidth 2 gives left 2, top 0, right 2 and bottom 0.
    /// </summary>
    protected zbjZ XCkcq()
    {
        double top = ((frameSides & 2) != 0) ? borderWidth : 0;
        double left = ((frameSides & 1) != 0) ? borderWidth : 0;
        double bottom = ((frameSides & 8) != 0) ? borderWidth : 0;
        double right = ((frameSides & 4) != 0) ? borderWidth : 0;
        return new zbjZ(left, top, right, bottom);
    }

    protected void DrawBorderRect(OZCDC dc, int borderColorLight, int borderColorDark, zbjZ lpRect, zbjZ lpBorder)
    {
        DrawBorderRect(dc, borderColorLight, borderColorDark, lpRect, lpBorder, false);
    }

    private void DrawBorderRect(OZCDC dc, int borderColorLight, int borderColorDark, zbjZ lpRect, zbjZ lpBorder, bool embossed)
    {
        OZStrokeDash borderLineStyle = new OZStrokeDash("");
        // Each side's width is scaled by PixelsToPoints. The first two sides (left, top) take the
        // light colour and the last two (right, bottom) take the dark colour, and every corner
        // uses the radius from OZBorderRadius.XFCq.
        dc.paintFrame(1, lpRect.xCibQ, lpRect.xEibQ, lpRect.xDibQ - lpRect.xCibQ, lpRect.xFibQ - lpRect.xEibQ,
            new OZBorderThick(PixelsToPoints * lpBorder.xCibQ), new OZBorderThick(PixelsToPoints * lpBorder.xEibQ), new OZBorderThick(PixelsToPoints * lpBorder.xDibQ), new OZBorderThick(PixelsToPoints * lpBorder.xFibQ),
            borderLineStyle, borderLineStyle, borderLineStyle, borderLineStyle,
            double.NaN, double.NaN, double.NaN, double.NaN,
            borderColorLight, borderColorLight, borderColorDark, borderColorDark,
            OZBorderRadius.XFCq(), OZBorderRadius.XFCq(), OZBorderRadius.XFCq(), OZBorderRadius.XFCq());
    }

    protected void OnDrawTableBorder(OZCDC dc, double x, double y, double width, double height)
    {
        zbjZ rcTable = new zbjZ(x, y, x + width, y + height);
        // A background is painted only after SetBackColor has been called. X1kcq turns it off
        // again.
        if (hasBackColor)
        {
            dc.FillSolidRect(rcTable.xCibQ, rcTable.xEibQ, rcTable.XaEq(), rcTable.XWDq(), backColor);
        }

        zbjZ borders = XCkcq();
        DrawBorderRect(dc, lightBorderColor, darkBorderColor, rcTable, borders);
    }

    protected void OnDrawCellBorder(LayoutCell cell, OZCDC dc, double x, double y, double width, double height)
    {
        zbjZ rcCell = new zbjZ(x, y, x + width, y + height);
        // Cell borders are always one unit on every side. borderWidth decides only whether they
        // are drawn at all.
        zbjZ borders = new zbjZ(1, 1, 1, 1);

        if (cell.Xskcq())
        {
            dc.FillSolidRect(x, y, width, height, cell.XBGbq());
        }

        // Draw cell borders
        if (borderWidth > 0)
        {
            // The light and dark colours are passed in the opposite order from the table frame, so
            // a cell's left and top sides use the dark colour.
            DrawBorderRect(dc, darkBorderColor, lightBorderColor, rcCell, borders);
        }
    }

    /// <summary>
    /// Places the cell content vertically inside the client area. Alignment 0 centres it, 2 puts it
    /// at the bottom, and any other value keeps it at the top. For example, with clientHeight 40
    /// and content height 10, centring gives deltaY 15 and bottom alignment gives 30. The height
    /// passed to Paint shrinks by that same delta.
    /// </summary>
    protected void OnDrawCell(LayoutCell cell, OZCDC dc, double offsetX, double offsetY, double clientWidth, double clientHeight, double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
    {
        DrawingItem d = cell.Xpkcq();
        if (d != null)
        {
            double height = d.GetHeight(dc, wrapSpace);
            double deltaY = 0;
            switch (cell.Xdkcq())
            {
                case 0:
                    deltaY = (clientHeight - height) / 2;
                    break;
                case 2:
                    deltaY = clientHeight - height;
                    break;
            }

            d.Paint(dc, offsetX, offsetY + deltaY, clientWidth, clientHeight - deltaY, wrapSpace, spacing, printAndSymbol, bForceColor, clrForce);
        }
    }

    protected override void OnPaint(OZCDC dc, double offsetX, double offsetY, double clientWidth, double clientHeight, double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
    {
        double width = GetWidth(dc, spacing, false);
        double height = GetHeight(dc, spacing);

        double cellSpacingWidth = tableCellSpacing;
        zbjZ borders = XCkcq();
        double spacingCountX = (borders.xCibQ > 0 ? 1 : 0) + (borders.xDibQ > 0 ? 1 : 0);
        double spacingCountY = (borders.xEibQ > 0 ? 1 : 0) + (borders.xFibQ > 0 ? 1 : 0);

        OnDrawTableBorder(dc, offsetX, offsetY, width, height);

        int rowsCount = cellGrid.GetHeight();
        int colsCount = cellGrid.GetWidth();
        // The first row starts below the scaled top border, one cell spacing and one extra unit
        // when a top border exists. For example, a top border of 4 with spacing 1 gives
        // offsetY+3+1+1.
        double y = offsetY + borders.xEibQ * PixelsToPoints + cellSpacingWidth + (borders.xEibQ > 0 ? 1 : 0);
        for (int i = 0; i < rowsCount; i++)
        {
            double x = offsetX + borders.xCibQ * PixelsToPoints + cellSpacingWidth + (borders.xCibQ > 0 ? 1 : 0);
            for (int j = 0; j < colsCount; j++)
            {
                // Empty grid slots are skipped, but x still advances afterwards so later columns
                // stay in place.
                if (cellGrid.Contains(i, j))
                {
                    LayoutCell cell = (LayoutCell)cellGrid.Get(i, j);
                    double cellWidth = GetColSpanWidth(j, cell.Xokcq());
                    double cellHeight = GetRowSpanHeight(i, cell.Xrkcq());

                    zbjZ rcCell = new zbjZ(x, y, x + cellWidth, y + cellHeight);
                    // The rectangle grows by one unit on each bordered side so the one-unit cell
                    // border fills the extra unit counted between cells. The first DeflateRect
                    // undoes that growth, and the second removes the padding before the content is
                    // drawn.
                    rcCell.InflateRect(borders.xCibQ > 0 ? 1 : 0, borders.xEibQ > 0 ? 1 : 0, borders.xDibQ > 0 ? 1 : 0, borders.xFibQ > 0 ? 1 : 0);

                    OnDrawCellBorder(cell, dc, rcCell.xCibQ, rcCell.xEibQ, rcCell.XaEq(), rcCell.XWDq());

                    rcCell.DeflateRect(borders.xCibQ > 0 ? 1 : 0, borders.xEibQ > 0 ? 1 : 0, borders.xDibQ > 0 ? 1 : 0, borders.xFibQ > 0 ? 1 : 0);
                    rcCell.DeflateRect(tableCellPadding, tableCellPadding, tableCellPadding, tableCellPadding);
                    OnDrawCell(cell, dc, rcCell.xCibQ, rcCell.xEibQ, rcCell.XaEq(), rcCell.XWDq(), wrapSpace, spacing, printAndSymbol, bForceColor, clrForce);
                }
                // x moves by this column's own width even when the cell spans several columns, so
                // the next slot's position does not depend on spans.
                x += columnWidths.get(j) + cellSpacingWidth + spacingCountX;
            }
            y += rowHeights.get(i) + cellSpacingWidth + spacingCountY;
        }
    }

    protected override void OnCopy(DrawingItem result)
    {
        base.OnCopy(result);
    }
    public LayoutTable() : this(null) { }

    /// <summary>
    /// Cells are indexed (row, column). Slots with no cell hold null, which is what Contains tests
    /// for.
    /// </summary>
    private ObjectGrid cellGrid = new ObjectGrid();
    private zWuZ columnWidths = new zWuZ();
    private zWuZ rowHeights = new zWuZ();
    private IntArray rowModes = new IntArray();
    /// <summary>
    /// Defaults are: no background, border width 0, spacing and padding of 1, a white background
    /// colour, all four frame sides and rules 5.
    /// </summary>
    public LayoutTable(DrawingFont font) : base(font, false)
    {
        hasBackColor = false;
        borderWidth = 0;
        tableCellSpacing = 1;
        tableCellPadding = 1;
        backColor = zyuZ.RGB(255, 255, 255);
        frameSides = 15;
        rulesFlags = 5;
    }

    /// <summary>
    /// Copies only the style settings assigned below. Cells, sizes, row modes and border colours
    /// start at the constructor defaults in the clone.
    /// </summary>
    public override DrawingItem Clone()
    {
        LayoutTable result = new LayoutTable(Xgkcq());
        result.hasBackColor = hasBackColor;
        result.borderWidth = borderWidth;
        result.tableCellSpacing = tableCellSpacing;
        result.tableCellPadding = tableCellPadding;
        result.backColor = backColor;
        result.frameSides = frameSides;
        result.rulesFlags = rulesFlags;
        return result;
    }

    /// <summary>
    /// Empties only the cell grid. The width, height and mode lists keep their lengths, so XMkcq
    /// and XJkcq still report the old counts.
    /// </summary>
    public void Clear()
    {
        cellGrid.SetSize(0, 0);
    }

    /// <summary>
    /// Example: top and bottom borders of 2, spacing 1 and rows of 20 and 30 give 4*0.75 + (1+2)*2
    /// + 1 + 50 = 60. With no rows, the result is the borders plus one spacing.
    /// </summary>
    public override double GetHeight(OZCDC dc, double wrapSpace)
    {
        zbjZ borders = XCkcq();
        int nRowsCount = rowHeights.length();
        double spacing = tableCellSpacing;
        double bordersHeight = (borders.xEibQ + borders.xFibQ) * PixelsToPoints;
        double spacingCountY = (borders.xEibQ > 0 ? 1 : 0) + (borders.xFibQ > 0 ? 1 : 0);
        double h = bordersHeight + (spacing + spacingCountY) * nRowsCount + spacing;

        for (int i = 0; i < nRowsCount; i++)
        {
            h += rowHeights.get(i);
        }
        return h;
    }

    /// <summary>
    /// The horizontal counterpart of GetHeight. It always uses tableCellSpacing, whatever spacing
    /// is passed in.
    /// </summary>
    public override double GetWidth(OZCDC dc, double spacing, bool bJustifyChek)
    {
        zbjZ borders = XCkcq();
        int nColsCount = columnWidths.length();
        double cellSpacing = tableCellSpacing;
        double bordersWidth = (borders.xCibQ + borders.xDibQ) * PixelsToPoints;
        double spacingCountX = (borders.xCibQ > 0 ? 1 : 0) + (borders.xDibQ > 0 ? 1 : 0);
        double w = bordersWidth + (cellSpacing + spacingCountX) * nColsCount + cellSpacing;
        for (int i = 0; i < nColsCount; i++)
        {
            w += columnWidths.get(i);
        }
        return w;
    }

    /// <summary>
    /// Writes the content row by row, putting a space after each cell's content and a newline after
    /// every row, including the last. Empty cells add nothing.
    /// </summary>
    public override void GetContents(System.Text.StringBuilder sb)
    {
        for (int i = 0; i < XMkcq(); i++)
        {
            for (int j = 0; j < XJkcq(); j++)
            {
                LayoutCell c = GetCell(i, j);
                if (c != null)
                {
                    DrawingItem sobj = c.Xpkcq();
                    if (sobj != null)
                    {
                        sobj.GetContents(sb);
                        sb.Append(" ");
                    }
                }
            }
            sb.Append("\n");
        }
    }

    public void SetColumnsCount(int columnsCount)
    {
        columnWidths.setLength(columnsCount);
        cellGrid.SetSize(cellGrid.GetHeight(), columnsCount);
    }

    public void SetRowsCount(int rowsCount)
    {
        rowHeights.setLength(rowsCount);
        rowModes.setLength(rowsCount);
        cellGrid.SetSize(rowsCount, cellGrid.GetWidth());
    }

    public void SetSize(int rowsCount, int columnsCount)
    {
        columnWidths.setLength(columnsCount);
        rowHeights.setLength(rowsCount);
        rowModes.setLength(rowsCount);

        cellGrid.SetSize(rowsCount, columnsCount);
    }

    /// <summary>
    /// Counts come from the size lists, not the grid. The two can differ after AddCell places a
    /// cell outside the sized area.
    /// </summary>
    public int XMkcq() { return rowHeights.length(); }
    public int XJkcq() { return columnWidths.length(); }

    public double GetColumnWidth(int index)
    {
        return columnWidths.get(index);
    }

    public void SetColumnWidth(int index, double width)
    {
        columnWidths.set(index, width);
    }

    public double GetRowHeight(int index)
    {
        return rowHeights.get(index);
    }

    public void SetRowHeight(int index, double height)
    {
        rowHeights.set(index, height);
    }

    public int GetRowMode(int index)
    {
        return rowModes.get(index);
    }

    public void SetRowMode(int index, int mode)
    {
        rowModes.set(index, mode);
    }

    public bool IsExistCell(int y, int x)
    {
        return cellGrid.Contains(y, x);
    }

    public LayoutCell AddCell(int y, int x)
    {
        return AddCell(y, x, null);
    }

    /// <summary>
    /// Replaces any cell already at (y, x). Coordinates past the grid grow only the grid, not the
    /// width and height lists, so the size should be set first.
    /// </summary>
    public LayoutCell AddCell(int y, int x, DrawingItem content)
    {
        LayoutCell result = new LayoutCell();
        result.SetContent(content);

        cellGrid.Set(y, x, result);
        return result;
    }

    public LayoutCell GetCell(int y, int x)
    {
        return (LayoutCell)cellGrid.Get(y, x);
    }

    public void SetBorderWidth(double value) { borderWidth = value; }
    public double XFkcq() { return borderWidth; }

    public void SetCellPadding(double value) { tableCellPadding = value; }
    public double XGkcq() { return tableCellPadding; }

    public void SetCellSpacing(double value) { tableCellSpacing = value; }
    public double XHkcq() { return tableCellSpacing; }

    /// <summary>
    /// Also turns on background filling. X1kcq turns it off but keeps the colour.
    /// </summary>
    public void SetBackColor(int value) { backColor = value; hasBackColor = true; }
    public int XBGbq() { return backColor; }

    public bool Xskcq() { return hasBackColor; }
    public void X1kcq() { hasBackColor = false; }

    /// <summary>
    /// This value is stored and returned only. Drawing uses the light and dark border colours.
    /// </summary>
    public void SetBorderColor(int value) { borderColor = value; }
    public int XUFbq() { return borderColor; }

    public void SetBorderColorLight(int value) { lightBorderColor = value; }
    public int Xmkcq() { return lightBorderColor; }

    public void SetBorderColorDark(int value) { darkBorderColor = value; }
    public int Xlkcq() { return darkBorderColor; }

    /// <summary>
    /// Takes the same side mask that XCkcq decodes.
    /// </summary>
    public void SetFrame(int frame)
    {
        frameSides = frame;
    }

    public void SetRules(int rules)
    {
        rulesFlags = rules;
    }
    /// <summary>
    /// Flattens the table into paragraphs. Each row starts a new paragraph, except the first row
    /// unless the table's parent is a TextPage.
    /// </summary>
    public override void WriteFlat(DrawingBlock parent)
    {
        for (int i = 0; i < XMkcq(); i++)
        {
            if (i != 0 || GetParent() is TextPage)
            {
                DrawingLine par = new DrawingLine(GetParent().Xgkcq());
                parent.Add(par);
            }
            for (int j = 0; j < XJkcq(); j++)
            {
                LayoutCell c = GetCell(i, j);
                if (c != null)
                {
                    DrawingItem sobj = c.Xpkcq();
                    // first is reset for each cell. The children of a cell's first DrawingLine go
                    // straight into the current line, joining the previous cell's text, while
                    // later lines write themselves as separate lines.
                    bool first = true;
                    if (sobj != null)
                    {
                        // Cell content is cast to DrawingBlock, so any other content type raises
                        // InvalidCastException here.
                        DrawingBlock comp = (DrawingBlock)sobj;
                        for (int ch = 0; ch < comp.GetCount(); ch++)
                        {

                            if (comp.GetDrawing(ch) is DrawingLine)
                            {
                                DrawingLine renderer = (DrawingLine)comp.GetDrawing(ch);
                                if (renderer != null)
                                {

                                    if (first)
                                    {
                                        for (int k = 0; k < renderer.GetCount(); k++)
                                        {
                                            renderer.GetDrawing(k).WriteFlat(parent);
                                        }
                                    }
                                    else
                                    {
                                        renderer.WriteFlat(parent);
                                    }
                                    first = false;

                                    // The alignment of parent's current last line comes from the
                                    // cell, and the line's own value then overrides it. In both
                                    // cases -1 leaves the alignment unchanged.
                                    DrawingLine p = parent.X6kcq();

                                    if (c.Xdkcq() != -1)
                                        p.SetVerticalAlignment(c.Xdkcq());
                                    if (renderer.Xdkcq() != -1)
                                        p.SetVerticalAlignment(renderer.Xdkcq());

                                    if (c.Xckcq() != -1)
                                        p.SetHorizontalAlignment(c.Xckcq());
                                    if (renderer.Xckcq() != -1)
                                        p.SetHorizontalAlignment(renderer.Xckcq());
                                }
                            }
                        }

                        // A space is added to the last text item of the current line so that the
                        // next cell's text does not run into this one.
                        DrawingLine renderer2 = parent.X6kcq();
                        if ((renderer2 != null) && (renderer2.GetCount() > 0))
                        {
                            DrawingItem d = renderer2.GetDrawing(renderer2.GetCount() - 1);
                            if ((d) is DrawingText)
                            {
                                DrawingText sd = (DrawingText)d;
                                sd.SetData(sd.GetData() + " ");
                            }

                        }
                    }
                }
            }
        }
    }
}
