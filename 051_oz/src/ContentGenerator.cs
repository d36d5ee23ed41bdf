using System.Collections.Generic;

/// <summary>
/// Lays a flow document (a ContentList region) out into pages of lines (TextPage) of a given width and
/// height, one page a call, going on where the previous page stopped. Text wraps at blanks and
/// around CJK characters (only at blanks when flag 4 of xMMbQ is set; flag 2 drops the blanks at a
/// wrap point), a word wider than the line is cut by characters, breaks end lines, list marks and
/// images take their own room and tables are laid out by TableLayout, continued over pages. With
/// keepContent set, each page also gives the part of the document it holds, as a region of its
/// own.
/// </summary>
internal class ContentGenerator
{
    private const int KIND_TEXT = 0;
    private const int KIND_BREAK = 1;
    private const int KIND_MARK = 2;
    private const int KIND_IMAGE = 3;
    private const int KIND_TABLE = 4;

    /// <summary>
    /// One piece of the document: a word of a text block, or a whole block of another kind.
    /// </summary>
    private class Item
    {
        public int kind;
        public FlowBlock block;
        public string text;
    }

    /// <summary>
    /// The part of an item a page holds: characters start to end of a word, or the whole item.
    /// </summary>
    private class Piece
    {
        public int item;
        public int start;
        public int end;
        public TableObject table;
    }

    /// <summary>
    /// An image of the document in a line, at the size its block measures.
    /// </summary>
    private class ImageDrawing : DrawingItem
    {
        private readonly FlowImage image;

        public ImageDrawing(FlowImage image) : base(image.Xgkcq(), false)
        {
            this.image = image;
        }

        public override DrawingItem Clone()
        {
            ImageDrawing clone = new ImageDrawing(image);
            clone.CopyFrom(this);
            return clone;
        }

        protected override void OnPaint(OZCDC dc, double offsetX, double offsetY, double clientWidth, double clientHeight,
            double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
        {
            double h = image.MeasureHeight(0, dc, false, spacing, wrapSpace);
            // Images stand on the line's bottom, as text does.
            dc.drawOZImage(image.GetImage(), offsetX, offsetY + clientHeight - h,
                image.MeasureWidth(0, 0, dc, false, spacing), h, 5);
        }

        public override double GetHeight(OZCDC dc, double wrapSpace)
        {
            return base.GetHeight(dc, wrapSpace) + image.MeasureHeight(0, dc, false, 0, wrapSpace);
        }

        public override double GetWidth(OZCDC dc, double spacing, bool bJustifyChek)
        {
            return base.GetWidth(dc, spacing, bJustifyChek) + image.MeasureWidth(0, 0, dc, false, spacing);
        }
    }

    /// <summary>
    /// Vertical room of a given height between lines.
    /// </summary>
    private class SpaceDrawing : DrawingItem
    {
        private readonly double height;

        public SpaceDrawing(double height) : base(null, false)
        {
            this.height = height;
        }

        public override DrawingItem Clone()
        {
            SpaceDrawing clone = new SpaceDrawing(height);
            clone.CopyFrom(this);
            return clone;
        }

        public override double GetHeight(OZCDC dc, double wrapSpace)
        {
            return height;
        }
    }

    private readonly ContentList document;
    private readonly OZCDC dc;
    private readonly bool keepContent;
    private readonly double wrapSpace;

    /// <summary>
    /// The word wrap flags of the label (2: blanks at a wrap point are dropped, 4: lines break at
    /// blanks only).
    /// </summary>
    public int xMMbQ;

    private OZList<Item> items;
    private int next;
    private int nextOffset;
    private TableLayout pendingTable;
    private readonly HashSet<ContentList> startedRegions = new HashSet<ContentList>();

    // the page being laid out
    private TextPage page;
    private double pageWidth;
    private double pageHeight;
    private double usedHeight;
    private bool checkNext;
    private double nextHeight;
    private OZList<Piece> pagePieces;

    // the line being filled
    private DrawingLine line;
    private double lineWidth;
    private double lineRoom;
    private int lineStartItem;
    private int lineStartOffset;
    private OZList<Piece> linePieces;

    public ContentGenerator(ContentList document, OZCDC dc, bool keepContent, double wrapSpace)
    {
        this.document = document;
        this.dc = dc;
        this.keepContent = keepContent;
        this.wrapSpace = wrapSpace;
        xMMbQ = 0;
        next = 0;
        nextOffset = 0;
    }

    /// <summary>
    /// The document being laid out.
    /// </summary>
    public ContentList Xhlcq()
    {
        return document;
    }

    /// <summary>
    /// True once every piece of the document is on a page.
    /// </summary>
    public bool IsFinalGenerate(double wrapSpace)
    {
        EnsureItems();
        return next >= items.GetCount() && pendingTable == null;
    }

    /// <summary>
    /// The first page of the document at the given size; null for an empty document.
    /// </summary>
    public TextPage Generate(double width, double height, bool wordWrap, double wrapSpace, double spacing)
    {
        TextPage result = null;
        ContentList content = null;
        GeneratePage(0, width, height, wordWrap, wrapSpace, spacing, ref result, ref content);
        return result;
    }

    public bool GeneratePage(int pageIndex, double width, double height, bool wordWrap, double wrapSpace, double spacing,
        ref TextPage result, ref ContentList content)
    {
        return GeneratePage(pageIndex, width, height, wordWrap, wrapSpace, spacing, ref result, ref content, false, height);
    }

    /// <summary>
    /// Lays out the next page: false when nothing of the document is left. With bCheckNext set, a
    /// first line that does not fit this page but fits a page of nextPageHeight goes to the next
    /// page (the page is given empty); else a page always takes at least its first line.
    /// </summary>
    public bool GeneratePage(int pageIndex, double width, double height, bool wordWrap, double wrapSpace, double spacing,
        ref TextPage result, ref ContentList content, bool bCheckNext, double nextPageHeight)
    {
        EnsureItems();
        if (IsFinalGenerate(wrapSpace))
        {
            result = null;
            content = null;
            return false;
        }
        page = new TextPage(document.Xgkcq());
        page.SetPageWidth(width);
        page.SetPageHeight(height);
        pageWidth = width;
        pageHeight = height;
        usedHeight = 0;
        checkNext = bCheckNext;
        nextHeight = nextPageHeight;
        pagePieces = new OZList<Piece>();
        line = null;

        int i = next;
        int off = nextOffset;
        bool full = false;
        while (!full && i < items.GetCount())
        {
            Item it = items.GetAt(i);
            switch (it.kind)
            {
                case KIND_TEXT:
                    {
                        string rest = it.text.Substring(off);
                        if (line == null)
                        {
                            StartLine(it, i, off);
                        }
                        double w = it.block.Xgkcq().GetExtentWidth(dc, spacing, rest);
                        double gap = line.GetCount() > 0 ? spacing : 0;
                        if (!wordWrap || lineWidth + gap + w <= lineRoom)
                        {
                            AddText(it, i, off, it.text.Length, spacing);
                            i++;
                            off = 0;
                        }
                        else if (line.GetCount() > 0)
                        {
                            if ((xMMbQ & 2) != 0 && rest.Trim().Length == 0)
                            {
                                i++;
                                off = 0;
                            }
                            full = !EndLine(ref i, ref off);
                        }
                        else
                        {
                            int n = 1;
                            while (n < rest.Length
                                && it.block.Xgkcq().GetExtentWidth(dc, spacing, rest.Substring(0, n + 1)) <= lineRoom - lineWidth)
                            {
                                n++;
                            }
                            AddText(it, i, off, off + n, spacing);
                            off += n;
                            if (off >= it.text.Length)
                            {
                                i++;
                                off = 0;
                            }
                            full = !EndLine(ref i, ref off);
                        }
                        break;
                    }
                case KIND_BREAK:
                    {
                        FlowLineBreak br = (FlowLineBreak)it.block;
                        if (line != null && line.GetCount() > 0)
                        {
                            if (!EndLine(ref i, ref off))
                            {
                                full = true;
                                break;
                            }
                            if (!br.HasHeight())
                            {
                                AddWholeItem(i, null);
                                i++;
                                break;
                            }
                        }
                        line = null;
                        if (br.HasHeight())
                        {
                            double h = br.GetHeight(dc);
                            if (h > 0)
                            {
                                if (usedHeight + h > pageHeight && page.GetCount() > 0)
                                {
                                    full = true;
                                    break;
                                }
                                page.Add(new SpaceDrawing(h));
                                usedHeight += h;
                            }
                            AddWholeItem(i, null);
                            i++;
                        }
                        else if (!br.XIlcq())
                        {
                            StartLine(it, i, 0);
                            linePieces.Add(new Piece { item = i, start = 0, end = 0 });
                            i++;
                            off = 0;
                            if (!EndLine(ref i, ref off))
                            {
                                full = true;
                            }
                        }
                        else
                        {
                            AddWholeItem(i, null);
                            i++;
                        }
                        break;
                    }
                case KIND_MARK:
                    {
                        ListItemMark mark = (ListItemMark)it.block;
                        if (line == null)
                        {
                            StartLine(it, i, 0);
                        }
                        line.Add(new ListMarkText(mark.GetData(), mark.X5kcq(), mark.Xgkcq()));
                        lineWidth += (line.GetCount() > 1 ? spacing : 0) + mark.MeasureWidth(0, 0, dc, wordWrap, spacing);
                        linePieces.Add(new Piece { item = i, start = 0, end = 0 });
                        i++;
                        break;
                    }
                case KIND_IMAGE:
                    {
                        double w = it.block.MeasureWidth(0, lineRoom, dc, wordWrap, spacing);
                        if (line != null && line.GetCount() > 0 && wordWrap && lineWidth + spacing + w > lineRoom)
                        {
                            full = !EndLine(ref i, ref off);
                            break;
                        }
                        if (line == null)
                        {
                            StartLine(it, i, 0);
                        }
                        line.Add(new ImageDrawing((FlowImage)it.block));
                        lineWidth += (line.GetCount() > 1 ? spacing : 0) + w;
                        linePieces.Add(new Piece { item = i, start = 0, end = 0 });
                        i++;
                        break;
                    }
                case KIND_TABLE:
                    {
                        if (line != null && line.GetCount() > 0)
                        {
                            full = !EndLine(ref i, ref off);
                            break;
                        }
                        line = null;
                        full = !AddTable(it, i, wordWrap, spacing);
                        if (pendingTable == null)
                        {
                            i++;
                        }
                        break;
                    }
            }
        }
        if (!full && line != null && line.GetCount() > 0)
        {
            EndLine(ref i, ref off);
        }
        line = null;
        next = i;
        nextOffset = off;

        result = page;
        content = keepContent ? BuildContent() : null;
        page = null;
        return true;
    }

    /// <summary>
    /// Lays the table out in the room left on the page; a table that does not end here is kept
    /// and continued on the next page. False when the page is full.
    /// </summary>
    private bool AddTable(Item it, int index, bool wordWrap, double spacing)
    {
        TableLayout layout = pendingTable;
        if (layout == null)
        {
            layout = new TableLayout((TableObject)it.block);
            layout.SetWordMethod(dc, wordWrap, wrapSpace, spacing);
            layout.SetArea(pageWidth - Indent((TableObject)it.block, false) - RightIndent((TableObject)it.block), pageHeight);
        }
        double gap = page.GetCount() > 0 ? wrapSpace : 0;
        LayoutTable table = null;
        bool more = layout.GenerateFixedTable2(pageHeight - usedHeight - gap, ref table);
        if (table != null)
        {
            page.Add(table);
            usedHeight += gap + table.GetHeight(dc, wrapSpace);
            AddWholeItem(index, layout.XGncq());
        }
        if (more && (table != null || page.GetCount() > 0))
        {
            pendingTable = layout;
            return false;
        }
        // A table that gives nothing even on an empty page is left out, so that the pages end.
        pendingTable = null;
        return true;
    }

    private void StartLine(Item it, int index, int offset)
    {
        ContentList region = it.block.GetParent();
        line = new DrawingLine(it.block.Xgkcq());
        lineWidth = 0;
        lineStartItem = index;
        lineStartOffset = offset;
        linePieces = new OZList<Piece>();
        double indent = Indent(it.block, true);
        line.SetPadding(indent, 0, 0, 0);
        lineRoom = pageWidth - indent - RightIndent(it.block);
        if (region != null)
        {
            line.SetHorizontalAlignment(region.Xckcq());
            for (ContentList r = region; r != null && r != document.GetParent(); r = r.GetParent())
            {
                if (r.HasBackground())
                {
                    line.SetBackground(r.GetBackground());
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The left padding of the regions around block; with firstLine, the text indent of each
    /// region whose first line this is, too.
    /// </summary>
    private double Indent(FlowBlock block, bool firstLine)
    {
        double indent = 0;
        for (ContentList r = block.GetParent(); r != null && r != document.GetParent(); r = r.GetParent())
        {
            indent += r.Xhkcq().left;
            if (firstLine && !startedRegions.Contains(r))
            {
                indent += r.xLkdQ;
            }
        }
        return indent;
    }

    private double RightIndent(FlowBlock block)
    {
        double indent = 0;
        for (ContentList r = block.GetParent(); r != null && r != document.GetParent(); r = r.GetParent())
        {
            indent += r.Xhkcq().right;
        }
        return indent;
    }

    /// <summary>
    /// Puts characters start to end of a word on the line, in one run with the run before when
    /// both come from the same block.
    /// </summary>
    private void AddText(Item it, int index, int start, int end, double spacing)
    {
        string text = it.text.Substring(start, end - start);
        DrawingFont font = it.block.Xgkcq();
        int count = line.GetCount();
        Piece last = linePieces.GetCount() > 0 ? linePieces.GetAt(linePieces.GetCount() - 1) : null;
        DrawingText run = count > 0 ? line.GetDrawing(count - 1) as DrawingText : null;
        double before = 0;
        if (run != null && !(run is ListMarkText) && last != null && items.GetAt(last.item).block == it.block)
        {
            before = run.GetWidth(dc, spacing, false);
            run.SetData(run.GetData() + text);
            lineWidth += run.GetWidth(dc, spacing, false) - before;
        }
        else
        {
            run = new DrawingText(text, font, font.HasBackground());
            line.Add(run);
            lineWidth += (count > 0 ? spacing : 0) + run.GetWidth(dc, spacing, false);
        }
        linePieces.Add(new Piece { item = index, start = start, end = end });
    }

    private void AddWholeItem(int index, TableObject table)
    {
        pagePieces.Add(new Piece { item = index, start = 0, end = 0, table = table });
    }

    /// <summary>
    /// Puts the line on the page. When it does not fit (and the page already holds something, or
    /// it fits the next page), the page ends and the line's pieces go back to the next page: index
    /// and offset are set to the line's start and false comes back.
    /// </summary>
    private bool EndLine(ref int index, ref int offset)
    {
        DrawingLine done = line;
        line = null;
        if (done == null)
        {
            return true;
        }
        int count = done.GetCount();
        for (int k = 0; k < count; k++)
        {
            DrawingText run = done.GetDrawing(k) as DrawingText;
            if (run != null)
            {
                run.x7jdQ = k == 0;
                run.x6jdQ = k == count - 1;
            }
        }
        double gap = page.GetCount() > 0 ? wrapSpace : 0;
        double h = done.GetHeight(dc, wrapSpace);
        if (usedHeight + gap + h > pageHeight
            && (page.GetCount() > 0 || (checkNext && h <= nextHeight && pageHeight < nextHeight)))
        {
            index = lineStartItem;
            offset = lineStartOffset;
            return false;
        }
        page.Add(done);
        usedHeight += gap + h;
        for (int k = 0; k < linePieces.GetCount(); k++)
        {
            Piece p = linePieces.GetAt(k);
            pagePieces.Add(p);
            ContentList region = items.GetAt(p.item).block.GetParent();
            for (ContentList r = region; r != null && r != document.GetParent(); r = r.GetParent())
            {
                startedRegions.Add(r);
            }
        }
        return true;
    }

    /// <summary>
    /// The part of the document the page holds: the regions around its pieces, copied, with the
    /// pieces in them (the words of a block joined into one text block).
    /// </summary>
    private ContentList BuildContent()
    {
        Dictionary<ContentList, ContentList> copies = new Dictionary<ContentList, ContentList>();
        ContentList root = (ContentList)document.Clone();
        copies[document] = root;
        FlowBlock lastSource = null;
        FlowTextRun lastText = null;
        for (int k = 0; k < pagePieces.GetCount(); k++)
        {
            Piece p = pagePieces.GetAt(k);
            Item it = items.GetAt(p.item);
            ContentList region = CopyRegion(it.block.GetParent(), copies, root);
            if (it.kind == KIND_TEXT)
            {
                string text = it.text.Substring(p.start, p.end - p.start);
                if (lastSource == it.block && lastText != null && lastText.GetParent() == region)
                {
                    lastText.SetData(lastText.GetData() + text);
                }
                else
                {
                    lastText = (FlowTextRun)it.block.Clone();
                    lastText.SetData(text);
                    region.Add(lastText);
                }
                lastSource = it.block;
                continue;
            }
            lastSource = null;
            lastText = null;
            if (it.kind == KIND_TABLE)
            {
                TableObject table = p.table ?? (TableObject)it.block.Clone();
                region.SetTable(table);
                region.Add(table);
            }
            else
            {
                region.Add(it.block.Clone());
            }
        }
        return root;
    }

    private static ContentList CopyRegion(ContentList region, Dictionary<ContentList, ContentList> copies, ContentList root)
    {
        if (region == null)
        {
            return root;
        }
        ContentList copy;
        if (copies.TryGetValue(region, out copy))
        {
            return copy;
        }
        ContentList parent = CopyRegion(region.GetParent(), copies, root);
        copy = (ContentList)region.Clone();
        parent.Add(copy);
        copies[region] = copy;
        return copy;
    }

    private void EnsureItems()
    {
        if (items != null)
        {
            return;
        }
        items = new OZList<Item>();
        if (document != null)
        {
            Collect(document);
        }
    }

    private void Collect(ContentList region)
    {
        for (int k = 0; k < region.GetCount(); k++)
        {
            FlowBlock block = region.GetBlock(k);
            if (block is ContentList)
            {
                Collect((ContentList)block);
            }
            else if (block is FlowTextRun)
            {
                foreach (string word in SplitWords(((FlowTextRun)block).GetData()))
                {
                    items.Add(new Item { kind = KIND_TEXT, block = block, text = word });
                }
            }
            else if (block is FlowLineBreak)
            {
                items.Add(new Item { kind = KIND_BREAK, block = block });
            }
            else if (block is ListItemMark)
            {
                items.Add(new Item { kind = KIND_MARK, block = block });
            }
            else if (block is FlowImage)
            {
                items.Add(new Item { kind = KIND_IMAGE, block = block });
            }
            else if (block is TableObject)
            {
                items.Add(new Item { kind = KIND_TABLE, block = block });
            }
        }
    }

    /// <summary>
    /// The words of a text, each with the blanks after it; a CJK character is a word of its own
    /// unless flag 4 of xMMbQ is set.
    /// </summary>
    private OZList<string> SplitWords(string text)
    {
        OZList<string> words = new OZList<string>();
        bool cjkBreaks = (xMMbQ & 4) == 0;
        int start = 0;
        for (int k = 0; k < text.Length; k++)
        {
            char c = text[k];
            bool blank = c == ' ' || c == '\t';
            bool cjk = cjkBreaks && c >= 0x2E80;
            if (cjk && k > start)
            {
                words.Add(text.Substring(start, k - start));
                start = k;
            }
            bool endsWord = k + 1 >= text.Length
                || (blank && text[k + 1] != ' ' && text[k + 1] != '\t')
                || cjk;
            if (endsWord)
            {
                words.Add(text.Substring(start, k + 1 - start));
                start = k + 1;
            }
        }
        return words;
    }
}
