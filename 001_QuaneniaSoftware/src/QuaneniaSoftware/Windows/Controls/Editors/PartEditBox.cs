using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

using QuaneniaSoftware.Products;
using QuaneniaSoftware.Products.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Themes;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Edits a set of parts that can be incremented, decremented, or used to perform various editing operations.
	/// </summary>
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The contained disposable object is disposed on unload.")]
	[TemplatePart(Name="PART_Popup", Type=typeof(Popup))]
	public class PartEditBox : SlottedItemsControl {
		private const string popupPartName = "PART_Popup";
		private QuaneniaLicenseToken licenseToken;
		#region Static Members
		
		private static readonly RoutedUICommand closePopup = new RoutedUICommand(SR.GetString(SRName.UICommandClosePopup), "ClosePopup", typeof(PartEditBox));
		private static readonly RoutedCommand nullifyValue = new RoutedCommand("NullifyValue", typeof(PartEditBox));
		
		// Dependency Properties
		public static readonly DependencyProperty ArePartGroupsDisabledWhenUncheckedProperty = DependencyProperty.Register("ArePartGroupsDisabledWhenUnchecked", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty ArePartGroupsSelectableProperty = DependencyProperty.Register("ArePartGroupsSelectable", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty BackgroundEditableProperty = PartGroup.BackgroundEditableProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty BackgroundNonEditableProperty = PartGroup.BackgroundNonEditableProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty CheckBoxInactiveVisibilityProperty = DependencyProperty.Register("CheckBoxInactiveVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Visible, OnCheckBoxInactiveVisibilityChanged));
		public static readonly DependencyProperty CheckBoxMarginProperty = DependencyProperty.Register("CheckBoxMargin", typeof(Thickness), typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(0)));
		public static readonly DependencyProperty CheckBoxPlacementOrderProperty = DependencyProperty.Register("CheckBoxPlacementOrder", typeof(int), typeof(PartEditBox), new FrameworkPropertyMetadata(0));
		public static readonly DependencyProperty CheckBoxPlacementSlotProperty = DependencyProperty.Register("CheckBoxPlacementSlot", typeof(ItemPlacementSlot), typeof(PartEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Left));
		public static readonly DependencyProperty CheckBoxTemplateProperty = DependencyProperty.Register("CheckBoxTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata((DataTemplate)null));
		public static readonly DependencyProperty CheckBoxVisibilityProperty = DependencyProperty.Register("CheckBoxVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Collapsed, null, CoerceCheckBoxVisibility));
		public static readonly DependencyProperty DropDownButtonInactiveVisibilityProperty = DependencyProperty.Register("DropDownButtonInactiveVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Visible, OnDropDownButtonInactiveVisibilityChanged));
		public static readonly DependencyProperty DropDownButtonMarginProperty = DependencyProperty.Register("DropDownButtonMargin", typeof(Thickness), typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(0)));
		public static readonly DependencyProperty DropDownButtonPlacementOrderProperty = DependencyProperty.Register("DropDownButtonPlacementOrder", typeof(int), typeof(PartEditBox), new FrameworkPropertyMetadata(1));
		public static readonly DependencyProperty DropDownButtonPlacementSlotProperty = DependencyProperty.Register("DropDownButtonPlacementSlot", typeof(ItemPlacementSlot), typeof(PartEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Right));
		public static readonly DependencyProperty DropDownButtonTemplateProperty = DependencyProperty.Register("DropDownButtonTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata((DataTemplate)null));
		public static readonly DependencyProperty DropDownButtonVisibilityProperty = DependencyProperty.Register("DropDownButtonVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Collapsed, null, CoerceDropDownButtonVisibility));
		public static readonly DependencyProperty DropDownContentProperty = DependencyProperty.Register("DropDownContent", typeof(object), typeof(PartEditBox), new FrameworkPropertyMetadata(null, OnDropDownContentChanged));
		public static readonly DependencyProperty DropDownContentTemplateProperty = DependencyProperty.Register("DropDownContentTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata(null, OnDropDownContentTemplateChanged));
		public static readonly DependencyProperty DropDownContentTemplateSelectorProperty = DependencyProperty.Register("DropDownContentTemplateSelector", typeof(DataTemplateSelector), typeof(PartEditBox), new FrameworkPropertyMetadata(null, OnDropDownContentTemplateSelectorChanged));
		public static readonly DependencyProperty DropDownStaysOpenProperty = DependencyProperty.Register("DropDownStaysOpen", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty ForegroundEditableProperty = PartGroup.ForegroundEditableProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty ForegroundNonEditableProperty = PartGroup.ForegroundNonEditableProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty HasDropDownContentProperty;
		private static readonly DependencyPropertyKey HasDropDownContentPropertyKey = DependencyProperty.RegisterReadOnly("HasDropDownContent", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false, null, CoerceHasDropDownContent));
		public static readonly DependencyProperty IsCheckedProperty = PartGroup.IsCheckedProperty.AddOwner(typeof(PartEditBox), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsCheckedChanged)));
		public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(PartEditBox), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(OnIsDropDownOpenChanged)));
		public static readonly DependencyProperty IsFocusMovedOnTerminalMatchesProperty = PartGroup.IsFocusMovedOnTerminalMatchesProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty IsNullContentVisibleProperty = PartGroup.IsNullContentVisibleProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register("MaxDropDownHeight", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(SystemParameters.PrimaryScreenHeight / 3), ValidationHelper.ValidateDoubleIsPositiveOrNaN);
		public static readonly DependencyProperty MaxDropDownWidthProperty = DependencyProperty.Register("MaxDropDownWidth", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(Double.NaN), ValidationHelper.ValidateDoubleIsPositiveOrNaN);
		public static readonly DependencyProperty MinDropDownHeightProperty = DependencyProperty.Register("MinDropDownHeight", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(0.0), ValidationHelper.ValidateDoubleIsPositive);
		public static readonly DependencyProperty MinDropDownWidthProperty = DependencyProperty.Register("MinDropDownWidth", typeof(double), typeof(PartEditBox), new FrameworkPropertyMetadata(Double.NaN), ValidationHelper.ValidateDoubleIsPositiveOrNaN);
		public static readonly DependencyProperty NullContentProperty = PartGroup.NullContentProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty NullContentTemplateProperty = PartGroup.NullContentTemplateProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty NullContentTemplateSelectorProperty = PartGroup.NullContentTemplateSelectorProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty SpinBehaviorProperty = PartGroup.SpinBehaviorProperty.AddOwner(typeof(PartEditBox));
		public static readonly DependencyProperty SpinnerInactiveVisibilityProperty = DependencyProperty.Register("SpinnerInactiveVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Visible, OnSpinnerInactiveVisibilityChanged));
		public static readonly DependencyProperty SpinnerMarginProperty = DependencyProperty.Register("SpinnerMargin", typeof(Thickness), typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(0)));
		public static readonly DependencyProperty SpinnerPlacementOrderProperty = DependencyProperty.Register("SpinnerPlacementOrder", typeof(int), typeof(PartEditBox), new FrameworkPropertyMetadata(0));
		public static readonly DependencyProperty SpinnerPlacementSlotProperty = DependencyProperty.Register("SpinnerPlacementSlot", typeof(ItemPlacementSlot), typeof(PartEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Right));
		public static readonly DependencyProperty SpinnerTemplateProperty = DependencyProperty.Register("SpinnerTemplate", typeof(DataTemplate), typeof(PartEditBox), new FrameworkPropertyMetadata((DataTemplate)null));
		public static readonly DependencyProperty SpinnerVisibilityProperty = DependencyProperty.Register("SpinnerVisibility", typeof(Visibility), typeof(PartEditBox), new FrameworkPropertyMetadata(Visibility.Collapsed, null, CoerceSpinnerVisibility));
		
		// Routed Events
		/// <summary>Identifies the DropDownClosed routed event.</summary>
		public static readonly RoutedEvent DropDownClosedEvent = EventManager.RegisterRoutedEvent("DropDownClosed", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PartEditBox));
		/// <summary>Identifies the DropDownOpened routed event.</summary>
		public static readonly RoutedEvent DropDownOpenedEvent = EventManager.RegisterRoutedEvent("DropDownOpened", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PartEditBox));
		
		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> instance for the ClosePopup command.
		/// </summary>
		public static RoutedUICommand ClosePopup {
			get { return closePopup; }
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> instance for the NullifyValue command.
		/// </summary>
		public static RoutedCommand NullifyValue {
			get { return nullifyValue; }
		}

		#endregion

		#region Instance Members

		/// <summary>Occurs when the IsDropDownOpen property is changed to false.</summary>
		[Description("Occurs when the IsDropDownOpen property is changed to false.")]
		public event RoutedEventHandler DropDownClosed {
			add { AddHandler(DropDownClosedEvent, value); }
			remove { RemoveHandler(DropDownClosedEvent, value); }
		}
		
		/// <summary>Occurs when the IsDropDownOpen property is changed to true.</summary>
		[Description("Occurs when the IsDropDownOpen property is changed to true.")]
		public event RoutedEventHandler DropDownOpened {
			add { AddHandler(DropDownOpenedEvent, value); }
			remove { RemoveHandler(DropDownOpenedEvent, value); }
		}
		
		/// <summary>
		/// Initializes static members of the PartEditBox class.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PartEditBox() {
			HasDropDownContentProperty = HasDropDownContentPropertyKey.DependencyProperty;

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(typeof(PartEditBox)));
			IsTabStopProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(false));

			LeftSlotMarginProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(0, 0, 3, 0)));
			RightSlotMarginProperty.OverrideMetadata(typeof(PartEditBox), new FrameworkPropertyMetadata(new Thickness(3, 0, 0, 0)));

			CommandManager.RegisterClassCommandBinding(typeof(PartEditBox), new CommandBinding(PartEditBox.NullifyValue, OnExecutedNullifyValue, OnCanExecuteNullifyValue));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(PartEditBox.ClosePopup, OnExecutedClosePopup));

			CommandManager.RegisterClassCommandBinding(typeof(PartEditBox), new CommandBinding(Spinner.DecrementValue, OnExecutedDecrementValue, OnCanExecuteDecrementValue));
			CommandManager.RegisterClassCommandBinding(typeof(PartEditBox), new CommandBinding(Spinner.IncrementValue, OnExecutedIncrementValue, OnCanExecuteIncrementValue));

			EventManager.RegisterClassHandler(typeof(PartEditBox), PartEditBox.DropDownClosedEvent, new RoutedEventHandler(OnDropDownClosedThunk));
			EventManager.RegisterClassHandler(typeof(PartEditBox), PartEditBox.DropDownOpenedEvent, new RoutedEventHandler(OnDropDownOpenedThunk));

			EventManager.RegisterClassHandler(typeof(PartEditBox), Mouse.LostMouseCaptureEvent, new MouseEventHandler(PartEditBox_LostMouseCapture));
		}

		/// <summary>
		/// Initializes a new instance of the PartEditBox class.
		/// </summary>
		public PartEditBox() {
			this.LostFocus += new RoutedEventHandler(OnLostFocus);
			this.AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler(OnLoaded));
			this.AddHandler(FrameworkElement.UnloadedEvent, new RoutedEventHandler(OnUnloaded));

			#region Web-specific Code

			// Register the themed resources when hosted in a browser
			if (BrowserInteropHelper.IsBrowserHosted) {
				EditorsAssemblyThemedResourceDictionaryRegistrar registrar = new EditorsAssemblyThemedResourceDictionaryRegistrar();
				registrar.Register();
			}

			#endregion
		}

		/// <summary>
		/// Closes the drop-down if it is open.
		/// </summary>
		private void CloseDropDown() {
			// Close drop-down
			if (IsDropDownOpen) {
				this.ClearValue(IsDropDownOpenProperty);
				if (IsDropDownOpen)
					this.IsDropDownOpen = false;
			}
		}

		/// <summary>
		/// Handles coercion of the CheckBoxVisibility property.
		/// </summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="baseValue">The base value being coerced.</param>
		/// <returns>The new value.</returns>
		private static object CoerceCheckBoxVisibility(DependencyObject d, object baseValue) {
			PartEditBox target = d as PartEditBox;
			if (null != target) {
				Visibility inactiveVisibility = target.CheckBoxInactiveVisibility;
				Visibility visibility = ((Visibility)baseValue);
				return ((visibility != Visibility.Visible) ? visibility : ((target.IsMouseOver || target.IsKeyboardFocusWithin) ? Visibility.Visible : inactiveVisibility));
			}
			return baseValue;
		}

		/// <summary>
		/// Handles coercion of the DropDownButtonVisibility property.
		/// </summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="baseValue">The base value being coerced.</param>
		/// <returns>The new value.</returns>
		private static object CoerceDropDownButtonVisibility(DependencyObject d, object baseValue) {
			PartEditBox target = d as PartEditBox;
			if (null != target) {
				Visibility inactiveVisibility = target.DropDownButtonInactiveVisibility;
				Visibility visibility = ((Visibility)baseValue);
				return ((visibility != Visibility.Visible) ? visibility : ((target.IsMouseOver || target.IsKeyboardFocusWithin) ? Visibility.Visible : inactiveVisibility));
			}
			return baseValue;
		}

		/// <summary>
		/// Handles coercion of the HasDropDownContent property.
		/// </summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="baseValue">The base value being coerced.</param>
		/// <returns>The new value.</returns>
		private static object CoerceHasDropDownContent(DependencyObject d, object baseValue) {
			PartEditBox target = d as PartEditBox;
			if (null != target)
				return ((null != target.DropDownContentTemplate) || (null != target.DropDownContent) || (null != target.DropDownContentTemplateSelector));
			return baseValue;
		}

		/// <summary>
		/// Handles coercion of the SpinnerVisibility property.
		/// </summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="baseValue">The base value being coerced.</param>
		/// <returns>The new value.</returns>
		private static object CoerceSpinnerVisibility(DependencyObject d, object baseValue) {
			PartEditBox target = d as PartEditBox;
			if (null != target) {
				Visibility inactiveVisibility = target.SpinnerInactiveVisibility;
				Visibility visibility = ((Visibility)baseValue);
				return ((visibility != Visibility.Visible) ? visibility : ((target.IsMouseOver || target.IsKeyboardFocusWithin) ? Visibility.Visible : inactiveVisibility));
			}
			return baseValue;
		}

		/// <summary>
		/// Invoked when the CheckBoxInactiveVisibility property changes.
		/// </summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnCheckBoxInactiveVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartEditBox target = d as PartEditBox;
			if (null != target)
				target.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Handles the ClosePopup executed event.
		/// </summary>
		/// <param name="target">The event sender instance.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs "/> instance containing the event data.</param>
		private static void OnExecutedClosePopup(object target, ExecutedRoutedEventArgs e) {
			Popup popup = VisualTreeHelperExtended.GetAncestorPopup(target as DependencyObject);
			if (null != popup)
				popup.IsOpen = false;
		}

		/// <summary>
		/// Invoked when the DropDownButtonInactiveVisibility property changes.
		/// </summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnDropDownButtonInactiveVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartEditBox target = d as PartEditBox;
			if (null != target)
				target.UpdateDefaultItemsVisibility();
		}

		/// <summary>Handles when the DropDownContent property changes.</summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnDropDownContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// HasDropDownContent is coerced when DropDownContent changes
			PartEditBox target = d as PartEditBox;
			if (null != target)
				target.CoerceValue(PartEditBox.HasDropDownContentProperty);
		}

		/// <summary>Handles when the DropDownContentTemplate property changes.</summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnDropDownContentTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// HasDropDownContent is coerced when DropDownContentTemplate changes
			PartEditBox target = d as PartEditBox;
			if (null != target)
				target.CoerceValue(PartEditBox.HasDropDownContentProperty);
		}

		/// <summary>Handles when the DropDownContentTemplateSelector property changes.</summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnDropDownContentTemplateSelectorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// HasDropDownContent is coerced when DropDownContentTemplateSelector changes
			PartEditBox target = d as PartEditBox;
			if (null != target)
				target.CoerceValue(PartEditBox.HasDropDownContentProperty);
		}

		/// <summary>
		/// Handles the PartEditBox.DropDownClosedThunk routed event.
		/// </summary>
		/// <param name="sender">The event sender instance.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private static void OnDropDownClosedThunk(object sender, RoutedEventArgs e) {
			((PartEditBox)sender).OnDropDownClosed(e);
		}

		/// <summary>
		/// Handles the PartEditBox.DropDownOpenedThunk routed event.
		/// </summary>
		/// <param name="sender">The event sender instance.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private static void OnDropDownOpenedThunk(object sender, RoutedEventArgs e) {
			((PartEditBox)sender).OnDropDownOpened(e);
		}

		/// <summary>
		/// Handles the DecrementValue executed event.
		/// </summary>
		/// <param name="target">The event sender instance.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs "/> instance containing the event data.</param>
		private static void OnExecutedDecrementValue(object target, ExecutedRoutedEventArgs e) {
			PartEditBox targetControl = target as PartEditBox;
			if (null != targetControl) targetControl.OnExecutedDecrementValue(e);
		}

		/// <summary>
		/// Handles the IncrementValue executed event.
		/// </summary>
		/// <param name="target">The event sender instance.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs "/> instance containing the event data.</param>
		private static void OnExecutedIncrementValue(object target, ExecutedRoutedEventArgs e) {
			PartEditBox targetControl = target as PartEditBox;
			if (null != targetControl) targetControl.OnExecutedIncrementValue(e);
		}

		/// <summary>
		/// Handles the NullifyValue executed event.
		/// </summary>
		/// <param name="target">The event sender instance.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs "/> instance containing the event data.</param>
		private static void OnExecutedNullifyValue(object target, ExecutedRoutedEventArgs e) {
			PartEditBox targetControl = target as PartEditBox;
			if (null != targetControl) targetControl.OnExecutedNullifyValue(e);
		}

		/// <summary>
		/// Handles the IsCheckedChanged property changed event.
		/// </summary>
		/// <param name="d">The event sender instance.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnIsCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartEditBox targetControl = d as PartEditBox;
			if (null != targetControl) targetControl.OnIsCheckedChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		/// <summary>
		/// Handles the IsDropDownOpen property changed event.
		/// </summary>
		/// <param name="d">The event sender instance.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartEditBox target = d as PartEditBox;
			if (null != target) {
				bool isOpen = (bool)e.NewValue;

				// Open drop-down
				if (isOpen) {
					// Raise the public event
					target.RaiseEvent(new RoutedEventArgs(PartEditBox.DropDownOpenedEvent, target));

					// Force capture
					Mouse.Capture(target, CaptureMode.SubTree);
				}

				// Close drop-down
				else {
					// Raise the public event
					target.RaiseEvent(new RoutedEventArgs(PartEditBox.DropDownClosedEvent, target));

					// Release capture
					if (target.IsMouseCaptured)
						Mouse.Capture(null);
				}

				// Notify automation
				PartEditBoxAutomationPeer targetAutomationPeer = UIElementAutomationPeer.FromElement(target) as PartEditBoxAutomationPeer;
				if (null != targetAutomationPeer)
					targetAutomationPeer.RaiseIsDropDownOpenChanged((bool)e.OldValue, (bool)e.NewValue);
			}
		}

		/// <summary>
		/// Handles the Loaded routed event.
		/// </summary>
		/// <param name="sender">The event sender instance.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnLoaded(object sender, RoutedEventArgs e) {
			licenseToken = new EditorsLicenseToken(this);
		}

		/// <summary>
		/// Handles the LostFocus routed event.
		/// </summary>
		/// <param name="sender">The event sender instance.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnLostFocus(object sender, RoutedEventArgs e) {
			if (this.IsKeyboardFocusWithin)
				e.Handled = true;
		}

		/// <summary>
		/// Handles the LostMouseCapture routed event.
		/// </summary>
		/// <param name="sender">The event sender instance.</param>
		/// <param name="e">A <see cref="MouseEventArgs"/> instance containing the event data.</param>
		private static void PartEditBox_LostMouseCapture(object sender, MouseEventArgs e) {
			PartEditBox part = (PartEditBox)sender;

			// Ignore if the mouse is still captured by the control
			if (Mouse.Captured == part)
				return;

			if (e.OriginalSource == part) {
				// Close when capture moved outside of the control
				if ((Mouse.Captured == null) || !PartEditBox_IsMouseCaptureWithin(part, Mouse.Captured as DependencyObject))
					part.CloseDropDown();
			}
			else if (PartEditBox_IsMouseCaptureWithin(part, e.OriginalSource as DependencyObject)) {
				// Take capture back when an element within the control released it
				if (part.IsDropDownOpen && (Mouse.Captured == null)) {
					Mouse.Capture(part, CaptureMode.SubTree);
					e.Handled = true;
				}
			}
			else
				part.CloseDropDown();
		}

		/// <summary>
		/// Handles the Unloaded routed event.
		/// </summary>
		/// <param name="sender">The event sender instance.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnUnloaded(object sender, RoutedEventArgs e) {
			// Unload the license token if it is still loaded
			if (null != licenseToken) {
				licenseToken.Dispose();
				licenseToken = null;
			}
		}

		/// <summary>
		/// Determines whether the specified value is the element or lies within it, following popups to their owners.
		/// </summary>
		/// <param name="element">The element instance.</param>
		/// <param name="value">The value for which the mouse is tested.</param>
		/// <returns><c>true</c> if the mouse capture is within the element; otherwise <c>false</c>.</returns>
		private static bool PartEditBox_IsMouseCaptureWithin(DependencyObject element, DependencyObject value) {
			while (value != null) {
				if ((object)value == (object)element)
					return true;

				// Walk up any content element parents
				FrameworkContentElement content = value as FrameworkContentElement;
				while (null != content) {
					value = content.Parent;
					content = value as FrameworkContentElement;
				}

				if (value is Visual) {
					DependencyObject parent = VisualTreeHelper.GetParent(value);
					if (null == parent) {
						// Special check for popup
						Popup popup = LogicalTreeHelper.GetParent(value) as Popup;
						if (null != popup) {
							parent = popup.Parent;
							if (null == parent)
								parent = popup.PlacementTarget;
						}
					}
					value = parent;
				}
			}

			return false;
		}

		/// <summary>
		/// Handles execution of the NullifyValue command.
		/// </summary>
		/// <param name="target">The event sender instance.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs "/> instance containing the event data.</param>
		private static void OnCanExecuteNullifyValue(object target, CanExecuteRoutedEventArgs e) {
			PartEditBox targetControl = target as PartEditBox;
			if (null != targetControl) targetControl.OnCanExecuteNullifyValue(e);
		}

		/// <summary>
		/// Handles execution of the DecrementValue command.
		/// </summary>
		/// <param name="target">The event sender instance.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs "/> instance containing the event data.</param>
		private static void OnCanExecuteDecrementValue(object target, CanExecuteRoutedEventArgs e) {
			PartEditBox targetControl = target as PartEditBox;
			if (null != targetControl) targetControl.OnCanExecuteDecrementValue(e);
		}

		/// <summary>
		/// Handles execution of the IncrementValue command.
		/// </summary>
		/// <param name="target">The event sender instance.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs "/> instance containing the event data.</param>
		private static void OnCanExecuteIncrementValue(object target, CanExecuteRoutedEventArgs e) {
			PartEditBox targetControl = target as PartEditBox;
			if (null != targetControl) targetControl.OnCanExecuteIncrementValue(e);
		}

		/// <summary>
		/// Invoked when the SpinnerInactiveVisibility property changes.
		/// </summary>
		/// <param name="d">The dependency object on which the property exists.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnSpinnerInactiveVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			PartEditBox target = d as PartEditBox;
			if (null != target)
				target.UpdateDefaultItemsVisibility();
		}

		#region Properties

		/// <summary>
		/// Gets or sets the value of the ArePartGroupsDisabledWhenUnchecked property.
		/// </summary>
		public bool ArePartGroupsDisabledWhenUnchecked {
			get { return (bool)this.GetValue(ArePartGroupsDisabledWhenUncheckedProperty); }
			set { this.SetValue(ArePartGroupsDisabledWhenUncheckedProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the ArePartGroupsSelectable property.
		/// </summary>
		public bool ArePartGroupsSelectable {
			get { return (bool)this.GetValue(ArePartGroupsSelectableProperty); }
			set { this.SetValue(ArePartGroupsSelectableProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the BackgroundEditable property.
		/// </summary>
		public Brush BackgroundEditable {
			get { return (Brush)this.GetValue(BackgroundEditableProperty); }
			set { this.SetValue(BackgroundEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the BackgroundNonEditable property.
		/// </summary>
		public Brush BackgroundNonEditable {
			get { return (Brush)this.GetValue(BackgroundNonEditableProperty); }
			set { this.SetValue(BackgroundNonEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the CheckBoxInactiveVisibility property.
		/// </summary>
		public Visibility CheckBoxInactiveVisibility {
			get { return (Visibility)this.GetValue(CheckBoxInactiveVisibilityProperty); }
			set { this.SetValue(CheckBoxInactiveVisibilityProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the CheckBoxMargin property.
		/// </summary>
		public Thickness CheckBoxMargin {
			get { return (Thickness)this.GetValue(CheckBoxMarginProperty); }
			set { this.SetValue(CheckBoxMarginProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the CheckBoxPlacementOrder property.
		/// </summary>
		public int CheckBoxPlacementOrder {
			get { return (int)this.GetValue(CheckBoxPlacementOrderProperty); }
			set { this.SetValue(CheckBoxPlacementOrderProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the CheckBoxPlacementSlot property.
		/// </summary>
		public ItemPlacementSlot CheckBoxPlacementSlot {
			get { return (ItemPlacementSlot)this.GetValue(CheckBoxPlacementSlotProperty); }
			set { this.SetValue(CheckBoxPlacementSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value of the CheckBoxTemplate property.
		/// </summary>
		public DataTemplate CheckBoxTemplate {
			get { return (DataTemplate)this.GetValue(CheckBoxTemplateProperty); }
			set { this.SetValue(CheckBoxTemplateProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the CheckBoxVisibility property.
		/// </summary>
		public Visibility CheckBoxVisibility {
			get { return (Visibility)this.GetValue(CheckBoxVisibilityProperty); }
			set { this.SetValue(CheckBoxVisibilityProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownButtonInactiveVisibility property.
		/// </summary>
		public Visibility DropDownButtonInactiveVisibility {
			get { return (Visibility)this.GetValue(DropDownButtonInactiveVisibilityProperty); }
			set { this.SetValue(DropDownButtonInactiveVisibilityProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownButtonMargin property.
		/// </summary>
		public Thickness DropDownButtonMargin {
			get { return (Thickness)this.GetValue(DropDownButtonMarginProperty); }
			set { this.SetValue(DropDownButtonMarginProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownButtonPlacementOrder property.
		/// </summary>
		public int DropDownButtonPlacementOrder {
			get { return (int)this.GetValue(DropDownButtonPlacementOrderProperty); }
			set { this.SetValue(DropDownButtonPlacementOrderProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownButtonPlacementSlot property.
		/// </summary>
		public ItemPlacementSlot DropDownButtonPlacementSlot {
			get { return (ItemPlacementSlot)this.GetValue(DropDownButtonPlacementSlotProperty); }
			set { this.SetValue(DropDownButtonPlacementSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value of the DropDownButtonTemplate property.
		/// </summary>
		public DataTemplate DropDownButtonTemplate {
			get { return (DataTemplate)this.GetValue(DropDownButtonTemplateProperty); }
			set { this.SetValue(DropDownButtonTemplateProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownButtonVisibility property.
		/// </summary>
		public Visibility DropDownButtonVisibility {
			get { return (Visibility)this.GetValue(DropDownButtonVisibilityProperty); }
			set { this.SetValue(DropDownButtonVisibilityProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownContent property.
		/// </summary>
		public object DropDownContent {
			get { return this.GetValue(DropDownContentProperty); }
			set { this.SetValue(DropDownContentProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownContentTemplate property.
		/// </summary>
		public DataTemplate DropDownContentTemplate {
			get { return (DataTemplate)this.GetValue(DropDownContentTemplateProperty); }
			set { this.SetValue(DropDownContentTemplateProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownContentTemplateSelector property.
		/// </summary>
		public DataTemplateSelector DropDownContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(DropDownContentTemplateSelectorProperty); }
			set { this.SetValue(DropDownContentTemplateSelectorProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the DropDownStaysOpen property.
		/// </summary>
		public bool DropDownStaysOpen {
			get { return (bool)this.GetValue(DropDownStaysOpenProperty); }
			set { this.SetValue(DropDownStaysOpenProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the ForegroundEditable property.
		/// </summary>
		public Brush ForegroundEditable {
			get { return (Brush)this.GetValue(ForegroundEditableProperty); }
			set { this.SetValue(ForegroundEditableProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the ForegroundNonEditable property.
		/// </summary>
		public Brush ForegroundNonEditable {
			get { return (Brush)this.GetValue(ForegroundNonEditableProperty); }
			set { this.SetValue(ForegroundNonEditableProperty, value); }
		}

		/// <summary>
		/// Generates the default items for the control.
		/// </summary>
		/// <param name="defaultItems">The collection to which the default items are added.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			ContentPresenter presenter;

			#region DropDownButton Presenter

			presenter = new ContentPresenter();
			presenter.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding("DropDownButtonTemplate") { Source = this });
			presenter.SetBinding(ContentPresenter.MarginProperty, new Binding("DropDownButtonMargin") { Source = this });
			presenter.SetBinding(ContentPresenter.VisibilityProperty, new Binding("DropDownButtonVisibility") { Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new Binding("DropDownButtonPlacementSlot") { Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new Binding("DropDownButtonPlacementOrder") { Source = this });
			defaultItems.Add(presenter);

			#endregion

			#region Spinner Presenter

			presenter = new ContentPresenter();
			presenter.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding("SpinnerTemplate") { Source = this });
			presenter.SetBinding(ContentPresenter.MarginProperty, new Binding("SpinnerMargin") { Source = this });
			presenter.SetBinding(ContentPresenter.VisibilityProperty, new Binding("SpinnerVisibility") { Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new Binding("SpinnerPlacementSlot") { Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new Binding("SpinnerPlacementOrder") { Source = this });
			defaultItems.Add(presenter);

			#endregion

			#region CheckBox Presenter

			presenter = new ContentPresenter();
			presenter.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding("CheckBoxTemplate") { Source = this });
			presenter.SetBinding(ContentPresenter.MarginProperty, new Binding("CheckBoxMargin") { Source = this });
			presenter.SetBinding(ContentPresenter.VisibilityProperty, new Binding("CheckBoxVisibility") { Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new Binding("CheckBoxPlacementSlot") { Source = this });
			presenter.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new Binding("CheckBoxPlacementOrder") { Source = this });
			defaultItems.Add(presenter);

			#endregion

			UpdateDefaultItemsVisibility();
		}
		
		/// <summary>
		/// Returns an <see cref="ISpinnable"/> that perfoms the spin operation.
		/// </summary>
		/// <returns>An <see cref="ISpinnable"/> that perfoms the spin operation.</returns>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Spinnable")]
		protected virtual ISpinnable GetSpinnable() {
			ISpinnable spinnable = GetSpinnableFromFocused();
			if (null == spinnable)
				spinnable = GetSpinnableFromPartGroups();
			return spinnable;
		}

		/// <summary>
		/// Gets a value indicating whether there is drop-down content.
		/// </summary>
		public bool HasDropDownContent {
			get { return (bool)this.GetValue(HasDropDownContentProperty); }
			protected set { this.SetValue(HasDropDownContentPropertyKey, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the part group represents a checked state.
		/// </summary>
		public bool IsChecked {
			get { return (bool)this.GetValue(IsCheckedProperty); }
			set { this.SetValue(IsCheckedProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the drop-down content is visible or will be visible.
		/// </summary>
		public bool IsDropDownOpen {
			get { return (bool)this.GetValue(IsDropDownOpenProperty); }
			set { this.SetValue(IsDropDownOpenProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether focus will move when editing reaches a terminal match index.
		/// </summary>
		public bool IsFocusMovedOnTerminalMatches {
			get { return (bool)this.GetValue(IsFocusMovedOnTerminalMatchesProperty); }
			set { this.SetValue(IsFocusMovedOnTerminalMatchesProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the null content is visible.
		/// </summary>
		public bool IsNullContentVisible {
			get { return (bool)this.GetValue(IsNullContentVisibleProperty); }
			set { this.SetValue(IsNullContentVisibleProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the maximum height of the drop-down.
		/// </summary>
		public double MaxDropDownHeight {
			get { return (double)this.GetValue(MaxDropDownHeightProperty); }
			set { this.SetValue(MaxDropDownHeightProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the maximum width of the drop-down.
		/// </summary>
		public double MaxDropDownWidth {
			get { return (double)this.GetValue(MaxDropDownWidthProperty); }
			set { this.SetValue(MaxDropDownWidthProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum height of the drop-down.
		/// </summary>
		public double MinDropDownHeight {
			get { return (double)this.GetValue(MinDropDownHeightProperty); }
			set { this.SetValue(MinDropDownHeightProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the minimum width of the drop-down.
		/// </summary>
		public double MinDropDownWidth {
			get { return (double)this.GetValue(MinDropDownWidthProperty); }
			set { this.SetValue(MinDropDownWidthProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the NullContent property.
		/// </summary>
		public object NullContent {
			get { return this.GetValue(NullContentProperty); }
			set { this.SetValue(NullContentProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the NullContentTemplate property.
		/// </summary>
		public DataTemplate NullContentTemplate {
			get { return (DataTemplate)this.GetValue(NullContentTemplateProperty); }
			set { this.SetValue(NullContentTemplateProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the NullContentTemplateSelector property.
		/// </summary>
		public DataTemplateSelector NullContentTemplateSelector {
			get { return (DataTemplateSelector)this.GetValue(NullContentTemplateSelectorProperty); }
			set { this.SetValue(NullContentTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			this.Popup = this.GetTemplateChild(PartEditBox.popupPartName) as Popup;
		}

		/// <summary>
		/// Handles execution of the NullifyValue command.
		/// </summary>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs "/> instance containing the event data.</param>
		protected virtual void OnCanExecuteNullifyValue(CanExecuteRoutedEventArgs e) {
		}
		
		/// <summary>
		/// Handles execution of the DecrementValue command.
		/// </summary>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs "/> instance containing the event data.</param>
		protected virtual void OnCanExecuteDecrementValue(CanExecuteRoutedEventArgs e) {
			ISpinnable spinnable = GetSpinnable();
			if (null != spinnable) {
				e.CanExecute = spinnable.CanDecrement;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Handles execution of the IncrementValue command.
		/// </summary>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs "/> instance containing the event data.</param>
		protected virtual void OnCanExecuteIncrementValue(CanExecuteRoutedEventArgs e) {
			ISpinnable spinnable = GetSpinnable();
			if (null != spinnable) {
				e.CanExecute = spinnable.CanIncrement;
				e.Handled = true;
			}
		}

		/// <summary>
		/// When overridden in a derived class, returns class-specific <see cref="AutomationPeer"/> subclass to return from <see cref="UIElement.OnCreateAutomationPeer"/>.
		/// </summary>
		/// <returns>The class-specific subclass of <see cref="AutomationPeer"/>.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new PartEditBoxAutomationPeer(this);
		}

		/// <summary>
		/// Raises the <see cref="PartEditBox.DropDownClosed"/> event.
		/// </summary>
		/// <param name="e">A <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnDropDownClosed(RoutedEventArgs e) { }
		/// <summary>
		/// Raises the <see cref="PartEditBox.DropDownOpened"/> event.
		/// </summary>
		/// <param name="e">A <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnDropDownOpened(RoutedEventArgs e) { }

		/// <summary>
		/// Handles execution of the DecrementValue command.
		/// </summary>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs "/> instance containing the event data.</param>
		protected virtual void OnExecutedDecrementValue(ExecutedRoutedEventArgs e) {
			ISpinnable spinnable = GetSpinnable();
			if (null != spinnable) {
				spinnable.Decrement();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Handles execution of the IncrementValue command.
		/// </summary>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs "/> instance containing the event data.</param>
		protected virtual void OnExecutedIncrementValue(ExecutedRoutedEventArgs e) {
			ISpinnable spinnable = GetSpinnable();
			if (null != spinnable) {
				spinnable.Increment();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Handles execution of the NullifyValue command.
		/// </summary>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs "/> instance containing the event data.</param>
		protected virtual void OnExecutedNullifyValue(ExecutedRoutedEventArgs e) {
		}
		
		/// <summary>
		/// Raises the IsCheckedChanged event.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnIsCheckedChanged(bool oldValue, bool newValue) { }
		
		/// <summary>
		/// Called before the IsKeyboardFocusWithinChanged event occurs.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			// Close drop-down
			if (IsDropDownOpen && !this.IsKeyboardFocusWithin) {
				if ((null == Popup) || !Popup.IsKeyboardFocusWithin)
					CloseDropDown();
			}
			
			UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Called before the KeyDown event occurs.
		/// </summary>
		/// <param name="e">A <see cref="KeyEventArgs"/> instance containing the event data.</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			if (e.Handled)
				return;

			Key key = e.Key;
			Key systemKey = (key == Key.System) ? e.SystemKey : key;

			switch (systemKey) {
				case Key.Escape:
					// Close drop-down
					if (IsDropDownOpen) {
						CloseDropDown();
						e.Handled = true;
					}
					break;
				case Key.F4:
					if ((DropDownButtonVisibility == Visibility.Visible) && ((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) == ModifierKeys.None)) {
						this.IsDropDownOpen = true;
						e.Handled = true;
					}
					break;
				case Key.Down:
				case Key.Up:
					if ((DropDownButtonVisibility == Visibility.Visible) && ((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)) {
						this.IsDropDownOpen = true;
						e.Handled = true;
					}
					break;
			}
		}

		/// <summary>
		/// Called before the MouseEnter event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> instance containing the event data.</param>
		protected override void OnMouseEnter(MouseEventArgs e) {
			base.OnMouseEnter(e);
			UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Called before the MouseLeave event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> instance containing the event data.</param>
		protected override void OnMouseLeave(MouseEventArgs e) {
			base.OnMouseLeave(e);
			UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Called before the MouseLeftButtonDown event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);

			if (e.Handled)
				return;

			Point position = e.GetPosition(this);
			if (new Rect(0, 0, this.ActualWidth, this.ActualHeight).Contains(position)) {
				e.Handled = true;

				UIElement element = FocusHelper.FindNearestFocusable(this, position);
				if (null != element) {
					if (!element.IsKeyboardFocusWithin)
						element.Focus();
				}
				else
					this.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
			}
		}

		/// <summary>
		/// Called before the PreviewMouseDown event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
		protected override void OnPreviewMouseDown(MouseButtonEventArgs e) {
			base.OnPreviewMouseDown(e);

			// We only care about this event if the mouse is captured by us
			if (Mouse.Captured != this)
				return;

			// Ignore if not directly on the PartEditBox
			if (e.OriginalSource != this)
				return;

			// Close drop-down on mouse button down
			if (IsDropDownOpen) {
				e.Handled = true;
				CloseDropDown();
			}
		}

		/// <summary>
		/// Called when the Template property changes.
		/// </summary>
		/// <param name="oldTemplate">The old value of the <see cref="P:System.Windows.FrameworkElement.TemplateProperty"/> property. </param>
		/// <param name="newTemplate">The new value of the <see cref="P:System.Windows.FrameworkElement.TemplateProperty"/> property. </param>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
			base.OnTemplateChanged(oldTemplate, newTemplate);
			this.Popup = null;
		}
		
		/// <summary>
		/// Gets the default popup control.
		/// </summary>
		protected Popup Popup { get; private set; }

		/// <summary>
		/// Displays the About window for this control.
		/// </summary>
		public void ShowAboutWindow() {
			if (null != licenseToken)
				licenseToken.ShowAboutWindow();
		}
		
		/// <summary>
		/// Gets or sets the value of the SpinBehavior property.
		/// </summary>
		public SpinBehavior SpinBehavior {
			get { return (SpinBehavior)this.GetValue(SpinBehaviorProperty); }
			set { this.SetValue(SpinBehaviorProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the SpinnerInactiveVisibility property.
		/// </summary>
		public Visibility SpinnerInactiveVisibility {
			get { return (Visibility)this.GetValue(SpinnerInactiveVisibilityProperty); }
			set { this.SetValue(SpinnerInactiveVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value of the SpinnerMargin property.
		/// </summary>
		public Thickness SpinnerMargin {
			get { return (Thickness)this.GetValue(SpinnerMarginProperty); }
			set { this.SetValue(SpinnerMarginProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the SpinnerPlacementOrder property.
		/// </summary>
		public int SpinnerPlacementOrder {
			get { return (int)this.GetValue(SpinnerPlacementOrderProperty); }
			set { this.SetValue(SpinnerPlacementOrderProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the value of the SpinnerPlacementSlot property.
		/// </summary>
		public ItemPlacementSlot SpinnerPlacementSlot {
			get { return (ItemPlacementSlot)this.GetValue(SpinnerPlacementSlotProperty); }
			set { this.SetValue(SpinnerPlacementSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value of the SpinnerTemplate property.
		/// </summary>
		public DataTemplate SpinnerTemplate {
			get { return (DataTemplate)this.GetValue(SpinnerTemplateProperty); }
			set { this.SetValue(SpinnerTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value of the SpinnerVisibility property.
		/// </summary>
		public Visibility SpinnerVisibility {
			get { return (Visibility)this.GetValue(SpinnerVisibilityProperty); }
			set { this.SetValue(SpinnerVisibilityProperty, value); }
		}
		
		/// <summary>
		/// Updates the visibility of default items.
		/// </summary>
		protected virtual void UpdateDefaultItemsVisibility() {
			this.CoerceValue(PartEditBox.CheckBoxVisibilityProperty);
			this.CoerceValue(PartEditBox.DropDownButtonVisibilityProperty);
			this.CoerceValue(PartEditBox.SpinnerVisibilityProperty);
		}

		/// <summary>
		/// Gets an available <see cref="ISpinnable"/> if the focused element has one.
		/// </summary>
		/// <returns>An available <see cref="ISpinnable"/> instance, if found; otherwise, <c>null</c>.</returns>
		private ISpinnable GetSpinnableFromFocused() {
			if (!this.IsKeyboardFocusWithin)
				return null;

			DependencyObject element = Keyboard.FocusedElement as DependencyObject;
			if ((null != element) && this.IsAncestorOf(element))
				return VisualTreeHelperExtended.GetCurrentOrAncestor(element, typeof(ISpinnable)) as ISpinnable;

			return null;
		}

		/// <summary>
		/// Gets the first available <see cref="ISpinnable"/> among the items of the part groups.
		/// </summary>
		/// <returns>An available <see cref="ISpinnable"/> instance, if found; otherwise, <c>null</c>.</returns>
		private ISpinnable GetSpinnableFromPartGroups() {
			if (ConsolidatedItems != null) {
				foreach (object item in ConsolidatedItems) {
					PartGroup partGroup = item as PartGroup;
					if (null != partGroup) {
						foreach (object part in partGroup.ConsolidatedItems) {
							ISpinnable spinnable = part as ISpinnable;
							if (null != spinnable)
								return spinnable;
						}
					}
				}
			}
			return null;
		}

		#endregion

		#endregion
	}
}
