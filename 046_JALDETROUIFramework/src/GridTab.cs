/*
 * Gives registered grids their own keyboard traversal. Each grid gets an ordered list of field
 * names. Tab, Shift+Tab and, when switched on, Enter and the arrow keys move the active cell along
 * that list, closing edit mode before each move and reopening it after. At either end of the list
 * the move wraps to the other end of the neighbouring record. Grids are kept in one dictionary
 * keyed by hash code, so SetGridTabOrder must run before any key press, and EnterOn and ArrowOn
 * are read again on every key press.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Holds one grid's traversal order and the two end positions that the key handler compares
    /// against.
    /// </summary>
    class GridInfo
    {
        public int FirstIndex { get; set; }
        public int LastIndex { get; set; }
        string[] tabOrder;
        /// <summary>
        /// Setting the order resets the ends. For example, {"A","B","C"} gives FirstIndex 0 and
        /// LastIndex 2, and an empty array gives LastIndex -1.
        /// </summary>
        public string[] TabOrder
        {
            get { return tabOrder; }
            set
            {
                tabOrder = value;
                this.FirstIndex = 0;
                this.LastIndex = this.tabOrder.Length - 1;
            }
        }
        
        /// <summary>
        /// 필드명을 통해 인덱스 추출
        /// </summary>
        /// <param name="fieldName">DataFiled의 Field명</param>
        public int getIndex(string fieldName)
        {
            // Linear, case-sensitive search; with duplicate names the first position wins, and -1
            // means the field takes no part in the order.
            for (int i = 0; i < this.tabOrder.Length; ++i)
            {
                if (fieldName.Equals(this.tabOrder[i]))
                {
                    return i;
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// JALDETRODataGrid를 위한 키보드 탭 처리 클래스
    /// </summary>
    public class JALDETROGridTabHelper
    {
        /// <summary>
        /// One entry per registered grid; Add throws if the same grid is registered twice.
        /// </summary>
        Dictionary<int, GridInfo> gridList = new Dictionary<int, GridInfo>();
        public bool EnterOn { get; set; }
        public bool ArrowOn { get; set; }
        
        /// <summary>
        /// JALDETROGridTabHelper 클래스의 기본생성자
        /// </summary>
        public JALDETROGridTabHelper()
        {
            // By default only Tab and Shift+Tab are intercepted.
            this.EnterOn = false;
            this.ArrowOn = false;  
        }
        
        /// <summary>
        /// 사용할 필드 순서 입력
        /// </summary>
        /// <param name="dataGrid">대상 그리드</param>
        /// <param name="tabOrder">사용할 필드명 배열 및 순서</param>
        public void SetGridTabOrder(JALDETRODataGrid dataGrid, string[] tabOrder)
        {
            GridInfo gridInfo = new GridInfo();
            gridInfo.TabOrder = tabOrder;
            gridList.Add(dataGrid.GetHashCode(), gridInfo);
            // Tab Key를 통한 컬럼 이동도 막음
            dataGrid.FieldLayoutSettings.AllowFieldMoving = AllowFieldMoving.No;
			// The handler is attached once per registration and looks up the grid's order again on
			// each key press.
			dataGrid.PreviewKeyDown += new KeyEventHandler(dataGrid_PreviewKeyDown);
        }

        private void dataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            int hashCode = sender.GetHashCode();
            GridInfo grid = gridList[hashCode];
            JALDETRODataGrid dataGrid = (sender as JALDETRODataGrid);
            // With no active cell, or a cell outside the order, the key falls through to the
            // grid's default handling.
            if (dataGrid.ActiveCell == null) return;
            int index = grid.getIndex(dataGrid.ActiveCell.Field.Name);
            if (index == -1) return;
            
            #region Shift+Tab 또는 Left 방향키
            // Shift+Tab is checked first, so the forward branch below only ever sees Tab without
            // Shift alone.
            if ((this.ArrowOn && e.Key == Key.Left && Keyboard.Modifiers != ModifierKeys.Shift) ||
                (Keyboard.Modifiers == ModifierKeys.Shift && e.Key == Key.Tab))
            {
                // At the first field the cursor goes to the last field of the record above; with
                // order {"A","B","C"}, Shift+Tab on A lands on C one row up.
                if (index == grid.FirstIndex)
                {
                    dataGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    dataGrid.ExecuteCommand(DataPresenterCommands.RecordAbove);
                    // Activating a cell in the new record first makes ActiveCell.Record refer to
                    // that record before the target cell is picked by name.
                    dataGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                    dataGrid.ActiveCell.Record.Cells[grid.TabOrder[grid.LastIndex]].IsSelected = true;
                    dataGrid.ActiveCell.Record.Cells[grid.TabOrder[grid.LastIndex]].IsActive = true;
                    dataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    // Marking the key handled keeps the grid's own Tab or arrow behaviour from
                    // moving the cell a second time.
                    e.Handled = true;
                }
                else
                {
                    dataGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    dataGrid.ActiveCell.Record.Cells[grid.TabOrder[index - 1]].IsSelected = true;
                    dataGrid.ActiveCell.Record.Cells[grid.TabOrder[index - 1]].IsActive = true;
                    dataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    e.Handled = true;
                }
                return;
            }
            #endregion    
    
    
            #region Return 또는 Right 방향키
            if ((this.EnterOn && e.Key == Key.Return) ||
                e.Key == Key.Tab || (this.ArrowOn && e.Key == Key.Right && Keyboard.Modifiers != ModifierKeys.Shift))
            {
                // At the last field the cursor goes to the first field of the record below.
                if (index == grid.LastIndex)
                {
                    dataGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    dataGrid.ExecuteCommand(DataPresenterCommands.RecordBelow);
                    // If the record below is the summary row, the cursor steps back up. Tab on the
                    // last field of the last data record therefore wraps to the first field of
                    // that same record.
                    if (dataGrid.ActiveRecord.RecordType == RecordType.SummaryRecord) // summary row 라면, 한 칸 이동
                    {
                        dataGrid.ExecuteCommand(DataPresenterCommands.RecordAbove);
                    }

                    dataGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                    dataGrid.ActiveCell.Record.Cells[grid.TabOrder[grid.FirstIndex]].IsSelected = true;
                    dataGrid.ActiveCell.Record.Cells[grid.TabOrder[grid.FirstIndex]].IsActive = true;
                    dataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    e.Handled = true;
                }
                else
                {
                    dataGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    dataGrid.ActiveCell.Record.Cells[grid.TabOrder[index + 1]].IsSelected = true;
                    dataGrid.ActiveCell.Record.Cells[grid.TabOrder[index + 1]].IsActive = true;
                    dataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    e.Handled = true;
                }
                return;
            }
            #endregion
            
            
            #region Up 또는 Down 방향키
            // Up and Down keep the column and change the record, so they commit the record rather
            // than only accepting the cell edit.
            if (this.ArrowOn && e.Key == Key.Up && Keyboard.Modifiers != ModifierKeys.Shift) 
            {
                dataGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndCommitRecord);
                dataGrid.ExecuteCommand(DataPresenterCommands.CellAbove);
                dataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                e.Handled = true;
                return;
            }
            else if (this.ArrowOn && e.Key == Key.Down && Keyboard.Modifiers != ModifierKeys.Shift) 
            {
                dataGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndCommitRecord);
                dataGrid.ExecuteCommand(DataPresenterCommands.CellBelow);
                dataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                e.Handled = true;
                return;
            }
            #endregion
        }
    }
}
