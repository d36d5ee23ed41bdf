/*
 * Extension methods for XamDataGrid that make runs of repeated values look merged and that attach
 * summary rows. The merge methods first flip the grid's Visibility and then walk the records once
 * per target field. The first record of a run of equal values has its EditorStyle cleared, and
 * each following record in the run gets, through HideCell, a style that shrinks its editor to zero
 * height. A run is judged either by the field's own value inside each group-by record or by a set
 * of primary-key fields, optionally also requiring fixed values in constant fields. Each merge
 * ends with InitializeFieldLayout, while the summary methods separately add one SummaryDefinition
 * per type code read from a parameter dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    /// <summary>
    /// [37400] Infragistics Grid Merge
    /// </summary>
    public static class JALDETRODataGridBehavior
    {
        #region public static void SetGroupByMergeField(this XamDataGrid control, params string[] fields)

        /// <summary>
        /// [37400] Infragistics Grid Merge 
        /// </summary>
        /// <param name="control">Infragistics XamDataGrid Control</param>
        /// <param name="fields">Merge Target Field</param>
        /// <example>
        ///  grid_CollectGrid.SetGroupByMergeField("FIELD_1", "FIELD_2", ...);
        /// </example>
        public static void SetGroupByMergeField(this XamDataGrid control, params string[] fields)
        {
            // CellValuePresenter가 NULL이 아닌 상태에서 동작 
            control.InitializeCellValuePresenter();

            // Holds the value of the current run's first record; it is reset to null after each
            // group, so a run never carries over from one group into the next.
            object _lastCellValue = null;
            // Each field gets its own full pass over the records, so a record can be hidden for
            // one field and shown for another.
            foreach (var field in fields)
            {
                // Only top-level records are inspected, only GroupByRecords among them are
                // processed, and only their direct DataRecord children are compared, so deeper
                // group levels are not descended into.
                foreach (Record record in control.Records)
                {
                    if (record is GroupByRecord)
                    {
                        var groupbyRecord = (GroupByRecord)record;
                        foreach (var childRecord in groupbyRecord.ChildRecords)
                        {
                            if (childRecord is DataRecord)
                            {
                                var datarecord = (DataRecord)childRecord;
                                // object.Equals compares boxed numbers and strings by value, so
                                // equal values of the same type count as a repeat. Example:
                                // children A, A, B show A, hide the second A and show B.
                                if (Equals(datarecord.Cells[field].Value, _lastCellValue))
                                {
                                    datarecord.Cells[field].HideCell();
                                }
                                else
                                {
                                    // Clearing EditorStyle removes a zero-height style an earlier
                                    // call may have set, so re-running the merge after the data
                                    // changes shows cells that now start a run.
                                    datarecord.Cells[field].EditorStyle = null;
                                    _lastCellValue = datarecord.Cells[field].Value;
                                }
                            }
                        }
                        // The caption uses the value of the group's last run start and its total
                        // child count, e.g. children A, A, B give "B (3건)". Since this runs once
                        // per field, the caption finally reflects the last entry in fields.
                        groupbyRecord.Description = string.Format("{0} ({1}건)", _lastCellValue , groupbyRecord.ChildRecords.Count);
                        _lastCellValue = null;
                    }
                }
            }

            control.InitializeFieldLayout();
        }
        #endregion

        #region public static void SetMergeFieldByPrimaryKey(this XamDataGrid control, string[] fields, string[] primaryKeys)

        /// <summary>
        /// [37400] Infragistics Grid Merge 
        /// </summary>
        /// <param name="control">Infragistics XamDataGrid Control</param>
        /// <param name="fields">Merge Target Field</param>
        /// <param name="primaryKeys">Compare를 위한 기준 Field</param>
        /// <example>
        /// grid_CollectGrid.SetMergeFieldByPrimaryKey(new string[] { "CENTER_NO", "CASH_SC" }, new string[] { "TXN_D" }, false);
        /// </example>
        public static void SetMergeFieldByPrimaryKey(this XamDataGrid control, string[] fields, string[] primaryKeys, bool disableCheckBox)
        {
            // Holds the primary-key values of the record that started the current run; null means
            // there is no run yet, which makes the next record a run start.
            Dictionary<string, object> lastCellValue = null;

            // CellValuePresenter가 NULL이 아닌 상태에서 동작 
            control.InitializeCellValuePresenter();

            foreach (var field in fields)
            {
                foreach (Record record in control.Records)
                {
                    // Only top-level DataRecords are compared here; GroupByRecords and their
                    // children are skipped.
                    if (record is DataRecord)
                    {
                        var datarecord = (DataRecord)record;
                        // Example with primaryKeys {"TXN_D"}: values D1, D1, D2 leave the first
                        // record shown, hide the second and show the third, which becomes the new
                        // reference.
                        if (GetSameRecordYn(lastCellValue, primaryKeys, datarecord))
                        {
                            datarecord.Cells[field].HideCell();
                            #region [37400] Infragistics Grid Merge
                            // Runs for every hidden record on each field pass, so with several
                            // fields the same record can be passed to DisableRecordCheckbox more
                            // than once.
                            if (disableCheckBox) UIFramework.JALDETRODataGridUtil.DisableRecordCheckbox(datarecord);
                            #endregion
                        }
                        else
                        {
                            datarecord.Cells[field].EditorStyle = null;
                            // A fresh dictionary is built for each run start; a duplicate name in
                            // primaryKeys makes Dictionary.Add throw ArgumentException.
                            lastCellValue = new Dictionary<string, object>();
                            foreach (var key in primaryKeys)
                            {
                                lastCellValue.Add(key, datarecord.Cells[key].Value);
                            }
                        }
                    }
                }
                // Resetting per field makes the first record of each pass a run start.
                lastCellValue = null;
            }

            control.InitializeFieldLayout();
        }
        /// <summary>
        /// [37400] Infragistics Grid Merge 
        /// </summary>
        /// <param name="control">Infragistics XamDataGrid Control</param>
        /// <param name="fields">Merge Target Field</param>
        /// <param name="primaryKeys">Compare를 위한 기준 Field</param>
        /// <example>
        /// grid_CollectGrid.SetMergeFieldByPrimaryKey(new string[] { "CENTER_NO", "CASH_SC" }, new string[] { "TXN_D" });
        /// </example>
        public static void SetMergeFieldByPrimaryKeyConstant(this XamDataGrid control, string[] fields, string[] primaryKeys, string[] constantfields, string[] constantKeys, bool disableCheckBox)
        {
            Dictionary<string, object> lastCellValue = null;

            // CellValuePresenter가 NULL이 아닌 상태에서 동작 
            control.InitializeCellValuePresenter();

            foreach (var field in fields)
            {
                foreach (Record record in control.Records)
                {
                    if (record is DataRecord)
                    {
                        var datarecord = (DataRecord)record;
                        // Besides matching the previous run's primary keys, the record must hold
                        // the given constant values; a record that fails either test starts a new
                        // run and becomes the reference.
                        if (GetSameRecordYn(lastCellValue, primaryKeys, constantfields, constantKeys, datarecord))
                        {
                            datarecord.Cells[field].HideCell();
                            #region [37400] Infragistics Grid Merge
                            if (disableCheckBox) UIFramework.JALDETRODataGridUtil.DisableRecordCheckbox(datarecord);
                            #endregion
                        }
                        else
                        {
                            datarecord.Cells[field].EditorStyle = null;
                            lastCellValue = new Dictionary<string, object>();
                            foreach (var key in primaryKeys)
                            {
                                lastCellValue.Add(key, datarecord.Cells[key].Value);
                            }
                        }
                    }
                }
                lastCellValue = null;
            }

            control.InitializeFieldLayout();
        }
        #endregion

        #region private static bool GetSameRecordYn(Dictionary<string, object> lastCellValue, string[] primaryKeys, string[] constantfields, string[] constantKeys, DataRecord dataRecord)
        /// <summary>
        /// Returns false as soon as there is no reference run or any primary key differs, before
        /// the constant fields are looked at. Each constantfields[i] is compared with
        /// constantKeys[i] by object.Equals, so the cell value must be a string equal to that key
        /// (an int 1 does not equal "1"), and constantKeys needs at least as many entries as
        /// constantfields.
        /// </summary>
        private static bool GetSameRecordYn(Dictionary<string, object> lastCellValue, string[] primaryKeys, string[] constantfields, string[] constantKeys, DataRecord dataRecord)
        {
            bool returnValue = true;
            int i = 0;
            object tmpObj = new object();
            foreach (var key in primaryKeys)
            {
                if (lastCellValue != null)
                {
                    tmpObj = lastCellValue[key];
                    if (!Equals(dataRecord.Cells[key].Value, tmpObj))
                    {
                        return returnValue = false;
                    }
                }
                else
                {
                    return returnValue = false;
                }
            }

            foreach (var key in constantfields)
            {
                if (!Equals(dataRecord.Cells[key].Value, constantKeys[i]))
                {
                    return returnValue = false;
                }
                i++;
            }

            return returnValue;
        }
        #endregion

        #region private static bool GetSameRecordYn(Dictionary<string, object> lastCellValue, string[] primaryKeys, DataRecord dataRecord)

        /// <summary>
        /// A record continues the run only when every primary-key cell equals the stored value.
        /// With an empty primaryKeys array the loop never runs and true is returned, even when
        /// lastCellValue is null.
        /// </summary>
        private static bool GetSameRecordYn(Dictionary<string, object> lastCellValue, string[] primaryKeys, DataRecord dataRecord)
        {
            bool returnValue = true;
            object tmpObj = new object();
            foreach (var key in primaryKeys)
            {
                if (lastCellValue != null)
                {
                    tmpObj = lastCellValue[key];
                    if (!Equals(dataRecord.Cells[key].Value, tmpObj))
                    {
                        return returnValue = false;
                    }
                }
                else
                {
                    return returnValue = false;
                }
            }

            return returnValue;
        }
        #endregion

        #region private static void HideCell(this Cell cell)

        /// <summary>
        /// Builds a new style whose TargetType is the field's resolved editor type and whose single
        /// setter sets Height to 0, then replaces the cell's EditorStyle with it; the cell's Value
        /// is not changed. Setting EditorStyle back to null, as the merge methods do for run
        /// starts, undoes it.
        /// </summary>
        private static void HideCell(this Cell cell)
        {
            var privateEditorStyle = new Style();
            var privateEditorStyleSetter = new Setter();
            privateEditorStyleSetter.Property = FrameworkElement.HeightProperty;
            privateEditorStyleSetter.Value = 0.0;
            privateEditorStyle.TargetType = cell.Field.EditorTypeResolved;
            privateEditorStyle.Setters.Add(privateEditorStyleSetter);
            cell.EditorStyle = privateEditorStyle;
        }
        #endregion

        #region private static void InitializeFieldLayout(this XamDataGrid control)

        /// <summary>
        /// Reads FieldLayouts[0].Fields[0], so the grid needs at least one field layout holding at
        /// least one field. Any non-null IsExpandable becomes null and null becomes false, so
        /// successive calls alternate between null and false.
        /// </summary>
        private static void InitializeFieldLayout(this XamDataGrid control)
        {
            var field = control.FieldLayouts[0].Fields[0];
            if (field.IsExpandable != null)
            {
                field.IsExpandable = null;
            }
            else
            {
                field.IsExpandable = false;
            }
        }
        #endregion

        #region private static void InitializeCellValuePresenter(this XamDataGrid control)

        private static void InitializeCellValuePresenter(this XamDataGrid control)
        {
            // Sets Hidden and then Visible in one call, so the grid ends up Visible whatever its
            // earlier state, including Collapsed.
            control.Visibility = Visibility.Hidden;
            control.Visibility = Visibility.Visible;
        }
        #endregion
        
        #region public static void SetRegisterSummaryCalculator(this XamDataGrid control, string field, Dictionary<string, object> parm)

        /// <summary>
        /// [26700] 접수관리 하단 Grid 접수타입(1.개인/그룹, 2.기관) 진저리펌 COUNT 출력 
        /// </summary>
        /// <param name="control"></param>
        /// <param name="field"></param>
        /// <param name="parm"></param>
        public static void SetRegisterSummaryCalculator(this XamDataGrid control, string field, Dictionary<string, object> parm)
        {
            // Uses "sum" as the calculation type.
            SetRegSummaryCalculator(control, field, parm, "sum");
        }
        public static void SetRegisterSummaryCalculator(this XamDataGrid control, string field, Dictionary<string, object> parm, string calcType)
        {
            SetRegSummaryCalculator(control, field, parm, calcType);
        }

        private static void SetRegSummaryCalculator(this XamDataGrid control, string field, Dictionary<string, object> parm, string calcType)
        {
            // parm must contain SUMYN, SUBTOT, FIELDNM and TYPECOUNT; a missing key throws
            // KeyNotFoundException and a null value throws on ToString. TYPECOUNT sets how many
            // summary definitions are added.
            string sumYn = parm["SUMYN"].ToString();
            string subType = parm["SUBTOT"].ToString();
            string fieldNm = parm["FIELDNM"].ToString();
            int typeCount = Convert.ToInt32(parm["TYPECOUNT"].ToString());
            string[] types = new string[typeCount];

            // SUBTOT "1" and "3" give type codes "1" and "2", and "2" gives "01" and "02"; these
            // writes need TYPECOUNT of at least 2. Any other SUBTOT leaves the entries null.
            switch (subType)
            {
                case "1":
                    types[0] = "1";
                    types[1] = "2";
                    break;
                case "2":
                    types[0] = "01";
                    types[1] = "02";
                    break;
                case "3":
                    types[0] = "1";
                    types[1] = "2";
                    break;
            }
            // The test is case-sensitive; SUMYN "Y" adds an empty type code in slot 2, which needs
            // TYPECOUNT of at least 3. Example: SUBTOT "2", SUMYN "Y", TYPECOUNT 3 give {"01",
            // "02", ""} and three definitions.
            if ("Y".Equals(sumYn))
            {
                types[2] = "";
            }

            BSS.TLIB.SorTdCfmSum sum = null;
            BSS.TLIB.SorTdCfmCount cnt = null;
            Infragistics.Windows.DataPresenter.SummaryDefinition summaryDefinition = null;
            for (int i = 0; i < typeCount; i++)
            {
                // Only the exact string "count" selects the count calculator; any other calcType,
                // including "COUNT", builds the sum calculator.
                if ("count".Equals(calcType))
                {
                    cnt = new BSS.TLIB.SorTdCfmCount(types[i], fieldNm);
                }
                else
                {
                    sum = new BSS.TLIB.SorTdCfmSum(types[i], fieldNm);
                }

                summaryDefinition = new Infragistics.Windows.DataPresenter.SummaryDefinition();
                // Every definition in the loop uses the same field as Key and source, so they
                // differ only in their calculator's type code.
                summaryDefinition.Key = field;
                summaryDefinition.SourceFieldName = field;
                if ("count".Equals(calcType))
                {
                    summaryDefinition.Calculator = cnt;
                }
                else
                {
                    summaryDefinition.Calculator = sum;
                }
                // N0 formats with group separators and no decimals, e.g. 12345 as 12,345 in
                // cultures that group with a comma.
                summaryDefinition.StringFormat = "{0:N0}";
                // Definitions are appended to the first field layout only, so calling this again
                // adds further definitions rather than replacing the earlier ones.
                control.FieldLayouts[0].SummaryDefinitions.Add(summaryDefinition);
            }
        }
        #endregion
    }
}
