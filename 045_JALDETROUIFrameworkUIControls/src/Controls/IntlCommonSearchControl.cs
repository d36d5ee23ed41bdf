/*
 * Extends the common search control with a ticker box placed between the code box and the search
 * button. Pressing Enter in that box, or calling SearchTicker, queries the code search service by
 * ticker and hands the rows to the base Take. The search only runs when the service implements
 * IIntlCodeSearchService. Picking a row writes its ticker back through TickerValue, whose change
 * callback fills the ticker box. The result list shows code, ticker, the optional nation and
 * exchange columns, and name, and the read-only state is copied onto the ticker box.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls.CommonSearchUC
{
    /// <summary>
    /// 해외 공통코드 검색 컨트롤: a common search with a ticker box besides code and name; Enter in the
    /// ticker box asks the IIntlCodeSearchService for the rows of that ticker. The nation and
    /// exchange columns of the result list show when their visibilities say so.
    /// </summary>
    public class IntlCommonSearchControl : CommonSearchControl
    {
        /// <summary>
        /// The change callback writes straight into _tickerBox, so BuildLayout must have created
        /// the box before TickerValue changes; a null value shows as an empty box.
        /// </summary>
        public static readonly DependencyProperty TickerValueProperty = DependencyProperty.Register("TickerValue", typeof(string), typeof(IntlCommonSearchControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((IntlCommonSearchControl)d)._tickerBox.Text = (string)e.NewValue ?? string.Empty));

        public static readonly DependencyProperty NationFieldVisibilityProperty = DependencyProperty.Register("NationFieldVisibility", typeof(Visibility), typeof(IntlCommonSearchControl),
            new FrameworkPropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty ExchangeFieldVisibilityProperty = DependencyProperty.Register("ExchangeFieldVisibility", typeof(Visibility), typeof(IntlCommonSearchControl),
            new FrameworkPropertyMetadata(Visibility.Visible));

        private TextBox _tickerBox;

        public IntlCommonSearchControl()
        {
            TickerTitle = "티커";
            TickerFieldWidth = 80;
            NationPath = "natCd";
            ExchangePath = "exchCd";
        }

        public string TickerTitle { get; set; }

        /// <summary>
        /// The property of a result row that holds its ticker.
        /// </summary>
        public string TickerPath { get; set; }

        public string TickerValue
        {
            get { return (string)GetValue(TickerValueProperty); }
            set { SetValue(TickerValueProperty, value); }
        }

        public double TickerFieldWidth { get; set; }

        public string NationPath { get; set; }

        public string ExchangePath { get; set; }

        public Visibility NationFieldVisibility
        {
            get { return (Visibility)GetValue(NationFieldVisibilityProperty); }
            set { SetValue(NationFieldVisibilityProperty, value); }
        }

        public Visibility ExchangeFieldVisibility
        {
            get { return (Visibility)GetValue(ExchangeFieldVisibilityProperty); }
            set { SetValue(ExchangeFieldVisibilityProperty, value); }
        }

        protected override void BuildLayout()
        {
            _tickerBox = new TextBox { Width = 70, Margin = new Thickness(2, 0, 0, 0) };
            // Marking Enter handled stops the key from travelling on to the containers after the
            // ticker search has run.
            _tickerBox.KeyDown += (s, e) => { if (e.Key == Key.Enter) { SearchTicker(_tickerBox.Text); e.Handled = true; } };
            // Builds the child order code, ticker, search button, name.
            layoutPanel.Children.Add(codeBox);
            layoutPanel.Children.Add(_tickerBox);
            layoutPanel.Children.Add(searchButton);
            layoutPanel.Children.Add(nameBox);
        }

        public void SearchTicker(string ticker)
        {
            IIntlCodeSearchService service = CodeSearchService as IIntlCodeSearchService;
            // A service without ticker search, or a read-only control, leaves the box and the
            // selection as they are.
            if (service == null || IsReadOnly) return;
            if (string.IsNullOrWhiteSpace(ticker))
            {
                Clear();
                return;
            }
            List<object> rows = SearchResults.ToList(service.SearchByTicker(ticker.Trim()));
            // An exact ticker match narrows the list to that one row; otherwise every returned row
            // is passed on. For example, "AB" returning AB and ABC takes only AB.
            object single = SearchResults.FindSingle(rows, TickerPath, ticker.Trim());
            Take(single != null ? new List<object> { single } : rows, ticker.Trim(), false);
        }

        protected override void Select(object item)
        {
            // Setting the property rather than the text box keeps a two-way binding on TickerValue
            // in step with the picked row.
            TickerValue = SearchResults.GetText(item, TickerPath);
            base.Select(item);
        }

        protected override IEnumerable<GridViewColumn> ResultColumns()
        {
            yield return new GridViewColumn { Header = CodeTitle, Width = CodeFieldWidth, DisplayMemberBinding = new Binding(CodePath ?? string.Empty) };
            // With TickerPath still null, the empty-path binding shows the row object itself.
            yield return new GridViewColumn { Header = TickerTitle, Width = TickerFieldWidth, DisplayMemberBinding = new Binding(TickerPath ?? string.Empty) };
            // The visibilities are read each time the columns are built, so a later change shows
            // only in the next result list.
            if (NationFieldVisibility == Visibility.Visible)
                yield return new GridViewColumn { Header = "국가", Width = 50, DisplayMemberBinding = new Binding(NationPath ?? string.Empty) };
            if (ExchangeFieldVisibility == Visibility.Visible)
                yield return new GridViewColumn { Header = "거래소", Width = 60, DisplayMemberBinding = new Binding(ExchangePath ?? string.Empty) };
            // The name column takes what is left after the code and ticker widths plus 10. For a
            // 400 grid with code 100 and ticker 80 that is 210; a result under 60 is raised to 60.
            yield return new GridViewColumn { Header = NameTitle, Width = Math.Max(60, SearchGridWidth - CodeFieldWidth - TickerFieldWidth - 10), DisplayMemberBinding = new Binding(NamePath ?? string.Empty) };
        }

        protected override void OnReadOnlyChanged(bool readOnly)
        {
            base.OnReadOnlyChanged(readOnly);
            // The null check covers a read-only change that arrives before BuildLayout has created
            // the box.
            if (_tickerBox != null) _tickerBox.IsReadOnly = readOnly;
        }
    }
}
