/*
 * Grid cell editor that runs a code search through the embedded srchCtrl and writes the chosen
 * code, name and ticker into the current row's fields. The constructors hand the grid and field
 * names to the base Initialize and can also set column titles, the result property paths, the
 * search service and widths. Before a search, GetValues loads the row's values into the search
 * control and copies row fields into properties of the search service, as registered with
 * SetDynamicSearchParam. On selection, extra result properties registered with SetDynamicReturn
 * are copied into row fields, and clearing the input nulls them again.
 */
namespace JALDETRO.UIFramework.UI.Controls
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.Editors;
    using System.Reflection;
    using System.Collections;

    public partial class GridIntlCommonSrchCtrl : GridIntlSearchControlBase
    {
        #region Private Members
	
        /// <summary>
        /// Parallel lists: arrDynKey[i] names a search service property and arrDynParam[i] names
        /// the row field that supplies its value. Only SetDynamicSearchParam adds to them, always
        /// in pairs, so the indexes stay aligned.
        /// </summary>
        private ArrayList arrDynKey = new ArrayList();
        private ArrayList arrDynParam = new ArrayList();

        /// <summary>
        /// Parallel lists: arrRtnKey[i] names a property on a result object and arrRtnValue[i]
        /// names the row field that receives it. SetDynamicReturn fills them in pairs.
        /// </summary>
        private ArrayList arrRtnKey = new ArrayList();
        private ArrayList arrRtnValue = new ArrayList();

        /// <summary>
        /// These flags become true on the first registration, and no code here sets them back to
        /// false.
        /// </summary>
        private bool isDynamic = false;
        private bool isDynamicRtn = false;
        #endregion

        #region Constructors


        public GridIntlCommonSrchCtrl()
        {
            InitializeComponent();

            this.Initialize(this.srchCtrl);
        }

        public GridIntlCommonSrchCtrl(JALDETRODataGrid grid, string codeField, string tickerField, string nameField)
        {
            InitializeComponent();

            this.Initialize(this.srchCtrl, grid, codeField, tickerField, nameField);
        }

        public GridIntlCommonSrchCtrl(JALDETRODataGrid grid, string codeField, string tickerField, string nameField,
            string codeTitle, string tickerTitle, string nameTitle, string codePath, string tickerPath, string namePath, IIntlCodeSearchService searchService)
        {
            InitializeComponent();
        
            this.Initialize(this.srchCtrl, grid, codeField, tickerField, nameField);

            this.srchCtrl.CodeTitle = codeTitle;
            this.srchCtrl.NameTitle = nameTitle;
            this.srchCtrl.TickerTitle = tickerTitle;

            this.srchCtrl.CodePath = codePath;
            this.srchCtrl.NamePath = namePath;
            this.srchCtrl.TickerPath = tickerPath;

            this.srchCtrl.CodeSearchService = searchService;
        }

        public GridIntlCommonSrchCtrl(JALDETRODataGrid grid, string codeField, string tickerField, string nameField,
            string codeTitle, string tickerTitle, string nameTitle, string codePath, string tickerPath, string namePath,  IIntlCodeSearchService searchService, double searchGridWidth, double codeFieldWidth, double tickerFieldWidth)
        {
            InitializeComponent();
            
            this.Initialize(this.srchCtrl, grid, codeField, tickerField, nameField);

            this.srchCtrl.CodeTitle = codeTitle;
            this.srchCtrl.NameTitle = nameTitle;
            this.srchCtrl.TickerTitle = tickerTitle;

            this.srchCtrl.CodePath = codePath;
            this.srchCtrl.NamePath = namePath;
            this.srchCtrl.TickerPath = tickerPath;

            this.srchCtrl.CodeSearchService = searchService;
            // A width of zero or less keeps the search control's own width.
            if (searchGridWidth > 0) this.srchCtrl.SearchGridWidth = searchGridWidth;
            if (codeFieldWidth > 0) this.srchCtrl.CodeFieldWidth = codeFieldWidth;
            if (tickerFieldWidth > 0) this.srchCtrl.TickerFieldWidth = tickerFieldWidth;
        }

        #endregion

        
        #region Event Overrided

        protected override void _SearchInput_Cleared()
        {
            this.SetDataItem(CodeField, "");
            this.SetDataItem(NameField, "");
            this.SetDataItem(TickerField, "");

            this.SetRecordState();

            // The main fields get an empty string, but every registered return field gets null.
            // The loop counts arrRtnKey and indexes arrRtnValue, which works because both lists
            // always have the same length.
            for (int i = 0; i < arrRtnKey.Count; i++)
            {
                this.SetDataItem((string)arrRtnValue[i], null);
            }

            this.TriggerControlCleared();
        }

        protected override void _SearchControl_CodeSelected(object sender, JALDETRO.UIFramework.UI.Controls.CodeSelectedEventArgs e)
        {
            this.SetDataItem(CodeField, _SearchControl.CodeValue);
            this.SetDataItem(NameField, _SearchControl.NameValue);
            this.SetDataItem(TickerField, _SearchControl.TickerValue);

            // Record state is updated before the dynamic returns are copied and before focus moves
            // to the Name cell, and the selected event is raised last.
            this.SetRecordState();

            if (isDynamicRtn)
            {
                SetDynamicReturn();
            }

            this.IsClosed = true;
            this.ActivateCell(NameField);

            this.TriggerControlSelected(e);
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Sets a public property on the search service by reflection. An unknown name is ignored
        /// without error. A value that cannot be assigned to the property's type makes SetValue
        /// throw.
        /// </summary>
        public void SetSearchParam(string paramNm, Object value)
        {
            PropertyInfo info = srchCtrl.CodeSearchService.GetType().GetProperty(paramNm);
            if (info != null)
            {
                info.SetValue(srchCtrl.CodeSearchService, value, null);
            }
        }

        /// <summary>
        /// Registering the same parameter twice adds two entries. GetValues applies both in order,
        /// so the later row field wins.
        /// </summary>
        public void SetDynamicSearchParam(string paramNm, string valueField)
        {
            arrDynKey.Add(paramNm);
            arrDynParam.Add(valueField);

            isDynamic = true;
        }

        public void SetDynamicReturn(string rtnNm, string valueField)
        {
            arrRtnKey.Add(rtnNm);
            arrRtnValue.Add(valueField);

            isDynamicRtn = true;
        }

        public override void GetValues()
        {            
            // Because of `as string`, a non-string cell value reaches the search control as null.
            this._SearchControl.CodeValue = this.GetDataItem(this.CodeField) as string;
            this._SearchControl.NameValue = this.GetDataItem(this.NameField) as string;
            this._SearchControl.TickerValue = this.GetDataItem(this.TickerField) as string;

            // The dynamic parameters are read again from the current row on every call. For
            // example, after registering ("Market", "MktCd"), each edit sets service.Market to
            // that row's MktCd before the search gets focus.
            if (isDynamic && arrDynKey.Count > 0)
            {
                for (int i = 0; i < arrDynKey.Count; i++)
                {
                    PropertyInfo info = srchCtrl.CodeSearchService.GetType().GetProperty((string)arrDynKey[i]);
                    if (info != null)
                    {
                        info.SetValue(srchCtrl.CodeSearchService, GetDataItem((string)arrDynParam[i]), null);
                    }
                }
            }
            // Any failure while focusing is only written to the debug output, so it does not break
            // the cell edit.
            try
            {
                this.FocusOnSearch();
            }
            catch (Exception ge)
            {
                System.Diagnostics.Debug.WriteLine("GetValues Exception::" + ge.ToString());
            }
        }
	
        #endregion

        #region Local Methods
        /// <summary>
        /// Scans the current search results for entries whose code and name equal the selected
        /// values, and copies each registered result property into its row field. Property lookups
        /// come from the first result's type, so every result is treated as that type. If several
        /// results match, each one is copied in turn and the last match wins.
        /// </summary>
        private object SetDynamicReturn()
        {
            object item = null;
            PropertyInfo codeInfo = null;
            PropertyInfo tickerInfo = null;
            PropertyInfo nameInfo = null;

            Type t = null;

            foreach (object obj in _SearchControl.Results)
            {
                if (t == null)
                {
                    t = obj.GetType();

                    codeInfo = t.GetProperty(_SearchControl.CodePath);
                    nameInfo = t.GetProperty(_SearchControl.NamePath);
                    tickerInfo = t.GetProperty(_SearchControl.TickerPath);
                }

                // The ticker is not compared; a result matches on code and name only.
                if (_SearchControl.CodeValue.Equals(codeInfo.GetValue(obj, null)) && _SearchControl.NameValue.Equals(nameInfo.GetValue(obj, null)))
                {
                    PropertyInfo info;

                    for (int i = 0; i < arrRtnKey.Count; i++)
                    {
                        // A return key with no matching property on the result type is skipped,
                        // and its row field keeps its value.
                        info = t.GetProperty((string)arrRtnKey[i]);
                        if (info != null)
                        {
                            this.SetDataItem((string)arrRtnValue[i], info.GetValue(obj, null));
                        }
                    }
                }
            }


            return item;
        }

        #endregion
    }
}
