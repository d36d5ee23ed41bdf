using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Media;

#pragma warning disable 1591

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents a logical grouping of parts.
	/// </summary>
	public class PartGroup : SlottedItemsControl {
		
		// Properties
		public static readonly RoutedEvent IsSelectableChangedEvent;
		public static readonly RoutedEvent IsSelectedChangedEvent;
		private static readonly DependencyPropertyKey IsNullContentAllowedPropertyKey;
		private static readonly DependencyPropertyKey IsSelectedPropertyKey;
		public static readonly DependencyProperty BackgroundEditableProperty;
		public static readonly DependencyProperty BackgroundNonEditableProperty;
		public static readonly DependencyProperty ForegroundEditableProperty;
		public static readonly DependencyProperty ForegroundNonEditableProperty;
		/// <summary>Identifies the <see cref="IsChecked"/> dependency property.</summary>
		public static readonly DependencyProperty IsCheckedProperty;
		/// <summary>Identifies the <see cref="IsDisabledWhenUnchecked"/> dependency property.</summary>
		public static readonly DependencyProperty IsDisabledWhenUncheckedProperty;
		public static readonly DependencyProperty IsFocusMovedOnTerminalMatchesProperty;
		/// <summary>Identifies the <see cref="IsNullContentAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsNullContentAllowedProperty;
		/// <summary>Identifies the <see cref="IsNullContentVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsNullContentVisibleProperty;
		/// <summary>Identifies the <see cref="IsSelectable"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectableProperty;
		/// <summary>Identifies the <see cref="IsSelected"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectedProperty;
		/// <summary>Identifies the <see cref="NullContent"/> dependency property.</summary>
		public static readonly DependencyProperty NullContentProperty;
		/// <summary>Identifies the <see cref="NullContentTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty NullContentTemplateProperty;
		/// <summary>Identifies the <see cref="NullContentTemplateSelector"/> dependency property.</summary>
		public static readonly DependencyProperty NullContentTemplateSelectorProperty;
		/// <summary>Identifies the <see cref="SpinBehavior"/> dependency property.</summary>
		public static readonly DependencyProperty SpinBehaviorProperty;

		private bool isExclusive;

		/// <summary>
		/// Occurs when the <see cref="IsSelectable"/> property is changed.
		/// </summary>
		[Description("Occurs when the IsSelectable property is changed.")]
		public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsSelectableChanged {
			add { AddHandler(IsSelectableChangedEvent, value); }
			remove { RemoveHandler(IsSelectableChangedEvent, value); }
		}

		/// <summary>
		/// Occurs when the <see cref="IsSelected"/> property is changed.
		/// </summary>
		[Description("Occurs when the IsSelected property is changed.")]
		public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsSelectedChanged {
			add { AddHandler(IsSelectedChangedEvent, value); }
			remove { RemoveHandler(IsSelectedChangedEvent, value); }
		}
		
		/// <summary>
		/// Initializes static members of the <see cref="PartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PartGroup() {
			// Register events
			IsSelectableChangedEvent = EventManager.RegisterRoutedEvent("IsSelectableChanged", RoutingStrategy.Direct, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(PartGroup));
			IsSelectedChangedEvent = EventManager.RegisterRoutedEvent("IsSelectedChanged", RoutingStrategy.Direct, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(PartGroup));
			
			// Register Dependency Properties
			IsNullContentAllowedPropertyKey = DependencyProperty.RegisterReadOnly("IsNullContentAllowed", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true));
			IsSelectedPropertyKey = DependencyProperty.RegisterReadOnly("IsSelected", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsSelectedPropertyChanged)));

			BackgroundEditableProperty = Part.BackgroundEditableProperty.AddOwner(typeof(PartGroup));
			BackgroundNonEditableProperty = Part.BackgroundNonEditableProperty.AddOwner(typeof(PartGroup));
			ForegroundEditableProperty = Part.ForegroundEditableProperty.AddOwner(typeof(PartGroup));
			ForegroundNonEditableProperty = Part.ForegroundNonEditableProperty.AddOwner(typeof(PartGroup));
			IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsCheckedPropertyChanged)));
			IsDisabledWhenUncheckedProperty = DependencyProperty.Register("IsDisabledWhenUnchecked", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsDisabledWhenUncheckedPropertyChanged)));
			IsFocusMovedOnTerminalMatchesProperty = Part.IsFocusMovedOnTerminalMatchesProperty.AddOwner(typeof(PartGroup));
			IsNullContentAllowedProperty = IsNullContentAllowedPropertyKey.DependencyProperty;
			IsNullContentVisibleProperty = DependencyProperty.Register("IsNullContentVisible", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true, null, new CoerceValueCallback(OnCoerceIsNullContentVisible)));
			IsSelectableProperty = DependencyProperty.Register("IsSelectable", typeof(bool), typeof(PartGroup), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(OnIsSelectablePropertyChanged)));
			IsSelectedProperty = IsSelectedPropertyKey.DependencyProperty;
			NullContentProperty = DependencyProperty.Register("NullContent", typeof(object), typeof(PartGroup), new FrameworkPropertyMetadata(null));
			NullContentTemplateProperty = DependencyProperty.Register("NullContentTemplate", typeof(DataTemplate), typeof(PartGroup), new FrameworkPropertyMetadata(null));
			NullContentTemplateSelectorProperty = DependencyProperty.Register("NullContentTemplateSelector", typeof(DataTemplateSelector), typeof(PartGroup), new FrameworkPropertyMetadata(null));
			SpinBehaviorProperty = Part.SpinBehaviorProperty.AddOwner(typeof(PartGroup));

			// Initialize styling
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PartGroup), new FrameworkPropertyMetadata(typeof(PartGroup)));
			IsEnabledProperty.OverrideMetadata(typeof(PartGroup), new FrameworkPropertyMetadata(true, null, new CoerceValueCallback(OnIsEnabledPropertyCoerce)));		
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PartGroup"/> class.
		/// </summary>
		public PartGroup() {
			CoerceValue(IsEnabledProperty);
			CoerceValue(IsNullContentVisibleProperty);

			// Input/Command bindings
			InputBindings.Add(new KeyBinding(EditCommands.MoveLeft, Key.Left, ModifierKeys.None));
			CommandBindings.Add(new CommandBinding(EditCommands.MoveLeft, new ExecutedRoutedEventHandler(OnExecutedCommand), new CanExecuteRoutedEventHandler(OnCanExecuteCommand)));

			InputBindings.Add(new KeyBinding(EditCommands.MoveRight, Key.Right, ModifierKeys.None));
			CommandBindings.Add(new CommandBinding(EditCommands.MoveRight, new ExecutedRoutedEventHandler(OnExecutedCommand), new CanExecuteRoutedEventHandler(OnCanExecuteCommand)));

			InputBindings.Add(new KeyBinding(EditCommands.MoveToLineEnd, Key.End, ModifierKeys.None));
			CommandBindings.Add(new CommandBinding(EditCommands.MoveToLineEnd, new ExecutedRoutedEventHandler(OnExecutedCommand), new CanExecuteRoutedEventHandler(OnCanExecuteCommand)));

			InputBindings.Add(new KeyBinding(EditCommands.MoveToLineStart, Key.Home, ModifierKeys.None));
			CommandBindings.Add(new CommandBinding(EditCommands.MoveToLineStart, new ExecutedRoutedEventHandler(OnExecutedCommand), new CanExecuteRoutedEventHandler(OnCanExecuteCommand)));

			InputBindings.Add(new KeyBinding(EditCommands.SelectAll, Key.A, ModifierKeys.Control));
			CommandBindings.Add(new CommandBinding(EditCommands.SelectAll, new ExecutedRoutedEventHandler(OnExecutedCommand), new CanExecuteRoutedEventHandler(OnCanExecuteCommand)));

			#if CODE_ANALYSIS
			#pragma warning disable 168
			#endif
			// Events
			INotifyCollectionChanged notifyCollectionChanged = ConsolidatedItems as INotifyCollectionChanged;
			if (notifyCollectionChanged != null) notifyCollectionChanged.CollectionChanged += delegate(object sender, NotifyCollectionChangedEventArgs e) { ConsolidatedItemsCollectionChanged(); };

			LostFocus += delegate(object sender, RoutedEventArgs e) {
				// If focus is still within us, mark the event as handled to avoid routing back through to ourselves
				if (IsKeyboardFocusWithin) e.Handled = true;	
			};
			#if CODE_ANALYSIS
			#pragma warning restore 168
			#endif
		}

		internal virtual bool Copy() {
			// Do nothing by default
			return false;
		}

		internal virtual bool Cut() {
			// Do nothing by default
			return false;
		}

		internal bool FocusFirstFocusable() {
			UIElement element = VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
			if (element != null) return element.Focus();
			else if (this.ItemsPresenter != null) {
				return this.ItemsPresenter.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
			}

			return false;
		}

		internal bool FocusAtPoint(Point mousePosition) {
			UIElement element = FocusHelper.FindNearestFocusable(this, mousePosition);
			if (element != null) return element.Focus();

			return this.FocusFirstFocusable();
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="PartGroup"/> is exclusive (only has one selectable <see cref="PartGroup"/>).
		/// </summary>
		internal bool IsExclusive {
			get { return isExclusive; }
			private set { isExclusive = value; }
		}
		
		private void ConsolidatedItemsCollectionChanged() {
			// Determine if the PartGroup is exclusive
			IsExclusive = (IsSelectable) ? (1 == ConsolidatedItems.Count) : false;
		}
		
		private static void OnIsCheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null) partGroup.OnIsCheckedChanged((bool)e.OldValue, (bool)e.NewValue);	
		}

		private static void OnIsDisabledWhenUncheckedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null) partGroup.OnIsDisabledWhenUncheckedChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		private static void OnIsSelectablePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null) {
				BooleanPropertyChangedRoutedEventArgs ea = new BooleanPropertyChangedRoutedEventArgs(IsSelectableChangedEvent, (bool)e.OldValue, (bool)e.NewValue);
				ea.Source = partGroup;
				partGroup.RaiseEvent(ea);
				partGroup.ConsolidatedItemsCollectionChanged();
			}
		}

		private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null) {
				BooleanPropertyChangedRoutedEventArgs ea = new BooleanPropertyChangedRoutedEventArgs(IsSelectedChangedEvent, (bool)e.OldValue, (bool)e.NewValue);
				ea.Source = partGroup;
				partGroup.RaiseEvent(ea);
			}
		}

		private static object OnCoerceIsNullContentVisible(DependencyObject d, object value) {
			PartGroup partGroup = d as PartGroup;
			if (partGroup != null) return partGroup.CoerceIsNullContentVisible((bool)value);
			return value;
		}
		
		private static object OnIsEnabledPropertyCoerce(DependencyObject d, object value) {
			PartGroup partGroup = d as PartGroup;
			if ((partGroup != null) && (partGroup.IsDisabledWhenUnchecked) && (!partGroup.IsChecked)) return false;

			// Apply the base coercion
			PropertyMetadata metadata = IsEnabledProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(SlottedItemsControl)));
			if ((metadata != null) && (metadata.CoerceValueCallback != null)) value = metadata.CoerceValueCallback(d, value);

			return (value);
		}
		
		private void OnItemsPresenterIsKeyboardFocusWithinChangedChanged(object sender, DependencyPropertyChangedEventArgs e) {
			CoerceValue(IsNullContentVisibleProperty);
			if (!IsNullContentAllowed) IsNullContentAllowed = true;
		}

		/// <summary>
		/// Gets or sets the editable <see cref="Brush"/>.
		/// </summary>
		public Brush BackgroundEditable {
			get { return (Brush)GetValue(BackgroundEditableProperty); }
			set { SetValue(BackgroundEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the non-editable <see cref="Brush"/>.
		/// </summary>
		public Brush BackgroundNonEditable {
			get { return (Brush)GetValue(BackgroundNonEditableProperty); }
			set { SetValue(BackgroundNonEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the editable <see cref="Brush"/>.
		/// </summary>
		public Brush ForegroundEditable {
			get { return (Brush)GetValue(ForegroundEditableProperty); }
			set { SetValue(ForegroundEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets the non-editable <see cref="Brush"/>.
		/// </summary>
		public Brush ForegroundNonEditable {
			get { return (Brush)GetValue(ForegroundNonEditableProperty); }
			set { SetValue(ForegroundNonEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="PartGroup"/> is disabled when unchecked.
		/// </summary>
		public bool IsDisabledWhenUnchecked {
			get { return (bool)GetValue(IsDisabledWhenUncheckedProperty); }
			set { SetValue(IsDisabledWhenUncheckedProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether focus is moved when a terminal matches completely.
		/// </summary>
		public bool IsFocusMovedOnTerminalMatches {
			get { return (bool)GetValue(IsFocusMovedOnTerminalMatchesProperty); }
			set { SetValue(IsFocusMovedOnTerminalMatchesProperty, value); }
		}

		protected virtual bool CoerceIsNullContentVisible(bool value) {
			return (!value) ? value : (this.ItemsPresenter != null) ? !this.ItemsPresenter.IsKeyboardFocusWithin : value;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="PartGroup"/> is checked.
		/// </summary>
		public bool IsChecked {
			get { return (bool)GetValue(IsCheckedProperty); }
			set { SetValue(IsCheckedProperty, value); }
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="PartGroup"/> allows setting a <strong>null</strong> content value.
		/// </summary>
		public bool IsNullContentAllowed {
			get { return (bool)GetValue(IsNullContentAllowedProperty); }
			private set { SetValue(IsNullContentAllowedPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="PartGroup"/> shows null content when focused.
		/// </summary>
		public bool IsNullContentVisible {
			get { return (bool)GetValue(IsNullContentVisibleProperty); }
			set { SetValue(IsNullContentVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="PartGroup"/> can be selected.
		/// </summary>
		public bool IsSelectable {
			get { return (bool)GetValue(IsSelectableProperty); }
			set { SetValue(IsSelectableProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="PartGroup"/> is selected.
		/// </summary>
		public bool IsSelected {
			get { return (bool)GetValue(IsSelectedProperty); }
			internal set { SetValue(IsSelectedPropertyKey, value); }
		}
		
		#if CODE_ANALYSIS
		#pragma warning disable 168
		#endif
		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate()"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		#if CODE_ANALYSIS
		#pragma warning restore 168
		#endif
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();

			// Events
			if (ItemsPresenter != null) {
				ItemsPresenter.IsKeyboardFocusWithinChanged += OnItemsPresenterIsKeyboardFocusWithinChangedChanged;
				this.CoerceValue(IsNullContentVisibleProperty);
			}
		}
		
		/// <summary>
		/// Performs the actual work of handling a <see cref="CommandBinding.CanExecute"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			if (EditCommands.MoveLeft == e.Command) {
				e.CanExecute = true;
				e.Handled = true;
			}
			else if (EditCommands.MoveRight == e.Command) {
				e.CanExecute = true;
				e.Handled = true;
			}
			else if (EditCommands.SelectAll == e.Command) {
				if (IsSelectable) {
					e.CanExecute = true;
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Performs the actual work of handling a <see cref="CommandBinding.Executed"/> event.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			if (EditCommands.SelectAll == e.Command) {
				if (IsSelectable) {
					IsSelected = true;
					e.Handled = true;
				}
			}
			else if (EditCommands.MoveLeft == e.Command) {
				UIElement element = VisualTreeHelperExtended.GetPreviousFocusable(e.OriginalSource as UIElement, this);
				IFocusableElement focusableElement = element as IFocusableElement;
				if (focusableElement != null)
					focusableElement.FocusFromRight();
				else if (element != null)
					element.Focus();
				e.Handled = true;
			}
			else if (EditCommands.MoveRight == e.Command) {
				UIElement element = VisualTreeHelperExtended.GetNextFocusable(e.OriginalSource as UIElement, this);
				IFocusableElement focusableElement = element as IFocusableElement;
				if (focusableElement != null)
					focusableElement.FocusFromLeft();
				else if (element != null)
					element.Focus();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Raises the <see cref="UIElement.IsKeyboardFocused"/> changed event.
		/// </summary>
		/// <param name="e">Arguments associated with the event.</param>
		protected override void OnIsKeyboardFocusedChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusedChanged(e);

			if ((bool)e.NewValue) {
				// Move focus to first available
				UIElement element = VisualTreeHelperExtended.GetFirstFocusableDescendant(this);
				if (element != null) element.Focus();
				else if (IsNullContentVisible) IsNullContentAllowed = false;
			}
		}

		/// <summary>
		/// Raises the <see cref="UIElement.MouseLeftButtonDown"/> routed event.
		/// </summary>
		/// <param name="e">Arguments associated with the event.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			if (e.Handled) return;

			e.Handled = true;
			if (IsNullContentVisible)
				IsNullContentAllowed = false;
			else 
				FocusAtPoint(e.GetPosition(this));
		}

		/// <summary>
		/// Raises the <see cref="Keyboard.PreviewTextInputEvent"/> attached routed event.
		/// </summary>
		/// <param name="e">Arguments associated with the event.</param>
		protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
			// Do not unselect if exclusive
			if (!IsExclusive) { 
				if (IsSelected) {
					// If text is entered while selected, unselect and move it to the first part
					IsSelected = false;
					FocusFirstFocusable();
				}
			}

			base.OnPreviewTextInput(e);
		}

		protected virtual void OnIsCheckedChanged(bool oldValue, bool newValue) {
			CoerceValue(IsEnabledProperty);
		}
		
		protected virtual void OnIsDisabledWhenUncheckedChanged(bool oldValue, bool newValue) {
			CoerceValue(IsEnabledProperty);
		}
		
		#if CODE_ANALYSIS
		#pragma warning disable 168
		#endif
		/// <summary>
		/// Called when the System.Windows.Controls.Control.Template property changes.
		/// </summary>
		/// <param name="oldTemplate">Old value of the System.Windows.Controls.ItemsControl.Template property.</param>
		/// <param name="newTemplate">New value of the System.Windows.Controls.ItemsControl.Template property.</param>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
			// Events
			if (ItemsPresenter != null) ItemsPresenter.IsKeyboardFocusWithinChanged -= OnItemsPresenterIsKeyboardFocusWithinChangedChanged;

			base.OnTemplateChanged(oldTemplate, newTemplate);
		}
		#if CODE_ANALYSIS
		#pragma warning restore 168
		#endif

		/// <summary>
		/// Gets or sets the content to display when empty.
		/// </summary>
		public object NullContent {
			get { return GetValue(NullContentProperty); } 
			set { SetValue(NullContentProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> used to display the content to display when empty.
		/// </summary>
		public DataTemplate NullContentTemplate {
			get { return (DataTemplate)GetValue(NullContentTemplateProperty); } 
			set { SetValue(NullContentTemplateProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the <see cref="DataTemplateSelector"/>, which provides logic to select a <see cref="DataTemplate"/> to display the content to display when empty.
		/// </summary>
		public DataTemplateSelector NullContentTemplateSelector {
			get { return (DataTemplateSelector)GetValue(NullContentTemplateSelectorProperty); } 
			set { SetValue(NullContentTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="SpinBehavior"/> to use.
		/// </summary>
		public SpinBehavior SpinBehavior {
			get { return (SpinBehavior)GetValue(SpinBehaviorProperty); }
			set { SetValue(SpinBehaviorProperty, value); }
		}
	}
}
#pragma warning restore 1591
