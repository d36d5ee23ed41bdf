/*
 * Binds stored date text to its display form. Convert turns a value such as "20240305" into
 * "2024-03-05" through BRMDateUtil.ReturnDateFormat. ConvertBack turns edited text back into
 * yyyyMMdd through BRMDateUtil.ReturnDate.
 */
using System;
using System.Text;
using System.Windows.Data;

using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    /// <summary>
    /// DB String 을 Date format 으로 변환해주는 Converter
    /// </summary>
    public class BRMStringToDateFormatConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// String Format yyyy-MM-dd
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                string temp = BRMDateUtil.ReturnDateFormat(value.ToString());
                // Text that cannot be formatted yields null rather than an empty string, so the
                // target shows no value.
                if (string.IsNullOrEmpty(temp))
                {
                    return null;
                }
                else
                {
                    return temp;
                }
            }
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null edit goes back to the source as an empty string, while text that does not
            // convert goes back as null.
            if (value == null)
            {
                return "";
            }
            else
            {
                string temp = BRMDateUtil.ReturnDate(value.ToString());
                if (string.IsNullOrEmpty(temp))
                {
                    return null;
                }
                else
                {
                    return temp;
                }

            }
        }

        #endregion
    }
}
