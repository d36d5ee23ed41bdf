#define CODE_ANALYSIS

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using QuaneniaSoftware.Windows.Controls.Editors;
    using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
    using QuaneniaSoftware.Windows.Media;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Input;
    using System.Windows.Threading;

    /// <summary>
    /// The base class for items that appear in a <see cref="CenturyView"/>, <see cref="DecadeView"/>, or <see cref="YearView"/>.
    /// </summary>
    public abstract class ViewItemBase : ViewContentControlBase
    {
        // Fields
        private static readonly DependencyPropertyKey ContainsTodayPropertyKey;
        private static readonly DependencyPropertyKey IsPressedPropertyKey;
        private static readonly DependencyPropertyKey IsSelectedPropertyKey;
        public static readonly DependencyProperty ContainsTodayProperty;
        public static readonly DependencyProperty IsOverflowItemProperty;
        public static readonly DependencyProperty IsPressedProperty;
        public static readonly DependencyProperty IsSelectedProperty;
        private bool _isSpaceKeyDown;

        /// <summary>
        /// Initializes the <see cref="ViewItemBase"/> type.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static ViewItemBase()
        {
            ContainsTodayPropertyKey = DependencyProperty.RegisterReadOnly("ContainsToday", typeof(bool), typeof(ViewItemBase), new FrameworkPropertyMetadata(false, null, new CoerceValueCallback(ViewItemBase.CoerceContainsTodayValue)));
            IsPressedPropertyKey = DependencyProperty.RegisterReadOnly("IsPressed", typeof(bool), typeof(ViewItemBase), new FrameworkPropertyMetadata(false));
            IsSelectedPropertyKey = DependencyProperty.RegisterReadOnly("IsSelected", typeof(bool), typeof(ViewItemBase), new FrameworkPropertyMetadata(false, null, new CoerceValueCallback(ViewItemBase.CoerceIsSelectedValue)));
            ContainsTodayProperty = ContainsTodayPropertyKey.DependencyProperty;
            IsOverflowItemProperty = DependencyProperty.Register("IsOverflowItem", typeof(bool), typeof(ViewItemBase), new FrameworkPropertyMetadata(false));
            IsPressedProperty = IsPressedPropertyKey.DependencyProperty;
            IsSelectedProperty = IsSelectedPropertyKey.DependencyProperty;
            MonthCalendar.StateProviderProperty.OverrideMetadata(typeof(ViewItemBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(ViewItemBase.OnStateProviderChanged)), MonthCalendar.StateProviderPropertyKey);
            KeyboardNavigation.AcceptsReturnProperty.OverrideMetadata(typeof(ViewItemBase), new FrameworkPropertyMetadata(true));
            UIElement.IsEnabledProperty.OverrideMetadata(typeof(ViewItemBase), new FrameworkPropertyMetadata(true, null, new CoerceValueCallback(ViewItemBase.CoerceIsEnabledValue)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewItemBase"/> class.
        /// </summary>
        protected ViewItemBase()
        {
            base.IsVisibleChanged += new DependencyPropertyChangedEventHandler(this.OnIsVisibleChanged);
        }

        /// <summary>
        /// Notifies the parent <see cref="MonthCalendar"/> that the pressed state of this item changed.
        /// </summary>
        /// <param name="isPressed">Indicates whether the item is pressed.</param>
        internal void NotifyCalendarPressedChanged(bool isPressed)
        {
            MonthCalendar calendar = this.MonthCalendar;
            if (calendar != null)
                calendar.SetViewItemSelected(this, isPressed);
        }

        /// <summary>
        /// Ensures the value of the <see cref="ViewItemBase.ContainsToday"/> property is up-to-date.
        /// </summary>
        /// <param name="value">The coerced property value.</param>
        /// <returns>The coerced property value.</returns>
        private static object CoerceContainsTodayValue(DependencyObject d, object value)
        {
            ViewItemBase item = d as ViewItemBase;
            if (item != null)
                return item.CoerceContainsToday((bool) value);
            return value;
        }

        /// <summary>
        /// Ensures the value of the <see cref="UIElement.IsEnabled"/> property is up-to-date.
        /// </summary>
        /// <param name="value">The coerced property value.</param>
        /// <returns>The coerced property value.</returns>
        private static object CoerceIsEnabledValue(DependencyObject d, object value)
        {
            PropertyMetadata parentMetadata = UIElement.IsEnabledProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(ViewContentControlBase)));
            ViewItemBase item = d as ViewItemBase;
            if (item != null)
                value = item.CoerceIsEnabled((bool) value);
            if (parentMetadata != null)
            {
                CoerceValueCallback coerceValueCallback = parentMetadata.CoerceValueCallback;
                if (coerceValueCallback != null)
                    value = coerceValueCallback(d, value);
            }
            return value;
        }

        /// <summary>
        /// Ensures the value of the <see cref="ViewItemBase.IsSelected"/> property is up-to-date.
        /// </summary>
        /// <param name="value">The coerced property value.</param>
        /// <returns>The coerced property value.</returns>
        private static object CoerceIsSelectedValue(DependencyObject d, object value)
        {
            ViewItemBase item = d as ViewItemBase;
            if (item != null)
                return item.CoerceIsSelected((bool) value);
            return value;
        }

        /// <summary>
        /// Gets a value indicatinghether the space key is currently down.
        /// </summary>
        private bool IsSpaceKeyDown
        {
            get => _isSpaceKeyDown;
            set => _isSpaceKeyDown = value;
        }

        /// <summary>
        /// Returns the parent <see cref="MonthCalendar"/> control hosting this item.
        /// </summary>
        /// <value>The parent <see cref="MonthCalendar"/> control.</value>
        internal MonthCalendar MonthCalendar => VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar;

        /// <summary>
        /// Called when the <see cref="UIElement.IsVisibleChanged"/> event occurs.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains event data.</param>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification="Base class method is private")]
        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.AcquireFocus();
        }

        /// <summary>
        /// Called when the <see cref="MonthCalendar.StateProvider"/> property changes.
        /// </summary>
        /// <param name="d"><see cref="DependencyObject"/></param>
        /// <param name="e"><see cref="DependencyPropertyChangedEventArgs"/></param>
        private static void OnStateProviderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ViewItemBase item = d as ViewItemBase;
            if (item != null)
                item.UpdateState();
        }

        /// <summary>
        /// Notifies the parent <see cref="MonthCalendar"/> that this item was activated.
        /// </summary>
        internal void NotifyItemActivated()
        {
            MonthCalendar calendar = this.MonthCalendar;
            if (calendar != null)
                calendar.HandleViewItemClick(this);
        }

        /// <summary>
        /// Notifies the parent <see cref="MonthCalendar"/> that this item was deactivated.
        /// </summary>
        internal void NotifyItemDeactivated()
        {
            MonthCalendar calendar = this.MonthCalendar;
            if (calendar != null)
                calendar.DeselectViewItem(this);
        }

        /// <summary>
        /// Toggles the pressed state of the item based on the specified value.
        /// </summary>
        /// <param name="isPressed">Indicates whether the item should be pressed.</param>
        private void TogglePressedState(bool isPressed)
        {
            if (isPressed)
            {
                this.CaptureMouse();
                this.IsPressed = true;
            }
            else
            {
                if (this.IsMouseCaptured)
                    this.ReleaseMouseCapture();
                base.ClearValue(IsPressedPropertyKey);
            }
        }

        /// <summary>
        /// Gets the current <see cref="CalendarViewMode"/> of the parent <see cref="MonthCalendar"/> instance.
        /// </summary>
        /// <value>The current <see cref="CalendarViewMode"/> of the parent <see cref="MonthCalendar"/> instance.</value>
        protected CalendarViewMode ActiveViewMode => (CalendarViewMode) this.GetValue(MonthCalendar.ActiveViewModeProperty);

        /// <summary>
        /// Gets the default <see cref="CalendarViewMode"/> for this item.
        /// </summary>
        /// <value>The default <see cref="CalendarViewMode"/> for this item.</value>
        protected abstract CalendarViewMode DefaultViewMode { get; }

        /// <summary>
        /// Attempts to acquire input focus by using the <see cref="Dispatcher.BeginInvoke(DispatcherPriority,Delegate,object)"/> method to wait for a near-complete rendering pass.
        /// </summary>
        protected virtual void AcquireFocus()
        {
            base.Dispatcher.BeginInvoke(DispatcherPriority.Send, new DispatcherOperationCallback(this.AcquireFocusHelper), null);
        }

        /// <summary>
        /// Coerces the value of the <see cref="ContainsToday"/> property.
        /// </summary>
        /// <param name="value">The coerced property value.</param>
        /// <returns>The coerced property value.</returns>
        protected virtual bool CoerceContainsToday(bool value)
        {
            ICalendarStateProvider stateProvider = this.StateProvider;
            if (stateProvider != null)
                return stateProvider.GetContainsToday(this);
            return false;
        }

        /// <summary>
        /// Coerces the value of the <see cref="UIElement.IsEnabled"/> property.
        /// </summary>
        /// <param name="value">The coerced property value.</param>
        /// <returns>The coerced property value.</returns>
        protected virtual bool CoerceIsEnabled(bool value)
        {
            ICalendarStateProvider stateProvider = this.StateProvider;
            if (stateProvider != null)
                return stateProvider.GetIsEnabled(this);
            return false;
        }

        /// <summary>
        /// Coerces the value of the <see cref="IsSelected"/> property.
        /// </summary>
        /// <param name="value">The coerced property value.</param>
        /// <returns>The coerced property value.</returns>
        protected virtual bool CoerceIsSelected(bool value)
        {
            ICalendarStateProvider stateProvider = this.StateProvider;
            if (stateProvider != null)
                return stateProvider.GetIsSelected(this);
            return false;
        }

        /// <summary>
        /// Gets a value indicating whether the item contains today's date.
        /// </summary>
        /// <value>A boolean indicating whether the item contains today's date.</value>
        public bool ContainsToday
        {
            get => (bool) this.GetValue(ContainsTodayProperty);
            protected set => this.SetValue(ContainsTodayPropertyKey, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item is a part of the overflow area.
        /// </summary>
        /// <value>
        /// <c>true</c> if the item is in the overflow area; otherwise, <c>false</c>.
        /// </value>
        public bool IsOverflowItem
        {
            get => (bool) this.GetValue(IsOverflowItemProperty);
            set => this.SetValue(IsOverflowItemProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicatinghether the element is in its pressed state.
        /// </summary>
        /// <value>
        /// A value indicatinghether the element is in its pressed state..
        /// </value>
        public bool IsPressed
        {
            get => (bool) this.GetValue(IsPressedProperty);
            private set => this.SetValue(IsPressedPropertyKey, value);
        }

        /// <summary>
        /// Gets or sets a value indicatinghether the item is in its selected state.
        /// </summary>
        /// <value>
        /// A value indicatinghether the item is in its selected state.
        /// </value>
        public bool IsSelected
        {
            get => (bool) this.GetValue(IsSelectedProperty);
            protected set => this.SetValue(IsSelectedPropertyKey, value);
        }

        /// <summary>
        /// Returns class-specific <see cref="AutomationPeer"/> subclass to associate with the <see cref="ViewItemBase"/>.
        /// </summary>
        /// <returns>The class-specific subclass of <see cref="ViewItemBase"/>.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new ViewItemBaseAutomationPeer(this);
        }

        /// <summary>
        /// Called when the <see cref="ViewBase.Date"/> property is changed.
        /// </summary>
        /// <param name="oldValue">The old <see cref="ViewBase.Date"/> property value.</param>
        /// <param name="newValue">The new <see cref="ViewBase.Date"/> property value.</param>
        protected override void OnDateChanged(DateTime oldValue, DateTime newValue)
        {
            base.OnDateChanged(oldValue, newValue);
            this.UpdateState();
        }

        /// <summary>
        /// Called before the <see cref="UIElement.KeyDown"/> event occurs.
        /// </summary>
        /// <param name="e">A <see cref="KeyEventArgs"/> instance containing event data.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Space)
            {
                if (((Keyboard.Modifiers & (ModifierKeys.Alt | ModifierKeys.Control)) != ModifierKeys.Alt) && !this.IsMouseCaptured && (this == e.OriginalSource))
                {
                    this.IsSpaceKeyDown = true;
                    this.TogglePressedState(true);
                    this.NotifyItemActivated();
                    e.Handled = true;
                }
            }
            else if ((e.Key == Key.Return) && ((bool) this.GetValue(KeyboardNavigation.AcceptsReturnProperty)))
            {
                if (this == e.OriginalSource)
                {
                    this.IsSpaceKeyDown = false;
                    this.TogglePressedState(false);
                    this.NotifyItemActivated();
                    e.Handled = true;
                }
            }
            else if (this.IsSpaceKeyDown)
            {
                this.IsSpaceKeyDown = false;
                this.TogglePressedState(false);
            }
        }

        /// <summary>
        /// Raises the <see cref="UIElement.LostMouseCapture"/> routed event by using the event data that is provided.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains event data.</param>
        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            this.TogglePressedState(false);
            base.OnLostMouseCapture(e);
        }

        /// <summary>
        /// Called before the <see cref="UIElement.MouseLeftButtonDown"/> event occurs.
        /// </summary>
        /// <param name="e">A <see cref="MouseButtonEventArgs"/> instance containing event data.</param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            this.TogglePressedState(true);
            this.NotifyItemActivated();
            base.OnMouseLeftButtonDown(e);
        }

        /// <summary>
        /// Called before the <see cref="UIElement.MouseLeftButtonUp"/> event occurs.
        /// </summary>
        /// <param name="e">A <see cref="MouseButtonEventArgs"/> instance containing event data.</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            this.TogglePressedState(false);
            base.OnMouseLeftButtonUp(e);
        }

        /// <summary>
        /// Gets the <see cref="ICalendarStateProvider"/> for this item.
        /// </summary>
        /// <value>The <see cref="ICalendarStateProvider"/> for this item.</value>
        protected ICalendarStateProvider StateProvider => (ICalendarStateProvider) this.GetValue(MonthCalendar.StateProviderProperty);

        /// <summary>
        /// Updates the current state of the item.
        /// </summary>
        protected virtual void UpdateState()
        {
            this.CoerceValue(ContainsTodayProperty);
            this.CoerceValue(UIElement.IsEnabledProperty);
            this.CoerceValue(IsSelectedProperty);
            this.AcquireFocus();
        }

        private object AcquireFocusHelper(object arg)
        {
            if ((this.IsVisible && this.IsTabStop) && ((this.DefaultViewMode == this.ActiveViewMode) && (this.StateProvider != null)))
            {
                if (this.StateProvider.GetIsActive(this))
                    this.Focus();
            }
            return null;
        }
    }
}
