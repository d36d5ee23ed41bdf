/*
 * Convert divides a long by 10 to the power given by the parameter and returns a double.
 * ConvertBack multiplies by the same power. Only the string path of ConvertBack rounds the result
 * to a long.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public class LongToLongWithChangedScaleConverter : IValueConverter
    {
        public static LongToLongWithChangedScaleConverter Instance = new LongToLongWithChangedScaleConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long)
            {
                // A null parameter makes int.Parse throw ArgumentNullException, and non-numeric
                // text makes it throw FormatException. For example, 12345 with "2" gives 123.45.
                int scale = int.Parse(parameter as string);
                return (long)value / Math.Pow(10, scale);
            }
            else
                return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long || value is double)
            {
                int scale = int.Parse(parameter as string);
                // The result is left as an unrounded double, so floating-point error from the
                // multiplication remains.
                return System.Convert.ToDouble(value) * Math.Pow(10, scale);
            }
            else if (value is string)
            {
                int scale = int.Parse(parameter as string);
                double d;
                // Uses the binding culture and accepts exponents and group separators. For
                // example, "1,234.5" with "2" under an English culture gives 123450. Text that
                // cannot be parsed gives 0.
                if (double.TryParse((string)value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, culture, out d))
                    return (long)Math.Round(d * Math.Pow(10, scale));
                return 0;
            }
            else
                return 0;
        }
    }
}
