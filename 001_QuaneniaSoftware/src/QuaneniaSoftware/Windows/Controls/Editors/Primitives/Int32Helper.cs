/*
 * Builds culture-aware validation regex patterns for an Int32 editor from .NET standard numeric
 * format strings, parses and formats nullable integers under those formats, and computes spin
 * steps. Callers pass a format to ProcessInput, which screens it with IsValidNumberText and then
 * lets Parse produce the pattern and an Int32ProcessMode. ParseNullableInt32 and
 * FormatNullableInt32 get the same percentage or hexadecimal mode from the format's first letter
 * through GetFormatType, so text and values convert consistently in both directions. Culture data
 * is read from CultureInfo.CurrentCulture on each call; the only state kept is the compiled format
 * regex. Defining CODE_ANALYSIS keeps the conditional SuppressMessage attribute on Parse.
 */
#define CODE_ANALYSIS

using System;
using System.Text.RegularExpressions;
using System.Globalization;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	internal static class Int32Helper
	{
		/// <summary>
		/// Matches a whole format string of exactly one ASCII letter followed by zero to two
		/// digits: "N2" and "x" match, while "N123" and "2" do not.
		/// </summary>
		private static Regex regexNumber;

		/// <summary>
		/// 初始化 Int32Helper 类。
		/// </summary>
		static Int32Helper()
		{
			// IgnorePatternWhitespace makes the spaces in the pattern layout only, so they never
			// have to appear in the input; ExplicitCapture keeps only the named groups.
			regexNumber = new Regex(@"^ (?<SUFFIX>[A-Za-z]) (?<DIGITS>[0-9]{0,2}) $", RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);
		}

		/// <summary>
		/// 生成用于匹配当前区域性货币数字部分的正则表达式模式。
		/// </summary>
		/// <param name="value">小数位数。</param>
		/// <returns>一个正则表达式模式。</returns>
		private static string FormatCurrency(int value)
		{
			// 构造字符串
			string s = String.Empty;
			// The currency group separator is escaped because characters such as '.' would
			// otherwise act as regex metacharacters inside the character class.
			string groupSeparator = RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator);
			// With decimal separator D and group separator G, a value of 2 gives
			// [0-9G]+(?:D[0-9]{0,2})?, where the doubled braces survive String.Format as a literal
			// quantifier.
			s = String.Format(CultureInfo.InvariantCulture, @"[0-9{0}]+", groupSeparator);
			// A value of zero leaves out the fractional part altogether, so a decimal separator is
			// then rejected.
			if (value != 0)
				s += String.Format(CultureInfo.InvariantCulture, @"(?:{1}[0-9]{{0,{0}}})?", value, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));

			// 返回字符串
			return s;
		}

		/// <summary>
		/// 生成用于匹配当前区域性数字部分的正则表达式模式。
		/// </summary>
		/// <param name="value">小数位数。</param>
		/// <returns>一个正则表达式模式。</returns>
		private static string FormatNumber(int value)
		{
			// 构造字符串
			string s = String.Empty;
			// Same construction as FormatCurrency, but with the number separators, which the N and
			// P cases use.
			string groupSeparator = RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
			s = String.Format(CultureInfo.InvariantCulture, @"[0-9{0}]+", groupSeparator);
			if (value != 0)
				s += String.Format(CultureInfo.InvariantCulture, @"(?:{1}[0-9]{{0,{0}}})?", value, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));

			// 返回字符串
			return s;
		}

		/// <summary>
		/// 基于指定的格式字符串生成用于验证输入的正则表达式模式。
		/// </summary>
		/// <param name="input">要解析的格式字符串。</param>
		/// <param name="allowNegative">一个值，该值指示是否允许负值。</param>
		/// <param name="processedValue">生成的正则表达式模式。</param>
		/// <param name="processMode">值的处理模式。</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static void Parse(string input, bool allowNegative, out string processedValue, out Int32ProcessMode processMode)
		{
			// These defaults are what every early return leaves behind: no pattern (null) and
			// Integer mode.
			processedValue = null;
			processMode = Int32ProcessMode.Integer;
			// Null is turned into an empty string, which fails the regex because a letter is
			// required, so it ends with the defaults.
			Match match = regexNumber.Match(input ?? String.Empty);
			if (!match.Success)
				return;

			// 获取格式说明符
			Group suffixGroup = match.Groups["SUFFIX"];
			if (suffixGroup == null)
				return;
			if (string.IsNullOrEmpty(suffixGroup.Value))
				return;
			// The letter picks the format case below; its case does not matter.
			char suffixChar = suffixGroup.Value[0];

			// 获取小数位数
			int decimalDigits = -1;
			Group digitsGroup = match.Groups["DIGITS"];
			// -1 marks an omitted precision, so each format can substitute its own default: "F"
			// takes the culture's NumberDecimalDigits, while "F3" gives 3.
			if ((digitsGroup != null) && (!string.IsNullOrEmpty(digitsGroup.Value)))
				decimalDigits = int.Parse(digitsGroup.Value, CultureInfo.InvariantCulture);

			switch (suffixChar)
			{
				case 'C':
				case 'c':
					// 货币格式
					if (decimalDigits == -1)
						decimalDigits = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits;
					// Positive patterns 0 and 2 put the currency symbol before the number, and 1
					// and 3 put it after, so the symbol is optional on that side only.
					switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyPositivePattern)
					{
						case 0:
						case 2:
							// The template placeholders are filled at the end of this case: {0} is
							// the number pattern, {1} the escaped currency symbol and {2} the
							// escaped negative sign.
							processedValue = @"^\s*(?:{1})?\s*{0}";
							break;
						case 1:
						case 3:
							processedValue = @"^\s*{0}\s*(?:{1})?";
							break;
					}
					// Closing with \s*$ anchors the positive form; in the negative branch that
					// closing also ends the first alternative before the appended '|'.
					if (!allowNegative)
						processedValue += @"\s*$";
					else
					{
						// The negative patterns are split by where the symbol sits; the second
						// alternative accepts optional parentheses and a negative sign in any of
						// several positions around the number and symbol.
						switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyNegativePattern)
						{
							case 0:
							case 1:
							case 2:
							case 3:
							case 9:
							case 11:
							case 12:
							case 14:
								// The symbol precedes the number in these negative patterns.
								processedValue += @"\s*$|^\s*\(?\s*(?:{2})?\s*(?:{1})?\s*(?:{2})?\s*{0}\s*(?:{2})?\s*\)?\s*$";
								break;
							case 4:
							case 5:
							case 6:
							case 7:
							case 8:
							case 10:
							case 13:
							case 15:
								// The symbol follows the number in these negative patterns.
								processedValue += @"\s*$|^\s*\(?\s*(?:{2})?\s*{0}\s*(?:{2})?\s*(?:{1})?\s*(?:{2})?\s*\)?\s*$";
								break;
						}
					}
					// Only the template goes through String.Format here; the number pattern comes
					// in as an argument, so its own braces are not treated as placeholders.
					processedValue = String.Format(CultureInfo.InvariantCulture, processedValue, FormatCurrency(decimalDigits),
						RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol),
						RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					break;

				// D and G accept plain digits with an optional leading negative sign, and ignore
				// any precision digits and group separators.
				case 'D':
				case 'd':
				case 'G':
				case 'g':
					// 整数格式
					if (!allowNegative)
						processedValue = @"^\s*[0-9]+\s*$";
					else
						processedValue = String.Format(CultureInfo.InvariantCulture, @"^\s*(?:{0})?\s*[0-9]+\s*$",
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					break;

				// The default precision of 6 is used when none is given; the pattern needs exactly
				// one leading digit.
				case 'E':
				case 'e':
					// 科学记数格式
					if (decimalDigits == -1)
						decimalDigits = 6;
					// Without negatives, only the positive sign may precede the exponent; in the
					// negative form, {2} (negative sign) can lead the mantissa or the exponent,
					// and {3} (positive sign) only the exponent.
					if (!allowNegative)
						processedValue = String.Format(CultureInfo.InvariantCulture, @"^\s*[0-9](?:{1}[0-9]{{0,{0}}})?(?:[eE](?:{2})?[0-9]+)?\s*$", decimalDigits,
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
					else
						processedValue = String.Format(CultureInfo.InvariantCulture, @"^\s*(?:{2})?\s*[0-9](?:{1}[0-9]{{0,{0}}})?(?:[eE](?:{2}|{3})?[0-9]+)?\s*$", decimalDigits,
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign),
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
					break;

				// Fixed-point accepts digits, then an optional decimal part up to the precision,
				// and no group separators.
				case 'F':
				case 'f':
					// 定点格式
					if (decimalDigits == -1)
						decimalDigits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
					if (!allowNegative)
						processedValue = String.Format(CultureInfo.InvariantCulture, @"^\s*[0-9]+(?:{1}[0-9]{{0,{0}}})?\s*$", decimalDigits,
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
					else
						processedValue = String.Format(CultureInfo.InvariantCulture, @"^\s*(?:{2})?\s*[0-9]+(?:{1}[0-9]{{0,{0}}})?\s*$", decimalDigits,
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					break;

				// Unlike F, N accepts group separators through FormatNumber; a negative sign may
				// only lead.
				case 'N':
				case 'n':
					// 数字格式
					if (decimalDigits == -1)
						decimalDigits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
					processedValue = FormatNumber(decimalDigits);
					if (!allowNegative)
						processedValue = String.Format(CultureInfo.InvariantCulture, @"^\s*{0}\s*$", processedValue);
					else
						processedValue = String.Format(CultureInfo.InvariantCulture, @"^\s*(?:{1})?\s*{0}\s*$", processedValue,
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					break;

				// Percentage mode tells ParseNullableInt32 and FormatNullableInt32 to handle the
				// percent symbol and scaling.
				case 'P':
				case 'p':
					// 百分比格式
					processMode = Int32ProcessMode.Percentage;
					if (decimalDigits == -1)
						decimalDigits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
					// Positive patterns 0 and 1 put the percent symbol after the number, and 2 and
					// 3 put it before.
					switch (CultureInfo.CurrentCulture.NumberFormat.PercentPositivePattern)
					{
						case 0:
						case 1:
							processedValue = @"^\s*{0}\s*(?:{1})?";
							break;
						case 2:
						case 3:
							processedValue = @"^\s*(?:{1})?\s*{0}";
							break;
					}
					if (!allowNegative)
						processedValue += @"\s*$";
					else
					{
						// As with currency, the negative patterns are grouped by whether the
						// symbol follows (first group) or precedes (second group) the number;
						// there are no parentheses here.
						switch (CultureInfo.CurrentCulture.NumberFormat.PercentNegativePattern)
						{
							case 0:
							case 1:
							case 5:
							case 6:
							case 8:
							case 11:
								processedValue += @"\s*$|^\s*(?:{2})?\s*{0}\s*(?:{2})?\s*(?:{1})?\s*(?:{2})?\s*$";
								break;
							case 2:
							case 3:
							case 4:
							case 7:
							case 9:
							case 10:
								processedValue += @"\s*$|^\s*(?:{2})?\s*(?:{1})?\s*(?:{2})?\s*{0}\s*(?:{2})?\s*$";
								break;
						}
					}
					// The percent number part uses the number separators, not the currency ones.
					processedValue = String.Format(CultureInfo.InvariantCulture, processedValue, FormatNumber(decimalDigits),
						RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol),
						RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					break;

				// Hex accepts digits A–F in either case with no sign, whatever allowNegative is.
				case 'X':
				case 'x':
					// 十六进制格式
					processMode = Int32ProcessMode.Hexadecimal;
					processedValue = @"^\s*[0-9A-Fa-f]+\s*$";
					break;

				// Any other letter keeps the defaults: a null pattern and Integer mode.
				default:
					return;
			}
		}

		/// <summary>
		/// 基于指定的格式字符串确定处理模式。
		/// </summary>
		/// <param name="input">格式字符串。</param>
		/// <returns>Int32 处理模式。</returns>
		private static Int32ProcessMode GetFormatType(string input)
		{
			// 解析字符串
			if (string.IsNullOrEmpty(input))
				return Int32ProcessMode.Integer;
			// Only the first character is examined and nothing is validated, so "Pxyz" still gives
			// Percentage; the char labels convert to int to match the cast.
			switch ((int)input[0])
			{
				case 'p':
				case 'P':
					return Int32ProcessMode.Percentage;
				case 'x':
				case 'X':
					return Int32ProcessMode.Hexadecimal;
				default:
					return Int32ProcessMode.Integer;
			}
		}

		/// <summary>
		/// Parses an input value.
		/// </summary>
		/// <param name="input">The input value.</param>
		/// <param name="format">The format string.</param>
		/// <returns>The resulting value.</returns>
		public static int? ParseNullableInt32(string input, string format)
		{
			// The final return floors the parsed double (2.7 gives 2, -2.5 gives -3) and passes it
			// through MathHelper.Range with the Int32 bounds before the cast; if double.TryParse
			// fails, int.Parse runs with the same style and culture and throws for text neither
			// accepts.
			double dInput;
			Int32ProcessMode processMode;

			// 检查输入值
			if (string.IsNullOrEmpty(input))
				return null;
			processMode = GetFormatType(format);
			switch (processMode)
			{
				case Int32ProcessMode.Hexadecimal:
					// HexNumber takes bare hex digits without a sign: "FF" gives 255 and
					// "FFFFFFFF" gives -1, while longer values overflow and throw.
					return int.Parse(input, NumberStyles.HexNumber, CultureInfo.CurrentCulture);

				case Int32ProcessMode.Percentage:
					// Stripping the symbol turns "25 %" into "25 ", which parses to 25; no
					// division by 100 happens, which mirrors the scaling in FormatNullableInt32.
					input = input.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
					break;
			}

			// 尝试解析值
			return double.TryParse(input, NumberStyles.Any, CultureInfo.CurrentCulture, out dInput) ? (int)MathHelper.Range(Math.Floor(dInput), Int32.MinValue, Int32.MaxValue) : int.Parse(input, NumberStyles.Any, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// 基于指定模式设置特定 Int32 值的格式化。
		/// </summary>
		/// <param name="value">值。</param>
		/// <param name="format">格式字符串。</param>
		public static string FormatNullableInt32(int? value, string format)
		{
			// 解析输入值
			if (!value.HasValue)
				return null;
			Int32ProcessMode processMode = GetFormatType(format);
			switch (processMode)
			{
				case Int32ProcessMode.Percentage:
					// 百分比格式
					double scaleValue = value.Value / 100.0;
					// The P format multiplies by 100, so dividing first makes 25 display as 25
					// with the culture's percent symbol rather than 2500.
					return scaleValue.ToString(format, CultureInfo.CurrentCulture);

				default:
					// 设置值
					int scaleValue2 = value.Value;
					// A null or empty format reaches this path and formats as general; "X" formats
					// 255 as "FF".
					return scaleValue2.ToString(format, CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// 获取一个与当前区域性小数分隔符不冲突的分隔字符。
		/// </summary>
		public static char NumberDecimalSeparator
		{
			get
			{
				// The result is ',' unless the culture's decimal separator starts with ',', as in
				// many European cultures, in which case ';' is returned so the two characters
				// never collide.
				char src = ',';
				string s = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				if ((!string.IsNullOrEmpty(s)) && (src == s[0]))
					src = ';';
				return src;
			}
		}

		/// <summary>
		/// 验证指定的格式字符串是否由有效的格式说明符和最多两位数字组成。
		/// </summary>
		/// <param name="input">The input string.</param>
		/// <returns>
		///   <c>true</c> 如果字符串是有效的; 否则，<c>false</c>。
		/// </returns>
		public static bool IsValidNumberText(string input)
		{
			// A null or empty format counts as valid; ProcessInput then passes it on, and Parse
			// returns a null pattern.
			if (input == null)
				return true;
			if (input.Length < 1)
				return true;
			// The first character must be one of the eight supported specifiers, in either case.
			if (!"CcDdEeFfGgNnPpXx".Contains((input[0]).ToString()))
				return false;
			if (input.Length < 2)
				return true;
			// The second and third characters must be digits; characters after the third are not
			// checked here, but Parse's regex rejects them, leaving a null pattern.
			if (!char.IsDigit(input[1]))
				return false;
			if (input.Length < 3)
				return true;
			return char.IsDigit(input[2]);
		}

		/// <summary>
		/// Processes a format string into a validation pattern.
		/// </summary>
		/// <param name="input">The format string.</param>
		/// <param name="allowNegative">A value indicating whether negative values are allowed.</param>
		/// <param name="processedValue">The processed value for the regex.</param>
		/// <param name="processMode">The processing mode for the value.</param>
		public static void ProcessInput(string input, bool allowNegative, out string processedValue, out Int32ProcessMode processMode)
		{
			// 检查输入值
			if (!IsValidNumberText(input))
				input = String.Empty;
			// An invalid format such as "Q2" was replaced by an empty string above, so it yields a
			// null pattern and Integer mode instead of an exception.
			Parse(input, allowNegative, out processedValue, out processMode);
		}

		/// <summary>
		/// 计算向下旋转操作后的值。
		/// </summary>
		/// <param name="value">值。</param>
		/// <param name="minimumValue">最小值。</param>
		/// <param name="maximumValue">最大值。</param>
		/// <param name="interval">间隔。</param>
		/// <param name="behavior">旋转行为。</param>
		/// <returns>旋转后的值。</returns>
		public static int ApplySpinDown(int value, int minimumValue, int maximumValue, int interval, SpinBehavior behavior)
		{
			// 检查是否已达到最小值
			if (value == minimumValue)
			{
				// Wrapping happens only when the value sits exactly at the minimum: StopAtLimits
				// keeps it there, and any other behavior jumps to the maximum.
				if (behavior == SpinBehavior.StopAtLimits)
					return minimumValue;
				else
					return maximumValue;
			}

			// 解析值
			return Math.Max(value - interval, minimumValue);
		}

		/// <summary>
		/// 计算向上旋转操作后的值。
		/// </summary>
		/// <param name="value">值。</param>
		/// <param name="minimumValue">最小值。</param>
		/// <param name="maximumValue">最大值。</param>
		/// <param name="interval">间隔。</param>
		/// <param name="behavior">旋转行为。</param>
		/// <returns>旋转后的值。</returns>
		public static int ApplySpinUp(int value, int minimumValue, int maximumValue, int interval, SpinBehavior behavior)
		{
			// 检查是否已达到最大值
			if (value == maximumValue)
			{
				// Mirror of ApplySpinDown: with maximum 10 and interval 5, 8 steps to min(13, 10)
				// = 10, and the next step at 10 wraps to the minimum unless the behavior is
				// StopAtLimits.
				if (behavior == SpinBehavior.StopAtLimits)
					return maximumValue;
				else
					return minimumValue;
			}

			// 解析值
			return Math.Min(value + interval, maximumValue);
		}
	}
}
