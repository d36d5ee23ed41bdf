using System;
using System.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents a converter that converts a <see cref="DayOfWeek" /> value to its display string.
	/// </summary>
	[ValueConversion(typeof(DayOfWeek), typeof(String))]
	public class DayOfWeekToStringConverter : IValueConverter {

		/// <summary>
		/// Converts a source value to a target type.
		/// </summary>
		/// <param name="value">The source value to convert.</param>
		/// <param name="targetType">The target type to convert to.</param>
		/// <param name="parameter">An optional parameter to be used in the converter logic.</param>
		/// <param name="culture">The culture of the conversion.</param>
		/// <returns>
		/// A converted value.
		/// If the method returns null, the valid null value is used.
		/// </returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			var format = CalendarDayOfWeekFormat.Full;
			if (parameter is CalendarDayOfWeekFormat)
				format = (CalendarDayOfWeekFormat)parameter;

			return (value is DayOfWeek ? DateTimeHelper.ConvertDayOfWeekToString((DayOfWeek)value, format, culture) : string.Empty);
		}

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">An optional parameter to be used in the converter logic.</param>
		/// <param name="culture">The culture of the conversion.</param>
		/// <returns>
		/// A converted value.
		/// If the method returns null, the valid null value is used.
		/// </returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			var name = value as string;
            if (name != null) {
				return Enum.Parse(typeof(DayOfWeek), name);
			}
			return null;
		}

	}
}
