/*
 * Turns an IntlCommonSearchControl into an editor shown over a grid cell, moving code, name and
 * ticker values between it and the current row. Values are read and written through the
 * DataContext by property name first, and through the matching cell of _record second. On a
 * selection or a clear, it writes to the row, marks the record Updated, and raises ControlSelected
 * or ControlCleared with the record as sender. Initialize must run first because every wrapper and
 * handler uses _SearchControl, and _record must be set before focus or cell handling runs.
 * GetCellEnabled decides whether the editor may open, based on the control, the cell Tag, record
 * states or a field value.
 */
#pragma warning disable 1591

using System;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls.CommonSearchUC;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class GridIntlSearchControlBase : AdornerControlBase
    {
        public string CodeField;
        public string NameField;
        public string TickerField;
        public Infragistics.Windows.DataPresenter.DataRecord _record;
        private const int BUTTON_WIDTH = 50;

        protected IntlCommonSearchControl _SearchControl;

        /// <summary>
        /// DisableStates and DisableConditions are two separate disable rules. When both are set,
        /// GetCellEnabled checks only DisableStates.
        /// </summary>
        protected string[] DisableConditions;
        protected string DisableCondField;
        protected RecordState[] DisableStates;

        #region Event

        public virtual event EventHandler<CodeSelectedEventArgs> ControlSelected;
        public virtual event EventHandler<RoutedEventArgs> ControlCleared;

        #endregion

        /// <summary>
        /// Each call subscribes the handlers again, so calling it twice on one control makes each
        /// event fire its handler twice.
        /// </summary>
        protected void Initialize(IntlCommonSearchControl srchCtrl)
        {
            this._SearchControl = srchCtrl;
            this._SearchControl.IsWithinDataGrid = true; // DataGrid 내의 SearchControl일시  true

            this._SearchControl.CodeSelected += new EventHandler<CodeSelectedEventArgs>(_SearchControl_CodeSelected);
            this._SearchControl.CodeSelectionInvalidated += new EventHandler<EventArgs>(_SearchControl_CodeSelectionInvalidated);

            this._SearchControl.GotKeyboardFocus += new KeyboardFocusChangedEventHandler(this._SearchControl_GotKeyboardFocus);
            this._SearchControl.KeyDown += new System.Windows.Input.KeyEventHandler(_SearchControl_KeyDown);
        }

        /// <summary>
        /// The parameter order is code, ticker, name, which differs from the order in which the
        /// fields are assigned.
        /// </summary>
        protected void Initialize(IntlCommonSearchControl srchCtrl, JALDETRODataGrid grid, string codeField, string tickerField, string nameField)
        {
            Initialize(srchCtrl);
            base.Initialize(grid);
            this.CodeField = codeField;
            this.NameField = nameField;
            this.TickerField = tickerField;
        }

        /// <summary>
        /// A DataContext property with the given name is used first; otherwise the record cell of
        /// that field is used. If neither matches, the value is dropped without any error.
        /// </summary>
        public virtual void SetDataItem(string valueNm, object value)
        {
            if (this.DataContext != null && this.DataContext.GetType().GetProperty(valueNm) != null)
            {
                this.DataContext.GetType().GetProperty(valueNm).SetValue(this.DataContext, value, null);
            }
            else if (_record != null && _record.FieldLayout.Fields[valueNm] != null)
            {
                _record.Cells[_record.FieldLayout.Fields[valueNm]].Value = value;
            }
        }

        /// <summary>
        /// Uses the same lookup order as SetDataItem and returns null when neither source has the
        /// name.
        /// </summary>
        public virtual object GetDataItem(string valueNm)
        {
            if (this.DataContext != null && this.DataContext.GetType().GetProperty(valueNm) != null)
            {
                return this.DataContext.GetType().GetProperty(valueNm).GetValue(this.DataContext, null);
            }
            else if (_record != null && _record.FieldLayout.Fields[valueNm] != null)
            {
                return _record.Cells[_record.FieldLayout.Fields[valueNm]].Value;
            }
            return null;
        }

        /// <summary>
        /// The as string casts give null for non-string values, so an int code of 1001 shows an
        /// empty code.
        /// </summary>
        public override void GetValues()
        {
            this._SearchControl.CodeValue = GetDataItem(CodeField) as string;
            this._SearchControl.NameValue = GetDataItem(NameField) as string;
            this._SearchControl.TickerValue = GetDataItem(TickerField) as string;
            try
            {
                FocusOnSearch();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("GetValues Exception::" + e.ToString());
            }
        }

        /// <summary>
        /// Focuses the control, then its code input. Errors are only written to debug output, so
        /// the try in GetValues is an outer guard.
        /// </summary>
        internal void FocusOnSearch() // OnMouseDown() -> GetValues() 에서 호출
        {
            try
            {
                _SearchControl.Focus();
                _SearchControl.SetFocusOnCodeInput();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("FocusOnSearch Exception::" + e.ToString());
            }
        }

        #region CommonSearchControl AttributeWrapping

        /// <summary>
        /// These wrappers read and write _SearchControl directly, so they throw
        /// NullReferenceException before Initialize has run.
        /// </summary>
        public virtual string CodeTitle { get { return _SearchControl.CodeTitle; } set { _SearchControl.CodeTitle = value; } }

        public virtual string NameTitle { get { return _SearchControl.NameTitle; } set { _SearchControl.NameTitle = value; } }

        public virtual string TickerTitle { get { return _SearchControl.TickerTitle; } set { _SearchControl.TickerTitle = value; } }

        public virtual int CodeMaxLength { get { return _SearchControl.CodeMaxLength; } set { _SearchControl.CodeMaxLength = value; } }

        public virtual int NameMaxLength { get { return _SearchControl.NameMaxLength; } set { _SearchControl.NameMaxLength = value; } }

        public bool IsComboType { get { return _SearchControl.IsComboType; } set { _SearchControl.IsComboType = value; } }  // 콤보+셀렉터 여부

        /// <summary>
        /// 상세검색창 key
        /// </summary>
        public string DetailSearchViewKey { get { return _SearchControl.DetailSearchViewKey; } set { _SearchControl.DetailSearchViewKey = value; } }

        /// <summary>
        /// 콤보에서 사용중일 경우 기본 검색 로직 사용여부
        /// </summary>
        public bool UseDefaultSearch { get { return _SearchControl.UseDefaultSearch; } set { _SearchControl.UseDefaultSearch = value; } }

        public bool AllowFilterSearch { get { return _SearchControl.AllowFilterSearch; } set { _SearchControl.AllowFilterSearch = value; } }

        /// <summary>
        /// Each call adds one more handler; nothing removes earlier ones.
        /// </summary>
        public virtual void SetDetailSearch(EventHandler<DetailSearchInputParameter> OnDetailSearch)
        {
            _SearchControl.OnDetailSearch += OnDetailSearch;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Resizes the code box to the code cell whenever the control gains keyboard focus, which
        /// requires _record to be set.
        /// </summary>
        protected void _SearchControl_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            SetAdornerWidth(_record.Cells[this.CodeField]);
        }

        /// <summary>
        /// The row is updated and its state marked before the focus moves and the event fires, so
        /// listeners see the new values.
        /// </summary>
        protected virtual void _SearchControl_CodeSelected(object sender, CodeSelectedEventArgs e)
        {
            SetDataItem(CodeField, _SearchControl.CodeValue);
            SetDataItem(NameField, _SearchControl.NameValue);
            SetDataItem(TickerField, _SearchControl.TickerValue);
            SetRecordState();

            IsClosed = true;

            ActivateCell(NameField);
            TriggerControlSelected(e);
        }

        /// <summary>
        /// The record, not this control, is passed as sender.
        /// </summary>
        protected void TriggerControlSelected(CodeSelectedEventArgs e)
        {
            if (ControlSelected != null)
                ControlSelected(_record, e);
        }

        /// <summary>
        /// Writes empty strings rather than null into the code, name and ticker fields.
        /// </summary>
        protected virtual void _SearchControl_CodeSelectionInvalidated(object sender, EventArgs e)
        {
            SetDataItem(CodeField, "");
            SetDataItem(NameField, "");
            SetDataItem(TickerField, "");
            SetRecordState();

            TriggerControlCleared();
        }

        void _SearchControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                // && binds tighter than ||, so the check is (still open and no code typed) or a
                // code already chosen. For example, Tab on an adorner that is already closed, with
                // a chosen code, still moves to the name cell.
                if (IsClosed == false && System.String.IsNullOrEmpty(_SearchControl.CodeText) == true || !String.IsNullOrEmpty(_SearchControl.CodeValue))
                {
                    IsClosed = true;
                    ActivateCell(NameField);
                }
            }
        }

        protected virtual void _SearchInput_Cleared()
        {
            SetDataItem(CodeField, "");
            SetDataItem(NameField, "");
            SetDataItem(TickerField, "");
            SetRecordState();

            TriggerControlCleared();
        }

        protected void TriggerControlCleared()
        {
            if (ControlCleared != null)
                ControlCleared(_record, null);
        }

        /// <summary>
        /// New rows (Index below 0) and grids without state tracking are skipped. The Tag becomes
        /// Updated only if it is missing, of another type, or Normal, so any other existing state
        /// is kept.
        /// </summary>
        protected void SetRecordState()
        {
            if (_record != null && _record.Index >= 0)
            {// 추가된 Row인 경우는 Tag = null
                if (_grid.AllowRecordStateTraking == true)
                {
                    if (_record.Tag == null || !(_record.Tag is AdditionalDataRecordProperties) || (_record.Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.Normal))
                        _record.Tag = new AdditionalDataRecordProperties(RecordState.Updated, false);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Marks the code cell's Tag, which GetCellEnabled reads. Enabling writes an empty string,
        /// which does not match DISABLE_ADORNER, so the cell counts as enabled.
        /// </summary>
        public virtual void ChangeEnabled(Infragistics.Windows.DataPresenter.DataRecord record, bool enableFg)
        {
            if (record != null)
            {
                if (enableFg)
                {
                    if (this.CodeField != null && record.Cells[this.CodeField] != null)
                    {
                        record.Cells[this.CodeField].Tag = "";
                    }
                }
                else
                {
                    if (this.CodeField != null && record.Cells[this.CodeField] != null)
                    {
                        record.Cells[this.CodeField].Tag = DISABLE_ADORNER;
                    }
                }
            }
        }

        /// <summary>
        /// 해당 필드에 지정된 값으로 textbox 비활성화
        /// </summary>
        /// <param name="fieldNm"></param>
        /// <param name="disableValue"></param>
        public void SetDisableCondition(string fieldNm, string disableValue)
        {
            SetDisableCondition(fieldNm, new string[] { disableValue });
        }

        /// <summary>
        /// Replaces any earlier field and values; only one condition field is held at a time.
        /// </summary>
        public virtual void SetDisableCondition(string fieldNm, string[] disableValues)
        {
            DisableCondField = fieldNm;
            DisableConditions = disableValues;
        }

        /// <summary>
        /// 해당 RecordState일 경우 textbox 비활성화
        /// </summary>
        /// <param name="disableState"></param>
        public void SetDisableRecordState(RecordState disableState)
        {
            SetDisableRecordState(new RecordState[] { disableState });
        }

        public virtual void SetDisableRecordState(RecordState[] disableStates)
        {
            DisableStates = disableStates;
        }

        #endregion

        #region Cell Events

        /// <summary>
        /// Checks run in this order: a disabled control, the cell's DISABLE_ADORNER tag, then
        /// record states, then field values. The first match disables the cell.
        /// </summary>
        public override bool GetCellEnabled(Infragistics.Windows.DataPresenter.Cell cell)
        {
            bool enable = true;

            if (this.IsEnabled == false) enable = false;
            else
            {
                if (cell.Tag != null && cell.Tag.Equals(DISABLE_ADORNER))
                    enable = false;
                else
                {
                    if (this.DisableStates != null)
                    {
                        bool recordTag = cell.Record.Tag != null && cell.Record.Tag is AdditionalDataRecordProperties;
                        RecordState recordState = RecordState.Normal;
                        // A row with a negative index counts as NewAdded; a row with a properties
                        // Tag uses its state; any other row counts as Normal.
                        if (cell.Record.Index < 0) recordState = RecordState.NewAdded; // 추가된 Row인 경우는 Tag = null
                        else if (recordTag) recordState = (cell.Record.Tag as AdditionalDataRecordProperties).RecordState;

                        for (int i = 0; i < this.DisableStates.Length; i++)
                        {
                            if (DisableStates[i].Equals(recordState))
                            {
                                enable = false;
                                break;
                            }
                        }
                    }
                    else if (this.DisableCondField != null)
                    {
                        try
                        {
                            // The value is read through GetDataItem, from the current DataContext
                            // or _record rather than cell.Record. A null value throws here, is
                            // caught and logged, and leaves the cell enabled.
                            string value = GetDataItem(this.DisableCondField).ToString();
                            for (int i = 0; i < this.DisableConditions.Length; i++)
                            {
                                if (DisableConditions[i].Equals(value))
                                {
                                    enable = false;
                                    break;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            System.Diagnostics.Debug.WriteLine("GetCellEnabled Exception::" + e.ToString());
                        }
                    }
                }
            }
            return enable;
        }

        /// <summary>
        /// 셀 너비에 맞게 내부 컨트롤의 크기를 조정
        /// </summary>
        /// <param name="cell"></param>
        public override void SetAdornerWidth(Infragistics.Windows.DataPresenter.Cell cell)
        {
            // For a 120-wide cell the code box is 93 in combo mode, 83 when a detail search key is
            // set, and 95 otherwise.
            int adder = 25;
            if (this._SearchControl.IsComboType) adder = 27;
            else if (!String.IsNullOrEmpty(this._SearchControl.DetailSearchViewKey)) adder = 37;

            this._SearchControl.CodeTextBoxWidth = cell.Field.CellWidthResolved - adder;
        }

        #endregion

        /// <summary>
        /// Focus is first set on this adorner and then on the inner control within the data
        /// presenter's focus scope, so the search control ends up as the focused element.
        /// </summary>
        internal virtual void GiveFocusToEditor()
        {
            DependencyObject EditorContainer = this._record.DataPresenter;
            FocusManager.SetFocusedElement(EditorContainer, this);
            FocusManager.SetFocusedElement(EditorContainer, this._SearchControl);
        }

        /// <summary>
        /// Deselects the current active cell, activates and selects the target cell, then focuses
        /// its presenter. Any exception is swallowed without a report.
        /// </summary>
        protected void ActivateCell(string fieldNm)
        {
            try
            {
                if (_record.Cells[fieldNm] != null)
                {
                    Cell nextCell = _record.Cells[fieldNm];

                    if (_grid.ActiveCell != null) _grid.ActiveCell.IsSelected = false;
                    nextCell.IsActive = true;
                    nextCell.IsSelected = true;

                    CellValuePresenter cvp = CellValuePresenter.FromCell(nextCell);
                    cvp.Focus();
                }
            }
            catch { }
        }

    }
}
#pragma warning restore 1591
