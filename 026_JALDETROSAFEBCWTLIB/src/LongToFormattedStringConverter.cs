/*
 * WPF converter that shows a long with group separators. "NULL" as the parameter blanks zero. A
 * parameter such as "[n]IsNull" blanks the value when it equals n. ConvertBack parses the text as
 * a long and, with "NULL", turns blank input into 0.
 */
using System;
using System.Windows.Data;
using System.Text.RegularExpressions;

namespace JALDETRO.SAFE.BCW.TLIB
{
    /// <summary>
    /// 양방향 Convert for Long ( Money Type )
    /// </summary>
    public class LongToFormattedStringConverter : IValueConverter
    {
        public static LongToFormattedStringConverter Instance = new LongToFormattedStringConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is long && (long)value == 0 && (parameter != null && parameter is string && "NULL".Equals(parameter as string)))
            {
                // IsZeroBlank 타입 컨버터 : 0인 경우는 블랭크로 뿌림.
                return "";
            }

            // From here on the value is cast to long, so it must be a boxed long unless the
            // zero-blank case above has already returned.
            if (string.IsNullOrEmpty(parameter as string))
            {
                return  ((long)value).ToString("N0");
            }
            else
            {
                // With "[-1]IsNull", a value of -1 shows as "" and 5 shows as "5".
                var pattern = "\\[(.+)\\]IsNull";
                Regex regex = new Regex(pattern);
                //ConverterParameter 중에서 [숫자]IsNull 형태가 있으면 선처리함.
                //==> 값이 같으면 널처리함
                var m = regex.Matches(parameter as string);
                // The marker is honoured only when it appears exactly once; with no match or
                // several matches the plain N0 text is returned.
                if (m.Count == 1)
                {
                    pattern = @"\[(.+)\]";
                    regex = new Regex(pattern);
                    // The second pattern takes the bracketed part of the match and strips the
                    // brackets, leaving the text that Int64.Parse compares with the value.
                    var tmpList = regex.Matches(m[0].Value)[0].Value.Replace("[", "").Replace("]", "");
                    if ((long)value == Int64.Parse(tmpList))
                        return "";
                    else
                        return  ((long)value).ToString("N0");
                }
                else
                {
                    return  ((long)value).ToString("N0");
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // IsZeroBlank 타입 컨버터 : 0인 경우는 블랭크로 뿌림.
            if (parameter != null && parameter is string && "NULL".Equals(parameter as string) && string.IsNullOrWhiteSpace(value as string))
            {
                // This 0 and the one below are boxed ints, not longs.
                return 0;
            }
            else if (value is string)
            {
                // Group separators such as "1,234" are accepted, matching the N0 display format.
                return Int64.Parse(value as string, System.Globalization.NumberStyles.Number);
            }
            return 0;
        }
    }
}
