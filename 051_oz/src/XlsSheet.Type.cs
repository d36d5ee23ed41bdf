using NPOI.HSSF.Record;
using OZWPFViewer;
using OZWPFViewer_Lib;

/// <summary>
/// One sheet of an XLS workbook: its name and BOUNDSHEET position, its cells (keyed by the packed
/// row/column value), row heights, the settings its sheet records carry (options, calculation,
/// GUTS, default sizes, zoom, frozen panes), its page setup, column formats, merged cells, data
/// validations, notes, shapes and pictures. XFqbq works out the used range and the rows before the
/// writer asks for them; StreamWriteCells and StreamWriteMergedCells write the cell and
/// MERGEDCELLS records.
/// </summary>
internal class XlsSheet : zloZ
{
    private const int RECORD_NUMBER = 0x203;
    private const int RECORD_LABEL = 0x204;
    private const int RECORD_BLANK = 0x201;
    private const int RECORD_BOOLERR = 0x205;
    private const int RECORD_FORMULA = 0x6;
    private const int RECORD_MERGEDCELLS = 0xE5;
    /// <summary>The most ranges one MERGEDCELLS record holds.</summary>
    private const int MERGED_PER_RECORD = 1026;
    /// <summary>The row height of a row with no height of its own (twips, with the default flag).</summary>
    private const int DEFAULT_ROW_HEIGHT = 255;
    /// <summary>The cell format of a row with no format of its own.</summary>
    private const int DEFAULT_ROW_FORMAT = 15;

    private byte[] name;
    private int boundSheetFilePos;
    private int options = 1 | 2 | 128;
    private int calcCount = 100;
    private double delta = 0.001;
    private int gridSet = 1;
    private int rowGutter;
    private int colGutter;
    private int rowLevels;
    private int colLevels;
    private int defaultRowHeight;
    private int sheetBoolOptions = 1;
    private int defaultColWidth;
    private int zoom = 100;
    private int pageBreakZoom;
    private int frozenCols;
    private int frozenRows;

    private readonly TCellList cells = new TCellList();
    private readonly IntMap<int> rowHeights = new IntMap<int>();
    private readonly OZList<int[]> rows = new OZList<int[]>();
    private int firstRow, lastRow = -1, firstCol, lastCol = -1;

    private readonly XlsPageSetup pageSetup;
    private readonly XlsColumnFormatCollection columnFormats = new XlsColumnFormatCollection();
    private readonly XlsMergedCellCollection mergedCells;
    private readonly zpoZ validations;
    private readonly XlsNoteCollection notes;
    private readonly XlsShapes shapes;
    private readonly XlsSheetPictures pictures;
    private readonly zkoZ charts = new zkoZ();
    private readonly zkoZ controls = new zkoZ();

    public XlsSheet(XlsSheetCollection collection) : base(collection)
    {
        name = zyuZ.StringToMBString("Sheet" + (getIndex() + 1));
        pageSetup = new XlsPageSetup(this);
        mergedCells = new XlsMergedCellCollection(this);
        validations = new zpoZ(this, null);
        notes = new XlsNoteCollection(this);
        shapes = new XlsShapes(this);
        pictures = new XlsSheetPictures(this, collection.getOwner() == null ? null : collection.getOwner().getPictures());
    }

    /// <summary>The sheet name in the system code page.</summary>
    public byte[] getName() { return name; }
    public void setName(byte[] value) { name = value ?? new byte[0]; }
    /// <summary>The name as the BOUNDSHEET record takes it: a flag byte, then the characters.</summary>
    public byte[] XMxbq() { return z3pZ.ToMultibyte1bHeader(name); }

    public void setBOUNDSHEETFilePos(int value) { boundSheetFilePos = value; }
    /// <summary>Where the sheet's BOUNDSHEET record keeps the start of the sheet.</summary>
    public int Xpubq() { return boundSheetFilePos; }

    /// <summary>
    /// Options: 1 gridlines, 2 row and column headings, 8 R1C1 references, 16 iteration, 32
    /// formulas shown, 64 frozen panes, 128 zero values shown.
    /// </summary>
    public int XWkbq() { return options; }
    public void setOptions(int value) { options = value; }
    /// <summary>The most iterations of a calculation.</summary>
    public int Xoxbq() { return calcCount; }
    /// <summary>The largest change of an iteration.</summary>
    public double XAxbq() { return delta; }
    /// <summary>The GRIDSET value.</summary>
    public int XFxbq() { return gridSet; }
    /// <summary>The GUTS values: row gutter, column gutter, row levels, column levels.</summary>
    public int XPxbq() { return rowGutter; }
    public int Xuxbq() { return colGutter; }
    public int XRxbq() { return rowLevels; }
    public int Xvxbq() { return colLevels; }
    /// <summary>The default row height in twips, 0 when not set.</summary>
    public int Xzxbq() { return defaultRowHeight; }
    public void setDefaultRowHeight(int value) { defaultRowHeight = value; }
    /// <summary>The WSBOOL options (1: automatic page breaks shown).</summary>
    public int XVxbq() { return sheetBoolOptions; }
    /// <summary>The default column width in characters, 0 when not set.</summary>
    public int Xxxbq() { return defaultColWidth; }
    public void setDefaultColWidth(int value) { defaultColWidth = value; }
    /// <summary>The zoom in percent.</summary>
    public int XWxbq() { return zoom; }
    public void setZoom(int value) { zoom = value; }
    /// <summary>The page break preview zoom in percent, 0 for the default.</summary>
    public int XXxbq() { return pageBreakZoom; }
    /// <summary>The frozen columns and rows.</summary>
    public int XCxbq() { return frozenCols; }
    public int XDxbq() { return frozenRows; }
    public void setFrozen(int cols, int rows)
    {
        frozenCols = cols;
        frozenRows = rows;
    }

    /// <summary>The used range (from XFqbq): first row, last row, first column, last column; the
    /// last row and column are -1 for an empty sheet.</summary>
    public int XMqbq() { return firstRow; }
    public int XOqbq() { return lastRow; }
    public int XNqbq() { return firstCol; }
    public int XPqbq() { return lastCol; }

    public XlsPageSetup XLxbq() { return pageSetup; }
    public XlsColumnFormatCollection Xwxbq() { return columnFormats; }
    public XlsMergedCellCollection XJxbq() { return mergedCells; }
    public zpoZ XUxbq() { return validations; }
    public XlsNoteCollection XTxbq() { return notes; }
    public XlsShapes XSxbq() { return shapes; }
    public XlsSheetPictures XKxbq() { return pictures; }
    /// <summary>The sheet's charts and form controls in the drawing layer.</summary>
    public zkoZ XBxbq() { return charts; }
    public zkoZ Xtxbq() { return controls; }

    public TCellList getCells() { return cells; }

    public void setRowHeight(int row, int height) { rowHeights.put(row, height); }

    /// <summary>
    /// The height of row in twips; the default height for a row with none of its own.
    /// </summary>
    public int getRowHeight(int row)
    {
        int height;
        return rowHeights.TryGetValue(row, out height) ? height : DEFAULT_ROW_HEIGHT;
    }

    /// <summary>
    /// Sets or clears the fit-to-page flag (256) of the sheet's WSBOOL options.
    /// </summary>
    public void setFitToPage(bool value)
    {
        sheetBoolOptions = value ? sheetBoolOptions | 256 : sheetBoolOptions & ~256;
    }

    /// <summary>
    /// Drops the cells, the row heights and the sheet objects.
    /// </summary>
    public void ClearData()
    {
        cells.Clear();
        rowHeights.Clear();
        rows.Clear();
        mergedCells.Clear();
        validations.Clear();
        notes.Clear();
        shapes.Clear();
        pictures.Clear();
        firstRow = firstCol = 0;
        lastRow = lastCol = -1;
    }

    /// <summary>
    /// Takes the row heights of source.
    /// </summary>
    public void CopyRows(XlsSheet source)
    {
        rowHeights.Clear();
        foreach (int row in source.rowHeights.Keys)
        {
            rowHeights.put(row, source.rowHeights.get(row));
        }
    }

    /// <summary>
    /// The number in the cell at col, row; 0 for an empty cell or one holding text.
    /// </summary>
    public double getAsFloat(int col, int row)
    {
        TCell cell = cells.getCells2(col, row);
        if (cell is TNumberCell) return ((TNumberCell)cell).getValue();
        if (cell is TIntegerCell) return ((TIntegerCell)cell).getValue();
        if (cell is TRkNumberCell) return RkToDouble(((TRkNumberCell)cell).getValue());
        if (cell is TDateTimeCell) return ((TDateTimeCell)cell).getValue();
        if (cell is TLabelCell) return ((TLabelCell)cell).getNumberValue();
        if (cell is TNumberStrStringCell) return ((TNumberStrStringCell)cell).getNumberValue();
        return 0;
    }

    /// <summary>
    /// Works out the used range and the rows that hold cells or a height of their own, in row
    /// order; the writer calls it before the sheet's records.
    /// </summary>
    public void XFqbq()
    {
        rows.Clear();
        IntMap<int[]> byRow = new IntMap<int[]>();
        foreach (int rc in cells.getList().Keys)
        {
            int row = rc >> 8;
            int col = rc & 0xff;
            int[] span;
            if (!byRow.TryGetValue(row, out span))
            {
                byRow.put(row, new int[] { col, col });
            }
            else
            {
                span[0] = System.Math.Min(span[0], col);
                span[1] = System.Math.Max(span[1], col);
            }
        }
        foreach (int row in rowHeights.Keys)
        {
            if (!byRow.ContainsKey(row))
            {
                byRow.put(row, new int[] { 0, -1 });
            }
        }
        System.Collections.Generic.List<int> order = new System.Collections.Generic.List<int>(byRow.Keys);
        order.Sort();
        foreach (int row in order)
        {
            int[] span = byRow.get(row);
            int height;
            bool custom = rowHeights.TryGetValue(row, out height);
            rows.Add(new int[] { row, span[0], span[1] + 1, custom ? height : DEFAULT_ROW_HEIGHT, custom ? 0x140 : 0x100 });
        }

        cells.CalcDimensions();
        if (cells.getList().Count == 0)
        {
            firstRow = firstCol = 0;
            lastRow = lastCol = -1;
        }
        else
        {
            firstRow = cells.getMinRow();
            lastRow = cells.getMaxRow();
            firstCol = cells.getMinCol();
            lastCol = cells.getMaxCol();
        }
    }

    /// <summary>
    /// The number of rows XFqbq found.
    /// </summary>
    public int X2xbq() { return rows.GetCount(); }

    /// <summary>
    /// Fills row with the index-th row XFqbq found.
    /// </summary>
    public void GetROW(int index, zEqZ row)
    {
        int[] r = rows.GetAt(index);
        row.xb7bQ = r[0];
        row.xgtcQ = r[1];
        row.xhtcQ = r[2];
        row.xDscQ = r[3];
        row.xZ9bQ = r[4];
        row.x3scQ = DEFAULT_ROW_FORMAT;
    }

    /// <summary>
    /// Writes a record for each cell, in row and column order: numbers as NUMBER, text as LABEL,
    /// blanks as BLANK, booleans and errors as BOOLERR, formulas with their last value as
    /// FORMULA.
    /// </summary>
    public void StreamWriteCells(int version, XlsStream writer)
    {
        System.Collections.Generic.List<int> keys = new System.Collections.Generic.List<int>(cells.getList().Keys);
        keys.Sort();
        foreach (int rc in keys)
        {
            TCell cell = cells.getCells(rc);
            if (cell == null)
            {
                continue;
            }
            int row = rc >> 8;
            int col = rc & 0xff;
            int xf = cell.getFormatIndex();
            if (cell is TLabelCell)
            {
                TLabelCell formula = (TLabelCell)cell;
                writer.WriteHeader(RECORD_FORMULA, 22 + formula.getFormulaTextSize());
                WriteCellHead(writer, row, col, xf);
                writer.recordDouble(formula.getNumberValue());
                writer.recordWord(0);
                writer.recordUInt(0);
                writer.recordWord(formula.getFormulaTextSize());
                writer.Write(formula.getFormulaText(), 0, formula.getFormulaTextSize());
            }
            else if (cell is TStrStringCell && !(cell is TBoolErrStringCell) && !(cell is TErrorStringCell))
            {
                TStrStringCell text = (TStrStringCell)cell;
                byte[] bytes = new byte[text.getSize()];
                System.Array.Copy(text.getStringValue(), bytes, bytes.Length);
                byte[] unicode = z3pZ.ToMultibyte1bHeader(bytes);
                // A record holds at most 8224 bytes: a longer text goes on in CONTINUE records,
                // each opening with the text's option byte, and no character is split.
                int part = System.Math.Min(unicode.Length, 8215);
                writer.WriteHeader(RECORD_LABEL, 6 + 2 + part);
                WriteCellHead(writer, row, col, xf);
                writer.recordWord(unicode[0] == 1 ? (unicode.Length - 1) / 2 : unicode.Length - 1);
                writer.Write(unicode, 0, part);
                for (int at = part; at < unicode.Length; at += part)
                {
                    part = System.Math.Min(unicode.Length - at, 8222);
                    writer.WriteHeader(XlsConstants.x5ecQ, 1 + part);
                    writer.recordByte(unicode[0]);
                    writer.Write(unicode, at, part);
                }
            }
            else if (cell is TBooleanCell || cell is TBoolErrStringCell)
            {
                bool value = cell is TBooleanCell ? ((TBooleanCell)cell).getValue() : ((TBoolErrStringCell)cell).getBooleanValue();
                writer.WriteHeader(RECORD_BOOLERR, 8);
                WriteCellHead(writer, row, col, xf);
                writer.recordByte(value ? 1 : 0);
                writer.recordByte(0);
            }
            else if (cell is TErrorStringCell)
            {
                writer.WriteHeader(RECORD_BOOLERR, 8);
                WriteCellHead(writer, row, col, xf);
                writer.recordByte(((TErrorStringCell)cell).getErrorValue());
                writer.recordByte(1);
            }
            else if (cell is TBlankCell)
            {
                writer.WriteHeader(RECORD_BLANK, 6);
                WriteCellHead(writer, row, col, xf);
            }
            else
            {
                writer.WriteHeader(RECORD_NUMBER, 14);
                WriteCellHead(writer, row, col, xf);
                writer.recordDouble(getAsFloat(col, row));
            }
        }
    }

    /// <summary>
    /// The sheet keeps no hyperlinks of its own, so it writes no HLINK records.
    /// </summary>
    public void StreamWriteHyperlinks(int version, XlsStream writer)
    {
    }

    /// <summary>
    /// Writes the merged ranges, at most 1026 in a MERGEDCELLS record: first row, last row, first
    /// column, last column each.
    /// </summary>
    public void StreamWriteMergedCells(int version, XlsStream writer)
    {
        int count = mergedCells.getCount();
        for (int start = 0; start < count; start += MERGED_PER_RECORD)
        {
            int n = System.Math.Min(MERGED_PER_RECORD, count - start);
            writer.WriteHeader(RECORD_MERGEDCELLS, 2 + n * 8);
            writer.recordWord(n);
            for (int i = start; i < start + n; i++)
            {
                XlsMergedCell range = mergedCells.getItems(i);
                writer.recordWord(range.X4qbq());
                writer.recordWord(range.X6qbq() - 1);
                writer.recordWord(range.XYqbq());
                writer.recordWord(range.X1qbq() - 1);
            }
        }
    }

    private static void WriteCellHead(XlsStream writer, int row, int col, int xf)
    {
        writer.recordWord(row);
        writer.recordWord(col);
        writer.recordWord(xf);
    }

    /// <summary>
    /// The value of an RK number: bit 1 set for an integer in the upper 30 bits, else the upper
    /// 30 bits of a double; bit 0 set for a value divided by 100.
    /// </summary>
    private static double RkToDouble(int rk)
    {
        double value;
        if ((rk & 2) != 0)
        {
            value = rk >> 2;
        }
        else
        {
            value = System.BitConverter.Int64BitsToDouble(((long)(rk & ~3)) << 32);
        }
        return (rk & 1) != 0 ? value / 100 : value;
    }
}
