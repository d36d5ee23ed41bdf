using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Provides data for the <see cref="MonthCalendar.SelectionChanging"/> event; a handler may cancel the change.
	/// </summary>
	public class SelectionChangingRoutedEventArgs : SelectionChangedRoutedEventArgs {

		/// <summary>Initializes a new instance of the <see cref="SelectionChangingRoutedEventArgs"/> class.</summary>
		/// <param name="routedEvent">The routed event.</param>
		/// <param name="oldDateRanges">The selected dates before the change.</param>
		/// <param name="newDateRanges">The selected dates the change would make.</param>
		/// <param name="action">What changes the selection.</param>
		public SelectionChangingRoutedEventArgs(RoutedEvent routedEvent, IDateRangeCollection oldDateRanges, IDateRangeCollection newDateRanges, CalendarSelectionAction action) : base(routedEvent, oldDateRanges, newDateRanges, action) {
		}

		/// <summary>Gets or sets whether the change is cancelled.</summary>
		public bool Cancel { get; set; }
	}
}
