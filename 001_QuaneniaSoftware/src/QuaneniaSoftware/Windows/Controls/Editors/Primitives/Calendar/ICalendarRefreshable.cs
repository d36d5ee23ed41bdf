namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents an element of a <see cref="MonthCalendar"/> that rebuilds its content on <see cref="MonthCalendar.Refresh"/>.
	/// </summary>
	public interface ICalendarRefreshable {

		/// <summary>Rebuilds the content.</summary>
		void Refresh();
	}
}
