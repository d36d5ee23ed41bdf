/*
 * Converts rows between object arrays and CSV or fixed-width text for the UI framework's file
 * export/import base class, sizing each field to a width taken from a layout model. Import runs
 * through ParseInCSV, which splits a line with SplitCsvLine and normalizes each field with
 * StringZeroFiller. Export runs through ParseOutCSV or ParseOutTXT, which format each field with
 * StringZeroFiller2. The rowIndex counter is shared by all three row methods, and it decides which
 * layout an imported line uses. Reflection helpers read and write value-object properties by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BDR.TLIB.BizUtility
{
    /// <summary>
    /// Manage all parent-child relations.
    /// Each parent-child relations represents by one BDRHierachicalFileExportImport objects.
    /// </summary>
    public class BDRHierachicalFileExportImport<P> : JALDETRO.UIFramework.FileExportImport
    {
        /// <summary>
        /// Holds the parent rows given to a constructor, either the array itself or the grid's
        /// ItemsSource cast to IList.
        /// </summary>
        private IList parentVoList;
        /// <summary>
        /// Layout for the first imported line; only the three-argument constructor sets it.
        /// </summary>
        private BDRTopTailExportImportModel TopTailExportImportModel;
        private BDRHierachicalExportImportModel importExportModel;
        /// <summary>
        /// Counts rows handled by ParseInCSV, ParseOutCSV and ParseOutTXT together. While it is 0,
        /// ParseInCSV uses the header/trailer layout, so running an export on the same instance
        /// first changes how the first imported line is read.
        /// </summary>
        private int rowIndex = 0;

        /// <summary>
        /// Import and Export Constructor
        /// </summary>
        /// <param name="voList">Parent Vo List</param>
        /// <param name="importExportModel">The model includes all transformation information.</param>
        /// <param name="TopTailExportImportModel">The model for the header and trailer rows.</param>
        public BDRHierachicalFileExportImport(Object[] voList, BDRHierachicalExportImportModel importExportModel, BDRTopTailExportImportModel TopTailExportImportModel)
            : base(voList)
        {
            rowIndex = 0;
            this.parentVoList = voList;
            this.importExportModel = importExportModel;
            this.TopTailExportImportModel = TopTailExportImportModel;
        }
        /// <summary>
        /// Export Constructor, for all BDR external file exporting
        /// </summary>
        /// <param name="gridToProcess">Parent Grid</param>
        /// <param name="importExportModel">The model includes all transformation information.</param>
        public BDRHierachicalFileExportImport(JALDETRODataGrid gridToProcess, BDRHierachicalExportImportModel importExportModel)
            : base(gridToProcess)
        {
            rowIndex = 0;
            // The grid's ItemsSource must implement IList, or this cast throws
            // InvalidCastException; the header/trailer model is left unset here.
            this.parentVoList = (IList)gridToProcess.ItemsSource;
            this.importExportModel = importExportModel;
        }

        /// <summary>
        /// Export Constructor, for all BDR external file exporting
        /// </summary>
        /// <param name="voList">Parent Vo List</param>
        /// <param name="importExportModel">The model includes all transformation information.</param>
        public BDRHierachicalFileExportImport(Object[] voList, BDRHierachicalExportImportModel importExportModel)
            : base(voList)
        {
            rowIndex = 0;
            this.parentVoList = voList;
            this.importExportModel = importExportModel;
        }
        /// <summary>
        /// Parse a csv formatted string into object array. Cut the string by comma ","<br></br>
        /// The first row is parsed with the header/trailer layout, the following rows with the parent layout.<br></br>
        /// </summary>
        /// <param name="line">A string be parsed.</param>
        /// <returns>Transform string to the object list.</returns>
        public override object[] ParseInCSV(string line)
        {
            // The line needs at least as many fields as the chosen layout has names, or the
            // indexing below throws IndexOutOfRangeException.
            object[] elements = SplitCsvLine(line);
            if (rowIndex >= 1)
            {
                for (int i = 0; i < importExportModel.ParentNames.Length; i++)
                {
                    elements[i] = StringZeroFiller(elements[i].ToString(), importExportModel.ParentLength[i]);
                }
                rowIndex++;
                // The result has one slot more than the layout; the last slot stays null. For
                // example, with ParentLength [5,0], the line "12,AB" gives {"00012","AB",null}.
                object[] tmp = new object[importExportModel.ParentLength.Length + 1];
                for (int i = 0; i < importExportModel.ParentLength.Length; i++)
                {
                    tmp[i] = elements[i];
                }
                return tmp;
            }
            // Reached only for the first line, while rowIndex is 0, so that line is read with the
            // header/trailer names and widths.
            for (int h = 0; h < TopTailExportImportModel.Names.Length; h++)
            {
                elements[h] = StringZeroFiller(elements[h].ToString(), TopTailExportImportModel.Length[h]);
            }
            rowIndex++;
            object[] tmp1 = new object[TopTailExportImportModel.Names.Length+ 1];
            for (int i = 0; i < TopTailExportImportModel.Names.Length; i++)
            {
                tmp1[i] = elements[i];
            }
               
             return tmp1;

        }
        

        /// <summary>
        /// Splits a csv line at commas that are outside double quotes, and removes the quotes
        /// that ParseOutCSV puts around a value containing a comma.
        /// </summary>
        private static string[] SplitCsvLine(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;
            // A quote opens quoting only at the start of a field, and it closes only when a comma
            // or the end of the line follows it. Any other quote is kept as text, so "\"A,B\",C"
            // splits into "A,B" and "C".
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (inQuotes)
                {
                    if (c == '"' && (i + 1 == line.Length || line[i + 1] == ','))
                        inQuotes = false;
                    else
                        field.Append(c);
                }
                else if (c == '"' && field.Length == 0)
                {
                    inQuotes = true;
                }
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else
                {
                    field.Append(c);
                }
            }
            // Adds the last field even when it is empty, so an empty line yields one empty field
            // and "A," yields "A" and "".
            fields.Add(field.ToString());
            return fields.ToArray();
        }

        /// <summary>
        /// A positive length left-pads with '0' up to that many characters, and a longer value is
        /// left unchanged. A negative length parses the value as a long and reformats it, which
        /// drops leading zeros, so "00042" becomes "42" and non-numeric text throws
        /// FormatException. A length of 0 returns the value unchanged.
        /// </summary>
        private string StringZeroFiller(string _literalElement, int length)
        {
            string strTmp = "";
            if (length != 0)
            {
                if (length > 0)
                {
                    for (int i = 0; i < length - _literalElement.Length; i++)
                    {
                        strTmp += "0";
                    }
                    strTmp += _literalElement;
                }
                if (length < 0)
                {
                 
                    strTmp = long.Parse(_literalElement).ToString();
                }
                return strTmp;
            }
            else
            {
                return _literalElement;
            }
        }
        /// <summary>
        /// Works like StringZeroFiller but measures in bytes of Encoding.Default, for fixed-width
        /// output. A positive length left-pads with '0'. A negative length cuts the value to
        /// -length bytes or right-pads it with spaces, so length -5 turns "AB" into "AB   " and
        /// "ABCDEFG" into "ABCDE".
        /// </summary>
        private string StringZeroFiller2(string _literalElement, int length)
        {
            string strTmp = "";
            if (length != 0)
            {
                if (length > 0)
                {
                    for (int i = 0; i < length - System.Text.Encoding.Default.GetByteCount(_literalElement); i++)
                    {
                        strTmp += "0";
                    }
                    strTmp += _literalElement;
                }
                if (length < 0)
                {
                    strTmp = _literalElement;
                    if (System.Text.Encoding.Default.GetByteCount(_literalElement) > -length)
                    {
                        // string item exceeds limit
                        Byte[] bytes = Encoding.Default.GetBytes(_literalElement);
                        strTmp = System.Text.Encoding.Default.GetString(bytes, 0, -length);
                    }
                    else
                    {
                        for (int i = 0; i < -length - System.Text.Encoding.Default.GetByteCount(_literalElement); i++)
                        {
                            strTmp += " ";
                        }
                    }
                }
                return strTmp;
            }
            else
            {
                return _literalElement;
            }
        }

        /// <summary>
        /// Returns the value of the first property whose name matches exactly, case included. It
        /// returns null when no property matches, or when the property itself holds null.
        /// </summary>
        private object GetNamedValue(String name, object item, Type t)
        {
            PropertyInfo[] itemVO = GetValueObjectProperties(t);
            
            for (int i = 0; i < itemVO.Length; i++)
            {
                if (name.Equals(itemVO[i].Name))
                {
                    return itemVO[i].GetValue(item, null);
                }
            }
            return null;
        }
        /// <summary>
        /// Converts the text by the property's type name. Types other than Int16, Int32, Int64,
        /// Double, Decimal and String are skipped without error. Parse failures throw
        /// FormatException.
        /// </summary>
        private void SetNamedValue(String name, object item, Type t, string value)
        {
            PropertyInfo[] itemVO = GetValueObjectProperties(t);
            for (int i = 0; i < itemVO.Length; i++)
            {
                if (name.Equals(itemVO[i].Name))
                {
                    if (itemVO[i].PropertyType.Name.Equals("Int16"))
                        itemVO[i].SetValue(item, Int16.Parse(value), null);
                    else if (itemVO[i].PropertyType.Name.Equals("Int32"))
                    {
                        int a = Int32.Parse(value);
                        itemVO[i].SetValue(item, a, null);
                    }
                    else if (itemVO[i].PropertyType.Name.Equals("Int64"))
                        itemVO[i].SetValue(item, Int64.Parse(value), null);
                    else if (itemVO[i].PropertyType.Name.Equals("Double"))
                    {
                        double a = Double.Parse(value);
                        itemVO[i].SetValue(item, a, null);
                    }
                    else if (itemVO[i].PropertyType.Name.Equals("Decimal"))
                    {
                        decimal a = Decimal.Parse(value);
                        itemVO[i].SetValue(item, a, null);
                    }
                    else if (itemVO[i].PropertyType.Name.Equals("String"))
                    {
                        string a = value;
                        itemVO[i].SetValue(item, a, null);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one CSV row. Each field is padded or trimmed by ParentLength at the same index,
        /// so the row must not have more fields than ParentLength.
        /// </summary>
        public override String ParseOutCSV(object[] line)
        {
            // added like this becuase 要防止叫"TEST","ACCOUNT"的Master人為在ACCOUNT中間加入一個,".
            String ExportString = "";
            for (int i = 0; i < line.Length; i++)
            {
                // A value containing a comma is quoted after sizing, which SplitCsvLine undoes on
                // import.
                if (line[i].ToString().Contains(','))
                {
                    ExportString += "\"";
                    ExportString += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
                    ExportString += "\",";
                }
                else
                {
                    ExportString += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
                    ExportString += ",";
                }
            }
            rowIndex++;
            // Removes the trailing comma that follows the last field.
            return ExportString.Remove(ExportString.Length - 1, 1);
        }



        /// <summary>
        /// Writes one fixed-width row: the sized fields are joined with no separator and end with a
        /// carriage return only.
        /// </summary>
        public override String ParseOutTXT(object[] line)
        {
            String ExportString = "";
            for (int i = 0; i < line.Length; i++)
            {
                ExportString += StringZeroFiller2(line[i].ToString(), importExportModel.ParentLength[i]);
            }
            ExportString += "\r";
            rowIndex++;
            return ExportString;
        }

        /// <summary>
        /// Returns the public properties of t, minus those declared by a type named abstractVO, in
        /// the order reflection reports them.
        /// </summary>
        private PropertyInfo[] GetValueObjectProperties(Type t)
        {
            PropertyInfo[] temp = t.GetProperties();
            ArrayList aList = new ArrayList();
            for (int i = 0; i < temp.Length; i++)
            {
                if (!temp[i].DeclaringType.Name.Equals("abstractVO"))
                    aList.Add(temp[i]);
            }
            PropertyInfo[] src = new PropertyInfo[aList.Count];
            aList.CopyTo(src);
            return src;
        }
    }
}
