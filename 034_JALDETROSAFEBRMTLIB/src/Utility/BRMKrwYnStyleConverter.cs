/*
 * Formats a bound number for display with thousands separators, with whole units when the
 * converter parameter is "Y" and up to two decimals when it is "N", and strips separators when
 * converting back.
 */
using System;
using System.Text;
using System.Windows.Data;



namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    /// <summary>
    /// 원화여부에 따라 소숫점자리 포맷 변경.
    /// commaString을 구분.parameter : "Y"or"N"
    /// </summary>
    public class BRMKrwYnStyleConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Member

        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string retVal = "";
            if (value != null && parameter != null)
            {
                string KrwYn = parameter.ToString();
                decimal number;
                // A value that does not parse as decimal stays a string, and because custom
                // numeric formats do not apply to strings it is shown unchanged.
                object target = decimal.TryParse(value.ToString(), out number) ? (object)number : value.ToString();
                // With "Y", 1234567.891 shows as "1,234,568"; with "N", as "1,234,567.89". Zero
                // shows as an empty string under both patterns, any other parameter gives an empty
                // string, and string.Format uses the current culture rather than the culture
                // argument.
                if("Y".Equals(KrwYn)) retVal = string.Format("{0:#,###,###,###,###,###}", target);
                else if("N".Equals(KrwYn)) retVal = string.Format("{0:#,###,###,###,###,###.##}", target);
            }
            return retVal;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string retVal = "";


            if (value != null && parameter != null)
            {
                // Removes every comma and period and hands back a string, not a decimal.
                retVal = value.ToString().Replace(",", "").Replace(".", "");

            }
            return retVal;



        }

        #endregion
    }

}
