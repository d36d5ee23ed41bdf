/*
 * Turns a "Y"/"N" string into a bool for WPF bindings, and back again.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BELNELOR.TLIB.Utility
{
    /// <summary>
    /// BELNELORStringYnToBooleanConverter : string형의 Y/N 을 bool형의 true/false로 바꾸어주는 컨버터
    /// </summary>
    public class BELNELORStringYnToBooleanConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, 
                              object parameter, System.Globalization.CultureInfo culture)
        {
            // Null leaves the binding target unchanged. Only an exact, case-sensitive "Y" gives
            // true, so "y" gives false.
            if (value == null) return Binding.DoNothing;
            return value.ToString().Equals("Y") ? true : false;
        }


        public object ConvertBack(object value, System.Type targetType,
                                  object parameter, System.Globalization.CultureInfo culture)
        {

            // Any value whose text is "true" in any letter case gives "Y". Everything else, such
            // as false, gives "N".
            if (value == null) return Binding.DoNothing;
            return value.ToString().ToUpper().Equals("TRUE") ? "Y" : "N";
        }
    }
}
