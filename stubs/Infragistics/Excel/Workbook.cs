/*
 * Wraps an NPOI workbook in the Infragistics Excel object model. A Workbook owns the NPOI book and
 * a cache of shared cell styles. Its sheet, row and cell wrappers are made on demand over NPOI
 * sheets, rows and cells, and cell values and formats are mapped to and from NPOI types as they
 * are read or written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Documents.Excel
{
    /// <summary>The file format of a workbook.</summary>
    public enum WorkbookFormat
    {
        /// <summary>.xls (BIFF8).</summary>
        Excel97To2003,
        /// <summary>.xlsx (Office Open XML).</summary>
        Excel2007
    }

    /// <summary>An Excel workbook, read and written through NPOI.</summary>
    public class Workbook
    {
        private readonly IWorkbook _book;
        private ICellStyle _dateStyle;

        public Workbook() : this(WorkbookFormat.Excel97To2003)
        {
        }

        public Workbook(WorkbookFormat format)
        {
            CurrentFormat = format;
            _book = format == WorkbookFormat.Excel2007 ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            Worksheets = new WorksheetCollection(this);
        }

        private Workbook(IWorkbook book)
        {
            _book = book;
            CurrentFormat = book is XSSFWorkbook ? WorkbookFormat.Excel2007 : WorkbookFormat.Excel97To2003;
            Worksheets = new WorksheetCollection(this);
        }

        internal WorkbookFormat CurrentFormat { get; private set; }

        public WorksheetCollection Worksheets { get; private set; }

        internal IWorkbook Book
        {
            get { return _book; }
        }

        private readonly Dictionary<string, ICellStyle> _styles = new Dictionary<string, ICellStyle>();

        /// <summary>The one cell style of the workbook with this number format and alignment.</summary>
        internal ICellStyle StyleFor(string format, HorizontalCellAlignment alignment)
        {
            string key = alignment + "|" + format;
            ICellStyle style;
            if (!_styles.TryGetValue(key, out style))
            {
                style = _book.CreateCellStyle();
                style.DataFormat = _book.CreateDataFormat().GetFormat(string.IsNullOrEmpty(format) ? "General" : format);
                style.Alignment = alignment == HorizontalCellAlignment.Left ? HorizontalAlignment.Left
                    : alignment == HorizontalCellAlignment.Center ? HorizontalAlignment.Center
                    : alignment == HorizontalCellAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.General;
                _styles[key] = style;
            }
            return style;
        }

        internal ICellStyle DateStyle
        {
            get
            {
                if (_dateStyle == null)
                {
                    _dateStyle = _book.CreateCellStyle();
                    _dateStyle.DataFormat = _book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
                }
                return _dateStyle;
            }
        }

        /// <summary>Reads an .xls or .xlsx file.</summary>
        public static Workbook Load(string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return Load(stream);
        }

        public static Workbook Load(Stream stream)
        {
            return new Workbook(WorkbookFactory.Create(stream));
        }

        /// <summary>Writes the workbook in its format; a workbook with no sheet gets an empty one, as Excel needs one.</summary>
        public void Save(string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Save(stream);
        }

        public void Save(Stream stream)
        {
            if (_book.NumberOfSheets == 0)
                Worksheets.Add("Sheet1");
            _book.Write(stream, true);
        }
    }

    /// <summary>The worksheets of a workbook, by position or name.</summary>
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook _workbook;
        private readonly List<Worksheet> _sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            _workbook = workbook;
            for (int i = 0; i < workbook.Book.NumberOfSheets; i++)
                _sheets.Add(new Worksheet(workbook, workbook.Book.GetSheetAt(i)));
        }

        public int Count
        {
            get { return _sheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return _sheets[index]; }
        }

        public Worksheet this[string name]
        {
            get { return _sheets.First(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>Adds a sheet; the name must be new in the workbook and a valid sheet name.</summary>
        public Worksheet Add(string name)
        {
            if (_sheets.Any(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("A worksheet named " + name + " already exists.", "name");
            var sheet = new Worksheet(_workbook, _workbook.Book.CreateSheet(name));
            _sheets.Add(sheet);
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return _sheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A worksheet.</summary>
    public class Worksheet
    {
        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
            Rows = new WorksheetRowCollection(this);
        }

        public Workbook Workbook { get; private set; }

        internal ISheet Sheet { get; private set; }

        public string Name
        {
            get { return Sheet.SheetName; }
        }

        public WorksheetRowCollection Rows { get; private set; }
    }

    /// <summary>The rows of a sheet: the indexer makes a row that is not there yet; enumerating gives the rows that exist, in order.</summary>
    public class WorksheetRowCollection : IEnumerable<WorksheetRow>
    {
        private readonly Worksheet _sheet;

        internal WorksheetRowCollection(Worksheet sheet)
        {
            _sheet = sheet;
        }

        public WorksheetRow this[int index]
        {
            get { return new WorksheetRow(_sheet, _sheet.Sheet.GetRow(index) ?? _sheet.Sheet.CreateRow(index)); }
        }

        public IEnumerator<WorksheetRow> GetEnumerator()
        {
            var rows = new List<IRow>();
            IEnumerator e = _sheet.Sheet.GetRowEnumerator();
            while (e.MoveNext())
                rows.Add((IRow)e.Current);
            return rows.OrderBy(r => r.RowNum).Select(r => new WorksheetRow(_sheet, r)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A row of a sheet.</summary>
    public class WorksheetRow
    {
        internal WorksheetRow(Worksheet sheet, IRow row)
        {
            Worksheet = sheet;
            Row = row;
            Cells = new WorksheetCellCollection(this);
        }

        public Worksheet Worksheet { get; private set; }

        internal IRow Row { get; private set; }

        public int Index
        {
            get { return Row.RowNum; }
        }

        public WorksheetCellCollection Cells { get; private set; }
    }

    /// <summary>The cells of a row: the indexer makes a cell that is not there yet; enumerating gives the cells that exist, in order.</summary>
    public class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        private readonly WorksheetRow _row;

        internal WorksheetCellCollection(WorksheetRow row)
        {
            _row = row;
        }

        public WorksheetCell this[int index]
        {
            get { return new WorksheetCell(_row, _row.Row.GetCell(index) ?? _row.Row.CreateCell(index)); }
        }

        public IEnumerator<WorksheetCell> GetEnumerator()
        {
            return _row.Row.Cells.OrderBy(c => c.ColumnIndex).Select(c => new WorksheetCell(_row, c)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A cell. Numbers (dates too, as OLE Automation day numbers) read as double, text as string, booleans as bool, empty cells as null.</summary>
    public class WorksheetCell
    {
        private readonly WorksheetRow _row;
        private readonly ICell _cell;

        internal WorksheetCell(WorksheetRow row, ICell cell)
        {
            _row = row;
            _cell = cell;
        }

        public object Value
        {
            get { return Read(_cell.CellType == CellType.Formula ? _cell.CachedFormulaResultType : _cell.CellType); }
            set { Write(value); }
        }

        /// <summary>The cell's number format and horizontal alignment.</summary>
        public IWorksheetCellFormat CellFormat
        {
            get { return new CellFormatOfCell(this); }
        }

        private sealed class CellFormatOfCell : IWorksheetCellFormat
        {
            private readonly WorksheetCell _owner;

            internal CellFormatOfCell(WorksheetCell owner)
            {
                _owner = owner;
            }

            public string FormatString
            {
                get { return _owner._cell.CellStyle.GetDataFormatString(); }
                // Setting the format or the alignment swaps the cell's whole NPOI style for a
                // shared one that carries only those two settings, so any other style the cell had
                // is dropped here. In Infragistics a cell format also holds font, fill and border
                // settings, and changing one setting leaves the others as they were.
                set { _owner._cell.CellStyle = _owner._row.Worksheet.Workbook.StyleFor(value, Alignment); }
            }

            public HorizontalCellAlignment Alignment
            {
                get
                {
                    switch (_owner._cell.CellStyle.Alignment)
                    {
                        case HorizontalAlignment.Left: return HorizontalCellAlignment.Left;
                        case HorizontalAlignment.Center: return HorizontalCellAlignment.Center;
                        case HorizontalAlignment.Right: return HorizontalCellAlignment.Right;
                        default: return HorizontalCellAlignment.Default;
                    }
                }
                set { _owner._cell.CellStyle = _owner._row.Worksheet.Workbook.StyleFor(FormatString, value); }
            }
        }

        private object Read(CellType type)
        {
            switch (type)
            {
                case CellType.Numeric:
                    return _cell.NumericCellValue;
                case CellType.String:
                    return _cell.StringCellValue;
                case CellType.Boolean:
                    return _cell.BooleanCellValue;
                case CellType.Error:
                    // An error cell reads as null here, where Infragistics gives an ErrorValue
                    // instance.
                    return null;
                default:
                    return null;
            }
        }

        private void Write(object value)
        {
            if (value == null || value is DBNull)
            {
                _cell.SetBlank();
                return;
            }
            if (value is DateTime date)
            {
                _cell.SetCellValue(date);
                _cell.CellStyle = _row.Worksheet.Workbook.DateStyle;
                return;
            }
            if (value is bool b)
            {
                _cell.SetCellValue(b);
                return;
            }
            if (Infragistics.Windows.NumericTypes.Is(value.GetType()))
            {
                _cell.SetCellValue(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
                return;
            }
            _cell.SetCellValue(Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture));
        }
    }

    /// <summary>The number format and horizontal alignment of a cell.</summary>
    public interface IWorksheetCellFormat
    {
        string FormatString { get; set; }

        HorizontalCellAlignment Alignment { get; set; }
    }

    /// <summary>Horizontal alignment of a cell's content; Default leaves it to the value (text left, numbers right).</summary>
    public enum HorizontalCellAlignment
    {
        Default,
        Left,
        Center,
        Right
    }
}
