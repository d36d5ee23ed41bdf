namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Answers the state of the items of the views of a <see cref="MonthCalendar"/>; the calendar hands it down to its items.
	/// </summary>
	public interface ICalendarStateProvider {

		/// <summary>Returns whether the item contains today.</summary>
		bool GetContainsToday(ViewItemBase item);

		/// <summary>Returns whether the item holds the active date.</summary>
		bool GetIsActive(ViewItemBase item);

		/// <summary>Returns whether the item can be selected.</summary>
		bool GetIsEnabled(ViewItemBase item);

		/// <summary>Returns whether the item is selected.</summary>
		bool GetIsSelected(ViewItemBase item);
	}
}
