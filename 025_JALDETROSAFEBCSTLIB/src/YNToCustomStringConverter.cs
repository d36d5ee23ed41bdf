/*
 * Displays "Y" as the first word of a comma-separated parameter and any other value as the second
 * word. It shows an empty string when there is only one word. ConvertBack returns "Y" only for a
 * bool whose text matches the first word, and "N" otherwise.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public class YNToCustomStringConverter : IValueConverter
    {
        public static YNToCustomStringConverter Instance = new YNToCustomStringConverter();

        #region IValueConverter 멤버

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null parameter makes Split throw NullReferenceException, so every binding must
            // supply the word list.
            string[] words = (parameter as string).Split(',');

            if (value is string)
            {
                if ("Y".Equals((value as string)))
                    return words[0];
            }

            // With "Yes,No", "Y" shows "Yes" and "N" or null shows "No". With "Yes" alone,
            // anything but "Y" shows "".
            return words.GetLength(0) > 1 ? words[1] : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A bool's text is "True" or "False". So true yields "Y" only when the first word is
            // "true" in any case, and false yields "Y" only when it is "false".
            string[] words = (parameter as string).Split(',');

            if (value is bool)
            {
                // The bool is compared by its text form with the first word; a match gives "Y".
                if (words[0].Equals(value.ToString(), StringComparison.OrdinalIgnoreCase))
                    return "Y";
            }

            return "N";
        }

        #endregion
    }
}
