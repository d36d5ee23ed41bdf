using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents an item in a calendar view that represents a single decade.
	/// </summary>
	public class DecadeItem : ViewItemBase {
		
		#region DefaultViewMode

		/// <summary>
		/// Gets the default view mode.
		/// </summary>
		/// <value></value>
		/// <returns>The default <see cref="CalendarViewMode" />.</returns>
		protected override CalendarViewMode DefaultViewMode {
			get { return CalendarViewMode.Century; }
		}
		#endregion
        static DecadeItem() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DecadeItem), new FrameworkPropertyMetadata(typeof(DecadeItem)));
        }
	}
}
