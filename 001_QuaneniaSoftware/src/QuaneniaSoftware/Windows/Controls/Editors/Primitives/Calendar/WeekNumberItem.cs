/*
 * Shows the week-of-year number of the date it holds in the month view of a calendar. Week is a
 * read-only dependency property that UpdateWeek recomputes in the constructor, on every Date
 * change, and on every change of CalendarWeekRule or FirstDayOfWeek. These two properties and
 * IsWeekNumberSelectionEnabled are MonthCalendar's properties registered again with Inherits, so
 * values set on an ancestor reach each item. A change to IsWeekNumberSelectionEnabled refreshes
 * the item's state instead of its number.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using QuaneniaSoftware.Windows.Controls.Editors;
    using System;
    using System.Globalization;
    using System.Windows;

    /// <summary>
    /// Represents the number of a week in the month view of a <see cref="MonthCalendar"/>; its <see cref="ViewContentControlBase.Date"/> is a day of the week.
    /// </summary>
    public class WeekNumberItem : ViewItemBase
    {
        /// <summary>
        /// Kept private so that only this class can write Week; the public WeekProperty is for
        /// reading and binding.
        /// </summary>
        private static readonly DependencyPropertyKey WeekPropertyKey;
        public static readonly DependencyProperty CalendarWeekRuleProperty;
        public static readonly DependencyProperty FirstDayOfWeekProperty;
        public static readonly DependencyProperty IsWeekNumberSelectionEnabledProperty;
        public static readonly DependencyProperty WeekProperty;

        static WeekNumberItem()
        {
            // Week stays 0 until UpdateWeek first runs.
            WeekPropertyKey = DependencyProperty.RegisterReadOnly("Week", typeof(int), typeof(WeekNumberItem), new FrameworkPropertyMetadata(0));
            WeekProperty = WeekPropertyKey.DependencyProperty;
            // A null default means no explicit rule; UpdateWeek resolves null through
            // MonthCalendar.ResolveCalendarWeekRule.
            CalendarWeekRuleProperty = MonthCalendar.CalendarWeekRuleProperty.AddOwner(typeof(WeekNumberItem), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(WeekNumberItem.OnWeekRuleChanged)));
            FirstDayOfWeekProperty = MonthCalendar.FirstDayOfWeekProperty.AddOwner(typeof(WeekNumberItem), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(WeekNumberItem.OnWeekRuleChanged)));
            // The default is copied from MonthCalendar's own metadata, so an item outside a
            // calendar behaves like a calendar with the default setting.
            IsWeekNumberSelectionEnabledProperty = MonthCalendar.IsWeekNumberSelectionEnabledProperty.AddOwner(typeof(WeekNumberItem), new FrameworkPropertyMetadata(MonthCalendar.IsWeekNumberSelectionEnabledProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(WeekNumberItem.OnIsWeekNumberSelectionEnabledChanged)));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(WeekNumberItem), new FrameworkPropertyMetadata(typeof(WeekNumberItem)));
        }

        public WeekNumberItem()
        {
            // Property callbacks run only on changes, so the initial Week has to be computed here.
            this.UpdateWeek();
        }

        private static void OnIsWeekNumberSelectionEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WeekNumberItem item = d as WeekNumberItem;
            if (item != null)
                item.UpdateState();
        }

        /// <summary>
        /// Shared by CalendarWeekRule and FirstDayOfWeek, since either one can move the week
        /// number.
        /// </summary>
        private static void OnWeekRuleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WeekNumberItem item = d as WeekNumberItem;
            if (item != null)
                item.UpdateWeek();
        }

        private void UpdateWeek()
        {
            // Uses the calendar of the current thread culture at call time; a later change of
            // culture has no effect until one of the triggers runs again.
            this.Week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(this.Date, MonthCalendar.ResolveCalendarWeekRule(this.CalendarWeekRule), MonthCalendar.ResolveCalendarWeekRule(this.FirstDayOfWeek));
        }

        public CalendarWeekRule? CalendarWeekRule
        {
            get => (CalendarWeekRule?) this.GetValue(CalendarWeekRuleProperty);
            set => this.SetValue(CalendarWeekRuleProperty, value);
        }

        protected override CalendarViewMode DefaultViewMode => CalendarViewMode.Month;

        public DayOfWeek? FirstDayOfWeek
        {
            get => (DayOfWeek?) this.GetValue(FirstDayOfWeekProperty);
            set => this.SetValue(FirstDayOfWeekProperty, value);
        }

        public bool IsWeekNumberSelectionEnabled
        {
            get => (bool) this.GetValue(IsWeekNumberSelectionEnabledProperty);
            set => this.SetValue(IsWeekNumberSelectionEnabledProperty, value);
        }

        protected override void OnDateChanged(DateTime oldValue, DateTime newValue)
        {
            // The base handling runs before the week is recomputed from the new date.
            base.OnDateChanged(oldValue, newValue);
            this.UpdateWeek();
        }

        /// <summary>Gets the number of the week of <see cref="ViewContentControlBase.Date"/> in its year.</summary>
        public int Week
        {
            get => (int) this.GetValue(WeekProperty);
            private set => this.SetValue(WeekPropertyKey, value);
        }
    }
}
