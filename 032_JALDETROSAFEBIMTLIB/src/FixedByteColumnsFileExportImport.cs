/*
 * Splits a fixed-width text line into column values, measuring widths in bytes of the system
 * default code page (Encoding.GetEncoding(0)), so a character that encodes to two bytes uses two
 * bytes of a column's width. FixedByteColumns supplies each column name and width, taken in the
 * dictionary's enumeration order. Each value is trimmed, and columns named in AmountColums get two
 * implied decimal places. If no widths are configured, parsing is left to the base
 * FileExportImport.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BIM.TLIB
{
    public class FixedByteColumnsFileExportImport : JALDETRO.UIFramework.FileExportImport
    {
        /// <summary>
        /// Names of the columns that get a decimal point inserted. Null means no column is treated
        /// as an amount.
        /// </summary>
        private ArrayList amountColums;
        //컬럼명 및 바이트수 [바이트수는 글자의 바이트수가 아님]
        private Dictionary<string, int> fixedByteColumns = new Dictionary<string, int>();

        public FixedByteColumnsFileExportImport(JALDETRODataGrid gridToProcess, Dictionary<string, int> fixedByteColumns)
            : base(gridToProcess)
        {
            // Passing null or an empty dictionary makes ParseInTXT fall back to the base parser.
            FixedByteColumns = fixedByteColumns;
        }

        public FixedByteColumnsFileExportImport(JALDETRODataGrid gridToProcess, Dictionary<string, int> fixedByteColumns, ArrayList amountColums)
            : base(gridToProcess)
        {
            FixedByteColumns = fixedByteColumns;
            AmountColums = amountColums;
        }

        public Dictionary<string, int> FixedByteColumns
        {
            get { return fixedByteColumns; }
            set { fixedByteColumns = value; }
        }

        public ArrayList AmountColums
        {
            get { return amountColums; }
            set { amountColums = value; }
        }


        /// <summary>
        /// 한줄을 라인단위로 쪼개어 배열로 반환한다.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public override object[] ParseInTXT(string line)
        {
            if (FixedByteColumns != null && FixedByteColumns.Count > 0)
            {
                int mod = 0;
                ArrayList parseValues = new ArrayList();

                Dictionary<string, int>.Enumerator enumerator = FixedByteColumns.GetEnumerator();

                System.Text.Encoding encoder = System.Text.Encoding.GetEncoding(0);
                byte[] lineByteCharacters = encoder.GetBytes(line);

                while (enumerator.MoveNext())
                {
                    int length = enumerator.Current.Value;

                    if (lineByteCharacters.Length < mod)
                    {
                        mod = lineByteCharacters.Length - 1;
                        length = 0;
                    }
                    else if ((lineByteCharacters.Length < (mod + length)))
                    {
                        // A line shorter than the total width gives a truncated field and then
                        // empty strings, so there is still one entry per configured column. For
                        // example, widths A 3 and B 4 on the bytes "12" give "12" and "".
                        length = lineByteCharacters.Length - mod;
                    }

                    string str = encoder.GetString(lineByteCharacters, mod, length);
                    str = str.Trim();

                    if (AmountColums != null && AmountColums.Contains(enumerator.Current.Key) && str.Length > 0)
                    {
                        // Amount columns carry two implied decimals. "12345" becomes "123.45",
                        // while a single character is left-padded with zero first. A blank value stays blank.
                        str = str.PadLeft(2, '0');
                        str = str.Insert(str.Length - 2, ".");
                    }

                    parseValues.Add(str);

                    // The offset moves forward by the clipped length, which keeps it inside the
                    // byte array when widths are non-negative.
                    mod = mod + length;
                }

                return parseValues.ToArray();
            }
            else
            {
                return base.ParseInTXT(line);
            }
        }
    }
}
