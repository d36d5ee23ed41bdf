#region Using Directives

using System;
using System.Windows;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Text;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	
	internal static class SizeHelper {

        
        /// <summary>
        /// Gets a Size value from a formatted string.
        /// </summary>
        /// <param name="formattedSizeString">A formatted Size string.</param>
        /// <param name="numberFormat">The number format to apply.</param>
        /// <returns>A Size value.</returns>
        public static Nullable<Size> ParseSize(string formattedSizeString, string numberFormat) {
            // Null check
            if (string.IsNullOrEmpty(formattedSizeString))
                return null;

            // Build a regex pattern of numbers with the current culture's decimal separator, split by the list separator
            string regexPattern = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"^\s*((?:\-|\+)?\d+(?:" + RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?)\s*{0}\s*((?:\-|\+)?\d+(?:" + RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?)\s*$", DoubleHelper.NumberDecimalSeparator);
            Regex r = new Regex(regexPattern, System.Text.RegularExpressions.RegexOptions.Singleline);
            Match m = r.Match(formattedSizeString);
            if (m.Success) {
                // Access the match's groups
                double dblWidth = DoubleHelper.GetFromString(m.Groups[1].Value, numberFormat).Value;
                double dblHeight = DoubleHelper.GetFromString(m.Groups[2].Value, numberFormat).Value;

                // Convert to a Size
                return new Size(dblWidth, dblHeight);
            }
            else
                return null;
        }

        /// <summary>
        /// Gets a formatted string from a Size value.
        /// </summary>
        /// <param name="sizeValue">A Size value.</param>
        /// <param name="numberFormat">The number format to apply.</param>
        /// <returns>A formatted string.</returns>
        public static string FormatSize(Nullable<Size> sizeValue, string numberFormat) {
            // Null check
            if (sizeValue == null)
                return null;

            // Determine the separator to use
            string separator = DoubleHelper.NumberDecimalSeparator + " ";

            // Return the string representation
            StringBuilder builder = new StringBuilder();
            builder.Append(DoubleHelper.GetAsString(sizeValue.Value.Width, numberFormat));
            builder.Append(separator);
            builder.Append(DoubleHelper.GetAsString(sizeValue.Value.Height, numberFormat));
            return builder.ToString();
        }

        
        /// <summary>
        /// Returns a <see cref="Size"/> value, with the specified integral parts replaced
        /// with the corresponding integral parts from another <see cref="Size"/> value
        /// </summary>
        /// <param name="editableParts">The parts that can be edited</param>
        public static Size? MergeSize(SizeEditableParts editableParts, Nullable<Size> value, Nullable<Size> toApplyFrom) {
            double sizeWidth;
            double sizeHeight;

            if (editableParts == SizeEditableParts.All || toApplyFrom == null) {
                return toApplyFrom;
            }

            if ((editableParts & SizeEditableParts.Width) == SizeEditableParts.Width) {
                sizeWidth = toApplyFrom.Value.Width;
            }
            else {
                sizeWidth = (value != null ? value.Value.Width : 0);
            }

            if ((editableParts & SizeEditableParts.Height) == SizeEditableParts.Height) {
                sizeHeight = toApplyFrom.Value.Height;
            }
            else {
                sizeHeight = (value != null ? value.Value.Height : 0);
            }

            return new Size(sizeWidth, sizeHeight);
        }
    }
}
