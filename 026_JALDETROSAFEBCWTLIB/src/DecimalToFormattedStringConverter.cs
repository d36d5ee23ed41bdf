/*
 * WPF converter that shows a decimal as whole-number text with group separators. The parameter
 * "NULL" shows zero as a blank, and in ConvertBack it turns blank text into 0. Formatting and
 * parsing use the current culture, not the culture argument.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCW.TLIB
{
    public class DecimalToFormattedStringConverter : IValueConverter
    {
        public static DecimalToFormattedStringConverter Instance = new DecimalToFormattedStringConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is decimal && (decimal)value == 0 && (parameter != null && parameter is string && "NULL".Equals(parameter as string)))
            {
                // IsZeroBlank 타입 컨버터 : 0인 경우는 블랭크로 뿌림.
                return "";
            }
            else if (value is Decimal)
            {
                // N0 drops the fraction by rounding, so 1234567.89 shows as "1,234,568" where the
                // culture groups with commas.
                return ((Decimal)value).ToString("N0");
            }
            // Any value that is not a decimal, null included, shows as "0".
            return "0";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // IsZeroBlank 타입 컨버터 : 0인 경우는 블랭크로 뿌림.
            if (parameter != null && parameter is string && "NULL".Equals(parameter as string))
            {
                // With "NULL" blank text is returned as 0.
                if (value is string && !String.IsNullOrWhiteSpace(value as string))
                {
                    return Decimal.Parse(value as string);
                }
                // This 0 is a boxed int, not a decimal.
                return 0;
            }
            else if (value is string)
            {
                // Decimal.Parse allows group separators, so N0 text such as "1,234" reads back as
                // 1234.
                return Decimal.Parse(value as string);
            }
            return 0;
        }
    }
}
