using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Provides helper methods to work with <see cref="Vector"/> values.
	/// </summary>
	internal static class VectorHelper {

		/// <summary>
		/// Returns a <see cref="Vector"/> value that is parsed from the specified string.
		/// </summary>
		/// <param name="value">The string value to parse.</param>
		/// <param name="dataType">An editableparts value.</param>
		/// <returns>A parsed <see cref="Vector"/> value.</returns>
		public static Vector? ParseVector(string value, string dataType) {
			double? x, y;

			if (string.IsNullOrEmpty(value)) return null;

			// Initialize the regular expression
			string regexPattern = string.Format(CultureInfo.InvariantCulture, @"(.*)[" + DoubleHelper.NumberDecimalSeparator + @"](.*)");
			Regex regex = new Regex(regexPattern, RegexOptions.Singleline);

			// Match and ensure success
			Match match = regex.Match(value);
			if (match.Success) {
				x = DoubleHelper.Parse(match.Groups[1].Value, dataType);
				y = DoubleHelper.Parse(match.Groups[2].Value, dataType);
				return new Vector(x.Value, y.Value);
			}

			// No match
			return null;
		}

		/// <summary>
		/// Returns the string representation of the <see cref="Vector"/>.
		/// </summary>
		/// <param name="value">The <see cref="Vector"/> to convert.</param>
		/// <param name="dataType">An editableParts value.</param>
		/// <returns>The string representation of the <see cref="Vector"/>.</returns>
		public static string FormatVector(Vector? value, string dataType) {
			if (!value.HasValue) return null;

			// Initialize
			string separator = DoubleHelper.NumberDecimalSeparator + " ";
			StringBuilder resultBuilder = new StringBuilder();

			// Add each part
			resultBuilder.Append(DoubleHelper.ToString(value.Value.X, dataType));
			resultBuilder.Append(separator);
			resultBuilder.Append(DoubleHelper.ToString(value.Value.Y, dataType));

			// Done
			return resultBuilder.ToString();
		}

		/// <summary>
		/// Parses the editableParts value by preserving the state of any specified editable parts.
		/// </summary>
		/// <param name="parts">The parts to preserve.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		/// <returns>The parsed value.</returns>
		public static Vector? MergeVectorParts(VectorEditableParts parts, Vector? oldValue, Vector? newValue) {
			if (VectorEditableParts.All == parts) return newValue;
			if (!newValue.HasValue) return newValue;

			// Initialize
			double x, y;
			x = (oldValue.HasValue) ? oldValue.Value.X : 0;
			y = (oldValue.HasValue) ? oldValue.Value.Y : 0;

			// Handle X
			if ((((int)parts) & ((int)VectorEditableParts.X)) > 0) {
				if (null != newValue) {
					x = newValue.Value.X;
				}
			}

			// Handle Y
			if ((((int)parts) & ((int)VectorEditableParts.Y)) > 0) {
				if (null != newValue) {
					y = newValue.Value.Y;
				}
			}

			// Done
			return new Vector(x, y);
		}
	}
}
