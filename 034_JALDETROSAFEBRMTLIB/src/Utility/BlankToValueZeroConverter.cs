/*
 * Ignores the bound value in both directions: the control always shows an empty string, and
 * whatever is entered is written back as int 0.
 */
using System;
using System.Text;
using System.Windows.Data;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    public class BlankToValueZeroConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members
        //실제로 해당 컨트롤에 표현되는 데이터
        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return "";
        }

        //실제 supp클래스 Set되는 데이터
        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return 0;
        }
        #endregion
    }
}
