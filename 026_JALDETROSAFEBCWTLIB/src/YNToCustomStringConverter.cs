using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCW.TLIB
{
    /// <summary>
    /// "Y" -> 파라미터(콤마 구분)의 첫번째 문자열, 그 외 -> 두번째 문자열 (없으면 빈 문자열)
    /// </summary>
    public class YNToCustomStringConverter : IValueConverter
    {
        public static YNToCustomStringConverter Instance = new YNToCustomStringConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null parameter throws. "Y" maps to the first item; anything else maps to the
            // second, or to empty if there is none.
            var args = (parameter as string).Split(',');
            if (value is string)
                if ("Y".Equals(value as string))
                    return args[0];
            return (args.GetLength(0) > 1) ? args[1] : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var args = (parameter as string).Split(',');
            // A bool is compared by its text form against args[0]; a match returns "Y".
            if (value is bool)
                if (args[0].Equals(value.ToString(), StringComparison.OrdinalIgnoreCase))
                    return "Y";
            return "N";
        }
    }
}
