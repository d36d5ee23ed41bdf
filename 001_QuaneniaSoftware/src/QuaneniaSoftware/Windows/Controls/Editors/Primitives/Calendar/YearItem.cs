using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents a year in the decade view of a <see cref="MonthCalendar"/>.
	/// </summary>
	public class YearItem : ViewItemBase {
		#region DefaultViewMode
		protected override CalendarViewMode DefaultViewMode {
			get { return CalendarViewMode.Decade; }
		}
		#endregion
        static YearItem() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(YearItem), new FrameworkPropertyMetadata(typeof(YearItem)));
        }
	}
}
