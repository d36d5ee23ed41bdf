/*
 * Turns one row of values into a fixed-width text line for export. BISExportColumnDef describes
 * one column by name, type code and width. Its formatstr pads or cuts a single value to that
 * width, using rules chosen from the type code. BISFileExporterImporter keeps these definitions in
 * LineFormat and formats each value of a line with the definition at the same position. It joins
 * the results with the column delimiter for CSV, or back to back for TXT. LineFormat has to be set
 * before export, since both line methods return an empty string while it is null.
 */
#region 네임스페이스 정의
using System;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Infrastructure;

#endregion

namespace JALDETRO.SAFE.BIS.TLIB
{
    #region BIS FIeld 정보 담을 class
    /// <summary>
    /// Layout of one column: len is the width of the output field, and type picks the padding rule
    /// in formatstr. ND and NE types carry their integer width as the digits after their first two
    /// letters.
    /// </summary>
    public class BISExportColumnDef
    {
        public string nm;
        public string type;
        public int len;

        public BISExportColumnDef(string nm, string type, int len)
        {
            this.nm = nm;
            this.type = type;
            this.len = len;

        }

        /// <summary>
        /// A null value becomes an empty string, and any other value becomes its Convert.ToString
        /// text. A type code that matches none of the branches returns an empty string.
        /// </summary>
        public string formatstr(object field)
        {
            string rtnValue = "";
            BISExportColumnDef th = this;
            string strValue = "";

            string tmpStr = "";

            if (field is string)
            {
                strValue = field.ToString();
            }
            else if (field is decimal)
            {
                strValue = System.Convert.ToString(field);
            }
            else
            {
                strValue = System.Convert.ToString(field);
            }

            if (string.IsNullOrEmpty(strValue)) strValue = "";

            // AH measures width in Encoding.Default bytes. It adds characters while they fit and
            // pads the rest with spaces, and a Korean character needs two free bytes. Where that
            // encoding counts such a character as two bytes, len 5 and "가나다" give "가나" plus one
            // space.
            if ("AH".Equals(th.type))
            {
                tmpStr = "";
                for (int r = 0; r < strValue.Length; r++)
                {
                    if (BISUtil.IsKorChar(strValue[r]))
                    {
                        if (th.len - System.Text.Encoding.Default.GetByteCount(tmpStr) < 2)
                        {
                            break;
                        }
                        tmpStr += strValue.Substring(r, 1);
                    }
                    else
                    {
                        if (th.len - System.Text.Encoding.Default.GetByteCount(tmpStr) < 1)
                        {
                            break;
                        }
                        tmpStr += strValue.Substring(r, 1);
                    }
                }
                rtnValue = tmpStr + "".PadRight(th.len - System.Text.Encoding.Default.GetByteCount(tmpStr), ' ');
            }
            else if ("AN".Equals(th.type))
            {
                if (strValue.Length > th.len)
                {
                    strValue = strValue.Substring(0, th.len);
                }
                rtnValue = strValue.PadRight(th.len, '0');
            }
            else if ("N".Equals(th.type))
            {
                if (strValue.Length > th.len)
                {
                    strValue = strValue.Substring(strValue.Length - th.len);
                }
                rtnValue = strValue.PadLeft(th.len, '0');
            }
            else
            {
                int digits;
                string integerPart;
                string decimalPart;

                // ND writes no decimal point. The integer part is left-padded to digits and the
                // fraction right-padded to len minus digits, so ND3 with len 5 turns "12.3" into
                // "01230" and "12" into "01200".
                if (th.type.StartsWith("ND"))
                {
                    digits = System.Convert.ToInt32(th.type.Substring(2));
                    integerPart = "";
                    decimalPart = "";
                    if (strValue.IndexOf(".") < 0)
                    {
                        integerPart = strValue;
                        decimalPart = "0";
                    }
                    else
                    {
                        integerPart = strValue.Substring(0, strValue.IndexOf("."));
                        decimalPart = strValue.Substring(strValue.IndexOf(".") + 1);
                    }
                    rtnValue = integerPart.PadLeft(digits, '0') + decimalPart.PadRight(th.len - digits, '0');

                }
                else if (th.type.StartsWith("NE"))
                {
                    digits = System.Convert.ToInt32(th.type.Substring(2));
                    integerPart = "";
                    decimalPart = "";
                    if (strValue.IndexOf(".") < 0)
                    {
                        integerPart = strValue;
                        decimalPart = "0";
                    }
                    else
                    {
                        integerPart = strValue.Substring(0, strValue.IndexOf("."));
                        decimalPart = strValue.Substring(strValue.IndexOf(".") + 1);
                    }
                    // NE adds a literal "." between the parts and counts it within len.
                    // Example: NE3 with len 5 and "1.5" gives "001.5".
                    rtnValue = integerPart.PadLeft(digits, '0') + "." + decimalPart.PadRight(th.len - digits - 1, '0');
                }
            }
            return rtnValue;
        }
    }
    #endregion

    public class BISFileExporterImporter : FileExportImport
    {
        /// <summary>
        /// Column definitions in output order; stays null until LineFormat is set.
        /// </summary>
        private BISExportColumnDef[] lineFormat = null;

        public BISFileExporterImporter(JALDETRODataGrid gridToProcess)
            : base(gridToProcess)
        {
        }

        public BISFileExporterImporter(object[] voList)
            : base(voList)
        {
        }

        public BISExportColumnDef[] LineFormat
        {
            get { return this.lineFormat; }
            set { this.lineFormat = value; }
        }

        #region Process one line
        /// <summary>
        /// Values are matched to definitions by position, and each is followed by columnDelimiter.
        /// The last character is then cut so the line does not end with a delimiter.
        /// </summary>
        public override string ParseOutCSV(object[] line)
        {
            if (lineFormat == null || line == null || lineFormat.Length == 0 || line.Length == 0)
            {
                return "";
            }
            else
            {
                String strLine = "";
                int j = 0;
                string strValue = "";

                for (int i = 0; i < lineFormat.Length; i++)
                {
                    strValue = lineFormat[i].formatstr(line[j]);
                    j++;

                    strLine += strValue;
                    strLine = strLine + columnDelimiter;
                }

                return strLine.Substring(0, strLine.Length - 1);
            }
        }

        /// <summary>
        /// Fields are written back to back with no delimiter, and the line ends in a carriage
        /// return, so "AB00" and "007" give "AB00007\r".
        /// </summary>
        public override string ParseOutTXT(object[] line)
        {
            if (lineFormat == null || line == null || lineFormat.Length == 0 || line.Length == 0)
            {
                return "";
            }
            else
            {
                String strLine = "";
                int j = 0;
                string strValue = "";

                for (int i = 0; i < lineFormat.Length; i++)
                {
                    strValue = lineFormat[i].formatstr(line[j]);
                    j++;
                    strLine += strValue;
                }

                return strLine + "\r";
            }
        }

        
        #endregion
    }
}
