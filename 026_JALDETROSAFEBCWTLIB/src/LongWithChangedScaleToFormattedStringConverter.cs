using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCW.TLIB
{
    /// <summary>
    /// 정수는 그대로. Convert했을 때 정수에 해당하는 string 형태로.
    /// </summary>
    public class LongWithChangedScaleToFormattedStringConverter : IValueConverter
    {
        public static LongWithChangedScaleToFormattedStringConverter Instance = new LongWithChangedScaleToFormattedStringConverter();

        #region IValueConverter Members

        /// <summary>
        /// 값을 10의 converterparameter 제곱으로 나누어 돌려보냄.
        /// 옵션을 반드시 넣을 것
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long)
            {
                // The parameter is required; a null or non-numeric parameter throws.
                int i = Int32.Parse(parameter as string);
                double returnn;


                returnn = (long)value / Math.Pow(10, i);
                // The decimal places equal i. With value 12345 and i 2,
                // that is 2, so it shows "123.45".
                return returnn.ToString("N" + i);
            }
            return "0";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long || value is string)
            {
                int i = Int32.Parse(parameter as string);

                // A string value is parsed as a formatted number before scaling.
                double d = value is string ? Double.Parse((string)value, System.Globalization.NumberStyles.Number, culture) : (long)value;
                return d * Math.Pow(10, i);
            }
            return 0;
        }

        #endregion
    }

    public class LongToLongWithChangedScaleConverter : IValueConverter
    {
        public static LongToLongWithChangedScaleConverter Instance = new LongToLongWithChangedScaleConverter();

        /// <summary>
        /// 값을 10의 converterparameter 제곱으로 나누어 돌려보냄.
        /// 옵션을 반드시 넣을 것
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long)
            {
                int i = Int32.Parse(parameter as string);
                // Returns a double, such as 12345 with parameter 2 giving 123.45.
                return (long)value / Math.Pow(10, i);
            }
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long || value is double || value is string)
            {
                int i = Int32.Parse(parameter as string);
                return System.Convert.ToDouble(value, culture) * Math.Pow(10, i);
            }
            return 0;
        }
    }
}
