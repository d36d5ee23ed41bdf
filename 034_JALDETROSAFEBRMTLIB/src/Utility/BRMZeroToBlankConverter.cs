/*
 * Shows a bound value as text with zero displayed as blank, and sends int 0 back when the input is
 * null or "0".
 */
using System;
using System.Text;
using System.Windows.Data;


namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    public class BRMZeroToBlankConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Member

        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The test is on text, so only values whose ToString is exactly "0" are blanked; 0.00m
            // shows as "0.00".
            if (value == null || value.ToString().Equals("0")) return "";
            else return value.ToString();
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns int 0 for null or "0" but the text itself otherwise, so an emptied field
            // goes back as "" rather than 0.
            if (value == null || value.ToString().Equals("0")) return 0;
            else return value.ToString();
        }

        #endregion
    }

}
