/*
 * Maps exactly "Y" to true and everything else to false. This includes "y", null and non-string
 * values. ConvertBack maps true to "Y" and anything else to "N".
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{   
    public class YNToBoolConverter : IValueConverter
    {
        public static YNToBoolConverter Instance = new YNToBoolConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string)
            {
                // The comparison is case-sensitive and ordinal, so " Y" or "y" gives false.
                if ("Y".Equals((value as string)))
                    return true;
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool)
            {
                if (true.Equals((bool)value))
                    return "Y";
            }

            // False, null and non-bool input all give "N", so an original value such as "X" comes
            // back as "N" after a round trip.
            return "N";
        }
    }
}
