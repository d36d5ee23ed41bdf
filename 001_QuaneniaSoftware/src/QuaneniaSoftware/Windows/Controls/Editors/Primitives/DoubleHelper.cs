using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Text.RegularExpressions;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Provides helper utilities for the double and Nullable&lt;double&gt; data types.
	/// </summary>
	internal static class DoubleHelper {
		private static Regex formatStringRegex = new Regex(
			@"^
			 (?<Start>N|n|P|p|F|f){0,1}
			 (?<Number>\d+){0,1}
			 .*",
			RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);

		/// <summary>
		/// Builds the pattern text for the specified format string.
		/// </summary>
		/// <param name="text">The format string.</param>
		/// <param name="allowNegative">Whether negative values are allowed.</param>
		/// <param name="allowNaN">Whether the not-a-number symbol is allowed.</param>
		/// <param name="allowInfinity">Whether the infinity symbols are allowed.</param>
		/// <param name="formattedText">The resulting pattern text.</param>
		/// <param name="processMode">The process mode.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static void ReformatFormattedText(string text, bool allowNegative, bool allowNaN, bool allowInfinity, out string formattedText, out DoubleProcessMode processMode) {
			formattedText = null;
			processMode = DoubleProcessMode.Double;

			Match match = formatStringRegex.Match(text ?? string.Empty);
			if (match.Success) {
				Group startGroup = match.Groups["Start"];
				if ((startGroup != null) && (!string.IsNullOrEmpty(startGroup.Value))) {
					char start = startGroup.Value[0];
					int digits = -1;
					Group numericGroup = match.Groups["Number"];
					if ((numericGroup != null) && (!string.IsNullOrEmpty(numericGroup.Value)))
						digits = int.Parse(numericGroup.Value, CultureInfo.InvariantCulture);

					switch (start) {
						case 'C':
						case 'c':
							if (digits == -1)
								digits = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits;
							allowNaN = false;
							allowInfinity = false;
							switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyPositivePattern) {
								case 0:
								case 2:
									formattedText = "";
									break;
								case 1:
								case 3:
									formattedText = "";
									break;
							}
							if (allowNegative) {
								switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyNegativePattern) {
									case 0:
									case 1:
									case 2:
									case 3:
									case 9:
									case 11:
									case 12:
									case 14:
										formattedText = formattedText + "";
										break;
									case 4:
									case 5:
									case 6:
									case 7:
									case 8:
									case 10:
									case 13:
									case 15:
										formattedText = formattedText + "";
										break;
								}
							}
							else
								formattedText = formattedText + "";
							formattedText = string.Format(CultureInfo.InvariantCulture, formattedText, GetCurrencyFormatText(digits), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							break;
						case 'E':
						case 'e':
							if (digits == -1)
								digits = 6;
							if (allowNegative)
								formattedText = string.Format(CultureInfo.InvariantCulture, "", digits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
							else
								formattedText = string.Format(CultureInfo.InvariantCulture, "", digits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
							break;
						case 'F':
						case 'f':
							if (digits == -1)
								digits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
							if (allowNegative)
								formattedText = string.Format(CultureInfo.InvariantCulture, "", digits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							else
								formattedText = string.Format(CultureInfo.InvariantCulture, "", digits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
							break;
						case 'G':
						case 'g':
						case 'R':
						case 'r':
							if (allowNegative)
								formattedText = string.Format(CultureInfo.InvariantCulture, "", RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
							else
								formattedText = string.Format(CultureInfo.InvariantCulture, "", RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
							break;
						case 'N':
						case 'n':
							if (digits == -1)
								digits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
							formattedText = GetNumberFormatText(digits);
							if (allowNegative)
								formattedText = string.Format(CultureInfo.InvariantCulture, "", formattedText, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							break;
						case 'P':
						case 'p':
							processMode = DoubleProcessMode.Percent;
							if (digits == -1)
								digits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
							allowNaN = false;
							allowInfinity = false;
							switch (CultureInfo.CurrentCulture.NumberFormat.PercentPositivePattern) {
								case 0:
								case 1:
									formattedText = "";
									break;
								case 2:
								case 3:
									formattedText = "";
									break;
							}
							if (allowNegative) {
								switch (CultureInfo.CurrentCulture.NumberFormat.PercentNegativePattern) {
									case 0:
									case 1:
									case 5:
									case 6:
									case 8:
									case 11:
										formattedText = formattedText + "";
										break;
									case 2:
									case 3:
									case 4:
									case 7:
									case 9:
									case 10:
										formattedText = formattedText + "";
										break;
								}
							}
							else
								formattedText = formattedText + "";
							formattedText = string.Format(CultureInfo.InvariantCulture, formattedText, GetNumberFormatText(digits), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							break;
					}
				}
			}

			formattedText = "(" + formattedText + ")";

			if (allowNaN)
				formattedText = formattedText + "" + CultureInfo.CurrentCulture.NumberFormat.NaNSymbol;

			if (allowInfinity) {
				formattedText = formattedText + "" + CultureInfo.CurrentCulture.NumberFormat.PositiveInfinitySymbol;
				if (allowNegative)
					formattedText = formattedText + "" + CultureInfo.CurrentCulture.NumberFormat.NegativeInfinitySymbol;
			}
		}
		
		private static string GetCurrencyFormatText(int decimals) {
			string result = string.Empty;
			string separator = RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator);

			result = string.Format(CultureInfo.InvariantCulture, "#{0}??0", separator);
			if (decimals != 0)
				result = string.Format(CultureInfo.InvariantCulture, "{0}{1}", result, decimals, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));

			return result;
		}

		private static string GetNumberFormatText(int decimals) {
			string result = string.Empty;
			string separator = RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);

			result = string.Format(CultureInfo.InvariantCulture, "#{0}??0", separator);
			if (decimals != 0) 
				result = string.Format(CultureInfo.InvariantCulture, "{0}{1}", result, decimals, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));

			return result;
		}

		private static double GetLargestPowerOfTen(double currentValue, double largestPowerOfTen) {
			if (!double.IsNaN(largestPowerOfTen))
				return largestPowerOfTen;

			double logOffset = Math.Floor(Math.Log10(Math.Abs(currentValue)));
			if (logOffset > 15) {
				largestPowerOfTen = Math.Pow(10, logOffset - 15);
			} else {
				largestPowerOfTen = 1;
			}
				
			return largestPowerOfTen;
		}
		
		private static DoubleProcessMode GetProcessMode(string text) {
			if (!string.IsNullOrEmpty(text)) {
				if (text[0] == 'P' || text[0] == 'p')
					return DoubleProcessMode.Percent;
			}
			return DoubleProcessMode.Double;
		}

		/// <summary>
		/// Converts the formatted string to a Nullable(of Double) value for the specified format.
		/// </summary>
		/// <param name="text">The formatted string.</param>
		/// <param name="formatString">The format string.</param>
		public static double? ParseValue(string text, string formatString) {
			if (string.IsNullOrEmpty(text)) return null;
			
			DoubleProcessMode processMode = GetProcessMode(formatString);
			
			switch (processMode) {
				case DoubleProcessMode.Percent:
					text = text.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, string.Empty);
					return double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture) / 100.0;
				default:
					return double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
			}
		}
		
		/// <summary>
		/// Converts the Nullable`1 value to a formatted string.
		/// </summary>
		/// <param name="value">The double value.</param>
		/// <param name="formatString">The format string.</param>
		public static string FormatValue(double? value, string formatString) {
			return (value.HasValue) ? value.Value.ToString(formatString, CultureInfo.CurrentCulture) : null;
		}

		/// <summary>
		/// Calculates the decremented value for the current value.
		/// </summary>
		/// <param name="currentDoubleValue">The current value (yet to be decremented).</param>
		/// <param name="minimumValue">The minimum value.</param>
		/// <param name="maximumValue">The maximum value.</param>
		/// <param name="incrementValue">The increment value.</param>
		/// <param name="spinBehavior">The spin behavior.</param>
		public static double SpinDown(double currentDoubleValue, double minimumValue, double maximumValue, double incrementValue, SpinBehavior spinBehavior) {
			if (currentDoubleValue != minimumValue)
				return Math.Max(currentDoubleValue - GetLargestPowerOfTen(currentDoubleValue, incrementValue), minimumValue);

			if (spinBehavior == SpinBehavior.Clamp) {
				return minimumValue;
			} else {
				return maximumValue;
			}
		}

		/// <summary>
		/// Gets the number decimal separator.
		/// </summary>
		public static char NumberDecimalSeparator
			=> Int32Helper.NumberDecimalSeparator;

		/// <summary>
		/// Calculates the incremented value for the current value.
		/// </summary>
		/// <param name="currentDoubleValue">The current value (yet to be incremented).</param>
		/// <param name="minimumValue">The minimum value.</param>
		/// <param name="maximumValue">The maximum value.</param>
		/// <param name="incrementValue">The increment value.</param>
		/// <param name="spinBehavior">The spin behavior.</param>
		public static double SpinUp(double currentDoubleValue, double minimumValue, double maximumValue, double incrementValue, SpinBehavior spinBehavior) {
			if (currentDoubleValue != maximumValue)
				return Math.Min(currentDoubleValue + GetLargestPowerOfTen(currentDoubleValue, incrementValue), maximumValue);

			if (spinBehavior == SpinBehavior.Clamp) {
				return maximumValue;
			} else {
				return minimumValue;
			}
		}

		/// <summary>
		/// Builds the pattern text for the specified format string, falling back to a default format when it is not valid.
		/// </summary>
		/// <param name="text">The format string.</param>
		/// <param name="allowNegative">Whether negative values are allowed.</param>
		/// <param name="allowNaN">Whether the not-a-number symbol is allowed.</param>
		/// <param name="allowInfinity">Whether the infinity symbols are allowed.</param>
		/// <param name="formattedText">The resulting pattern text.</param>
		/// <param name="mode">The process mode.</param>
		public static void FormatText(string text, bool allowNegative, bool allowNaN, bool allowInfinity, out string formattedText, out DoubleProcessMode mode) {
			if (!IsValidNumericText(text)) text = "N";
			ReformatFormattedText(text, allowNegative, allowNaN, allowInfinity, out formattedText, out mode);
		}

		/// <summary>
		/// Returns whether the specified format string is supported.
		/// </summary>
		/// <param name="text">The string to check.</param>
		public static bool IsValidNumericText(string text) {
			if ((text == null) || (text.Length < 1))
				return true;
			if (!"NnPpFf".Contains(text[0].ToString()))
				return false;
			if (text.Length < 2)
				return true;
			if (!char.IsDigit(text[1]))
				return false;
			return ((text.Length < 3) || char.IsDigit(text[2]));
		}

		// The members below are other names of the ones above and hand on to them.

		/// <summary>Spins the value down; see <see cref="SpinDown"/>.</summary>
		public static double Decrement(double value, double minimum, double maximum, double step, SpinBehavior spinBehavior)
			=> SpinDown(value, minimum, maximum, step, spinBehavior);

		/// <summary>Spins the value up; see <see cref="SpinUp"/>.</summary>
		public static double Increment(double value, double minimum, double maximum, double step, SpinBehavior spinBehavior)
			=> SpinUp(value, minimum, maximum, step, spinBehavior);

		/// <summary>Builds the edit mask of a number format; see <see cref="FormatText"/>.</summary>
		public static void GetMask(string format, bool allowNegative, bool allowNaN, bool allowInfinity, out string mask, out DoubleProcessMode processMode)
			=> FormatText(format ?? string.Empty, allowNegative, allowNaN, allowInfinity, out mask, out processMode);

		/// <summary>Returns whether the text is a valid .NET numeric format string (<c>null</c> is).</summary>
		public static bool IsValidFormat(string format) {
			if (format == null) return true;
			try {
				1.5.ToString(format, CultureInfo.InvariantCulture);
				return true;
			}
			catch (FormatException) {
				return false;
			}
		}

		/// <summary>Parses the text written in the format; see <see cref="ParseValue"/>.</summary>
		public static double? Parse(string text, string format) => ParseValue(text, format);

		/// <summary>Parses the text written in the format; see <see cref="ParseValue"/>.</summary>
		public static double? GetFromString(string text, string format) => ParseValue(text, format);

		/// <summary>Writes the value in the format; see <see cref="FormatValue"/>.</summary>
		public static string ToString(double value, string format) => FormatValue(value, format);

		/// <summary>Writes the value in the format; see <see cref="FormatValue"/>.</summary>
		public static string GetAsString(double value, string format) => FormatValue(value, format);
	} //end DoubleHelper

} //end namespace
