/*
 * Exports a JALDETRODataGrid through FileProcessor and FileExportImport, and reads captions from a
 * view whose DataContext is a TaskView. Each SaveGridDataAsFile overload wraps the grid in a new
 * FileExportImport, passes it with vo to a new FileProcessor, and chooses a write call from
 * fileType. The shortest overload forwards an empty field array. The longest can first set
 * FileName with a timestamp suffix. DefineCSVFields builds the field list that the EXCEL branch
 * requires from the grid's first field layout.
 */
using JALDETRO.UIFramework;
using System;
using System.Collections;
using JALDETRO.UIFramework.UI.Controls;
using System.Windows;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public class BCIFileUtil
    {
        public static void SaveGridDataAsFile(int fileType, JALDETRODataGrid dataGrid, object vo)
        {
            // An empty field array is forwarded, so a FileType.EXCEL call through this overload
            // always reaches the throw below; only FileType.CSV completes from here.
            SaveGridDataAsFile(fileType, dataGrid, vo, new string[] { });
        }

        public static void SaveGridDataAsFile(int fileType, JALDETRODataGrid dataGrid, object vo, String[] fields)
        {
            FileProcessor fileProcess = new FileProcessor(new FileExportImport(dataGrid), vo);

            // Only FileType.CSV and FileType.EXCEL are handled, and any other value writes
            // nothing. The CSV branch calls WriteExcel and ignores fields; the EXCEL branch calls
            // WriteCSVFile with them.
            if (fileType == FileType.CSV)
            {
                fileProcess.WriteExcel();
            }
            else if (fileType == FileType.EXCEL)
            {
                // An empty array throws before anything is written; a null array throws
                // NullReferenceException at Length instead.
                if (fields.Length == 0)
                {
                    throw new Exception("Fields are not defined.");
                }
                else
                {
                    fileProcess.WriteCSVFile(fields);
                }
            }
        }

        public static void SaveGridDataAsFile(int fileType, JALDETRODataGrid dataGrid, object vo, String[] fields, String fileNm)
        {
            FileProcessor fileProcess = new FileProcessor(new FileExportImport(dataGrid), vo);
            // fileNm must not be null because Equals is called on it; an empty string leaves
            // FileName untouched.
            if (!fileNm.Equals(""))
            {
                // Appends the local time as 14 digits, from year to second, so a base name Report
                // becomes Report_ followed by those digits; exports in the same second get the
                // same name.
                fileProcess.FileName = fileNm + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            }

            if (fileType == FileType.CSV)
            {
                fileProcess.WriteExcel();
            }
            else if (fileType == FileType.EXCEL)
            {
                if (fields.Length == 0)
                {
                    throw new Exception("Fields are not defined.");
                }
                else
                {
                    fileProcess.WriteCSVFile(fields);
                }
            }
        }

        /// <summary>
        /// unmasking 컬럼을 제거한 필드명을 배열에 담아 반환합니다.
        /// </summary>
        public static string[] DefineCSVFields(JALDETRODataGrid dataGrid)
        {
            ArrayList fieldArray = new ArrayList();
            String fieldName = "";
            String valueFieldName = "";

            int index = 0;
            // Only the first layout is read, and it must hold at least one field; a leading field
            // named exactly indexField is left out of the result.
            if ("indexField".Equals(dataGrid.FieldLayouts[0].Fields[0].Name))
            {
                index = 1;
            }

            for (; index < dataGrid.FieldLayouts[0].Fields.Count; index++)
            {
                fieldName = dataGrid.FieldLayouts[0].Fields[index].Name;
                valueFieldName = fieldName.ToUpper();
                // Matching uses the upper-cased name, but the rename uses the original casing:
                // Replace swaps every case-sensitive Cd, so mngCoCd becomes mngCoCdUnmasked, while
                // a name spelled with CD comes through unchanged.
                if (valueFieldName.EndsWith("CD") && (valueFieldName.EndsWith("MNGCOCD") || valueFieldName.EndsWith("TRUSTEECD") || valueFieldName.EndsWith("BIZMCOCD") || valueFieldName.EndsWith("BIZNMCD") || valueFieldName.EndsWith("N1VICEBIZNMCD") || valueFieldName.EndsWith("N2VICEBIZNMCD") || valueFieldName.EndsWith("TROTHERCD") || valueFieldName.EndsWith("BROKCOCD") || valueFieldName.EndsWith("BENERCD") || valueFieldName.EndsWith("ORDERORGCD") || valueFieldName.EndsWith("ISSUCOCD") || valueFieldName.EndsWith("NOXCUPARTRCD") || valueFieldName.EndsWith("COLATMNGORGCD")))
                {
                    fieldArray.Add(fieldName.Replace("Cd", "CdUnmasked"));
                }
                else if (valueFieldName.EndsWith("NM") && (!valueFieldName.EndsWith("MNGCONM") && !valueFieldName.EndsWith("TRUSTEENM") && !valueFieldName.EndsWith("BIZMCONM") && !valueFieldName.EndsWith("BIZNMNM") && !valueFieldName.EndsWith("N1VICEBIZNMNM") && !valueFieldName.EndsWith("N2VICEBIZNMNM") && !valueFieldName.EndsWith("TROTHERNM") && !valueFieldName.EndsWith("BROKCONM") && !valueFieldName.EndsWith("BENERNM") && !valueFieldName.EndsWith("ORDERORGNM") && !valueFieldName.EndsWith("ISSUCONM") && !valueFieldName.EndsWith("NOXCUPARTRNM") && !valueFieldName.EndsWith("COLATMNGORGNM") && !valueFieldName.EndsWith("FUNDNM") && !valueFieldName.EndsWith("ISINNM") && !valueFieldName.EndsWith("SECNNM")))
                {
                    // A name ending in Nm that is not in the excluded list loses every Nm, so
                    // acctNm becomes acct; names such as fundNm stay whole.
                    fieldArray.Add(fieldName.Replace("Nm", ""));
                }
                else
                {
                    fieldArray.Add(fieldName);
                }
            }

            String[] strArray = new String[fieldArray.Count];
            for (int i = 0; i < fieldArray.Count; i++)
            {
                strArray[i] = fieldArray[i].ToString();
            }

            return strArray;
        }

        /// <summary>
        ///File Under Title 추출
        /// </summary>
        public static string FileProcessTitle(FrameworkElement ue)
        {
            // The DataContext is cast directly, so a context of any other type throws
            // InvalidCastException.
            return JALDETROUserInfoUtil.GetActivateCode((JALDETRO.UIFramework.UI.TaskView)ue.DataContext);
        }

        public static string ViewTitle(FrameworkElement ue)
        {
            // A null DataContext throws NullReferenceException at ViewHost.
            return ((JALDETRO.UIFramework.UI.TaskView)ue.DataContext).ViewHost.ViewContext.ViewTitle;
        }
    }
}
