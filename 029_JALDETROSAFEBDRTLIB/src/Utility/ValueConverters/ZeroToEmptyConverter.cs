/*
 * Shows a whole-number value as a long, or as blank when it parses to zero or fails to parse,
 * after commas are removed. ConvertBack returns the long, or the integer 0 for null, zero or bad
 * input.
 */
using System;

using System.Windows.Data;
using System.Globalization;

using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BDR.TLIB.Utility.ValueConverters
{
    public class ZeroToEmptyConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(value != null)
            {
                long iValue = 0;

                // Decimals fail long parsing, so "12.5" displays blank, while "1,200" gives 1200.
                long.TryParse(value.ToString().Replace(",", ""), out iValue);

                if (iValue == 0)
                    return string.Empty;
                else
                    return iValue;
            }

            return string.Empty;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                long iValue = 0;

                long.TryParse(value.ToString().Replace(",", ""), out iValue);

                if (iValue != 0)
                    return iValue;
            }

            return 0;
        }
    }
}
