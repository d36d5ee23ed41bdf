using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using QuaneniaSoftware.Products;
using QuaneniaSoftware.Products.Editors;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;
using QuaneniaSoftware.Windows.Controls.Editors.Themes;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Media.Animation;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Provides a month calendar that allows a single date or range of dates to be selected.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[StyleTypedProperty(Property="DayItemStyle", StyleTargetType=typeof(DayItem))]
	[StyleTypedProperty(Property="DayOfWeekItemStyle", StyleTargetType=typeof(DayOfWeekItem))]
	[StyleTypedProperty(Property="DecadeItemStyle", StyleTargetType=typeof(DecadeItem))]
	[StyleTypedProperty(Property="MonthItemStyle", StyleTargetType=typeof(MonthItem))]
	[StyleTypedProperty(Property="WeekNumberItemStyle", StyleTargetType=typeof(WeekNumberItem))]
	[StyleTypedProperty(Property="YearItemStyle", StyleTargetType=typeof(YearItem))]
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The contained disposable object is disposed on unload.")]
	public class MonthCalendar : Control {

		// Attached Properties

		// ICalendarStateProvider attached properties
		internal static readonly DependencyPropertyKey StateProviderPropertyKey = DependencyProperty.RegisterAttachedReadOnly("StateProvider", typeof(ICalendarStateProvider), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		
		// Active view attached properties
		public static readonly DependencyProperty ActiveDateProperty					= DependencyProperty.RegisterAttached("ActiveDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTime.Today, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(ActiveDateProperty_PropertyChanged), new CoerceValueCallback(ActiveDateProperty_Coerce)));
		public static readonly DependencyProperty ActiveViewModeProperty				= DependencyProperty.RegisterAttached("ActiveViewMode", typeof(CalendarViewMode), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarViewMode.Month, FrameworkPropertyMetadataOptions.Inherits, null, new CoerceValueCallback(ActiveViewModeProperty_Coerce)));
		
		// Transition animation attached properties
		/// <summary>Identifies the attached <see cref="P:AreTransitionAnimationsEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty AreTransitionAnimationsEnabledProperty = DependencyProperty.RegisterAttached("AreTransitionAnimationsEnabled", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

		// DayItem, WeekNumberItem attached properties
		public static readonly DependencyProperty CalendarWeekRuleProperty				= DependencyProperty.RegisterAttached("CalendarWeekRule", typeof(CalendarWeekRule?), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty DayItemStyleProperty					= DependencyProperty.RegisterAttached("DayItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty DayItemStyleSelectorProperty			= DependencyProperty.RegisterAttached("DayItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty FirstDayOfWeekProperty				= DependencyProperty.RegisterAttached("FirstDayOfWeek", typeof(DayOfWeek?), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty IsDayOfWeekHeaderVisibleProperty		= DependencyProperty.RegisterAttached("IsDayOfWeekHeaderVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty IsDayOfWeekSelectionEnabledProperty	= DependencyProperty.RegisterAttached("IsDayOfWeekSelectionEnabled", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits, null, new CoerceValueCallback(IsDayOfWeekSelectionEnabledProperty_Coerce)));		
		public static readonly DependencyProperty IsTodayHighlightedProperty			= DependencyProperty.RegisterAttached("IsTodayHighlighted", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty IsWeekNumberColumnVisibleProperty		= DependencyProperty.RegisterAttached("IsWeekNumberColumnVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty IsWeekNumberSelectionEnabledProperty	= DependencyProperty.RegisterAttached("IsWeekNumberSelectionEnabled", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits, null, new CoerceValueCallback(IsWeekNumberSelectionEnabledProperty_Coerce)));		

		// DayOfWeekItem attached properties
		public static readonly DependencyProperty DayOfWeekFormatProperty				= DependencyProperty.RegisterAttached("DayOfWeekFormat", typeof(CalendarDayOfWeekFormat), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarDayOfWeekFormat.Shortest, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty DayOfWeekItemStyleProperty			= DependencyProperty.RegisterAttached("DayOfWeekItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty DayOfWeekItemStyleSelectorProperty	= DependencyProperty.RegisterAttached("DayOfWeekItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		// DecadeItem attached properties
		public static readonly DependencyProperty DecadeItemStyleProperty					= DependencyProperty.RegisterAttached("DecadeItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty DecadeItemStyleSelectorProperty			= DependencyProperty.RegisterAttached("DecadeItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		// MonthItem attached properties
		public static readonly DependencyProperty MonthItemStyleProperty					= DependencyProperty.RegisterAttached("MonthItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty MonthItemStyleSelectorProperty			= DependencyProperty.RegisterAttached("MonthItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		
		// WeekNumberItem attached properties
		public static readonly DependencyProperty WeekNumberItemStyleProperty					= DependencyProperty.RegisterAttached("WeekNumberItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty WeekNumberItemStyleSelectorProperty			= DependencyProperty.RegisterAttached("WeekNumberItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		// YearItem attached properties
		public static readonly DependencyProperty YearItemStyleProperty					= DependencyProperty.RegisterAttached("YearItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
		public static readonly DependencyProperty YearItemStyleSelectorProperty			= DependencyProperty.RegisterAttached("YearItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		// Normal Properties
		public static readonly DependencyProperty ClearButtonContentProperty				= DependencyProperty.Register("ClearButtonContent", typeof(object), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ClearButtonContentTemplateProperty		= DependencyProperty.Register("ClearButtonContentTemplate", typeof(DataTemplate), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty DisabledDaysOfWeekProperty				= DependencyProperty.Register("DisabledDaysOfWeek", typeof(DaysOfWeek), typeof(MonthCalendar), new FrameworkPropertyMetadata(DaysOfWeek.None, new PropertyChangedCallback(DisabledDaysOfWeekProperty_PropertyChanged)));
		/// <summary>Identifies the <see cref="P:IsClearButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsClearButtonVisibleProperty				= DependencyProperty.Register("IsClearButtonVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false));
		/// <summary>Identifies the <see cref="P:IsTodayButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsTodayButtonVisibleProperty				= DependencyProperty.Register("IsTodayButtonVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true));
		public static readonly DependencyProperty MaxDateProperty							= DependencyProperty.Register("MaxDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTimeHelper.DefaultMaxDateTime, new PropertyChangedCallback(MaxDateProperty_PropertyChanged), new CoerceValueCallback(MaxDateProperty_Coerce)));
			/// <summary>Identifies the <see cref="P:MaxSelectionCount"/> dependency property.</summary>
		public static readonly DependencyProperty MaxSelectionCountProperty					= DependencyProperty.Register("MaxSelectionCount", typeof(int), typeof(MonthCalendar), new FrameworkPropertyMetadata(-1), new ValidateValueCallback(MaxSelectionCountProperty_Validate));
		public static readonly DependencyProperty MaxViewModeProperty						= DependencyProperty.Register("MaxViewMode", typeof(CalendarViewMode), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarViewMode.Century, new PropertyChangedCallback(MaxViewModeProperty_PropertyChanged)));
		public static readonly DependencyProperty MinDateProperty							= DependencyProperty.Register("MinDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTimeHelper.DefaultMinDateTime, new PropertyChangedCallback(MinDateProperty_PropertyChanged), new CoerceValueCallback(MinDateProperty_Coerce)));
		public static readonly DependencyProperty SelectedDateProperty						= DependencyProperty.Register("SelectedDate", typeof(DateTime?), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(SelectedDateProperty_PropertyChanged), new CoerceValueCallback(SelectedDateProperty_Coerce)));
		public static readonly DependencyProperty SelectionModeProperty						= DependencyProperty.Register("SelectionMode", typeof(CalendarSelectionMode), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarSelectionMode.Single, new PropertyChangedCallback(SelectionModeProperty_PropertyChanged)));
		public static readonly DependencyProperty StateProviderProperty						= StateProviderPropertyKey.DependencyProperty;
		public static readonly DependencyProperty ViewResetModeProperty						= DependencyProperty.Register("ViewResetMode", typeof(CalendarViewResetMode), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarViewResetMode.None));

		/// <summary>
		/// Identifies the <see cref="SelectionChanged"/> event.
		/// </summary>
		public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble, typeof(EventHandler<SelectionChangedRoutedEventArgs>), typeof(MonthCalendar));
		
		/// <summary>
		/// Identifies the <see cref="SelectionChanging"/> event.
		/// </summary>
		public static readonly RoutedEvent SelectionChangingEvent = EventManager.RegisterRoutedEvent("SelectionChanging", RoutingStrategy.Bubble, typeof(EventHandler<SelectionChangingRoutedEventArgs>), typeof(MonthCalendar));

		private QuaneniaSoftware.Products.QuaneniaLicenseToken	licenseToken;
		private bool											isSynchronizingSelection	= false;
		private bool											isDirty						= false;
		private DateTime?										lastSelectedDate			= null;
		private CalendarSelectionAction							lastSelectionAction			= CalendarSelectionAction.Unknown;
		private DateRangeCollection								disabledDates				= new DateRangeCollection();
		private DateRangeCollection								selectedDates				= new DateRangeCollection();
		private int												suspendStateChangeCount		= 0;

		/// <summary>Occurs when the <see cref="P:SelectedDates"/> collection is changed.</summary>
		[Description("Occurs when the SelectedDates collection is changed.")]
		public event EventHandler<SelectionChangedRoutedEventArgs> SelectionChanged {
			add { AddHandler(MonthCalendar.SelectionChangedEvent, value); }
			remove { RemoveHandler(MonthCalendar.SelectionChangedEvent, value); }
		}
		
		/// <summary>Occurs when the <see cref="P:SelectedDates"/> collection is changing.</summary>
		[Description("Occurs when the SelectedDates collection is changing.")]
		public event EventHandler<SelectionChangingRoutedEventArgs> SelectionChanging {
			add { AddHandler(MonthCalendar.SelectionChangingEvent, value); }
			remove { RemoveHandler(MonthCalendar.SelectionChangingEvent, value); }
		}
		
		/// <summary>
		/// Initializes static members of the <see cref="MonthCalendar"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		static MonthCalendar() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(typeof(MonthCalendar)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(true));
			Control.IsTabStopProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(false));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendar"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public MonthCalendar() {
			// Subscribe to the collections
			this.disabledDates.CollectionChanged += new NotifyCollectionChangedEventHandler(DisabledDates_CollectionChanged);
			this.selectedDates.InternalCollectionChanged += new EventHandler<DateRangeCollectionChangedEventArgs>(SelectedDates_InternalCollectionChanged);
			this.selectedDates.InternalCollectionChanging += new EventHandler<DateRangeCollectionChangingEventArgs>(SelectedDates_InternalCollectionChanging);

			// Set the SelectedDates collection filter
			this.selectedDates.FilterDateRangesCallback = new DateRangeCollection.FilterDateRangesHandler(this.OnSelectedDates_FilterAvailableDateRanges);

			// Ensure the proper coersions are perform on DependencyProperties
			this.CoerceValue(IsDayOfWeekSelectionEnabledProperty);
			this.CoerceValue(IsWeekNumberSelectionEnabledProperty);

			// Load commands and input bindings
			this.ResetCommandBindings();
			this.ResetInputBindings();

			// Update the state
			this.UpdateState();

			this.AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler(this.MonthCalendar_Loaded));
			this.AddHandler(FrameworkElement.UnloadedEvent, new RoutedEventHandler(this.MonthCalendar_Unloaded));
			// If in browser, load the themes dictionary.
			if ((BrowserInteropHelper.IsBrowserHosted)) {
				// Register a Themes ResourceDictionary resolver if in the browser
				new EditorsAssemblyThemedResourceDictionaryRegistrar().Register();
			}
		}

		/// <summary>Selects the date of a day item.</summary>
		/// <param name="item">A <see cref="DayItem"/>.</param>
		/// <param name="clearSelection">If <see langword="true"/>, the existing selection is cleared first; otherwise the selection is extended.</param>
		private void AnimateDayItemSelect(DayItem item, bool clearSelection) {
			// If the item is null, ignore...
			if (item == null) return;

			selectedDates.BeginUpdate();

			try {
				// Clear the existing collection if requested
				if (clearSelection) {
					this.SelectedDates.Clear();
				}

				// Add the item to the collection
				this.SelectedDates.Add(item.Date);
			}
			finally {
				selectedDates.EndUpdate();
			}
		}

		/// <summary>Selects the dates of a day of week item.</summary>
		/// <param name="item">A <see cref="DayOfWeekItem"/>.</param>
		/// <param name="clearSelection">If <see langword="true"/>, the existing selection is cleared first; otherwise the selection is extended.</param>
		private void AnimateDayOfWeekItemSelect(DayOfWeekItem item, bool clearSelection) {
			// If the item is null, ignore...
			if (item == null) return;

			selectedDates.BeginUpdate();

			try {
				// Clear the existing collection if requested
				if (clearSelection) {
					this.SelectedDates.Clear();
				}

				// Add the item to the collection
				IDateRangeCollection ranges = DateRangeCollection.FromMonthAndDayOfWeek(item.Date, item.DayOfWeek);
				SelectedDates.AddRange(ranges);
			}
			finally {
				selectedDates.EndUpdate();
			}
		}

		/// <summary>Selects the dates of a decade item.</summary>
		/// <param name="item">A <see cref="DecadeItem"/>.</param>
		/// <param name="clearSelection">If <see langword="true"/>, the existing selection is cleared first; otherwise the selection is extended.</param>
		private void AnimateDecadeItemSelect(DecadeItem item, bool clearSelection) {
			// If the item is null, ignore...
			if (item == null) return;

			selectedDates.BeginUpdate();

			try {
				// Clear the existing collection if requested
				if (clearSelection) {
					this.SelectedDates.Clear();
				}

				// Add the item to the collection
				this.SelectedDates.Add(DateRange.FromDecade(item.Date));
			}
			finally {
				selectedDates.EndUpdate();
			}
		}

		/// <summary>Selects the dates of a month item.</summary>
		/// <param name="item">A <see cref="MonthItem"/>.</param>
		/// <param name="clearSelection">If <see langword="true"/>, the existing selection is cleared first; otherwise the selection is extended.</param>
		private void AnimateMonthItemSelect(MonthItem item, bool clearSelection) {
			// If the item is null, ignore...
			if (item == null) return;

			selectedDates.BeginUpdate();

			try {
				// Clear the existing collection if requested
				if (clearSelection) {
					this.SelectedDates.Clear();
				}

				// Add the item to the collection
				this.SelectedDates.Add(DateRange.FromMonth(item.Date));
			}
			finally {
				selectedDates.EndUpdate();
			}
		}

		/// <summary>Selects the dates of a week number item.</summary>
		/// <param name="item">A <see cref="WeekNumberItem"/>.</param>
		/// <param name="clearSelection">If <see langword="true"/>, the existing selection is cleared first; otherwise the selection is extended.</param>
		private void AnimateWeekNumberItemSelect(WeekNumberItem item, bool clearSelection) {
			// If the item is null, ignore...
			if (item == null) return;

			selectedDates.BeginUpdate();

			try {
				// Clear the existing collection if requested
				if (clearSelection) {
					this.SelectedDates.Clear();
				}

				// Add the item to the collection
				IDateRangeCollection ranges = DateRangeCollection.FromMonthAndWeek(item.Date, item.Week, ResolveCalendarWeekRule(this.CalendarWeekRule), ResolveCalendarWeekRule(this.FirstDayOfWeek));
				SelectedDates.AddRange(ranges);
			}
			finally {
				selectedDates.EndUpdate();
			}
		}

		/// <summary>Selects the dates of a year item.</summary>
		/// <param name="item">A <see cref="YearItem"/>.</param>
		/// <param name="clearSelection">If <see langword="true"/>, the existing selection is cleared first; otherwise the selection is extended.</param>
		private void AnimateYearItemSelect(YearItem item, bool clearSelection) {
			// If the item is null, ignore...
			if (item == null) return;

			selectedDates.BeginUpdate();

			try {
				// Clear the existing collection if requested
				if (clearSelection) {
					this.SelectedDates.Clear();
				}

				// Add the item to the collection
				this.SelectedDates.Add(DateRange.FromYear(item.Date));
			}
			finally {
				selectedDates.EndUpdate();
			}
		}

		/// <summary>Selects the dates of the <see cref="ViewItemBase"/>.</summary>
		/// <param name="item">A <see cref="ViewItemBase"/>.</param>
		/// <param name="clearSelection">If <see langword="true"/>, the existing selection is cleared first; otherwise the selection is extended.</param>
		internal void SetViewItemSelected(ViewItemBase item, bool clearSelection) {
			// Press day...
			if (item as DayItem != null)
				this.AnimateDayItemSelect(item as DayItem, clearSelection);

			// Press day of week...
			else if (item as DayOfWeekItem != null)
				this.AnimateDayOfWeekItemSelect(item as DayOfWeekItem, clearSelection);

			// Press decade...
			else if (item as DecadeItem != null)
				this.AnimateDecadeItemSelect(item as DecadeItem, clearSelection);

			// Press month...
			else if (item as MonthItem != null)
				this.AnimateMonthItemSelect(item as MonthItem, clearSelection);

			// Press week number...
			else if (item as WeekNumberItem != null)
				this.AnimateWeekNumberItemSelect(item as WeekNumberItem, clearSelection);

			// Press year...
			else if (item as YearItem != null)
				this.AnimateYearItemSelect(item as YearItem, clearSelection);
		}

		/// <summary>Re-applies the filter of the <see cref="P:MonthCalendar.SelectedDates"/> collection.</summary>
		private void ApplySelectedDatesFilter() {
			this.selectedDates.ApplyFilter();
		}

		/// <summary>Called when the <see cref="P:MonthCalendar.ActiveDateProperty"/> property changes.</summary>
		/// <param name="value">The new value for the property.</param>
		/// <returns>The new value for the property; this value could be different than the value that was passed in as the parameter.</returns>
		private static object ActiveDateProperty_Coerce(DependencyObject sender, object value) {
			MonthCalendar calendar = sender as MonthCalendar;
			DateTime coerced = ((DateTime)value).Date;

			if (calendar != null) {
				if (coerced < calendar.MinDate)
					coerced = calendar.MinDate;
				else if (coerced > calendar.MaxDate)
					coerced = calendar.MaxDate;
			}

			return coerced;
		}
		
		// Attached properties
		private static void ActiveDateProperty_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = sender as MonthCalendar;
			if (calendar != null) calendar.UpdateState();
		}

		/// <summary>Called when the <see cref="P:MonthCalendar.ActiveViewModeProperty"/> property changes.</summary>
		/// <param name="value">The new value for the property.</param>
		/// <returns>The new value for the property; this value could be different than the value that was passed in as the parameter.</returns>
		private static object ActiveViewModeProperty_Coerce(DependencyObject sender, object value) {
			MonthCalendar calendar = sender as MonthCalendar;
			if ((calendar != null) && ((CalendarViewMode)value > calendar.MaxViewMode)) return calendar.MaxViewMode;
			return value;
		}

		private bool IsSynchronizingSelection {
			get { return this.isSynchronizingSelection; }
			set { this.isSynchronizingSelection = value; }
		}

		private void DisabledDates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.ApplySelectedDatesFilter();
			this.UpdateState();
		}
		
		// DateRangeCollection events
		private void SelectedDates_InternalCollectionChanged(object sender, DateRangeCollectionChangedEventArgs e) {
			if (!IsSynchronizingSelection) {
				IsSynchronizingSelection = true;
				try {
					// Synchronize SelectedDate
					if (this.SelectedDates.Count == 0)
						this.SelectedDate = null;
					else
						this.SelectedDate = new DateTime?(this.SelectedDates[0].FirstDate);
				}
				finally {
					IsSynchronizingSelection = false;
				}
			}

			this.UpdateState();

			// Raise the SelectionChanged event
			SelectionChangedRoutedEventArgs e2 = new SelectionChangedRoutedEventArgs(MonthCalendar.SelectionChangedEvent, e.OldDateRanges, e.NewDateRanges, lastSelectionAction);
			lastSelectionAction = CalendarSelectionAction.Unknown;
			this.OnSelectionChanged(e2);

			// Notify the automation peer
			MonthCalendarAutomationPeer peer = UIElementAutomationPeer.FromElement(this) as MonthCalendarAutomationPeer;
			if (peer != null) peer.InvalidatePeer();
		}

		private void SelectedDates_InternalCollectionChanging(object sender, DateRangeCollectionChangingEventArgs e) {
			SelectionChangingRoutedEventArgs e2 = new SelectionChangingRoutedEventArgs(MonthCalendar.SelectionChangingEvent, e.OldDateRanges, e.NewDateRanges, this.lastSelectionAction);
			this.OnSelectionChanging(e2);

			if (e2.Cancel) {
				e.Cancel = true;
				this.lastSelectionAction = CalendarSelectionAction.Unknown;

				return;
			}
		}

		/// <summary>Called when the <see cref="P:MonthCalendar.IsDayOfWeekSelectionEnabledProperty"/> property changes.</summary>
		/// <param name="value">The new value for the property.</param>
		/// <returns>The new value for the property; this value could be different than the value that was passed in as the parameter.</returns>
		private static object IsDayOfWeekSelectionEnabledProperty_Coerce(DependencyObject sender, object value) {
			MonthCalendar calendar = sender as MonthCalendar;
			if ((calendar != null) && ((calendar.SelectionMode == CalendarSelectionMode.None) || (calendar.SelectionMode == CalendarSelectionMode.Range))) return false;
			return value;
		}

		/// <summary>Called when the <see cref="P:MonthCalendar.IsWeekNumberSelectionEnabledProperty"/> property changes.</summary>
		/// <param name="value">The new value for the property.</param>
		/// <returns>The new value for the property; this value could be different than the value that was passed in as the parameter.</returns>
		private static object IsWeekNumberSelectionEnabledProperty_Coerce(DependencyObject sender, object value) {
			MonthCalendar calendar = sender as MonthCalendar;
			if ((calendar != null) && (calendar.SelectionMode == CalendarSelectionMode.None)) return false;
			return value;
		}

		/// <summary>Called when the <see cref="P:MonthCalendar.MaxDateProperty"/> property changes.</summary>
		/// <param name="value">The new value for the property.</param>
		/// <returns>The new value for the property; this value could be different than the value that was passed in as the parameter.</returns>
		private static object MaxDateProperty_Coerce(DependencyObject sender, object value) {
			MonthCalendar calendar = sender as MonthCalendar;
			DateTime coerced = ((DateTime)value).Date;

			if ((calendar != null) && (coerced < calendar.MinDate))
				coerced = calendar.MinDate;

			return coerced;
		}

		/// <summary>Validates a value for the <see cref="P:MonthCalendar.MaxSelectionCountProperty"/> property.</summary>
		/// <param name="value">The value to validate.</param>
		/// <returns><see langword="true"/> if the value is valid; otherwise <see langword="false"/>.</returns>
		private static bool MaxSelectionCountProperty_Validate(object value) {
			return ValidationHelper.ValidateInt32IsGreaterThanOrEqual(value, -1);
		}

		/// <summary>Called when the <see cref="P:MonthCalendar.MinDateProperty"/> property changes.</summary>
		/// <param name="value">The new value for the property.</param>
		/// <returns>The new value for the property; this value could be different than the value that was passed in as the parameter.</returns>
		private static object MinDateProperty_Coerce(DependencyObject sender, object value) {
			return ((DateTime)value).Date;
		}

		/// <summary>Removes the dates that can't be selected from the given <see cref="DateRangeList"/>.</summary>
		/// <param name="dateRanges">A <see cref="DateRangeList"/>.</param>
		private void OnSelectedDates_FilterAvailableDateRanges(DateRangeList dateRanges) {
			// Ignore very common null checks first
			if ((dateRanges == null) || (dateRanges.DayCount == 0)) return;

			// Remove disabled dates
			if (this.disabledDates.Count != 0)
				dateRanges.RemoveRange(this.disabledDates.Days);

			// Get the list of days to remove
			List<DateTime> remove = new List<DateTime>();
			foreach(DateTime day in dateRanges.Days) {
				// Out of range or has a disabled day of week, mark for removal and continue
				if ((day < this.MinDate) || (day > this.MaxDate) || DateTimeHelper.Contains(this.DisabledDaysOfWeek, day.DayOfWeek))
					remove.Add(day);
			}

			// Remove specified dates
			if (remove.Count > 0)
				dateRanges.RemoveRange(remove);
		}

		/// <summary>Called when computing the <see cref="P:MonthCalendar.SelectedDate"/> property value.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="value">The value.</param>
		/// <returns>The pre-computed value.</returns>
		private static object SelectedDateProperty_Coerce(DependencyObject sender, object value) {
			DateTime? date = value as DateTime?;
			if (value == null)
				return null;
			else
				return date.Value.Date;
		}
		
		// DependencyProperty callbacks
		private static void SelectedDateProperty_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = sender as MonthCalendar;
			if (calendar == null) return;

			if (!calendar.IsSynchronizingSelection) {
				calendar.IsSynchronizingSelection = true;

				// Clear or add value
				calendar.SelectedDates.BeginUpdate();
				try {
					calendar.SelectedDates.Clear();
					if (calendar.SelectedDate.HasValue)
						calendar.SelectedDates.Add(calendar.SelectedDate.Value);
				}
				finally {
					calendar.SelectedDates.EndUpdate();
					calendar.IsSynchronizingSelection = false;
				}
			}

			// Ensure the ActiveDate is synchronized if the view follows the first selected date
			if ((calendar.ViewResetMode == CalendarViewResetMode.FirstSelected) && (calendar.SelectedDate.HasValue)) {
				// Suspend animations while not loaded
				bool resetTransitionAnimationsEnabled = !calendar.IsLoaded;
				bool transitionAnimationsEnabled = calendar.AreTransitionAnimationsEnabled;
				if (resetTransitionAnimationsEnabled) calendar.AreTransitionAnimationsEnabled = false;
				try {
					calendar.ActiveDate = calendar.SelectedDate.Value;
				}
				finally {
					// Restore the animation setting
					if (resetTransitionAnimationsEnabled) {
						calendar.ClearValue(MonthCalendar.AreTransitionAnimationsEnabledProperty);
						if (calendar.AreTransitionAnimationsEnabled != transitionAnimationsEnabled)
							calendar.AreTransitionAnimationsEnabled = transitionAnimationsEnabled;
					}
				}
			}
		}
		
		// DependencyProperty callbacks
		private static void SelectionModeProperty_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = sender as MonthCalendar;
			if (calendar == null) return;

			calendar.CoerceValue(IsDayOfWeekSelectionEnabledProperty);
			calendar.CoerceValue(IsWeekNumberSelectionEnabledProperty);
			calendar.ResetInputBindings();
		}
		
		/// <summary>Called when the <see cref="P:MonthCalendar.DisabledDaysOfWeek"/> property changes.</summary>
		/// <param name="sender">The sender that the event occurred on.</param>
		/// <param name="e">The arguments that describe the event.</param>
		private static void DisabledDaysOfWeekProperty_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = sender as MonthCalendar;
			if (calendar != null) {
				calendar.ApplySelectedDatesFilter();
				calendar.UpdateState();
			}
		}
		
		/// <summary>Called when the <see cref="P:MonthCalendar.MaxDateProperty"/> property changes.</summary>
		/// <param name="sender">The sender that the event occurred on.</param>
		/// <param name="e">The arguments that describe the event.</param>
		private static void MaxDateProperty_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = sender as MonthCalendar;
			if (calendar != null) {
				calendar.CoerceValue(ActiveDateProperty);
				calendar.ApplySelectedDatesFilter();
				calendar.UpdateState();
			}
		}
		
		/// <summary>Called when the <see cref="P:MonthCalendar.MaxViewModeProperty"/> property changes.</summary>
		/// <param name="sender">The sender that the event occurred on.</param>
		/// <param name="e">The arguments that describe the event.</param>
		private static void MaxViewModeProperty_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = sender as MonthCalendar;
			if (calendar != null) calendar.CoerceValue(ActiveViewModeProperty);
		}
		
		/// <summary>Called when the <see cref="P:MonthCalendar.MinDateProperty"/> property changes.</summary>
		/// <param name="sender">The sender that the event occurred on.</param>
		/// <param name="e">The arguments that describe the event.</param>
		private static void MinDateProperty_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = sender as MonthCalendar;
			if (calendar != null) {
				calendar.CoerceValue(MaxDateProperty);
				calendar.CoerceValue(ActiveDateProperty);
				calendar.ApplySelectedDatesFilter();
				calendar.UpdateState();
			}
		}

		/// <summary>Resolves the <see cref="CalendarWeekRule"/> to use.</summary>
		/// <param name="calendarWeekRule">The optional <see cref="CalendarWeekRule"/>.</param>
		/// <returns>The specified value, or the current culture's rule if none is specified.</returns>
		internal static CalendarWeekRule ResolveCalendarWeekRule(CalendarWeekRule? calendarWeekRule) {
			if (!calendarWeekRule.HasValue) return CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule;
			return calendarWeekRule.Value;
		}

		/// <summary>Resolves the first <see cref="DayOfWeek"/> to use.</summary>
		/// <param name="firstDayOfWeek">The optional first <see cref="DayOfWeek"/>.</param>
		/// <returns>The specified value, or the current culture's first day of the week if none is specified.</returns>
		internal static DayOfWeek ResolveCalendarWeekRule(DayOfWeek? firstDayOfWeek) {
			if (!firstDayOfWeek.HasValue) return CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
			return firstDayOfWeek.Value;
		}

		/// <summary>Indicates whether the specified date can be selected.</summary>
		/// <param name="date">The date.</param>
		/// <returns><see langword="true"/> if the date can be selected; otherwise <see langword="false"/>.</returns>
		private bool IsDateSelectable(DateTime date) {
			if ((date < this.MinDate) || (date > this.MaxDate) || DateTimeHelper.Contains(this.DisabledDaysOfWeek, date.DayOfWeek))
				return false;

			return !this.disabledDates.Contains(date);
		}

		/// <summary>Indicates whether the specified date can be selected and otherwise how many days to skip.</summary>
		/// <param name="date">The date.</param>
		/// <param name="peak">If <see langword="true"/> peak forward otherwise peak backward.</param>
		/// <param name="skipDays">The number of days to skip, or <see cref="Int32.MinValue"/> if no day can be selected.</param>
		/// <returns><see langword="true"/> if the date can be selected; otherwise <see langword="false"/>.</returns>
		private bool IsDateSelectable(DateTime date, bool peak, out int skipDays) {
			// If there are no selectable days of the week...
			if (DaysOfWeek.All == this.DisabledDaysOfWeek) {
				skipDays = Int32.MinValue;
				return false;
			}

			skipDays = 1;

			// Out of range or on a disabled day of week...
			if ((date < this.MinDate) || (date > this.MaxDate))
				return false;
			if (DateTimeHelper.Contains(this.DisabledDaysOfWeek, date.DayOfWeek))
				return false;

			// Skip over a disabled date range
			int dayIndex = this.disabledDates.IndexOf(date);
			if (dayIndex == -1)
				return true;

			DateRange range = this.disabledDates[dayIndex];
			if (peak)
				skipDays = (int)(range.LastDate - date).TotalDays + 1;
			else
				skipDays = (int)(date - range.FirstDate).TotalDays + 1;

			return false;
		}
		
		/// <summary>Indicates whether the &lt;Control&gt; and &lt;Shift&gt; keys are pressed.</summary>
		private static bool IsControlAndShiftDown() {
			return (Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift)) == (ModifierKeys.Control | ModifierKeys.Shift);
		}

		/// <summary>Indicates whether the &lt;Control&gt; key is pressed.</summary>
		private static bool IsControlDown() {
			return (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
		}

		/// <summary>Indicates whether the &lt;Shift&gt; key is pressed.</summary>
		private static bool IsShiftDown() {
			return (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;
		}

		/// <summary>Called when the control has loaded.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void MonthCalendar_Loaded(object sender, RoutedEventArgs e) {
			licenseToken = new EditorsLicenseToken(this);
		}

		/// <summary>Called when the control has unloaded.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void MonthCalendar_Unloaded(object sender, RoutedEventArgs e) {
			if (licenseToken != null) {
				licenseToken.Dispose();
				licenseToken = null;
			}
		}
		
		/// <summary>Called when a day item has been clicked.</summary>
		/// <param name="item">A <see cref="DayItem"/>.</param>
		private void OnClick(DayItem item) {
			if (item != null) {
				// Select the item...
				item.Focus();
				this.lastSelectionAction = CalendarSelectionAction.ItemClick;
				this.ExtendSelection(item.Date);
				this.ActiveDate = item.Date;
			}
		}
		
		/// <summary>Called when a day of week item has been clicked.</summary>
		/// <param name="item">A <see cref="DayOfWeekItem"/>.</param>
		private void OnClick(DayOfWeekItem item) {
			if (item == null) return;
			if (!this.IsDayOfWeekSelectionEnabled) return;

			// Select the item...
			this.lastSelectionAction = CalendarSelectionAction.ItemClick;
			IDateRangeCollection ranges = DateRangeCollection.FromMonthAndDayOfWeek(item.Date, item.DayOfWeek);
			this.ExtendSelection(ranges);
		}

		/// <summary>Called when a decade item has been clicked.</summary>
		/// <param name="item">A <see cref="DecadeItem"/>.</param>
		private void OnClick(DecadeItem item) {
			if (item != null) {
				int selectedYear = (item.Date.Year / 10) * 10;
				int relativeYear = this.ActiveDate.Year - ((this.ActiveDate.Year / 10) * 10);
				this.SetValue(TransitionPresenter.IsTransitioningSuspendedProperty, true);

				// Switch to decade view
				try {
					this.ActiveViewMode = CalendarViewMode.Decade;
						
					// Update the date
					int newYear = selectedYear + relativeYear;
					int newMonth = Math.Min(this.ActiveDate.Month, CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(newYear));
					int newDay = Math.Min(this.ActiveDate.Day, DateTime.DaysInMonth(newYear, newMonth));
					this.ActiveDate = new DateTime(newYear, newMonth, newDay);
				}
				finally {
					this.ClearValue(TransitionPresenter.IsTransitioningSuspendedProperty);
				}
			}
		}

		/// <summary>Called when a month item has been clicked.</summary>
		/// <param name="item">A <see cref="MonthItem"/>.</param>
		private void OnClick(MonthItem item) {
			if (item != null) {
				this.SetValue(TransitionPresenter.IsTransitioningSuspendedProperty, true);

				// Switch to month view
				try {
					this.ActiveViewMode = CalendarViewMode.Month;
						
					// Update the date
					int newYear = item.Date.Year;
					int newMonth = Math.Min(item.Date.Month, CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(newYear));
					int newDay = Math.Min(this.ActiveDate.Day, DateTime.DaysInMonth(newYear, newMonth));
					this.ActiveDate = new DateTime(newYear, newMonth, newDay);
				}
				finally {
					this.ClearValue(TransitionPresenter.IsTransitioningSuspendedProperty);
				}
			}
		}

		/// <summary>Called when a week number has been clicked.</summary>
		/// <param name="item">A <see cref="WeekNumberItem"/>.</param>
		private void OnClick(WeekNumberItem item) {
			if (item != null) {
				// Select the item if item selection is enabled...
				if (!this.IsWeekNumberSelectionEnabled) return;
				this.lastSelectionAction = CalendarSelectionAction.ItemClick;
				IDateRangeCollection ranges = DateRangeCollection.FromMonthAndWeek(item.Date, item.Week, ResolveCalendarWeekRule(this.CalendarWeekRule), ResolveCalendarWeekRule(this.FirstDayOfWeek));
				this.ExtendSelection(ranges);
			}
		}

		/// <summary>Called when a year item has been clicked.</summary>
		/// <param name="item">A <see cref="YearItem"/>.</param>
		private void OnClick(YearItem item) {
			if (item != null) {
				this.SetValue(TransitionPresenter.IsTransitioningSuspendedProperty, true);

				// Switch to year view
				try {
					this.ActiveViewMode = CalendarViewMode.Year;
					int newYear = item.Date.Year;
					int newMonth = Math.Min(this.ActiveDate.Month, CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(newYear));
					int newDay = Math.Min(this.ActiveDate.Day, DateTime.DaysInMonth(newYear, newMonth));

					// Update the date
					this.ActiveDate = new DateTime(newYear, newMonth, newDay);
				}
				finally {
					this.ClearValue(TransitionPresenter.IsTransitioningSuspendedProperty);
				}
			}
		}

		/// <summary>Called when a view item has been clicked.</summary>
		/// <param name="item">A <see cref="ViewItemBase"/>.</param>
		internal void HandleViewItemClick(ViewItemBase item) {
			// Press day...
			if (item as DayItem != null)
				this.OnClick(item as DayItem);

			// Press day of week...
			else if (item as DayOfWeekItem != null)
				this.OnClick(item as DayOfWeekItem);

			// Press decade...
			else if (item as DecadeItem != null)
				this.OnClick(item as DecadeItem);

			// Press month...
			else if (item as MonthItem != null)
				this.OnClick(item as MonthItem);

			// Press week number...
			else if (item as WeekNumberItem != null)
				this.OnClick(item as WeekNumberItem);

			// Press year...
			else if (item as YearItem != null)
				this.OnClick(item as YearItem);
		}
		
		/// <summary>Called when a day item has been toggled.</summary>
		/// <param name="item">A <see cref="DayItem"/>.</param>
		private void OnToggle(DayItem item) {
			// If the item is null, ignore...
			if (item == null) return;

			this.SelectedDates.BeginUpdate();

			try {
				this.SelectedDates.Remove(item.Date);
			}
			finally {
				this.SelectedDates.EndUpdate();
			}
		}

		/// <summary>Called when a day of week item has been toggled.</summary>
		/// <param name="item">A <see cref="DayOfWeekItem"/>.</param>
		private void OnToggle(DayOfWeekItem item) {
			// Ignore if item is null...
			if (item == null) return;

			this.SelectedDates.BeginUpdate();

			try {
				IDateRangeCollection ranges = DateRangeCollection.FromMonthAndDayOfWeek(item.Date, item.DayOfWeek);
				this.SelectedDates.RemoveRange(ranges);
			}
			finally {
				this.SelectedDates.EndUpdate();
			}
		}

		/// <summary>Called when a decade item has been toggled.</summary>
		/// <param name="item">A <see cref="DecadeItem"/>.</param>
		private void OnToggle(DecadeItem item) {
			// If the item is null, ignore...
			if (item == null) return;

			this.SelectedDates.BeginUpdate();

			try {
				this.SelectedDates.Remove(DateRange.FromDecade(item.Date));
			}
			finally {
				this.SelectedDates.EndUpdate();
			}
		}

		/// <summary>Called when a month item has been toggled.</summary>
		/// <param name="item">A <see cref="MonthItem"/>.</param>
		private void OnToggle(MonthItem item) {
			// If the item is null, ignore...
			if (item == null) return;

			this.SelectedDates.BeginUpdate();

			try {
				this.SelectedDates.Remove(DateRange.FromMonth(item.Date));
			}
			finally {
				this.SelectedDates.EndUpdate();
			}
		}

		/// <summary>Called when a week number item has been toggled.</summary>
		/// <param name="item">A <see cref="WeekNumberItem"/>.</param>
		private void OnToggle(WeekNumberItem item) {
			// Ignore if item is null...
			if (item == null) return;

			this.SelectedDates.BeginUpdate();

			try {
				IDateRangeCollection ranges = DateRangeCollection.FromMonthAndWeek(item.Date, item.Week, ResolveCalendarWeekRule(this.CalendarWeekRule), ResolveCalendarWeekRule(this.FirstDayOfWeek));
				this.SelectedDates.RemoveRange(ranges);
			}
			finally {
				this.SelectedDates.EndUpdate();
			}
		}

		/// <summary>Called when a year item has been toggled.</summary>
		/// <param name="item">A <see cref="YearItem"/>.</param>
		private void OnToggle(YearItem item) {
			// If the item is null, ignore...
			if (item == null) return;

			this.SelectedDates.BeginUpdate();

			try {
				this.SelectedDates.Remove(DateRange.FromYear(item.Date));
			}
			finally {
				this.SelectedDates.EndUpdate();
			}
		}

		/// <summary>Deselects the dates of a view item.</summary>
		/// <param name="item">A <see cref="ViewItemBase"/>.</param>
		internal void DeselectViewItem(ViewItemBase item) {
			// Toggle day...
			if (item as DayItem != null)
				this.OnToggle(item as DayItem);

			// Toggle day of week...
			else if (item as DayOfWeekItem != null)
				this.OnToggle(item as DayOfWeekItem);

			// Toggle decade...
			else if (item as DecadeItem != null)
				this.OnToggle(item as DecadeItem);

			// Toggle month...
			else if (item as MonthItem != null)
				this.OnToggle(item as MonthItem);

			// Toggle week number...
			else if (item as WeekNumberItem != null)
				this.OnToggle(item as WeekNumberItem);

			// Toggle year...
			else if (item as YearItem != null)
				this.OnToggle(item as YearItem);
		}

		/// <summary>Adjusts the specified date to be within <see cref="P:MonthCalendar.MinDate"/>, <see cref="P:MonthCalendar.MaxDate"/> and pass selectability checks.</summary>
		/// <param name="date">The date.</param>
		/// <param name="peak">If <see langword="true"/> peak forward otherwise peak backward.</param>
		/// <returns><see langword="true"/> if a selectable date was found; otherwise <see langword="false"/>.</returns>
		private bool AdjustSelection(ref DateTime date, bool peak) {
			return this.AdjustSelection(ref date, peak, true);
		}

		/// <summary>Adjusts the specified date to be within <see cref="P:MonthCalendar.MinDate"/>, <see cref="P:MonthCalendar.MaxDate"/> and pass selectability checks.</summary>
		/// <param name="date">The date.</param>
		/// <param name="peak">If <see langword="true"/> peak forward otherwise peak backward.</param>
		/// <param name="checkPeakOtherDirection">If <see langword="true"/> the opposite direction is checked when no date is found.</param>
		/// <returns><see langword="true"/> if a selectable date was found; otherwise <see langword="false"/>.</returns>
		private bool AdjustSelection(ref DateTime date, bool peak, bool checkPeakOtherDirection) {
			// Already selectable...
			if (this.IsDateSelectable(date))
				return true;

			// Clip into min and max date boundaries...
			if (peak) {
				if (date >= this.MaxDate) {
					date = this.MaxDate;
					if (this.IsDateSelectable(this.MaxDate)) return true;
				}
			}
			else if (date <= this.MinDate) {
				date = this.MinDate;
				if (this.IsDateSelectable(this.MinDate)) return true;
			}

			// Check all dates in search "range"
			int skipDays;
			if (peak) {
				int daysInRange = (int)(this.MaxDate - date).TotalDays;
				for (int i = 1; i <= daysInRange; i += skipDays) {
					DateTime tempDate = date.AddDays(i);
					if (this.IsDateSelectable(tempDate, true, out skipDays)) {
						date = tempDate;
						return true;
					}
					if (skipDays == Int32.MinValue) break;
				}
			}
			else {
				int daysInRange = (int)(date - this.MinDate).TotalDays;
				for (int i = 1; i <= daysInRange; i += skipDays) {
					DateTime tempDate = date.AddDays(-i);
					if (this.IsDateSelectable(tempDate, false, out skipDays)) {
						date = tempDate;
						return true;
					}
					if (skipDays == Int32.MinValue) break;
				}
			}

			// If we haven't checked in the opposite direction, check in the opposite direction.
			if (checkPeakOtherDirection)
				return this.AdjustSelection(ref date, !peak, false);

			return false;
		}

		/// <summary>Indicates whether the backward selection is possible.</summary>
		/// <returns><see langword="true"/> if the backward selection is possible; otherwise <see langword="false"/>.</returns>
		private bool CanBackwardSelect(out DateTime date) {
			date = this.ActiveDate;
			if (this.MinDate == date) return false;

			switch (this.ActiveViewMode) {
				case CalendarViewMode.Month: date = this.ActiveDate.AddMonths(-1); break;
				case CalendarViewMode.Year: date = this.ActiveDate.AddYears(-1); break;
				case CalendarViewMode.Decade: date = this.ActiveDate.AddYears(-10); break;
				case CalendarViewMode.Century: date = this.ActiveDate.AddYears(-100); break;
				default: date = this.ActiveDate; break;
			}

			date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
			return this.AdjustSelection(ref date, false);
		}

		/// <summary>Indicates whether the backward selection chunk is possible.</summary>
		/// <returns><see langword="true"/> if the backward selection chunk is possible; otherwise <see langword="false"/>.</returns>
		private bool CanBackwardSelectChunk(out DateTime date) {
			date = this.ActiveDate;
			if (this.MinDate == date) return false;

			switch (this.ActiveViewMode) {
				case CalendarViewMode.Month: date = this.ActiveDate.AddDays(-1); break;
				case CalendarViewMode.Year: date = this.ActiveDate.AddMonths(-1); break;
				case CalendarViewMode.Decade: date = this.ActiveDate.AddYears(-1); break;
				case CalendarViewMode.Century: date = this.ActiveDate.AddYears(-10); break;
				default: date = this.ActiveDate; break;
			}

			date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
			return this.AdjustSelection(ref date, false);
		}

		/// <summary>Indicates whether the backward selection row is possible.</summary>
		/// <returns><see langword="true"/> if the backward selection row is possible; otherwise <see langword="false"/>.</returns>
		private bool CanBackwardSelectRow(out DateTime date) {
			date = this.ActiveDate;
			if (this.MinDate == date) return false;

			switch (this.ActiveViewMode) {
				case CalendarViewMode.Month: date = this.ActiveDate.AddDays(-7); break;
				case CalendarViewMode.Year: date = this.ActiveDate.AddMonths(-4); break;
				case CalendarViewMode.Decade: date = this.ActiveDate.AddYears(-4); break;
				case CalendarViewMode.Century: date = this.ActiveDate.AddYears(-40); break;
				default: date = this.ActiveDate; break;
			}

			date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
			return this.AdjustSelection(ref date, false);
		}

		/// <summary>Indicates whether the forward selection is possible.</summary>
		/// <returns><see langword="true"/> if the forward selection is possible; otherwise <see langword="false"/>.</returns>
		private bool CanForwardSelect(out DateTime date) {
			date = this.ActiveDate;
			if (this.MaxDate == date) return false;

			switch (this.ActiveViewMode) {
				case CalendarViewMode.Month: date = this.ActiveDate.AddMonths(1); break;
				case CalendarViewMode.Year: date = this.ActiveDate.AddYears(1); break;
				case CalendarViewMode.Decade: date = this.ActiveDate.AddYears(10); break;
				case CalendarViewMode.Century: date = this.ActiveDate.AddYears(100); break;
				default: date = this.ActiveDate; break;
			}

			date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
			return this.AdjustSelection(ref date, true);
		}

		/// <summary>Indicates whether the forward selection chunk is possible.</summary>
		/// <returns><see langword="true"/> if the forward selection chunk is possible; otherwise <see langword="false"/>.</returns>
		private bool CanForwardSelectChunk(out DateTime date) {
			date = this.ActiveDate;
			if (this.MaxDate == date) return false;

			switch (this.ActiveViewMode) {
				case CalendarViewMode.Month: date = this.ActiveDate.AddDays(1); break;
				case CalendarViewMode.Year: date = this.ActiveDate.AddMonths(1); break;
				case CalendarViewMode.Decade: date = this.ActiveDate.AddYears(1); break;
				case CalendarViewMode.Century: date = this.ActiveDate.AddYears(10); break;
				default: date = this.ActiveDate; break;
			}

			date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
			return this.AdjustSelection(ref date, true);
		}

		/// <summary>Indicates whether the forward selection row is possible.</summary>
		/// <returns><see langword="true"/> if the forward selection row is possible; otherwise <see langword="false"/>.</returns>
		private bool CanForwardSelectRow(out DateTime date) {
			date = this.ActiveDate;
			if (this.MaxDate == date) return false;

			switch (this.ActiveViewMode) {
				case CalendarViewMode.Month: date = this.ActiveDate.AddDays(7); break;
				case CalendarViewMode.Year: date = this.ActiveDate.AddMonths(4); break;
				case CalendarViewMode.Decade: date = this.ActiveDate.AddYears(4); break;
				case CalendarViewMode.Century: date = this.ActiveDate.AddYears(40); break;
				default: date = this.ActiveDate; break;
			}
			
			date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
			return this.AdjustSelection(ref date, true);
		}

		/// <summary>Extends the selection.</summary>
		/// <param name="date">A <see cref="DateTime"/> that specifies the end point.</param>
		private void ExtendSelection(DateTime date) {
			this.BeginUpdate();
			this.selectedDates.BeginUpdate();
			int maxSelectionCount = this.MaxSelectionCount;

			try {
				int remainingMaxSelectionCount = maxSelectionCount;
				CalendarSelectionMode selectionMode = this.SelectionMode;

				if (remainingMaxSelectionCount > 0) {
					// Reduce the remaining count by the number of days already selected...
					remainingMaxSelectionCount = Math.Max(0, remainingMaxSelectionCount - this.selectedDates.DayCount);
				}

				// Exit if no item can be selected...
				if (maxSelectionCount == 0) return;
					
				switch (selectionMode) {
					case CalendarSelectionMode.Extended:
						if (IsControlAndShiftDown()) {
							//
							// Add a range from the anchor...
							//
							if (remainingMaxSelectionCount != 0) {
								if (this.lastSelectedDate.HasValue)
									this.selectedDates.Add(DateRange.FromRange(this.lastSelectedDate.Value, date), remainingMaxSelectionCount);
								else
									this.selectedDates.Add(date);
							}
							this.lastSelectedDate = date;
						}
						else if (IsControlDown()) {
							//
							// Toggle the date...
							//
							if ((!this.selectedDates.Remove(date)) && (remainingMaxSelectionCount != 0))
								this.selectedDates.Add(date);
							this.lastSelectedDate = date;
						}
						else if (IsShiftDown()) {
							//
							// Select a range from the anchor...
							//
							this.selectedDates.Clear();
							if (this.lastSelectedDate.HasValue)
								this.selectedDates.Add(DateRange.FromRange(this.lastSelectedDate.Value, date), maxSelectionCount);
							else
								this.selectedDates.Add(date);
						}
						else {
							//
							// Select the date...
							//
							this.selectedDates.Clear();
							this.selectedDates.Add(date);
							this.lastSelectedDate = date;
						}
						break;
					case CalendarSelectionMode.Multiple:
						//
						// Toggle the date...
						//
						if ((!this.selectedDates.Remove(date)) && (remainingMaxSelectionCount != 0))
							this.selectedDates.Add(date);
						this.lastSelectedDate = date;
						break;
					case CalendarSelectionMode.Range:
						if (IsShiftDown()) {
							//
							// Select a range from the anchor...
							//
							this.selectedDates.Clear();
							if (this.lastSelectedDate.HasValue)
								this.selectedDates.Add(DateRange.FromRange(this.lastSelectedDate.Value, date), maxSelectionCount);
							else
								this.selectedDates.Add(date);
						}
						else {
							//
							// Select the date...
							//
							this.selectedDates.Clear();
							this.selectedDates.Add(date);
							this.lastSelectedDate = date;
						}
						break;
					default:
						this.selectedDates.Clear();
						this.selectedDates.Add(date);
						this.lastSelectedDate = date;
						break;
				}
			}
			finally {
				if ((this.selectedDates.IsDirty) && ((maxSelectionCount == -1) || (this.selectedDates.DayCount <= maxSelectionCount)))
					this.selectedDates.EndUpdate(true);
				else {
					this.lastSelectionAction = CalendarSelectionAction.Unknown;
					this.selectedDates.EndUpdate(false);
				}
				this.EndUpdate();
			}
		}
		
		/// <summary>Extends the selection.</summary>
		/// <param name="dateRanges">An <see cref="IEnumerable{DateRange}"/> at the end point.</param>
		private void ExtendSelection(IEnumerable<DateRange> dateRanges) {
			this.BeginUpdate();
			this.selectedDates.BeginUpdate();
			int maxSelectionCount = this.MaxSelectionCount;

			try {
				int remainingMaxSelectionCount = maxSelectionCount;
				CalendarSelectionMode selectionMode = this.SelectionMode;

				if (remainingMaxSelectionCount > 0) {
					// Reduce the remaining count by the number of days already selected...
					remainingMaxSelectionCount = Math.Max(0, remainingMaxSelectionCount - this.selectedDates.DayCount);
				}

				// Exit if no item can be selected...
				if (maxSelectionCount == 0) return;
					
				switch (selectionMode) {
					case CalendarSelectionMode.Extended:
						if (IsControlAndShiftDown()) {
							this.selectedDates.AddRange(dateRanges, remainingMaxSelectionCount);
						}
						else if (IsControlDown()) {
							this.selectedDates.AddRangeCore(dateRanges, remainingMaxSelectionCount);
						}
						else if (IsShiftDown()) {
							this.selectedDates.AddRange(dateRanges, remainingMaxSelectionCount);
						}
						else {
							//
							// Select the list...
							//
							this.selectedDates.Clear();
							this.selectedDates.AddRange(dateRanges, maxSelectionCount);
						}
						break;
					case CalendarSelectionMode.Multiple:
						this.selectedDates.AddRangeCore(dateRanges, remainingMaxSelectionCount);
						break;
					default:
						this.selectedDates.Clear();
						this.selectedDates.AddRange(dateRanges, maxSelectionCount);
						break;
				}
			}
			finally {
				if ((this.selectedDates.IsDirty) && ((maxSelectionCount == -1) || (this.selectedDates.DayCount <= maxSelectionCount)))
					this.selectedDates.EndUpdate(true);
				else {
					this.lastSelectionAction = CalendarSelectionAction.Unknown;
					this.selectedDates.EndUpdate(false);
				}
				this.EndUpdate();
			}
		}

		/// <summary>Updates the state on the <see cref="StateProvider"/> or dirties the <see cref="IsDirty"/> flag.</summary>
		private void UpdateState() {
			if (this.IsStateChangeSuspended)
				this.IsDirty = true;
			else
				this.StateProvider = new CalendarStateProvider(this.ActiveDate, this.selectedDates, this.disabledDates, this.DisabledDaysOfWeek, this.MinDate, this.MaxDate);
		}
		
		/// <summary>Gets or sets the active <see cref="DateTime"/>.</summary>
		/// <value>A <see cref="DateTime"/>.</value>
		public DateTime ActiveDate {
			get { return (DateTime)this.GetValue(ActiveDateProperty); }
			set { this.SetValue(ActiveDateProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="CalendarViewMode"/> of the active <see cref="DateTime"/>.</summary>
		/// <value>A <see cref="DateTime"/>.</value>
		public CalendarViewMode ActiveViewMode {
			get { return (CalendarViewMode)this.GetValue(ActiveViewModeProperty); }
			set { this.SetValue(ActiveViewModeProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether visual states are transitioned with animations.
		/// </summary>
		/// <value><see langword="true"/> if visual states are transitioned with animations; otherwise, <see langword="false"/>.</value>
		public bool AreTransitionAnimationsEnabled {
			get { return (bool)this.GetValue(AreTransitionAnimationsEnabledProperty); }
			set { this.SetValue(AreTransitionAnimationsEnabledProperty, value); }
		}
		
		/// <summary>
		/// Gets a value indicating whether visual states are transitioned with animations.
		/// </summary>
		/// <value><see langword="true"/> if visual states are transitioned with animations; otherwise, <see langword="false"/>.</value>
		[AttachedPropertyBrowsableForChildren(IncludeDescendants = true)]
		public static bool GetAreTransitionAnimationsEnabled(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(MonthCalendar.AreTransitionAnimationsEnabledProperty);
		}
		
		/// <summary>
		/// Sets a value indicating whether visual states are transitioned with animations.
		/// </summary>
		/// <value><see langword="true"/> if visual states are transitioned with animations; otherwise, <see langword="false"/>.</value>
		public static void SetAreTransitionAnimationsEnabled(DependencyObject obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(MonthCalendar.AreTransitionAnimationsEnabledProperty, value);
		}
		
		/// <summary>Marks the calendar as being in the process of updating.</summary>
		public void BeginUpdate() {
			this.suspendStateChangeCount = Math.Min(Int32.MaxValue - 1, this.suspendStateChangeCount + 1);
		}

		/// <summary>Gets or sets the <see cref="CalendarWeekRule"/>.</summary>
		/// <value>A <see cref="CalendarWeekRule"/>.</value>
		public CalendarWeekRule? CalendarWeekRule {
			get { return (CalendarWeekRule?)this.GetValue(CalendarWeekRuleProperty); }
			set { this.SetValue(CalendarWeekRuleProperty, value); }
		}

		/// <summary>Gets or sets the content to display on the clear button.</summary>
		/// <value>The clear button content.</value>
		public object ClearButtonContent {
			get { return this.GetValue(ClearButtonContentProperty); }
			set { this.SetValue(ClearButtonContentProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="DataTemplate"/> used to display the clear button content.</summary>
		/// <value>The <see cref="DataTemplate"/> to use.</value>
		public DataTemplate ClearButtonContentTemplate {
			get { return (DataTemplate)this.GetValue(ClearButtonContentTemplateProperty); }
			set { this.SetValue(ClearButtonContentTemplateProperty, value); }
		}

		/// <summary>Gets or sets the style to use for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DayItem"/> items.</summary>
		/// <value>The <see cref="Style"/> to use.</value>
		public Style DayItemStyle {
			get { return (Style)this.GetValue(DayItemStyleProperty); }
			set { this.SetValue(DayItemStyleProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="StyleSelector"/> used for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DayItem"/> item styles.</summary>
		/// <value>A <see cref="StyleSelector"/>.</value>
		public StyleSelector DayItemStyleSelector {
			get { return (StyleSelector)this.GetValue(DayItemStyleSelectorProperty); }
			set { this.SetValue(DayItemStyleSelectorProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="CalendarDayOfWeekFormat"/>.</summary>
		/// <value>A <see cref="CalendarDayOfWeekFormat"/>.</value>
		public CalendarDayOfWeekFormat DayOfWeekFormat {
			get { return (CalendarDayOfWeekFormat)this.GetValue(DayOfWeekFormatProperty); }
			set { this.SetValue(DayOfWeekFormatProperty, value); }
		}
		
		/// <summary>Gets or sets the style to use for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DayOfWeekItem"/> items.</summary>
		/// <value>The <see cref="Style"/> to use.</value>
		public Style DayOfWeekItemStyle {
			get { return (Style)this.GetValue(DayOfWeekItemStyleProperty); }
			set { this.SetValue(DayOfWeekItemStyleProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="StyleSelector"/> used for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DayOfWeekItem"/> item styles.</summary>
		/// <value>A <see cref="StyleSelector"/>.</value>
		public StyleSelector DayOfWeekItemStyleSelector {
			get { return (StyleSelector)this.GetValue(DayOfWeekItemStyleSelectorProperty); }
			set { this.SetValue(DayOfWeekItemStyleSelectorProperty, value); }
		}
		
		/// <summary>Gets or sets the style to use for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DecadeItem"/> items.</summary>
		/// <value>The <see cref="Style"/> to use.</value>
		public Style DecadeItemStyle {
			get { return (Style)this.GetValue(DecadeItemStyleProperty); }
			set { this.SetValue(DecadeItemStyleProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="StyleSelector"/> used for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DecadeItem"/> item styles.</summary>
		/// <value>A <see cref="StyleSelector"/>.</value>
		public StyleSelector DecadeItemStyleSelector {
			get { return (StyleSelector)this.GetValue(DecadeItemStyleSelectorProperty); }
			set { this.SetValue(DecadeItemStyleSelectorProperty, value); }
		}

		/// <summary>Gets or sets the days of the week to disable.</summary>
		/// <value>A <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.DaysOfWeek"/> enumeration.</value>
		public DaysOfWeek DisabledDaysOfWeek {
			get { return (DaysOfWeek)this.GetValue(DisabledDaysOfWeekProperty); }
			set { this.SetValue(DisabledDaysOfWeekProperty, value); }
		}
		
		/// <summary>Marks the calendar as not being in the process of updating.</summary>
		public void EndUpdate() {
			if (suspendStateChangeCount <= 0) return;

			suspendStateChangeCount = Math.Max(0, suspendStateChangeCount - 1);
			if (suspendStateChangeCount == 0) {
				if (this.IsDirty) {
					this.IsDirty = false;
					this.UpdateState();
				}
			}
		}
		
		/// <summary>Gets or sets the first day of the week.</summary>
		/// <value>A <see cref="DayOfWeek"/>.</value>
		public DayOfWeek? FirstDayOfWeek {
			get { return (DayOfWeek?)this.GetValue(FirstDayOfWeekProperty); }
			set { this.SetValue(FirstDayOfWeekProperty, value); }
		}

		/// <summary>Gets the <see cref="DateRangeCollection"/> of specific dates that are disabled.</summary>
		/// <value>A <see cref="DateRangeCollection"/>.</value>
		public DateRangeCollection DisabledDates {
			get { return this.disabledDates; }
		}
		
		/// <summary>Gets or sets a value indicating whether the clear button is visible.</summary>
		/// <value><see langword="true"/> if the clear button is visible; otherwise, <see langword="false"/>.</value>
		public bool IsClearButtonVisible {
			get { return (bool)this.GetValue(IsClearButtonVisibleProperty); }
			set { this.SetValue(IsClearButtonVisibleProperty, value); }
		}

		/// <summary>Gets or sets a value indicating whether the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DayOfWeekHeader"/> is visible.</summary>
		/// <value><see langword="true"/> if the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DayOfWeekHeader"/> is visible; otherwise, <see langword="false"/>.</value>
		public bool IsDayOfWeekHeaderVisible {
			get { return (bool)this.GetValue(IsDayOfWeekHeaderVisibleProperty); }
			set { this.SetValue(IsDayOfWeekHeaderVisibleProperty, value); }
		}
		
		/// <summary>Gets or sets a value indicating whether selecting a day of the week is enabled.</summary>
		/// <value><see langword="true"/> if selecting a day of the week is enabled; otherwise, <see langword="false"/>.</value>
		public bool IsDayOfWeekSelectionEnabled {
			get { return (bool)this.GetValue(IsDayOfWeekSelectionEnabledProperty); }
			set { this.SetValue(IsDayOfWeekSelectionEnabledProperty, value); }
		}
		
		/// <summary>Gets or sets a value indicating whether there are changes to the <see cref="T:MonthCalendar"/> to process.</summary>
		/// <value><see langword="true"/> if there are changes to process; otherwise, <see langword="false"/>.</value>
		public bool IsDirty {
			get { return this.isDirty; }
			private set { this.isDirty = value; }
		}

		/// <summary>Gets a value indicating whether times where state is changed are suspended.</summary>
		/// <value><see langword="true"/> if state changing times are suspended; otherwise, <see langword="false"/>.</value>
		public bool IsStateChangeSuspended {
			get { return (suspendStateChangeCount > 0); }
		}

		/// <summary>Gets or sets a value indicating whether the today button is visible.</summary>
		/// <value><see langword="true"/> if the today button is visible; otherwise, <see langword="false"/>.</value>
		public bool IsTodayButtonVisible {
			get { return (bool)this.GetValue(IsTodayButtonVisibleProperty); }
			set { this.SetValue(IsTodayButtonVisibleProperty, value); }
		}
		
		/// <summary>Gets or sets a value indicating whether calendar cells that represent today are highlighted.</summary>
		/// <value><see langword="true"/> if calendar cells that represent today are highlighted; otherwise, <see langword="false"/>.</value>
		public bool IsTodayHighlighted {
			get { return (bool)this.GetValue(IsTodayHighlightedProperty); }
			set { this.SetValue(IsTodayHighlightedProperty, value); }
		}
		
		/// <summary>Gets or sets a value indicating whether the week number column is visible.</summary>
		/// <value><see langword="true"/> if the week number column is visible; otherwise, <see langword="false"/>.</value>
		public bool IsWeekNumberColumnVisible {
			get { return (bool)this.GetValue(IsWeekNumberColumnVisibleProperty); }
			set { this.SetValue(IsWeekNumberColumnVisibleProperty, value); }
		}
		
		/// <summary>Gets or sets a value indicating whether selecting a week is enabled.</summary>
		/// <value><see langword="true"/> if selecting a week is enabled; otherwise, <see langword="false"/>.</value>
		public bool IsWeekNumberSelectionEnabled {
			get { return (bool)this.GetValue(IsWeekNumberSelectionEnabledProperty); }
			set { this.SetValue(IsWeekNumberSelectionEnabledProperty, value); }
		}

		/// <summary>Gets or sets the maximum date.</summary>
		/// <value>A value that represents the maximum date.</value>
		public DateTime MaxDate {
			get { return (DateTime)this.GetValue(MaxDateProperty); }
			set { this.SetValue(MaxDateProperty, value); }
		}

		/// <summary>
		/// Gets or sets the maximum number of dates allowed to be selected at a time.
		/// </summary>
		/// <value>
		/// The maximum number of dates allowed to be selected at a time; the value -1 is used as an unlimited value.
		/// </value>
		public int MaxSelectionCount {
			get { return (int)this.GetValue(MaxSelectionCountProperty); }
			set { this.SetValue(MaxSelectionCountProperty, value); }
		}
		
		/// <summary>Gets or sets the maximum <see cref="CalendarViewMode"/> possible.</summary>
		/// <value>A <see cref="CalendarViewMode"/>.</value>
		public CalendarViewMode MaxViewMode {
			get { return (CalendarViewMode)this.GetValue(MaxViewModeProperty); }
			set { this.SetValue(MaxViewModeProperty, value); }
		}

		/// <summary>Gets or sets the minimum date.</summary>
		/// <value>A value that represents the minimum date.</value>
		public DateTime MinDate {
			get { return (DateTime)this.GetValue(MinDateProperty); }
			set { this.SetValue(MinDateProperty, value); }
		}

		/// <summary>Gets or sets the style to use for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.MonthItem"/> items.</summary>
		/// <value>The <see cref="Style"/> to use.</value>
		public Style MonthItemStyle {
			get { return (Style)this.GetValue(MonthItemStyleProperty); }
			set { this.SetValue(MonthItemStyleProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="StyleSelector"/> used for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.MonthItem"/> item styles.</summary>
		/// <value>A <see cref="StyleSelector"/>.</value>
		public StyleSelector MonthItemStyleSelector {
			get { return (StyleSelector)this.GetValue(MonthItemStyleSelectorProperty); }
			set { this.SetValue(MonthItemStyleSelectorProperty, value); }
		}

		/// <summary>Determines whether a calendar command can execute.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.Windows.Input.CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			DateTime newDate;
			if (CalendarCommands.ClearSelection == e.Command) {
				e.CanExecute = this.SelectedDates.Count != 0;
				e.Handled = true;
			}
			else if ((CalendarCommands.GoToNextCell == e.Command) || (CalendarCommands.SelectNextCell == e.Command)) {
				e.CanExecute = this.CanForwardSelectChunk(out newDate);
				e.Handled = true;
			}
			else if ((CalendarCommands.GoToNextRow == e.Command) || (CalendarCommands.SelectNextRow == e.Command)) {
				e.CanExecute = this.CanForwardSelectRow(out newDate);
				e.Handled = true;
			}
			else if ((CalendarCommands.GoToNextView == e.Command) || (CalendarCommands.SelectNextView == e.Command)) {
				e.CanExecute = this.CanForwardSelect(out newDate);
				e.Handled = true;
			}
			else if ((CalendarCommands.GoToPreviousCell == e.Command) || (CalendarCommands.SelectPreviousCell == e.Command)) {
				e.CanExecute = this.CanBackwardSelectChunk(out newDate);
				e.Handled = true;
			}
			else if ((CalendarCommands.GoToPreviousRow == e.Command) || (CalendarCommands.SelectPreviousRow == e.Command)) {
				e.CanExecute = this.CanBackwardSelectRow(out newDate);
				e.Handled = true;
			}
			else if ((CalendarCommands.GoToPreviousView == e.Command) || (CalendarCommands.SelectPreviousView == e.Command)) {
				e.CanExecute = this.CanBackwardSelect(out newDate);
				e.Handled = true;
			}
			else if ((CalendarCommands.GoToToday == e.Command) || (CalendarCommands.SelectToday == e.Command)) {
				e.CanExecute = true;
				e.Handled = true;
			}
			else if (CalendarCommands.SelectItem == e.Command) {
				e.CanExecute = true;
				e.Handled = true;
			}
			else if (CalendarCommands.ZoomIn == e.Command) {
				e.CanExecute = this.ActiveViewMode != CalendarViewMode.Month;
				e.Handled = true;
			}
			else if (CalendarCommands.ZoomOut == e.Command) {
				e.CanExecute = this.MaxViewMode != this.ActiveViewMode;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Creates the <see cref="AutomationPeer"/> for this element.
		/// </summary>
		/// <returns>An <see cref="AutomationPeer"/> for this element.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new MonthCalendarAutomationPeer(this);
		}

		/// <summary>
		/// Performs an <see cref="ExecutedRoutedEventArgs"/> command.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		protected virtual void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			if (CalendarCommands.GoToNextCell == e.Command) {
				DateTime nextDate;
				if (this.CanForwardSelectChunk(out nextDate)) {
					this.ActiveDate = nextDate;
					this.lastSelectedDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.GoToNextRow == e.Command) {
				DateTime nextDate;
				if (this.CanForwardSelectRow(out nextDate)) {
					this.ActiveDate = nextDate;
					this.lastSelectedDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.GoToPreviousCell == e.Command) {
				DateTime nextDate;
				if (this.CanBackwardSelectChunk(out nextDate)) {
					this.ActiveDate = nextDate;
					this.lastSelectedDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.GoToPreviousRow == e.Command) {
				DateTime nextDate;
				if (this.CanBackwardSelectRow(out nextDate)) {
					this.ActiveDate = nextDate;
					this.lastSelectedDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.GoToNextView == e.Command) {
				DateTime nextDate;
				if (this.CanForwardSelect(out nextDate)) {
					this.ActiveDate = nextDate;
					this.lastSelectedDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.SelectNextView == e.Command) {
				DateTime nextDate;
				if (this.CanForwardSelect(out nextDate)) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;

					this.ExtendSelection(nextDate);
					this.ActiveDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.GoToPreviousView == e.Command) {
				DateTime nextDate;
				if (this.CanBackwardSelect(out nextDate)) {
					this.ActiveDate = nextDate;
					this.lastSelectedDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.SelectPreviousView == e.Command) {
				DateTime nextDate;
				if (this.CanBackwardSelect(out nextDate)) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;

					this.ExtendSelection(nextDate);
					this.ActiveDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.GoToToday == e.Command) {
				DateTime activeDate = DateTime.Today;
				if (this.AdjustSelection(ref activeDate, this.ActiveDate <= activeDate)) {
					this.ActiveDate = activeDate;
					this.lastSelectedDate = activeDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.SelectToday == e.Command) {
				DateTime activeDate = DateTime.Today;
				if (this.AdjustSelection(ref activeDate, this.ActiveDate <= activeDate)) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;

					this.ExtendSelection(activeDate);
					this.ActiveDate = activeDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.SelectNextCell == e.Command) {
				DateTime nextDate;
				if (this.CanForwardSelectChunk(out nextDate)) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;

					this.ExtendSelection(nextDate);
					this.ActiveDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.SelectNextRow == e.Command) {
				DateTime nextDate;
				if (this.CanForwardSelectRow(out nextDate)) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;

					this.ExtendSelection(nextDate);
					this.ActiveDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.SelectPreviousCell == e.Command) {
				DateTime nextDate;
				if (this.CanBackwardSelectChunk(out nextDate)) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;

					this.ExtendSelection(nextDate);
					this.ActiveDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.SelectPreviousRow == e.Command) {
				DateTime nextDate;
				if (this.CanBackwardSelectRow(out nextDate)) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;

					this.ExtendSelection(nextDate);
					this.ActiveDate = nextDate;
					e.Handled = true;
				}
			}
			else if (CalendarCommands.ClearSelection == e.Command) {
				if (this.SelectedDates.Count != 0) {
					this.SelectedDates.Clear();
					e.Handled = true;
				}
			}
			else if (CalendarCommands.SelectItem == e.Command) {
				if (e.Parameter is DateTime) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;
					this.ExtendSelection((DateTime)e.Parameter);
					e.Handled = true;
				}
				else if (e.Parameter is DateRange) {
					// The action is related to command handling
					this.lastSelectionAction = CalendarSelectionAction.Command;
					this.ExtendSelection(new DateRange[] { (DateRange)e.Parameter });
					e.Handled = true;
				}
				else {
					IEnumerable<DateRange> dateRanges = e.Parameter as IEnumerable<DateRange>;
					if (dateRanges != null) {
						// The action is related to command handling
						this.lastSelectionAction = CalendarSelectionAction.Command;
						this.ExtendSelection(dateRanges);
						e.Handled = true;
					}
				}
			}
			else if (CalendarCommands.ZoomIn == e.Command) {
				if (this.ActiveViewMode != CalendarViewMode.Month) {
					this.ActiveViewMode = (CalendarViewMode)((int)this.ActiveViewMode - 1);
					e.Handled = true;
				}
			}
			else if (CalendarCommands.ZoomOut == e.Command) {
				if (this.MaxViewMode != this.ActiveViewMode) {
					this.ActiveViewMode = (CalendarViewMode)((int)this.ActiveViewMode + 1);
					e.Handled = true;
				}
			}
		}
		
		/// <summary>
		/// Invoked when the <see cref="P:System.Windows.UIElement.IsKeyboardFocusWithin" /> property changes.
		/// </summary>
		/// <param name="e">The event data for the <see cref="E:System.Windows.UIElement.IsKeyboardFocusWithinChanged" /> event.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);
			if (!(bool)e.NewValue && (this.ViewResetMode != CalendarViewResetMode.None)) {
				this.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new DispatcherOperationCallback(this.ResetView), null);
			}
		}

		/// <summary>Resets the view according to the <see cref="P:MonthCalendar.ViewResetMode"/>.</summary>
		/// <param name="arg">Not used.</param>
		/// <returns>Always <see langword="null"/>.</returns>
		private object ResetView(object arg) {
			if ((this.IsKeyboardFocusWithin) || (this.ViewResetMode == CalendarViewResetMode.None)) return null;

			DateTime date;
			switch (this.ViewResetMode) {
				case CalendarViewResetMode.Active:
					date = this.ActiveDate;
					break;
				case CalendarViewResetMode.FirstSelected:
					date = (this.SelectedDate.HasValue ? this.SelectedDate.Value : this.ActiveDate);
					break;
				default:
					date = DateTime.Today;
					break;
			}

			this.SetValue(TransitionPresenter.IsTransitioningSuspendedProperty, true);
			try {
				this.ActiveViewMode = CalendarViewMode.Month;
				this.ActiveDate = date;
			}
			finally {
				this.ClearValue(TransitionPresenter.IsTransitioningSuspendedProperty);
			}

			return null;
		}
		
		/// <summary>Raises the <see cref="E:SelectionChanged"/> event.</summary>
		/// <param name="e">The <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.SelectionChangedEvent"/> instance containing the event data.</param>
		protected virtual void OnSelectionChanged(SelectionChangedRoutedEventArgs e) {
			this.RaiseEvent(e);
		}
		
		/// <summary>Raises the <see cref="SelectionChanging"/> event.</summary>
		/// <param name="e">The <see cref="MonthCalendar.SelectionChangingEvent"/> instance containing the event data.</param>
		protected virtual void OnSelectionChanging(SelectionChangingRoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		/// <summary>
		/// Refreshes all <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.ICalendarRefreshable"/> items in the visual tree.
		/// </summary>
		public void Refresh() {
			// Find all items that need a refresh
			IList<DependencyObject> discoveredItems = VisualTreeHelperExtended.GetAllDescendants(this, typeof(ICalendarRefreshable));
			foreach(DependencyObject item in discoveredItems) {
				ICalendarRefreshable refreshable = item as ICalendarRefreshable;
				if (refreshable != null) refreshable.Refresh();
			}
		}

		/// <summary>
		/// Resets the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar"/> <see cref="CommandBindings"/>.
		/// </summary>
		protected virtual void ResetCommandBindings() {
			this.CommandBindings.Clear();
			
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.ClearSelection, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.GoToNextCell, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.GoToNextRow, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.GoToNextView, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.GoToPreviousCell, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.GoToPreviousRow, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.GoToPreviousView, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.GoToToday, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.SelectNextCell, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.SelectNextRow, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.SelectNextView, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.SelectPreviousCell, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.SelectPreviousRow, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.SelectPreviousView, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.SelectToday, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.SelectItem, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.ZoomIn, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
			this.CommandBindings.Add(new CommandBinding(CalendarCommands.ZoomOut, new ExecutedRoutedEventHandler(this.OnExecutedCommand), new CanExecuteRoutedEventHandler(this.OnCanExecuteCommand)));
		}
		
		/// <summary>
		/// Resets the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar"/> <see cref="InputBindings"/>.
		/// </summary>
		protected virtual void ResetInputBindings() {
			int index;
			for (index = this.InputBindings.Count - 1; index >= 0; index--) {
				if (this.InputBindings[index] as CalendarCommandBinding != null) this.InputBindings.RemoveAt(index);
			}
			
			if (this.SelectionMode != CalendarSelectionMode.Multiple) {
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextCell, Key.Right, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextRow, Key.Down, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextView, Key.Prior, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousCell, Key.Left, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousRow, Key.Up, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousView, Key.Next, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextCell, Key.Right, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextCell, Key.Right, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextCell, Key.Right, ModifierKeys.Control | ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextRow, Key.Down, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextRow, Key.Down, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextRow, Key.Down, ModifierKeys.Control | ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextView, Key.Prior, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextView, Key.Prior, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectNextView, Key.Prior, ModifierKeys.Control | ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousCell, Key.Left, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousCell, Key.Left, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousCell, Key.Left, ModifierKeys.Control | ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousRow, Key.Up, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousRow, Key.Up, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousRow, Key.Up, ModifierKeys.Control | ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousView, Key.Next, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousView, Key.Next, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.SelectPreviousView, Key.Next, ModifierKeys.Control | ModifierKeys.Shift));
			}
			else {
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextCell, Key.Right, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextCell, Key.Right, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextCell, Key.Right, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextRow, Key.Down, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextRow, Key.Down, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextRow, Key.Down, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextView, Key.Prior, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextView, Key.Prior, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToNextView, Key.Prior, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousCell, Key.Left, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousCell, Key.Left, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousCell, Key.Left, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousRow, Key.Up, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousRow, Key.Up, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousRow, Key.Up, ModifierKeys.Control));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousView, Key.Next, ModifierKeys.None));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousView, Key.Next, ModifierKeys.Shift));
				this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.GoToPreviousView, Key.Next, ModifierKeys.Control));
			}

			this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.ZoomIn, Key.Subtract, ModifierKeys.Control));
			this.InputBindings.Add(new CalendarCommandBinding(CalendarCommands.ZoomOut, Key.Add, ModifierKeys.Control));
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Nullable{DateTime}"/>.
		/// </summary>
		/// <value>A <see cref="DateTime"/>.</value>
		public DateTime? SelectedDate {
			get { return (DateTime?)this.GetValue(SelectedDateProperty); }
			set { this.SetValue(SelectedDateProperty, value); }
		}

		/// <summary>Gets the <see cref="DateRangeCollection"/> of selected dates.</summary>
		/// <value>A <see cref="DateRangeCollection"/>.</value>
		public DateRangeCollection SelectedDates {
			get { return this.selectedDates; }
		}
		
		/// <summary>Gets or sets the selection mode.</summary>
		/// <value>A <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.CalendarSelectionMode"/> enumeration.</value>
		public CalendarSelectionMode SelectionMode {
			get { return (CalendarSelectionMode)this.GetValue(SelectionModeProperty); }
			set { this.SetValue(SelectionModeProperty, value); }
		}
		
		/// <summary>Shows the about window.</summary>
		public void ShowAboutWindow() {
			if (this.licenseToken != null) this.licenseToken.ShowAboutWindow();
		}
		
		/// <summary>
		/// Gets the calendar state provider instance of major items.
		/// </summary>
		/// <value>The calendar state provider instance of major items.</value>
		public ICalendarStateProvider StateProvider {
			get { return (ICalendarStateProvider)this.GetValue(StateProviderProperty); }
			private set { this.SetValue(MonthCalendar.StateProviderPropertyKey, value); }
		}
		
		/// <summary>Gets or sets the <see cref="CalendarViewResetMode"/> to use.</summary>
		/// <value>A <see cref="CalendarViewResetMode"/>.</value>
		public CalendarViewResetMode ViewResetMode {
			get { return (CalendarViewResetMode)this.GetValue(ViewResetModeProperty); }
			set { this.SetValue(ViewResetModeProperty, value); }
		}
		
		/// <summary>Gets or sets the style to use for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.WeekNumberItem"/> items.</summary>
		/// <value>The <see cref="Style"/> to use.</value>
		public Style WeekNumberItemStyle {
			get { return (Style)this.GetValue(WeekNumberItemStyleProperty); }
			set { this.SetValue(WeekNumberItemStyleProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="StyleSelector"/> used for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.WeekNumberItem"/> item styles.</summary>
		/// <value>A <see cref="StyleSelector"/>.</value>
		public StyleSelector WeekNumberItemStyleSelector {
			get { return (StyleSelector)this.GetValue(WeekNumberItemStyleSelectorProperty); }
			set { this.SetValue(WeekNumberItemStyleSelectorProperty, value); }
		}

		/// <summary>Gets or sets the style to use for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.YearItem"/> items.</summary>
		/// <value>The <see cref="Style"/> to use.</value>
		public Style YearItemStyle {
			get { return (Style)this.GetValue(YearItemStyleProperty); }
			set { this.SetValue(YearItemStyleProperty, value); }
		}
		
		/// <summary>Gets or sets the <see cref="StyleSelector"/> used for <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.YearItem"/> item styles.</summary>
		/// <value>A <see cref="StyleSelector"/>.</value>
		public StyleSelector YearItemStyleSelector {
			get { return (StyleSelector)this.GetValue(YearItemStyleSelectorProperty); }
			set { this.SetValue(YearItemStyleSelectorProperty, value); }
		}

		/// <summary>
		/// A key binding for calendar commands that is managed by the calendar.
		/// </summary>
		private class CalendarCommandBinding : KeyBinding {
			public CalendarCommandBinding(ICommand command, Key key, ModifierKeys modifiers) : base(command, key, modifiers) {
			}
		}
	}
}
