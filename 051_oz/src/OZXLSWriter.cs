using System;
using System.Collections;
using NPOI.HSSF.Record;
using OZWPFViewer;
using OZWPFViewer_Lib;

/// <summary>
/// The spreadsheet writer for the binary (.xls) format: it fills an XlsBook (sheets, cells, cell
/// formats, fonts, print settings, merged ranges, pictures and shapes) and saves it through the
/// book's BIFF writer. Like the XLSX writer it works on a current sheet, cell format, font,
/// picture and shape, chosen by AddSheet/AddCellFormat/AddFont/... or the SetWork* methods.
/// Colours come in as RGB values; cells and fonts keep them as palette indices, pictures and
/// shapes as they are. Rows, columns and format indices are zero-based.
/// </summary>
internal class OZXLSWriter : IExcelWriter
{
    /// <summary>
    /// The workbook's own formats follow the 21 default formats the writer puts first, so a cell
    /// refers to format i as i + 21 while the defaults are written.
    /// </summary>
    private const int DEFAULT_FORMAT_COUNT = 21;

    private XlsBook book = new XlsBook();
    private string fileName = "";
    private int maxCellFormat = 4000;
    private int defaultFontIndex;
    private bool disposed;

    public void Dispose()
    {
        if (!disposed)
        {
            Close();
            disposed = true;
        }
    }

    public void Open(string FileName)
    {
        fileName = FileName;
    }

    public void Close()
    {
        book.Clear();
    }

    public void Save(Hashtable pMemExportFileMap)
    {
        book.setFilename(fileName);
        book.Write(pMemExportFileMap);
    }

    public void Clear()
    {
        book.Clear();
    }

    public void ClearCells()
    {
        book.ClearCells();
    }

    public void ClearData()
    {
        Sheet().ClearData();
    }

    public void CopyCells(int SrcSheet, int Col1, int Row1, int Col2, int Row2, int DestSheet, int DestCol, int DestRow, bool AdjustCells, bool LockStartRow)
    {
        book.CopyCells(SrcSheet, Col1, Row1, Col2, Row2, DestSheet, DestCol, DestRow, AdjustCells, LockStartRow);
    }

    public void MoveCells(int SrcSheet, int Col1, int Row1, int Col2, int Row2, int DestSheet, int DestCol, int DestRow, bool AdjustCells, bool LockStartRow)
    {
        book.MoveCells(SrcSheet, Col1, Row1, Col2, Row2, DestSheet, DestCol, DestRow, AdjustCells, LockStartRow);
    }

    public void CopySheet(int SrcSheet, int DestSheet)
    {
        book.CopySheet(SrcSheet, DestSheet);
    }

    public bool GetBackup() { return book.getBackup(); }
    public void SetBackup(bool bNewValue) { book.setBackup(bNewValue); }
    public bool GetBookProtect() { return book.getBookProtected(); }
    public void SetBookProtect(bool bNewValue) { book.setBookProtected(bNewValue); }
    public string GetFileName() { return fileName; }
    public void SetFileName(string lpszNewValue) { fileName = lpszNewValue; }
    public bool GetShowFormulas() { return book.getShowFormulas(); }
    public void SetShowFormulas(bool bNewValue) { book.setShowFormulas(bNewValue); }
    public void SetVersion(int nNewValue) { book.setVersion(nNewValue); }
    public bool IsXLSX() { return false; }

    // Sheets ---------------------------------------------------------------------------------

    private XlsSheet Sheet()
    {
        return book.getCurrentSheetItem();
    }

    private XlsPageSetup PageSetup()
    {
        return Sheet().XLxbq();
    }

    /// <summary>
    /// Adds a sheet named SheetName and makes it the current one.
    /// </summary>
    public int AddSheet(string SheetName)
    {
        XlsSheet sheet = book.getSheets().Add();
        sheet.setName(zyuZ.StringToMBString(SheetName));
        book.setCurrentSheet(sheet.getIndex());
        return sheet.getIndex();
    }

    public int GetWorkSheet() { return book.getCurrentSheet(); }
    public void SetWorkSheet(int nNewValue) { book.setCurrentSheet(nNewValue); }

    public void SetSheetName(string lpszNewValue)
    {
        Sheet().setName(zyuZ.StringToMBString(lpszNewValue));
    }

    private bool GetSheetOption(int flag)
    {
        return (Sheet().XWkbq() & flag) != 0;
    }

    private void SetSheetOption(int flag, bool value)
    {
        int options = Sheet().XWkbq();
        Sheet().setOptions(value ? options | flag : options & ~flag);
    }

    // The sheet's option flags: 1 grid lines, 2 row and column headings, 8 R1C1 references.
    public bool GetGridLines() { return GetSheetOption(1); }
    public void SetGridLines(bool bNewValue) { SetSheetOption(1, bNewValue); }
    public bool GetRowColHeadings() { return GetSheetOption(2); }
    public void SetRowColHeadings(bool bNewValue) { SetSheetOption(2, bNewValue); }
    public bool GetR1C1Mode() { return GetSheetOption(8); }
    public void SetR1C1Mode(bool bNewValue) { SetSheetOption(8, bNewValue); }

    /// <summary>
    /// Row heights are in twips (1/20 point).
    /// </summary>
    public int GetRowHeight(int Row) { return Sheet().getRowHeight(Row); }
    public void SetRowHeight(int Row, int nNewValue) { Sheet().setRowHeight(Row, nNewValue); }

    /// <summary>
    /// Column widths are in 1/256 of a character.
    /// </summary>
    public int GetColWidth(int Col)
    {
        return Sheet().Xwxbq().ColWidth(Col);
    }

    public void SetColWidth(int Col, int nNewValue)
    {
        XlsColumnFormat column = Sheet().Xwxbq().ByColumn(Col);
        if (column == null)
        {
            column = Sheet().Xwxbq().Add(Col, Col, 0);
        }
        column.setWidth(nNewValue);
    }

    /// <summary>
    /// Col2 and Row2 are the last column and row of the range.
    /// </summary>
    public void MergeCells(int Col1, int Row1, int Col2, int Row2)
    {
        XlsMergedCell range = new XlsMergedCell(null);
        range.setCol1(Col1);
        range.setRow1(Row1);
        range.setCol2(Col2 + 1);
        range.setRow2(Row2 + 1);
        Sheet().XJxbq().Add(range);
    }

    public void SetZoomScale(int nZoom) { Sheet().setZoom(nZoom); }
    public long GetZoomScale() { return Sheet().XWxbq(); }

    public void SetFreezePanesRow(int rows) { Sheet().setFrozen(Sheet().XCxbq(), rows); }
    public long GetFreezePanesRow() { return Sheet().XDxbq(); }

    /// <summary>
    /// cols is a column name ("C" freezes the columns A and B); an empty name unfreezes them.
    /// </summary>
    public void SetFreezePanesColumn(string cols)
    {
        int count = 0;
        if (cols != null)
        {
            foreach (char c in cols.Trim().ToUpperInvariant())
            {
                if (c < 'A' || c > 'Z')
                {
                    break;
                }
                count = count * 26 + (c - 'A' + 1);
            }
        }
        Sheet().setFrozen(count > 0 ? count - 1 : 0, Sheet().XDxbq());
    }

    public string GetFreezePanesColumn()
    {
        int count = Sheet().XCxbq();
        if (count <= 0)
        {
            return "";
        }
        string name = "";
        for (int n = count + 1; n > 0; n = (n - 1) / 26)
        {
            name = (char)('A' + (n - 1) % 26) + name;
        }
        return name;
    }

    // Page setup -------------------------------------------------------------------------------

    public int GetPaperSize() { return PageSetup().XNvbq(); }
    public void SetPaperSize(int nNewValue) { PageSetup().setPaperSize(nNewValue); }
    public double GetHeaderMargin() { return PageSetup().XHvbq(); }
    public void SetHeaderMargin(double newValue) { PageSetup().setHeaderMargin(newValue); }
    public double GetFooterMargin() { return PageSetup().XFvbq(); }
    public void SetFooterMargin(double newValue) { PageSetup().setFooterMargin(newValue); }

    /// <summary>
    /// Direction is 1 left, 2 top, 4 right or 8 bottom; 65535 reads the left margin and sets all
    /// four.
    /// </summary>
    public double GetMargin(int Direction)
    {
        switch (Direction)
        {
            case 2: return PageSetup().XMvbq();
            case 4: return PageSetup().XLvbq();
            case 8: return PageSetup().XJvbq();
            default: return PageSetup().XKvbq();
        }
    }

    public void SetMargin(int Direction, double newValue)
    {
        if (Direction == 1 || Direction == 65535)
        {
            PageSetup().setMarginLeft(newValue);
        }
        if (Direction == 2 || Direction == 65535)
        {
            PageSetup().setMarginTop(newValue);
        }
        if (Direction == 4 || Direction == 65535)
        {
            PageSetup().setMarginRight(newValue);
        }
        if (Direction == 8 || Direction == 65535)
        {
            PageSetup().setMarginBottom(newValue);
        }
    }

    public string GetHeader() { return zyuZ.MBStringToString(PageSetup().XGvbq()); }
    public void SetHeader(string lpszNewValue) { PageSetup().setHeader(zyuZ.StringToMBString(lpszNewValue)); }
    public string GetFooter() { return zyuZ.MBStringToString(PageSetup().XEvbq()); }
    public void SetFooter(string lpszNewValue) { PageSetup().setFooter(zyuZ.StringToMBString(lpszNewValue)); }

    private void SetPrintOption(int flag, bool value)
    {
        int options = PageSetup().XWkbq();
        PageSetup().setOptions(value ? options | flag : options & ~flag);
    }

    // The page setup's flags: 1 pages across then down, 2 portrait.
    public void SetLandscape(bool Value) { SetPrintOption(2, !Value); }
    public void SetOverThenDown(bool Value) { SetPrintOption(1, Value); }

    /// <summary>
    /// strRange is the first and last row repeated on each printed page ("first:last"); false when
    /// the page setup rejects it.
    /// </summary>
    public bool SetExcelSheetPrintTitleRows(string strRange)
    {
        try
        {
            PageSetup().setRowsOnEachPage(strRange);
            return true;
        }
        catch (OZReportException)
        {
            return false;
        }
    }

    /// <summary>
    /// strRange is the first and last column repeated on each printed page ("first:last"); false
    /// when the page setup rejects it.
    /// </summary>
    public bool SetExcelSheetPrintTitleColumns(string strRange)
    {
        try
        {
            PageSetup().setColsOnEachPage(strRange);
            return true;
        }
        catch (OZReportException)
        {
            return false;
        }
    }

    public void SetFitToPage(bool Value) { Sheet().setFitToPage(Value); }
    public void SetFitWidth(int Value) { PageSetup().setFitWidth(Value); }
    public void SetFitHeight(int Value) { PageSetup().setFitHeight(Value); }

    /// <summary>
    /// Starts a new printed page at row nRow.
    /// </summary>
    public void SetHorizPagebreak(int nRow)
    {
        XlsPageBreak pageBreak = PageSetup().XIvbq().Add();
        pageBreak.xg5bQ = nRow - 1;
        pageBreak.xh5bQ = -1;
        pageBreak.xi5bQ = 254;
    }

    public void SetUseDefaultColorPalette(bool bUseDefaultColorPalette)
    {
        book.SetUseDefaultColorPalette(bUseDefaultColorPalette);
    }

    /// <summary>
    /// The binary writer stores no encryption, so a password to open the file is not applied.
    /// </summary>
    public bool SetWorkbookOpenPassword(string strPassword)
    {
        return false;
    }

    /// <summary>
    /// The binary writer stores no password hash, so a password to write the file is not applied.
    /// </summary>
    public bool SetWorkbookWritePassword(string strPassword, string strUserName)
    {
        return false;
    }

    // Cells ------------------------------------------------------------------------------------

    private int CellFormatIndex(int FormatIndex)
    {
        return book.getWriteDefaultData() ? FormatIndex + DEFAULT_FORMAT_COUNT : FormatIndex;
    }

    private void PutCell(int Col, int Row, TCell cell)
    {
        Sheet().getCells().setCells(z3pZ.ColRowToRC(Col, Row), cell);
    }

    public void WriteNumber(int Col, int Row, int FormatIndex, double Value)
    {
        PutCell(Col, Row, new TNumberCell(z3pZ.ColRowToRC(Col, Row), CellFormatIndex(FormatIndex), Value));
    }

    public void WriteString(int Col, int Row, int FormatIndex, string Value)
    {
        byte[] text = zyuZ.StringToMBString(Value);
        PutCell(Col, Row, new TStrStringCell(z3pZ.ColRowToRC(Col, Row), CellFormatIndex(FormatIndex), text, text.Length));
    }

    public void WriteBlank(int Col, int Row, int FormatIndex)
    {
        PutCell(Col, Row, new TBlankCell(z3pZ.ColRowToRC(Col, Row), CellFormatIndex(FormatIndex)));
    }

    /// <summary>
    /// The sheet keeps no hyperlinks, so the link's text is written as a plain string.
    /// </summary>
    public void WriteHyperlink(int Col, int Row, int FormatIndex, string Text, string URL)
    {
        WriteString(Col, Row, FormatIndex, Text);
    }

    /// <summary>
    /// Cells hold values only, so there is nothing to recalculate.
    /// </summary>
    public void Calculate(int Col, int Row)
    {
    }

    public void DeleteCell(int Col, int Row)
    {
        Sheet().getCells().Delete(z3pZ.ColRowToRC(Col, Row));
    }

    public void DeleteCells(int Col1, int Row1, int Col2, int Row2)
    {
        for (int row = Row1; row <= Row2; row++)
        {
            for (int col = Col1; col <= Col2; col++)
            {
                DeleteCell(col, row);
            }
        }
    }

    // Cell formats -----------------------------------------------------------------------------

    private XlsFormat Format()
    {
        return book.getCurrentFormat();
    }

    /// <summary>
    /// Adds a cell format and makes it the current one; -1 once GetMaxCellFormat formats exist.
    /// </summary>
    public int AddCellFormat()
    {
        if (book.getFormats().getCount() >= maxCellFormat)
        {
            return -1;
        }
        XlsFormat format = book.getFormats().Add();
        book.setCurrentCell(format.getIndex());
        return format.getIndex();
    }

    public int GetWorkCell() { return book.getCurrentCell(); }
    public void SetWorkCell(int nNewValue) { book.setCurrentCell(nNewValue); }

    /// <summary>
    /// Every added format is an object of its own, so an existing index can be used as it is.
    /// </summary>
    public int FindCellFormat(int Index)
    {
        return Index;
    }

    public int GetMaxCellFormat() { return maxCellFormat; }
    public void SetMaxCellFormat(int nNewValue) { maxCellFormat = nNewValue; }

    /// <summary>
    /// Dir is 1 left, 2 top, 4 right, 8 bottom or 16 diagonal; 65535 sets the four sides and reads
    /// the left one.
    /// </summary>
    public int GetCellBorderColor(int Dir)
    {
        switch (Dir)
        {
            case 2: return book.XColorToTColor(Format().XWrbq());
            case 4: return book.XColorToTColor(Format().XSrbq());
            case 8: return book.XColorToTColor(Format().XErbq());
            case 16: return book.XColorToTColor(Format().XIrbq());
            default: return book.XColorToTColor(Format().XOrbq());
        }
    }

    public void SetCellBorderColor(int Dir, int nNewValue)
    {
        int color = book.ColorToXColor(nNewValue);
        if (Dir == 1 || Dir == 65535)
        {
            Format().setBorderLeftColor(color);
        }
        if (Dir == 2 || Dir == 65535)
        {
            Format().setBorderTopColor(color);
        }
        if (Dir == 4 || Dir == 65535)
        {
            Format().setBorderRightColor(color);
        }
        if (Dir == 8 || Dir == 65535)
        {
            Format().setBorderBottomColor(color);
        }
        if (Dir == 16)
        {
            Format().setBorderDiagColor(color);
        }
    }

    public int GetCellBorderStyle(int Dir)
    {
        switch (Dir)
        {
            case 2: return Format().XYrbq();
            case 4: return Format().XUrbq();
            case 8: return Format().XGrbq();
            case 16: return Format().XMrbq();
            default: return Format().XQrbq();
        }
    }

    public void SetCellBorderStyle(int Dir, int nNewValue)
    {
        if (Dir == 1 || Dir == 65535)
        {
            Format().setBorderLeftStyle(nNewValue);
        }
        if (Dir == 2 || Dir == 65535)
        {
            Format().setBorderTopStyle(nNewValue);
        }
        if (Dir == 4 || Dir == 65535)
        {
            Format().setBorderRightStyle(nNewValue);
        }
        if (Dir == 8 || Dir == 65535)
        {
            Format().setBorderBottomStyle(nNewValue);
        }
        if (Dir == 16)
        {
            Format().setBorderDiagStyle(nNewValue);
        }
    }

    public int GetCellBorderDiagLines() { return Format().XKrbq(); }
    public void SetCellBorderDiagLines(int nNewValue) { Format().setBorderDiagLines(nNewValue); }
    public int GetCellVertAlignment() { return Format().Xlsbq(); }
    public void SetCellVertAlignment(int nNewValue) { Format().setVertAlignment(nNewValue); }
    public int GetCellHorizAlignment() { return Format().Xbsbq(); }
    public void SetCellHorizAlignment(int nNewValue) { Format().setHorizAlignment(nNewValue); }

    // The format options: 1 wrap text, 2 shrink to fit.
    public bool GetWrapText() { return (Format().X9rbq() & 1) != 0; }
    public void SetWrapText(bool bNewValue) { Format().setFormatOptions(bNewValue ? 1 : 0); }
    public bool GetShrinkToFit() { return (Format().X9rbq() & 2) != 0; }

    /// <summary>
    /// The shrink flag is set together with the wrap flag already there, and only while it is
    /// off.
    /// </summary>
    public void SetShrinkToFit(bool bNewValue)
    {
        if (bNewValue && !GetShrinkToFit())
        {
            Format().setFormatOptions((Format().X9rbq() & 1) | 2);
        }
    }

    public int GetCellFontIndex() { return Format().X7rbq(); }
    public void SetCellFontIndex(int nNewValue) { Format().setFontIndex(nNewValue); }
    public int GetCellFillPattern() { return Format().X5rbq(); }
    public void SetCellFillPattern(int nNewValue) { Format().setFillPatternPattern(nNewValue); }
    public int GetCellFillForeColor() { return book.XColorToTColor(Format().X3rbq()); }
    public void SetCellFillForeColor(int nNewValue) { Format().setFillPatternForeColor(book.ColorToXColor(nNewValue)); }
    public int GetCellFillBackColor() { return book.XColorToTColor(Format().X1rbq()); }
    public void SetCellFillBackColor(int nNewValue) { Format().setFillPatternBackColor(book.ColorToXColor(nNewValue)); }
    public string GetNumberFormat() { return Format().Xgsbq(); }
    public void SetNumberFormat(string lpszNewValue) { Format().setNumberFormat(lpszNewValue); }
    public int GetIndent() { return Format().Xdsbq(); }
    public void SetIndent(int nNewValue) { Format().setIndent(nNewValue); }
    public int GetRotation() { return Format().Xksbq(); }
    public void SetRotation(int nNewValue) { Format().setRotation(nNewValue); }

    // Fonts ------------------------------------------------------------------------------------

    private XlsFont Font()
    {
        return book.getCurrentFontItem();
    }

    /// <summary>
    /// Adds a font (a copy of the default font) and makes it the current one.
    /// </summary>
    public int AddFont()
    {
        XlsFont font = book.getFonts().Add();
        if (font.getIndex() > defaultFontIndex)
        {
            font.Assign(book.getFonts().getItems(defaultFontIndex));
        }
        book.setCurrentFont(font.getIndex());
        return font.getIndex();
    }

    public int GetWorkFont() { return book.getCurrentFont(); }
    public void SetWorkFont(int nNewValue) { book.setCurrentFont(nNewValue); }

    public void SetDefaultFontIndex(int Index)
    {
        if (Index < book.getFonts().getCount())
        {
            defaultFontIndex = Index;
        }
    }

    // The font style flags: 1 bold, 2 italic, 4 strike-out.
    private bool GetStyle(int flag)
    {
        return (Font().XiDq() & flag) != 0;
    }

    private void SetStyle(int flag, bool value)
    {
        int style = Font().XiDq();
        Font().setStyle(value ? style | flag : style & ~flag);
    }

    public string GetFontName() { return Font().getName(); }
    public void SetFontName(string lpszNewValue) { Font().setName(lpszNewValue); }
    public int GetFontColor() { return book.XColorToTColor(Font().XRBq()); }
    public void SetFontColor(int nNewValue) { Font().setColor(book.ColorToXColor(nNewValue)); }
    public bool GetBold() { return GetStyle(1); }
    public void SetBold(bool bNewValue) { SetStyle(1, bNewValue); }
    public bool GetItalic() { return GetStyle(2); }
    public void SetItalic(bool bNewValue) { SetStyle(2, bNewValue); }
    public bool GetStrikeOut() { return GetStyle(4); }
    public void SetStrikeOut(bool bNewValue) { SetStyle(4, bNewValue); }
    public int GetFontSize() { return Font().getSize(); }
    public void SetFontSize(int nNewValue) { Font().setSize(nNewValue); }
    public int GetCharset() { return Font().Xjbbq(); }
    public void SetCharset(int nNewValue) { Font().setCharset(nNewValue); }

    /// <summary>
    /// The index of a font with this name, size, colour, weight and slant; a new font when there
    /// is none.
    /// </summary>
    public int FindFont(string FontName, int Size, int Color, bool Bold, bool Italic)
    {
        int color = book.ColorToXColor(Color);
        int style = (Bold ? 1 : 0) | (Italic ? 2 : 0);
        XlsFontCollection fonts = book.getFonts();
        for (int i = 0; i < fonts.getCount(); i++)
        {
            // The font at index 4 is never written to the file.
            if (i == 4)
            {
                continue;
            }
            XlsFont font = fonts.getItems(i);
            if (zyuZ.CompareNoCase(font.getName(), FontName) == 0 && font.getSize() == Size && font.XRBq() == color && (font.XiDq() & 7) == style)
            {
                return i;
            }
        }
        int index = AddFont();
        SetFontName(FontName);
        SetFontSize(Size);
        Font().setColor(color);
        Font().setStyle(style);
        return index;
    }

    // Pictures ---------------------------------------------------------------------------------

    private XlsSheetPictures Pictures()
    {
        return Sheet().XKxbq();
    }

    private XlsSheetPicture Picture()
    {
        return Pictures().getItems(book.getCurrentPicture());
    }

    /// <summary>
    /// Stores the picture's bytes in the workbook once per file name and anchors it on the current
    /// sheet from (Col1, Row1) to (Col2, Row2); the new picture becomes the current one.
    /// </summary>
    public int AddPicture2(int Col1, int Row1, int Col2, int Row2, string FileName, byte[] picData)
    {
        XlsPictures store = book.getPictures();
        XlsPicture stored = store.PictureByFilename(FileName);
        if (stored == null)
        {
            stored = store.Add();
            stored.setFilename(FileName);
            if (picData != null)
            {
                stored.SetFromMemory(picData, picData.Length, stored.getPictType());
            }
        }
        XlsSheetPicture picture = Pictures().Add();
        picture.SetCol1(Col1);
        picture.SetRow1(Row1);
        picture.SetCol2(Col2);
        picture.SetRow2(Row2);
        picture.setPictureName(zyuZ.StringToMBString(FileName));
        book.setCurrentPicture(picture.getIndex());
        return picture.getIndex();
    }

    /// <summary>
    /// A sheet of the binary format has no background picture; the picture is not added (-1).
    /// </summary>
    public int AddBackgroundPicture(string FileName, byte[] picData)
    {
        return -1;
    }

    public int GetWorkPicture() { return book.getCurrentPicture(); }
    public void SetWorkPicture(int nNewValue) { book.setCurrentPicture(nNewValue); }
    public int GetPictureBorderColor() { return Picture().getLineColor(); }
    public void SetPictureBorderColor(int nNewValue) { Picture().setLineColor(nNewValue); }
    public void SetPictureCropFromLeft(int val) { Picture().setCropFromLeft(val); }
    public void SetPictureCropFromTop(int val) { Picture().setCropFromTop(val); }
    public void SetPictureCropFromRight(int val) { Picture().setCropFromRight(val); }
    public void SetPictureCropFromBottom(int val) { Picture().setCropFromBottom(val); }
    public long Picture_getTransparentColor() { return Picture().Picture_getTransparentColor(); }
    public void Picture_setTransparentColor(long nNewValue) { Picture().Picture_setTransparentColor((int)nNewValue); }
    public int GetPictureBoderStyle() { return Picture().getLineStyle(); }
    public void SetPictureBoderStyle(int nNewValue) { Picture().setLineStyle(nNewValue); }
    public int GetPictureBorderType() { return Picture().getLineType(); }
    public void SetPictureBorderType(int nNewValue) { Picture().setLineType(nNewValue); }
    public double GetPictureBoderWidth() { return Picture().getLineWidth(); }
    public void SetPictureBoderWidth(double newValue) { Picture().setLineWidth(newValue); }
    public bool GetPictureDrawBorder() { return Picture().getLine(); }
    public void SetPictureDrawBorder(bool bNewValue) { Picture().setLine(bNewValue); }

    // Shapes -----------------------------------------------------------------------------------

    private XlsShape Shape()
    {
        return Sheet().XSxbq().getItems(book.getCurrentShape());
    }

    /// <summary>
    /// Adds a shape of kind Shape on the current sheet from (Col1, Row1) to (Col2, Row2) and makes
    /// it the current one.
    /// </summary>
    public int AddShape(int Col1, int Row1, int Col2, int Row2, int Shape)
    {
        XlsShape shape = Sheet().XSxbq().Add();
        shape.SetCol1(Col1);
        shape.SetRow1(Row1);
        shape.SetCol2(Col2);
        shape.SetRow2(Row2);
        shape.setShape(Shape);
        book.setCurrentShape(shape.getIndex());
        return shape.getIndex();
    }

    public int GetWorkShape() { return book.getCurrentShape(); }
    public void SetWorkShape(int nNewValue) { book.setCurrentShape(nNewValue); }

    public void SetShapeOffset(int Col1Offset, int Row1Offset, int Col2Offset, int Row2Offset)
    {
        XlsShape shape = Shape();
        shape.SetCol1Offset(Col1Offset);
        shape.SetRow1Offset(Row1Offset);
        shape.SetCol2Offset(Col2Offset);
        shape.SetRow2Offset(Row2Offset);
    }

    public int GetShapeLineColor() { return Shape().getLineColor(); }
    public void SetShapeLineColor(int nNewValue) { Shape().setLineColor(nNewValue); }
    public int GetShapeLineStyle() { return Shape().getLineStyle(); }
    public void SetShapeLineStyle(int nNewValue) { Shape().setLineStyle(nNewValue); }
    public int GetShapeLineType() { return Shape().getLineType(); }
    public void SetShapeLineType(int nNewValue) { Shape().setLineType(nNewValue); }
    public double GetShapeLineWidth() { return Shape().getLineWidth(); }
    public void SetShapeLineWidth(double newValue) { Shape().setLineWidth(newValue); }
    public int GetShapeFillColor() { return Shape().getFillColor(); }
    public void SetShapeFillColor(int nNewValue) { Shape().setFillColor(nNewValue); }
    public int GetShapeFillStyle() { return Shape().getFillStyle(); }
    public void SetShapeFillStyle(int nNewValue) { Shape().setFillStyle(nNewValue); }
    public bool GetShapeFill() { return Shape().getFill(); }
    public void SetShapeFill(bool bNewValue) { Shape().setFill(bNewValue); }
    public bool GetShapeLine() { return Shape().getLine(); }
    public void SetShapeLine(bool bNewValue) { Shape().setLine(bNewValue); }
    public void SetShapeRoundAngle(int Angle) { Shape().setRoundAngle(Angle); }

    public void SetShapeStartArrow(int ArrowHead, int ArrowWidth, int ArrowLength)
    {
        Shape().setStartArrowEnd(ArrowHead);
        Shape().setStartArrowWidth(ArrowWidth);
        Shape().setStartArrowLength(ArrowLength);
    }

    public void SetShapeEndArrow(int ArrowHead, int ArrowWidth, int ArrowLength)
    {
        Shape().setEndArrowEnd(ArrowHead);
        Shape().setEndArrowWidth(ArrowWidth);
        Shape().setEndArrowLength(ArrowLength);
    }
}
