using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public class BCIGridUtil
    {
        /// <summary>
        /// 지정 로우의 컬럼에 포커스를 설정합니다.
        /// </summary>
        public static void SetColumn(JALDETRODataGrid dg, int row, string columnName)
        {
            // Throws if the row index is out of range or the record is not a DataRecord, e.g. a
            // group row.
            DataRecord dataRecord = dg.Records[row] as DataRecord;

            //해당 로우에 컬럼 포커싱
            dataRecord.Cells[columnName].IsSelected = true;
            // The cell is selected and activated first so that StartEditMode opens the editor in
            // this cell.
            dataRecord.Cells[columnName].IsActive = true;

            //수정 가능 모드로 변경
            dataRecord.DataPresenter.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }
    }
}
