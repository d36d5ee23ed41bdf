using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents a base class for text box controls.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The contained disposable object is disposed on unload.")]
	[TemplatePart(Name=ScrollViewerPartName, Type = typeof(TextViewLayer))]
	[TemplatePart(Name=TextViewLayerPartName, Type = typeof(TextViewLayer))]
	public abstract class TextBoxBase : Control, IFocusableElement {
		private const string ScrollViewerPartName = "PART_ScrollViewer";
		private const string TextViewLayerPartName = "PART_TextViewLayer";

		/// <summary>
		/// The text that is inserted when the add key is pressed.
		/// </summary>
		private const string AddKeyText = "ADD_KEY_TEXT";

		/// <summary>
		/// The text that is inserted when the subtract key is pressed.
		/// </summary>
		private const string SubtractKeyText = "SUBTRACT_KEY_TEXT";

		private bool keepAllSelected;
		private bool isSelectingAll;
		private bool isMouseSelecting;
		private Point mouseStartPoint;
		private bool isUpdatingIndexes;
		private PartGroup currentPartGroup;
		internal static char[] LineTerminators;
		private QuaneniaSoftware.Products.QuaneniaLicenseToken textBoxToken;
		private bool isOutsidePart = true;

		private static readonly DependencyPropertyKey TextViewPropertyKey;
		public static readonly DependencyProperty CaretIndexProperty;
		public static readonly DependencyProperty IsAutoSelectAllEnabledProperty;
		public static readonly DependencyProperty IsCaretVisibleProperty;
		public static readonly DependencyProperty IsReadOnlyProperty;
		public static readonly DependencyProperty IsSelectionVisibleProperty;
		public static readonly DependencyProperty SelectionEndIndexProperty;
		public static readonly DependencyProperty SelectionFirstIndexProperty;
		public static readonly DependencyProperty SelectionLengthProperty;
		public static readonly DependencyProperty SelectionStartIndexProperty;
		public static readonly DependencyProperty TextViewProperty;

		/// <summary>
		/// Represents the source of an index change.
		/// </summary>
		private enum IndexSource {
			/// <summary>
			/// The caret index has changed.
			/// </summary>
			Caret,
			/// <summary>
			/// The selection first index or length has changed.
			/// </summary>
			Length,
			/// <summary>
			/// The selection start or end index has changed.
			/// </summary>
			Bounds
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TextBoxBase() {
			#region Register

			LineTerminators = new char[] { '\n', '\r', '\u000B', '\u000C', '\u0085', '\u2028', '\u2029', '\u001B' };

			// Register the TextView property
#pragma warning disable 1587
#region Register TextViewPropertyKey

			/// <summary>
			/// Identifies the <see cref="TextView"/> dependency property key.
			/// </summary>
			/// <remarks>
			/// For external use, this property should be read-only.
			/// </remarks>
#pragma warning restore 1587
			TextViewPropertyKey = DependencyProperty.RegisterReadOnly("TextView", typeof(ITextView), typeof(TextBoxBase), new FrameworkPropertyMetadata(null, OnTextViewPropertyChanged));
#pragma warning disable 1587
#endregion

			#region CaretIndex

			/// <summary>
			/// Identifies the <see cref="CaretIndex"/> dependency property.
			/// </summary>
#pragma warning restore 1587
			CaretIndexProperty = CaretLayer.CaretIndexProperty.AddOwner(typeof(TextBoxBase), new FrameworkPropertyMetadata(0, OnCaretIndexPropertyChanged, OnCoerceCaretIndex));

			#endregion

			#region IsAutoSelectAllEnabled

			/// <summary>
			/// Identifies the <see cref="IsAutoSelectAllEnabled"/> dependency property.
			/// </summary>
			IsAutoSelectAllEnabledProperty = DependencyProperty.Register("IsAutoSelectAllEnabled", typeof(bool), typeof(TextBoxBase), new FrameworkPropertyMetadata(false));

			#endregion
			#region IsCaretVisible
			
			/// <summary>
			/// Identifies the <see cref="IsCaretVisible"/> dependency property.
			/// </summary>
			IsCaretVisibleProperty = DependencyProperty.Register("IsCaretVisible", typeof(bool), typeof(TextBoxBase), new FrameworkPropertyMetadata(true, null, OnCoerceIsCaretVisible));
			
			#endregion
			#region IsReadOnly
			
			/// <summary>
			/// Identifies the <see cref="IsReadOnly"/> dependency property.
			/// </summary>
			IsReadOnlyProperty = System.Windows.Controls.Primitives.TextBoxBase.IsReadOnlyProperty.AddOwner(typeof(TextBoxBase));
			
			#endregion
			#region IsSelectionVisible
			
			/// <summary>
			/// Identifies the <see cref="IsSelectionVisible"/> dependency property.
			/// </summary>
			IsSelectionVisibleProperty = DependencyProperty.Register("IsSelectionVisible", typeof(bool), typeof(TextBoxBase), new FrameworkPropertyMetadata(true, null, OnCoerceIsSelectionVisible));
			
			#endregion

			#region SelectionEndIndex

			/// <summary>
			/// Identifies the <see cref="SelectionEndIndex"/> dependency property.
			/// </summary>
			SelectionEndIndexProperty = DependencyProperty.Register("SelectionEndIndex", typeof(int), typeof(TextBoxBase), new FrameworkPropertyMetadata(0, OnSelectionEndIndexPropertyChanged, OnCoerceSelectionEndIndex), QuaneniaSoftware.Windows.Data.ValidationHelper.ValidateInt32IsPositive);

			#endregion
			#region SelectionFirstIndex

			/// <summary>
			/// Identifies the <see cref="SelectionFirstIndex"/> dependency property.
			/// </summary>
			SelectionFirstIndexProperty = SelectionLayer.SelectionFirstIndexProperty.AddOwner(typeof(TextBoxBase), new FrameworkPropertyMetadata(0, OnSelectionFirstIndexPropertyChanged, OnCoerceSelectionFirstIndex));
			
			#endregion
			#region SelectionLength
			
			/// <summary>
			/// Identifies the <see cref="SelectionLength"/> dependency property.
			/// </summary>
			SelectionLengthProperty = SelectionLayer.SelectionLengthProperty.AddOwner(typeof(TextBoxBase), new FrameworkPropertyMetadata(0, OnSelectionLengthPropertyChanged, OnCoerceSelectionLength));
			
			#endregion
			#region SelectionStartIndex
			
			/// <summary>
			/// Identifies the <see cref="SelectionStartIndex"/> dependency property.
			/// </summary>
			SelectionStartIndexProperty = DependencyProperty.Register("SelectionStartIndex", typeof(int), typeof(TextBoxBase), new FrameworkPropertyMetadata(0, OnSelectionStartIndexPropertyChanged, OnCoerceSelectionStartIndex), QuaneniaSoftware.Windows.Data.ValidationHelper.ValidateInt32IsPositive);
			
			#endregion
			#region TextView

			/// <summary>
			/// Identifies the <see cref="TextView"/> dependency property.
			/// </summary>
			TextViewProperty = TextViewPropertyKey.DependencyProperty;

			#endregion
			#region ClipToBounds

			UIElement.ClipToBoundsProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(true));

			#endregion
			#region Cursor

			FrameworkElement.CursorProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(Cursors.IBeam));

			#endregion
			#region Focusable

			UIElement.FocusableProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(true));

			#endregion
			#region Foreground

			Control.ForegroundProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(TextElement.ForegroundProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.Inherits, OnForegroundPropertyChanged));

			#endregion
			#region IsTabStop

			Control.IsTabStopProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(true));

			#endregion
			#region FontFamily

			Control.FontFamilyProperty.OverrideMetadata(typeof(TextBoxBase),
				new FrameworkPropertyMetadata(
					TextElement.FontFamilyProperty.DefaultMetadata.DefaultValue,
					FrameworkPropertyMetadataOptions.Inherits,
					OnFontFamilyPropertyChanged));

			#endregion
			#region FontStretch

			Control.FontStretchProperty.OverrideMetadata(typeof(TextBoxBase),
				new FrameworkPropertyMetadata(
					TextElement.FontStretchProperty.DefaultMetadata.DefaultValue,
					FrameworkPropertyMetadataOptions.Inherits,
					OnFontStretchPropertyChanged));

			#endregion
			#region FontStyle

			Control.FontStyleProperty.OverrideMetadata(typeof(TextBoxBase),
				new FrameworkPropertyMetadata(
					TextElement.FontStyleProperty.DefaultMetadata.DefaultValue,
					FrameworkPropertyMetadataOptions.Inherits,
					OnFontStylePropertyChanged));

			#endregion
			#region FontWeight

			Control.FontWeightProperty.OverrideMetadata(typeof(TextBoxBase),
				new FrameworkPropertyMetadata(
					TextElement.FontWeightProperty.DefaultMetadata.DefaultValue,
					FrameworkPropertyMetadataOptions.Inherits,
					OnFontWeightPropertyChanged));

			#endregion

			#endregion
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxBase"/> class.
		/// </summary>
		protected TextBoxBase() {
			#region Command Bindings

			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Copy, Key.C, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Cut, Key.X, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Delete, Key.Delete, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.Backspace, Key.Back, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.Backspace, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.PasteFromClipboard, Key.V, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(EditCommands.PasteFromClipboard, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.MoveLeft, Key.Left, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveLeft, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.MoveRight, Key.Right, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveRight, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.MoveToLineEnd, Key.End, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveToLineEnd, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.MoveToLineStart, Key.Home, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(EditCommands.MoveToLineStart, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.SelectAll, Key.A, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(EditCommands.SelectAll, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.SelectLeft, Key.Left, ModifierKeys.Shift));
			this.CommandBindings.Add(new CommandBinding(EditCommands.SelectLeft, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.SelectRight, Key.Right, ModifierKeys.Shift));
			this.CommandBindings.Add(new CommandBinding(EditCommands.SelectRight, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.SelectToLineEnd, Key.End, ModifierKeys.Shift));
			this.CommandBindings.Add(new CommandBinding(EditCommands.SelectToLineEnd, this.OnExecutedCommand, this.OnCanExecuteCommand));

			this.InputBindings.Add(new KeyBinding(EditCommands.SelectToLineStart, Key.Home, ModifierKeys.Shift));
			this.CommandBindings.Add(new CommandBinding(EditCommands.SelectToLineStart, this.OnExecutedCommand, this.OnCanExecuteCommand));

			#endregion

			// Coerce certain properties
			this.CoerceValue(IsCaretVisibleProperty);
			this.CoerceValue(IsSelectionVisibleProperty);

			this.AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler(OnLoaded));
			this.AddHandler(FrameworkElement.UnloadedEvent, new RoutedEventHandler(OnUnloaded));

			#region Themed resources for browser-hosted applications

			if (System.Windows.Interop.BrowserInteropHelper.IsBrowserHosted)
				new QuaneniaSoftware.Windows.Controls.Editors.Themes.EditorsAssemblyThemedResourceDictionaryRegistrar().Register();

			#endregion
		}

		/// <summary>
		/// Replaces text in the text box.
		/// </summary>
		/// <param name="startIndex">The character position to start replacing text.</param>
		/// <param name="length">The number of character positions to replace.</param>
		/// <param name="text">The replacement text.</param>
		/// <returns>
		/// <b>true</b> if the text was replaced; otherwise, <b>false</b>.
		/// </returns>
		protected abstract bool ReplaceText(int startIndex, int length, string text);

		/// <summary>
		/// Updates the text view.
		/// </summary>
		protected abstract void UpdateTextView();

		/// <summary>
		/// Sets the focus to the text box and moves the caret to the furthest translated "left" position.
		/// </summary>
		/// <returns>
		/// <b>true</b> if the focus successfully returned to the text area; otherwise, <b>false</b>.
		/// </returns>
		public bool FocusFromLeft() {
			if (this.Focus()) {
				// Move the caret to the minimum caret index
				this.SetCaretIndex(this.TextView.CaretMinimum);

				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets the focus to the text box and moves the caret to the furthest translated "right" position.
		/// </summary>
		/// <returns>
		/// <b>true</b> if the focus successfully returned to the text area; otherwise, <b>false</b>.
		/// </returns>
		public bool FocusFromRight() {
			if (this.Focus()) {
				// Move the caret to the maximum caret index
				this.SetCaretIndex(this.TextView.CaretMaximum);

				return true;
			}
			return false;
		}

		#region Methods

		/// <summary>
		/// Adds event handlers to the <see cref="PartGroup"/> that contains this control.
		/// </summary>
		private void AddPartGroupHandlers() {
			this.RemovePartGroupHandlers();
			this.currentPartGroup = VisualTreeHelperExtended.GetAncestor(this, typeof(PartGroup)) as PartGroup;
			if (this.currentPartGroup != null) {
				this.currentPartGroup.IsSelectableChanged += this.OnPartPropertyChanged;
				this.currentPartGroup.IsSelectedChanged += this.OnPartPropertyChanged;
			}
		}

		/// <summary>
		/// Coerces the value of the <see cref="CaretIndex"/> based on the current <see cref="ITextView"/> if available.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being adjusted.</param>
		/// <param name="baseValue">The base value.</param>
		/// <returns>The new coerced value.</returns>
		private static object OnCoerceCaretIndex(DependencyObject d, object baseValue) {
			TextBoxBase owner = (TextBoxBase)d;
			if (owner.TextView != null)
				return owner.TextView.CoerceCaretIndex((int)baseValue);
			return baseValue;
		}

		/// <summary>
		/// Coerces the value of the <see cref="IsCaretVisible"/> dependency property.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being coerced.</param>
		/// <param name="baseValue">The base value.</param>
		/// <returns>The new coerced value.</returns>
		private static object OnCoerceIsCaretVisible(DependencyObject d, object baseValue) {
			TextBoxBase owner = (TextBoxBase)d;
			if ((bool)baseValue) {
				// The caret should not be visible if only the part is selected
				if (!((owner.IsKeyboardFocusWithin) && (owner.SelectionLength == 0) && (!owner.IsPartGroupSelected)))
					return false;
			}
			return baseValue;
		}

		/// <summary>
		/// Coerces the value of the <see cref="IsSelectionVisible"/> dependency property.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being coerced.</param>
		/// <param name="baseValue">The base value.</param>
		/// <returns>The new coerced value.</returns>
		private static object OnCoerceIsSelectionVisible(DependencyObject d, object baseValue) {
			TextBoxBase owner = (TextBoxBase)d;
			if ((bool)baseValue)
				// The selection should not be visible if only the part is selected
				if (!((owner.IsKeyboardFocusWithin) && (!owner.IsPartGroupSelected))) return false;
			return baseValue;
		}

		/// <summary>
		/// Coerces the value of the <see cref="SelectionEndIndex"/> based on the current <see cref="ITextView"/> if available.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being adjusted.</param>
		/// <param name="baseValue">The base value.</param>
		/// <returns>The new coerced value.</returns>
		private static object OnCoerceSelectionEndIndex(DependencyObject d, object baseValue) {
			TextBoxBase owner = (TextBoxBase)d;
			if (owner.TextView != null)
				return owner.TextView.CoerceCaretIndex((int)baseValue);
			return baseValue;
		}

		/// <summary>
		/// Coerces the value of the <see cref="SelectionFirstIndex"/> based on the current <see cref="ITextView"/> if available.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being adjusted.</param>
		/// <param name="baseValue">The base value.</param>
		/// <returns>The new coerced value.</returns>
		private static object OnCoerceSelectionFirstIndex(DependencyObject d, object baseValue) {
			TextBoxBase owner = (TextBoxBase)d;
			if (owner.TextView != null)
				return owner.TextView.CoerceCaretIndex((int)baseValue);
			return baseValue;
		}

		/// <summary>
		/// Coerces the value of the <see cref="SelectionLength"/> based on the current <see cref="ITextView"/> if available.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being adjusted.</param>
		/// <param name="baseValue">The base value.</param>
		/// <returns>The new coerced value.</returns>
		private static object OnCoerceSelectionLength(DependencyObject d, object baseValue) {
			TextBoxBase owner = (TextBoxBase)d;
			if (owner.TextView != null)
				return owner.TextView.CoerceCaretIndex(owner.SelectionFirstIndex + (int)baseValue) - owner.SelectionFirstIndex;
			return baseValue;
		}

		/// <summary>
		/// Coerces the value of the <see cref="SelectionStartIndex"/> based on the current <see cref="ITextView"/> if available.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being adjusted.</param>
		/// <param name="baseValue">The base value.</param>
		/// <returns>The new coerced value.</returns>
		private static object OnCoerceSelectionStartIndex(DependencyObject d, object baseValue) {
			TextBoxBase owner = (TextBoxBase)d;
			if (owner.TextView != null)
				return owner.TextView.CoerceCaretIndex((int)baseValue);
			return baseValue;
		}

		/// <summary>
		/// Copies the selected text to a new <see cref="IDataStore"/> on the clipboard.
		/// </summary>
		/// <returns>
		/// <b>true</b> if the selected text was copied; otherwise, <b>false</b>.
		/// </returns>
		private bool CopySelectedText() {
			string text;
			IDataStore dataStore;
			if ((this.SelectionLength != 0) &&
				((!this.IsPartGroupSelected) || (this.PartHasPendingChanges)) &&
				(this.GetSelectedText(out text)) &&
				(!string.IsNullOrEmpty(text)) &&
				((dataStore = ClipboardAccessor.CreateDataStore()) != null)
				) {
				dataStore.SetData(DataFormats.UnicodeText, text, true);	
				dataStore.SetData(DataFormats.Text, text, true);	
				ClipboardAccessor.SetDataStore(dataStore);
				return true;	
			}
			return false;
		}

		/// <summary>
		/// Removes all part group event handlers for the current <see cref="PartGroup"/>.
		/// </summary>
		private void RemovePartGroupHandlers() {
			if (this.currentPartGroup != null) {
				this.currentPartGroup.IsSelectableChanged -= this.OnPartPropertyChanged;
				this.currentPartGroup.IsSelectedChanged -= this.OnPartPropertyChanged;
				this.currentPartGroup = null;
			}
		}

		/// <summary>
		/// Trims the specified text so only the first line is included.
		/// </summary>
		/// <param name="text">The text to trim.</param>
		/// <returns>The text with only the first line included.</returns>
		private static string TrimTextIntoFirstLine(string text) {
			int index;
			if (string.IsNullOrEmpty(text))
				return text;

			index = text.IndexOf(Environment.NewLine, StringComparison.Ordinal);
			if (index >= 0)
				text = text.Substring(0, index);

			index = text.IndexOfAny(LineTerminators);
			if (index >= 0)
				text = text.Substring(0, index);
			
			return text;
		}

		/// <summary>
		/// Replaces the selected text with the first line of the specified text.
		/// </summary>
		/// <param name="text">The text to insert.</param>
		/// <returns>
		/// <b>true</b> if the text was handled; otherwise, <b>false</b>.
		/// </returns>
		private bool PasteText(string text) {
			text = TrimTextIntoFirstLine(text);
			if (!string.IsNullOrEmpty(text)) {
				if ((this.ReplaceText(this.SelectionFirstIndex, this.SelectionLength, text)) || (this.isOutsidePart)) {
					this.keepAllSelected = false;
					return true;
				}
			}

			return false;
		}

		#endregion
		#region Properties and Event Handlers

		/// <summary>
		/// Gets a value indicating whether all the text is selected.
		/// </summary>
		/// <value><b>true</b> if all the text is selected; otherwise, <b>false</b>.</value>
		private bool IsAllTextSelected { get { return this.TextView.CaretMaximum != 0 && this.SelectionLength == (this.TextView.CaretMaximum - this.TextView.CaretMinimum); } }

		/// <summary>
		/// Gets a value indicating whether the selectable <see cref="PartGroup"/> part that contains this control is selected.
		/// </summary>
		/// <value><b>true</b> if the selectable <see cref="PartGroup"/> part that contains this control is selected; otherwise, <b>false</b>.</value>
		private bool IsPartGroupSelected {
			get {
				return ((this.currentPartGroup != null) && (this.currentPartGroup.IsSelectable) && (this.currentPartGroup.IsSelected));
			}
		}

		/// <summary>
		/// Occurs when the <see cref="CaretIndex"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnCaretIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.UpdateIndexesFromIndexSource(IndexSource.Caret);
		}

		/// <summary>
		/// Occurs when the <see cref="Control.FontFamily"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnFontFamilyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.UpdateTextView();
		}

		/// <summary>
		/// Occurs when the <see cref="Control.FontStretch"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnFontStretchPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.UpdateTextView();
		}

		/// <summary>
		/// Occurs when the <see cref="Control.FontStyle"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnFontStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.UpdateTextView();
		}

		/// <summary>
		/// Occurs when the <see cref="Control.FontWeight"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnFontWeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.UpdateTextView();
		}

		/// <summary>
		/// Occurs when the <see cref="FrameworkElement.Loaded"/> event occurs.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnLoaded(object sender, RoutedEventArgs e) {
			this.AddPartGroupHandlers();
			this.textBoxToken = new QuaneniaSoftware.Products.Editors.EditorsLicenseToken(this);
		}

		/// <summary>
		/// Occurs when a part on which this control relies raises a property changed event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnPartPropertyChanged(object sender, BooleanPropertyChangedRoutedEventArgs e) {
			// Coerce properties
			this.CoerceValue(IsCaretVisibleProperty);
			this.CoerceValue(IsSelectionVisibleProperty);
		}

		/// <summary>
		/// Occurs when the <see cref="Control.Foreground"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnForegroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.UpdateTextView();
		}

		/// <summary>
		/// Occurs when the <see cref="SelectionEndIndex"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnSelectionEndIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.UpdateIndexesFromIndexSource(IndexSource.Bounds);
		}

		/// <summary>
		/// Occurs when the <see cref="SelectionFirstIndex"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnSelectionFirstIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.CoerceValue(SelectionLengthProperty);
			owner.UpdateIndexesFromIndexSource(IndexSource.Length);
		}

		/// <summary>
		/// Occurs when the <see cref="SelectionLength"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnSelectionLengthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.CoerceValue(IsCaretVisibleProperty);
			owner.UpdateIndexesFromIndexSource(IndexSource.Length);
		}

		/// <summary>
		/// Occurs when the <see cref="SelectionStartIndex"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnSelectionStartIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.UpdateIndexesFromIndexSource(IndexSource.Bounds);
		}

		/// <summary>
		/// Occurs when the <see cref="TextView"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property is being set.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains a description of the change.</param>
		private static void OnTextViewPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBoxBase owner = (TextBoxBase)d;
			owner.CoerceValue(CaretIndexProperty);
			owner.CoerceValue(SelectionEndIndexProperty);
			owner.CoerceValue(SelectionFirstIndexProperty);
			owner.CoerceValue(SelectionLengthProperty);
			owner.CoerceValue(SelectionStartIndexProperty);

			// Keep all the text selected if it was selected before
			if (owner.keepAllSelected)
				owner.SelectAll();
		}

		/// <summary>
		/// Occurs when the <see cref="FrameworkElement.Unloaded"/> event occurs.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnUnloaded(object sender, RoutedEventArgs e) {
			if (this.textBoxToken != null) {
				this.textBoxToken.Dispose();
				this.textBoxToken= null;
			}
			this.RemovePartGroupHandlers();
		}

		/// <summary>
		/// Gets whether the containing part has pending changes.
		/// </summary>
		private bool PartHasPendingChanges { get { IPartStatus partStatus = VisualTreeHelperExtended.GetAncestor(this, typeof(IPartStatus)) as IPartStatus; return ((partStatus != null) && (partStatus.HasPendingChanges)); } }

		/// <summary>
		/// Gets the active scroll viewer.
		/// </summary>
		internal System.Windows.Controls.ScrollViewer ScrollViewer { get; private set; }

		/// <summary>
		/// Updates the other indexes to match the indexes of the specified source.
		/// </summary>
		private void UpdateIndexesFromIndexSource(IndexSource indexSource) {
			if (this.isUpdatingIndexes)
				return;

			this.isUpdatingIndexes = true;
			try {
				int selectionMin, selectionMax;
				switch (indexSource) {
					case IndexSource.Caret:
						// Collapse the selection at the caret
						selectionMin = this.CaretIndex;
						this.SelectionStartIndex = selectionMin;
						this.SelectionFirstIndex = selectionMin;
						this.SelectionEndIndex = selectionMin;
						this.SelectionLength = 0;
						break;
					case IndexSource.Length:
						// Move the caret and the selection bounds to the first index and length
						selectionMin = this.SelectionFirstIndex;
						this.CaretIndex = selectionMin;
						this.SelectionStartIndex = selectionMin;
						this.SelectionEndIndex = this.SelectionFirstIndex + this.SelectionLength;
						break;
					case IndexSource.Bounds:
						// Get the min and max of the selection
						selectionMin = this.SelectionStartIndex;
						selectionMax = this.SelectionEndIndex;
						if (selectionMin > selectionMax) {
							int temp = selectionMin;
							selectionMin = selectionMax;
							selectionMax = temp;
						}
						this.SelectionFirstIndex = selectionMin;
						this.SelectionLength = selectionMax - selectionMin;
						this.CaretIndex = this.SelectionEndIndex;
						break;
				}

				if (!this.isSelectingAll)
					this.keepAllSelected = false;

				// Update the selection of the part group
				if (this.currentPartGroup != null) {
					if ((this.currentPartGroup.IsExclusive) && (this.IsAllTextSelected))
						this.currentPartGroup.IsSelected = true;
					else if (this.currentPartGroup.IsSelectable)
						this.currentPartGroup.IsSelected = false;
				}
			}
			finally {
				this.isUpdatingIndexes = false;
			}
		}

		/// <summary>
		/// Gets or sets the index of the caret.
		/// </summary>
		/// <value>The index of the caret.</value>
		public int CaretIndex {
			get { return (int)this.GetValue(CaretIndexProperty); }
			set { this.SetValue(CaretIndexProperty, value); }
		}

		/// <summary>
		/// Deletes text from the text box.
		/// </summary>
		/// <param name="startIndex">The character position to start deleting text.</param>
		/// <param name="length">The number of character positions to delete.</param>
		/// <returns>
		/// <b>true</b> if the text was deleted; otherwise, <b>false</b>.
		/// </returns>
		protected bool DeleteText(int startIndex, int length) {
			return this.ReplaceText(startIndex, length, null);
		}

		/// <summary>
		/// Returns the index of the closest character from the given point.
		/// </summary>
		/// <param name="pt">The point to map.</param>
		/// <returns>The index of the item at the specified point.</returns>
		protected virtual int GetCaretIndexAtPoint(Point pt) {
			if (this.TextView != null)
				return this.TextView.GetCaretIndexFromOffset(new Point(0, 0), pt.X);
			return -1;
		}

		/// <summary>
		/// Returns a new caret index which is at the specified number of caret index steps from the given index.
		/// </summary>
		/// <param name="caretIndex">The caret index to start with.</param>
		/// <param name="length">The number of caret indexes to move.</param>
		/// <returns>
		/// The new caret index which is at the specified number of caret index steps from the given index.
		/// </returns>
		protected int GetNextCaretIndex(int caretIndex, int length) {
			return this.GetNextCaretIndex(caretIndex, length, true);
		}

		/// <summary>
		/// Returns a new caret index which is at the specified number of caret index steps from the given index.
		/// </summary>
		/// <param name="caretIndex">The caret index to start with.</param>
		/// <param name="length">The number of caret indexes to move.</param>
		/// <param name="editableOnly"><b>true</b> if only editable caret indexes should be traversed this time; otherwise <b>false</b>.</param>
		/// <returns>The new caret index which is at the specified number of caret index steps from the given index.</returns>
		protected int GetNextCaretIndex(int caretIndex, int length, bool editableOnly) {
			while (length-- > 0)
				caretIndex = this.TextView.GetNextCaretIndex(caretIndex, editableOnly);
			return caretIndex;
		}

		/// <summary>
		/// Gets the current selected text.
		/// </summary>
		/// <param name="text">The current selected text.</param>
		/// <returns><b>true</b> if selected text is available; otherwise, <b>false</b>.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "0#")]
		protected virtual bool GetSelectedText(out string text) {
			text = null;
			return false;
		}

		/// <summary>
		/// Gets or sets whether the current text should be auto-selected when this <see cref="TextBoxBase"/> gains keyboard focus.
		/// </summary>
		public bool IsAutoSelectAllEnabled {
			get { return (bool)GetValue(IsAutoSelectAllEnabledProperty); }
			set { SetValue(IsAutoSelectAllEnabledProperty, value); }
		}

		/// <summary>
		///  Gets or sets a value that indicates whether the text caret will be visible while the text box has keyboard focus.
		/// </summary>
		public bool IsCaretVisible {
			get { return (bool)GetValue(IsCaretVisibleProperty); }
			set { SetValue(IsCaretVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value that indicates whether the text in the text box is read-only.
		/// </summary>
		public bool IsReadOnly {
			get { return (bool)GetValue(IsReadOnlyProperty); }
			set { SetValue(IsReadOnlyProperty, value); }
		}

		/// <summary>
		///  Gets or sets a value that indicates whether the text selection will be visible while the text box has keyboard focus.
		/// </summary>
		public bool IsSelectionVisible {
			get { return (bool)GetValue(IsSelectionVisibleProperty); }
			set { SetValue(IsSelectionVisibleProperty, value); }
		}

		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			this.ScrollViewer = this.GetTemplateChild(ScrollViewerPartName) as System.Windows.Controls.ScrollViewer;
			this.TextViewLayer = this.GetTemplateChild(TextViewLayerPartName) as TextViewLayer;
		}

		/// <summary>
		/// Routes the <see cref="CommandBinding.CanExecute"/> event.
		/// </summary>
		/// <param name="sender">The source of the routed event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected virtual void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			// Handle the command
			if ((ApplicationCommands.Copy == e.Command) || (ApplicationCommands.Cut == e.Command)) {
				if (this.currentPartGroup == null) {
					e.CanExecute = (this.SelectionLength != 0);
					e.Handled = true;
					return;
				}

				// Leave the command to the part group if it is selected and has no pending changes
				if ((this.IsPartGroupSelected) && (!this.PartHasPendingChanges))
					return;

				if (this.SelectionLength != 0)
					e.CanExecute = e.Handled = true;
				return;
			}
			else if (ApplicationCommands.Delete == e.Command) {
				// Leave the command to a selected part group that is not exclusive
				if ((this.IsPartGroupSelected) && (!this.currentPartGroup.IsExclusive))
					return;

				e.CanExecute = ((this.CaretIndex < this.TextView.CaretMaximum) || (0 != this.SelectionLength));
				e.Handled = true;
				return;
			}
			else if ((ApplicationCommands.Paste == e.Command) || (EditCommands.PasteFromClipboard == e.Command)) {
				// Leave the command to a selected part group
				if (this.IsPartGroupSelected)
					return;

				e.CanExecute = e.Handled = true;
				return;
			}
			else if (EditCommands.Backspace == e.Command) {
				// Leave the command to a selected part group that is not exclusive
				if ((this.IsPartGroupSelected) && (!this.currentPartGroup.IsExclusive))
					return;

				e.CanExecute = ((this.CaretIndex != this.TextView.CaretMinimum) || (0 != this.SelectionLength));
				e.Handled = true;
				return;
			}
			else if (EditCommands.MoveLeft == e.Command) {
				// Only handle if the caret can move or a selection can be collapsed
				e.CanExecute = e.Handled = (this.CaretIndex > this.TextView.CaretMinimum) || (0 != this.SelectionLength);
				return;
			}
			else if (EditCommands.MoveRight == e.Command) {
				// Only handle if the caret can move or a selection can be collapsed
				e.CanExecute = e.Handled = (this.CaretIndex < this.TextView.CaretMaximum) || (0 != this.SelectionLength);
				return;
			}
			else if (EditCommands.MoveToLineEnd == e.Command) {
				// Always handle and execute
				e.CanExecute = true;
				e.Handled = true;
				return;
			}
			else if (EditCommands.MoveToLineStart == e.Command) {
				// Always handle and execute
				e.CanExecute = true;
				e.Handled = true;
				return;
			}
			else if (EditCommands.SelectAll == e.Command) {
				// Always handle and execute
				e.CanExecute = true;
				e.Handled = true;
				return;
			}
			else if (EditCommands.SelectLeft == e.Command) {
				// Always handle, but only execute if the selection can be extended
				e.CanExecute = this.SelectionEndIndex > this.TextView.CaretMinimum;
				e.Handled = true;
				return;
			}
			else if (EditCommands.SelectRight == e.Command) {
				// Always handle, but only execute if the selection can be extended
				e.CanExecute = this.SelectionEndIndex < this.TextView.CaretMaximum;
				e.Handled = true;
				return;
			}
			else if (EditCommands.SelectToLineEnd == e.Command) {
				// Always handle, but only execute if the selection can be extended
				e.CanExecute = this.SelectionEndIndex < this.TextView.CaretMaximum;
				e.Handled = true;
				return;
			}
			else if (EditCommands.SelectToLineStart == e.Command) {
				// Always handle, but only execute if the selection can be extended
				e.CanExecute = this.SelectionEndIndex > this.TextView.CaretMinimum;
				e.Handled = true;
				return;
			}
		}
		
		/// <summary>
		/// Routes the <see cref="CommandBinding.Executed"/> event.
		/// </summary>
		/// <param name="sender">The source of the routed event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected virtual void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			ITextView textView = this.TextView;

			// Handle the command
			if (ApplicationCommands.Copy == e.Command) {
				if ((this.IsPartGroupSelected) && (!this.PartHasPendingChanges)) {
					// Copy the part group
					e.Handled = this.currentPartGroup.Copy();
					return;
				}

				// Copy the selected text
				e.Handled = this.CopySelectedText();
				return;
			}
			else if (ApplicationCommands.Cut == e.Command) {
				if ((this.IsPartGroupSelected) && (!this.PartHasPendingChanges)) {
					// Cut the part group
					e.Handled = this.currentPartGroup.Cut();
					return;
				}

				// Copy the selected text and remove it
				e.Handled = this.CopySelectedText();
				if (e.Handled)
					this.SetSelectedText(string.Empty);
				return;
			}
			else if (ApplicationCommands.Delete == e.Command) {
				if ((this.IsPartGroupSelected) && (!this.currentPartGroup.IsExclusive))
					return;

				// Delete the selection, if any
				if (this.SelectionLength != 0) {
					e.Handled = this.DeleteText(this.SelectionFirstIndex, this.SelectionLength);
					return;
				}

				// Only execute if there are more characters to be deleted
				if (this.CaretIndex < textView.CaretMaximum)
					e.Handled = this.DeleteText(this.CaretIndex, 1);
				return;
			}
			else if ((ApplicationCommands.Paste == e.Command) || (EditCommands.PasteFromClipboard == e.Command)) {
				if (this.IsPartGroupSelected)
					return;

				IDataStore dataStore = ClipboardAccessor.GetDataStore();
				if (dataStore != null) {
					if (dataStore.ContainsData(DataFormats.UnicodeText))
						e.Handled = this.SetSelectedText(dataStore.GetData(DataFormats.UnicodeText) as string);
					else if (dataStore.ContainsData(DataFormats.Text))
						e.Handled = this.SetSelectedText(dataStore.GetData(DataFormats.Text) as string);
				}
				return;
			}
			else if (EditCommands.Backspace == e.Command) {
				if ((this.IsPartGroupSelected) && (!this.currentPartGroup.IsExclusive))
					return;

				// Delete the selection, if any
				if (this.SelectionLength != 0) {
					e.Handled = this.DeleteText(this.SelectionFirstIndex, this.SelectionLength);
					return;
				}

				// Only execute if there are previous characters to be deleted
				int newCaretIndex = this.CaretIndex;
				if (newCaretIndex != this.TextView.CaretMinimum) {
					newCaretIndex = this.TextView.GetBackspaceCaretIndex(newCaretIndex);
					e.Handled = this.DeleteText(newCaretIndex, 1);
				}
				return;
			}
			else if (EditCommands.MoveLeft == e.Command) {
				// Collapse the selection to its start
				if (this.SelectionLength != 0) {
					e.Handled = true;
					this.SetCaretIndex(this.SelectionFirstIndex);
					return;
				}

				// Move the caret left
				if (this.CaretIndex > textView.CaretMinimum) {
					e.Handled = true;
					this.CaretIndex = textView.GetPreviousCaretIndex(this.CaretIndex, true);
				}
				return;
			}
			else if (EditCommands.MoveRight == e.Command) {
				// Collapse the selection to its end
				if (this.SelectionLength != 0) {
					e.Handled = true;
					this.SetCaretIndex(this.SelectionFirstIndex + this.SelectionLength);
					return;
				}

				// Move the caret right
				if (this.CaretIndex < textView.CaretMaximum) {
					e.Handled = true;
					this.CaretIndex = textView.GetNextCaretIndex(this.CaretIndex, true);
				}
				return;
			}
			else if (EditCommands.MoveToLineEnd == e.Command) {
				// Handle the command and move the caret to the end of the line
				e.Handled = true;
				if ((this.CaretIndex != textView.CaretMaximum) || (this.SelectionLength != 0)) {
					this.SetCaretIndex(textView.CaretMaximum);
					return;
				}

				// Move the caret back to an editable index
				if (!textView.IsEditable(this.CaretIndex))
					this.CaretIndex = textView.GetPreviousCaretIndex(this.CaretIndex, true);
				return;
			}
			else if (EditCommands.MoveToLineStart == e.Command) {
				// Handle the command and move the caret to the start of the line
				e.Handled = true;
				if ((this.CaretIndex != textView.CaretMinimum) || (this.SelectionLength != 0)) {
					this.SetCaretIndex(textView.CaretMinimum);
					return;
				}

				// Move the caret forward to an editable index
				if (!textView.IsEditable(this.CaretIndex))
					this.CaretIndex = textView.GetNextCaretIndex(this.CaretIndex, true);
				return;
			}
			else if (EditCommands.SelectAll == e.Command) {
				if ((this.currentPartGroup != null) && (this.currentPartGroup.IsSelectable) && (this.IsAllTextSelected)) {
					// All text is already selected, so toggle the selection of the part group
					e.Handled = true;
					if ((!this.currentPartGroup.IsExclusive) || (!this.currentPartGroup.IsSelected))
						this.currentPartGroup.IsSelected = !this.currentPartGroup.IsSelected;
					return;
				}

				// Handle the command and select all text
				e.Handled = true;
				this.SelectAll();
				return;
			}
			else if (EditCommands.SelectLeft == e.Command) {
				// Handle the command and extend the selection left
				if (this.SelectionEndIndex > textView.CaretMinimum) {
					e.Handled = true;
					this.SelectionEndIndex = textView.GetPreviousCaretIndex(this.SelectionEndIndex, false);
				}
				return;
			}
			else if (EditCommands.SelectRight == e.Command) {
				// Handle the command and extend the selection right
				if (this.SelectionEndIndex < textView.CaretMaximum) {
					e.Handled = true;
					this.SelectionEndIndex = textView.GetNextCaretIndex(this.SelectionEndIndex, false);
				}
				return;
			}
			else if (EditCommands.SelectToLineEnd == e.Command) {
				// Handle the command and extend the selection to the end of the line
				if (this.SelectionEndIndex < textView.CaretMaximum) {
					e.Handled = true;
					this.SelectionEndIndex = textView.CaretMaximum;
				}
				return;
			}
			else if (EditCommands.SelectToLineStart == e.Command) {
				// Handle the command and extend the selection to the start of the line
				if (this.SelectionEndIndex > textView.CaretMinimum) {
					e.Handled = true;
					this.SelectionEndIndex = textView.CaretMinimum;
				}
				return;
			}
		}

		/// <summary>
		/// Occurs when the <see cref="UIElement.IsKeyboardFocusWithin"/> property changes.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			ITextView textView;

			// Deselect the current part group if the part group is selectable
			if ((this.currentPartGroup != null) && (this.currentPartGroup.IsSelectable))
				this.currentPartGroup.IsSelected = false;

			// Select all, if applicable
			if (((bool)e.NewValue) && (this.IsAutoSelectAllEnabled))
				this.SelectAll();
			else if (this.SelectionLength == 0) {
				// Move the caret, if required
				textView = this.TextView;
				if ((textView != null) && (!textView.IsEditable(this.CaretIndex)))
					this.CaretIndex = this.GetNextCaretIndex(this.CaretIndex, 1);
			}

			this.CoerceValue(IsCaretVisibleProperty);
			this.CoerceValue(IsSelectionVisibleProperty);
			base.OnIsKeyboardFocusWithinChanged(e);
		}

		/// <summary>
		/// Responds to the condition in which a key is pressed while the control has focus.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			switch (e.Key) {
				case Key.Add:
					#region Key.Add

					if ((!e.Handled) && (this.PasteText(AddKeyText)))
						e.Handled = true;
					return;

					#endregion
				case Key.Escape:
					#region Key.Escape
					// Cancel a mouse selection
					if (this.isMouseSelecting) {
						e.Handled = true;
						this.isMouseSelecting = false;
						this.ReleaseMouseCapture();
						this.CaretIndex = this.CaretIndex;
					}
					return;
					#endregion
				case Key.Separator:
					#region Key.Separator
					return;
					#endregion
				case Key.Subtract:
					#region Key.Subtract

					if ((!e.Handled) && (this.PasteText(SubtractKeyText)))
						e.Handled = true;
					return;

					#endregion
			}
		}
		
		/// <summary>
		/// Occurs when the left mouse button is pressed.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			if (!e.Handled) {
				// Set focus to the current text box
				if (!this.IsKeyboardFocusWithin) {
					e.Handled = true;
					this.Focus();
				}

				// Double-click selects all text
				if (e.ClickCount == 2) {
					e.Handled = true;
					this.SelectAll();
					return;
				}

				IInputElement inputElement = this.TextViewLayer;
				if (inputElement == null)
					inputElement = this;

				Point pt = e.GetPosition(inputElement);
				int newIndex = this.GetCaretIndexAtPoint(pt);
				if (newIndex != -1) {
					e.Handled = true;
					this.SetCaretIndex(newIndex);
					this.isMouseSelecting = true;
					this.mouseStartPoint = pt;
					this.CaptureMouse();
				}
			}
		}

		/// <summary>
		/// Occurs when the left mouse button is released.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonUp(e);

			if (this.isMouseSelecting) {
				this.isMouseSelecting = false;
				// Release the mouse capture
				this.ReleaseMouseCapture();
			}
		}

		/// <summary>
		/// Occurs when the mouse is moved.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);

			if (!this.isMouseSelecting)
				return;

			// Stop the mouse selection if the capture was lost
			if (Mouse.Captured != this) {
				this.isMouseSelecting = false;
				return;
			}

			IInputElement inputElement = this.TextViewLayer;
			if (inputElement == null)
				inputElement = this;

			Point pt = e.GetPosition(inputElement);
			if (Math.Abs(pt.X - this.mouseStartPoint.X) > 5) {
				ITextView textView = this.TextView;
				if (textView != null) {
					int newIndex = textView.GetCaretIndexFromOffset(new Point(0, 0), pt.X);
					if (newIndex != -1) {
						e.Handled = true;
						this.SelectionEndIndex = newIndex;
					}
				}
			}
		}

		/// <summary>
		/// Called whenever the control's template changes.
		/// </summary>
		/// <param name="oldTemplate">Old control template.</param>
		/// <param name="newTemplate">New control template.</param>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
			base.OnTemplateChanged(oldTemplate, newTemplate);
			this.ScrollViewer = null;
			this.TextViewLayer = null;
		}

		/// <summary>
		/// Occurs when a text composition event has reached this class but not yet passed the event.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnTextInput(System.Windows.Input.TextCompositionEventArgs e) {
			base.OnTextInput(e);
			if (!e.Handled) {
				if (this.PasteText(e.Text))
					e.Handled = true;
			}
		}

		/// <summary>
		/// Called when the visual parent of the element has changed.
		/// </summary>
		/// <param name="oldParent">
		/// The old parent element. May be null to indicate that the element does not have a visual parent.
		/// </param>
		protected override void OnVisualParentChanged(DependencyObject oldParent) {
			base.OnVisualParentChanged(oldParent);
			Part parentPart = VisualTreeHelperExtended.GetAncestor(this, typeof(Part)) as Part;
			this.isOutsidePart = ((parentPart == null));

			// Refresh the part group handlers
			if (this.IsLoaded)
				this.AddPartGroupHandlers();
		}

		/// <summary>
		/// Selects all text in the text box.
		/// </summary>
		public void SelectAll() {
			ITextView textView;
			int textViewFirst;
			int textViewLength;
			this.keepAllSelected = true;
			this.isSelectingAll = true;
			try {
				if ((this.currentPartGroup != null) && (this.currentPartGroup.IsSelectable))
					this.currentPartGroup.IsSelected = false;

				textView = this.TextView;
				if (textView != null) {
					textViewFirst = textView.CaretMinimum;
					textViewLength = textView.CaretMaximum - textView.CaretMinimum;
					if ((textViewFirst != this.SelectionFirstIndex) || (textViewLength != this.SelectionLength)) {
						this.SelectionFirstIndex = textView.CaretMinimum;
						this.SelectionLength = textView.CaretMaximum - textView.CaretMinimum;
					}
					else
						this.UpdateIndexesFromIndexSource(IndexSource.Length);
				}
			}
			finally {
				this.isSelectingAll = false;
			}
		}

		/// <summary>
		/// Gets or sets the ending index of the selection within the text box.
		/// </summary>
		public int SelectionEndIndex {
			get { return (int)this.GetValue(SelectionEndIndexProperty); }
			set { this.SetValue(SelectionEndIndexProperty, value); }
		}

		/// <summary>
		/// Gets or sets the first (lower) index of the selection within the text box.
		/// </summary>
		/// <value>The caret index of the first (lower) index of the selection.</value>
		public int SelectionFirstIndex {
			get { return (int)this.GetValue(SelectionFirstIndexProperty); }
			set { this.SetValue(SelectionFirstIndexProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the length of the selection within the text box.
		/// </summary>
		public int SelectionLength {
			get { return (int)this.GetValue(SelectionLengthProperty); }
			set { this.SetValue(SelectionLengthProperty, value); }
		}

		/// <summary>
		/// Gets or sets the starting index of the selection within the text box.
		/// </summary>
		public int SelectionStartIndex {
			get { return (int)this.GetValue(SelectionStartIndexProperty); }
			set { this.SetValue(SelectionStartIndexProperty, value); }
		}

		/// <summary>
		/// Sets the selected text if it can be successfully processed.
		/// </summary>
		/// <param name="text">The new selectable text.</param>
		/// <returns>
		/// <b>true</b> if the text was set; otherwise, <b>false</b>.
		/// </returns>
		protected virtual bool SetSelectedText(string text) {
			return this.ReplaceText(this.SelectionFirstIndex, this.SelectionLength, text);
		}

		/// <summary>
		/// Shows the product's about window.
		/// </summary>
		/// <remarks>
		/// This method does nothing if no license token is available.
		/// </remarks>
		public void ShowAboutWindow() {
			if (this.textBoxToken != null)
				this.textBoxToken.ShowAboutWindow();
		}

		/// <summary>
		/// Gets a provider of the text view for this control.
		/// </summary>
		public ITextView TextView {
			get { return (ITextView)this.GetValue(TextViewProperty); }
			protected set { this.SetValue(TextViewPropertyKey, value); }
		}

		/// <summary>
		/// Gets the text view layer.
		/// </summary>
		/// <value>The text view layer.</value>
		protected TextViewLayer TextViewLayer { get; private set; }

		/// <summary>
		/// Sets the <see cref="CaretIndex"/> and clears the current selection.
		/// </summary>
		/// <param name="caretIndex">The <see cref="CaretIndex"/> to set.</param>
		protected void SetCaretIndex(int caretIndex) {
			if (caretIndex != this.CaretIndex)
				this.CaretIndex = caretIndex;
			else
				this.UpdateIndexesFromIndexSource(IndexSource.Caret);
		}

		#endregion
	}
}
