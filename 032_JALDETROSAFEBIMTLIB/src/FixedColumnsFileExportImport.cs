/*
 * Splits a fixed-width text line into column values by counting characters. FixedColumns supplies
 * each column name and width, taken in the dictionary's enumeration order. Each value is trimmed,
 * and columns named in AmountColums get two implied decimal places. If no widths are configured,
 * ParseInTXT defers to the base FileExportImport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.DataPresenter;
using System.Collections;

namespace JALDETRO.SAFE.BIM.TLIB
{
    public class FixedColumnsFileExportImport : JALDETRO.UIFramework.FileExportImport
    {
        /// <summary>
        /// Names of the columns that get a decimal point inserted. Null means no column is treated
        /// as an amount.
        /// </summary>
        private ArrayList amountColums;
        //컬럼명 및 자리수
        private Dictionary<string, int> fixedColumns = new Dictionary<string, int>();

        public FixedColumnsFileExportImport(JALDETRODataGrid gridToProcess, Dictionary<string, int> fixedColumns)
            : base(gridToProcess)
        {
            // Passing null or an empty dictionary makes ParseInTXT use the base parser.
            FixedColumns = fixedColumns;
        }

        public FixedColumnsFileExportImport(JALDETRODataGrid gridToProcess, Dictionary<string, int> fixedColumns, ArrayList amountColums)
            : base(gridToProcess)
        {
            FixedColumns = fixedColumns;
            AmountColums = amountColums;
        }

        public Dictionary<string, int> FixedColumns
        {
            get { return fixedColumns; }
            set { fixedColumns = value; }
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
            if (FixedColumns != null && FixedColumns.Count > 0)
            {
                int mod = 0;
                ArrayList parseValues = new ArrayList();

                Dictionary<string, int>.Enumerator enumerator = FixedColumns.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    int length = enumerator.Current.Value;

                    if (line.Length < mod)
                    {
                        mod = line.Length - 1;
                        length = 0;
                    }
                    else if ((line.Length < (mod + length)))
                    {
                        // A short line clips the current field and gives empty strings for the
                        // rest. For example, widths 3 and 4 on "12" give "12" and "".
                        length = line.Length - mod;
                    }

                    string str = line.Substring(mod, length);
                    str = str.Trim();

                    if (AmountColums != null && AmountColums.Contains(enumerator.Current.Key) && str.Length > 0)
                    {
                        // Two implied decimal places are added. "000150" trimmed stays "000150"
                        // and becomes "0001.50"; one-character values are zero-padded and empty values stay empty.
                        str = str.PadLeft(2, '0');
                        str = str.Insert(str.Length - 2, ".");
                    }

                    parseValues.Add(str);

                    // The offset moves forward by the clipped length, not the configured one, so
                    // Substring stays inside the line.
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
