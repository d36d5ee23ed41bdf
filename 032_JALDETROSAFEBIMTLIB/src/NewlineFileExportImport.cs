/*
 * Writes each exported row, for both TXT and CSV output, as a line break followed by its values
 * joined with columnDelimiter.
 */
using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BIM.TLIB
{
    public class NewlineFileExportImport : JALDETRO.UIFramework.FileExportImport
    {
        public NewlineFileExportImport(JALDETRODataGrid gridToProcess)
            : base(gridToProcess)
        {
            rowDelimiter = ' ';
        }

        /// <summary>
        /// 배열을 TXT구분자에 맞추어 합친 문자를 반환한다.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public override string ParseOutTXT(object[] line)
        {
            // The line break comes before the row, not after it, so the output starts with a break
            // and the last row has none. ["A","B"] with a comma delimiter gives "\r\nA,B", and an
            // empty array gives just "\r\n".
            string ret = "\r\n";

            for (int i = 0; i < line.Length; i++)
            {
                ret = ret + line[i];
                if (i != line.Length - 1) ret = ret + columnDelimiter;
            }
            return ret;
        }

        /// <summary>
        /// Same as ParseOutTXT: CSV values are joined with the same columnDelimiter and are not
        /// quoted.
        /// </summary>
        public override string ParseOutCSV(object[] line)
        {
            string ret = "\r\n";

            for (int i = 0; i < line.Length; i++)
            {
                ret = ret + line[i];
                if (i != line.Length - 1) ret = ret + columnDelimiter;
            }
            return ret;
        }
    }
}
