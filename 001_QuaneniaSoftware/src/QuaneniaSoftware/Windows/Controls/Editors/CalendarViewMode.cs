namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The views of a <see cref="MonthCalendar"/>, from the finest to the coarsest.
	/// </summary>
	public enum CalendarViewMode {
		/// <summary>The days of a month.</summary>
		Month,
		/// <summary>The months of a year.</summary>
		Year,
		/// <summary>The years of a decade.</summary>
		Decade,
		/// <summary>The decades of a century.</summary>
		Century
	}
}
