#region Using Directives

using System;
using System.Windows;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Text;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	
	internal static class PointHelper {

        /// <summary>
        /// Gets a Point value from a formatted string.
        /// </summary>
        /// <param name="formattedPointString">A formatted Point string.</param>
        /// <param name="numberFormat">The number format to apply.</param>
        /// <returns>A Point value.</returns>
        public static Nullable<Point> ParsePoint(string formattedPointString, string numberFormat) {
            // Null check
            if (string.IsNullOrEmpty(formattedPointString))
                return null;

            // Build a regex pattern of numbers with the current culture's decimal separator, split by the list separator
            string regexPattern = String.Format(System.Globalization.CultureInfo.InvariantCulture, @"^\s*((?:\-|\+)?\d+(?:" + RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?)\s*{0}\s*((?:\-|\+)?\d+(?:" + RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + @"\d*)?)\s*$", DoubleHelper.NumberDecimalSeparator);
            Regex r = new Regex(regexPattern, System.Text.RegularExpressions.RegexOptions.Singleline);
            Match m = r.Match(formattedPointString);
            if (m.Success) {
                // Access the match's groups
                double dblX = DoubleHelper.GetFromString(m.Groups[1].Value, numberFormat).Value;
                double dblY = DoubleHelper.GetFromString(m.Groups[2].Value, numberFormat).Value;

                // Convert to a Point
                return new Point(dblX, dblY);
            }
            else
                return null;
        }

        /// <summary>
        /// Gets a formatted string from a Point value.
        /// </summary>
        /// <param name="pointValue">A Point value.</param>
        /// <param name="numberFormat">The number format to apply.</param>
        /// <returns>A formatted string.</returns>
        public static string FormatPoint(Nullable<Point> pointValue, string numberFormat) {
            // Null check
            if (pointValue == null)
                return null;

            // Determine the separator to use
            string separator = DoubleHelper.NumberDecimalSeparator + " ";

            // Return the string representation
            StringBuilder builder = new StringBuilder();
            builder.Append(DoubleHelper.GetAsString(pointValue.Value.X, numberFormat));
            builder.Append(separator);
            builder.Append(DoubleHelper.GetAsString(pointValue.Value.Y, numberFormat));
            return builder.ToString();
        }

        public static Point? MergePoint(PointEditableParts editableParts, Nullable<Point> value, Nullable<Point> toApplyFrom) {
            double pointX;
            double pointY;

            if (editableParts == PointEditableParts.All || toApplyFrom == null) {
                return toApplyFrom;
            }

            if ((editableParts & PointEditableParts.X) == PointEditableParts.X) {
                pointX = toApplyFrom.Value.X;
            }
            else {
                pointX = (value != null ? value.Value.X : 0);
            }

            if ((editableParts & PointEditableParts.Y) == PointEditableParts.Y) {
                pointY = toApplyFrom.Value.Y;
            }
            else {
                pointY = (value != null ? value.Value.Y : 0);
            }

            return new Point(pointX, pointY);
        }
    }
}
