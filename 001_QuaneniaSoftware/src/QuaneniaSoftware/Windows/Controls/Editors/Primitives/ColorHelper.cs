using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents a set of utility methods for working with colors.
	/// </summary>
	internal static class ColorHelper {

		private static Regex tokenRegex, processModeRegex;

		/// <summary>
		/// Creates a new part for the specified color format token.
		/// </summary>
		/// <param name="formatToken">The name of the format token.</param>
		/// <param name="expression">The expression.</param>
		/// <param name="partGroup">The <see cref="ColorPartGroup"/>.</param>
		/// <param name="referencePart">The element that was created before this one.</param>
		/// <returns>A <see cref="UIElement"/>, or <see langword="null"/> if no new element was needed.</returns>
		private static UIElement CreatePart(string formatToken, string expression, QuaneniaSoftware.Windows.Controls.Editors.Parts.ColorPartGroup partGroup, UIElement referencePart) {
			var textBlock = referencePart as TextBlock;

			var part = referencePart as Part;

			if (formatToken == global::Module.ConvertText("", 6)) {
				var alphaPart = new QuaneniaSoftware.Windows.Controls.Editors.Parts.ColorAlphaPart();

				// Set format
				alphaPart.Format = expression;

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.InitialValueProperty, alphaPart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				alphaPart.SetBinding(Part.IsEditableProperty, new System.Windows.Data.Binding(global::Module.ConvertText("", 6)) { Source = partGroup, Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance, ConverterParameter = ColorEditableParts.Alpha });

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.ValueProperty, alphaPart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return alphaPart;
			}

			if (formatToken == global::Module.ConvertText("", 6)) {
				var redPart = new QuaneniaSoftware.Windows.Controls.Editors.Parts.ColorRedPart();

				// Set format
				redPart.Format = expression;

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.InitialValueProperty, redPart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				redPart.SetBinding(Part.IsEditableProperty, new System.Windows.Data.Binding(global::Module.ConvertText("", 6)) { Source = partGroup, Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance, ConverterParameter = ColorEditableParts.Red });

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.ValueProperty, redPart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return redPart;
			}

			if (formatToken == global::Module.ConvertText("", 6)) {
				var greenPart = new QuaneniaSoftware.Windows.Controls.Editors.Parts.ColorGreenPart();

				// Set format
				greenPart.Format = expression;

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.InitialValueProperty, greenPart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				greenPart.SetBinding(Part.IsEditableProperty, new System.Windows.Data.Binding(global::Module.ConvertText("", 6)) { Source = partGroup, Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance, ConverterParameter = ColorEditableParts.Green });

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.ValueProperty, greenPart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return greenPart;
			}

			if (formatToken == global::Module.ConvertText("", 6)) {
				var bluePart = new QuaneniaSoftware.Windows.Controls.Editors.Parts.ColorBluePart();

				// Set format
				bluePart.Format = expression;

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.InitialValueProperty, bluePart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				bluePart.SetBinding(Part.IsEditableProperty, new System.Windows.Data.Binding(global::Module.ConvertText("", 6)) { Source = partGroup, Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance, ConverterParameter = ColorEditableParts.Blue });

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.ValueProperty, bluePart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return bluePart;
			}

			if (formatToken == global::Module.ConvertText("", 6)) {
				var colorPart = new QuaneniaSoftware.Windows.Controls.Editors.Parts.ColorPart();
				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.InitialValueProperty, colorPart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

				colorPart.SetBinding(Part.IsEditableProperty, new System.Windows.Data.Binding(global::Module.ConvertText("", 6)) { Source = partGroup, Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance, ConverterParameter = ColorEditableParts.All });

				SyncBinding.CreateBinding(partGroup, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartGroupBase<Nullable<Color>>.ValueProperty, colorPart, QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.TypeSpecificPartBase<Nullable<Color>>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

				return colorPart;
			}

			if (formatToken == global::Module.ConvertText("", 6)) {
				if (textBlock != null) {
					textBlock.Text += expression;

					return null; // Text appended to the previous text block
				}

				textBlock = new TextBlock();
				textBlock.Margin = textBlock.Padding = new Thickness(0);
				textBlock.Background = Brushes.Transparent;
				textBlock.Text = expression;

				if ((part != null) && (!String.IsNullOrEmpty(textBlock.Text)))
					part.MoveFocusCharacters = textBlock.Text[0].ToString();

				return textBlock;
			}

			return null;
		}

		/// <summary>
		/// Converts the specified format token of a color into a string.
		/// </summary>
		/// <param name="color">The <see cref="Color"/> to convert.</param>
		/// <param name="formatToken">The name of the format token.</param>
		/// <param name="expression">The expression of the format token.</param>
		/// <param name="includeAlpha">A value indicating whether the alpha channel is written by the whole color token.</param>
		/// <returns>A string.</returns>
		private static string FormatPart(Color color, string formatToken, string expression, bool includeAlpha) {
			if (formatToken == null) return null;

			if (formatToken == global::Module.ConvertText("", 8)) return FormatChannel(color.A, expression, GetProcessMode(expression));

			if (formatToken == global::Module.ConvertText("", 8)) return FormatChannel(color.R, expression, GetProcessMode(expression));

			if (formatToken == global::Module.ConvertText("", 8)) return FormatChannel(color.G, expression, GetProcessMode(expression));

			if (formatToken == global::Module.ConvertText("", 8)) return FormatChannel(color.B, expression, GetProcessMode(expression));

			if (formatToken == global::Module.ConvertText("", 8)) {
				// Create StringBuilder
				var builder = new StringBuilder();
				builder.Append(global::Module.ConvertText("", 8));

				if (includeAlpha)
					builder.AppendFormat(CultureInfo.CurrentCulture, global::Module.ConvertText("", 8), color.A);

				builder.AppendFormat(CultureInfo.CurrentCulture, global::Module.ConvertText("", 8), color.R);
				builder.AppendFormat(CultureInfo.CurrentCulture, global::Module.ConvertText("", 8), color.G);
				builder.AppendFormat(CultureInfo.CurrentCulture, global::Module.ConvertText("", 8), color.B);

				return builder.ToString();
			}

			if (formatToken == global::Module.ConvertText("", 8)) return expression;

			return null;
		}

		/// <summary>
		/// Extracts the parsing token and the process mode from the specified value.
		/// </summary>
		/// <param name="value">The value from which to extract the process mode.</param>
		/// <param name="token">The token.</param>
		/// <param name="processMode">The <see cref="ColorProcessMode"/> for the token.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static void ExtractProcessingToken(string value, out string token, out ColorProcessMode processMode) {
			token = null;
			processMode = ColorProcessMode.Default;

			var match = processModeRegex.Match(value);
			if (!match.Success) return;

			var group = match.Groups[global::Module.ConvertText("", 0)];
			if (group == null) return;
			if (String.IsNullOrEmpty(group.Value)) return;

			var formatChar = group.Value[0];

			switch (formatChar) {
				case 'g':
				case 'G':
					token = global::Module.ConvertText("", 0);
					break;

				case 'p':
				case 'P':
					processMode = ColorProcessMode.Percentage;
					switch (CultureInfo.CurrentCulture.NumberFormat.PercentPositivePattern) {
						case 0:
						case 1:
							token = global::Module.ConvertText("", 0);
							break;

						case 2:
						case 3:
							token = global::Module.ConvertText("", 0);
							break;
					}

					token = String.Format(CultureInfo.InvariantCulture, token, global::Module.ConvertText("", 0), global::RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol));
					break;

				case 'x':
				case 'X':
					processMode = ColorProcessMode.Hexadecimal;
					token = global::Module.ConvertText("", 0);
					break;
			}
		}

		/// <summary>
		/// Gets the regular expression pattern that parses text written with the specified expression.
		/// </summary>
		/// <param name="expression">The expression.</param>
		/// <returns>The regular expression pattern.</returns>
		private static string BuildParsePattern(string expression) {
			expression = GetExpressionOrDefault(expression);

			var stringBuilder = new StringBuilder();
			foreach (Match match in tokenRegex.Matches(expression)) {
				int index = 0;
				foreach (Group group in match.Groups) {
					if ((group.Success) && (index != 0)) {
						var groupName = tokenRegex.GroupNameFromNumber(index);
						stringBuilder.Append(ExpandToken(groupName, group.Value));
					}

					index++;
				}
			}

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Gets the regular expression group that captures a channel value written with the specified expression.
		/// </summary>
		/// <param name="expression">The expression of the channel.</param>
		/// <param name="groupName">The name of the capturing group.</param>
		/// <returns>The regular expression group.</returns>
		private static string CreateGroupPattern(string expression, string groupName) {
			var processMode = GetProcessMode(expression);

			if (processMode == ColorProcessMode.Hexadecimal)
				return String.Format(CultureInfo.InvariantCulture, global::Module.ConvertText("", 17), groupName);

			if (processMode == ColorProcessMode.Percentage)
				return String.Format(CultureInfo.InvariantCulture, global::Module.ConvertText("", 17), groupName, CultureInfo.CurrentCulture.NumberFormat.PercentSymbol);

			return String.Format(CultureInfo.InvariantCulture, global::Module.ConvertText("", 17), groupName);
		}

		/// <summary>
		/// Returns the specified expression, or the default expression if it is <see langword="null"/>.
		/// </summary>
		/// <param name="expression">The expression.</param>
		/// <returns>The expression to use.</returns>
		private static string GetExpressionOrDefault(string expression) {
			return expression ?? global::Module.ConvertText("", 7);
		}

		/// <summary>
		/// Gets the process mode of the specified expression.
		/// </summary>
		/// <param name="expression">The expression.</param>
		/// <returns>The <see cref="ColorProcessMode"/>.</returns>
		private static ColorProcessMode GetProcessMode(string expression) {
			var match = processModeRegex.Match(expression);
			if (!match.Success) return ColorProcessMode.Default;

			var group = match.Groups[global::Module.ConvertText("", 14)];
			if (group == null) return ColorProcessMode.Default;
			if (String.IsNullOrEmpty(group.Value)) return ColorProcessMode.Default;

			switch (group.Value[0]) {
				case 'p':
				case 'P':
					return ColorProcessMode.Percentage;

				case 'x':
				case 'X':
					return ColorProcessMode.Hexadecimal;
			}

			return ColorProcessMode.Default;
		}

		/// <summary>
		/// Expands the specified format token into a regular expression pattern.
		/// </summary>
		/// <param name="replaceableToken">The name of the format token.</param>
		/// <param name="value">The value of the format token.</param>
		/// <returns>The expanded value.</returns>
		private static string ExpandToken(string replaceableToken, string value) {
			if (replaceableToken == null) return null;

			if (replaceableToken == global::Module.ConvertText("", 7)) return CreateGroupPattern(value, global::Module.ConvertText("", 7));
			if (replaceableToken == global::Module.ConvertText("", 7)) return CreateGroupPattern(value, global::Module.ConvertText("", 7));
			if (replaceableToken == global::Module.ConvertText("", 7)) return CreateGroupPattern(value, global::Module.ConvertText("", 7));
			if (replaceableToken == global::Module.ConvertText("", 7)) return global::Module.ConvertText("", 7);
			if (replaceableToken == global::Module.ConvertText("", 7)) return RegexHelper.ReplaceDecimalText(RegexHelper.EscapeRegexText(value));

			return null;
		}

		/// <summary>
		/// Attempts to parse a color from the specified value using the specified expression.
		/// </summary>
		/// <param name="value">The string representation of the color.</param>
		/// <param name="expression">The expression used to parse the color.</param>
		/// <param name="color">The parsed <see cref="Color"/>.</param>
		/// <returns><see langword="true"/> if the parse was successful; otherwise, <see langword="false"/>.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static bool TryParseColor(string value, string expression, out Color color) {
			color = Colors.Black;
			if (String.IsNullOrEmpty(value)) return false;

			try {
				expression = GetExpressionOrDefault(expression);
				var regex = new Regex(BuildParsePattern(expression), RegexOptions.ExplicitCapture | RegexOptions.Singleline);
				var matches = regex.Matches(value);
				if (matches.Count == 0) return false;

				byte alpha = 255, red = 0, green = 0, blue = 0;

				foreach (Match match in matches) {
					int index = 0;
					foreach (Group group in match.Groups) {
						if ((group.Success) && (index != 0)) {
							var groupName = regex.GroupNameFromNumber(index);

							if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Default, out alpha)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Hexadecimal, out alpha)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Percentage, out alpha)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Default, out red)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Hexadecimal, out red)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Percentage, out red)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Default, out green)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Hexadecimal, out green)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Percentage, out green)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Default, out blue)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Hexadecimal, out blue)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								if (!TryParseChannel(group.Value, ColorProcessMode.Percentage, out blue)) return false;
							} else if (groupName == global::Module.ConvertText("", 0)) {
								var namedColor = (Color)ColorConverter.ConvertFromString(group.Value);
								alpha = namedColor.A;
								red = namedColor.R;
								green = namedColor.G;
								blue = namedColor.B;
							}
						}

						index++;
					}
				}

				color = Color.FromArgb(alpha, red, green, blue);
				return true;
			}
			catch (FormatException) {
				return false;
			}
		}

		/// <summary>
		/// Initializes this type.
		/// </summary>
		static ColorHelper() {
			// Create the format token regular expression
			tokenRegex = new Regex(global::Module.ConvertText("", 2), RegexOptions.CultureInvariant | RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.ExplicitCapture);

			// Create the process mode regular expression
			processModeRegex = new Regex(global::Module.ConvertText("", 2), RegexOptions.CultureInvariant | RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.ExplicitCapture);
		}

		/// <summary>
		/// Parses a color from the specified value.
		/// </summary>
		/// <param name="value">The string representation of the color.</param>
		/// <param name="formats">The expressions to try, in order.</param>
		/// <returns>The parsed <see cref="Color"/>, or <see langword="null"/> if the value is empty.</returns>
		public static Color? ParseColor(string value, params string[] formats) {
			if (String.IsNullOrEmpty(value)) return null;

			if ((formats == null) || (formats.Length == 0)) formats = new string[] { global::Module.ConvertText("", 8), global::Module.ConvertText("", 8), global::Module.ConvertText("", 8) };

			foreach (var expression in formats) {
				if (TryParseColor(value, expression, out var color)) return color;
			}

			return new Color?((Color)ColorConverter.ConvertFromString(value));
		}
		/// <summary>
		/// Converts the specified 8-bit value to a <see cref="String"/>.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <param name="token">The token.</param>
		/// <param name="processMode">The <see cref="ColorProcessMode"/> for the token.</param>
		/// <returns>A <see cref="String"/> representation of the specified color value.</returns>
		public static string FormatChannel(byte value, string token, ColorProcessMode processMode) {
			if (processMode == ColorProcessMode.Hexadecimal) return value.ToString(token + global::Module.ConvertText("", 14), CultureInfo.CurrentCulture);
			if (processMode == ColorProcessMode.Percentage) return ((double)value / 255d).ToString(global::Module.ConvertText("", 14), CultureInfo.CurrentCulture);

			return value.ToString(token, CultureInfo.CurrentCulture);
		}
		/// <summary>
		/// Converts a color into a string.
		/// </summary>
		/// <param name="color">The <see cref="Color"/> to convert.</param>
		/// <param name="expression">The expression used to format a color.</param>
		/// <param name="includeAlpha">A value indicating whether the alpha channel is written by the whole color token.</param>
		/// <returns>A string.</returns>
		public static string FormatColor(Color? color, string expression, bool includeAlpha) {
			if (color == null) return null;

			expression = GetExpressionOrDefault(expression);
			var builder = new StringBuilder();

			foreach (Match match in tokenRegex.Matches(expression)) {
				int index = 0;
				foreach (Group current in match.Groups) {
					if ((current.Success) && (index != 0)) {
						var groupName = tokenRegex.GroupNameFromNumber(index);
						builder.Append(FormatPart(color.Value, groupName, current.Value, includeAlpha));
					}

					index++;
				}
			}

			return builder.ToString();
		}

		/// <summary>
		/// Decrements the specified value, or stops or wraps when the current value is the minimum.
		/// </summary>
		/// <param name="current">The current value.</param>
		/// <param name="min">The minimum value.</param>
		/// <param name="max">The maximum value.</param>
		/// <param name="spinBehavior">The <see cref="SpinBehavior"/>.</param>
		/// <returns>A <see cref="Byte"/>.</returns>
		public static byte SpinDown(byte current, byte min, byte max, SpinBehavior spinBehavior) {
			if (current != min) return Math.Max((byte)(current - 1), min);
			if (spinBehavior == SpinBehavior.NoWrap) return min;

			return max;
		}

		/// <summary>
		/// Extracts the parsing token and the process mode from the specified format specifier.
		/// </summary>
		/// <param name="value">The format specifier.</param>
		/// <param name="token">The token.</param>
		/// <param name="processMode">The <see cref="ColorProcessMode"/> for the token.</param>
		public static void ParseFormat(string value, out string token, out ColorProcessMode processMode) {
			if ((String.IsNullOrEmpty(value)) || (!IsDelimiter(value)))
				value = global::Module.ConvertText("", 12);

			ExtractProcessingToken(value, out token, out processMode);
		}

		/// <summary>
		/// Creates the parts for the specified expression.
		/// </summary>
		/// <param name="partGroup">The <see cref="ColorPartGroup"/>.</param>
		/// <param name="expression">The expression.</param>
		/// <returns>A <see cref="SlottedItemCollection"/> with the created parts.</returns>
		public static SlottedItemCollection CreateParts(QuaneniaSoftware.Windows.Controls.Editors.Parts.ColorPartGroup partGroup, string expression) {
			expression = GetExpressionOrDefault(expression);
			var parts = new SlottedItemCollection();
			UIElement previousPart = null;

			foreach (Match match in tokenRegex.Matches(expression)) {
				int index = 0;
				foreach (Group group in match.Groups) {
					if ((group.Success) && (index != 0)) {
						var groupName = tokenRegex.GroupNameFromNumber(index);
						var part = CreatePart(groupName, group.Value, partGroup, previousPart);
						if (part != null) {
							parts.Add(part);
							previousPart = part;
						}
					}

					index++;
				}
			}

			return parts;
		}

		/// <summary>
		/// Increments the specified value, or stops or wraps when the current value is the maximum.
		/// </summary>
		/// <param name="current">The current value.</param>
		/// <param name="min">The minimum value.</param>
		/// <param name="max">The maximum value.</param>
		/// <param name="spinBehavior">The <see cref="SpinBehavior"/>.</param>
		/// <returns>A <see cref="Byte"/>.</returns>
		public static byte SpinUp(byte current, byte min, byte max, SpinBehavior spinBehavior) {
			if (current != max) return Math.Min((byte)(current + 1), max);
			if (spinBehavior == SpinBehavior.NoWrap) return max;

			return min;
		}

		/// <summary>
		/// Indicates whether the specified text is a supported format specifier.
		/// </summary>
		/// <param name="statusBarText">The text to check.</param>
		/// <returns>
		/// <see langword="true"/> if the text is empty or a supported specifier; otherwise, <see langword="false"/>.
		/// </returns>
		public static bool IsDelimiter(string statusBarText) {
			if (String.IsNullOrEmpty(statusBarText)) return true;
			if (statusBarText.Length != 1) return false;
			return global::Module.ConvertText("", 12).Contains(statusBarText[0].ToString());
		}

		/// <summary>
		/// Parses a channel value using a specific processing mode.
		/// </summary>
		/// <param name="value">The value to parse.</param>
		/// <param name="processMode">The <see cref="ColorProcessMode"/> to parse with.</param>
		/// <param name="result">The result of the parse.</param>
		/// <returns><see langword="true"/> if the parse was successful; otherwise, <c>false</c>.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		public static bool TryParseChannel(string value, ColorProcessMode processMode, out byte result) {
			switch (processMode) {
				case ColorProcessMode.Hexadecimal:
					// Parse hex
					return Byte.TryParse(value, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out result);

				case ColorProcessMode.Percentage:
					// Parse percentage
					if (Double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out var percentage)) {
						result = (byte)QuaneniaSoftware.Windows.Data.MathHelper.Range(percentage / 100d * 255d, 0d, 255d);
						return true;
					}
					break;

				default:
					// Parse numeric
					if (Double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out var number)) {
						result = (byte)QuaneniaSoftware.Windows.Data.MathHelper.Range(Math.Floor(number), 0d, 255d);
						return true;
					}
					break;
			}

			result = 0;
			return false;
		}
		/// <summary>
		/// Combines the changed channels of a new color with the remaining channels of a base color.
		/// </summary>
		/// <param name="partChanged">The <see cref="ColorEditableParts"/> whose channels are taken from the new color.</param>
		/// <param name="color1Value">The base color.</param>
		/// <param name="color2Value">The new color.</param>
		/// <returns>The combined color.</returns>
		public static Color? CombineColors(ColorEditableParts partChanged, Color? color1Value, Color? color2Value) {
			if (partChanged == ColorEditableParts.All) return color2Value;
			if (color2Value == null) return color2Value;

			byte a, r, g, b;

			a = (color1Value != null ? color1Value.Value.A : (byte)0);
			if ((partChanged & ColorEditableParts.Alpha) != 0) a = color2Value.Value.A;
			r = (color1Value != null ? color1Value.Value.R : (byte)0);
			if ((partChanged & ColorEditableParts.Red) != 0) r = color2Value.Value.R;
			g = (color1Value != null ? color1Value.Value.G : (byte)0);
			if ((partChanged & ColorEditableParts.Green) != 0) g = color2Value.Value.G;
			b = (color1Value != null ? color1Value.Value.B : (byte)0);
			if ((partChanged & ColorEditableParts.Blue) != 0) b = color2Value.Value.B;

			return new Color?(Color.FromArgb(a, r, g, b));
		}
	}
}
