/*
 * WPF converter between a double and text with a chosen number of decimal places. The parameter is
 * read as that count, and "NULL" instead shows zero as a blank and reads blank text back as 0.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCW.TLIB
{
    /// <summary>
    /// 양방향 Convert for Double ( Money Type) in ViewModel
    /// </summary>
    public class DoubleToFormattedStringConverter : IValueConverter
    {
        public static DoubleToFormattedStringConverter Instance = new DoubleToFormattedStringConverter();

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is double && (double)value == 0 && (parameter != null && parameter is string && "NULL".Equals(parameter as string)))
            {
                // IsZeroBlank 타입 컨버터 : 0인 경우는 블랭크로 뿌림.
                return "";
            }
            else if (value is double)
            {
                int cl = 0;
                // A parameter that is not an integer, "NULL" and null included, leaves cl at 0, so
                // whole numbers are shown.
                Int32.TryParse(parameter == null ? "" : parameter.ToString(), out cl);
                // The value is cut toward zero at cl places through decimal arithmetic, not
                // rounded, and then formatted with N{cl}. With "2", 1234.567 becomes 1234.56 and
                // shows as "1,234.56".
                return Decimal.ToDouble(decimal.Divide(decimal.Truncate(decimal.Multiply(new decimal((double)value), (decimal)Math.Pow(10, (double)cl))), (decimal)Math.Pow(10, (double)cl))).ToString("N" + cl);
            }
            return("0");
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // IsZeroBlank 타입 컨버터 : 0인 경우는 블랭크로 뿌림.
            if (parameter != null && parameter is string && "NULL".Equals(parameter as string) && (!(value is string) || ((string)value).Trim().Length == 0))
            {
                return 0;
            }
            else if (value is string)
            {
                // Double.Parse with its default style accepts group separators, so "1,234.56"
                // reads back in a culture that uses commas.
                return Double.Parse(value as string);
            }
            return 0;
        }

        #endregion
    }
}
