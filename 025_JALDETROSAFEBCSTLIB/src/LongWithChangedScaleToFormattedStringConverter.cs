/*
 * Shows a long scaled down by 10 to the power given by the parameter, with that many decimal
 * places and group separators. ConvertBack multiplies a long or text by the same power and returns
 * a double.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public class LongWithChangedScaleToFormattedStringConverter : IValueConverter
    {
        public static LongWithChangedScaleToFormattedStringConverter Instance = new LongWithChangedScaleToFormattedStringConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long)
            {
                // The parameter must be integer text. A null parameter throws
                // ArgumentNullException and any other text throws FormatException.
                int scale = int.Parse(parameter as string);
                double val = (long)value / Math.Pow(10, scale);
                // Digit count is the scale.
                // For 12345 and scale 2: 2 digits, so "123.45".
                return val.ToString("N" + scale);
            }
            else
                return "0";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long || value is string)
            {
                int scale = int.Parse(parameter as string);
                // Text is read with the binding culture, and empty or unparsable text throws
                // FormatException. For example, "123.45" with "2" gives about 12345 as a double.
                return System.Convert.ToDouble(value, culture) * Math.Pow(10, scale);
            }
            else
                return 0;
        }
    }
}
