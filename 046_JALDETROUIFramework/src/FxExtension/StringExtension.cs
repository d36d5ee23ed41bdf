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
    }
}
