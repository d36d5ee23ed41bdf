/*
 * Reads common code rows from a CSV data file through one shared instance and returns them
 * filtered and sorted. All GetCode overloads pass into the four-argument form, where a null or
 * empty parent filter is skipped and the usable-only flag defaults to false. The reader is opened
 * on the first call and rewound on later calls, so each query scans the whole file again. Matching
 * rows become CommonCodeT objects ordered by screen order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;

namespace JALDETRO.UIFramework.UI
{
    internal class CommonCodeDatabaseProvider : ICommonCodeProvider
    {
        private CSVManager Manager = null;

        private static CommonCodeDatabaseProvider _instance = null;
        public static CommonCodeDatabaseProvider Instance
        {
            get
            {
                // The instance is created on first access and reused after that.
                if (_instance == null)
                    _instance = new CommonCodeDatabaseProvider();
                return _instance;
            }
        }   

        public IList<CommonCodeT> GetCode(string codeID)
        {
            return GetCode(codeID, null, null);
        }
        public IList<CommonCodeT> GetCode(string codeID, bool usableCodeValueOnly)
        {
            return GetCode(codeID, null, null, usableCodeValueOnly);
        }
        public IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue)
        {
            return GetCode(codeID, higherCode, higherCodeValue, false);
        }
        public IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly)
        {
            try
            {
                if (Manager == null)
                {
                    Manager = new CSVManager(@"MetaCodeDetail.data", "~/", Encoding.Default);
                }
                else
                {
                    // Rewinding the shared reader makes Rows() read from the start again instead
                    // of from where the last query ended.
                    CSVManager.Reader.BaseStream.Position = 0;
                }
            }
            catch
            {
                throw;
            }

            // Column 1 holds the code ID, columns 4 and 5 the parent code and its value, and
            // column 7 the "Y" usable flag; the filters stay lazy until ToList.
            var rows = Manager.Rows().Where(code => code.ColumnData[1] == codeID);

            if (!string.IsNullOrEmpty(higherCode))
            {
                rows = rows.Where(code => code.ColumnData[4] == higherCode);
            }
            if (!string.IsNullOrEmpty(higherCodeValue))
            {
                rows = rows.Where(code => code.ColumnData[5] == higherCodeValue);
            }
            if (usableCodeValueOnly)
            {
                rows = rows.Where(code => code.ColumnData[7] == "Y");
            }

            return ConvertEntityToPONO(rows.ToList());
        }

        private IList<CommonCodeT> ConvertEntityToPONO(IList<CSVRow> entities)
        {
            var repo = new BindingList<CommonCodeT>();

            foreach (var item in entities)
            {
                // Column 1 comes before column 0 in this constructor call, and column 8 is parsed
                // as an Int32, which throws if the text is not numeric.
                repo.Add(new CommonCodeT(
                item.ColumnData[1],
                 item.ColumnData[0],
                item.ColumnData[2],
                     item.ColumnData[3],
                     item.ColumnData[4],
                     item.ColumnData[5],
                     item.ColumnData[6],
                     item.ColumnData[7],
                     Convert.ToInt32(item.ColumnData[8]),
                     true));
            }
            // OrderBy is stable, so screen orders 3, 1, 1 come out as 1, 1, 3, with the two 1s
            // kept in file order.
            return repo.OrderBy(c => c.ScreenOrder).ToList();
        }
    }
}
