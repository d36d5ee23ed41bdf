using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Windows.DataPresenter.ExcelExporter
{
    /// <summary>
    /// Writes a presenter's records into a worksheet: a row of field labels, then one row per data record in display
    /// order (group rows carry the group's description, child lists follow their parent), and a row of summary
    /// results under each collection that has summaries. Hidden fields and records are left out.
    /// </summary>
    public class DataPresenterExcelExporter
    {
        /// <summary>Exports into a new workbook of the format and saves it to the file.</summary>
        public void Export(DataPresenterBase dataPresenter, string fileName, WorkbookFormat workbookFormat)
        {
            var workbook = new Workbook(workbookFormat);
            Export(dataPresenter, workbook.Worksheets.Add("Sheet1"));
            workbook.Save(fileName);
        }

        /// <summary>Exports into the worksheet, from its first row.</summary>
        public void Export(DataPresenterBase dataPresenter, Worksheet worksheet)
        {
            RecordSheetWriter.Write(dataPresenter._manager.Records, worksheet);
        }
    }

    /// <summary>The writing itself, apart from the presenter so it runs without the WPF assemblies.</summary>
    internal static class RecordSheetWriter
    {
        internal static void Write(RecordCollectionBase records, Worksheet worksheet)
        {
            int row = 0;
            FieldLayout header = null;
            WriteCollection(records, worksheet, ref row, ref header, 0);
        }

        private static void WriteCollection(RecordCollectionBase records, Worksheet sheet, ref int row, ref FieldLayout header, int depth)
        {
            foreach (Record record in records.Where(r => !r.IsHidden))
            {
                if (record is DataRecord dr)
                {
                    List<Field> fields = Fields(dr.FieldLayout);
                    if (header != dr.FieldLayout)
                    {
                        header = dr.FieldLayout;
                        for (int c = 0; c < fields.Count; c++)
                            sheet.Rows[row].Cells[depth + c].Value = Convert.ToString(fields[c].Label);
                        row++;
                    }
                    for (int c = 0; c < fields.Count; c++)
                        sheet.Rows[row].Cells[depth + c].Value = dr.GetCellValue(fields[c]);
                    row++;
                    foreach (ExpandableFieldRecord child in dr.ChildRecords.Where(x => x.HasChildren))
                    {
                        FieldLayout childHeader = null;
                        WriteCollection(child.ChildRecords, sheet, ref row, ref childHeader, depth + 1);
                    }
                }
                else if (record is GroupByRecord g)
                {
                    sheet.Rows[row].Cells[depth].Value = g.Description;
                    row++;
                    WriteCollection(g.ChildRecords, sheet, ref row, ref header, depth + 1);
                }
            }
            WriteSummaries(records, sheet, ref row, depth);
        }

        private static void WriteSummaries(RecordCollectionBase records, Worksheet sheet, ref int row, int depth)
        {
            FieldLayout layout = records.FieldLayout;
            if (layout == null || records.Count == 0)
                return;
            List<SummaryResult> results = records.SummaryResults.Where(r => r.SummaryDefinition.DisplayArea != SummaryDisplayAreas.None).ToList();
            if (results.Count == 0)
                return;
            List<Field> fields = Fields(layout);
            for (int c = 0; c < fields.Count; c++)
            {
                string text = string.Join(Environment.NewLine, results.Where(r => r.SummaryDefinition.SourceFieldName == fields[c].Name).Select(r => r.DisplayText));
                if (text.Length > 0)
                    sheet.Rows[row].Cells[depth + c].Value = text;
            }
            row++;
        }

        private static List<Field> Fields(FieldLayout layout)
        {
            IEnumerable<Field> fields = layout.Fields.Where(f => f.IsVisible && !f.IsExpandableResolved);
            if (layout.Fields.Any(f => f.Row != 0 || f.Column != 0))
                fields = fields.OrderBy(f => f.Row).ThenBy(f => f.Column);
            return fields.ToList();
        }
    }
}
