using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using JALDETRO.UIFramework.DataModel;
using System.Diagnostics;
using System.Reflection;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Base for grid cell editors that edit a code/name pair. The editor writes both values to the
    /// row's data item, or to the grid cells when the item has no such property. It marks the row
    /// as changed and moves focus to the name cell.
    /// </summary>
    public class GridSearchControlBase : AdornerControlBase
    {
        public string CodeField;
        public string NameField;

        //row field
        public DataRecord _record;
        protected CommonSearchControl _SearchControl;

        // visual members
        private const int BUTTON_WIDTH = 50;

        // disable condition
        protected string[] DisableConditions;
        protected string DisableCondField;
        protected RecordState[] DisableStates;

        public virtual event EventHandler<CodeSelectedEventArgs> ControlSelected;
        public virtual event EventHandler<RoutedEventArgs> ControlCleared;

        #region Initialization
        /// <summary>
        /// Each call subscribes the handlers again, so calling it twice on the same search control
        /// makes every handler run twice.
        /// </summary>
        protected void Initialize(CommonSearchControl srchCtrl)
        {
            _SearchControl = srchCtrl;
            _SearchControl.IsWithinDataGrid = true;

            _SearchControl.CodeSelected += new EventHandler<CodeSelectedEventArgs>(_SearchControl_CodeSelected);
            _SearchControl.CodeSelectionInvalidated += new EventHandler<EventArgs>(_SearchControl_CodeSelectionInvalidated);

            _SearchControl.GotKeyboardFocus += new KeyboardFocusChangedEventHandler(_SearchControl_GotKeyboardFocus);
            _SearchControl.KeyDown += new KeyEventHandler(_SearchControl_KeyDown);
        }

        /// <summary>
        /// CodeField and NameField are set last. Nothing in the two Initialize calls reads them.
        /// </summary>
        protected void Initialize(CommonSearchControl srchCtrl, JALDETRODataGrid grid, string codeField, string nameField)
        {
            Initialize(srchCtrl);

            Initialize(grid);

            this.CodeField = codeField;
            this.NameField = nameField;
        }

        /// <summary>
        /// A public property on DataContext wins over the grid cell. The cell is written only when
        /// the data item has no property of that name. If neither exists, the value is dropped
        /// without an error.
        /// </summary>
        public virtual void SetDataItem(String valueNm, object value)
        {
            if (this.DataContext != null && this.DataContext.GetType().GetProperty(valueNm) != null)
            {
                this.DataContext.GetType().GetProperty(valueNm).SetValue(this.DataContext, value, null);
            }
            else
            {
                if (this._record != null && this._record.FieldLayout.Fields[valueNm] != null)
                {
                    this._record.Cells[this._record.FieldLayout.Fields[valueNm]].Value = value;
                }
            }
        }

        /// <summary>
        /// Uses the same lookup order as SetDataItem. Returns null when neither the data item nor
        /// the record has the field.
        /// </summary>
        public virtual object GetDataItem(String valueNm)
        {
            if (this.DataContext != null && this.DataContext.GetType().GetProperty(valueNm) != null)
            {
                return this.DataContext.GetType().GetProperty(valueNm).GetValue(this.DataContext, null);
            }
            else
            {
                if (this._record != null && this._record.FieldLayout.Fields[valueNm] != null)
                {
                    return this._record.Cells[this._record.FieldLayout.Fields[valueNm]].Value;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        #region Control Methods
        public override void GetValues()
        {
            // The "as" casts turn non-string field values into null rather than throwing.
            _SearchControl.CodeValue = GetDataItem(CodeField) as string;
            _SearchControl.NameValue = GetDataItem(NameField) as String;
            // The values are already loaded. A focus failure is only logged.
            try
            {
                FocusOnSearch();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("GetValues Exception::" + ex.ToString());
            }
        }

        internal void FocusOnSearch()
        {
            try
            {
                _SearchControl.Focus();
                _SearchControl.SetFocusOnCodeInput();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("FocusOnSearch Exception::" + ex.ToString());
            }
        }

        public virtual string CodeTitle
        {
            get
            {
                return _SearchControl.CodeTitle;
            }
            set
            {
                _SearchControl.CodeTitle = value;
            }
        }

        public virtual string NameTitle
        {
            get
            {
                return _SearchControl.NameTitle;
            }
            set
            {
                _SearchControl.NameTitle = value;
            }
        }

        public virtual int CodeMaxLength
        {
            get
            {
                return _SearchControl.CodeMaxLength;
            }
            set
            {
                _SearchControl.CodeMaxLength = value;
            }
        }

        public virtual int NameMaxLength
        {
            get
            {
                return _SearchControl.NameMaxLength;
            }
            set
            {
                _SearchControl.NameMaxLength = value;
            }
        }

        public bool IsComboType
        {
            get
            {
                return _SearchControl.IsComboType;
            }
            set
            {
                _SearchControl.IsComboType = value;
            }
        }

        public string DetailSearchViewKey
        {
            get
            {
                return _SearchControl.DetailSearchViewKey;
            }
            set
            {
                _SearchControl.DetailSearchViewKey = value;
            }
        }

        public bool UseDefaultSearch
        {
            get
            {
                return _SearchControl.UseDefaultSearch;
            }
            set
            {
                _SearchControl.UseDefaultSearch = value;
            }
        }

        public bool AllowFilterSearch
        {
            get
            {
                return _SearchControl.AllowFilterSearch;
            }
            set
            {
                _SearchControl.AllowFilterSearch = value;
            }
        }

        /// <summary>
        /// Each call adds another handler. Repeated calls make the detail search raise every
        /// handler that was added.
        /// </summary>
        public virtual void SetDetailSearch(EventHandler<DetailSearchInputParameter> OnDetailSearch)
        {
            _SearchControl.OnDetailSearch += OnDetailSearch;
        }

        #endregion
        #region Event Handling

        /// <summary>
        /// _record must already be set, which the manager does when the grid requests this editor.
        /// The code box is resized to the code cell's current width.
        /// </summary>
        protected void _SearchControl_GotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            SetAdornerWidth(_record.Cells[CodeField]);
        }


        /// <summary>
        /// Order matters. The row is updated and marked before focus moves, and the event is raised
        /// last, so subscribers see the new values. The event sender is the record, not this
        /// control.
        /// </summary>
        protected virtual void _SearchControl_CodeSelected(object sender, CodeSelectedEventArgs e)
        {
            SetDataItem(CodeField, _SearchControl.CodeValue);
            SetDataItem(NameField, _SearchControl.NameValue);
            SetRecordState();

            IsClosed = true;

            ActivateCell(NameField);

            this.TriggerControlSelected(e);
        }



        protected void TriggerControlSelected(CodeSelectedEventArgs e)
        {
            if (ControlSelected != null)
            {
                ControlSelected(_record, e);
            }
        }

        /// <summary>
        /// Invalidation clears both fields to empty strings, not null, and still counts as a row
        /// change.
        /// </summary>
        protected virtual void _SearchControl_CodeSelectionInvalidated(object sender, EventArgs e)
        {
            SetDataItem(CodeField, "");
            SetDataItem(NameField, "");
            SetRecordState();
            TriggerControlCleared();
        }

        void _SearchControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    // && binds tighter than ||. Tab closes the editor when it is open with no code
                    // text typed, or whenever a code value is already set, whatever IsClosed is.
                    // e.Handled is not set, so the Tab key still goes on to normal handling.
                    if ((!IsClosed) && string.IsNullOrEmpty(_SearchControl.CodeText) || !string.IsNullOrEmpty(_SearchControl.CodeValue))
                    {
                        IsClosed = true;
                        ActivateCell(NameField);
                    }
                    break;
                default:
                    break;
            }
        }

        protected virtual void _SearchInput_Cleared()
        {
            SetDataItem(CodeField, "");
            SetDataItem(NameField, "");
            SetRecordState();
            TriggerControlCleared();
        }


        protected void TriggerControlCleared()
        {
            // Subscribers receive null event args and the record as sender.
            if (ControlCleared != null) ControlCleared(_record, null);
        }

        #endregion

        protected void SetRecordState()
        {

            // Records with a negative index are never marked. GetCellEnabled treats such records
            // as Deleted. _grid must be a DxXamDataGrid, or the cast throws.
            if (_record != null && _record.Index >= 0 && ((DxXamDataGrid)_grid).AllowRecordStateTraking)
            {
                // Only a record with no AdditionalDataRecordProperties tag, or one in UnChanged,
                // becomes Updated. Any other state, such as one set on insert, is kept. The tag is
                // replaced with a new object, not changed in place.
                if (!(_record.Tag != null && _record.Tag is AdditionalDataRecordProperties) || (_record.Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.UnChanged))
                {
                    _record.Tag = new AdditionalDataRecordProperties(RecordState.Updated, false);
                }
            }
        }

        /// <summary>
        /// Only the code cell is tagged. An empty-string tag enables it again because
        /// GetCellEnabled compares only against DISABLE_ADORNER.
        /// </summary>
        public virtual void ChangeEnabled(DataRecord record, bool enableFg)
        {
            if (record != null)
            {
                if (enableFg)
                {
                    if (CodeField != null && record.Cells[CodeField] != null)
                        record.Cells[CodeField].Tag = "";

                }
                else
                {
                    if (CodeField != null && record.Cells[CodeField] != null)
                        record.Cells[CodeField].Tag = DISABLE_ADORNER;
                }

            }
        }

        public void SetDisableCondition(string fieldNm, string disableValue)
        {
            SetDisableCondition(fieldNm, new string[] { disableValue });

        }
        /// <summary>
        /// Replaces any earlier condition. Only one field can be checked at a time.
        /// </summary>
        public virtual void SetDisableCondition(string fieldNm, string[] disableValues)
        {
            DisableCondField = fieldNm;
            DisableConditions = disableValues;
        }

        public void SetDisableRecordState(RecordState disableState)
        {
            SetDisableRecordState(new RecordState[] { disableState });
        }
        /// <summary>
        /// Replaces any earlier states rather than adding to them.
        /// </summary>
        public virtual void SetDisableRecordState(RecordState[] disableStates)
        {
            DisableStates = disableStates;
        }

        /// <summary>
        /// Checks run in this order and the first match wins: control disabled, then cell tagged as
        /// disabled, then record states, then field condition. When DisableStates is set, the field
        /// condition is never checked.
        /// </summary>
        public override bool GetCellEnabled(Cell cell)
        {
            bool enabled = true;

            if (!IsEnabled)
            {
                enabled = false;
            }
            else if (cell.Tag != null && cell.Tag.Equals(DISABLE_ADORNER))
            {
                enabled = false;
            }
            else if (DisableStates != null)
            {
                bool tagRcrd = (cell.Record.Tag != null && cell.Record.Tag is AdditionalDataRecordProperties);
                RecordState tagState = RecordState.UnChanged;
                // A record with a negative index counts as Deleted, whatever its tag says.
                if (cell.Record.Index < 0)
                {
                    tagState = RecordState.Deleted;
                }
                else if (tagRcrd)
                {
                    tagState = (cell.Record.Tag as AdditionalDataRecordProperties).RecordState;
                }

                for (int i = 0; i < DisableStates.Length; i++)
                {
                    if (DisableStates[i].Equals(tagState))
                    {
                        enabled = false;
                        break;
                    }
                }
            }
            else if (DisableCondField != null)
            {
                try
                {
                    // The value comes from GetDataItem, so from DataContext or _record and not
                    // from cell.Record. A null value or null DisableConditions throws here. The
                    // catch then leaves the cell enabled.
                    String condValue = GetDataItem(DisableCondField).ToString();
                    foreach (string c in DisableConditions)
                    {
                        if (c.Equals(condValue))
                        {
                            enabled = false;
                            break;
                        }
                    }

                }
                catch (Exception e)
                {
                    Debug.WriteLine("GetCellEnabled Exception::" + e.ToString());
                }
            }


            return enabled;
        }

        /// <summary>
        /// Margin reserved for the buttons next to the code box. Combo type takes precedence over
        /// the detail search key. For a 120-wide cell: combo 120-27=93, detail search 120-37=83,
        /// otherwise 120-25=95. A cell narrower than the margin gives a negative width.
        /// </summary>
        public override void SetAdornerWidth(Cell cell)
        {
            int buttonMargin = 25;
            if (this._SearchControl.IsComboType)
            {
                buttonMargin = 27;
            }
            else if (!string.IsNullOrEmpty(this._SearchControl.DetailSearchViewKey))
            {
                buttonMargin = 37;
            }
            _SearchControl.CodeTextBoxWidth = cell.Field.CellWidthResolved - buttonMargin;
        }

        /// <summary>
        /// Focus is set first on this editor and then on the inner search control, both within the
        /// data presenter's focus scope.
        /// </summary>
        internal virtual void GiveFocusToEditor()
        {
            System.Windows.Input.FocusManager.SetFocusedElement(_record.DataPresenter, this);
            System.Windows.Input.FocusManager.SetFocusedElement(_record.DataPresenter, this._SearchControl);
        }

        /// <summary>
        /// Clears the selection of the active cell before activating and selecting the target, so
        /// only one cell stays selected. Any exception is swallowed, and steps already done stay
        /// done.
        /// </summary>
        protected void ActivateCell(String fieldNm)
        {
            try
            {
                if (_record.Cells[fieldNm] != null)
                {
                    Cell nameCell = _record.Cells[fieldNm];
                    if (_grid.ActiveCell != null) _grid.ActiveCell.IsSelected = false;
                    nameCell.IsActive = true;
                    nameCell.IsSelected = true;
                    CellValuePresenter.FromCell(nameCell).Focus();
                }
            }
            catch
            { }
        }


    }

    /// <summary>
    /// Keeps one editor per code field name and hands it to the grid when a cell of that field
    /// needs an adorning editor.
    /// </summary>
    public class JALDETROGridSearchControlManager
    {
        /// <summary>
        /// COMMON is set to 9 explicitly, so the value after TEAM is skipped.
        /// </summary>
        enum SEARCH_TYPES { ACCOUNT, ISIN, ISSU, NATION, USER, STAFF, TEAM, COMMON = 9 };

        private Hashtable hashControl;
        private Hashtable hashType;

        private JALDETRODataGrid _dataGrid;

        public JALDETROGridSearchControlManager(JALDETRODataGrid grid)
        {
            _dataGrid = grid;
            hashControl = new Hashtable();
            hashType = new Hashtable();

            // Adorning editors must be switched on for the grid to raise the request event handled
            // below.
            JALDETRODataGridBehavior.SetDisplayAdorningEditors(_dataGrid, true);
            JALDETRODataGridBehavior.AddRequestAdorningEditorHandler(_dataGrid, new RequestAdorningEditorRoutedEventHandler(_dataGrid_RequestAdorningEditor));
        }


        #region Setting Search Controls
        public void SetISINSearchControl(string codeField, string nameField)
        {
            GetISINSearchControl(codeField, nameField);
        }
        public GridISINSrchCtrl GetISINSearchControl(string codeField, string nameField)
        {
            GridISINSrchCtrl searchCtrl = new GridISINSrchCtrl(_dataGrid, codeField, nameField);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ISIN);

            return searchCtrl;
        }

        public void SetISINSearchControl(string codeField, string nameField, string secnType, string bondType)
        {
            GetISINSearchControl(codeField, nameField, secnType, bondType);
        }        
        public GridISINSrchCtrl GetISINSearchControl(string codeField, string nameField, string secnType, string bondType)
        {
            GridISINSrchCtrl searchCtrl = new GridISINSrchCtrl(_dataGrid, codeField, nameField, secnType, bondType);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ISIN);

            return searchCtrl;
        }

        public void SetISINSearchControlDynamic(string codeField, string nameField, string secnTypeField, string bondTypeField)
        {
            GetISINSearchControlDynamic(codeField, nameField, secnTypeField, bondTypeField);
        }
        public GridISINSrchCtrl GetISINSearchControlDynamic(string codeField, string nameField, string secnTypeField, string bondTypeField)
        {
            GridISINSrchCtrl searchCtrl = new GridISINSrchCtrl(_dataGrid, codeField, nameField);

            searchCtrl.SetAdditionalFields(secnTypeField, bondTypeField);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ISIN);

            return searchCtrl;
        }


#if GRID_ORG_SEARCH_CONTROLS
        public void SetNationSearchControl(string codeField, string nameField)
        {
            GetNationSearchControl(codeField, nameField);
        }
        public GridNationSrchCtrl GetNationSearchControl(string codeField, string nameField)
        {
            GridNationSrchCtrl searchCtrl = new GridNationSrchCtrl(_dataGrid, codeField, nameField);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.NATION);

            return searchCtrl;

        }

        public void SetStaffSearchControl(string codeField, string nameField)
        {
            GetStaffSearchControl(codeField, nameField);
        }
        public GridStaffSrchCtrl GetStaffSearchControl(string codeField, string nameField)
        {
            GridStaffSrchCtrl searchCtrl = new GridStaffSrchCtrl(_dataGrid, codeField, nameField);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.STAFF);

            return searchCtrl;

        }

        public void SetTeamSearchControl(string codeField, string nameField)
        {
            GetTeamSearchControl(codeField, nameField);
        }
        public GridTeamSrchCtrl GetTeamSearchControl(string codeField, string nameField)
        {
            GridTeamSrchCtrl searchCtrl = new GridTeamSrchCtrl(_dataGrid, codeField, nameField);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.TEAM);

            return searchCtrl;

        }


        public void SetUserSearchControl(string codeField, string nameField)
        {
            GetUserSearchControl(codeField, nameField);
        }
        public GridUserSrchCtrl GetUserSearchControl(string codeField, string nameField)
        {
            GridUserSrchCtrl searchCtrl = new GridUserSrchCtrl(_dataGrid, codeField, nameField);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.USER);

            return searchCtrl;

        }
#endif

        
        public void SetIssucoSearchControl(string codeField, string nameField)
        {            
            GetIssucoSearchControl(codeField, nameField);
        }
        public GridIssucoSrchCtrl GetIssucoSearchControl(string codeField, string nameField)
        {
            GridIssucoSrchCtrl searchCtrl = new GridIssucoSrchCtrl(_dataGrid, codeField, nameField);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ISSU);

            return searchCtrl;

        }

        public void SetIssucoSearchControl(string codeField, string nameField, ISMG.IssucoSchWS.IssucoInfoSchCondiVO requestVo)
        {
            GetIssucoSearchControl(codeField, nameField, requestVo);
        }
        public GridIssucoSrchCtrl GetIssucoSearchControl(string codeField, string nameField, ISMG.IssucoSchWS.IssucoInfoSchCondiVO requestVo)
        {
            GridIssucoSrchCtrl searchCtrl = new GridIssucoSrchCtrl(_dataGrid, codeField, nameField, requestVo);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ISSU);

            return searchCtrl;

        }


        public GridCommonSrchCtrl GetCommonSearchControl(string codeField, string nameField, string codeTitle, string nameTitle,
            string codePath, string namePath, ICodeSearchService searchService)
        {
            GridCommonSrchCtrl searchCtrl = new GridCommonSrchCtrl(_dataGrid, codeField, nameField, codeTitle, nameTitle,
                codePath, namePath, searchService);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.COMMON);

            return searchCtrl;
        }

        public GridCommonSrchCtrl GetCommonSearchControl(string codeField, string nameField, string codeTitle, string nameTitle,
            string codePath, string namePath, ICodeSearchService searchService, double searchGridWidth, double codeFieldWidth, int codeMaxLength = 0)
        {
            GridCommonSrchCtrl searchCtrl = new GridCommonSrchCtrl(_dataGrid, codeField, nameField, codeTitle, nameTitle,
                codePath, namePath, searchService, searchGridWidth, codeFieldWidth);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.COMMON);

            // A value of 0 or less keeps the control's own max length.
            if(codeMaxLength>0) searchCtrl.CodeMaxLength = codeMaxLength;

            return searchCtrl;
        }

        public GridMaskedSrchCtrl GetMaskedSearchControl(string codeField, string nameField, string codeFrontField, string codeRearField,
            string codeFrontPath, string codeRearPath, string namePath, string codeFrontMask, string codeRearMask, string detailSearchViewKey, ICodeSearchService searchService)
        {
            GridMaskedSrchCtrl searchCtrl = new GridMaskedSrchCtrl(_dataGrid, codeField, nameField, codeFrontField, codeRearField,
                codeFrontPath, codeRearPath, namePath, codeFrontMask, codeRearMask, detailSearchViewKey);
            searchCtrl.SetSearchService(searchService);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.COMMON);

            return searchCtrl;
        }

        public void SetAccountSearchControl(string codeField, string nameField, AccountFormat format, bool specificFg)
        {
            GridAccountSrchCtrl searchCtrl = new GridAccountSrchCtrl(_dataGrid, codeField, nameField, format, specificFg);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ACCOUNT);
        }

        public void SetAccountSearchControl(string codeField, string nameField, string acopnoField, string acopseqField, string accacdField, AccountFormat format, bool specificFg)
        {
            GridAccountSrchCtrl searchCtrl = new GridAccountSrchCtrl(_dataGrid, codeField, nameField, acopnoField, acopseqField, accacdField, format, specificFg);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ACCOUNT);
        }
        public GridAccountSrchCtrl GetAccountSearchControl(string codeField, string nameField, AccountFormat format, bool specificFg)
        {
            GridAccountSrchCtrl searchCtrl = new GridAccountSrchCtrl(_dataGrid, codeField, nameField, format, specificFg);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ACCOUNT);

            return searchCtrl;
        }
        public GridAccountSrchCtrl GetAccountSearchControl(string codeField, string nameField, string acopnoField, string acopseqField, string accacdField, AccountFormat format, bool specificFg)
        {
            GridAccountSrchCtrl searchCtrl = new GridAccountSrchCtrl(_dataGrid, codeField, nameField, acopnoField, acopseqField, accacdField, format, specificFg);

            AddHashtable(codeField, nameField, searchCtrl, SEARCH_TYPES.ACCOUNT);

            return searchCtrl;
        }




        /// <summary>
        /// Only codeField is the key. nameField is not used.
        /// </summary>
        public bool RemoveSearchControl(string codeField, string nameField)
        {
            if (hashControl.ContainsKey(codeField) && hashType.ContainsKey(codeField))
            {
                hashControl.Remove(codeField);
                hashType.Remove(codeField);
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion

        /// <summary>
        /// Hashtable.Add throws ArgumentException for a code field that is already registered. Call
        /// RemoveSearchControl first to replace an editor. The editor has already been built by
        /// then and is discarded if Add throws.
        /// </summary>
        private void AddHashtable(string codeField, string nameField, GridSearchControlBase ctrl, SEARCH_TYPES type)
        {
            hashControl.Add(codeField, ctrl);
            hashType.Add(codeField, type);
        }

        /// <summary>
        /// The lookup uses the field name of the adorned cell, so only the code field's cells get
        /// the editor. The same editor instance serves every row. Its DataContext and _record are
        /// pointed at the requested row each time.
        /// </summary>
        private void _dataGrid_RequestAdorningEditor(object sender, RequestAdorningEditorRoutedEventArgs e)
        {
            if (hashControl.ContainsKey(e.AdornedCell.Field.Name))
            {
                e.AdorningEditor = (GridSearchControlBase)hashControl[e.AdornedCell.Field.Name];
                if (e.AdorningEditor != null)
                {
                    e.AdorningEditor.DataContext = e.AdornedCell.Record.DataItem;
                    ((GridSearchControlBase)e.AdorningEditor)._record = e.AdornedCell.Record;
                }
            }

        }
    }

}
