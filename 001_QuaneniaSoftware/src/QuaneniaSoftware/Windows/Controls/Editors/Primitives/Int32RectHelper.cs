namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using QuaneniaSoftware.Windows;
	using System;
	using System.Globalization;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows;
	
	internal static class Int32RectHelper {
		
		// Int32Rect
		
		/// <summary>
		/// Returns a nullable Int32Rect representation of the specified string.
		/// </summary>
		/// <param name="text">The string to convert.</param>
		/// <param name="format">The format to use.</param>
		/// <returns>A nullable Int32Rect.</returns>
		public static Int32Rect? ParseRect(string text, string format) {
			// Convert to/from {A,B,C,D} format
			if (String.IsNullOrEmpty(text)) return null;
			string pattern = String.Format(CultureInfo.InvariantCulture, @"^\s*(.+?)\s*{0}\s*(.+?)\s*{0}\s*(.+?)\s*{0}\s*(.+?)\s*$", Int32Helper.NumberDecimalSeparator);
			Regex rex = new Regex(pattern, RegexOptions.Singleline);
			Match match = rex.Match(text);
			if (!match.Success) return null;

			int x = Int32Helper.ParseNullableInt32(match.Groups[1].Value, format).Value;
			int y = Int32Helper.ParseNullableInt32(match.Groups[2].Value, format).Value;
			int width = Int32Helper.ParseNullableInt32(match.Groups[3].Value, format).Value;
			int height = Int32Helper.ParseNullableInt32(match.Groups[4].Value, format).Value;
			
			return new Int32Rect(x, y, width, height);
		}
		
		/// <summary>
		/// Returns a string representation of the specified nullable Int32Rect.
		/// </summary>
		/// <param name="value">The nullable Int32Rect to convert.</param>
		/// <param name="format">The format to use.</param>
		/// <returns>A string representation of the specified Int32Rect.</returns>
		public static string FormatRect(Int32Rect? value, string format) {
			if (!value.HasValue) return null;
						
			string decimalSeparatorPattern = Int32Helper.NumberDecimalSeparator + " ";
			
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append(Int32Helper.FormatNullableInt32(value.Value.X, format));
			builder.Append(decimalSeparatorPattern);
			builder.Append(Int32Helper.FormatNullableInt32(value.Value.Y, format));
			builder.Append(decimalSeparatorPattern);
			builder.Append(Int32Helper.FormatNullableInt32(value.Value.Width, format));
			builder.Append(decimalSeparatorPattern);
			builder.Append(Int32Helper.FormatNullableInt32(value.Value.Height, format));
			return builder.ToString();
		}
		
		/// <summary>
		/// Returns a nullable Int32Rect combining the editable content of the left and right operands leveraging the specified parts.
		/// </summary>
		/// <param name="part">The editable parts to get from the right operand.</param>
		/// <param name="left">The left operand.</param>
		/// <param name="right">The right operand.</param>
		/// <returns>A nullable Int32Rect combining the editable content of the left and right operands leveraging the specified parts.</returns>
		public static Int32Rect? MergeRect(RectEditableParts part, Int32Rect? left, Int32Rect? right) {
			if (part == RectEditableParts.All) return right;
			if (right == null) return right;

			int x, y, width, height;
			
			x = (((RectEditableParts.Left & part) != 0) ? right.Value.X : ((left != null) ? left.Value.X : 0));
			y = (((RectEditableParts.Top & part) != 0) ? right.Value.Y : ((left != null) ? left.Value.Y : 0));
			width = (((RectEditableParts.Width & part) != 0) ? right.Value.Width : ((left != null) ? left.Value.Width : 0));
			height = (((RectEditableParts.Height & part) != 0) ? right.Value.Height : ((left != null) ? left.Value.Height : 0));
			
			return new Int32Rect(x, y, width, height);
		}
	}
}
