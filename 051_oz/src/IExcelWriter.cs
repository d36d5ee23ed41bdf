/*
 * Contract for building a spreadsheet workbook: open or name a file, add sheets, cell formats,
 * fonts, pictures and shapes, write cells, set page setup, protection, zoom and freeze panes, then
 * save or close. Creation methods such as AddSheet, AddCellFormat, AddFont, AddPicture2 and
 * AddShape return an int, and cell writes take a FormatIndex. Many format, font, picture and shape
 * setters take no index of their own; the interface also carries WorkSheet, WorkCell, WorkFont,
 * WorkPicture and WorkShape getters and setters. It extends IDisposable, so a caller can release
 * it with a using block.
 */
using System;
using System.Collections;

internal interface IExcelWriter : IDisposable
{
    void Open(string FileName);
    void Close();
    /// <summary>
    /// Save takes no file name; the name is given through Open or SetFileName.
    /// </summary>
    void Save(Hashtable pMemExportFileMap);
    void Clear();
    void ClearCells();
    /// <summary>
    /// Source is the block Col1,Row1 to Col2,Row2 on SrcSheet; the destination is a single
    /// DestCol,DestRow on DestSheet. MoveCells takes the same parameters in the same order.
    /// </summary>
    void CopyCells(int SrcSheet, int Col1, int Row1, int Col2, int Row2, int DestSheet, int DestCol, int DestRow, bool AdjustCells, bool LockStartRow);
    void MoveCells(int SrcSheet, int Col1, int Row1, int Col2, int Row2, int DestSheet, int DestCol, int DestRow, bool AdjustCells, bool LockStartRow);
    void CopySheet(int SrcSheet, int DestSheet);
    bool GetBackup();
    void SetBackup(bool bNewValue);
    bool GetBookProtect();
    void SetBookProtect(bool bNewValue);
    string GetFileName();
    void SetFileName(string lpszNewValue);
    bool GetShowFormulas();
    void SetShowFormulas(bool bNewValue);
    void SetVersion(int nNewValue);
    int AddSheet(string SheetName);
    int GetPaperSize();
    void SetPaperSize(int nNewValue);
    double GetHeaderMargin();
    void SetHeaderMargin(double newValue);
    double GetFooterMargin();
    void SetFooterMargin(double newValue);
    /// <summary>
    /// Page margins are read and written per Direction code, while header and footer margins have
    /// their own accessors.
    /// </summary>
    double GetMargin(int Direction);
    void SetMargin(int Direction, double newValue);
    string GetHeader();
    void SetHeader(string lpszNewValue);
    string GetFooter();
    void SetFooter(string lpszNewValue);
    void SetSheetName(string lpszNewValue);
    bool GetGridLines();
    void SetGridLines(bool bNewValue);
    bool GetR1C1Mode();
    void SetR1C1Mode(bool bNewValue);
    bool GetRowColHeadings();
    void SetRowColHeadings(bool bNewValue);
    /// <summary>
    /// Row height and column width are ints addressed by one row or column index, unlike the
    /// double-valued margins.
    /// </summary>
    int GetRowHeight(int Row);
    void SetRowHeight(int Row, int nNewValue);
    int GetColWidth(int Col);
    void SetColWidth(int Col, int nNewValue);
    void MergeCells(int Col1, int Row1, int Col2, int Row2);
    int AddCellFormat();
    /// <summary>
    /// Border color and style are addressed per Dir code; diagonal border lines have a separate
    /// accessor without a direction.
    /// </summary>
    int GetCellBorderColor(int Dir);
    void SetCellBorderColor(int Dir, int nNewValue);
    int GetCellBorderStyle(int Dir);
    void SetCellBorderStyle(int Dir, int nNewValue);
    int GetCellVertAlignment();
    void SetCellVertAlignment(int nNewValue);
    int GetCellHorizAlignment();
    void SetCellHorizAlignment(int nNewValue);
    int GetCellBorderDiagLines();
    void SetCellBorderDiagLines(int nNewValue);
    /// <summary>
    /// Every method here that takes both a column and a row lists the column first, so
    /// WriteNumber(2, 5, ...) writes column 2, row 5.
    /// </summary>
    void WriteNumber(int Col, int Row, int FormatIndex, double Value);
    void WriteString(int Col, int Row, int FormatIndex, string Value);
    void WriteBlank(int Col, int Row, int FormatIndex);
    /// <summary>
    /// A hyperlink cell carries display Text and a separate URL.
    /// </summary>
    void WriteHyperlink(int Col, int Row, int FormatIndex, string Text, string URL);
    void Calculate(int Col, int Row);
    void ClearData();
    void DeleteCell(int Col, int Row);
    void DeleteCells(int Col1, int Row1, int Col2, int Row2);
    bool GetWrapText();
    void SetWrapText(bool bNewValue);
    bool GetShrinkToFit();
    void SetShrinkToFit(bool bNewValue);
    int GetCellFontIndex();
    void SetCellFontIndex(int nNewValue);
    int GetCellFillPattern();
    void SetCellFillPattern(int nNewValue);
    int GetCellFillForeColor();
    void SetCellFillForeColor(int nNewValue);
    int GetCellFillBackColor();
    void SetCellFillBackColor(int nNewValue);
    string GetNumberFormat();
    void SetNumberFormat(string lpszNewValue);
    int GetIndent();
    void SetIndent(int nNewValue);
    int GetRotation();
    void SetRotation(int nNewValue);
    int AddFont();
    string GetFontName();
    void SetFontName(string lpszNewValue);
    int GetFontColor();
    void SetFontColor(int nNewValue);
    bool GetBold();
    void SetBold(bool bNewValue);
    bool GetItalic();
    void SetItalic(bool bNewValue);
    bool GetStrikeOut();
    void SetStrikeOut(bool bNewValue);
    int GetFontSize();
    void SetFontSize(int nNewValue);
    int GetCharset();
    void SetCharset(int nNewValue);
    /// <summary>
    /// Picture data can be passed as a file name and as a byte array; placement uses the Col1,Row1
    /// to Col2,Row2 range.
    /// </summary>
    int AddPicture2(int Col1, int Row1, int Col2, int Row2, string FileName, byte[] picData);
    int AddBackgroundPicture(string FileName, byte[] picData);
    int GetWorkSheet();
    void SetWorkSheet(int nNewValue);
    int GetWorkCell();
    void SetWorkCell(int nNewValue);
    int GetWorkFont();
    void SetWorkFont(int nNewValue);
    int GetPictureBorderColor();
    void SetPictureBorderColor(int nNewValue);
    void SetPictureCropFromLeft(int val);
    void SetPictureCropFromTop(int val);
    void SetPictureCropFromRight(int val);
    void SetPictureCropFromBottom(int val);
    /// <summary>
    /// Transparent color is a long, while every other color in this interface is an int.
    /// </summary>
    long Picture_getTransparentColor();
    void Picture_setTransparentColor(long nNewValue);
    int GetPictureBoderStyle();
    void SetPictureBoderStyle(int nNewValue);
    int GetPictureBorderType();
    void SetPictureBorderType(int nNewValue);
    double GetPictureBoderWidth();
    void SetPictureBoderWidth(double newValue);
    /// <summary>
    /// The shape kind is an int code; its line, fill, arrows, corner angle and cell offsets are set
    /// through the separate shape setters below.
    /// </summary>
    int AddShape(int Col1, int Row1, int Col2, int Row2, int Shape);
    bool GetPictureDrawBorder();
    void SetPictureDrawBorder(bool bNewValue);
    int GetShapeLineColor();
    void SetShapeLineColor(int nNewValue);
    int GetShapeLineStyle();
    void SetShapeLineStyle(int nNewValue);
    int GetShapeLineType();
    void SetShapeLineType(int nNewValue);
    double GetShapeLineWidth();
    void SetShapeLineWidth(double newValue);
    int GetShapeFillColor();
    void SetShapeFillColor(int nNewValue);
    int GetShapeFillStyle();
    void SetShapeFillStyle(int nNewValue);
    bool GetShapeFill();
    void SetShapeFill(bool bNewValue);
    int GetWorkPicture();
    void SetWorkPicture(int nNewValue);
    int GetWorkShape();
    void SetWorkShape(int nNewValue);
    void SetShapeOffset(int Col1Offset, int Row1Offset, int Col2Offset, int Row2Offset);
    /// <summary>
    /// FindFont matches on name, size, color, bold and italic; strike-out and charset are not among
    /// its parameters.
    /// </summary>
    int FindFont(string FontName, int Size, int Color, bool Bold, bool Italic);
    void SetShapeRoundAngle(int Angle);
    void SetShapeStartArrow(int ArrowHead, int ArrowWidth, int ArrowLength);
    void SetShapeEndArrow(int ArrowHead, int ArrowWidth, int ArrowLength);
    void SetDefaultFontIndex(int Index);
    bool GetShapeLine();
    void SetShapeLine(bool bNewValue);
    int FindCellFormat(int Index);
    int GetMaxCellFormat();
    void SetMaxCellFormat(int nNewValue);
    void SetLandscape(bool Value);
    void SetOverThenDown(bool Value);
    /// <summary>
    /// Print-title rows and columns take range strings and return a bool, unlike the void
    /// page-setup setters around them.
    /// </summary>
    bool SetExcelSheetPrintTitleRows(string strRange);
    bool SetExcelSheetPrintTitleColumns(string strRange);
    void SetFitToPage(bool Value);
    void SetFitWidth(int Value);
    void SetFitHeight(int Value);
    void SetUseDefaultColorPalette(bool bUseDefaultColorPalette);
    void SetHorizPagebreak(int nRow);
    /// <summary>
    /// Both password setters return a bool; the write password also takes a user name.
    /// </summary>
    bool SetWorkbookOpenPassword(string strPassword);
    bool SetWorkbookWritePassword(string strPassword, string strUserName);
    bool IsXLSX();
    /// <summary>
    /// Zoom is set as an int but read back as a long; freeze-pane rows work the same way, while
    /// freeze-pane columns are strings.
    /// </summary>
    void SetZoomScale(int nZoom);
    long GetZoomScale();
    void SetFreezePanesRow(int rows);
    long GetFreezePanesRow();
    void SetFreezePanesColumn(string cols);
    string GetFreezePanesColumn();
}
