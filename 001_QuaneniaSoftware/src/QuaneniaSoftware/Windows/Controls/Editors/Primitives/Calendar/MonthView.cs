using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents a view of a month within a calendar.
	/// </summary>
	[StyleTypedProperty(Property = "WeekNumberItemStyle", StyleTargetType = typeof(WeekNumberItem))]
	[StyleTypedProperty(Property = "DayItemStyle", StyleTargetType = typeof(DayItem))]
	[StyleTypedProperty(Property = "DayOfWeekItemStyle", StyleTargetType = typeof(DayOfWeekItem))]
	public class MonthView : ViewBase {

		/// <summary>
		/// Identifies the <see cref="CalendarWeekRule"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CalendarWeekRuleProperty = MonthCalendar.CalendarWeekRuleProperty.AddOwner(typeof(MonthView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits,
				(d, e) => ((MonthView)d).UpdateContent(true, true)));
				
		/// <summary>
		/// Identifies the <see cref="DayItemStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DayItemStyleProperty = MonthCalendar.DayItemStyleProperty.AddOwner(typeof(MonthView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits,
				(d, e) => ((MonthView)d).UpdateContent(true, true)));
				
		/// <summary>
		/// Identifies the <see cref="DayItemStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DayItemStyleSelectorProperty = MonthCalendar.DayItemStyleSelectorProperty.AddOwner(typeof(MonthView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits,
				(d, e) => ((MonthView)d).UpdateContent(true, true)));
				
		/// <summary>
		/// Identifies the <see cref="DayOfWeekItemStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DayOfWeekItemStyleProperty = MonthCalendar.DayOfWeekItemStyleProperty.AddOwner(typeof(MonthView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits,
				(d, e) => ((MonthView)d).UpdateContent(true, true)));
				
		/// <summary>
		/// Identifies the <see cref="DayOfWeekItemStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DayOfWeekItemStyleSelectorProperty = MonthCalendar.DayOfWeekItemStyleSelectorProperty.AddOwner(typeof(MonthView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits,
				(d, e) => ((MonthView)d).UpdateContent(true, true)));
				
		/// <summary>
		/// Identifies the <see cref="FirstDayOfWeek"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FirstDayOfWeekProperty = MonthCalendar.FirstDayOfWeekProperty.AddOwner(typeof(MonthView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits,
				(d, e) => ((MonthView)d).UpdateContent(true, true)));
				
		/// <summary>
		/// Identifies the <see cref="IsDayOfWeekHeaderVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsDayOfWeekHeaderVisibleProperty = MonthCalendar.IsDayOfWeekHeaderVisibleProperty.AddOwner(typeof(MonthView));

		/// <summary>
		/// Identifies the <see cref="IsWeekNumberColumnVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsWeekNumberColumnVisibleProperty = MonthCalendar.IsWeekNumberColumnVisibleProperty.AddOwner(typeof(MonthView));

		/// <summary>
		/// Identifies the <see cref="WeekNumberItemStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WeekNumberItemStyleProperty = MonthCalendar.WeekNumberItemStyleProperty.AddOwner(typeof(MonthView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits,
				(d, e) => ((MonthView)d).UpdateContent(true, true)));
				
		/// <summary>
		/// Identifies the <see cref="WeekNumberItemStyleSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WeekNumberItemStyleSelectorProperty = MonthCalendar.WeekNumberItemStyleSelectorProperty.AddOwner(typeof(MonthView),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits,
				(d, e) => ((MonthView)d).UpdateContent(true, true)));

		/// <summary>
		/// Initializes static members of the <see cref="MonthView"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static MonthView() {
			// Override the metadata of the DefaultStyleKeyProperty
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthView), new FrameworkPropertyMetadata(typeof(MonthView)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthView"/> class.
		/// </summary>
		public MonthView() {
			UpdateContent(false, true);
		}

		/// <summary>
		/// Gets or sets a value indicating how the <see cref="CalendarWeekRule"/> value is calculated.
		/// </summary>
		public CalendarWeekRule? CalendarWeekRule {
			get { return (CalendarWeekRule?)GetValue(CalendarWeekRuleProperty); }
			set { SetValue(CalendarWeekRuleProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets the <see cref="Style"/> for a day.
		/// </summary>
		public Style DayItemStyle {
			get { return (Style)GetValue(DayItemStyleProperty); }
			set { SetValue(DayItemStyleProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets the <see cref="StyleSelector"/> for a day.
		/// </summary>
		public StyleSelector DayItemStyleSelector {
			get { return (StyleSelector)GetValue(DayItemStyleSelectorProperty); }
			set { SetValue(DayItemStyleSelectorProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets the <see cref="Style"/> for a day of week item.
		/// </summary>
		public Style DayOfWeekItemStyle {
			get { return (Style)GetValue(DayOfWeekItemStyleProperty); }
			set { SetValue(DayOfWeekItemStyleProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets the <see cref="StyleSelector"/> for a day of week item.
		/// </summary>
		public StyleSelector DayOfWeekItemStyleSelector {
			get { return (StyleSelector)GetValue(DayOfWeekItemStyleSelectorProperty); }
			set { SetValue(DayOfWeekItemStyleSelectorProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets the first day of the week.
		/// </summary>
		public DayOfWeek? FirstDayOfWeek {
			get { return (DayOfWeek?)GetValue(FirstDayOfWeekProperty); }
			set { SetValue(FirstDayOfWeekProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="DayOfWeekItem"/> header control bar is visible.
		/// </summary>
		public bool IsDayOfWeekHeaderVisible {
			get { return (bool)GetValue(IsDayOfWeekHeaderVisibleProperty); }
			set { SetValue(IsDayOfWeekHeaderVisibleProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="WeekNumberItem"/> column is visible.
		/// </summary>
		public bool IsWeekNumberColumnVisible {
			get { return (bool)GetValue(IsWeekNumberColumnVisibleProperty); }
			set { SetValue(IsWeekNumberColumnVisibleProperty, value); }
		}

		/// <summary>
		/// Called when the <see cref="ViewBase.Date"/> property has been changed.
		/// </summary>
		/// <param name="oldValue">The old <see cref="DateTime"/> value.</param>
		/// <param name="newValue">The new <see cref="DateTime"/> value.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			UpdateContent(false, false);
		}
	
		/// <summary>
		/// Updates the view to ensure correct date/time values are displayed.
		/// </summary>
		public override void Refresh() {
			UpdateContent(true, true);
		}
	
		/// <summary>
		/// Updates the view to ensure correct date/time values are displayed.
		/// </summary>
		/// <param name="forceUpdate">Indicates whether the view should be updated even if the working date is still within the existing displayed items.</param>
		/// <param name="suppressAnimations">Indicates whether animations should be suppressed.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		protected void UpdateContent(bool forceUpdate, bool suppressAnimations) {
			DateTime currentDate = Date;
			DateTime prevDate = PreviousDate;

			if (!forceUpdate) {
				if ((Content != null) && (currentDate.Year == prevDate.Year) && (currentDate.Month == prevDate.Month))
					return;
			}

			if (suppressAnimations)
				AreTransitionAnimationsEnabled = false;
			try {
				DateTime firstDate = DateTimeHelper.GetFirstDateTimeInMonth(currentDate);
				DateTime lastDate = DateTimeHelper.GetLastDateTimeInMonth(currentDate);
				DateTime gridFirstDate = firstDate;
				DayOfWeek firstDayOfWeek = MonthCalendar.ResolveCalendarWeekRule(FirstDayOfWeek);
				try {
					gridFirstDate = gridFirstDate.AddDays(-DateTimeHelper.GetDayOfWeekSlotIndex(gridFirstDate, firstDayOfWeek));
				}
				catch (ArgumentOutOfRangeException) {
					gridFirstDate = DateTime.MinValue;
				}

				//Create the immediately added items
				Grid monthGrid = new Grid();
				ColumnDefinition monthGridColumnDefinition = new ColumnDefinition();
				monthGridColumnDefinition.SetBinding(ColumnDefinition.WidthProperty, new Binding("IsWeekNumberColumnVisible") { Source = this, Converter = new DelegateConverter { ConvertCallback = (value, targetType, parameter, culture) => (bool)value ? GridLength.Auto : new GridLength(0) } });
				monthGrid.ColumnDefinitions.Add(monthGridColumnDefinition);
				monthGridColumnDefinition = new ColumnDefinition();
				monthGridColumnDefinition.SetBinding(ColumnDefinition.WidthProperty, new Binding("IsWeekNumberColumnVisible") { Source = this, Converter = new DelegateConverter { ConvertCallback = (value, targetType, parameter, culture) => (bool)value ? new GridLength(3) : new GridLength(0) } });
				monthGrid.ColumnDefinitions.Add(monthGridColumnDefinition);
				monthGrid.ColumnDefinitions.Add(new ColumnDefinition());
				monthGrid.ColumnDefinitions.Add(new ColumnDefinition());
				monthGrid.ColumnDefinitions.Add(new ColumnDefinition());
				monthGrid.ColumnDefinitions.Add(new ColumnDefinition());
				monthGrid.ColumnDefinitions.Add(new ColumnDefinition());
				monthGrid.ColumnDefinitions.Add(new ColumnDefinition());
				monthGrid.ColumnDefinitions.Add(new ColumnDefinition());
				RowDefinition monthGridRowDefinition = new RowDefinition();
				monthGridRowDefinition.SetBinding(RowDefinition.HeightProperty, new Binding("IsDayOfWeekHeaderVisible") { Source = this, Converter = new DelegateConverter { ConvertCallback = (value, targetType, parameter, culture) => (bool)value ? GridLength.Auto : new GridLength(0) } });
				monthGrid.RowDefinitions.Add(monthGridRowDefinition);
				monthGridRowDefinition = new RowDefinition();
				monthGridRowDefinition.SetBinding(RowDefinition.HeightProperty, new Binding("IsDayOfWeekHeaderVisible") { Source = this, Converter = new DelegateConverter { ConvertCallback = (value, targetType, parameter, culture) => (bool)value ? new GridLength(3) : new GridLength(0) } });
				monthGrid.RowDefinitions.Add(monthGridRowDefinition);
				monthGrid.RowDefinitions.Add(new RowDefinition());
				monthGrid.RowDefinitions.Add(new RowDefinition());
				monthGrid.RowDefinitions.Add(new RowDefinition());
				monthGrid.RowDefinitions.Add(new RowDefinition());
				monthGrid.RowDefinitions.Add(new RowDefinition());
				monthGrid.RowDefinitions.Add(new RowDefinition());
				if (IsKeyboardFocusWithin) {
					var parentMonthCalendar = VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar;
					if (parentMonthCalendar != null)
						parentMonthCalendar.Focus();
				}

				Content = monthGrid;

				//Add the days of the week
				Style dayOfWeekItemStyle = this.DayOfWeekItemStyle;
				StyleSelector dayOfWeekItemStyleSelector = this.DayOfWeekItemStyleSelector;
				for (int dayIndex = 0; dayIndex < 7; dayIndex++) {
					DayOfWeek day = (DayOfWeek)(((int)firstDayOfWeek + dayIndex) % 7);
					var dayOfWeekItem = new DayOfWeekItem { Date = new DateTime(currentDate.Year, currentDate.Month, 1), DayOfWeek = day };
					Grid.SetColumn(dayOfWeekItem, dayIndex + 2);
					Grid.SetRow(dayOfWeekItem, 0);
					monthGrid.Children.Add(dayOfWeekItem);

					//If no style was specified, attempt to retrieve one from the selector
					Style selectedItemStyle = dayOfWeekItemStyle;
					if ((selectedItemStyle == null) && (dayOfWeekItemStyleSelector != null))
						selectedItemStyle = dayOfWeekItemStyleSelector.SelectStyle(dayOfWeekItem, dayOfWeekItem);
					if (selectedItemStyle != null)
						dayOfWeekItem.Style = selectedItemStyle;
				}

				var monthGridDivider = new Border { BorderThickness = new Thickness(0, 1, 0, 0), VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(1, 0, 1, 0) };
				monthGridDivider.SetBinding(Border.BorderBrushProperty, new Binding("BorderBrush") { Source = this });
				Grid.SetColumn(monthGridDivider, 1);
				Grid.SetColumnSpan(monthGridDivider, 8);
				Grid.SetRow(monthGridDivider, 1);
				monthGrid.Children.Add(monthGridDivider);

				Style weekNumberItemStyle = this.WeekNumberItemStyle;
				StyleSelector weekNumberItemStyleSelector = this.WeekNumberItemStyleSelector;
				for (int weekOfMonth = 0; weekOfMonth < 6; weekOfMonth++) {

					//Add the week number
					WeekNumberItem weekNumberItem = new WeekNumberItem { Date = weekOfMonth == 0 ? firstDate : gridFirstDate.AddDays(7 * weekOfMonth) };
					Grid.SetColumn(weekNumberItem, 0);
					Grid.SetRow(weekNumberItem, weekOfMonth + 2);
					monthGrid.Children.Add(weekNumberItem);

					//If no style was specified, attempt to retrieve one from the selector
					Style selectedItemStyle = weekNumberItemStyle;
					if ((selectedItemStyle == null) && (weekNumberItemStyleSelector != null))
						selectedItemStyle = weekNumberItemStyleSelector.SelectStyle(weekNumberItem, weekNumberItem);
					if (selectedItemStyle != null)
						weekNumberItem.Style = selectedItemStyle;

				}

				monthGridDivider = new Border {BorderThickness = new Thickness(1, 0, 0, 0), HorizontalAlignment = HorizontalAlignment.Center, Margin = new Thickness(0, 1, 0, 1)};
				monthGridDivider.SetBinding(Border.BorderBrushProperty, new Binding("BorderBrush") { Source = this });
				Grid.SetColumn(monthGridDivider, 1);
				Grid.SetRow(monthGridDivider, 1);
				Grid.SetRowSpan(monthGridDivider, 7);
				monthGrid.Children.Add(monthGridDivider);

				Style dayItemStyle = this.DayItemStyle;
				StyleSelector dayItemStyleSelector = this.DayItemStyleSelector;
				for (int weekOfMonth = 0; weekOfMonth < 6; weekOfMonth++) {
					for (int dayOfWeek = 0; dayOfWeek < 7; dayOfWeek++) {

						//Add the day
						int totalSlot = ((weekOfMonth * 7) + dayOfWeek);
						DateTime day = gridFirstDate.AddDays(totalSlot);
						bool isDayOutOfMonth = (day < firstDate);
						bool isDayOutOfLastMonth = (day > lastDate);
						DayItem dayItem = new DayItem { Date = day, IsOverflowItem = ((isDayOutOfMonth || isDayOutOfLastMonth)) };
						Grid.SetColumn(dayItem, dayOfWeek + 2);
						Grid.SetRow(dayItem, weekOfMonth + 2);
						monthGrid.Children.Add(dayItem);

						//If no style was specified, attempt to retrieve one from the selector
						Style selectedItemStyle = dayItemStyle;
						if ((selectedItemStyle == null) && (dayItemStyleSelector != null))
							selectedItemStyle = dayItemStyleSelector.SelectStyle(dayItem, dayItem);
						if (selectedItemStyle != null)
							dayItem.Style = selectedItemStyle;

					}
				}
			}
			finally {
				if (suppressAnimations)
					ClearValue(AreTransitionAnimationsEnabledProperty);
			}
		}
	
		/// <summary>
		/// Gets or sets the <see cref="Style"/> for a week.
		/// </summary>
		public Style WeekNumberItemStyle {
			get { return (Style)GetValue(WeekNumberItemStyleProperty); }
			set { SetValue(WeekNumberItemStyleProperty, value); }
		}
	
		/// <summary>
		/// Gets or sets the <see cref="StyleSelector"/> for a week.
		/// </summary>
		public StyleSelector WeekNumberItemStyleSelector {
			get { return (StyleSelector)GetValue(WeekNumberItemStyleSelectorProperty); }
			set { SetValue(WeekNumberItemStyleSelectorProperty, value); }
		}
	}
}
