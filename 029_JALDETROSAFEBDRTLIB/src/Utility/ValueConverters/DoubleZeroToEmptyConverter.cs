/*
 * Shows zero as blank. Commas are stripped and the text is parsed as a double in the current
 * culture; a zero or unparseable result becomes an empty string, and any other result comes back
 * as a double.
 */
using System;

using System.Windows.Data;
using System.Globalization;

using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BDR.TLIB.Utility.ValueConverters
{
    public class DoubleZeroToEmptyConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(value != null)
            {
                double dValue = 0;

                // On failure TryParse leaves dValue at 0, so "abc" shows blank, while "1,234.5"
                // gives 1234.5.
                double.TryParse(value.ToString().Replace(",", ""), out dValue);

                if (dValue == 0)
                    return string.Empty;
                else
                    return dValue;
            }

            return string.Empty;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                double dValue = 0;

                double.TryParse(value.ToString().Replace(",", ""), out dValue);

                if (dValue != 0)
                    return dValue;
            }

            // Reached for null, zero or unparseable input, and returns the integer 0 rather than a
            // double.
            return 0;
        }
    }
}
