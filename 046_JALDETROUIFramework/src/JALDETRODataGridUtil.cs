using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

using Infragistics;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Documents.Excel;

using Microsoft.Win32;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework
{
    public class JALDETRODataGridUtil
    {
        /// <summary>
        /// Default state values, one per RecordState in the order Unchanged, Modified, Deleted,
        /// Added. The string form is used for columns other than "recordState".
        /// </summary>
        static string[] arrColState = new string[] { "0", "1", "2", "3" };
        /// <summary>
        /// Integer state values written when the column is "recordState".
        /// </summary>
        static int[] arrRecState = new int[] { 0, 1, 2, 3 };
        #region[레코드 상태관리 관련기능]

        /// <summary>
        ///  레코드 상태Collumn 'RecordState'을 설정한다.
        ///  UI.Controls.RecordState의 Enum 값 Unchanged, Modified, Deleted, Added로 설정된다.
        /// </summary>
        /// <param name="grid">행상태관리 설정 대상 그리드</param>
        public static void SetRecordState(JALDETRODataGrid grid)
        {
            SetRecordStateToColumn(grid, "recordState");
        }

        /// <summary>
        /// 레코드 상태Collumn 'RecordState'에 값이 설정 된 레코드 중 T로 캐스팅 가능한 항목만 리턴 
        /// UI.Controls.RecordState의 Enum 값 Unchanged, Modified, Deleted, Added로 설정된다.
        /// </summary>
        /// <typeparam name="T">데이타 객체 형식</typeparam>
        /// <param name="grid">데이타 그리드</param>
        /// <returns>T형식으로 변경된 레코드 목록</returns>
        public static T[] GetChangedList<T>(JALDETRODataGrid grid)
        {
            return GetChangedListWithState<T>(grid, "recordState");
        }

        /// <summary>
        /// 레코드 상태Collumn 'colNm'을 설정한다.
        /// </summary>
        /// <param name="grid">행상태관리 설정 대상 그리드</param>
        /// <param name="colNm">행상태 Collumn 이름</param>
        [Obsolete("SetRecordStateToColumn(grid, colNm, setUnchnaged)를 사용해 주세요. 8.1부터 사용되지 않을 예정입니다.")]
        public static void SetRecordStateToColumn(JALDETRODataGrid grid, string colNm)
        {
            SetRecordStateToColumn(grid, colNm, arrColState);
        }

        /// <summary>
        /// 레코드 상태Collumn '<paramref name="colNm"/>'을 설정한다.
        /// </summary>
        /// <param name="grid">행상태관리 설정 대상 그리드</param>
        /// <param name="colNm">행상태 Collumn 이름</param>
        /// <param name="setUnchnaged">Unchanged 상태의 레코드 설정 여부</param>
        public static void SetRecordStateToColumn(JALDETRODataGrid grid, string colNm, bool setUnchnaged)
        {
            SetRecordStateToColumn(grid, colNm, setUnchnaged, arrColState);
        }

        /// <summary>
        /// 레코드 상태Collumn '<paramref name="colNm"/>'을 '<paramref name="arrState"/>'로 설정된 값으로 설정한다.
        /// </summary>
        /// <param name="grid">행상태관리 설정 대상 그리드</param>
        /// <param name="colNm">행상태 Collumn 이름</param>
        /// <param name="arrState">상태별 설정 값</param>
        public static void SetRecordStateToColumn(JALDETRODataGrid grid, string colNm, object[] arrState)
        {
            SetRecordStateToColumn(grid, colNm, true, arrState);
        }

        /// <summary>
        /// 레코드 상태Collumn '<paramref name="colNm"/>'을 '<paramref name="arrState"/>'로 설정된 값으로 설정한다.
        /// </summary>
        /// <param name="grid">행상태관리 설정 대상 그리드</param>
        /// <param name="colNm">행상태 Collumn 이름</param>
        /// <param name="setUnchnaged">Unchanged 상태의 레코드 설정 여부</param>
        /// <param name="arrState">상태별 설정 값</param>
        public static void SetRecordStateToColumn(JALDETRODataGrid grid, string colNm, bool setUnchnaged, object[] arrState)
        {
            SetRecordState<object>(grid, colNm, setUnchnaged, arrState, false);
        }

        /// <summary>
        /// 레코드 상태Collumn '<paramref name="colNm"/>'에 값이 설정 된 레코드 중 T로 캐스팅 가능한 항목만 리턴 
        /// </summary>
        /// <typeparam name="T">데이타 객체 형식</typeparam>
        /// <param name="grid">데이타 그리드</param>
        /// <param name="colNm">행상태 Collumn 이름</param>
        /// <returns>T형식으로 변경된 레코드 목록</returns>
        [Obsolete("GetChangedListWithState(grid, colNm, setUnchnaged)를 사용해 주세요. 8.1부터 사용되지 않을 예정입니다.")]
        public static T[] GetChangedListWithState<T>(JALDETRODataGrid grid, string colNm)
        {
            return GetChangedListWithState<T>(grid, colNm, arrColState);
        }

        /// <summary>
        /// 레코드 상태Collumn '<paramref name="colNm"/>'에 값이 설정 된 레코드 중 T로 캐스팅 가능한 항목만 리턴 
        /// </summary>
        /// <typeparam name="T">데이타 객체 형식</typeparam>
        /// <param name="grid">데이타 그리드</param>
        /// <param name="colNm">행상태 Collumn 이름</param>
        /// <param name="setUnchnaged">Unchanged 상태의 레코드 설정 여부</param>
        /// <returns>T형식으로 변경된 레코드 목록</returns>
        public static T[] GetChangedListWithState<T>(JALDETRODataGrid grid, string colNm, bool setUnchnaged)
        {
            return GetChangedListWithState<T>(grid, colNm, setUnchnaged, arrColState);
        }

        /// <summary>
        /// 레코드 상태Collumn '<paramref name="colNm"/>'이 '<paramref name="arrState"/>'로 설정된 레코드 중 T로 캐스팅 가능한 항목만 리턴 
        /// </summary>
        /// <typeparam name="T">데이타 객체 형식</typeparam>
        /// <param name="grid">데이타 그리드</param>
        /// <param name="colNm">행상태 Collumn 이름</param>
        /// <param name="arrState">상태별 설정 값</param>
        /// <returns>T형식으로 변경된 레코드 목록</returns>
        public static T[] GetChangedListWithState<T>(JALDETRODataGrid grid, string colNm, object[] arrState)
        {
            return GetChangedListWithState<T>(grid, colNm, false, arrState);
        }

        /// <summary>
        /// 레코드 상태Collumn '<paramref name="colNm"/>'이 '<paramref name="arrState"/>'로 설정된 레코드 중 T로 캐스팅 가능한 항목만 리턴 
        /// </summary>
        /// <typeparam name="T">데이타 객체 형식</typeparam>
        /// <param name="grid">데이타 그리드</param>
        /// <param name="colNm">행상태 Collumn 이름</param>
        /// <param name="setUnchnaged">Unchanged 상태의 레코드 설정 여부</param>
        /// <param name="arrState">상태별 설정 값</param>
        /// <returns>T형식으로 변경된 레코드 목록</returns>
        public static T[] GetChangedListWithState<T>(JALDETRODataGrid grid, string colNm, bool setUnchnaged, object[] arrState)
        {
            return SetRecordState<T>(grid, colNm, setUnchnaged, arrState, true);
        }

        private static T[] SetRecordState<T>(JALDETRODataGrid grid, string colNm, bool setUnchnaged, object[] arrState, bool rtnFg)
        {
            ArrayList changedList = new ArrayList();
            bool execRecordState = colNm.Equals("recordState");
            // The state array must have exactly four entries, in the order Unchanged, Modified,
            // Deleted, Added, because entries are looked up by RecordState value.
            if (arrState == null || arrState.Length != 4)
                throw new Exception("State Array Length should be 4.\n(UnChanged, Modified, Deleted, Added)");
            changedList = SetRecordState<T>(grid.Records, colNm, setUnchnaged, arrState, rtnFg, changedList);
            // set record state
            T[] ret = null;
            // Only the Get* callers pass rtnFg true. The Set* callers receive null.
            if (rtnFg)
            {
                ret = new T[changedList.Count];
                changedList.CopyTo(ret);
            }
            return ret;
        }
        
        private static void InitializeRecordTag(DataRecord record)
        {
            InitializeRecordTag(record, false);
        }

        private static void InitializeRecordTag(DataRecord record, bool checkFg)
        {
            if (record.Tag == null || !(record.Tag is AdditionalDataRecordProperties))
            {
                record.Tag = new AdditionalDataRecordProperties(RecordState.Unchanged, checkFg);
            }
        }

        private static ArrayList SetRecordState<T>(RecordCollectionBase records, string colNm, bool setUnchnaged, object[] arrState, bool rtnFg, ArrayList alChanged)
        {
            // record type ignored except datarecord
            PropertyInfo recStateProp = null;
            bool execRecordState = colNm.Equals("recordState");
            Type valueType = null;
            Record tempRec;
            DataRecord rec;
            int childModifyCount = 0;

            for (int i = 0; i < records.Count; i++)
            {
                tempRec = records[i];
                if (tempRec is DataRecord)
                {
                    rec = (DataRecord)tempRec;

                    // The data item type and the state property are resolved once, from the first
                    // data record. All records in this collection are assumed to share that item
                    // type.
                    if (recStateProp == null)
                    {
                        valueType = rec.DataItem.GetType();
                        // When a list is requested, the item type must be exactly T. A subclass or
                        // different type throws here instead of being skipped silently.
                        if (rtnFg && valueType != typeof(T))
                        {
                            throw new Exception("Wrong Value Object type.");
                        }
                        recStateProp = valueType.GetProperty(colNm);
                    }
                    // Records with no state tag are treated as Unchanged from this point on.
                    InitializeRecordTag(rec);
                    RecordState state = (rec.Tag as AdditionalDataRecordProperties).RecordState;
                    if (state.Equals(RecordState.Unchanged))
                    {
                            // set record state
                        if (setUnchnaged)
                        {
                            // For the "recordState" column, the integer values 0..3 are written
                            // regardless of arrState. Other columns get the arrState entry,
                            // indexed by the RecordState value.
                            recStateProp.SetValue(rec.DataItem, execRecordState ? arrRecState[(int)RecordState.Unchanged] : arrState[(int)RecordState.Unchanged], null);
                        }
                    }
                    else
                    {
                        childModifyCount++;
                        if (state.Equals(RecordState.Modified))
                        {
                            // set record state
                            recStateProp.SetValue(rec.DataItem, execRecordState ? arrRecState[(int)RecordState.Modified] : arrState[(int)RecordState.Modified], null);
                            if (rtnFg && rec.DataItem is T)
                            {
                                alChanged.Add(rec.DataItem);
                            }
                        } else if (state.Equals(RecordState.Deleted))
                        {
                            // set record state
                            recStateProp.SetValue(rec.DataItem, execRecordState ? arrRecState[(int)RecordState.Deleted] : arrState[(int)RecordState.Deleted], null);
                            if (rtnFg && rec.DataItem is T)
                            {
                                alChanged.Add(rec.DataItem);
                            }
                        } else if (state.Equals(RecordState.Added))
                        {
                            // set record state
                            recStateProp.SetValue(rec.DataItem, execRecordState ? arrRecState[3] : arrState[3], null);
                            if (rtnFg && rec.DataItem is T)
                            {
                                alChanged.Add(rec.DataItem);
                            }
                        }

                    }

                    if (state.Equals(RecordState.Unchanged))
                    {
                        // set record state
                        if (setUnchnaged)
                        {
                            recStateProp.SetValue(rec.DataItem, execRecordState ? arrRecState[(int)RecordState.Unchanged] : arrState[(int)RecordState.Unchanged], null);
                        }
                    }

                    // Nested data records are walked with rtnFg false. This keeps the type check
                    // for T on top-level items only.
                    if (rec.ChildRecords != null)
                        SetRecordState<T>(rec.ChildRecords, colNm, setUnchnaged, arrState, false, alChanged);
                }
                else if (tempRec is GroupByRecord)
                {
                    // Group rows carry no data. Their children are walked with the caller's rtnFg,
                    // so grouped data records are still collected.
                    alChanged = SetRecordState<T>(((GroupByRecord)tempRec).ChildRecords, colNm, setUnchnaged, arrState, rtnFg, alChanged);
                }
                else if (tempRec is ExpandableFieldRecord)
                {
                    // Child collections under an expandable field are walked with rtnFg false.
                    // Their items are not collected directly, and only the parent is added through
                    // the check below.
                    SetRecordState<T>(((ExpandableFieldRecord)tempRec).ChildRecords, colNm, setUnchnaged, arrState, false, alChanged);
                }
            }

            // A change inside an expandable child collection also reports its owning parent item
            // once. Contains keeps the parent from being added twice when several child records
            // changed.
            if (childModifyCount > 0 && records.ParentRecord is ExpandableFieldRecord)
            {
                object parent = ((ExpandableFieldRecord)records.ParentRecord).ParentDataRecord.DataItem;
                if (!alChanged.Contains(parent))
                {
                    alChanged.Add(parent);
                }
            }

            return alChanged;
        }
        #endregion

        #region[체크박스 상태관리 관련기능]
        /// <summary>
        /// 체크되어 있는 레코드를 리턴 
        /// </summary>
        /// <typeparam name="T">리턴형식</typeparam>
        /// <param name="grid">데이타 그리드</param>
        /// <returns>체크된 레코드 목록</returns>
        public static T[] GetCheckedList<T>(JALDETRODataGrid grid)
        {
            ArrayList alChanged = new ArrayList();

            foreach (DataRecord rec in grid.CheckedItems)
            {
                // Only items of exactly type T are returned, so items of derived types are left
                // out.
                if (rec.DataItem.GetType() == typeof(T))
                {
                    alChanged.Add(rec.DataItem);
                }
            }

            T[] ret = new T[alChanged.Count];
            alChanged.CopyTo(ret);
            return ret;
        }
        #endregion

        /// <summary>
        /// 컨트롤의 DataRecord의 상태를 Modified 상태로 설정한다. (수정된 Record 설정시 사용)
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <returns>성공여부</returns>
        public static bool SetRecordStateModified(JALDETRODataGrid grid)
        {
            bool ret = false;
            Record rec = grid.ActiveRecord;
            // Tagging only happens while AllowRecordStateTraking is on. A New record becomes
            // Added, but the method still returns false for it.
            if (rec != null && grid.AllowRecordStateTraking)
            {
                if (rec.Tag == null || !(rec.Tag is AdditionalDataRecordProperties))
                {
                    rec.Tag = new AdditionalDataRecordProperties(RecordState.Modified, false);
                    ret = true;
                }
                else if ((rec.Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.Modified))
                {
                    ret = true;
                }
                else if ((rec.Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.New))
                {
                    (rec.Tag as AdditionalDataRecordProperties).RecordState = RecordState.Added;
                }
            }
            return ret;
        }

        /// <summary>
        /// 컨트롤 DataRecord의 상태를 '<paramref name="state"/>'로 설정한다.
        /// </summary>
        /// <param name="record">대상 레코드</param>
        /// <param name="state">설정할 레코드 상태</param>
        /// <returns>성공여부</returns>
        public static bool SetRecordState(Record record, RecordState state)
        {
            bool ret = false;
            if (record != null)
            {
                if (record.Tag == null || !(record.Tag is AdditionalDataRecordProperties))
                {
                    record.Tag = new AdditionalDataRecordProperties(state, false);
                    ret = true;
                }
                else
                {
                    (record.Tag as AdditionalDataRecordProperties).RecordState = state;
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// 컨트롤 DataRecord의 상태를 가져온다.
        /// </summary>
        /// <param name="record">대상 레코드</param>
        /// <returns>상태값</returns>
        public static RecordState GetRecordState(Infragistics.Windows.DataPresenter.Record record)
        {
            RecordState ret = RecordState.Unchanged;
            if (record != null && record.Tag != null && record.Tag is AdditionalDataRecordProperties)
            {
                ret = (record.Tag as AdditionalDataRecordProperties).RecordState;
            }
            return ret;
        }

        /// <summary>
        /// 그리드의 상태를 Added 로 추가 된 상태로 List<T>를 로드 한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <param name="items">추가할 대상 객체</param>
        public static void LoadListWithAddedState(JALDETRODataGrid grid, object[] items)
        {
            IList ds = grid.DataSource as IList;
            if (ds == null)
            {
                throw new Exception("DataSource should be IList.");
            }

            for (int i = 0; i < items.Length; i++)
            {
                ds.Add(items[i]);
                // Assumes each Add shows up at once as the last top-level record. With sorting or
                // grouping, the tag can land on another record.
                grid.Records[grid.Records.Count - 1].Tag = new AdditionalDataRecordProperties(RecordState.Added, false);
            }
        }

        #region[행 추가, 삭제 기능]
        /// <summary>
        /// 현재 ItemSource에 새로운 레코드 하나를 추가한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        public static void AddRow(JALDETRODataGrid grid)
        {
            AddRow(grid, false, null);
        }


        /// <summary>
        /// 현재 ItemSource에 새로운 레코드 하나를 추가한다. 액티브된 레코드 상에 추가한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        public static void AddRow(JALDETRODataGrid grid, bool placeActiveRecordFg)
        {
            AddRow(grid, placeActiveRecordFg, null);
        }

        public static void AddRow(JALDETRODataGrid grid, bool placeActiveRecordFg, object addValue)
        {
            IList ds = (IList)grid.ItemsSource;
            RecordCollectionBase records = grid.Records;
            // 그룹핑된 사항에 대한 처리
            
            if (grid.Records.Count > 0 && grid.ActiveRecord != null && grid.ActiveRecord is DataRecord)
            {
                ds = grid.ActiveRecord.RecordManager.SourceItems as IList;
                records = grid.ActiveRecord.ParentCollection;
            }


            if (ds != null)
            {

                if (addValue == null)
                {
                    // The item type is taken from the list's first generic argument. The list must
                    // be a generic list, and the type needs a public parameterless constructor.
                    Type ctType = ds.GetType().GetGenericArguments()[0];
                    addValue = Activator.CreateInstance(ctType);
                }
                if (placeActiveRecordFg && grid.ActiveRecord != null
                    && grid.ActiveRecord.Index >= 0)
                {
                    int activeIndex = grid.ActiveRecord.Index;
                    // Clears the active record before inserting at its index, so the grid does not
                    // keep an active record that the insert has shifted.
                    grid.ActiveRecord = null;
                    ds.Insert(activeIndex, addValue);
                }
                else if (grid.FieldLayoutSettings.AddNewRecordLocation == AddNewRecordLocation.OnBottom
                    || grid.FieldLayoutSettings.AddNewRecordLocation == AddNewRecordLocation.OnBottomFixed)
                {
                    ds.Add(addValue);
                }
                else
                {
                    grid.ActiveRecord = null;
                    ds.Insert(0, addValue);
                }
                // Finds the new record by Equals on its data item. An item whose Equals matches an
                // existing row tags that row instead.
                Record newRecord = records.FirstOrDefault(s => s is DataRecord && (s as DataRecord).DataItem != null && ((s as DataRecord).DataItem).Equals(addValue));
                if (newRecord != null)
                {
                    newRecord.Tag = new AdditionalDataRecordProperties(RecordState.Added, false);
                }
                if (GridHasIndexField(grid))
                {
                    ReassignAllIndex(grid, grid.Records);
                }
            }
        }

        /// <summary>
        /// 현재 ItemSource의 선택 된 레코드를 제거하거나 상태를 삭제상태로 마킹한다. (1건만 가능)
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        public static void DeleteRow(JALDETRODataGrid grid)
        {
            if (grid.CheckedItems.Count > 0)
            {
                int cnt = grid.CheckedItems.Count;
                // Walks backwards so that removing entries from CheckedItems does not shift the
                // indices still to be visited.
                for (int i = cnt; i > 0; i--)
                {
                    // Rows added in this session and not yet saved are removed from their source
                    // list outright. All other rows stay in the list and are marked Deleted.
                    if (grid.CheckedItems[i - 1].Tag != null
                        && ((AdditionalDataRecordProperties)grid.CheckedItems[i - 1].Tag).RecordState.Equals(RecordState.Added))
                    {
                        ((grid.CheckedItems[i - 1].RecordManager.SourceItems as IList)).Remove(grid.CheckedItems[i-1].DataItem);
                    }
                    else
                    {
                        // Unchanged or untracked rows have their data saved before being marked
                        // Deleted.
                        if (grid.CheckedItems[i - 1].Tag == null
                            || (grid.CheckedItems[i - 1].Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.Unchanged))
                        {
                            grid.SaveRecordData(grid.CheckedItems[i-1]);
                        }
                        grid.CheckedItems[i - 1].Tag = new AdditionalDataRecordProperties(RecordState.Deleted, false);
                    }
                    // Removing the source item may already have dropped the record from
                    // CheckedItems. This guards against removing past the end.
                    if (grid.CheckedItems.Count >= i)
                        grid.CheckedItems.RemoveAt(i-1);
                }
                // Removing rows shifts positions, so the row numbers are recomputed.
                if (GridHasIndexField(grid))
                {
                    ReassignAllIndex(grid, grid.Records);
                }
            }
        }
        #endregion

        #region[레코드 체크박스 관련기능]

        public static bool DisableRecordCheckbox(Record inRec)
        {
            return DisableRecordCheckbox(inRec, false);
        }
        public static bool DisableRecordCheckbox(Record inRec, bool checkFg)
        {
            return ChangeRecordCheckboxEnableState(inRec, checkFg, false);
        }

        public static bool EnableRecordCheckbox(Record inRec)
        {
            return EnableRecordCheckbox(inRec, true);
        }
        public static bool EnableRecordCheckbox(Record inRec, bool checkFg)
        {
            return ChangeRecordCheckboxEnableState(inRec, checkFg, true);
        }

        public static bool ChangeRecordCheckboxEnableState(Record inRec, bool checkFg, bool enableFg)
        {
            bool ret = false;
            if (inRec != null && inRec is DataRecord)
            {
                DataRecord rec = inRec as DataRecord;

                // Only layouts whose first field is "checkSelected" have a checkbox column.
                // Otherwise nothing changes and false is returned.
                if ("checkSelected".Equals(rec.FieldLayout.Fields[0].Name))
                {
                    SetCheckboxCVP(rec.FieldLayout.Fields[0]);
                    // The first cell's Tag holds the enabled flag that the style trigger added by
                    // SetCheckboxCVP binds to.
                    rec.Cells[0].Tag = enableFg;
                    if (rec.Tag == null || !(rec.Tag is AdditionalDataRecordProperties))
                    {
                        rec.Tag = new AdditionalDataRecordProperties(RecordState.Unchanged, checkFg);
                    }
                    else
                    {
                        // A new tag object is created that keeps the current record state, so only
                        // the checked flag changes.
                        rec.Tag = new AdditionalDataRecordProperties((rec.Tag as AdditionalDataRecordProperties).RecordState, checkFg);
                    }
                    JALDETRODataGrid grid = rec.DataPresenter as JALDETRODataGrid;
                    bool contains = grid.CheckedItems.Contains(rec);
                    
                    if (checkFg && !contains)
                    {
                        grid.CheckedItems.Add(rec);
                    }
                    if (!checkFg && contains)
                    {
                        grid.CheckedItems.Remove(rec);
                    }
                    ret = true;
                }
            }
            return ret;
        }
        static void SetCheckboxCVP(Field field)
        {
            // The trigger style is built only once per field. An existing style that has any
            // trigger is left as it is, even if it lacks this one.
            if (field.Settings.CellValuePresenterStyle == null
                || field.Settings.CellValuePresenterStyle.Triggers == null
                || field.Settings.CellValuePresenterStyle.Triggers.Count == 0)
            {
                Style style = new Style(typeof(CellValuePresenter), field.Settings.CellValuePresenterStyle);
                DataTrigger dt = new DataTrigger();
                dt.Binding = new Binding() { Path = new PropertyPath("Cells[checkSelected].Tag") };
                // Disables the checkbox cell when the bound Tag is false. A null Tag leaves the
                // cell enabled.
                dt.Value = false;

                dt.Setters.Add(
                    new Setter(UIElement.IsEnabledProperty, false));
                style.Triggers.Add(dt);
                field.Settings.CellValuePresenterStyle = style;
                CellValuePresenter cvp = null;
                // Presenters that already exist keep their old style, so the new style is applied
                // to them directly.
                foreach (DataRecord record in field.Owner.DataPresenter.Records.OfType<DataRecord>())
                {
                    cvp = CellValuePresenter.FromCell(record.Cells[0]);
                    if (cvp != null)
                    {
                        cvp.Style = style;
                    }
                }
                field.Owner.DataPresenter.UpdateLayout();
            }
        }

        public static void CheckRecord(JALDETRODataGrid grid, DataRecord record)
        {
            ChangeRecordCheckboxChecked(grid, record, true);
        }

        public static void UncheckRecord(JALDETRODataGrid grid, DataRecord record)
        {
            ChangeRecordCheckboxChecked(grid, record, false);
        }

        private static void ChangeRecordCheckboxChecked(JALDETRODataGrid grid, DataRecord record, bool checkFg)
        {

            if (record != null)
            {
                bool hasAdRec = record.Tag != null && record.Tag is AdditionalDataRecordProperties;
                // Leaves the tag and CheckedItems untouched when the checked state would not
                // change.
                if (hasAdRec && (record.Tag as AdditionalDataRecordProperties).IsChecked == checkFg)
                {
                    // 변경이 없으니 skip
                    return;
                }
                RecordState rs = hasAdRec ? (record.Tag as AdditionalDataRecordProperties).RecordState : RecordState.Unchanged;
                record.Tag = new AdditionalDataRecordProperties(rs, checkFg);
                bool contains = grid.CheckedItems.Contains(record);

                if (checkFg && !contains)
                {
                    grid.CheckedItems.Add(record);
                }

                if (!checkFg && contains)
                {
                    grid.CheckedItems.Remove(record);
                }
            }
        }

        public static bool IsHasCheckBoxChecked(DataRecord record)
        {
            bool rslt = false;
            // Reads the layout before the null check below, so a null record throws here.
            HasCheckBoxOption hasChkBox = (HasCheckBoxOption)record.FieldLayout.GetValue(JALDETROFieldLayout.HasCheckBoxProperty);

            if (hasChkBox == HasCheckBoxOption.None)
            {
                return rslt;
            }

            if (record != null)
            {
                if (record.Tag != null && record.Tag is AdditionalDataRecordProperties
                    && (record.Tag as AdditionalDataRecordProperties).IsChecked)
                {
                    rslt = true;
                }
            }
            return rslt;
        }

        public static bool IsHasCheckBoxEnabled(DataRecord record)
        {
            bool rslt = false;
            HasCheckBoxOption hasChkBox = (HasCheckBoxOption)record.FieldLayout.GetValue(JALDETROFieldLayout.HasCheckBoxProperty);

            if (hasChkBox == HasCheckBoxOption.None)
            {
                return rslt;
            }


            if (record != null && record.Cells != null)
            {
                // Deleted records never report an enabled checkbox. A non-null Tag that is not
                // AdditionalDataRecordProperties throws on this cast.
                if ((record.Tag == null || (record.Tag as AdditionalDataRecordProperties).RecordState != RecordState.Deleted)
                    && record.Cells["checkSelected"] != null
                    && record.Cells["checkSelected"].Tag != null
                    && record.Cells["checkSelected"].Tag is bool)
                {
                    rslt = (bool)record.Cells["checkSelected"].Tag;
                }
            }
            return rslt;
        }
        #endregion

        /// <summary>
        /// JALDETRO Grid를 Excel 파일로 내보낸다.
        /// </summary>
        /// <param name="grids">대상 그리드</param>
        /// <param name="sheetNames">대상 그리드</param>
        public static void ExportGridsToExcel(JALDETRODataGrid[] grids, String[] sheetNames)
        {
            // One sheet name is needed per grid, matched by position.
            if (grids == null || sheetNames == null || grids.Length != sheetNames.Length)
            {
                throw new Exception("One of Input is null or Grids and Names have diferent length.");
            }
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Excel Worksheet (*.xls)|*.xls";
            if (saveDialog.ShowDialog().GetValueOrDefault())
            {
                // Creates a new worksheet
                Workbook workbook = new Workbook(WorkbookFormat.Excel97To2003);
                DataPresenterExcelExporter exporter = new DataPresenterExcelExporter();
                for (int i = 0; i < grids.Length; i++)
                {
                    // Duplicate or invalid sheet names are rejected by the workbook when the sheet
                    // is added.
                    Worksheet worksheet = workbook.Worksheets.Add(sheetNames[i]);
                    exporter.Export(grids[i], worksheet);
                }
                workbook.Save(saveDialog.FileName);
            }

        }

        /// <summary>
        /// JALDETRO Grid의 설정을 파일 저장한다.
        /// </summary>
        /// <param name="view">대상 화면</param>
        /// <param name="grid">대상 그리드</param>
        public static void SaveGridSettings(object view, JALDETRODataGrid grid)
        {
            string viewNm = view.GetType().Name;
            // The file goes in the current working directory and is named after the view type and
            // the grid name. Save and load must use the same pair.
            using (System.IO.FileStream reportfrs = new System.IO.FileStream("SET_" + viewNm + "_" + grid.Name + ".xml", FileMode.Create, System.IO.FileAccess.Write))
            {
                grid.SaveCustomizations(reportfrs);
            }
        }

        /// <summary>
        /// JALDETRO Grid의 설정을 파일 로드한다.
        /// </summary>
        /// <param name="view">대상 화면</param>
        /// <param name="grid">대상 그리드</param>
        public static void LoadGridSettings(object view, JALDETRODataGrid grid)
        {
            string viewNm = view.GetType().Name;
            // FileMode.Open throws when no settings file has been saved for this view and grid.
            using (System.IO.FileStream reportfrs = new System.IO.FileStream("SET_" + viewNm + "_" + grid.Name + ".xml", FileMode.Open, System.IO.FileAccess.Read))
            {
                grid.LoadCustomizations(reportfrs);
            }
        }

        #region[JALDETRO Grid용 FieldLayout 재정의]

        /// <summary>
        /// JALDETRO Grid의 FieldLayout을 새롭게 재정의한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <param name="arrFieldInfo">필드 구성 정보</param>
        public static void ReorgFieldLayout(JALDETRODataGrid grid, JALDETROFieldInfo[] arrFieldInfo)
        {
            // Automatic cell arrangement is turned off, so the Row, Column and span values set
            // below are kept.
            grid.FieldLayoutSettings.AutoArrangeCells = AutoArrangeCells.Never;
            FieldLayout fl = grid.FieldLayouts[0];
            Hashtable hsInfo = new Hashtable();
            for (int i = 0; i < arrFieldInfo.Length; i++)
            {
                // Hashtable.Add throws on a duplicate field name in arrFieldInfo.
                hsInfo.Add(arrFieldInfo[i].Name, arrFieldInfo[i]);
            }

            SolidColorBrush brGray = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            bool resourceExist = grid.Resources.Contains("CVPCenter");

            JALDETROFieldInfo info;
            foreach (Field f in fl.Fields)
            {
                if (hsInfo.ContainsKey(f.Name))
                {
                    info = hsInfo[f.Name] as JALDETROFieldInfo;
                    f.Visibility = Visibility.Visible;
                    f.Row = info.Row;
                    f.ColumnSpan = info.ColumnSpan;
                    f.RowSpan = info.RowSpan;
                    f.Column = info.Column;

                    // A width of 0 leaves the field's current width as it is.
                    if (info.Width != 0)
                    {
                        f.Width = new FieldLength(info.Width, FieldLengthUnitType.Pixel);
                    }

                    if (f.Settings.CellValuePresenterStyle != null)
                    {
                        // A derived style is built, because the existing style may be sealed or
                        // shared with other fields.
                        Style ha = new Style(typeof(CellValuePresenter), f.Settings.CellValuePresenterStyle);
                        bool findAlign = false, findColor = false;
                        // Removing a setter while enumerating the same collection may throw. The
                        // loop breaks as soon as each wanted setter has been found.
                        foreach (Setter setter in ha.Setters)
                        {

                            if (setter.Property == CellValuePresenter.HorizontalContentAlignmentProperty)
                            {
                                ha.Setters.Remove(setter);
                                findAlign = true;
                            }
                            if (resourceExist && setter.Property == CellValuePresenter.ForegroundProperty)
                            {
                                ha.Setters.Remove(setter);
                                findColor = true;
                            }
                            // 둘 다 처리하면 종료
                            if (findAlign && (!resourceExist || findColor))
                            {
                                break;
                            }
                        }
                        ha.Setters.Add(new Setter(CellValuePresenter.HorizontalContentAlignmentProperty, info.Align));
                        if (resourceExist)
                        {
                            ha.Setters.Add(new Setter(CellValuePresenter.ForegroundProperty, brGray));
                        }
                        f.Settings.CellValuePresenterStyle = ha;
                    }
                    else
                    {
                        string resKey = "CVPCenter";
                        if (info.Align == HorizontalAlignment.Left)
                        {
                            resKey = "CVPLeft";
                        }
                        else if (info.Align == HorizontalAlignment.Right)
                        {
                            resKey = "CVPRight";
                        }
                        // Looks up the alignment style on the grid first and falls back to
                        // application resources. A missing key leaves the style null.
                        f.Settings.CellValuePresenterStyle = (grid.Resources.Contains(resKey) ? grid.Resources[resKey] : Application.Current.Resources[resKey]) as Style;
                    }
                }
                else
                {
                    // Fields not listed in arrFieldInfo are hidden, not removed.
                    f.Visibility = Visibility.Collapsed;
                }
            }
            grid.UpdateLayout();
        }

        /// <summary>
        /// JALDETRO Grid의 FieldLayout을 새롭게 재정의한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <param name="arrFieldInfo">필드 구성 정보</param>
        public static void ReorgFieldLayoutClone(JALDETRODataGrid grid, JALDETROFieldInfoClone[] arrFieldInfo)
        {
            grid.FieldLayoutSettings.AutoArrangeCells = AutoArrangeCells.Never;
            FieldLayout fl = grid.FieldLayouts[0];
            Hashtable hsInfo = new Hashtable();
            for (int i = 0; i < arrFieldInfo.Length; i++)
            {
                hsInfo.Add(arrFieldInfo[i].Name, arrFieldInfo[i]);
            }

            SolidColorBrush brGray = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            bool resourceExist = grid.Resources.Contains("CVPCenter");

            JALDETROFieldInfoClone info;
            foreach (Field f in fl.Fields)
            {
                if (hsInfo.ContainsKey(f.Name))
                {
                    info = hsInfo[f.Name] as JALDETROFieldInfoClone;
                    f.Visibility = Visibility.Visible;
                    f.Row = info.Row;
                    f.ColumnSpan = info.ColumnSpan;
                    f.RowSpan = info.RowSpan;
                    f.Column = info.Column;

                    // A width of 1 or less hides the field, unlike ReorgFieldLayout where 0 only
                    // keeps the current width.
                    if (info.Width > 1)
                    {
                        f.Width = new FieldLength(info.Width, FieldLengthUnitType.Pixel);
                    }
                    else
                    {
                        f.Visibility = Visibility.Collapsed;
                    }

                    if (f.Settings.CellValuePresenterStyle != null)
                    {
                        Style ha = new Style(typeof(CellValuePresenter), f.Settings.CellValuePresenterStyle);
                        bool findAlign = false, findColor = false;
                        foreach (Setter setter in ha.Setters)
                        {

                            if (setter.Property == CellValuePresenter.HorizontalContentAlignmentProperty)
                            {
                                ha.Setters.Remove(setter);
                                findAlign = true;
                            }
                            if (resourceExist && setter.Property == CellValuePresenter.ForegroundProperty)
                            {
                                ha.Setters.Remove(setter);
                                findColor = true;
                            }
                            // 둘 다 처리하면 종료
                            if (findAlign && (!resourceExist || findColor))
                            {
                                break;
                            }
                        }
                        ha.Setters.Add(new Setter(CellValuePresenter.HorizontalContentAlignmentProperty, info.Align));
                        if (resourceExist)
                        {
                            ha.Setters.Add(new Setter(CellValuePresenter.ForegroundProperty, brGray));
                        }
                        f.Settings.CellValuePresenterStyle = ha;
                    }
                    else
                    {
                        string resKey = "CVPCenter";
                        if (info.Align == HorizontalAlignment.Left)
                        {
                            resKey = "CVPLeft";
                        }
                        else if (info.Align == HorizontalAlignment.Right)
                        {
                            resKey = "CVPRight";
                        }
                        f.Settings.CellValuePresenterStyle = (grid.Resources.Contains(resKey) ? grid.Resources[resKey] : Application.Current.Resources[resKey]) as Style;
                    }
                }
                else
                {
                    f.Visibility = Visibility.Collapsed;
                }
            }
            grid.UpdateLayout();
        }

        /// <summary>
        /// 그룹핑 된 그리드의 그룹핑 줄을 펼쳐진 상태로 전환한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        public static void OpenGroupByRow(JALDETRODataGrid grid)
        {
            foreach (Record rec in grid.Records)
            {
                // Expands group rows and top-level rows that have children. Nested levels keep
                // their expanded state.
                if (rec is GroupByRecord || (rec.HasChildren && rec.NestingDepth == 0))
                {
                    rec.IsExpanded = true;
                }
            }
        }


        #endregion[필드레이아웃]

        #region[Title Button Click, Preview기능 처리]

        /// <summary>
        /// 그리드의 내용을 WPF 테이블 형식으로 표시할 경우 활용한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <param name="record">그리드의 데이타 레코드</param>
        /// <returns>WPF 테이블</returns>
        public static UIElement GenerateTableFromDataGrid(JALDETRODataGrid grid, JALDETROFieldInfo[] arrFieldInfo, DataRecord record, GridType type)
        {
            // The table size is taken from the last field info. The array must be ordered so that
            // its last entry reaches the bottom-right cell.
            JALDETROFieldInfo lastCol = arrFieldInfo[arrFieldInfo.Length - 1];
            // Example: last field at Row 2 with RowSpan 3 gives 2 + 2 + 1 = 5 rows.
            int rowCnt = (lastCol.Row + (lastCol.RowSpan < 2 ? 0 : lastCol.RowSpan - 1)) + 1;
            int colCnt = (lastCol.Column + (lastCol.ColumnSpan < 2 ? 0 : lastCol.ColumnSpan - 1)) + 1;
            // Detail puts the label and value side by side, so columns double. List puts the label
            // above the value, so rows double.
            if (type == GridType.Detail)
            {
                colCnt *= 2;
            }
            else
            {
                rowCnt *= 2;
            }

            Grid ret = new Grid();
            ret.HorizontalAlignment = HorizontalAlignment.Stretch;

            GridLength[] arrColWidth = new GridLength[colCnt];

            for (int i = 0; i < arrFieldInfo.Length; i++)
            {
                int colNo = type == GridType.List ? arrFieldInfo[i].Column : arrFieldInfo[i].Column * 2;

                // The first positive width given for a column wins. Columns without one share the
                // remaining space as star columns.
                if (arrFieldInfo[i].Width > 0 && arrColWidth[colNo].IsAuto)
                {
                    arrColWidth[colNo] = new GridLength(arrFieldInfo[i].Width);
                }
            }

            GridLength starWid = new GridLength(1, GridUnitType.Star);
            for (int i = 0; i < colCnt; i++)
            {
                ColumnDefinition cd = new ColumnDefinition();
                cd.Width = new GridLength(1, GridUnitType.Auto);
                cd.Width = !arrColWidth[i].IsAuto ? arrColWidth[i] : starWid;
                ret.ColumnDefinitions.Add(cd);
            }

            for (int i = 0; i < rowCnt; i++)
            {
                RowDefinition rd = new RowDefinition();
                ret.RowDefinitions.Add(rd);
            }
            FieldLayout fl = grid.FieldLayouts[0];
            for (int i = 0; i < arrFieldInfo.Length; i++)
            {
                // 여기서 Label 처리 하고
                Label tbHeader = MakeTextBlock(arrFieldInfo[i], true, type);
                tbHeader.Content = fl.Fields[arrFieldInfo[i].Name].Label;
                ret.Children.Add(tbHeader);

                Label tbValue = MakeTextBlock(arrFieldInfo[i], false, type);
                Cell cell = record.Cells[arrFieldInfo[i].Name];
                CellValuePresenter cvp = CellValuePresenter.FromCell(cell);
                // Uses the displayed content when the cell is realized, and otherwise the raw cell
                // value.
                tbValue.Content = cvp != null ? cvp.Content : cell.Value;
                ret.Children.Add(tbValue);
            }

            return ret;
        }

        internal static System.Windows.Controls.Label MakeTextBlock(JALDETROFieldInfo info, bool headerFg, GridType type)
        {
            System.Windows.Controls.Label ret = new System.Windows.Controls.Label();
            ret.BorderBrush = Brushes.Black;
            ret.BorderThickness = new Thickness(0.5);
            if (headerFg)
            {
                ret.Background = Brushes.LightGray;
                ret.FontWeight = FontWeights.Bold;
                if (type == GridType.Detail)
                {
                    ret.HorizontalContentAlignment = HorizontalAlignment.Right;
                    // Detail headers sit in even columns, with their value in the next odd column.
                    // A value spanning N fields covers 2N - 1 columns.
                    Grid.SetColumn(ret, info.Column * 2);
                    Grid.SetRow(ret, info.Row);
                    Grid.SetRowSpan(ret, info.RowSpan);
                }
                else
                {
                    ret.HorizontalContentAlignment = HorizontalAlignment.Center;
                    Grid.SetColumn(ret, info.Column);
                    Grid.SetColumnSpan(ret, info.ColumnSpan);
                    Grid.SetRow(ret, info.Row * 2);
                }
            }
            else
            {
                if (type == GridType.Detail)
                {
                    Grid.SetColumn(ret, (info.Column * 2) + 1);
                    Grid.SetColumnSpan(ret, (info.ColumnSpan * 2) - 1);
                    Grid.SetRow(ret, info.Row);
                    Grid.SetRowSpan(ret, info.RowSpan);
                }
                else
                {
                    Grid.SetColumn(ret, info.Column);
                    Grid.SetColumnSpan(ret, (info.ColumnSpan));
                    // List values sit in the odd row under their header. Example: Row 1 puts the
                    // header in row 2 and the value in row 3.
                    Grid.SetRow(ret, (info.Row * 2) + 1);
                    Grid.SetRowSpan(ret, (info.RowSpan * 2) - 1);
                }
            }
            return ret;
        }

        /// <summary>
        /// JALDETRO Common Select View에서 전체선택 처리를 위한 핸들러 추가 등록
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <param name="handler">대상 핸들러</param>
        public static void SetAllItemSelectedHandler(JALDETRODataGrid grid, AllSelectChangedHandler handler)
        {
            Field checkColumn = grid.FieldLayouts[0].Fields["checkSelected"];
            if (checkColumn != null)
            {
                // Binds the field Tag to the grid's AllItemIsSelected. A change to Tag raises
                // PropertyChanged, which calls the handler kept in the layout Tag.
                BindingOperations.SetBinding(checkColumn, Field.TagProperty, new Binding() { Path = new PropertyPath("AllItemIsSelected"), Source = grid });
                checkColumn.PropertyChanged += new PropertyChangedEventHandler(checkSelected_PropertyChanged);
                checkColumn.Owner.Tag = handler;
            }
        }

        internal static void checkSelected_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Tag"))
            {
                Field checkComlun = sender as Field;
                if (checkComlun.Owner.Tag is AllSelectChangedHandler)
                {
                    JALDETRODataGrid grid = checkComlun.Owner.DataPresenter as JALDETRODataGrid;
                    // Called through the grid dispatcher. The argument is true only when Tag is
                    // the boolean true.
                    grid.Dispatcher.Invoke(checkComlun.Owner.Tag as AllSelectChangedHandler,
                        new object[] { grid, checkComlun.Tag != null && checkComlun.Tag is bool && ((bool)checkComlun.Tag) == true });
                }
            }
        }
        #endregion

        #region[ELEMENT INDEX 처리기능]

        /// <summary>
        /// DataRecord에서 @record의 인덱스를 리턴한다. (1.2 = 1행 내의 2열 체크박스의 UI 엘리먼트를 넣으면 1번을 리턴, 인덱스는 Infragistics에 준하여 1부터 시작한다)
        /// </summary>
        /// <param name="elem">대상 엘리먼트</param>
        /// <returns>대상 레코드의 인덱스, 찾지 못한 경우 -99 리턴</returns>
        public static int GetParentDataRecordIndex(FrameworkElement elem)
        {
            int rtn = -99;
            if (elem != null)
            {
                HeaderPresenter hp = Infragistics.Windows.Utilities.GetAncestorFromType(elem, typeof(HeaderPresenter), true)
                    as Infragistics.Windows.DataPresenter.HeaderPresenter;
                // An element inside a header is not a data row, so the result stays -99.
                if (hp == null)
                {
                    DataRecordPresenter drp = Infragistics.Windows.Utilities.GetAncestorFromType(elem, typeof(DataRecordPresenter), true)
                        as Infragistics.Windows.DataPresenter.DataRecordPresenter;
                    if (drp != null)
                    {
                        rtn = ((Record)drp.DataRecord).Index;
                    }
                }
            }
            return rtn;
        }
        #endregion

        #region[List<T> Paging 관련 기능]

        /// <summary>
        /// 그리드용 페이지 사이즈 정보를 MDI의 다음 버튼 위까지의 Y축 길이로 계산하여 결과를 리턴한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <returns>계산된 페이지 사이즈</returns>
        public static int GetPageSize(JALDETRODataGrid grid)
        {
            return GetPageSize(grid, 1);
        }

        /// <summary>
        /// 그리드용 페이지 사이즈 정보를 MDI의 다음 버튼 위까지의 Y축 길이로 계산하여 결과를 리턴한다.
        /// 레코드 1건 내에 <paramref name="recordRows"/>로 지정된 행 만큼을 표시하는 형식의 그리드용
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <param name="recordRows">레코드 1건 내 표시되는 행 수</param>
        /// <returns>계산된 페이지 사이즈</returns>
        public static int GetPageSize(JALDETRODataGrid grid, int recordRows)
        {
            int ret = 0;
            double recHi = 25.96;// 기본 값
            double height = 27.00;// 그리드 헤더 높이 + 스크롤바 높이는 17, 그리드 자체 헤더 높이 10
            // The horizontal scrollbar takes 17 px more of the list height when it is shown.
            if (grid.ScrollInfo.CanHorizontallyScroll)
            {
                height += 17;
            }
            if (grid.ViewableRecords.Count != 0)
            {
                RecordPresenter rp = RecordPresenter.FromRecord(grid.ViewableRecords[0]);
                recHi = rp.ActualHeight;
                RecordListControl rlc = Infragistics.Windows.Utilities.GetAncestorFromType(rp, typeof(RecordListControl), true)
                                        as RecordListControl;
                // Rows that fit = floor((list height - chrome) / measured row height). Example:
                // 500 px list, 27 px chrome, 26 px rows gives floor(473 / 26) = 18. The row height
                // comes from the first viewable record's presenter, so it is only right while that
                // record is realized.
                ret = Convert.ToInt32(Math.Floor((rlc.ActualHeight - height) / recHi));
            }
            else
            {
                if (recordRows <= 0)
                {
                    recordRows = 1;
                }
                RecordListControl rlc = Infragistics.Windows.Utilities.GetDescendantFromType(grid, typeof(RecordListControl), true)
                        as RecordListControl;
                // With no records to measure, the default row height times recordRows is used as
                // the record height. Example: 500 px list gives floor(473 / (25.96 * 1)) =
                // 18. RecordListControl must already be in the visual tree, or rlc is null.
                ret = Convert.ToInt32(Math.Floor((rlc.ActualHeight - height) / (recHi * recordRows)));
            }
            return ret;
        }

        /// <summary>
        /// 레코드 내 인덱스 셋을 재정의 한다.
        /// </summary>
        /// <param name="grid">대상 그리드</param>
        /// <param name="records">대상 레코드</param>
        public static void ReassignAllIndex(JALDETRODataGrid grid, RecordCollectionBase records)
        {
            ReassignAllIndex(grid, records, true);
        }
        public static void ReassignAllIndex(JALDETRODataGrid grid, RecordCollectionBase records, bool childReassignFg)
        {
            bool execFg = true;
            foreach (Record rec in records)
            {
                if (execFg && rec is DataRecord)
                {
                    DataRecord record = rec as DataRecord;
                    if (record.FieldLayout.Fields.IndexOf("indexField") > -1)
                    {
                        // Index values are 1-based and continue across pages. Example: PageSize 20
                        // on page 3 gives the first row 1 + 20 * 2 = 41. Without paging, the
                        // record index + 1 is used.
                        record.Cells["indexField"].Value = record.Index + 1 + (grid.IsPaging ? (grid.PageSize * (grid.SelectedPageIndex - 1)) : 0);
                    }
                    else
                    {
                        // Once one data record's layout lacks "indexField", later records in this
                        // collection are not numbered. Child collections are still visited.
                        execFg = false;
                    }
                }

                if (childReassignFg && rec.HasChildren)
                {
                    if (rec is DataRecord)
                    {
                        ReassignAllIndex(grid, (rec as DataRecord).ChildRecords);
                    }
                    else if (rec is GroupByRecord)
                    {
                        ReassignAllIndex(grid, (rec as GroupByRecord).ChildRecords);
                    }
                    else if (rec is ExpandableFieldRecord)
                    {
                        ReassignAllIndex(grid, (rec as ExpandableFieldRecord).ChildRecords);
                    }
                }
            }
        }

        private static bool GridHasIndexField(JALDETRODataGrid grid)
        {
            bool rtn = false;
            if (grid.FieldLayouts.Count > 0)
            {
                foreach (FieldLayout fl in grid.FieldLayouts)
                {
                    if (fl.Fields.IndexOf("indexField") > -1)
                    {
                        rtn = true;
                        break;
                    }
                }
            }
            return rtn;
        }
        #endregion
        #region[PagingUtil 관련기능 대체]

        public void SetPagingInfo(JALDETRODataGrid grid, object searchObj)
        {
            SetPagingInfo(grid, searchObj, 1);
        }
        public void SetPagingInfo(JALDETRODataGrid grid, object searchObj, int recordRows)
        {
            Type t = searchObj.GetType();
            // The search object must expose int "page" and "pageSize" properties. Otherwise the
            // lookup or the unboxing throws.
            int page = (int)t.GetProperty("page").GetValue(searchObj, null);
            int pageSize = (int)t.GetProperty("pageSize").GetValue(searchObj, null);
            int curSize = GetPageSize(grid, recordRows);
            // pageSize is always overwritten with the measured size, even when the grid's size is
            // unchanged.
            t.GetProperty("pageSize").SetValue(searchObj, curSize, null);
            if (grid.PageSize != curSize)
            {
                // adjust current page
                int currentItem = grid.PageSize * (grid.SelectedPageIndex - 1);
                // Maps the first item of the old page onto the new page size. Example: old
                // PageSize 20, SelectedPageIndex 3 gives currentItem 40; with curSize 15, (40 - 40
                // % 15) / 15 + 1 = (40 - 10) / 15 + 1 = 3. A curSize of 0 throws
                // DivideByZeroException here.
                int newCurPg = (currentItem - (currentItem % curSize)) / curSize + 1;


                t.GetProperty("page").SetValue(searchObj, newCurPg, null);

                // set paging info
                grid.InitializePaging(curSize, grid.TotalRowCount, newCurPg);
            }
        }
        #endregion

        #region JALDETRO Grid 내 Layout Restore, Field Chooser 버튼
        /// <summary>
        /// JALDETRO Grid 내 Layout Restore 버튼 표시
        /// </summary>
        /// <param name="task"></param>
        /// <param name="grid"></param>
        /// <param name="isSet"></param>
        public static void SetLayoutRestoreButton(TaskView task, JALDETRODataGrid grid, bool isSet = true)
        {
            // Any failure is swallowed, so the grid simply shows no restored layout.
            try
            {
                // grid가 null 이면 아무런 처리도 하지 않는다.
                if (grid == null) return;

                grid.UseLayoutRestore = isSet;
                GridLayoutLoad(grid, task);
            }
            catch
            {
            }
        }

        /// <summary>
        /// JALDETRO Grid 내 Filed Chooser 버튼 표시
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="isSet"></param>
        public static void SetFieldChooserButton(JALDETRODataGrid grid, bool isSet = true)
        {
            try
            {
                // grid가 null 이면 아무런 처리도 하지 않는다.
                if (grid == null) return;

                if (isSet)
                {
                    grid.FieldLayoutSettings.HeaderPrefixAreaDisplayMode = HeaderPrefixAreaDisplayMode.FieldChooserButton;
                }
                else
                {
                    grid.FieldLayoutSettings.HeaderPrefixAreaDisplayMode = HeaderPrefixAreaDisplayMode.Default;
                }
            }
            catch
            {
            }
        }
        #endregion

#if PRINT_LAYOUT_PREVIEW
        #region Button PrintLayout PreView Image 보이기
        /// <summary>
        /// 다운타입의 버튼으로 PrintLayout PreView 보이기
        /// </summary>
        /// <param name="ViewID"></param>
        /// <param name="buttonobject"></param>
        /// <param name="view"></param>
        public static void SetPrintLayoutPreView(string ViewID, object buttonobject, TaskView view)
        {
            try
            {
                // Only the four button types are handled. Any other object is ignored.
                if (buttonobject == null) return;

                string btnNm = string.Empty;
                string custNm = JALDETROUserInfoUtil.GetCustNm(view);
                string userTpcd = JALDETROUserInfoUtil.GetUserRoleTpcd(view);
                Object obj = null;

                if (buttonobject is JALDETROButtonDown)
                {
                    btnNm = (buttonobject as JALDETROButtonDown).Name;
                    obj = (buttonobject as JALDETROButtonDown).Parent;
                }
                else if (buttonobject is JALDETROButtonUp)
                {
                    btnNm = (buttonobject as JALDETROButtonUp).Name;
                    obj = (buttonobject as JALDETROButtonUp).Parent;
                }
                else if (buttonobject is JALDETROButtonDownSplit)
                {
                    btnNm = (buttonobject as JALDETROButtonDownSplit).Name;
                    obj = (buttonobject as JALDETROButtonDownSplit).Parent;
                }
                else if (buttonobject is JALDETROButtonUpSplit)
                {
                    btnNm = (buttonobject as JALDETROButtonUpSplit).Name;
                    obj = (buttonobject as JALDETROButtonUpSplit).Parent;
                }
                else
                {
                    return;
                }

                // The preview is inserted only when the button's parent is a Panel or Grid.
                if (obj is Panel)
                {
                    _setPrintLayoutPreView(ViewID, btnNm, buttonobject.GetType().Name, obj as Panel, custNm, userTpcd);
                }
                else if (obj is Grid)
                {
                    _setPrintLayoutPreView(ViewID, btnNm, buttonobject.GetType().Name, obj as Grid, custNm, userTpcd);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// PrintLayout PreView Image만들기(Panel부분을 처리)
        /// </summary>
        /// <param name="ViewID"></param>
        /// <param name="btnType"></param>
        /// <param name="p"></param>
        private static void _setPrintLayoutPreView(string ViewID, string btnName, string btnType, Panel p, string custNm, string userTpcd)
        {
            for (int i = 0; i < p.Children.Count; i++)
            {
                // Inserts the preview right after the first child with the button's name. A child
                // that is not a FrameworkElement throws here.
                if ((p.Children[i] as FrameworkElement).Name.Equals(btnName))
                {
                    JALDETROPrintLayoutPreView preView = new JALDETROPrintLayoutPreView();
                    preView.CustNm = custNm;
                    preView.UserTpcd = userTpcd;
                    preView.BtnNm = btnType + ":" + btnName;
                    preView.ViewID = ViewID;

                    if (preView != null)
                        p.Children.Insert(i + 1, preView);
                    return;
                }
            }
        }

        /// <summary>
        /// PrintLayout PreView Image만들기(Grid부분을 처리)
        /// </summary>
        /// <param name="ViewID"></param>
        /// <param name="btnType"></param>
        /// <param name="g"></param>
        private static void _setPrintLayoutPreView(string ViewID, string btnName, string btnType, Grid g, string custNm, string userTpcd)
        {
            for (int i = 0; i < g.Children.Count; i++)
            {
                // Inserts the preview right after the first child with the button's name. A child
                // that is not a FrameworkElement throws here.
                if ((g.Children[i] as FrameworkElement).Name.Equals(btnName))
                {
                    JALDETROPrintLayoutPreView preView = new JALDETROPrintLayoutPreView();
                    preView.CustNm = custNm;
                    preView.UserTpcd = userTpcd;
                    preView.BtnNm = btnType + ":" + btnName;
                    preView.ViewID = ViewID;

                    if (preView != null)
                        g.Children.Insert(i + 1, preView);
                    return;
                }
            }
        }
        #endregion
#endif

        #region JALDETRO Grid 내 Data Grid Layout 변경 내용 로컬에 저장하기
        /// <summary>
        /// Grid의 기본 레이아웃을 보관하고, 로컬에 저장된 레이아웃 파일(View Code + Grid명)이 있으면 불러온다.
        /// </summary>
        /// <param name="grid"></param>
        private static void GridLayoutLoad(JALDETRODataGrid grid, TaskView task)
        {
            // A grid that already holds GridLayoutData is not loaded again, so repeated calls are
            // no-ops.
            if (grid != null && grid.GridLayoutData != null)
            {
            }
            else if (grid.UseLayoutRestore == true && grid.Name != "" && grid.Name != "lstSearchGrid" && grid.Name != "xamDataGrid")
            {
                grid.ShowControlPanel = true; //Grid Uesr Layout을 불러올 때, Toolbar(ControlPanel)가 필요하다.
                if (task.ViewHost != null && task.ViewHost.ViewContext != null)
                {
                    string fileName = task.ViewHost.ViewContext.ActivatedCode + "_" + grid.Name;
                    // The folder prefix is the text before the first '.' of the web service
                    // setting. A value without '.' makes Substring throw.
                    string fileName2 = JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.Substring(0, JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.IndexOf("."));
                    string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALDETRO SAFE", fileName2 + "_gridlayout");
                    grid.LayoutFileName = filePath + "\\" + fileName + ".xml";

                    // The default layout is captured before any saved file is applied, so it can
                    // later be restored.
                    using (MemoryStream st = new MemoryStream())
                    {
                        grid.SaveCustomizations(st);
                        grid.GridLayoutData = st.ToArray();
                    }

                    if (File.Exists(filePath + "\\" + fileName + ".xml"))
                    {
                        try
                        {
                            using (System.IO.FileStream reportfrs = new System.IO.FileStream(filePath + "\\" + fileName + ".xml", FileMode.Open, System.IO.FileAccess.Read))
                            {
                                grid.LoadCustomizations(reportfrs);
                                grid.IsCheckedRestore = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A file that fails to load is deleted and the grid is reset to the
                            // default layout, so the same error does not recur.
                            MessageBox.Show("그리드에 변경된 사항이 있어 초기화를 수행합니다. 확인 버튼을 누르시면 그리드의 내용이 원래대로 변경됩니다." + ex.ToString());
                            File.Delete(filePath + "\\" + fileName + ".xml"); // file 삭제
                            grid.ClearCustomizations(CustomizationType.All);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
