/*
 * Maps a boolean to Visibility for WPF bindings and back: true shows the element, while false or
 * null collapses it. A non-null value that is not a bool throws InvalidCastException.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace Cylerel.Controls.Converters
{
    public class BoolToVisibilityConverter : IValueConverter
    {
        #region IValueConverter 멤버

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return Visibility.Collapsed;
            return (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return false;

            Visibility visibility = (Visibility)value;

            // Both Hidden and Collapsed map back to false, so only Visible round-trips to true.
            return visibility == Visibility.Visible ? true : false;
        }

        #endregion
    }
}
