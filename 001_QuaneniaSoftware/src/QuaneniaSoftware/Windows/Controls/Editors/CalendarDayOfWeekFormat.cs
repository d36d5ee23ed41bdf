namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// How the names of the days of the week are written.
	/// </summary>
	public enum CalendarDayOfWeekFormat {
		/// <summary>The first letter of the shortest name.</summary>
		SingleLetter,
		/// <summary>The shortest name.</summary>
		Shortest,
		/// <summary>The abbreviated name.</summary>
		Abbreviated,
		/// <summary>The full name.</summary>
		Full
	}
}
