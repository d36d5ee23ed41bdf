namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// Converts a <see cref="DateTime"/> value to a string containing a decade range.
    /// </summary>
    [ValueConversion(typeof(DateTime), typeof(string))]
    public class DateToDecadeStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime))
                throw new ArgumentException(QuaneniaLangSys.Instance["Shared.ConverterParameterRequired"], QuaneniaLangSys.Instance["Shared.ConverterParameter"]);
            bool useShortFormat = false;
            if (parameter is bool)
            {
                useShortFormat = (bool) parameter;
            }
            else
            {
                string stringParameter = parameter as string;
                bool parsedValue;
                if (!string.IsNullOrEmpty(stringParameter) && bool.TryParse(stringParameter, out parsedValue))
                    useShortFormat = parsedValue;
            }
            return DecadeView.FormatDecadeTitle((DateTime) value, useShortFormat);
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
