using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls;
using Microsoft.Win32;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 파일 처리 결과. The callers name the three outcomes in several ways.
    /// </summary>
    public enum FileProcessorResult
    {
        Success,
        OK = Success,
        CompleteSuccess = Success,
        Fail,
        Error = Fail,
        ERROR = Fail,
        CompleteFailed = Fail,
        Cancel,
        CANCELED = Cancel
    }

    /// <summary>
    /// Writes the rows of a FileExportImport (its grid's items, or its VO list) to a CSV, TXT or Excel
    /// file, and reads a CSV or TXT file back into VOs of the given type. Each line goes through the
    /// FileExportImport's ParseOut/ParseIn, so a subclass decides the line format. The file is the fixed
    /// one (SetFixedFileNm) or the one the user picks, FileName being the name offered.
    /// </summary>
    public class FileProcessor
    {
        private readonly FileExportImport parsingProcessor;
        private readonly Type voType;
        private readonly Type childType;

        private string fixedFileNm;
        private string exportedFileNm;
        private string topLine;
        private string tailLine;
        private bool multiTitle;
        private object topVO;
        private string[] topNames;
        private object tailVO;
        private string[] tailNames;

        public FileProcessor(FileExportImport parsingProcessor, Type voType)
            : this(parsingProcessor, voType, null)
        {
        }

        /// <summary>
        /// childType is the type of the child array a row holds after its own fields (C[]).
        /// </summary>
        public FileProcessor(FileExportImport parsingProcessor, Type voType, Type childType)
        {
            this.parsingProcessor = parsingProcessor;
            this.voType = voType;
            this.childType = childType;
            this.FileName = voType.Name;
            this.ExcelExportFields = new Dictionary<string, JALDETROExcelExportFieldStyle>();
            foreach (PropertyInfo property in voType.GetProperties())
            {
                JALDETROExcelExportFieldStyle style = new JALDETROExcelExportFieldStyle();
                style.Name = property.Name;
                style.Label = property.Name;
                this.ExcelExportFields[property.Name] = style;
            }
        }

        /// <summary>
        /// vo is the VO type, or a VO whose type it is.
        /// </summary>
        public FileProcessor(FileExportImport parsingProcessor, object vo)
            : this(parsingProcessor, vo as Type ?? vo.GetType())
        {
        }

        /// <summary>
        /// The line format (delimiters and parsing).
        /// </summary>
        public FileExportImport ParsingProcessor
        {
            get { return parsingProcessor; }
        }

        /// <summary>
        /// The file name offered when the user picks where to save.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Line breaks inside TXT values are written as spaces.
        /// </summary>
        public bool ReplaceEnterToSpace
        {
            get { return parsingProcessor.IsReplaceEnterToSpace; }
            set { parsingProcessor.IsReplaceEnterToSpace = value; }
        }

        /// <summary>
        /// The Excel style of each field of the VO type, by field name.
        /// </summary>
        public Dictionary<string, JALDETROExcelExportFieldStyle> ExcelExportFields { get; private set; }

        /// <summary>
        /// Reads or writes this file without asking the user.
        /// </summary>
        public void SetFixedFileNm(string fileNm)
        {
            this.fixedFileNm = fileNm;
        }

        /// <summary>
        /// A line written above the rows.
        /// </summary>
        public void SetTopLIneForExport(string line)
        {
            this.topLine = line;
        }

        /// <summary>
        /// A line written under the rows.
        /// </summary>
        public void SetTailLIneForExport(string line)
        {
            this.tailLine = line;
        }

        /// <summary>
        /// With a multi title, the top line is a title over a second title line of the field names.
        /// </summary>
        public void SetMultiTitle(bool multiTitle)
        {
            this.multiTitle = multiTitle;
        }

        /// <summary>
        /// On reading, the file's first line fills these properties of vo instead of making a row.
        /// </summary>
        public void SetTopVO(object vo, string[] names)
        {
            this.topVO = vo;
            this.topNames = names;
        }

        /// <summary>
        /// On reading, the file's last line fills these properties of vo instead of making a row.
        /// </summary>
        public void SetTailVO(object vo, string[] names)
        {
            this.tailVO = vo;
            this.tailNames = names;
        }

        public FileProcessorResult WriteCSVFile(string[] names)
        {
            return WriteFile(names, true);
        }

        public FileProcessorResult WriteTXTFile(string[] names)
        {
            return WriteFile(names, false);
        }

        /// <summary>
        /// Reads the rows into VOs, in the order of names: into the grid's ItemsSource, or the VO list.
        /// </summary>
        public FileProcessorResult ReadCSVFile(string[] names)
        {
            return ReadFile(names, true);
        }

        public FileProcessorResult ReadTXTFile(string[] names)
        {
            return ReadFile(names, false);
        }

        /// <summary>
        /// Writes the grid's visible fields but its check column (their labels, then a row per
        /// item) to an Excel workbook; each value is written as its field's ExcelExportFields Type
        /// says, in its Format and Alignment.
        /// </summary>
        public FileProcessorResult WriteExcel()
        {
            string path = SaveFilePath("Excel Worksheet (*.xls)|*.xls", ".xls");
            if (path == null)
                return FileProcessorResult.Cancel;

            try
            {
                List<string> fields = new List<string>();
                List<string> labels = new List<string>();
                DataPresenterBase grid = parsingProcessor.GridToProcess;
                if (grid != null && grid.FieldLayouts.Count > 0)
                {
                    IEnumerable<Field> shown = grid.FieldLayouts[0].Fields.Where(f => f.Visibility == Visibility.Visible && f.Name != JALDETRODataGrid.CheckFieldName);
                    if (grid.FieldLayouts[0].Fields.Any(f => f.Row != 0 || f.Column != 0))
                        shown = shown.OrderBy(f => f.Row).ThenBy(f => f.Column);
                    foreach (Field field in shown)
                    {
                        fields.Add(field.Name);
                        labels.Add(Convert.ToString(field.Label ?? field.Name));
                    }
                }
                else
                {
                    foreach (JALDETROExcelExportFieldStyle style in ExcelExportFields.Values.Where(s => s.Visibility == Visibility.Visible))
                    {
                        fields.Add(style.Name);
                        labels.Add(style.Label);
                    }
                }

                Workbook workbook = new Workbook(WorkbookFormat.Excel97To2003);
                Worksheet sheet = workbook.Worksheets.Add("Sheet1");
                int row = 0;
                for (int c = 0; c < labels.Count; c++)
                    sheet.Rows[row].Cells[c].Value = labels[c];
                row++;
                foreach (object item in Rows())
                {
                    for (int c = 0; c < fields.Count; c++)
                    {
                        JALDETROExcelExportFieldStyle style;
                        ExcelExportFields.TryGetValue(fields[c], out style);
                        WorksheetCell cell = sheet.Rows[row].Cells[c];
                        cell.Value = ExcelValue(GetValue(item, fields[c]), style);
                        string format = ExcelFormat(style);
                        if (format != null)
                            cell.CellFormat.FormatString = format;
                        if (style != null && style.Alignment != JALDETROExcelExportFieldAlignment.Default)
                            cell.CellFormat.Alignment = (HorizontalCellAlignment)Enum.Parse(typeof(HorizontalCellAlignment), style.Alignment.ToString());
                    }
                    row++;
                }
                workbook.Save(path);
                exportedFileNm = path;
                return FileProcessorResult.Success;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("FileProcessor.WriteExcel :: " + ex);
                return FileProcessorResult.Fail;
            }
        }

        /// <summary>
        /// Opens the file last written with the program Windows gives its kind.
        /// </summary>
        public void DirectOpenExportedFile()
        {
            if (!string.IsNullOrEmpty(exportedFileNm) && File.Exists(exportedFileNm))
                Process.Start(exportedFileNm);
        }

        private FileProcessorResult WriteFile(string[] names, bool csv)
        {
            string path = csv ? SaveFilePath("CSV (*.csv)|*.csv", ".csv") : SaveFilePath("Text (*.txt)|*.txt", ".txt");
            if (path == null)
                return FileProcessorResult.Cancel;

            try
            {
                // CSV rows end with RowDelimiters ("\r\n"), TXT rows with RowDelimiter ('\n'), after
                // whatever the line format puts at the end of a record.
                string rowEnd = csv ? parsingProcessor.RowDelimiters : parsingProcessor.RowDelimiter.ToString();
                StringBuilder text = new StringBuilder();
                if (topLine != null)
                {
                    text.Append(topLine).Append(rowEnd);
                    if (multiTitle)
                        text.Append(string.Join(parsingProcessor.ColumnDelimiter.ToString(), names)).Append(rowEnd);
                }
                foreach (object item in Rows())
                {
                    // An empty property is written as an empty field.
                    object[] line = new object[names.Length];
                    for (int i = 0; i < names.Length; i++)
                        line[i] = GetValue(item, names[i]) ?? string.Empty;
                    text.Append(csv ? parsingProcessor.ParseOutCSV(line) : parsingProcessor.ParseOutTXT(line)).Append(rowEnd);
                }
                if (tailLine != null)
                    text.Append(tailLine).Append(rowEnd);

                // Encoding.Default: the fixed-width fills count the bytes of that encoding.
                File.WriteAllText(path, text.ToString(), Encoding.Default);
                exportedFileNm = path;
                parsingProcessor.AfterFileWritten(path);
                return FileProcessorResult.Success;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("FileProcessor.WriteFile :: " + ex);
                return FileProcessorResult.Fail;
            }
        }

        private FileProcessorResult ReadFile(string[] names, bool csv)
        {
            string path = OpenFilePath(csv ? "CSV (*.csv)|*.csv" : "Text (*.txt)|*.txt");
            if (path == null)
                return FileProcessorResult.Cancel;

            try
            {
                List<string> lines = File.ReadAllText(path, Encoding.Default).Split(parsingProcessor.RowDelimiter)
                    .Select(l => l.TrimEnd('\r')).ToList();
                while (lines.Count > 0 && lines[lines.Count - 1].Length == 0)
                    lines.RemoveAt(lines.Count - 1);

                // Lines are parsed in file order, so a line format that counts them sees the top line first.
                ArrayList rows = new ArrayList();
                for (int i = 0; i < lines.Count; i++)
                {
                    object[] values = csv ? parsingProcessor.ParseInCSV(lines[i]) : parsingProcessor.ParseInTXT(lines[i]);
                    if (i == 0 && topVO != null)
                    {
                        Fill(topVO, topNames, values);
                    }
                    else if (i == lines.Count - 1 && tailVO != null)
                    {
                        Fill(tailVO, tailNames, values);
                    }
                    else if (values != null && lines[i].Length > 0)
                    {
                        object vo = Activator.CreateInstance(voType);
                        Fill(vo, names, values);
                        rows.Add(vo);
                    }
                }

                Array result = rows.ToArray(voType);
                if (parsingProcessor.isArraySetted || parsingProcessor.GridToProcess == null)
                    parsingProcessor.VoListToProcess = result;
                else
                    // A list the grid's AddRow and LoadListWithAddedState can grow.
                    parsingProcessor.GridToProcess.ItemsSource = (IEnumerable)Activator.CreateInstance(typeof(ObservableCollection<>).MakeGenericType(voType), result);
                return FileProcessorResult.Success;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("FileProcessor.ReadFile :: " + ex);
                return FileProcessorResult.Fail;
            }
        }

        /// <summary>
        /// The rows to write: the VO list, or the grid's items.
        /// </summary>
        private IEnumerable Rows()
        {
            if (parsingProcessor.isArraySetted || parsingProcessor.GridToProcess == null)
                return parsingProcessor.VoListToProcess ?? new object[0];
            return parsingProcessor.GridToProcess.ItemsSource ?? new object[0];
        }

        private string SaveFilePath(string filter, string extension)
        {
            if (!string.IsNullOrEmpty(fixedFileNm))
                return fixedFileNm;

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = filter;
            dialog.DefaultExt = extension;
            dialog.FileName = FileName;
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }

        private string OpenFilePath(string filter)
        {
            if (!string.IsNullOrEmpty(fixedFileNm))
                return fixedFileNm;

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = filter;
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }

        private static object GetValue(object item, string name)
        {
            PropertyInfo property = item == null ? null : item.GetType().GetProperty(name);
            return property == null ? null : property.GetValue(item, null);
        }

        /// <summary>
        /// Sets the named properties from the values, by position; a name the VO lacks is passed over.
        /// </summary>
        private void Fill(object vo, string[] names, object[] values)
        {
            if (names == null || values == null)
                return;
            for (int i = 0; i < names.Length && i < values.Length; i++)
            {
                PropertyInfo property = vo.GetType().GetProperty(names[i]);
                if (property != null && property.CanWrite)
                    property.SetValue(vo, ToPropertyType(values[i], property.PropertyType), null);
            }
        }

        /// <summary>
        /// A value read from a file as the property takes it: text is parsed into numbers and dates
        /// (empty text gives the type's empty value); a value of the type already (a child array) is
        /// set as it is.
        /// </summary>
        private object ToPropertyType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            string text = value.ToString().Trim();
            if (text.Length == 0)
                return target == typeof(string) ? text : (target != type || !target.IsValueType ? null : Activator.CreateInstance(target));
            if (target.IsEnum)
                return Enum.Parse(target, text);
            if (target == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            return Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value as the field's style's Type asks: as text, a number, a percentage (a ratio), a
        /// date (DateField text of eight digits) or as it is.
        /// </summary>
        private static object ExcelValue(object value, JALDETROExcelExportFieldStyle style)
        {
            if (value == null || style == null)
                return value;
            string text = value.ToString().Trim();
            decimal number;
            switch (style.Type)
            {
                case JALDETROExcelExportFieldType.String:
                case JALDETROExcelExportFieldType.ZipcodeField:
                case JALDETROExcelExportFieldType.Custom:
                    return value.ToString();
                case JALDETROExcelExportFieldType.Number:
                case JALDETROExcelExportFieldType.Double:
                case JALDETROExcelExportFieldType.NumericField:
                    return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) ? (object)(double)number : value;
                case JALDETROExcelExportFieldType.Percent:
                    return decimal.TryParse(text.TrimEnd('%'), NumberStyles.Any, CultureInfo.InvariantCulture, out number) ? (object)(double)(number / 100) : value;
                case JALDETROExcelExportFieldType.DateField:
                    DateTime date;
                    if (style.TypeEx == JALDETROExcelExportDateFieldEx.YYYYMMDD
                        && DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        return date;
                    return value;
                default:
                    return value;
            }
        }

        /// <summary>
        /// The Excel number format of the field's style: its FormatString for a Custom field (text
        /// when it has none), else its Format's; null leaves the cell's own.
        /// </summary>
        private static string ExcelFormat(JALDETROExcelExportFieldStyle style)
        {
            if (style == null)
                return null;
            if (style.Type == JALDETROExcelExportFieldType.Custom)
                return string.IsNullOrEmpty(style.FormatString) ? "@" : style.FormatString;
            switch (style.Format)
            {
                case JALDETROExcelExportFieldFormat.Normal:
                    return "General";
                case JALDETROExcelExportFieldFormat.Number:
                case JALDETROExcelExportFieldFormat.NumberDefault:
                    return "#,##0";
                case JALDETROExcelExportFieldFormat.Numeric:
                    return "#,##0.00";
                case JALDETROExcelExportFieldFormat.Number_Decimal1:
                    return "#,##0.0";
                case JALDETROExcelExportFieldFormat.YYYYMMDD:
                    return "yyyy-mm-dd";
                case JALDETROExcelExportFieldFormat.YYYYMMDDSlashSeperated:
                    return "yyyy/mm/dd";
                case JALDETROExcelExportFieldFormat.YYYYMMDD_hhmmss:
                    return "yyyy-mm-dd hh:mm:ss";
                default:
                    return null;
            }
        }
    }
}
