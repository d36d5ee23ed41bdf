/*
 * Formats a double as its integer part with group separators followed by its own fractional
 * digits, without padding or cutting them to a fixed count. For example, 1234.5678 becomes
 * "1,234.5678". Zero and any non-double give blank text, and ConvertBack always returns "".
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public class DoubleXrateToFormattedStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is double && (double)value == 0 && parameter != null && parameter is string && "NULL".Equals(parameter as string))
                return "";

            if (value is double)
            {
                decimal iDecValue = new decimal((double)value);
                decimal iDecValue_Temp = decimal.Floor(iDecValue); // 정수 부분 값을 가짐

                // This blanks zero whether or not the "NULL" parameter is given.
                if ((double)value == 0)
                {
                    return "";
                }

                // Counts the fractional digits from the text lengths. For 1234.5678, "1234.5678"
                // has 9 characters and "1234" has 4, so the difference is 5; dropping the point
                // gives 4.
                int iRnd = iDecValue.ToString().Length - iDecValue_Temp.ToString().Length;
                iRnd = (iRnd == 0 ? 0 : iRnd - 1);

                decimal iDecValue_Temp2 = new decimal(0);
                // When the integer part is at least 1, the remainder of the value by its integer
                // part equals the fraction, for example 0.5678. Below 1 the integer part is zero
                // and the remainder would throw DivideByZeroException, so the value itself is
                // rounded instead.
                if (iDecValue_Temp != new decimal(0))
                    iDecValue_Temp2 = decimal.Round(decimal.Remainder(iDecValue, iDecValue_Temp), iRnd);
                else
                    iDecValue_Temp2 = decimal.Round(iDecValue, iRnd);

                //Set result
                StringBuilder sb = new StringBuilder();
                sb.Append(iDecValue_Temp.ToString("N0"));

                if (iDecValue_Temp2 != new decimal(0))
                    sb.Append(iDecValue_Temp2.ToString().Replace("0.", "."));

                return sb.ToString();
            }
            else
            {
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return "";
        }
    }
}
