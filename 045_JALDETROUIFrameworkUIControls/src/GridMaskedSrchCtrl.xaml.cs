/*
 * Edits a grid cell through a MaskedSearchControl that takes a code in two parts, a front and a
 * rear, and writes the chosen code back into the row. The constructor wires the embedded control
 * and subscribes to the grid's InitializeRecord event, which rebuilds each row's combined code as
 * front-rear for display. When the control reports a selection or an invalidation, the handlers
 * write code, front, rear and name through SetDataItem. SetDataItem writes to the DataContext
 * object by reflection and falls back to the current record's cells. GetValues goes the other way:
 * it loads the row's stored parts and name into the control, then focuses it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Diagnostics;
using System.Windows.Input;
using System.Reflection;

namespace JALDETRO.UIFramework.UI.Controls
{
    public partial class GridMaskedSrchCtrl : GridSearchControlBase
    {
        /// <summary>
        /// Set only in InitMaskedControl to the srchCtrl element; every member below reads it, so
        /// the parameterless constructor leaves it null.
        /// </summary>
        private MaskedSearchControl _MaskedControl;
        private String CodeFrontField;
        private String CodeRearField;

        /// <summary>
        /// Builds only the XAML content; the grid hookup, field names and the masked control's
        /// handlers stay unset.
        /// </summary>
        public GridMaskedSrchCtrl()
        {
            InitializeComponent();
        }

        public GridMaskedSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField, string codeFrontField, string codeRearField,
                                 String codeFrontPath, String codeRearPath, String namePath, String codeFrontMask, String codeRearMask, string detailSearchViewKey)
        {
            this.InitializeComponent();
            this.Initialize(grid);

            InitMaskedControl(codeFrontPath, codeRearPath, namePath, codeFrontMask, codeRearMask, detailSearchViewKey);

            this.CodeFrontField = codeFrontField;
            this.CodeRearField = codeRearField;
            this.CodeField = codeField;
            this.NameField = nameField;

            // From here every record the grid initializes gets its combined code cell recomputed
            // by _grid_InitializeRecord.
            grid.InitializeRecord += this._grid_InitializeRecord;
        }


        public void _grid_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            try
            {
                // Records that are not DataRecord instances are skipped.
                DataRecord dr = e.Record as DataRecord;
                if (dr != null && dr.Cells[this.CodeField] != null)
                {
                    String val = "";
                    Object codeFront = GetSeparateValue(dr, CodeFrontField);
                    // A front part that is null, empty or "0" counts as no code, and the code cell
                    // becomes ""; with front 12 and rear 345 the cell becomes "12-345".
                    if (codeFront != null && !String.IsNullOrEmpty(codeFront.ToString()) && !"0".Equals(codeFront.ToString()))
                    {
                        val += codeFront + "-";
                        val += GetSeparateValue(dr, CodeRearField).ToString();
                    }
                    dr.Cells[this.CodeField].Value = val;

                }
            }
            catch (Exception ex)
            {
                // Exceptions are only written to debug output, and the code cell keeps whatever
                // value it had.
                Debug.WriteLine("_grid_InitializeRecord Exception::" + ex.ToString());
            }

        }

        /// <summary>
        /// Reads a value first as a public property of the bound data item by reflection, then as a
        /// cell of the record's field layout, and returns null when neither exists; being static,
        /// it needs no editor instance.
        /// </summary>
        public static Object GetSeparateValue(DataRecord dr, String valueNm)
        {
            if (dr.DataItem != null && dr.DataItem.GetType().GetProperty(valueNm) != null)
            {
                return dr.DataItem.GetType().GetProperty(valueNm).GetValue(dr.DataItem, null);
            }
            else if (((Record)dr).FieldLayout.Fields[valueNm] != null)
            {
                return dr.Cells[((Record)dr).FieldLayout.Fields[valueNm]].Value;
            }
            else
            {
                return null;
            }
        }

        private void InitMaskedControl(String codeFrontPath, String codeRearPath, String namePath, String codeFrontMask, String codeRearMask, String detailSearchViewKey)
        {
            // srchCtrl is the masked control declared in the XAML; the paths, masks and view key
            // are passed straight through to it.
            this._MaskedControl = this.srchCtrl;
            this._MaskedControl.CodeFrontPath = codeFrontPath;
            this._MaskedControl.CodeRearPath = codeRearPath;
            this._MaskedControl.NamePath = namePath;
            this._MaskedControl.CodeFrontMask = codeFrontMask;
            this._MaskedControl.CodeRearMask = codeRearMask;
            this._MaskedControl.DetailSearchViewKey = detailSearchViewKey;

            this._MaskedControl.CodeSelected += this._MaskedControl_CodeSelected;
            this._MaskedControl.CodeSelectionInvalidated += this._MaskedControl_CodeSelectionInvalidated;

            this._MaskedControl.GotKeyboardFocus += this._SearchControl_GotKeyboardFocus;
            this._MaskedControl.KeyDown += this._MaskedControl_KeyDown;
        }

        protected void _MaskedControl_CodeSelected(object sender, CodeSelectedEventArgs e)
        {
            // All four values are written before SetRecordState runs, so the state update sees the
            // complete selection.
            this.SetDataItem(this.CodeField, this._MaskedControl.CodeValue);
            this.SetDataItem(this.CodeFrontField, this._MaskedControl.CodeFront);
            this.SetDataItem(this.CodeRearField, this._MaskedControl.CodeRear);
            this.SetDataItem(this.NameField, this._MaskedControl.NameValue);

            SetRecordState();

            // Marking the editor closed first keeps the Tab handler from closing it again. Focus
            // then moves to the name cell before listeners are notified.
            this.IsClosed = true;
            this.ActivateCell(this.NameField);
            this.TriggerControlSelected(e);
        }

        protected void _MaskedControl_CodeSelectionInvalidated(object sender, EventArgs e)
        {
            // Empty strings reach numeric properties as 0, because SetDataItem turns empty input
            // into "0" before parsing.
            this.SetDataItem(this.CodeField, "");
            this.SetDataItem(this.CodeFrontField, "");
            this.SetDataItem(this.CodeRearField, "");
            this.SetDataItem(this.NameField, "");

            SetRecordState();

            this.TriggerControlCleared();
        }

        private void _MaskedControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                // Tab closes the editor when it is still open and either no front text was typed
                // or a front code has been resolved. Half-typed, unresolved text leaves it open.
                // The key event is not marked handled either way.
                if (!this.IsClosed && (String.IsNullOrEmpty(this._MaskedControl.CodeFrontText)
                                       || !String.IsNullOrEmpty(this._MaskedControl.CodeFront)))
                {
                    this.IsClosed = true;
                    this.ActivateCell(this.NameField);
                }

            }
        }

        /// <summary>
        /// Both accessors pass straight through to the masked control's CodeSearchService.
        /// </summary>
        public void SetSearchService(ICodeSearchService searchService)
        {
            this._MaskedControl.CodeSearchService = searchService;
        }

        public ICodeSearchService GetSearchService()
        {
            return this._MaskedControl.CodeSearchService;
        }


        public override void GetValues()
        {
            // GetDataItem always returns a string, so these casts give "" rather than null for
            // missing values.
            String oldFront = this.GetDataItem(this.CodeFrontField) as String;
            String oldRear = this.GetDataItem(this.CodeRearField) as String;
            String oldName = this.GetDataItem(this.NameField) as String;

            // A stored "0" with no name is shown as blank, matching the 0 written on clear. For
            // example, front "0" with name "" shows "", while front "0" with name "ABC" stays "0".
            this._MaskedControl.CodeFront = String.IsNullOrEmpty(oldName) && "0".Equals(oldFront) ? "" : oldFront;
            this._MaskedControl.CodeRear = String.IsNullOrEmpty(oldName) && "0".Equals(oldRear) ? "" : oldRear;
            this._MaskedControl.NameValue = oldName;

            try
            {
                this._MaskedControl.Focus();
                // The adorned cell's field is widened to the control's rendered width; any failure
                // here, such as no adorned cell, is only logged.
                this._adornedCell.Field.Width = new FieldLength(this._MaskedControl.ActualWidth);
            }
            catch (Exception e)
            {
                Debug.WriteLine("GetValues Exception::" + e.ToString());
            }
        }

        /// <summary>
        /// String properties receive the value as is. Other properties get its text parsed, with
        /// null or empty becoming "0", so "" stores 0 into an Int32 and "12" stores 12.
        /// </summary>
        public override void SetDataItem(String valueNm, Object value)
        {
            if (this.DataContext != null && this.DataContext.GetType().GetProperty(valueNm) != null)
            {
                PropertyInfo pi = this.DataContext.GetType().GetProperty(valueNm);
                // Types are matched by simple Name. Only String, Int16, Int32, Int64, Double and
                // Decimal are written; other property types are left unchanged.
                if (pi.PropertyType.Name.Equals("String"))
                {
                    pi.SetValue(this.DataContext, value, null);
                }
                else
                {
                    String sValue = (value != null && !String.IsNullOrEmpty(value.ToString()))
                                  ? value.ToString() : "0";

                    if (pi.PropertyType.Name.Equals("Int16"))
                    {
                        pi.SetValue(this.DataContext, short.Parse(sValue), null);
                    }
                    else if (pi.PropertyType.Name.Equals("Int32"))
                    {
                        pi.SetValue(this.DataContext, Int32.Parse(sValue), null);
                    }
                    else if (pi.PropertyType.Name.Equals("Int64"))
                    {
                        pi.SetValue(this.DataContext, Int64.Parse(sValue), null);
                    }
                    else if (pi.PropertyType.Name.Equals("Double"))
                    {
                        pi.SetValue(this.DataContext, Double.Parse(sValue), null);
                    }
                    else if (pi.PropertyType.Name.Equals("Decimal"))
                    {
                        pi.SetValue(this.DataContext, Decimal.Parse(sValue), null);
                    }

                }

            }
            else if (this._record != null && _record.FieldLayout.Fields[valueNm] != null)
            {
                // Without a matching DataContext property, the raw value goes into the record cell
                // of that field.
                _record.Cells[_record.FieldLayout.Fields[valueNm]].Value = value;
            }

        }


        /// <summary>
        /// Looks in the same order as SetDataItem: a DataContext property, then a record cell.
        /// </summary>
        public override Object GetDataItem(String valueNm)
        {
            Object value = "";
            if (this.DataContext != null && this.DataContext.GetType().GetProperty(valueNm) != null)
            {
                value = this.DataContext.GetType().GetProperty(valueNm).GetValue(this.DataContext, null);
            }

            else if (this._record != null && _record.FieldLayout.Fields[valueNm] != null)
            {
                value = _record.Cells[_record.FieldLayout.Fields[valueNm]].Value;
            }

            // Returns the value's text, or "" when nothing was found or the value is null.
            return value != null ? value.ToString() : "";
        }

        /// <summary>
        /// Left empty; the width is set in GetValues instead.
        /// </summary>
        public override void SetAdornerWidth(Cell cell)
        {
            
        }

        /// <summary>
        /// Each call adds another subscription, so a handler passed twice runs twice per detail
        /// search.
        /// </summary>
        public override void SetDetailSearch(EventHandler<DetailSearchInputParameter> OnDetailSearch)
        {
            this._MaskedControl.OnDetailSearch += OnDetailSearch;
        }


    }
}
