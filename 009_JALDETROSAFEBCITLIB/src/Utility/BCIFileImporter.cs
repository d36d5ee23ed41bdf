/*
 * Lets the user pick a CSV file, reads it with code page 51949, and turns its lines into objects
 * by setting properties through reflection. Each column is described by a spec string that the
 * nested Field class parses into a name, a type letter, a precision and a scale. If header specs
 * are given, the first line fills a single header object. Every later line becomes a new D that is
 * added to the caller's list after its C, N or X checks pass. The shorter overloads only supply an
 * empty header spec, a placeholder object or a fresh summary before calling the full version.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows;
using System.Collections.Generic;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public class BCIFileImporter
    {
        /// <summary>
        /// Holds one parsed column spec. Precision is a width for C and X, and the total digit
        /// count for N.
        /// </summary>
        class Field
        {
            public Field(string fieldAndFormat)
            {
                char[] COLON_AND_PAREN = { ':', '(', ',', ')' };
                // Splitting on the separators and dropping empty entries gives "Amt:N(10,2)" as
                // Amt, N, 10, 2 and "Code:C(5)" as Code, C, 5.
                string[] fieldAndFormats = fieldAndFormat.Split(COLON_AND_PAREN, StringSplitOptions.RemoveEmptyEntries);
                // A bare name has an empty Type, so the read loop skips all length checks for that
                // column.
                if (fieldAndFormats.Length == 1)
                {
                    this.Name = fieldAndFormats[0];
                    this.Type = string.Empty;
                    this.Precision = 0;
                    this.Scale = 0;
                }
                else if (fieldAndFormats.Length == 3)
                {
                    // With three parts Scale keeps its default of 0.
                    this.Name = fieldAndFormats[0];
                    this.Type = fieldAndFormats[1];
                    this.Precision = Int32.Parse(fieldAndFormats[2]);
                }
                else if (fieldAndFormats.Length == 4)
                {
                    this.Name = fieldAndFormats[0];
                    this.Type = fieldAndFormats[1];
                    this.Precision = Int32.Parse(fieldAndFormats[2]);
                    this.Scale = Int32.Parse(fieldAndFormats[3]);
                }
                else
                {
                    // Two parts or more than four cannot be matched to a layout, so they are
                    // rejected.
                    throw (new Exception("필드명&포맷이 잘못 정의되었습니다."));
                }
            }

            public string Name { get; set; }
            public string Type { get; set; }
            public Int32 Precision { get; set; }
            public Int32 Scale { get; set; }
        }

        /// <summary>
        /// Keeps the spec order, so index i describes CSV column i.
        /// </summary>
        private static Field[] GetFields(string[] fieldsAndFormats)
        {
            Field[] fields = new Field[fieldsAndFormats.Length];

            int index = 0;

            foreach (string fieldAndFormat in fieldsAndFormats)
            {
                Field field = new Field(fieldAndFormat);
                fields[index] = field;
                index++;
            }

            return fields;
        }

        /// <summary>
        /// Moves the last scale characters behind a dot, so "12345" with scale 2 gives "123.45".
        /// Substring throws if scale exceeds the length.
        /// </summary>
        private static string InsertPoint(string value, int scale)
        {
            return value.Substring(0, value.Length - scale) + '.' + value.Substring(value.Length - scale, scale);
        }

        /// <summary>
        /// Passing an empty header spec array makes the full overload skip header handling, so the
        /// placeholder object is never filled.
        /// </summary>
        public static ImportResult ReadCSVFile<D>(DependencyObject view, string[] dataFieldsAndFormats, ref IList<D> dataVoCollection, ref UploadSummaryVO uploadSummaryVO)
        {
            string[] topFieldsAndFormats = new string[] { };
            object topVo = new object();
            return ReadCSVFile<object, D>(view, topFieldsAndFormats, ref topVo, dataFieldsAndFormats, ref dataVoCollection, ref uploadSummaryVO);
        }

        public static ImportResult ReadCSVFile<D>(DependencyObject view, string[] dataFieldsAndFormats, ref IList<D> dataVoCollection)
        {
            UploadSummaryVO uploadSummaryVO = new UploadSummaryVO();
            return ReadCSVFile<D>(view, dataFieldsAndFormats, ref dataVoCollection, ref uploadSummaryVO);
        }

        public static ImportResult ReadCSVFile<T, D>(DependencyObject view, string[] topFieldsAndFormats, ref T topVo, string[] dataFieldsAndFormats, ref IList<D> dataVoCollection)
        {
            UploadSummaryVO uploadSummaryVO = new UploadSummaryVO();
            return ReadCSVFile<T, D>(view, topFieldsAndFormats, ref topVo, dataFieldsAndFormats, ref dataVoCollection, ref uploadSummaryVO);
        }

        public static ImportResult ReadCSVFile<T, D>(DependencyObject view, string[] topFieldsAndFormats, ref T topVo, string[] dataFieldsAndFormats, ref IList<D> dataVoCollection, ref UploadSummaryVO uploadSummaryVO)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            // Returning here leaves the caller's list and summary untouched.
            if (openFileDialog.ShowDialog() == false)
                return ImportResult.Cancel;

            dataVoCollection.Clear();
            uploadSummaryVO.Clear();

            // This call is outside the try block, so an exception from a malformed spec reaches
            // the caller instead of a message box.
            Field[] dataFields = GetFields(dataFieldsAndFormats);

            Encoding encoding = Encoding.GetEncoding(51949);
            using (StreamReader sr = new StreamReader(openFileDialog.FileName, encoding))

            {
                char[] COMMA = { ',' };
                string line;
                string[] columns;

                // row and column sit outside the try so the catch can report where the failure
                // happened, shown as one-based numbers.
                int row = 0;
                int column = 0;

                try
                {
                    // BCIFile의 상위 정보가 있을 경우에는 BCIFile 상위 정보를 vo 에 셋팅합니다.
                    if (topFieldsAndFormats.Length > 0)
                    {
                        if ((line = sr.ReadLine()) != null)
                        {
                            Field[] topFields = GetFields(topFieldsAndFormats);
                            // Every comma splits a column, and quoted values get no special
                            // handling.
                            columns = line.Split(COMMA);

                            column = 0;
                            foreach (string value in columns)
                            {
                                // A header line with more columns than header specs throws an
                                // index error, which the catch reports as a data type error.
                                SetValue(ref topVo, topFields[column], value);
                                column++;
                            }
                            // Counting the header line keeps the row numbers in messages equal to
                            // file line numbers.
                            row++;
                        }
                    }

                    while ((line = sr.ReadLine()) != null)
                    {
                        columns = line.Split(COMMA);

                        // D needs a public parameterless constructor.
                        D vo = Activator.CreateInstance<D>();

                        for (column = 0; column < columns.Length; column++)
                        {
                            string value = columns[column];
                            if (dataFields[column].Type.Equals("C"))
                            {
                                // Zero-pads up to Precision, so "42" under C(5) becomes "00042".
                                // Longer values are left as they are.
                                value = value.PadLeft(dataFields[column].Precision, '0');
                            }
                            else if (dataFields[column].Type.Equals("N"))
                            {
                                string[] values = value.Split('.');

                                if (values.Length > 0)
                                {
                                    // Leading zeros are ignored. Under N(10,2) the integer part
                                    // may hold 8 digits, so "123456789.5" is rejected and
                                    // "00012345678" passes.
                                    if (values[0].TrimStart('0').Length > (dataFields[column].Precision - dataFields[column].Scale))
                                    {
                                        JaldetroMessageBox.Show(view, Options.Default, "" + (row + 1) + " 행, " + (column + 1) + "열의 데이터 길이(정수부)가 잘못되었습니다.", MessageBoxType.Error);
                                        return ImportResult.Error;
                                    }
                                }

                                if (values.Length > 1)
                                {
                                    // Trailing zeros are ignored, so ".500" counts as one decimal
                                    // digit against a scale of 2.
                                    if (values[1].TrimEnd('0').Length > dataFields[column].Scale)
                                    {
                                        JaldetroMessageBox.Show(view, Options.Default, "" + (row + 1) + " 행, " + (column + 1) + "열의 데이터 길이(소수부)가 잘못되었습니다.", MessageBoxType.Error);
                                        return ImportResult.Error;
                                    }
                                }
                            }
                            else if (dataFields[column].Type.Equals("X"))
                            {
                                // X limits the raw character length to Precision.
                                if (value.Length > dataFields[column].Precision)
                                {
                                    JaldetroMessageBox.Show(view, Options.Default, "" + (row + 1) + " 행, " + (column + 1) + "열의 데이터 길이가 최대길이(" + dataFields[column].Precision + ")를 초과하였습니다.", MessageBoxType.Error);
                                    return ImportResult.Error;
                                }
                            }

                            // Any parse failure thrown here falls to the catch and stops the
                            // import.
                            SetValue(ref vo, dataFields[column], value);
                        }

                        // A row is added only after all its columns succeed, so after an error the
                        // list holds just the rows before the failing one.
                        dataVoCollection.Add(vo);

                        row++;
                    }
                }
                catch (Exception)
                {
                    // Every exception in the loop, including index and reflection errors, gets
                    // this same type error message.
                    JaldetroMessageBox.Show(view, Options.Default, "" + (row + 1) + " 행, " + (column + 1) + "열의 데이터 타입이 잘못되었습니다.", MessageBoxType.Error);
                    return ImportResult.Error;
                }
            }

            return ImportResult.OK;
        }

        static void SetValue<D>(ref D vo, Field field, string value)
        {
            // The lookup uses the runtime type and the exact spec name. A name with no matching
            // property leaves propertyInfo null and the next line throws.
            PropertyInfo propertyInfo = vo.GetType().GetProperty(field.Name);

            // Types are matched by their simple name, so a nullable int (named "Nullable`1") or
            // any unlisted type matches no branch and the value is silently not set.
            if (propertyInfo.PropertyType.Name.Equals("Int16"))
            {
                // Parsing uses the current culture. An empty value throws FormatException for
                // every numeric type.
                propertyInfo.SetValue(vo, short.Parse(value), null);
            }
            else if (propertyInfo.PropertyType.Name.Equals("Int32"))
            {
                propertyInfo.SetValue(vo, Int32.Parse(value), null);
            }
            else if (propertyInfo.PropertyType.Name.Equals("Int64"))
            {
                propertyInfo.SetValue(vo, long.Parse(value), null);
            }
            else if (propertyInfo.PropertyType.Name.Equals("Double"))
            {
                propertyInfo.SetValue(vo, Double.Parse(value), null);
            }
            else if (propertyInfo.PropertyType.Name.Equals("Decimal"))
            {
                propertyInfo.SetValue(vo, Decimal.Parse(value), null);
            }
            else if (propertyInfo.PropertyType.Name.Equals("String"))
            {
                propertyInfo.SetValue(vo, value, null);
            }
        }
    }
}
