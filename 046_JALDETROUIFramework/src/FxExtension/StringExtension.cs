namespace JALDETRO.UIFramework.FxExtension
{
    public static class StringExtension
    {
        /// <summary>
        /// The text with its double quotes turned into single ones, so it can stand inside a
        /// quoted value of a log entry.
        /// </summary>
        public static string ReplaceQuotes(this string value)
        {
            return value == null ? null : value.Replace("\"", "'");
        }

        /// <summary>
        /// The date the text names in yyyyMMdd form (callers strip the separators first).
        /// </summary>
        public static System.DateTime ToDateTime(this string value)
        {
            return System.DateTime.ParseExact(value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
