namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Where a <see cref="MonthCalendar"/> returns to when it loses the keyboard focus.
	/// </summary>
	public enum CalendarViewResetMode {
		/// <summary>It stays where it is.</summary>
		None,
		/// <summary>To the month of today.</summary>
		Today,
		/// <summary>To the month of the active date.</summary>
		Active,
		/// <summary>To the month of the first selected date, or else the active date.</summary>
		FirstSelected
	}
}
