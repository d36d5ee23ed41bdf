using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
// The workbook, its formats, fonts, fills, borders, cells and shared strings, and the package
// writer are the engine's export types.
using XLSXFormat = CellFormat;
using XLSXFont = ExcelFont;
using XLSXFill = ExcelFill;
using XLSXBorder = CellBorder;
using XLSXCell = CellData;
using OZExcelString = StringEntry;
using OZExBook = IExcelWriter;
using OZZlibUtil = zyuZ;

namespace OZWPFViewer
{
    /// <summary>
    ///
    /// </summary>
    class XLSXBook : OZExBook, IDisposable
    {
        private const int OZ_HEX_STRING_MAX_LEN = 512;
        private const string HexDigits = "0123456789abcdef";
        private int maxCellFormat;
        private int defaultFontIndex;
        protected  bool bDisposed = false;
        // File name to save
        string fileName = "";

        // Holds the current Book
        XLSXWorkbook workbook = new XLSXWorkbook();

        // Holds the current text format
        private bool isXlsx = true;
        // Holds the current fill
        XLSXFill currentFill = new XLSXFill();

        // Constructor
        public XLSXBook()
        {
            maxCellFormat = 4000;
        }

        /// <summary>
        /// Close runs only on the first call, so calling Dispose again leaves the workbook alone.
        /// </summary>
        public void Dispose()
        {
            if (!bDisposed)
            {
                Close();
                bDisposed = true;
            }
        }

        /// <summary>
        /// Begin/End pairs let the code edit a pooled font. Items flagged bCreateNewItem are copied
        /// first, so objects already shared by other formats keep their values. Otherwise the item
        /// is taken out of the map before it changes, because its key would no longer match where
        /// it is stored.
        /// </summary>
        private XLSXFont BeginUpdate_OZXLSXFont(JavaMap<XLSXFont, XLSXFont> map, XLSXFont key)
        {
            if (key.isDefault)
            {
                return new XLSXFont(key);
            }
            else
            {
                map.remove(key);
                return key;
            }
        }

        /// <summary>
        /// Once edited, the font is swapped for an equal one already in the map if there is one, so
        /// identical fonts share one entry. Otherwise it is stored under its new value.
        /// </summary>
        private XLSXFont EndUpdate_OZXLSXFont(JavaMap<XLSXFont, XLSXFont> map, XLSXFont key)
        {
            if (map.containsKey(key))
            {
                return map.get(key);
            }
            else
            {
                map.put(key, key);
                return key;
            }
        }

        /// <summary>
        /// Same pattern for cell formats. Always pair it with EndUpdate_OZXLSXFormat, or the format
        /// is left out of the map.
        /// </summary>
        private XLSXFormat BeginUpdate_OZXLSXFormat(JavaMap<XLSXFormat, XLSXFormat> map, XLSXFormat key)
        {
            if (key.used)
            {
                return new XLSXFormat(key);
            }
            else
            {
                map.remove(key);
                return key;
            }
        }

        /// <summary>
        /// Returns the pooled equal format when one exists. Callers must use the return value, not
        /// the object they passed in.
        /// </summary>
        private XLSXFormat EndUpdate_OZXLSXFormat(JavaMap<XLSXFormat, XLSXFormat> map, XLSXFormat key)
        {
            if (map.containsKey(key))
            {
                return map.get(key);
            }
            else
            {
                map.put(key, key);
                return key;
            }
        }

        /// <summary>
        /// Same pattern for fills. It copies or unmaps the fill before its pattern or colors
        /// change.
        /// </summary>
        private XLSXFill BeginUpdate_OZXLSXFill(JavaMap<XLSXFill, XLSXFill> map, XLSXFill key)
        {
            if (key.isDefault)
            {
                return new XLSXFill(key);
            }
            else
            {
                map.remove(key);
                return key;
            }
        }

        /// <summary>
        /// Folds the edited fill into an equal pooled fill, or adds it to the pool.
        /// </summary>
        private XLSXFill EndUpdate_OZXLSXFill(JavaMap<XLSXFill, XLSXFill> map, XLSXFill key)
        {
            if (map.containsKey(key))
            {
                return map.get(key);
            }
            else
            {
                map.put(key, key);
                return key;
            }
        }

        /// <summary>
        /// Same pattern for borders. It copies or unmaps the border before a side changes.
        /// </summary>
        private XLSXBorder BeginUpdate_OZXLSXBorder(JavaMap<XLSXBorder, XLSXBorder> map, XLSXBorder key)
        {
            if (key.used)
            {
                return new XLSXBorder(key);
            }
            else
            {
                map.remove(key);
                return key;
            }
        }

        /// <summary>
        /// Folds the edited border into an equal pooled border, or adds it to the pool.
        /// </summary>
        private XLSXBorder EndUpdate_OZXLSXBorder(JavaMap<XLSXBorder, XLSXBorder> map, XLSXBorder key)
        {
            if (map.containsKey(key))
            {
                return map.get(key);
            }
            else
            {
                map.put(key, key);
                return key;
            }
        }

        /// <summary>
        /// The string map is keyed by getKey(), not by the object. The old key is removed before
        /// SetValue changes it.
        /// </summary>
        private OZExcelString BeginUpdate_OZXLSXString(JavaMap<string, OZExcelString> map, OZExcelString value)
        {
            if (value.used)
            {
                return new OZExcelString(value);
            }
            else
            {
                map.remove(value.GetValue());
                return value;
            }
        }

        /// <summary>
        /// Looks the value up by its new key, so equal number-format strings end up as one entry.
        /// </summary>
        private OZExcelString EndUpdate_OZXLSXString(JavaMap<string, OZExcelString> map, OZExcelString value)
        {
            if (map.containsKey(value.GetValue()))
            {
                return map.get(value.GetValue());
            }
            else
            {
                map.put(value.GetValue(), value);
                return value;
            }
        }

        // Open a Book
        public void Open(string FileName)
        {
            fileName = FileName;
        }

        // Close the book
        public void Close()
        {
            workbook.Clear();
        }

        // Save the book
        public void Save(System.Collections.Hashtable pMemExportFileMap)
        {
            XLSXWriter writer = new XLSXWriter();
            writer.Save(fileName, pMemExportFileMap, workbook);
        }

        // Add picture background data to the book
        public int AddBackgroundPicture(string FileName, byte[] picData)
        {
            return workbook.AddBackgroundPicture(FileName, picData);
        }

        // Insert a picture given size in the sheet
        public int AddPicture2(int Col1, int Row1, int Col2, int Row2, string FileName, byte[] picData)
        {
            return workbook.AddPicture2(Col1, Row1, Col2, Row2, FileName, picData);
        }

        // Create a sheet
        public int AddSheet(string SheetName)
        {
            return workbook.AddSheet(SheetName);
        }

        // Add a font
        public int AddFont()
        {
            return workbook.AddFont();
        }

        // Get the index of the current font
        public int GetWorkFont()
        {
            return workbook.getFontIndex();
        }

        // Get the index of an exist format
        public int GetWorkCell()
        {
            return workbook.getFormatIndex();
        }

        // Set the format of a cell
        public void SetWorkCell(int nNewValue)
        {
            workbook.SetFormatIndex(nNewValue);
        }

        // Get the index of an exist picture
        public int GetWorkPicture()
        {
            return workbook.getPictureIndex();
        }

        // Set the picture
        public void SetWorkPicture(int nNewValue)
        {
            workbook.SetPictureIndex(nNewValue);
        }

        // Get the pattern of a cell
        public int GetCellFillPattern()
        {
            return workbook.GetCurrentFormat().getFill().GetPattern();
        }

        // Set the pattern of a cell
        public void SetCellFillPattern(int nNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            // The format is checked out before the fill. The fill is checked back in first, so the
            // format is re-pooled with its final fill.
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            XLSXFill fill = workbook.GetFill(cellFormat);
            fill = BeginUpdate_OZXLSXFill(workbook.getCellFillIndexMap(), fill);
            fill.SetPattern(nNewValue);
            fill = EndUpdate_OZXLSXFill(workbook.getCellFillIndexMap(), fill);
            cellFormat.SetFill(fill);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the fore color of a cell
        public int GetCellFillForeColor()
        {
            return workbook.GetCurrentFormat().getFill().GetForeColor();
        }

        // Set the fore color of a cell
        public void SetCellFillForeColor(int nNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            XLSXFill fill = workbook.GetFill(cellFormat);
            fill = BeginUpdate_OZXLSXFill(workbook.getCellFillIndexMap(), fill);
            fill.SetForeColor(nNewValue);
            fill = EndUpdate_OZXLSXFill(workbook.getCellFillIndexMap(), fill);
            cellFormat.SetFill(fill);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the back color of a cell
        public int GetCellFillBackColor()
        {
            return workbook.GetCurrentFormat().getFill().GetBackColor();
        }

        // Set the back color of a cell
        public void SetCellFillBackColor(int nNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            XLSXFill fill = workbook.GetFill(cellFormat);
            fill = BeginUpdate_OZXLSXFill(workbook.getCellFillIndexMap(), fill);
            fill.SetBackColor(nNewValue);
            fill = EndUpdate_OZXLSXFill(workbook.getCellFillIndexMap(), fill);
            cellFormat.SetFill(fill);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the index of the font for a cell
        public int GetCellFontIndex()
        {
            return -1;
        }

        // Set the index of the font for a cell
        public void SetCellFontIndex(int nNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            // Only the font reference in the format changes here, so the font pool is not touched.
            cellFormat.SetFont(workbook.GetFont(nNewValue));
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Create a Cell Format
        public int AddCellFormat()
        {
            return workbook.AddFormat();
        }

        // Delete a cell
        public void DeleteCell(int Col, int Row)
        {
            // Callers use zero-based columns and rows. The sheet is one-based, so column 0, row 0
            // becomes cell (1,1).
            workbook.getSheet().TryRemoveCell(Col + 1, Row + 1);

        }

        // Delete some cells
        public void DeleteCells(int Col1, int Row1, int Col2, int Row2)
        {
            // Both corners move to one-based numbers the same way.
            workbook.getSheet().TryRemoveCells(Col1 + 1, Row1 + 1, Col2 + 1, Row2 + 1);
        }

        // Set the font to use when writing
        public void SetWorkFont(int nNewValue)
        {
            workbook.SetFontIndex(nNewValue);
        }

        // Get the number of the work sheet
        public int GetWorkSheet()
        {
            return workbook.getSheetIndex();
        }

        // Set the work sheet
        public void SetWorkSheet(int nNewValue)
        {
            workbook.SetSheetIndex(nNewValue);
        }

        // Write a number to a cell, with a specific format
        public void WriteNumber(int Col, int Row, int FormatIndex, double Value)
        {
            // GetCell is called with one-based numbers. The format is looked up by the index the
            // caller passes, not by the current work format.
            XLSXCell cell = workbook.getSheet().GetCell(Col + 1, Row + 1);
            cell.SetNumberValue(Value);
            cell.SetFormat(workbook.GetFormat(FormatIndex));
        }

        // Write a string to a cell, with a specific format
        public void WriteString(int Col, int Row, int FormatIndex, string Value)
        {
            string s = Value;
            // The text goes into the workbook string table first, so the cell holds a shared
            // string entry rather than raw text.
            OZExcelString str = workbook.AddString(s);
            XLSXCell cell = workbook.getSheet().GetCell(Col + 1, Row + 1);
            cell.SetStringValue(str);
            cell.SetFormat(workbook.GetFormat(FormatIndex));
        }

        // Merge a cell
        public void MergeCells(int Col1, int Row1, int Col2, int Row2)
        {
            // Both corners of the merge range are shifted to one-based numbers.
            workbook.getSheet().AddMerge(Col1 + 1, Row1 + 1, Col2 + 1, Row2 + 1);
        }

        // Set the name of the current sheet
        public void SetSheetName(string lpszNewValue)
        {
            workbook.getSheet().SetSheetName(lpszNewValue);
        }

        // Set the filename of the book
        public void SetFileName(string lpszNewValue)
        {
            fileName = lpszNewValue;
        }

        // Get the filename of the book
        public string GetFileName()
        {
            return fileName;
        }



        // Get the name of the current font
        public string GetFontName()
        {
            return workbook.GetCurrentFont().GetName();
        }

        // Set the name of the current font
        public void SetFontName(string lpszNewValue)
        {
            XLSXFont cellFont = workbook.GetCurrentFont();
            // Every font setter follows this order: check out, change one property, re-pool, then
            // make the result current. The current font may become a different pooled object.
            cellFont = BeginUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            cellFont.SetName(lpszNewValue);
            cellFont = EndUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            workbook.SetCurrentFont(cellFont);
        }

        // Get the color of the current font
        public int GetFontColor()
        {
            return workbook.GetCurrentFont().GetColor();
        }

        // Set the color of the current font
        public void SetFontColor(int nNewValue)
        {
            XLSXFont cellFont = workbook.GetCurrentFont();
            cellFont = BeginUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            cellFont.SetColor(nNewValue);
            cellFont = EndUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            workbook.SetCurrentFont(cellFont);
        }

        // Get the bold of the current font
        public bool GetBold()
        {
            return workbook.GetCurrentFont().GetBold();
        }

        // Set the bold of the current font
        public void SetBold(bool bNewValue)
        {
            XLSXFont cellFont = workbook.GetCurrentFont();
            cellFont = BeginUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            cellFont.SetBold(bNewValue);
            cellFont = EndUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            workbook.SetCurrentFont(cellFont);
        }

        // Get the underline of the current font
        public bool GetUnderline()
        {
            // Any underline value above zero counts as underlined.
            return workbook.GetCurrentFont().GetUnderline() > 0;
        }

        // Set the underline of the current font
        public void SetUnderline(int nNewValue)
        {
            XLSXFont cellFont = workbook.GetCurrentFont();
            cellFont = BeginUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            cellFont.SetUnderline(nNewValue);
            cellFont = EndUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            workbook.SetCurrentFont(cellFont);
        }

        // Get the italic of the current font
        public bool GetItalic()
        {
            return workbook.GetCurrentFont().GetItalic();
        }

        // Set the italic of the current font
        public void SetItalic(bool bNewValue)
        {
            XLSXFont cellFont = workbook.GetCurrentFont();
            cellFont = BeginUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            cellFont.SetItalic(bNewValue);
            cellFont = EndUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            workbook.SetCurrentFont(cellFont);
        }

        // Get the strike out of the current font
        public bool GetStrikeOut()
        {
            return workbook.GetCurrentFont().GetStrike();
        }

        // Set the strike out of the current font
        public void SetStrikeOut(bool bNewValue)
        {
            XLSXFont cellFont = workbook.GetCurrentFont();
            cellFont = BeginUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            cellFont.SetStrike(bNewValue);
            cellFont = EndUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            workbook.SetCurrentFont(cellFont);
        }

        // Get the font size of the current font
        public int GetFontSize()
        {
            return workbook.GetCurrentFont().GetSize();
        }

        // Set the font size of the current font
        public void SetFontSize(int nNewValue)
        {
            XLSXFont cellFont = workbook.GetCurrentFont();
            cellFont = BeginUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            cellFont.SetSize(nNewValue);
            cellFont = EndUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            workbook.SetCurrentFont(cellFont);
        }

        // Get the charset of the current font
        public int GetCharset()
        {
            return workbook.GetCurrentFont().GetCharset();
        }

        // Set the charset of the current font
        public void SetCharset(int nNewValue)
        {
            XLSXFont cellFont = workbook.GetCurrentFont();
            cellFont = BeginUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            cellFont.SetCharset(nNewValue);
            cellFont = EndUpdate_OZXLSXFont(workbook.getCellFontIndexMap(), cellFont);
            workbook.SetCurrentFont(cellFont);
        }

        // Get the cell vert alignment of the current format
        public int GetCellVertAlignment()
        {
            return workbook.GetCurrentFormat().getAlignment().getVertical();
        }

        // Set the cell vert alignment of the current format
        public void SetCellVertAlignment(int nNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            cellFormat.getAlignment().SetVertical(nNewValue);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the cell horiz alignment of the current format
        public int GetCellHorizAlignment()
        {
            return workbook.GetCurrentFormat().getAlignment().getHorizontal();
        }

        // Set the cell horiz alignment of the current format
        public void SetCellHorizAlignment(int nNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            cellFormat.getAlignment().SetHorizontal(nNewValue);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the word wrap of the current format
        public bool GetWrapText()
        {
            return workbook.GetCurrentFormat().getAlignment().GetWrapText();
        }

        // Set the word wrap of the current format
        public void SetWrapText(bool bNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            cellFormat.getAlignment().SetWrapText(bNewValue);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }
        
        // Get the shrink to fit of the current format
        public bool GetShrinkToFit()
        {
            return workbook.GetCurrentFormat().getAlignment().GetShrinkToFit();
        }

        // Set the shrink to fit of the current format
        public void SetShrinkToFit(bool bNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            cellFormat.getAlignment().SetShrinkToFit(bNewValue);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the indent of the current format
        public int GetIndent()
        {
            return workbook.GetCurrentFormat().getAlignment().GetIndent();
        }

        // Set the indent of the current format
        public void SetIndent(int nNewValue)
        {
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            cellFormat.getAlignment().SetIndent(nNewValue);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the rotation of the current format
        public int GetRotation()
        {
            return workbook.GetCurrentFormat().getAlignment().GetTextRotation();
        }

        // Set the rotation of the current format
        public void SetRotation(int nNewValue)
        {
            // Update current work cell format 
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            cellFormat.getAlignment().SetTextRotation(nNewValue);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Find a font with the given name, size, and color and return its index.
        public int FindFont(string FontName, int Size, int Color, bool Bold, bool Italic)
        {
            return workbook.FindFont(FontName, Size, Color, Bold, Italic);
        }

        //--------------------------------------------------
        // Get number properies.
        //--------------------------------------------------
        public double GetHeaderMargin()
        {
            return workbook.getSheet().GetMargin().GetHeaderMargin(0);
        }

        public void SetHeaderMargin(double newValue) 
        {
            workbook.getSheet().GetMargin().SetHeaderMargin(newValue);
        }

        public double GetFooterMargin()
        {
            return workbook.getSheet().GetMargin().GetFooterMargin(0);
        }

        public void SetFooterMargin(double newValue) 
        {
            workbook.getSheet().GetMargin().SetFooterMargin(newValue);
        }

        public double GetMargin(int Direction) 
        {
            return workbook.getSheet().GetMargin().GetMargin(Direction, 0);
        }

        public void SetMargin(int Direction, double newValue)
        {
            workbook.getSheet().GetMargin().SetMargin(Direction, newValue);
        }

        public string GetHeader() 
        {
            return workbook.getSheet().GetHeader();
        }

        public void SetHeader(string lpszNewValue) 
        {
            workbook.getSheet().SetHeader(lpszNewValue);
        }

        public string GetFooter()
        {
            return workbook.getSheet().GetFooter();
        }

        public void SetFooter(string lpszNewValue) 
        {
            workbook.getSheet().SetFooter(lpszNewValue);
        }

        public string GetNumberFormat() 
        {
            return workbook.GetCurrentFormat().getNumFmt().GetValue();
        }

        public void SetNumberFormat(string lpszNewValue) 
        {
            // Update current work cell format 
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            // The number format is a pooled string, so it needs its own Begin/End pair inside the
            // format's pair.
            OZExcelString numFmt = workbook.GetNumFmt(cellFormat);
            numFmt = BeginUpdate_OZXLSXString(workbook.getStrNumFmtMap(), numFmt);
            numFmt.SetValue(lpszNewValue);
            numFmt = EndUpdate_OZXLSXString(workbook.getStrNumFmtMap(), numFmt);
            cellFormat.SetNumFmt(numFmt);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the color of the picture border
        public int GetPictureBorderColor()
        {
            return workbook.GetCurrentPicture().getLine().GetLineColor();
        }

        // Set the color of the picture border
        public void SetPictureBorderColor(int nNewValue)
        {
            workbook.GetCurrentPicture().getLine().SetColor(nNewValue);
        }

        // Get the border style of the picture border
        public int GetPictureBoderStyle()
        {
            return workbook.GetCurrentPicture().getLine().GetLineStyle();
        }

        // Set the border style of the picture border
        public void SetPictureBoderStyle(int nNewValue)
        {
            workbook.GetCurrentPicture().getLine().SetStyle(nNewValue);
        }

        // Get the type of the picture border
        public int GetPictureBorderType()
        {
            return workbook.GetCurrentPicture().getLine().GetDash();
        }

        // Set the border type of the picture border
        public void SetPictureBorderType(int nNewValue)
        {
            workbook.GetCurrentPicture().getLine().SetDash(nNewValue);
        }

        // Get the width of the picture border
        public double GetPictureBoderWidth()
        {
            return workbook.GetCurrentPicture().getLine().GetWeightInPt();
        }

        // Set the border width of the picture border
        public void SetPictureBoderWidth(double newValue) 
        {
            workbook.GetCurrentPicture().getLine().SetWidthPt(newValue);
        }

        // Add a shape
        public int AddShape(int Col1, int Row1, int Col2, int Row2, int Shape)
        {
            return workbook.AddShape(Col1, Row1, Col2, Row2, Shape);
        }

        // Get the draw border property
        public bool GetPictureDrawBorder()
        {
            return workbook.GetCurrentPicture().getLine().GetDrawBorder();
        }

        // Set the draw border property
        public void SetPictureDrawBorder(bool bNewValue)
        {
            workbook.GetCurrentPicture().getLine().SetDrawBorder(bNewValue);
        }


        // Get the height of a row, in twips
        public int GetRowHeight(int Row)
        {
            // The sheet stores heights in points. There are 20 twips per point, so 15 pt is
            // returned as 300.
            return (int)(workbook.getSheet().GetRowHeight(Row + 1) * 20);
        }

        // Set the height of a row, in twips
        public void SetRowHeight(int Row, int nNewValue)
        {
            // Twips become points, so 300 becomes 15.0. An odd twip count keeps its fraction, e.g.
            // 301 gives 15.05.
            double height = nNewValue * 1.0 / 20;
            workbook.getSheet().AddRowHeight(Row + 1, height);
        }


        // Get the width of a column, in 256 times the width of characters in Book's default font
        public int GetColWidth(int Col)
        {
            // The sheet stores widths in characters. Multiplying by 256 gives the caller's unit,
            // so 10.5 characters becomes 2688. Any fraction below one unit is cut off.
            double width = workbook.getSheet().GetColWidth(Col + 1);
            width *= 256;
            return (int)(width);
        }

        // Set the width of a column, in 256 times the width of characters in Book's default font
        public void SetColWidth(int Col, int nNewValue)
        {
            // Divides the caller's 1/256-character units back to characters, so 2560 becomes 10.0.
            double width = nNewValue * 1.0 / (256);
            workbook.getSheet().AddColWidth(Col + 1, width);
        }


        // Get the border color of a cell
        public int GetCellBorderColor(int Dir)
        {
            return workbook.GetCurrentFormat().getBorder().GetBorderColor(Dir);
        }

        // Set the border color of a cell
        public void SetCellBorderColor(int Dir, int nNewValue)
        {
            // Update current work cell format 
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            XLSXBorder border = workbook.GetBorder(cellFormat);
            border = BeginUpdate_OZXLSXBorder(workbook.getCellBorderIndexMap(), border);
            border.SetBorderColor(Dir, nNewValue);
            border = EndUpdate_OZXLSXBorder(workbook.getCellBorderIndexMap(), border);
            cellFormat.SetBorder(border);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the border style of a cell
        public int GetCellBorderStyle(int Dir)
        {
            return workbook.GetCurrentFormat().getBorder().GetBorderStyle(Dir);
        }

        // Set the border style of a cell
        public void SetCellBorderStyle(int Dir, int nNewValue)
        {
            // Update current work cell format 
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            XLSXBorder border = workbook.GetBorder(cellFormat);
            border = BeginUpdate_OZXLSXBorder(workbook.getCellBorderIndexMap(), border);
            border.SetBorderStyle(Dir, nNewValue);
            border = EndUpdate_OZXLSXBorder(workbook.getCellBorderIndexMap(), border);
            cellFormat.SetBorder(border);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Get the diagLine of the border
        public int GetCellBorderDiagLines()
        {
            return workbook.GetCurrentFormat().getBorder().GetDirDiagonal();
        }

        // Set the diagLine of the border
        public void SetCellBorderDiagLines(int nNewValue)
        {
            // Update current work cell format 
            XLSXFormat cellFormat = workbook.GetCurrentFormat();
            cellFormat = BeginUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            XLSXBorder border = workbook.GetBorder(cellFormat);
            border = BeginUpdate_OZXLSXBorder(workbook.getCellBorderIndexMap(), border);
            // Direction 16 is given black and style 1 before the diagonal direction is set.
            // Without this the diagonal has a direction but no color or style of its own.
            border.SetBorderColor(16, OZZlibUtil.RGB(0, 0, 0));
            border.SetBorderStyle(16, 1);
            border.SetDirDiagonal(nNewValue);
            border = EndUpdate_OZXLSXBorder(workbook.getCellBorderIndexMap(), border);
            cellFormat.SetBorder(border);
            cellFormat = EndUpdate_OZXLSXFormat(workbook.getCellFormatIndexMap(), cellFormat);
            workbook.SetCurrentFormat(cellFormat);
        }

        // Write a blank cell
        public void WriteBlank(int Col, int Row, int FormatIndex)
        {
            XLSXCell cell = workbook.getSheet().GetCell(Col + 1, Row + 1);
            cell.SetFormat(workbook.GetFormat(FormatIndex));
        }

        // Write a hyperlink
        public void WriteHyperlink(int Col, int Row, int FormatIndex, string Text, string URL)
        {
            // Write the displayed text
            string s = Text;
            // The text cell is written first. The hyperlink is then attached to the same one-based
            // cell.
            OZExcelString str = workbook.AddString(s);
            XLSXCell cell = workbook.getSheet().GetCell(Col + 1, Row + 1);
            cell.SetStringValue(str);
            cell.SetFormat(workbook.GetFormat(FormatIndex));

            // Add the hyperlink
            workbook.getSheet().AddHyperLink(Col + 1, Row + 1, URL);
        }

        // Get the line color of the current shape
        public int GetShapeLineColor()
        {
            return workbook.GetCurrentShape().GetLineColor();
        }

        // Set the line color of the current shape
        public void SetShapeLineColor(int nNewValue)
        {
            workbook.GetCurrentShape().SetLineColor(nNewValue);
        }

        // Get the line style of the current shape
        public int GetShapeLineStyle()
        {
            return workbook.GetCurrentShape().GetLineStyle();
        }

        // Set the line style of the current shape
        public void SetShapeLineStyle(int nNewValue)
        {
            workbook.GetCurrentShape().SetLineStyle(nNewValue);
        }

        // Get the line type of the current shape
        public int GetShapeLineType()
        {
            return workbook.GetCurrentShape().GetLineDash();
        }

        // Set the line type of the current shape
        public void SetShapeLineType(int nNewValue)
        {
            workbook.GetCurrentShape().SetLineDash(nNewValue);
        }

        // Get the line width of the current shape
        public double GetShapeLineWidth()
        {
            return workbook.GetCurrentShape().GetLineWeightInPt();
        }

        // Set the line width of the current shape
        public void SetShapeLineWidth(double newValue)
        {
            workbook.GetCurrentShape().SetLineWidthPt(newValue);
        }

        // Get the fill color of the current shape
        public int GetShapeFillColor()
        {
            return workbook.GetCurrentShape().GetFillColor();
        }

        // Set the fill color of the current shape
        public void SetShapeFillColor(int nNewValue)
        {
            workbook.GetCurrentShape().SetFillColor(nNewValue);
        }

        // Get the fill style of the current shape
        public int GetShapeFillStyle()
        {
            return workbook.GetCurrentShape().GetFillStyle();
        }

        // Set the fill style of the current shape
        public void SetShapeFillStyle(int nNewValue)
        {
            workbook.GetCurrentShape().SetFillStyle(nNewValue);
        }

        // Get the draw fill property of the current shape
        public bool GetShapeFill()
        {
            return workbook.GetCurrentShape().GetDrawFill();
        }

        // Set the draw fill property of the current shape
        public void SetShapeFill(bool bNewValue)
        {
            workbook.GetCurrentShape().SetDrawFill(bNewValue);
        }

        // Get the number of the work shape
        public int GetWorkShape()
        {
            return workbook.getShapeIndex();
        }

        // Set the work shape
        public void SetWorkShape(int nNewValue)
        {
            workbook.SetShapeIndex(nNewValue);
        }

        // Get the draw border property of the current shape
        public bool GetShapeLine()
        {
            return workbook.GetCurrentShape().GetDrawLine();
        }

        // Set the draw border property of the current shape
        public void SetShapeLine(bool bNewValue)
        {
            workbook.GetCurrentShape().SetDrawLine(bNewValue);
        }

        // Convert a cell format index to a new cell format index.
        public int FindCellFormat(int Index)
        {
            // Out-of-range indexes are returned unchanged and mark nothing.
            if (Index >= 0 && workbook.GetFormatCount() > Index)
            {
                XLSXFormat cellFormat = workbook.GetFormat(Index);
                // The format and each of its parts are flagged, so the next setter that edits any
                // of them copies it instead of changing the shared object. The index returned is
                // the same one passed in.
                cellFormat.used = true;
                if (cellFormat.font != null)
                {
                    cellFormat.font.isDefault  = true;
                }

                if (cellFormat.fill != null)
                {
                    cellFormat.fill.isDefault = true;
                }

                if (cellFormat.border != null)
                {
                    cellFormat.border.used = true;
                }

                if (cellFormat.numFmt != null)
                {
                    cellFormat.numFmt.used = true;
                }
            }

            return Index;
        }


        // Get the paper size to use when printing
        public int GetPaperSize()
        {
            return workbook.getSheet().GetPaperSize();
        }

        // Set the paper size to use when printing
        public void SetPaperSize(int nNewValue)
        {
            workbook.getSheet().SetPaperSize(nNewValue);
        }

        // Set the orientation to landscape when printing
        public void SetLandscape(bool Value)
        {
            workbook.getSheet().SetOrientation(Value);
        }

        // Page order is over then down
        public void SetOverThenDown(bool Value)
        {
        }

        public bool SetExcelSheetPrintTitleRows(string strRange)
        {
            return true;
        }

        public bool SetExcelSheetPrintTitleColumns(string strRange)
        {
            return true;
        }

        // Set picture crop from left
        public void SetPictureCropFromLeft(int val)
        {
            // The input is a fraction of 65536 and the stored value is a fraction of 100000. For
            // example, 32768 (half) becomes 50000. The result is cut off, not rounded.
            workbook.GetCurrentPicture().getCrop().SetLeft((int)(val * 1.0 / 65536 * 100000));
        }

        // Set picture crop from top
        public void SetPictureCropFromTop(int val)
        {
            workbook.GetCurrentPicture().getCrop().SetTop((int)(val * 1.0 / 65536 * 100000));
        }

        // Set picture crop from right
        public void SetPictureCropFromRight(int val)
        {
            workbook.GetCurrentPicture().getCrop().SetRight((int)(val * 1.0 / 65536 * 100000));
        }

        // Set picture crop from bottom
        public void SetPictureCropFromBottom(int val)
        {
            workbook.GetCurrentPicture().getCrop().SetBottom((int)(val * 1.0 / 65536 * 100000));
        }

        /// <summary>
        /// Reads the string as base 16 without case sensitivity, so "1F" gives 31 and an empty
        /// string gives 0. A character that is not a hex digit adds nothing but still takes up a
        /// digit position, so "g1" gives 1. There is no overflow check past eight digits.
        /// </summary>
        public int htoi(string hexCode)
        {
            int intcode = 0;

            string hexlower = hexCode.ToLower();
            for (int i = 0; i < hexlower.Length; i++)
            {
                for (int j = 0; j < 16; j++)
                {
                    if (hexlower[i] == HexDigits[j])
                    {
                        // The weight is 16 raised to the number of characters to the right, so in
                        // "1f" the '1' adds 16 and the 'f' adds 15.
                        intcode += (int)(System.Math.Pow(16, hexlower.Length - i - 1) * j);
                        break;
                    }
                }
            }
            return intcode;
        }


        // Get the transparent color of current picture
        public long Picture_getTransparentColor()
        {
            string transparentColor = workbook.GetCurrentPicture().GetTransparentColor();
            // Only a six-character "RRGGBB" string is decoded. Anything else, including empty,
            // gives 0.
            if (transparentColor.Length == 0 || transparentColor.Length != 6)
            {
                return 0;
            }
            else
            {
                long red = htoi(transparentColor.Substring(0, 2));
                long green = htoi(transparentColor.Substring(2, 2));
                long blue = htoi(transparentColor.Substring(4, 2));

                // The pairs are packed with red in the low byte, so "0000FF" gives 0xFF0000 and
                // "FF0000" gives 0x0000FF.
                return (red & 0xff) | ((green & 0xff) << 8) | ((blue & 0xff) << 16);
            }
        }

        // Set the transparent color of current picture
        public void Picture_setTransparentColor(long nNewValue)
        {
            // The low byte (red) of the value is written first and the third byte (blue) last,
            // each as a two-digit hex pair, then upper-cased, so the getter reads the value back.
            string strColor = string.Format("{0}{1}{2}", OZZlibUtil.hex_l((byte)(nNewValue)),
                OZZlibUtil.hex_l((byte)(nNewValue >> 8)), OZZlibUtil.hex_l((byte)(nNewValue >> 16)));
            strColor = strColor.ToUpper();
            workbook.GetCurrentPicture().SetTransparentColor(strColor);
        }

        public void SetShapeStartArrow(int ArrowHead, int ArrowWidth, int ArrowLength)
        {
            workbook.GetCurrentShape().SetHeadArrow(ArrowHead, ArrowWidth, ArrowLength);
        }

        public void SetShapeEndArrow(int ArrowHead, int ArrowWidth, int ArrowLength)
        {
            workbook.GetCurrentShape().SetTailArrow(ArrowHead, ArrowWidth, ArrowLength);
        }

        public void SetShapeOffset(int Col1Offset, int Row1Offset, int Col2Offset, int Row2Offset)
        {
            workbook.GetCurrentShape().SetOffset(Col1Offset, Row1Offset, Col2Offset, Row2Offset);
        }

        // Set fit to page property
        public void SetFitToPage(bool Value)
        {
            workbook.getSheet().SetFitToPage(Value);
        }

        // Set fit width
        public void SetFitWidth(int Page)
        {
            workbook.getSheet().SetFitWidth(Page);
        }

        // Set fit height
        public void SetFitHeight(int Page)
        {
            workbook.getSheet().SetFitHeight(Page);
        }

        // Set the round angle of shape
        public void SetShapeRoundAngle(int Angle)
        {
            workbook.GetCurrentShape().SetRoundAngle(Angle);
        }

        // Get the draw grid lines value
        public bool GetGridLines()
        {
            return workbook.getSheet().GetGridLines();
        }

        // Set the draw grid lines value
        public void SetGridLines(bool bNewValue)
        {
            workbook.getSheet().SetGridLines(bNewValue);
        }

        // Get the protect book value
        public bool GetBookProtect()
        {
            return workbook.GetWorkbookProtected();
        }

        // Set the protect book value
        public void SetBookProtect(bool bNewValue)
        {
            workbook.SetWorkbookProtected(bNewValue);
        }


        // Get the use of r1c1 cell refence value
        public bool GetR1C1Mode()
        {
            return workbook.GetWorkbookR1C1Mode();
        }

        // Set the use of r1c1 cell refence value
        public void SetR1C1Mode(bool bNewValue)
        {
            workbook.SetWorkbookR1C1Mode(bNewValue);
        }

        // Get the save backup value
        public bool GetBackup()
        {
            return workbook.GetWorkbookBackup();
        }

        // Set the save backup value
        public void SetBackup(bool bNewValue)
        {
            workbook.SetWorkbookBackup(bNewValue);
        }


        // Get the draw row col heading value
        public bool GetRowColHeadings()
        {
            return workbook.getSheet().GetRowColHeadings();
        }

        // Set the draw rowcol heading values
        public void SetRowColHeadings(bool bNewValue)
        {
            workbook.getSheet().SetRowColHeadings(bNewValue);
        }

        // Get the show formatulas value
        public bool GetShowFormulas()
        {
            return workbook.getSheet().GetShowFormula();
        }

        // Set the show formatulas value
        public void SetShowFormulas(bool bNewValue)
        {
            workbook.getSheet().SetShowFormula(bNewValue);
        }


        //--------------------------------------------------
        // Utility Methods
        //--------------------------------------------------
        // Get the number off the currently allowed maximum cell formats
        public int GetMaxCellFormat() 
        {
            return maxCellFormat;
        }

        // Set the currently allowed maximum number of cell formats
        public void SetMaxCellFormat(int nNewValue) 
        {
            maxCellFormat = nNewValue;
        }

        // Set the new default Font
        public void SetDefaultFontIndex(int Index) 
        {
            // An index at or beyond the font count is ignored, and the previous default is kept.
            if (Index < workbook.GetFontCount())
            {
                defaultFontIndex = Index;
            }
        }

        // draw strikethrough & underline
        public int AdvFindFont(string FontName, int Size, int Color, bool Bold, bool Italic,
            bool strikeout, bool underline) 
        {
            return workbook.FindFont(FontName, Size, Color, Bold, Italic, strikeout, underline);
        }

        // Set FALSE if don't use the default color palette
        public void SetUseDefaultColorPalette(bool bUseDefaultColorPalette) 
        {
            // xlsx does not support the color defined by the user
        }

        //--------------------------------------------------
        // Page breaks
        //--------------------------------------------------

        public void SetHorizPagebreak(int nRow) 
        {
            workbook.getSheet().AddPageRowBreak(nRow);
        }

        public void ClearData() 
        {
            workbook.getSheet().Clear();
        }

        public void ClearCells() 
        {
            workbook.ClearCells();
        }

        public void Clear() 
        {
            workbook.Clear();
        }

        // Write a formula which contains a number to a cell, with a specific format.
        public void WriteNumFormula(int Col, int Row, int FormatIndex, string Formula, double Value)
        {
            XLSXCell cell = workbook.getSheet().GetCell(Col + 1, Row + 1);
            cell.SetNumberFormula(Formula, Value);
            cell.SetFormat(workbook.GetFormat(FormatIndex));
        }

        // Write a formula which contains a string to a cell, with a specific format.
        public void WriteStrFormula(int Col, int Row, int FormatIndex, string Formula, string Value) 
        {
            string s = Value;
            OZExcelString str = workbook.AddString(s);
            XLSXCell cell = workbook.getSheet().GetCell(Col + 1, Row + 1);
            cell.SetStringFormula(Formula, str);
            cell.SetFormat(workbook.GetFormat(FormatIndex));
        }

        // true for Excel 2007/2010
        public bool IsXLSX() 
        {
            return isXlsx;
        }

        /// <summary>
        /// These members are part of the shared book interface and do nothing for this format.
        /// </summary>
        public void CopyCells(int SrcSheet, int Col1, int Row1, int Col2, int Row2, int DestSheet, int DestCol, int DestRow, bool AdjustCells, bool LockStartRow) 
        {
            // xlsx now does not support
        }

        public void MoveCells(int SrcSheet, int Col1, int Row1, int Col2, int Row2, int DestSheet, int DestCol, int DestRow, bool AdjustCells, bool LockStartRow) 
        {
            // xlsx now does not support
        }

        public void CopySheet(int SrcSheet, int DestSheet) 
        {
            // xlsx now does not support
        }

        public void Calculate(int Col, int Row) 
        {
            // xlsx now does not support
        }

        public void SetVersion(int nNewValue) 
        {
            // xlsx now does not support
        }

        public bool SetWorkbookOpenPassword(string OpenPassword) 
        {
            return workbook.SetWorkbookOpenPassword(OpenPassword);
        }

        public bool SetWorkbookWritePassword(string WritePassword, string UserName) 
        {
            return workbook.SetWorkbookWritePassword(WritePassword, UserName);
        }

        public void SetZoomScale(int nZoomScale)
        {
            workbook.getSheet().SetZoomScale(nZoomScale);
        }

        public long GetZoomScale()
        {
            return workbook.getSheet().GetZoomScale();
        }

        public void SetFreezePanesRow(int rows)
        {
            workbook.getSheet().SetFreezePanesRow(rows);
        }

        public long GetFreezePanesRow()
        {
            return workbook.getSheet().GetFreezePanesRow();
        }

        public void SetFreezePanesColumn(string cols)
        {
            workbook.getSheet().SetFreezePanesColumn(cols);
        }

        public string GetFreezePanesColumn()
        {
            return workbook.getSheet().GetFreezePanesColumn();
        }
    }
}
