/*
 * Lets the user pick a CSV file and loads it into objects. An optional first line fills one header
 * object, and every later non-empty line becomes a new instance of the item type, added to the
 * caller's list. Each layout string is parsed into a Field. Each comma-separated value is then
 * written, by reflection, to the property named by the Field at the same position. Problems are
 * shown in a message box and returned as ImportResult.Error; a closed dialog gives
 * ImportResult.Cancel and a full read gives ImportResult.OK.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Collections.Generic;

using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    /// <summary>
    /// 파일업로드
    /// </summary>
    public class BRMFileImporter
    {
        #region 하위 레이아웃

        /// <summary>
        /// One column of a layout, parsed from text such as "AMT:N(15,2)", which splits on ':',
        /// '(', ',' and ')' into name, type, precision and scale.
        /// </summary>
        private class Field
        {
            private string name;
            private string type;
            private int length;
            private int scale;

            /// <summary>
            /// Accepts one, three or four parts. "CODE" gives a name only, "NAME:C(10)" gives name,
            /// type and precision with scale left at 0, and "AMT:N(15,2)" gives all four. Two parts
            /// or more than four throw, and a non-numeric size makes int.Parse throw.
            /// </summary>
            public Field(string fieldAndFormat)
            {
                char[] splitter = new char[] { ':', '(', ',', ')' };
                string[] nameAndFormat = fieldAndFormat.Split(splitter, StringSplitOptions.RemoveEmptyEntries);

                if (nameAndFormat.Length == 1)
                {
                    Name = nameAndFormat[0];
                    Type = String.Empty;
                    Precision = 0;
                    Scale = 0;
                }
                else if (nameAndFormat.Length == 3)
                {
                    Name = nameAndFormat[0];
                    Type = nameAndFormat[1];
                    Precision = int.Parse(nameAndFormat[2]);
                }
                else if (nameAndFormat.Length == 4)
                {
                    Name = nameAndFormat[0];
                    Type = nameAndFormat[1];
                    Precision = int.Parse(nameAndFormat[2]);
                    Scale = int.Parse(nameAndFormat[3]);
                }
                else
                {
                    throw new Exception("필드명&포맷이 잘못 정의되었습니다.");
                }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public int Precision
            {
                get { return length; }
                set { length = value; }
            }

            public int Scale
            {
                get { return scale; }
                set { scale = value; }
            }
        }

        /// <summary>
        /// Keeps the layout order, so the index of each Field matches the column index in a CSV
        /// line; the first malformed entry throws and stops the build.
        /// </summary>
        private static Field[] GetFields(string[] fieldsAndFormats)
        {
            Field[] fields = new Field[fieldsAndFormats.Length];
            int i = 0;

            foreach (string fieldAndFormat in fieldsAndFormats)
            {
                Field field = new Field(fieldAndFormat);
                fields[i] = field;
                i++;
            }

            return fields;
        }

        /// <summary>
        /// Finds the property by the field's name alone and converts the text by the property
        /// type's short name, using the current culture for the numeric parses. Properties of any
        /// other type, nullable ones included, are left unset, and text that does not parse throws.
        /// </summary>
        private static void SetValue<D>(ref D vo, Field field, string value)
        {
            System.Reflection.PropertyInfo info = vo.GetType().GetProperty(field.Name);
            if (info.PropertyType.Name.Equals("Int16"))
            {
                info.SetValue(vo, Int16.Parse(value), null);
            }
            else if (info.PropertyType.Name.Equals("Int32"))
            {
                info.SetValue(vo, Int32.Parse(value), null);
            }
            else if (info.PropertyType.Name.Equals("Int64"))
            {
                info.SetValue(vo, Int64.Parse(value), null);
            }
            else if (info.PropertyType.Name.Equals("Double"))
            {
                info.SetValue(vo, Double.Parse(value), null);
            }
            else if (info.PropertyType.Name.Equals("Decimal"))
            {
                info.SetValue(vo, Decimal.Parse(value), null);
            }
            else if (info.PropertyType.Name.Equals("String"))
            {
                info.SetValue(vo, value, null);
            }
        }


        /// <summary>
        /// Inserts a decimal point scale characters from the end, e.g. "12345" with scale 2 gives
        /// "123.45"; a scale longer than the text makes Substring throw.
        /// </summary>
        private static string InsertPoint(string value, int scale)
        {
            return value.Substring(0, value.Length - scale) + "." + value.Substring(value.Length - scale, scale);
        }

        #endregion

        /// <summary>
        /// Reads a file with no header line: the empty top layout makes the header step skip, and
        /// the placeholder object is never written.
        /// </summary>
        public static ImportResult ReadCSVFile<D>(DependencyObject view, string[] dataFieldsAndFormats, ref IList<D> dataVoCollection)
        {
            string[] topFieldsAndFormats = new string[] { };
            object topVo = new object();
            return ReadCSVFile<object, D>(view, topFieldsAndFormats, ref topVo, dataFieldsAndFormats, ref dataVoCollection);
        }

        /// <summary>
        /// Both ref arguments are filled in place: topVo from the first line when a top layout is
        /// given, and dataVoCollection with one new item per data line.
        /// </summary>
        public static ImportResult ReadCSVFile<T, D>(DependencyObject view, string[] topFieldsAndFormats, ref T topVo, string[] dataFieldsAndFormats, ref IList<D> dataVoCollection)
        {
            //파일 선택
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            // ShowDialog returns a nullable bool, so only an explicit false counts as a cancel; in
            // that case the caller's list is left as it was.
            if (openFileDialog1.ShowDialog() == false) return ImportResult.Cancel;

            //기존 자료 지우기
            dataVoCollection.Clear();

            //layout 구함
            Field[] dataFields = GetFields(dataFieldsAndFormats);

            // The file is always decoded with this one fixed code page, whatever encoding it was
            // saved in.
            Encoding enc = Encoding.GetEncoding(51949);


            try
            {
                //파일 read
                using (StreamReader sr = new StreamReader(openFileDialog1.FileName, enc))
                {
                    string line;
                    char[] splitter = new char[] { ',' };
                    int row = 0;
                    int col = 0;

                    try
                    {
                        #region 상단 헤더처리
                        // The header line is read only when a top layout is given; for an empty
                        // file the data loop also ends at once and OK is returned with an empty
                        // list.
                        if (topFieldsAndFormats.Length > 0)
                        {
                            line = sr.ReadLine();
                            if (line != null)
                            {
                                //top layout 구하기
                                Field[] topFields = GetFields(topFieldsAndFormats);

                                //첫번째라인 처리
                                string[] columns = line.Split(splitter, StringSplitOptions.None);
                                // The column count must match exactly; a trailing comma adds an
                                // empty column and fails this check.
                                if (topFields.Length != columns.Length)
                                {
                                    JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.OK, "업로드 파일 레이아웃 오류입니다.\n첫번째라인 레이아웃을 확인하시기 바랍니다.(" + (row + 1) + " 행)\n" + line);
                                    return ImportResult.Error;
                                }

                                col = 0;
                                foreach (string column in columns)
                                {
                                    SetValue<T>(ref topVo, topFields[col], column);
                                    col++;
                                }

                                row++;
                            }
                        }
                        #endregion
                        #region 실제 데이터 처리
                        while ((line = sr.ReadLine()) != null)
                        {
                            if (string.IsNullOrEmpty(line))
                                continue;

                            string[] columns = line.Split(splitter, StringSplitOptions.None);
                            // Values are split on every comma, so no value can itself contain a
                            // comma.
                            if (dataFieldsAndFormats.Length != columns.Length)
                            {
                                JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.OK, "업로드 파일 레이아웃 오류입니다.\n레이아웃을 확인하시기 바랍니다.( " + (row + 1) + " 행) \n" + line);
                                return ImportResult.Error;
                            }

                            //행
                            D dataVo = Activator.CreateInstance<D>();
                            col = 0;

                            // Columns are assigned left to right, so col names the failing column
                            // when a parse throws.
                            for (; col < columns.Length; col++)
                            {
                                string item = columns[col];
                                //열
                                SetValue<D>(ref dataVo, dataFields[col], item);
                            }

                            // Items are added as each line completes, so after an error return the
                            // list keeps the lines read before the failing one.
                            dataVoCollection.Add(dataVo);

                            row++;
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the read, a malformed top layout included, is reported
                        // as a data-type error at row + 1 and col + 1.
                        JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.OK, (row + 1) + " 행, " + (col + 1) + "열의 데이터 타입이 잘못되었습니다.", JALDETRO.UIFramework.UI.Controls.MessageBoxType.Error);
                        return ImportResult.Error;
                    }
                }
                return ImportResult.OK;
            }
            catch (IOException ioEx)
            {
                // Failures to open or read the file arrive here and are shown with the system
                // message.
                JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.OK, ioEx.Message);
                return ImportResult.Error;
            }
            catch (Exception ex)
            {
                JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.OK, ex.Message);
                return ImportResult.Error;
            }
        }
    }
}
