/*
 * A WPF account picker whose typed number or name becomes a list of candidate accounts, taken
 * either from the SpecificAccounts or from the search service. The list is narrowed by the
 * selected category, and then one account is taken by the select priority or picked by the user
 * from a popup. Every path that takes an account ends in Select or a CurrentAccount assignment,
 * and the property's change callback raises AccountSelected or AccountInvalidated from there. Two
 * flags are shared: _suppressEvents silences both events during DisplayAccountData, and _showing
 * makes the box handlers ignore text and selection the control writes itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The account a search control selected.
    /// </summary>
    public class AccountSelectedEventArgs : EventArgs
    {
        public AccountSelectedEventArgs(AccountT selectedAccount)
        {
            SelectedAccount = selectedAccount;
        }

        public AccountT SelectedAccount { get; private set; }
    }

    /// <summary>
    /// 계좌 검색 컨트롤: an account number box (in the 642 formats with the category list), a search
    /// button and the account name. Enter in the number box looks the typed number up, Enter in
    /// the name box (or the button) the typed name: among the SpecificAccounts when the control
    /// searches specific accounts, else through the AccountSearchService. The account to take is
    /// chosen by SelectPriority, else the user picks it from the list under the control. Taking an
    /// account sets CurrentAccount and raises AccountSelected; clearing it raises AccountInvalidated.
    /// </summary>
    public class AccountSearchControl : UserControl
    {
        /// <summary>
        /// The coerce callback turns null into a fresh empty AccountT, so the getter yields an
        /// account after coercion. The change callback shows the new value and decides which event
        /// to raise.
        /// </summary>
        public static readonly DependencyProperty CurrentAccountProperty = DependencyProperty.Register("CurrentAccount", typeof(AccountT), typeof(AccountSearchControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((AccountSearchControl)d).OnCurrentAccountChanged((AccountT)e.OldValue, (AccountT)e.NewValue),
                (d, value) => value ?? new AccountT()));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(AccountSearchControl),
            new FrameworkPropertyMetadata(false, (d, e) => ((AccountSearchControl)d).OnReadOnlyChanged((bool)e.NewValue)));

        /// <summary>
        /// Key of the "전체" entry; being empty, it makes Take skip category narrowing.
        /// </summary>
        private const string AllCategories = "";

        private readonly TextBox _numberBox = new TextBox { Width = 110 };
        /// <summary>
        /// Collapsed until AccountFormat is a number-sequence-category kind; the category list's
        /// items show their Value.
        /// </summary>
        private readonly ComboBox _categoryBox = new ComboBox { Width = 80, Margin = new Thickness(1, 0, 0, 0), Visibility = Visibility.Collapsed, DisplayMemberPath = "Value" };
        private readonly Button _searchButton = new Button { Content = "...", Width = 22, Margin = new Thickness(1, 0, 1, 0) };
        private readonly TextBox _nameBox = new TextBox { Width = 150 };
        /// <summary>
        /// StaysOpen false closes the candidate list when the user clicks elsewhere.
        /// </summary>
        private readonly Popup _popup = new Popup { StaysOpen = false, Placement = PlacementMode.Bottom };
        private readonly ListView _list = new ListView { MaxHeight = 240, Width = 320 };
        /// <summary>
        /// AccountNo is a number-sequence kind, which matches the category box starting collapsed.
        /// </summary>
        private AccountFormat _accountFormat = AccountFormat.AccountNo;
        /// <summary>
        /// Set only by DisplayAccountData; RaiseSelected, RaiseInvalidated and OnCategoryChanged
        /// check it.
        /// </summary>
        private bool _suppressEvents;
        /// <summary>
        /// Untyped; every reader filters it with OfType&lt;AccountT&gt;, so items of other types
        /// are ignored.
        /// </summary>
        private IEnumerable _specificAccounts;

        public AccountSearchControl()
        {
            CodeTitle = "계좌번호";
            NameTitle = "계좌명";
            AccountListFormat = AccountFormat.AccountNo;
            AllSearchAccount = true;
            AllSearchCategory = true;
            UnspecificAccounts = new List<AccountT>();
            AccountTypeListCombo = new List<AccountTypeCombo>();
            // Applies the coercion to the null default so CurrentAccount starts as an empty
            // account; old and new are both empty, so no event is raised.
            CoerceValue(CurrentAccountProperty);

            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(_numberBox);
            panel.Children.Add(_categoryBox);
            panel.Children.Add(_searchButton);
            panel.Children.Add(_nameBox);
            Content = panel;

            _popup.PlacementTarget = this;
            _popup.Child = _list;
            GridView view = new GridView();
            view.Columns.Add(new GridViewColumn { Header = "계좌번호", Width = 120, DisplayMemberBinding = new Binding("AccountNo") });
            view.Columns.Add(new GridViewColumn { Header = "계좌명", Width = 180, DisplayMemberBinding = new Binding("AccountName") });
            _list.View = view;
            _list.MouseDoubleClick += (s, e) => TakeListed();
            _list.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter) { TakeListed(); e.Handled = true; }
                else if (e.Key == Key.Escape) { _popup.IsOpen = false; e.Handled = true; }
            };

            // Enter in the number box searches by number; Enter in the name box and the button
            // search by name.
            _numberBox.KeyDown += (s, e) => { if (e.Key == Key.Enter) { SearchByNumber(_numberBox.Text); e.Handled = true; } };
            _nameBox.KeyDown += (s, e) => { if (e.Key == Key.Enter) { SearchByName(_nameBox.Text); e.Handled = true; } };
            // Typing over a shown account drops it (OnNumberTyped).
            _numberBox.TextChanged += (s, e) => OnNumberTyped();
            _categoryBox.SelectionChanged += (s, e) => OnCategoryChanged();
            _searchButton.Click += (s, e) => SearchByName(_nameBox.Text);
        }

        #region Events
        public event EventHandler<AccountSelectedEventArgs> AccountSelected;

        public event EventHandler<EventArgs> AccountInvalidated;
        #endregion

        #region Properties
        /// <summary>
        /// The account shown; an empty account until one is chosen (null is taken as an empty one).
        /// Setting an account with a number raises AccountSelected, an empty one AccountInvalidated.
        /// </summary>
        public AccountT CurrentAccount
        {
            get { return (AccountT)GetValue(CurrentAccountProperty); }
            set { SetValue(CurrentAccountProperty, value); }
        }

        /// <summary>
        /// The accounts the user may take when SearchSpecificAccount is set (AccountT items).
        /// </summary>
        public IEnumerable SpecificAccounts
        {
            get { return _specificAccounts; }
            set { _specificAccounts = value; }
        }

        /// <summary>
        /// The specific accounts, one per account number and sequence.
        /// </summary>
        public IList<AccountT> SpecificAccountsDistinct
        {
            // The key is Acopno + "-" + Acopseq and the first account with a key wins, in source
            // order; an account listed under two categories appears once.
            get
            {
                List<AccountT> list = new List<AccountT>();
                if (_specificAccounts == null) return list;
                HashSet<string> seen = new HashSet<string>();
                foreach (AccountT a in _specificAccounts.OfType<AccountT>())
                    if (seen.Add(a.Acopno + "-" + a.Acopseq)) list.Add(a);
                return list;
            }
        }

        /// <summary>
        /// Whether the search looks among the SpecificAccounts (else through the service).
        /// </summary>
        public bool SearchSpecificAccount { get; set; }

        /// <summary>
        /// When null, only the SpecificAccounts can be searched.
        /// </summary>
        public ICodeSearchServiceEx AccountSearchService { get; set; }

        /// <summary>
        /// How the account number is typed and shown.
        /// </summary>
        public AccountFormat AccountFormat
        {
            get { return _accountFormat; }
            set
            {
                _accountFormat = value;
                // Shows the category box for the 642 kinds, for example F6_4_2 or ACCACD, and
                // hides it for the others.
                _categoryBox.Visibility = AccountNumberFormat.KindOf(value) == AccountFormatKind.NumberSequenceCategory ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// How the accounts of the list are searched (the format handed to the service).
        /// </summary>
        public AccountFormat AccountListFormat { get; set; }

        /// <summary>
        /// Whether an account outside the specific accounts may be taken (searched through the service).
        /// </summary>
        public bool AllSearchAccount { get; set; }

        /// <summary>
        /// Whether the category list offers "all categories".
        /// </summary>
        public bool AllSearchCategory { get; set; }

        /// <summary>
        /// The default priority makes Choose return -1 when more than one account is found, so the
        /// popup list opens.
        /// </summary>
        public SelectPriorityFormat SelectPriority { get; set; }

        /// <summary>
        /// With a select priority, the category of the account taken first.
        /// </summary>
        public string SelectPriorityAccacd { get; set; }

        /// <summary>
        /// Whether a search with nothing typed lists every account.
        /// </summary>
        public bool IsUnspecificSearchAll { get; set; }

        /// <summary>
        /// Retirement pension accounts: the category name is shown with the account name.
        /// </summary>
        public bool IsRetirementPension { get; set; }

        /// <summary>
        /// Whether the account's detail (IRC) is looked up as well.
        /// </summary>
        public bool IsDetailSearchIRC { get; set; }

        /// <summary>
        /// The control is an editor in a grid cell: the name is shown by the grid's own cell.
        /// </summary>
        public bool IsWithinDataGrid
        {
            // Derived from the name box's visibility rather than stored.
            get { return _nameBox.Visibility != Visibility.Visible; }
            set { _nameBox.Visibility = value ? Visibility.Collapsed : Visibility.Visible; }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public string CodeTitle { get; set; }

        public string NameTitle { get; set; }

        public double AccountNameWidth
        {
            get { return _nameBox.Width; }
            set { _nameBox.Width = value; }
        }

        public double AccountCategoryNameWidth
        {
            get { return _categoryBox.Width; }
            set { _categoryBox.Width = value; }
        }

        /// <summary>
        /// The accounts the last service search found.
        /// </summary>
        public List<AccountT> UnspecificAccounts { get; set; }

        /// <summary>
        /// The categories of the category list.
        /// </summary>
        public List<AccountTypeCombo> AccountTypeListCombo { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the account with the given category list, raising no event.
        /// </summary>
        public void DisplayAccountData(AccountT account, List<AccountTypeCombo> accountTypes)
        {
            // The flag covers both the category rebuild and the CurrentAccount change, so neither
            // raises an event; finally clears it even if a step throws.
            _suppressEvents = true;
            try
            {
                SetCategories(accountTypes ?? new List<AccountTypeCombo>());
                CurrentAccount = account;
            }
            finally
            {
                _suppressEvents = false;
            }
        }

        public void SetFocusOnCodeInput()
        {
            _numberBox.Focus();
            _numberBox.SelectAll();
        }

        /// <summary>
        /// Looks the typed account number up.
        /// </summary>
        public void SearchByNumber(string text)
        {
            // A read-only control ignores searches, including calls from code.
            if (IsReadOnly) return;
            if (string.IsNullOrWhiteSpace(text))
            {
                // Clearing the text clears the account, which raises AccountInvalidated only if an
                // account was shown.
                CurrentAccount = new AccountT();
                return;
            }
            // For example, "123456789" in the AccountNo format becomes "12345-6789"; text that
            // makes no number of the format is only trimmed.
            string code = AccountNumberFormat.Normalize(AccountFormat, text);
            List<AccountT> found = new List<AccountT>();
            if (UsesSpecificAccounts)
            {
                // Both forms are compared by digits. A specific account whose AccountNo is
                // "12345-6789-01" misses the code "12345-6789" on AccountNo but matches on "12345"
                // + "-" + "6789".
                foreach (AccountT a in _specificAccounts.OfType<AccountT>())
                    if (AccountSelection.SameNumber(a.AccountNo, code) || AccountSelection.SameNumber(a.Acopno + "-" + a.Acopseq, code))
                        found.Add(a);
            }
            // The service is asked only when nothing was found locally, and in specific mode only
            // if AllSearchAccount allows it (true by default).
            if (found.Count == 0 && AccountSearchService != null && (!UsesSpecificAccounts || AllSearchAccount))
                found = FromService(AccountSearchService.SearchByCode(code, AccountListFormat));
            // The normalized code, not the raw text, is what SelectPriority.Account compares
            // against.
            Take(found, code);
        }

        /// <summary>
        /// Looks the typed account name up (every account for no name when IsUnspecificSearchAll).
        /// </summary>
        public void SearchByName(string name)
        {
            if (IsReadOnly) return;
            string keyword = name == null ? string.Empty : name.Trim();
            // Empty text searches only with IsUnspecificSearchAll or in specific mode, where it
            // lists every specific account.
            if (keyword.Length == 0 && !IsUnspecificSearchAll && !UsesSpecificAccounts) return;
            List<AccountT> found = new List<AccountT>();
            if (UsesSpecificAccounts)
            {
                // A name matches when it contains the keyword, ignoring case.
                foreach (AccountT a in _specificAccounts.OfType<AccountT>())
                    if (keyword.Length == 0 || (a.AccountName != null && a.AccountName.IndexOf(keyword, StringComparison.CurrentCultureIgnoreCase) >= 0))
                        found.Add(a);
            }
            if (found.Count == 0 && AccountSearchService != null && (!UsesSpecificAccounts || AllSearchAccount))
                found = FromService(AccountSearchService.SearchByName(keyword, AccountListFormat));
            Take(found, keyword);
        }

        /// <summary>
        /// Specific mode needs both the flag and a list; without a list the service is used.
        /// </summary>
        private bool UsesSpecificAccounts
        {
            get { return SearchSpecificAccount && _specificAccounts != null; }
        }

        private List<AccountT> FromService(IEnumerable rows)
        {
            // Non-AccountT rows are dropped. Only service results replace UnspecificAccounts, and
            // OnCategoryChanged later looks there for other categories.
            List<AccountT> found = rows == null ? new List<AccountT>() : rows.OfType<AccountT>().ToList();
            UnspecificAccounts = found;
            return found;
        }

        /// <summary>
        /// Narrows by category, rebuilds the category list, then takes an account by
        /// SelectPriorityAccacd, by Choose, or through the popup, in that order.
        /// </summary>
        private void Take(List<AccountT> found, string typed)
        {
            string accacd = SelectedCategory;
            if (!string.IsNullOrEmpty(accacd))
            {
                List<AccountT> inCategory = found.Where(a => a.Accacd == accacd).ToList();
                // The narrowing is kept only if it leaves something; otherwise every found account
                // stays.
                if (inCategory.Count > 0) found = inCategory;
            }
            if (AccountNumberFormat.KindOf(AccountFormat) == AccountFormatKind.NumberSequenceCategory)
                SetCategories(CategoriesOf(found));

            if (found.Count == 0)
            {
                // A failed search clears the account, tells the user and returns focus to the
                // number box.
                CurrentAccount = new AccountT();
                JaldetroMessageBox.Show(this, Options.OK, "조회된 계좌가 없습니다.", MessageBoxType.Information);
                SetFocusOnCodeInput();
                return;
            }

            // With any priority other than Default, an account of the preferred category is taken
            // before Choose is consulted.
            if (!string.IsNullOrEmpty(SelectPriorityAccacd) && SelectPriority != SelectPriorityFormat.Default)
            {
                AccountT preferred = found.FirstOrDefault(a => a.Accacd == SelectPriorityAccacd);
                if (preferred != null) { Select(preferred); return; }
            }

            HashSet<AccountT> specific = _specificAccounts == null ? new HashSet<AccountT>() : new HashSet<AccountT>(_specificAccounts.OfType<AccountT>());
            // An account counts as specific by reference or by having the same number digits as a
            // specific account.
            int index = AccountSelection.Choose(found, SelectPriority, typed, a => a.AccountNo, a => a.AccountName,
                a => specific.Contains(a) || specific.Any(s => AccountSelection.SameNumber(s.AccountNo, a.AccountNo)));
            if (index >= 0)
            {
                Select(found[index]);
                return;
            }
            // Nothing could be chosen: the popup opens with the first row selected and focus in
            // the list, so Enter takes a row and Escape closes it.
            _list.ItemsSource = found;
            _list.SelectedIndex = 0;
            _popup.IsOpen = true;
            _list.Focus();
        }

        private void TakeListed()
        {
            // Nothing selected: nothing is taken.
            AccountT account = _list.SelectedItem as AccountT;
            if (account != null) Select(account);
        }

        private void Select(AccountT account)
        {
            _popup.IsOpen = false;
            // the same account again still counts as a selection
            if (CurrentAccount != null && ReferenceEquals(CurrentAccount, account))
            {
                Show(account);
                RaiseSelected(account);
            }
            else
            {
                CurrentAccount = account;
            }
        }

        private void OnCurrentAccountChanged(AccountT oldAccount, AccountT newAccount)
        {
            Show(newAccount);
            // An account counts as empty when it has no Acopno, whatever its name or text.
            bool isEmpty = newAccount == null || string.IsNullOrEmpty(newAccount.Acopno);
            bool wasEmpty = oldAccount == null || string.IsNullOrEmpty(oldAccount.Acopno);
            // Selected is raised for every non-empty new account, even one replacing another;
            // Invalidated only when a non-empty account becomes empty.
            if (isEmpty)
            {
                if (!wasEmpty) RaiseInvalidated();
            }
            else
            {
                RaiseSelected(newAccount);
            }
        }

        private void RaiseSelected(AccountT account)
        {
            if (!_suppressEvents && AccountSelected != null) AccountSelected(this, new AccountSelectedEventArgs(account));
        }

        private void RaiseInvalidated()
        {
            if (!_suppressEvents && AccountInvalidated != null) AccountInvalidated(this, EventArgs.Empty);
        }

        /// <summary>
        /// True while the control writes its own boxes; OnNumberTyped and OnCategoryChanged then do
        /// nothing.
        /// </summary>
        private bool _showing;

        private void Show(AccountT account)
        {
            _showing = true;
            try
            {
                if (account == null || string.IsNullOrEmpty(account.Acopno))
                {
                    // For an empty account the box shows its AccountNo, except a lone "-", which
                    // shows as blank.
                    _numberBox.Text = account == null || account.AccountNo == "-" ? string.Empty : account.AccountNo ?? string.Empty;
                    _nameBox.Text = account == null ? string.Empty : account.AccountName ?? string.Empty;
                    return;
                }
                // The 642 kinds leave the category to the category box. Otherwise, for
                // ("12345","6789","01"), AccountNo gives "12345-6789" and NoFormatting gives
                // "12345678901".
                _numberBox.Text = AccountNumberFormat.KindOf(AccountFormat) == AccountFormatKind.NumberSequenceCategory
                    ? AccountNumberFormat.Format(AccountFormat, account.Acopno, account.Acopseq, null)
                    : AccountNumberFormat.Format(AccountFormat, account.Acopno, account.Acopseq, account.Accacd);
                string name = account.AccountName ?? string.Empty;
                // The category name is added as " [name]" for pension accounts and for the 642
                // kinds.
                if ((IsRetirementPension || AccountNumberFormat.KindOf(AccountFormat) == AccountFormatKind.NumberSequenceCategory) && !string.IsNullOrEmpty(account.AccacdNm))
                    name = name + " [" + account.AccacdNm + "]";
                _nameBox.Text = name;
                if (!string.IsNullOrEmpty(account.Accacd))
                {
                    // Selects the list entry with the account's category; when none matches, the
                    // selection is left as it was.
                    foreach (AccountTypeCombo c in AccountTypeListCombo)
                        if (c.Key == account.Accacd) { _categoryBox.SelectedItem = c; break; }
                }
            }
            finally
            {
                _showing = false;
            }
        }

        /// <summary>
        /// Typing over a selected account drops it.
        /// </summary>
        private void OnNumberTyped()
        {
            if (_showing) return;
            AccountT current = CurrentAccount;
            if (current != null && !string.IsNullOrEmpty(current.Acopno))
            {
                // Only a shown account is dropped; typing on an empty one keeps going until Enter.
                DropTypedOver();
            }
        }

        private void DropTypedOver()
        {
            string typed = _numberBox.Text;
            // Clearing runs the change callback, which blanks the box and raises
            // AccountInvalidated. The typed text is then put back, with the caret at its end,
            // under the guard so that no second drop follows.
            SetValue(CurrentAccountProperty, new AccountT());
            _showing = true;
            try { _numberBox.Text = typed; _numberBox.CaretIndex = typed.Length; }
            finally { _showing = false; }
        }

        private string SelectedCategory
        {
            get
            {
                AccountTypeCombo c = _categoryBox.SelectedItem as AccountTypeCombo;
                // Null when nothing is selected; the "전체" entry gives the empty key.
                return c == null ? null : c.Key;
            }
        }

        private void OnCategoryChanged()
        {
            if (_showing || _suppressEvents) return;
            AccountT current = CurrentAccount;
            string accacd = SelectedCategory;
            // No switch without a shown account, without a selection, or when the category is
            // already the account's.
            if (current == null || string.IsNullOrEmpty(current.Acopno) || accacd == null || accacd == current.Accacd) return;
            // Looks for the same number and sequence in the chosen category among the last service
            // results only; when none is there, the account stays.
            AccountT other = UnspecificAccounts.FirstOrDefault(a => a.Acopno == current.Acopno && a.Acopseq == current.Acopseq && a.Accacd == accacd);
            if (other != null) Select(other);
        }

        private List<AccountTypeCombo> CategoriesOf(IEnumerable<AccountT> accounts)
        {
            List<AccountTypeCombo> list = new List<AccountTypeCombo>();
            // "전체" comes first when allowed, then each distinct category in the order the accounts
            // list it, named by AccacdNm or else by its key.
            if (AllSearchCategory) list.Add(new AccountTypeCombo(AllCategories, "전체"));
            foreach (AccountT a in accounts)
                if (!string.IsNullOrEmpty(a.Accacd) && !list.Any(c => c.Key == a.Accacd))
                    list.Add(new AccountTypeCombo(a.Accacd, a.AccacdNm ?? a.Accacd));
            return list;
        }

        private void SetCategories(List<AccountTypeCombo> categories)
        {
            // Restores the previous value rather than false, so an outer guard stays in force.
            bool showing = _showing;
            _showing = true;
            try
            {
                AccountTypeListCombo = categories;
                _categoryBox.ItemsSource = categories;
            }
            finally
            {
                _showing = showing;
            }
        }

        private void OnReadOnlyChanged(bool readOnly)
        {
            // Read-only blocks the inputs here, and the search methods also check IsReadOnly.
            _numberBox.IsReadOnly = readOnly;
            _nameBox.IsReadOnly = readOnly;
            _categoryBox.IsEnabled = !readOnly;
            _searchButton.IsEnabled = !readOnly;
        }
        #endregion
    }
}
