using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 출력용 Grid의 같은 값이 연속된 Cell을 병합 표시한다.
    /// </summary>
    public static class JALDETROMergeUtil
    {
        /// <summary>
        /// targetField의 Cell 중 mergeKey 필드 값과 자신의 값이 위 Row와 같은 Cell을 병합한다.
        /// 병합 시작 Cell의 Tag에는 병합되는 Row 수, 병합되어 가려지는 Cell의 Tag에는 0을 넣는다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <param name="targetField">병합할 필드명</param>
        /// <param name="mergeKey">같은 값일 때만 병합하는 기준 필드명</param>
        public static void MergeGridData(JALDETRODataGrid grid, string targetField, string[] mergeKey)
        {
            MergeRecords(grid.Records, targetField, mergeKey ?? new string[0]);
        }

        private static void MergeRecords(RecordCollectionBase records, string targetField, string[] mergeKey)
        {
            Cell first = null;
            string firstKey = null;
            int count = 0;

            foreach (Record rec in records)
            {
                DataRecord record = rec as DataRecord;
                if (record == null || record.FieldLayout.Fields.IndexOf(targetField) < 0)
                {
                    // Group 안의 Record는 Group 단위로 병합한다.
                    if (rec is GroupByRecord)
                        MergeRecords((rec as GroupByRecord).ChildRecords, targetField, mergeKey);
                    continue;
                }

                string key = string.Join("\u001f", mergeKey.Where(k => record.FieldLayout.Fields.IndexOf(k) >= 0)
                    .Select(k => record.GetCellText(record.FieldLayout.Fields[k]))
                    .Concat(new[] { record.GetCellText(record.FieldLayout.Fields[targetField]) }));
                Cell cell = record.Cells[targetField];

                if (first != null && key == firstKey)
                {
                    cell.Tag = 0;
                    first.Tag = ++count;
                }
                else
                {
                    first = cell;
                    firstKey = key;
                    count = 1;
                    cell.Tag = count;
                }
            }
        }
    }
}
