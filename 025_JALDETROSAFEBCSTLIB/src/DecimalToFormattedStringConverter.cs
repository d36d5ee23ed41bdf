/*
 * Shows a decimal as whole-number text with group separators and turns text back into a decimal.
 * With the "NULL" parameter a zero is shown as blank. Any non-decimal value is shown as "0".
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public class DecimalToFormattedStringConverter : IValueConverter
    {
        public static DecimalToFormattedStringConverter Instance = new DecimalToFormattedStringConverter();

        #region IValueConverter 멤버

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is decimal )
            {
                // "N0" rounds to whole units and uses the thread's current culture, not the
                // culture argument. For example, 1234.56m becomes "1,235" under an English
                // culture.
                if ((decimal)value == new decimal(0) && parameter != null && parameter is string && "NULL".Equals(parameter as string))
                    return "";
                else
                    return ((decimal)value).ToString("N0");
            }
            else
                return "0";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With "NULL" blank text gives 0. Unparsable text throws.
            if (parameter != null && parameter is string && "NULL".Equals(parameter as string) && string.IsNullOrWhiteSpace(value as string))
                return 0;
            else if (value is string)
            {
                // Decimal.Parse also uses the current thread culture, and it accepts group
                // separators, so "1,235" parses back to 1235 under an English culture.
                return Decimal.Parse(value as string);
            }
            else
                return 0;
        }

        #endregion
    }
}
