#define CODE_ANALYSIS

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using QuaneniaSoftware.Windows.Controls.Editors;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Represents the day of the week shown in a <see cref="MonthCalendar"/> control.
    /// </summary>
    public class DayOfWeekItem : ViewItemBase
    {
        // Fields
        public static readonly DependencyProperty DayOfWeekProperty;
        public static readonly DependencyProperty DayOfWeekFormatProperty;
        public static readonly DependencyProperty IsDayOfWeekSelectionEnabledProperty;

        /// <summary>
        /// Initializes the <see cref="DayOfWeekItem"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static DayOfWeekItem()
        {
            DayOfWeekProperty = DependencyProperty.Register("DayOfWeek", typeof(DayOfWeek), typeof(DayOfWeekItem), new FrameworkPropertyMetadata(DayOfWeek.Sunday));
            DayOfWeekFormatProperty = MonthCalendar.DayOfWeekFormatProperty.AddOwner(typeof(DayOfWeekItem));
            IsDayOfWeekSelectionEnabledProperty = MonthCalendar.IsDayOfWeekSelectionEnabledProperty.AddOwner(typeof(DayOfWeekItem), new FrameworkPropertyMetadata(MonthCalendar.IsDayOfWeekSelectionEnabledProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(DayOfWeekItem.OnIsDayOfWeekSelectionEnabledChanged)));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DayOfWeekItem), new FrameworkPropertyMetadata(typeof(DayOfWeekItem)));
        }

        /// <summary>
        /// Called when the <see cref="IsDayOfWeekSelectionEnabled"/> property changes.
        /// </summary>
        /// <param name="d"><see cref="DependencyObject"/></param>
        /// <param name="e"><see cref="DependencyPropertyChangedEventArgs"/></param>
        private static void OnIsDayOfWeekSelectionEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DayOfWeekItem item = d as DayOfWeekItem;
            if (item != null)
                item.UpdateState();
        }

        /// <summary>
        /// Gets the day of the week represented by this item.
        /// </summary>
        /// <value>The day of the week represented by this item.</value>
        public DayOfWeek DayOfWeek
        {
            get => (DayOfWeek) this.GetValue(DayOfWeekProperty);
            set => this.SetValue(DayOfWeekProperty, value);
        }

        /// <summary>
        /// Gets the format to use for the day of the week.
        /// </summary>
        /// <value>The format to use for the day of the week.</value>
        public CalendarDayOfWeekFormat DayOfWeekFormat
        {
            get => (CalendarDayOfWeekFormat) this.GetValue(DayOfWeekFormatProperty);
            set => this.SetValue(DayOfWeekFormatProperty, value);
        }

        /// <summary>
        /// Gets the default <see cref="CalendarViewMode"/> for this item.
        /// </summary>
        /// <value>The default <see cref="CalendarViewMode"/> for this item.</value>
        protected override CalendarViewMode DefaultViewMode => CalendarViewMode.Month;

        /// <summary>
        /// Gets or sets a value indicating whether selection of all days of a specified day of the week is enabled.
        /// </summary>
        /// <value>
        ///     <c>true</c> if multi-selection is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsDayOfWeekSelectionEnabled
        {
            get => (bool) this.GetValue(IsDayOfWeekSelectionEnabledProperty);
            set => this.SetValue(IsDayOfWeekSelectionEnabledProperty, value);
        }
    }
}
