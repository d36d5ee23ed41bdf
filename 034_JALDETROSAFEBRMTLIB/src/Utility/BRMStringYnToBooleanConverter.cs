using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    /// <summary>
    /// String 타입에서 Boolean 타입으로 변환시 사용되는 클래스.
    /// System.Windows.Data.Binding 을 이용한 화면 <=> Data(Model, UAF Deliver) Binding 시,
    /// Converter 역할을 함
    /// </summary>
    public class BRMStringYnToBooleanConverter : System.Windows.Data.IValueConverter
    {
        #region Implementation of IValueConverter

        /// <summary>
        /// Only an exact "Y" is true; "y", "N" or anything else is false. A null value leaves the
        /// target unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return Binding.DoNothing;

            return value.ToString().Equals("Y") == true ? true : false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return Binding.DoNothing;
            // "true" in any case gives "Y", and anything else gives "N".
            return value.ToString().ToUpper().Equals("TRUE") == true ? "Y" : "N";
        }

        #endregion
    }
}
