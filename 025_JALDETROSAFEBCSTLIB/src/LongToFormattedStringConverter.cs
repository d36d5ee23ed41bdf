/*
 * Value converter that shows a long with digit grouping and can show it as blank text instead. The
 * converter parameter picks the rule: "NULL" blanks zero, and a parameter such as "[n]IsNull"
 * blanks the value n. `ConvertBack` reverses this by turning blank text into 0 under "NULL" and
 * parsing any other string as a grouped integer.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public class LongToFormattedStringConverter : IValueConverter
    {
        /// <summary>
        /// A shared instance, so bindings in code can use it without creating new converters.
        /// </summary>
        public static LongToFormattedStringConverter Instance = new LongToFormattedStringConverter();

        /// <summary>
        /// `Convert` casts `value` to long in every branch. Formatting uses `ToString("N0")`, which
        /// follows the current thread culture rather than the `culture` argument.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // 값이 0이고 이를 공백으로 표시하고 싶은 경우에는 파라미터로 NULL을 넘기면 된다.
            if (value is long && (long)value == 0L
                && (parameter != null && parameter is string && "NULL".Equals(parameter as string)))
            {
                return "";
            }

            // 스트링 포멧을 원하는 값이 따로 있을 경우 해당 값과 같으면 ""로 처리한다.
            if (string.IsNullOrEmpty(parameter as string))
            {
                // Example: 1234567 becomes "1,234,567" under a culture that groups with commas.
                return ((long)value).ToString("N0");
            }
            else
            {
                string patternString = @"\[(.+)\]IsNull";
                Regex r;
                MatchCollection mc;

                r = new Regex(patternString);
                // Trace: with the parameter "[-1]IsNull" there is one match; the inner regex finds
                // "[-1]", the brackets are removed to give "-1", and a value of -1 gives "" while
                // 5 gives "5". Zero matches or more than one fall back to plain formatting, as
                // does "NULL" with a nonzero value.
                mc = r.Matches(parameter as string);

                if (mc.Count == 1)
                {
                    string patternNumString = @"\[(.+)\]";
                    Regex n;
                    MatchCollection mcn;
                    string numString;
                    n = new Regex(patternNumString);
                    mcn = n.Matches(mc[0].Value);
                    numString = mcn[0].Value;
                    numString = numString.Replace("[", "");
                    numString = numString.Replace("]", "");

                    // `long.Parse` throws `FormatException` if the text inside the brackets is not
                    // an integer.
                    if ((long)value == long.Parse(numString))
                    {
                        return "";
                    }
                    else
                    {
                        return ((long)value).ToString("N0");
                    }
                }
                else
                {
                    return ((long)value).ToString("N0");
                }
            }
        }

        /// <summary>
        /// "NULL" gives 0 for blank text. Other strings go to long.Parse, and non-strings give
        /// 0.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {            
            // 파라미터로 NULL을 넘긴 경우에는 0을 돌려준다.
            if (parameter != null && parameter is string && "NULL".Equals(parameter as string) && string.IsNullOrWhiteSpace(value as string))
            {
                return 0;
            }

            if (value is string)
            {
                // `AllowThousands` lets "1,234" parse to 1234 under the current culture; text that
                // is not numeric throws, and null is not a string, so it returns 0.
                return long.Parse(value as string, NumberStyles.Integer | NumberStyles.AllowThousands);
            }
            else return 0;            
        }
    }
}
