using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 공용 코드 검색 컨트롤: a code box, a search button and a name box. Enter in the code box asks
    /// the CodeSearchService for the rows of that code, Enter in the name box (or the button) for
    /// the rows of that name; one row found (or the one whose code is the typed one) is taken at
    /// once, several are listed under the control to pick from. Taking a row sets CodeValue and
    /// NameValue from the row's CodePath/NamePath properties and raises CodeSelected; clearing the
    /// code raises CodeSelectionInvalidated. With a DetailSearchViewKey the button raises
    /// OnDetailSearch for the caller's own search screen instead.
    /// </summary>
    public class CommonSearchControl : UserControl
    {
        public static readonly DependencyProperty CodeValueProperty = DependencyProperty.Register("CodeValue", typeof(string), typeof(CommonSearchControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
            {
                CommonSearchControl c = (CommonSearchControl)d;
                if (!c._keepTyped) c.ShowCode((string)e.NewValue);
            }));

        public static readonly DependencyProperty NameValueProperty = DependencyProperty.Register("NameValue", typeof(string), typeof(CommonSearchControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((CommonSearchControl)d).nameBox.Text = (string)e.NewValue ?? string.Empty));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(CommonSearchControl),
            new FrameworkPropertyMetadata(false, (d, e) => ((CommonSearchControl)d).OnReadOnlyChanged((bool)e.NewValue)));

        protected readonly TextBox codeBox = new TextBox();
        protected readonly TextBox nameBox = new TextBox();
        protected readonly Button searchButton = new Button { Content = "...", Width = 22, Margin = new Thickness(1, 0, 1, 0) };
        protected readonly StackPanel layoutPanel = new StackPanel { Orientation = Orientation.Horizontal };

        private readonly Popup _popup = new Popup { StaysOpen = false, Placement = PlacementMode.Bottom };
        private readonly ListView _list = new ListView { MaxHeight = 240 };
        private bool _keysHooked;
        private bool _showing;
        private bool _keepTyped;

        public CommonSearchControl()
        {
            CodeTitle = "코드";
            NameTitle = "명칭";
            CodeMaxLength = 0;
            NameMaxLength = 0;
            SearchGridWidth = 300;
            CodeFieldWidth = 100;
            codeBox.Width = 80;
            nameBox.Width = 150;
            nameBox.IsReadOnly = false;

            BuildLayout();
            Content = layoutPanel;

            _popup.PlacementTarget = this;
            _popup.Child = _list;
            _list.MouseDoubleClick += (s, e) => TakeListed();
            _list.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter) { TakeListed(); e.Handled = true; }
                else if (e.Key == Key.Escape) { _popup.IsOpen = false; e.Handled = true; }
            };

            searchButton.Click += (s, e) => OnSearchButton();
            codeBox.TextChanged += (s, e) => OnCodeTextChanged();
            InitializeControl();
        }

        #region Events
        public event EventHandler<CodeSelectedEventArgs> CodeSelected;

        public event EventHandler<EventArgs> CodeSelectionInvalidated;

        /// <summary>
        /// Raised by the search button when a DetailSearchViewKey is set: the caller shows its
        /// detail search with what was typed.
        /// </summary>
        public event EventHandler<DetailSearchInputParameter> OnDetailSearch;
        #endregion

        #region Properties
        public ICodeSearchService CodeSearchService { get; set; }

        public string CodeValue
        {
            get { return (string)GetValue(CodeValueProperty); }
            set { SetValue(CodeValueProperty, value); }
        }

        public string NameValue
        {
            get { return (string)GetValue(NameValueProperty); }
            set { SetValue(NameValueProperty, value); }
        }

        /// <summary>
        /// The text typed in the code box (not yet a selected code).
        /// </summary>
        public virtual string CodeText
        {
            get { return codeBox.Text; }
        }

        public string CodeTitle { get; set; }

        public string NameTitle { get; set; }

        /// <summary>
        /// The property of a result row that holds its code.
        /// </summary>
        public string CodePath { get; set; }

        /// <summary>
        /// The property of a result row that holds its name.
        /// </summary>
        public string NamePath { get; set; }

        /// <summary>
        /// The rows of the last search.
        /// </summary>
        public IEnumerable Results { get; set; }

        /// <summary>
        /// The row last taken.
        /// </summary>
        public object SelectedItem { get; private set; }

        public int CodeMaxLength
        {
            get { return codeBox.MaxLength; }
            set { codeBox.MaxLength = value; }
        }

        public int NameMaxLength
        {
            get { return nameBox.MaxLength; }
            set { nameBox.MaxLength = value; }
        }

        public double CodeTextBoxWidth
        {
            get { return codeBox.Width; }
            set { if (value > 0) codeBox.Width = value; }
        }

        public double NameTextBoxWidth
        {
            get { return nameBox.Width; }
            set { if (value > 0) nameBox.Width = value; }
        }

        /// <summary>
        /// Width of the list of results.
        /// </summary>
        public double SearchGridWidth { get; set; }

        /// <summary>
        /// Width of the code column of the list of results.
        /// </summary>
        public double CodeFieldWidth { get; set; }

        /// <summary>
        /// The key of the caller's detail search screen; the search button then raises OnDetailSearch.
        /// </summary>
        public string DetailSearchViewKey { get; set; }

        /// <summary>
        /// 콤보+셀렉터: the search button lists every row (a name search with no name).
        /// </summary>
        public bool IsComboType { get; set; }

        /// <summary>
        /// In combo type, whether typed text is still searched as usual.
        /// </summary>
        public bool UseDefaultSearch { get; set; }

        /// <summary>
        /// Whether the rows of a name search are narrowed to those whose name contains the typed
        /// text.
        /// </summary>
        public bool AllowFilterSearch { get; set; }

        /// <summary>
        /// Whether the caller needs the whole selected row (SelectedItem), not only its code and name.
        /// </summary>
        public bool NeedAdditionalData { get; set; }

        /// <summary>
        /// Put before the code when the search button searches by code (e.g. "%" as a wildcard).
        /// </summary>
        public string PopupCodePrefix { get; set; }

        /// <summary>
        /// The control is an editor in a grid cell: the name is shown by the grid's own cell.
        /// </summary>
        public bool IsWithinDataGrid
        {
            get { return nameBox.Visibility != Visibility.Visible; }
            set { nameBox.Visibility = value ? Visibility.Collapsed : Visibility.Visible; }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        #endregion

        #region Layout (overridden by the masked and the international controls)
        protected virtual void BuildLayout()
        {
            layoutPanel.Children.Add(codeBox);
            layoutPanel.Children.Add(searchButton);
            layoutPanel.Children.Add(nameBox);
        }

        /// <summary>
        /// Shows a selected code in the code input.
        /// </summary>
        protected virtual void ShowCode(string code)
        {
            _showing = true;
            try { codeBox.Text = code ?? string.Empty; }
            finally { _showing = false; }
        }

        /// <summary>
        /// The code of a result row.
        /// </summary>
        protected virtual string ItemCode(object item)
        {
            return SearchResults.GetText(item, CodePath);
        }

        protected virtual string ItemName(object item)
        {
            return SearchResults.GetText(item, NamePath);
        }

        /// <summary>
        /// The columns of the list of results.
        /// </summary>
        protected virtual IEnumerable<GridViewColumn> ResultColumns()
        {
            yield return new GridViewColumn { Header = CodeTitle, Width = CodeFieldWidth, DisplayMemberBinding = new Binding(CodePath ?? string.Empty) };
            yield return new GridViewColumn { Header = NameTitle, Width = Math.Max(60, SearchGridWidth - CodeFieldWidth - 10), DisplayMemberBinding = new Binding(NamePath ?? string.Empty) };
        }

        protected virtual void OnReadOnlyChanged(bool readOnly)
        {
            codeBox.IsReadOnly = readOnly;
            nameBox.IsReadOnly = readOnly;
            searchButton.IsEnabled = !readOnly;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Hooks the Enter key of the inputs (once).
        /// </summary>
        public void InitializeControl()
        {
            if (_keysHooked) return;
            _keysHooked = true;
            codeBox.KeyDown += (s, e) => { if (e.Key == Key.Enter) { SearchCode(CodeText); e.Handled = true; } };
            nameBox.KeyDown += (s, e) => { if (e.Key == Key.Enter) { SearchName(nameBox.Text); e.Handled = true; } };
        }

        /// <summary>
        /// The host's popup host (its shell), for a detail search shown as a dialog; null when the
        /// application has no main window.
        /// </summary>
        public IPopupHost GetPopupHost()
        {
            if (Application.Current == null || Application.Current.MainWindow == null) return null;
            return (Application.Current as IApplication).ServiceLocator.GetInstance<IShell>() as IPopupHost;
        }

        public void SetFocusOnCodeInput()
        {
            FocusCodeInput();
        }

        protected virtual void FocusCodeInput()
        {
            codeBox.Focus();
            codeBox.SelectAll();
        }

        /// <summary>
        /// Takes a row found elsewhere (a detail search): raises CodeSelected for it.
        /// </summary>
        public void RaiseCodeSelected(object item)
        {
            SelectedItem = item;
            if (CodeSelected != null) CodeSelected(this, new CodeSelectedEventArgs(item));
        }

        /// <summary>
        /// Empties the code and name and raises CodeSelectionInvalidated.
        /// </summary>
        public void Clear()
        {
            SelectedItem = null;
            CodeValue = null;
            NameValue = null;
            ShowCode(null);
            RaiseInvalidated();
        }

        protected void RaiseInvalidated()
        {
            if (CodeSelectionInvalidated != null) CodeSelectionInvalidated(this, EventArgs.Empty);
        }

        public void SearchCode(string code)
        {
            if (CodeSearchService == null || IsReadOnly) return;
            if (string.IsNullOrWhiteSpace(code))
            {
                Clear();
                return;
            }
            Take(SearchResults.ToList(CodeSearchService.SearchByCode(code.Trim())), code.Trim(), true);
        }

        public void SearchName(string name)
        {
            if (CodeSearchService == null || IsReadOnly) return;
            string keyword = name == null ? string.Empty : name.Trim();
            List<object> rows = SearchResults.ToList(CodeSearchService.SearchByName(keyword));
            if (AllowFilterSearch) rows = SearchResults.Filter(rows, NamePath, keyword);
            Take(rows, keyword, false);
        }

        /// <summary>
        /// Takes the one row to take, lists the rows when there are several, or says none was found.
        /// </summary>
        protected void Take(List<object> rows, string typed, bool byCode)
        {
            Results = rows;
            object single = byCode ? FindByCode(rows, typed) : SearchResults.FindSingle(rows, NamePath, typed);
            if (single != null)
            {
                Select(single);
            }
            else if (rows.Count == 0)
            {
                SelectedItem = null;
                NameValue = null;
                RaiseInvalidated();
                JaldetroMessageBox.Show(this, Options.OK, "검색 결과가 없습니다.", MessageBoxType.Information);
                FocusCodeInput();
            }
            else
            {
                ShowList(rows);
            }
        }

        protected virtual object FindByCode(List<object> rows, string typed)
        {
            if (rows.Count == 1) return rows[0];
            object found = null;
            foreach (object row in rows)
            {
                if (!string.Equals(ItemCode(row), typed, StringComparison.CurrentCultureIgnoreCase)) continue;
                if (found != null) return null;
                found = row;
            }
            return found;
        }

        protected virtual void Select(object item)
        {
            _popup.IsOpen = false;
            CodeValue = ItemCode(item);
            NameValue = ItemName(item);
            RaiseCodeSelected(item);
        }

        private void ShowList(List<object> rows)
        {
            GridView view = new GridView();
            foreach (GridViewColumn c in ResultColumns()) view.Columns.Add(c);
            _list.View = view;
            _list.ItemsSource = rows;
            _list.Width = SearchGridWidth;
            _list.SelectedIndex = 0;
            _popup.IsOpen = true;
            _list.Focus();
        }

        private void TakeListed()
        {
            if (_list.SelectedItem != null) Select(_list.SelectedItem);
        }

        private void OnSearchButton()
        {
            if (IsReadOnly) return;
            string code = CodeText;
            string name = nameBox.Text;
            if (!string.IsNullOrEmpty(DetailSearchViewKey) && OnDetailSearch != null)
            {
                bool byCode = !string.IsNullOrEmpty(code) && string.IsNullOrEmpty(name);
                OnDetailSearch(this, new DetailSearchInputParameter(byCode ? code : name, byCode ? SearchKeywordType.Code : SearchKeywordType.Name));
                return;
            }
            if (IsComboType && !UseDefaultSearch)
                SearchName(string.Empty);
            else if (!string.IsNullOrEmpty(code) && code != CodeValue)
                SearchCode((PopupCodePrefix ?? string.Empty) + code);
            else
                SearchName(name);
        }

        /// <summary>
        /// Typing over a selected code drops the selection; the typed text stays.
        /// </summary>
        private void OnCodeTextChanged()
        {
            if (_showing || CodeValue == null || CodeText == CodeValue) return;
            DropCodeKeepingTyped();
            SelectedItem = null;
            NameValue = null;
            RaiseInvalidated();
        }

        /// <summary>
        /// Empties CodeValue without showing the empty code over what was typed.
        /// </summary>
        protected void DropCodeKeepingTyped()
        {
            _keepTyped = true;
            try { SetValue(CodeValueProperty, null); }
            finally { _keepTyped = false; }
        }
        #endregion
    }

    /// <summary>
    /// 종목(ISIN) 검색 컨트롤: a common search on an ISINSearchService (code "isin", name
    /// "korSecnNm"); SecnType and BondType narrow the securities searched.
    /// </summary>
    public class ISINSearchControl : CommonSearchControl
    {
        public static readonly DependencyProperty SearchConditionVOProperty = DependencyProperty.Register("SearchConditionVO",
            typeof(ISMG.SecnSchWS.SecnSchSchCondiVO), typeof(ISINSearchControl), new PropertyMetadata(null));

        public ISINSearchControl()
        {
            CodeTitle = "종목코드";
            NameTitle = "종목명";
            CodePath = "isin";
            NamePath = "korSecnNm";
            CodeMaxLength = 12;
            CodeTextBoxWidth = 100;
            CodeSearchService = new ISINSearchService();
        }

        private ISMG.SecnSchWS.SecnSchSchCondiVO Condition
        {
            get
            {
                ISINSearchService service = CodeSearchService as ISINSearchService;
                if (service == null) return null;
                if (service.requestCondiVO == null) service.requestCondiVO = new ISMG.SecnSchWS.SecnSchSchCondiVO();
                return service.requestCondiVO;
            }
        }

        /// <summary>
        /// 증권 구분 of the securities searched.
        /// </summary>
        public string SecnType
        {
            get { return Condition == null ? null : Condition.secnType; }
            set { if (Condition != null) Condition.secnType = value; }
        }

        /// <summary>
        /// 채권 구분 of the securities searched.
        /// </summary>
        public string BondType
        {
            get { return Condition == null ? null : Condition.bondType; }
            set { if (Condition != null) Condition.bondType = value; }
        }

        /// <summary>
        /// The condition handed to the detail search.
        /// </summary>
        public ISMG.SecnSchWS.SecnSchSchCondiVO SearchConditionVO
        {
            get { return (ISMG.SecnSchWS.SecnSchSchCondiVO)GetValue(SearchConditionVOProperty); }
            set { SetValue(SearchConditionVOProperty, value); }
        }
    }

    /// <summary>
    /// 발행회사 검색 컨트롤: a common search on an IssucoSearchService (code "issucoCustno", name
    /// "custNm").
    /// </summary>
    public class IssucoSearchControl : CommonSearchControl
    {
        public IssucoSearchControl()
        {
            CodeTitle = "발행회사번호";
            NameTitle = "발행회사명";
            CodePath = "issucoCustno";
            NamePath = "custNm";
            CodeSearchService = new CommonSearch.IssucoSearchService();
        }

        /// <summary>
        /// The condition of the issuer search (its service's BISissucoInfoSchCondiVO), made on first use.
        /// </summary>
        public ISMG.IssucoSchWS.IssucoInfoSchCondiVO SearchConditionVO
        {
            get
            {
                CommonSearch.IssucoSearchService service = CodeSearchService as CommonSearch.IssucoSearchService;
                if (service == null) return null;
                if (service.BISissucoInfoSchCondiVO == null) service.BISissucoInfoSchCondiVO = new ISMG.IssucoSchWS.IssucoInfoSchCondiVO();
                return service.BISissucoInfoSchCondiVO;
            }
            set
            {
                CommonSearch.IssucoSearchService service = CodeSearchService as CommonSearch.IssucoSearchService;
                if (service != null) service.BISissucoInfoSchCondiVO = value;
            }
        }
    }

    /// <summary>
    /// A common search whose code has two parts typed in two masked boxes (CodeFrontMask,
    /// CodeRearMask); the code searched and selected is "front-rear".
    /// </summary>
    public class MaskedSearchControl : CommonSearchControl
    {
        private JALDETROMaskedTextBox _front;
        private JALDETROMaskedTextBox _rear;
        private bool _showingParts;
        private string _codeFront = string.Empty;

        public string CodeFrontPath { get; set; }

        public string CodeRearPath { get; set; }

        public string CodeFrontMask
        {
            get { return _front.Mask; }
            set { _front.Mask = value; }
        }

        public string CodeRearMask
        {
            get { return _rear.Mask; }
            set { _rear.Mask = value; }
        }

        /// <summary>
        /// The selected code's first part: set with the selected (or given) code, emptied when the
        /// user types.
        /// </summary>
        public string CodeFront
        {
            get { return _codeFront; }
            set { _codeFront = value ?? string.Empty; _showingParts = true; try { _front.Text = _codeFront; } finally { _showingParts = false; } }
        }

        public string CodeRear
        {
            get { return _rear.Text; }
            set { _showingParts = true; try { _rear.Text = value ?? string.Empty; } finally { _showingParts = false; } }
        }

        /// <summary>
        /// The text typed in the first part.
        /// </summary>
        public string CodeFrontText
        {
            get { return _front.Text; }
        }

        public override string CodeText
        {
            get { return Join(_front.Text, _rear.Text); }
        }

        protected override void BuildLayout()
        {
            _front = new JALDETROMaskedTextBox { Width = 60 };
            _rear = new JALDETROMaskedTextBox { Width = 60, Margin = new Thickness(2, 0, 0, 0) };
            _front.KeyDown += (s, e) => { if (e.Key == Key.Enter) { SearchCode(CodeText); e.Handled = true; } };
            _rear.KeyDown += (s, e) => { if (e.Key == Key.Enter) { SearchCode(CodeText); e.Handled = true; } };
            _front.TextChanged += (s, e) => OnPartChanged();
            _rear.TextChanged += (s, e) => OnPartChanged();
            layoutPanel.Children.Add(_front);
            layoutPanel.Children.Add(_rear);
            layoutPanel.Children.Add(searchButton);
            layoutPanel.Children.Add(nameBox);
        }

        protected override void ShowCode(string code)
        {
            string front = code, rear = string.Empty;
            int dash = code == null ? -1 : code.IndexOf('-');
            if (dash >= 0)
            {
                front = code.Substring(0, dash);
                rear = code.Substring(dash + 1);
            }
            if (_front == null) return;
            CodeFront = front;
            CodeRear = rear;
        }

        protected override string ItemCode(object item)
        {
            return Join(SearchResults.GetText(item, CodeFrontPath), SearchResults.GetText(item, CodeRearPath));
        }

        protected override IEnumerable<GridViewColumn> ResultColumns()
        {
            yield return new GridViewColumn { Header = CodeTitle, Width = CodeFieldWidth / 2, DisplayMemberBinding = new Binding(CodeFrontPath ?? string.Empty) };
            yield return new GridViewColumn { Header = string.Empty, Width = CodeFieldWidth / 2, DisplayMemberBinding = new Binding(CodeRearPath ?? string.Empty) };
            yield return new GridViewColumn { Header = NameTitle, Width = Math.Max(60, SearchGridWidth - CodeFieldWidth - 10), DisplayMemberBinding = new Binding(NamePath ?? string.Empty) };
        }

        protected override void FocusCodeInput()
        {
            _front.Focus();
        }

        protected override void OnReadOnlyChanged(bool readOnly)
        {
            base.OnReadOnlyChanged(readOnly);
            _front.IsReadOnly = readOnly;
            _rear.IsReadOnly = readOnly;
        }

        private void OnPartChanged()
        {
            if (_showingParts) return;
            _codeFront = string.Empty;
            if (CodeValue == null || CodeText == CodeValue) return;
            DropCodeKeepingTyped();
            NameValue = null;
            RaiseInvalidated();
        }

        private static string Join(string front, string rear)
        {
            front = front == null ? string.Empty : front.Trim();
            rear = rear == null ? string.Empty : rear.Trim();
            return rear.Length == 0 ? front : front + "-" + rear;
        }
    }
}
