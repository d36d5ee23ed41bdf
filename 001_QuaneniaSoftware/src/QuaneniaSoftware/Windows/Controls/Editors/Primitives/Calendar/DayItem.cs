using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents a day in the month view of a <see cref="MonthCalendar"/>.
	/// </summary>
	public class DayItem : ViewItemBase {
		#region DefaultViewMode
		protected override CalendarViewMode DefaultViewMode {
			get { return CalendarViewMode.Month; }
		}
		#endregion
        static DayItem() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DayItem), new FrameworkPropertyMetadata(typeof(DayItem)));
        }
	}
}
