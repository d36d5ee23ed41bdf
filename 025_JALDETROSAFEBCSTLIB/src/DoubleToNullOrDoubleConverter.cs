/*
 * Passes non-zero doubles through and turns zero or any non-double into 0d. With the "NULL"
 * parameter, both 0 and 1 become blank text.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{   
    public class DoubleToNullOrDoubleConverter : IValueConverter
    {
        public static DoubleToNullOrDoubleConverter Instance = new DoubleToNullOrDoubleConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // For example, with "NULL", 1.0 gives "" and 2.5 gives 2.5. Without the parameter, 1.0
            // stays 1.0.
            if (value is double && ((double)value == 0 || (double)value == 1) && parameter != null && parameter is string && "NULL".Equals(parameter as string))
                return "";
            else if (value is double && (double)value != 0 )
                return (double)value;
            else
                return 0d;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value goes back unchanged, so a blank or edited text reaches the source as a
            // string.
            return value;
        }
    }
}
