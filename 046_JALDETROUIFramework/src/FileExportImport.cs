/*
 * Converts rows of objects to and from delimited text lines: CSV, plain delimited TXT and Excel
 * row lists. An instance is built from either a grid or an object array, and isArraySetted records
 * which one. The virtual ParseIn and ParseOut methods are the per-line hooks that subclasses can
 * override. CSV output doubles quotes and wraps any field containing a comma or quote in quotes.
 * CSV input splits on commas with a regex and then unquotes each field. The CSV row counter is
 * instance state, so numbering carries across every line written through one object.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Security;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using System.Collections;
using System.ServiceModel;
using Microsoft.Win32;
using Microsoft.Practices.ServiceLocation;

using System.Windows.Controls;

using System.Text.RegularExpressions;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 파일형태 데이터 처리
    /// CSV, TXT 파일처리
    /// </summary>
    public class FileExportImport
    {
        #region 변수
        /// <summary>
        /// Set by the grid constructor; stays null when the object-array constructor is used.
        /// </summary>
        JALDETRODataGrid gridToProcess = null;
        /// <summary>
        /// Becomes true only in the array constructor, which tells the two kinds of source apart.
        /// </summary>
        internal bool isArraySetted = false;

        /// <summary>
        /// Written between fields by both output methods and used to split TXT input; CSV input
        /// splitting uses a comma whatever this holds.
        /// </summary>
        protected char columnDelimiter = ',';
        protected char rowDelimiter = '\n';
        protected String rowDelimiters = "\r\n";
        #endregion
        #region Properties
        public JALDETRODataGrid GridToProcess
        {
            get { return gridToProcess; }
            set { gridToProcess = value; }
        }

        public IList VoListToProcess
        {
            get { return voListToProcess; }
            set { voListToProcess = value; }
        }

        public char ColumnDelimiter
        {
            get { return columnDelimiter; }
            set { columnDelimiter = value; }
        }

        public char RowDelimiter
        {
            get { return rowDelimiter; }
            set { rowDelimiter = value; }
        }

        public string RowDelimiters
        {
            get { return rowDelimiters; }
            set { rowDelimiters = value; }
        }

        /// <summary>
        /// Never reset here, so numbered output keeps counting across all lines written by one
        /// instance.
        /// </summary>
        internal long CSVRowCount = 0;
        internal bool IsWriteCSVRowCount = false;
        /// <summary>
        /// Defaults to true, so ParseInEXCEL drops row 0 unless a caller clears it.
        /// </summary>
        internal bool SkipFirstLineForExcel = true;
        /// <summary>
        /// When set, ParseOutTXT turns each '\n' inside a value into a space so the value stays on
        /// one TXT line; a '\r' is kept.
        /// </summary>
        internal bool IsReplaceEnterToSpace = false;
        #endregion


        #region Constructors
        public FileExportImport(JALDETRODataGrid gridToProcess)
        {
            this.gridToProcess = gridToProcess;
        }

        private IList voListToProcess = null;
        /// <summary>
        /// The array becomes the IList source, and the grid stays null.
        /// </summary>
        public FileExportImport(Object[] voList)
        {
            this.voListToProcess = voList;
            this.isArraySetted = true;
        }
        #endregion

        #region 사용자 정의 문자열 처리

        private string _ReplaceEnterToSpace(Object value)
        {
            return value.ToString().Replace('\n', ' ');
        }

        public virtual Object[] ParseInCSV(String line)
        {
            return SplitCSVString(line);
        }

        /// <summary>
        /// Plain split with no quote handling, so a value that contains the delimiter comes back as
        /// extra fields.
        /// </summary>
        public virtual Object[] ParseInTXT(String line)
        {
            return line.Split(columnDelimiter);
        }

        public virtual String ParseOutTXT(Object[] line)
        {
            String linestr = "";
            for (int index = 0; index < line.Length; index++)
            {
                if (IsReplaceEnterToSpace)
                {
                    linestr += _ReplaceEnterToSpace(line[index]);
                }
                else
                {
                    linestr += line[index];
                }
                // The delimiter goes only between fields, so {"a","b"} gives "a,b" with no
                // trailing separator, and an empty array gives "".
                if (index != line.Length - 1) linestr += columnDelimiter;
            }

            return linestr;
        }

        public virtual String ParseOutCSV(Object[] line)
        {
            // In numbered mode each line is prefixed with the running count; for example, the
            // third line written starts with "3,".
            if (IsWriteCSVRowCount)
            {
                return GetCSVStringWithRowCount(line);
            }else
                return GetCSVString(line);
        }



        /// <summary>
        /// Empty hook; a subclass may override it to act on the file named by fileName.
        /// </summary>
        public virtual void AfterFileWritten(String fileName)
        {

        }

        public virtual Object[] ParseInEXCEL(IList<Object> line, int rowIndex)
        {
            // With the default SkipFirstLineForExcel, row 0 yields null instead of values.
            if (rowIndex == 0 && SkipFirstLineForExcel)
                return null;

            // Copies the cells in list order into a new array of the same length.
            Object[] result = new Object[line.Count];
            int i = 0;
            foreach (Object val in line)
            {
                result[i] = val;
                i++;
            }

            return result;
        }
        #endregion


        #region CSV 처리
        private String[] _SplitCSVString(String csvString)
        {
            // Splits on a comma unless it sits inside a quoted field, meaning after a quote that
            // opens a field and before the closing quote that precedes the next comma or the line
            // end. A field like "x,y" therefore stays whole, and doubled quotes inside it are
            // allowed.
            String pattern = @"," +
              @"(?!" +
              @"(?<=(?:^|,)\s*\x22(?:[^\x22]|\x22\x22|\\x22)*,)"  +
              @"(?:[^\x22]|\x22\x22|\\x22)*\x22\s*" +
              @"(?:,|$)" +
              @")";

            Regex r = new Regex(pattern);
            return r.Split(csvString);
        }

        /// <summary>
        /// "CSV"(입력문자) -> {"CSV"}(출력문자배열)
        /// </summary>
        private String[] SplitCSVString(String csvString)
        {
            // The fields still carry their quotes at this point. For example, the line
            // a,"b,c","d""e" splits into a, "b,c" and "d""e", and the loop below turns them into
            // a, b,c and d"e.
            String[] result1 = _SplitCSVString(csvString);
            String[] result2 = new String[result1.Length];

            for (int i = 0; i < result1.Length; i++)
            {
                String word = result1[i];

                // The empty check keeps word[0] from being read on an empty field, such as the
                // middle one in "a,,b".
                if(!"".Equals(word) && word[0] == '\"' && word[word.Length - 1] == '\"')
                {
                    word = word.Substring(1, word.Length - 2).Replace("\"\"", "\"");
                }
                result2[i] = word;
            }
            
            return result2;
        }

        private bool IsContainsDelimiter(String str)
        {
            // Looks only for a comma or a quote, whatever columnDelimiter is set to.
            if (str.LastIndexOf(',') >= 0 || str.LastIndexOf('\"') >= 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 0,"aa",... ->0,"\"aa\"",...
        /// </summary>
        private String GetCSVStringWithRowCount(Object[] line)
        {
            // Incremented before use, so numbering starts at 1.
            CSVRowCount++;

            return CSVRowCount.ToString() + columnDelimiter + GetCSVString(line);
             
        }

        /// <summary>
        /// "bb",... -> ""bb",..."
        /// </summary>
        private String GetCSVString(Object[] line)
        {
            String linestr = "";
            for (int index = 0; index < line.Length; index++)
            {
                String str = "";
                
                // A null value is written as an empty field.
                if (line[index] != null)
                {
                    // Quotes are doubled first, so the value then contains a quote and gets
                    // wrapped; for example, say "hi" becomes "say ""hi""".
                    str = line[index].ToString().Replace("\"", "\"\"");
                }

                // Fields with no comma or quote are written bare; for example, 12.5 stays 12.5.
                if (IsContainsDelimiter(str))
                {
                    linestr += "\"" + str + "\"";
                }
                else
                {
                    linestr += str;
                }

                if (index != line.Length - 1) linestr += columnDelimiter;
            }

            return linestr;
        }
        #endregion
    }
}
