/*
 * Negates a bool for one-way WPF bindings: Convert returns the opposite of the incoming value, and
 * ConvertBack refuses to run.
 */
namespace CustomControlLibrary
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    [ValueConversion(typeof(bool), typeof(bool))]
    internal class InverseBooleanConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only bool targets are accepted; any other target type throws.
            if (targetType != typeof(bool))
                throw new InvalidOperationException("The target must be a boolean");

            // A null or non-bool value fails this unboxing cast.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
