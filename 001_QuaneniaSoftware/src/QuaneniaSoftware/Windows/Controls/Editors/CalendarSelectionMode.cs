namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// How dates are selected in a <see cref="MonthCalendar"/>.
	/// </summary>
	public enum CalendarSelectionMode {
		/// <summary>No date can be selected.</summary>
		None,
		/// <summary>One date.</summary>
		Single,
		/// <summary>Each click adds or removes a date.</summary>
		Multiple,
		/// <summary>One range of dates, extended with the Shift key.</summary>
		Range,
		/// <summary>Ranges of dates with the Shift and Control keys.</summary>
		Extended
	}
}
