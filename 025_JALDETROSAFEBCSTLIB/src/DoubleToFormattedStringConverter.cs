/*
 * Shows a double cut, not rounded, to the number of decimal places given by the parameter, with
 * group separators. The "NULL" parameter blanks a zero. ConvertBack parses the text back to a
 * double.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{   
    public class DoubleToFormattedStringConverter : IValueConverter
    {
        public static DoubleToFormattedStringConverter Instance = new DoubleToFormattedStringConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is double && (double)value == 0 && parameter != null && parameter is string && "NULL".Equals(parameter as string))
                return "";
            else if (value is double)
            {
                int iDecCount = 0;
                // When the parameter is null, "NULL" or any other non-integer, TryParse leaves
                // iDecCount at 0, so the value is shown with no decimals.
                int.TryParse(parameter == null ? null : parameter.ToString(), out iDecCount);
                
                // The value is scaled up, truncated toward zero and scaled back. For example,
                // 3.14159 with "2" becomes 314.159, then 314, then 3.14, and is shown as "3.14". A
                // value of -2.567 with "1" gives "-2.5". new decimal throws OverflowException for
                // NaN, infinity, or a magnitude beyond the decimal range.
                double iDecValue = decimal.ToDouble(
                                    decimal.Divide(
                                        decimal.Truncate(
                                            decimal.Multiply(new decimal((double)value), new decimal(Math.Pow(10, iDecCount)))), 
                                        new decimal(Math.Pow(10, iDecCount))));

                return iDecValue.ToString("N" + iDecCount);
            }
            else
                return "0";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // With "NULL" blank text gives 0 to the source.
            if (parameter != null && parameter is string && "NULL".Equals(parameter as string) && string.IsNullOrWhiteSpace(value as string))
                return 0;
            else if (value is string)
            {
                // Parsing uses the current thread culture, and text that cannot be parsed throws
                // FormatException.
                return Double.Parse(value as string);
            }
            else
                return 0;
        }
    }
}
