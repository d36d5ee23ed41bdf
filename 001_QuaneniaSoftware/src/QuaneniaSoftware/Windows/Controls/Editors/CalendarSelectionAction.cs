namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// What changed the selection of a <see cref="MonthCalendar"/>.
	/// </summary>
	public enum CalendarSelectionAction {
		/// <summary>The selection was changed in code.</summary>
		Unknown,
		/// <summary>An item of a view was clicked.</summary>
		ItemClick,
		/// <summary>A calendar command was executed.</summary>
		Command
	}
}
