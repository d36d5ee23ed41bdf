/*
 * Removes a single leading "0" from a value's text in both binding directions; for example, "0123"
 * becomes "123" and "00" becomes "0", while other text passes unchanged. Null becomes an empty
 * string going to the target and the integer 0 coming back.
 */
using System.Windows;
using System.Windows.Data;

namespace JALDETRO.SAFE.BDR.TLIB.Utility.ValueConverters
{
    public class DnomZeroConverter : IValueConverter
    {
        #region IValueConverter 멤버

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(value != null)
            {
                // Empty text yields an empty first character, so "" is returned as "" without
                // reaching Substring(1).
                string tempString = value.ToString().Length > 0 ? value.ToString().Substring(0, 1) : string.Empty;

                if ("0".Equals(tempString))
                {
                    return value.ToString().Substring(1);
                }
                else
                {
                    return value.ToString();
                }
            }

            return string.Empty;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                string tempString = value.ToString().Length > 0 ? value.ToString().Substring(0, 1) : string.Empty;

                if ("0".Equals(tempString))
                {
                    return value.ToString().Substring(1);
                }
                else
                {
                    return value.ToString();
                }
            }

            return 0;
        }

        #endregion
    }
}
