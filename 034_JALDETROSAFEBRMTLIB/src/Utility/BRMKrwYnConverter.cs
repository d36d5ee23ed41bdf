/*
 * Converts a currency flag for display: "Y" shows as 원화 and "N" as 외화, and ConvertBack maps those
 * two labels back to "Y" and "N". Any other value, or null, becomes an empty string in both
 * directions.
 */
using System;
using System.Text;
using System.Windows.Data;

using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    /// <summary>
    /// KRW_YN 원화 여부 org.meta.속성.원화여부 HARDCODING
    /// </summary>
    public class BRMKrwYnConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Y/N 을 원화/외화 로 변환
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            String strReturn = "";
            if (value != null)
            {
                // The match uses the value's ToString text exactly, so case and surrounding spaces
                // are not ignored.
                if("Y".Equals(value.ToString())) strReturn = "원화";
                else if("N".Equals(value.ToString())) strReturn = "외화";
            }
            return strReturn;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            String strReturn = "";
            if (value != null)
            {
                if ("원화".Equals(value.ToString())) strReturn = "Y";
                else if ("외화".Equals(value.ToString())) strReturn = "N";
            }
            return strReturn;
        }

        #endregion
    }
}
