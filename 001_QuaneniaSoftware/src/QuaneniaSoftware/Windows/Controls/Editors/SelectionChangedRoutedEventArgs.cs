using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Provides data for the <see cref="MonthCalendar.SelectionChanged"/> event.
	/// </summary>
	public class SelectionChangedRoutedEventArgs : RoutedEventArgs {

		/// <summary>Initializes a new instance of the <see cref="SelectionChangedRoutedEventArgs"/> class.</summary>
		/// <param name="routedEvent">The routed event.</param>
		/// <param name="oldDateRanges">The selected dates before the change.</param>
		/// <param name="newDateRanges">The selected dates after the change.</param>
		/// <param name="action">What changed the selection.</param>
		public SelectionChangedRoutedEventArgs(RoutedEvent routedEvent, IDateRangeCollection oldDateRanges, IDateRangeCollection newDateRanges, CalendarSelectionAction action) : base(routedEvent) {
			this.OldDateRanges = oldDateRanges;
			this.NewDateRanges = newDateRanges;
			this.Action = action;
		}

		/// <summary>Gets what changed the selection.</summary>
		public CalendarSelectionAction Action { get; private set; }

		/// <summary>Gets the selected dates after the change.</summary>
		public IDateRangeCollection NewDateRanges { get; private set; }

		/// <summary>Gets the selected dates before the change.</summary>
		public IDateRangeCollection OldDateRanges { get; private set; }
	}
}
