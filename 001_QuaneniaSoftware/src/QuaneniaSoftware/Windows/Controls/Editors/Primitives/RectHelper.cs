#region Using Directives

using System;
using System.Windows;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Text;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	
	internal static class RectHelper {

        /// <summary>
        /// Gets a Rect value from a formatted string.
        /// </summary>
        /// <param name="formattedRectString">A formatted Rect string.</param>
        /// <param name="numberFormat">The number format to apply.</param>
        /// <returns>A Rect value.</returns>
        public static Nullable<Rect> ParseRect(string formattedRectString, string numberFormat) {
            // Null check
            if (string.IsNullOrEmpty(formattedRectString))
                return null;

            // Build a regex pattern of numbers with the current culture's decimal separator, split by the list separator
            string regexPattern = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"^\s*((?:\-|\+)?\d+(?:" + RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?)\s*{0}\s*((?:\-|\+)?\d+(?:" + RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?)\s*{0}\s*((?:\-|\+)?\d+(?:" + RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?)\s*{0}\s*((?:\-|\+)?\d+(?:" + RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?)\s*$", DoubleHelper.NumberDecimalSeparator);
            Regex r = new Regex(regexPattern, System.Text.RegularExpressions.RegexOptions.Singleline);
            Match m = r.Match(formattedRectString);
            if (m.Success) {
                // Access the match's groups
                double dblX = DoubleHelper.GetFromString(m.Groups[1].Value, numberFormat).Value;
                double dblY = DoubleHelper.GetFromString(m.Groups[2].Value, numberFormat).Value;
                double dblWidth = DoubleHelper.GetFromString(m.Groups[3].Value, numberFormat).Value;
                double dblHeight = DoubleHelper.GetFromString(m.Groups[4].Value, numberFormat).Value;

                // Convert to a Rect
                return new Rect(dblX, dblY, dblWidth, dblHeight);
            }
            else
                return null;
        }

        /// <summary>
        /// Gets a formatted string from a Rect value.
        /// </summary>
        /// <param name="rectValue">A Rect value.</param>
        /// <param name="numberFormat">The number format to apply.</param>
        /// <returns>A formatted string.</returns>
        public static string FormatRect(Nullable<Rect> rectValue, string numberFormat) {
            // Null check
            if (rectValue == null)
                return null;

            // Determine the separator to use
            string separator = DoubleHelper.NumberDecimalSeparator + " ";

            // Return the string representation
            StringBuilder builder = new StringBuilder();
            builder.Append(DoubleHelper.GetAsString(rectValue.Value.X, numberFormat));
            builder.Append(separator);
            builder.Append(DoubleHelper.GetAsString(rectValue.Value.Y, numberFormat));
            builder.Append(separator);
            builder.Append(DoubleHelper.GetAsString(rectValue.Value.Width, numberFormat));
            builder.Append(separator);
            builder.Append(DoubleHelper.GetAsString(rectValue.Value.Height, numberFormat));
            return builder.ToString();
        }

        
        /// <summary>
        /// Returns a <see cref="Rect"/> value, with the specified integral parts replaced
        /// with the corresponding integral parts from another <see cref="Rect"/> value
        /// </summary>
        /// <param name="editableParts">The parts that can be edited</param>
        public static Rect? MergeRect(RectEditableParts editableParts, Nullable<Rect> value, Nullable<Rect> toApplyFrom) {
            double rectX;
            double rectY;
            double rectWidth;
            double rectHeight;

            if (editableParts == RectEditableParts.All || toApplyFrom == null) {
                return toApplyFrom;
            }

            if ((editableParts & RectEditableParts.X) == RectEditableParts.X) {
                rectX = toApplyFrom.Value.X;
            }
            else {
                rectX = (value != null ? value.Value.X : 0);
            }

            if ((editableParts & RectEditableParts.Y) == RectEditableParts.Y) {
                rectY = toApplyFrom.Value.Y;
            }
            else {
                rectY = (value != null ? value.Value.Y : 0);
            }


            if ((editableParts & RectEditableParts.Width) == RectEditableParts.Width) {
                rectWidth = toApplyFrom.Value.Width;
            }
            else {
                rectWidth = (value != null ? value.Value.Width : 0);
            }

            if ((editableParts & RectEditableParts.Height) == RectEditableParts.Height) {
                rectHeight = toApplyFrom.Value.Height;
            }
            else {
                rectHeight = (value != null ? value.Value.Height : 0);
            }


            return new Rect(rectX, rectY, rectWidth, rectHeight);
        }
    }
}
