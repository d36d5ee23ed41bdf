using QuaneniaSoftware.Windows;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents behavior closing a drop-down popup when a month calendar has a selection change.
	/// </summary>
	public abstract class MonthCalendarDropDownBehavior : DropDownBehavior {

		// Properties
		/// <summary>
		/// Identifies the <c>CloseOnClearSelection</c> dependency property.
		/// </summary>
		public static readonly DependencyProperty CloseOnClearSelectionProperty = DependencyProperty.RegisterAttached(
			"CloseOnClearSelection",
			typeof(Boolean),
			typeof(MonthCalendarDropDownBehavior),
			new FrameworkPropertyMetadata(
				false,
				OnCloseSelectionPropertyChanged));

		/// <summary>
		/// Identifies the <c>CloseOnSingleSelection</c> dependency property.
		/// </summary>
		public static readonly DependencyProperty CloseOnSingleSelectionProperty = DependencyProperty.RegisterAttached(
			"CloseOnSingleSelection",
			typeof(Boolean),
			typeof(MonthCalendarDropDownBehavior),
			new FrameworkPropertyMetadata(
				false,
				OnCloseSelectionPropertyChanged));

		/// <summary>
		/// Occurs when the selection of a month calendar changes.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event data.</param>
		private static void OnMonthCalendarSelectionChanged(object sender, SelectionChangedRoutedEventArgs e) {

			// Verify data is valid
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar == null) return;

			bool close = false;
			if (GetCloseOnSingleSelection(monthCalendar) && (e.Action == CalendarSelectionAction.ItemClick)) close = true;
			else if (GetCloseOnClearSelection(monthCalendar) && (monthCalendar.SelectedDates.Count == 0)) close = true;

			if (close && ClosePopup(sender as DependencyObject)) e.Handled = true;
		}

		/// <summary>
		/// Occurs when one of the close properties changes.
		/// </summary>
		/// <param name="obj">The object whose property changed.</param>
		/// <param name="e">The event data.</param>
		private static void OnCloseSelectionPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {

			// Verify data is valid
			MonthCalendar monthCalendar = obj as MonthCalendar;
			if (monthCalendar != null) {

				// Subscribe events as necessary
				bool closeOnClear = GetCloseOnClearSelection(monthCalendar);
				bool closeOnSingle = GetCloseOnSingleSelection(monthCalendar);
				if (closeOnClear || closeOnSingle) {
					if (closeOnClear ^ closeOnSingle) {
						monthCalendar.SelectionChanged -= OnMonthCalendarSelectionChanged;
						monthCalendar.SelectionChanged += OnMonthCalendarSelectionChanged;
					}
				}
				else monthCalendar.SelectionChanged -= OnMonthCalendarSelectionChanged;
			}
		}

		/// <summary>
		/// Gets the value of the <c>CloseOnClearSelectionProperty</c> attached property for a given, dependency object.
		/// </summary>
		/// <param name="obj">The dependency object from which the property value is read.</param>
		/// <returns>The value of the <c>CloseOnClearSelection</c> attached property for the specified, dependency object.</returns>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static bool GetCloseOnClearSelection(MonthCalendar obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(CloseOnClearSelectionProperty);
		}

		/// <summary>
		/// Sets the value of the <c>CloseOnClearSelectionProperty</c> attached property to a given, dependency object.
		/// </summary>
		/// <param name="obj">Identifies the dependency object to which the <c>CloseOnClearSelectionProperty</c> is written.</param>
		/// <param name="value">The new <c>CloseOnClearSelection</c> value to set.</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static void SetCloseOnClearSelection(MonthCalendar obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(CloseOnClearSelectionProperty, value);
		}

		/// <summary>
		/// Gets the value of the <c>CloseOnSingleSelectionProperty</c> attached property for a given, dependency object.
		/// </summary>
		/// <param name="obj">The dependency object from which the property value is read.</param>
		/// <returns>The value of the <c>CloseOnSingleSelection</c> attached property for the specified, dependency object.</returns>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static bool GetCloseOnSingleSelection(MonthCalendar obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(CloseOnSingleSelectionProperty);
		}

		/// <summary>
		/// Sets the value of the <c>CloseOnSingleSelectionProperty</c> attached property to a given, dependency object.
		/// </summary>
		/// <param name="obj">Identifies the dependency object to which the <c>CloseOnSingleSelectionProperty</c> is written.</param>
		/// <param name="value">The new <c>CloseOnSingleSelection</c> value to set.</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static void SetCloseOnSingleSelection(MonthCalendar obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(CloseOnSingleSelectionProperty, value);
		}
	}
}
