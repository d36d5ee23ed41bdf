using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Provides helper methods for working with <see cref="TimeSpan"/>.
	/// </summary>
	internal static class TimeSpanHelper {
		/// <summary>
		/// The number of ticks in one second.
		/// </summary>
		public const long TicksPerSecond = 10000000L;

		/// <summary>
		/// The number of ticks in one thousandth of a second.
		/// </summary>
		public const long TicksPerThousandSeconds = 10000L;

		private static readonly Regex Regex_Parts = new Regex(@"(?xs)
			(?<Days_Abbreviated>
				(\d|\d\d|\d\d\d)[^\s]
			)|
			(?<Days_Full>
				%?d+
			)|
			(?<Hours_Abbreviated>
				(\d|\d\d|\d\d\d)[^\s]
			)|
			(?<Hours_Full>
				%?h+
			)|
			(?<Minutes_Abbreviated>
				(\d|\d\d|\d\d\d)[^\s]
			)|
			(?<Minutes_Full>
				%?m+
			)|
			(?<Seconds_Abbreviated>
				(\d|\d\d|\d\d\d)[^\s]
			)|
			(?<Seconds_Full>
				%?s+
			)|
			(?<FractionOfSeconds_Abbreviated>
				((?<!(z|zz))z)|
				(?<![gt])g+|
				(\d|\d\d|\d\d\d)[^\s]
			)|
			(?<FractionOfSeconds_Full>
				(?<![gt])g+|
				zz(?!z)|[^\s]z(?!z)
			)|
			(?<TickDivider>
				t|gg
			)|
			(?<TickMaximum>
				tt|ggg
			)|
			(?<TickMinimum>
				h+t|h+g|[^\s]ht|[^\s]hg
			)|
			(?<General_Separator>
				[^\\]\t|[^\\]\r|[^\\]\n|[^\\]\v
			)|
			(?<Custom_EscapedCharacter>
				\\[^\s]
			)|
			(?<Literal_Character_Or_Space>
				[^\s]|\s
			)
		", RegexOptions.Compiled | RegexOptions.CultureInvariant | RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace | RegexOptions.Singleline);
		
		/// <summary>
		/// Adds a value to another value; when the sum changes sign, the negated original value is returned instead.
		/// </summary>
		/// <param name="timeSpan">The value to add to.</param>
		/// <param name="ticks">The number of ticks, which is a 100-nanosecond unit of measure, to add.</param>
		/// <returns>The resulting value.</returns>
		public static TimeSpan AddTicksPreservingSign(TimeSpan timeSpan, int ticks) {
			TimeSpan result = timeSpan.Add(TimeSpan.FromTicks(ticks));
			int resultDirection = Math.Sign(result.Ticks);
			int valueDirection = Math.Sign(timeSpan.Ticks);
			if ((resultDirection != valueDirection) && (resultDirection != 0) && (valueDirection != 0))
				result = TimeSpan.FromTicks(timeSpan.Ticks * -1L);
			return result;
		}
		
		/// <summary>
		/// Adds a value to another value; when the sum changes sign, the negated original value is returned instead.
		/// </summary>
		/// <param name="timeSpan">The value to add to.</param>
		/// <param name="days">The number of fractional and whole days to add.</param>
		/// <returns>The resulting value.</returns>
		public static TimeSpan AddDaysPreservingSign(TimeSpan timeSpan, double days) {
			TimeSpan result = timeSpan.Add(TimeSpan.FromDays(days));
			int resultDirection = Math.Sign(result.TotalDays);
			int valueDirection = Math.Sign(timeSpan.TotalDays);
			if ((resultDirection != valueDirection) && (resultDirection != 0) && (valueDirection != 0))
				result = TimeSpan.FromDays(timeSpan.TotalDays * -1d);
			return result;
		}
		
		/// <summary>
		/// Adds a value to another value; when the sum changes sign, the negated original value is returned instead.
		/// </summary>
		/// <param name="timeSpan">The value to add to.</param>
		/// <param name="hours">The number of fractional and whole hours to add.</param>
		/// <returns>The resulting value.</returns>
		public static TimeSpan AddHoursPreservingSign(TimeSpan timeSpan, double hours) {
			TimeSpan result = timeSpan.Add(TimeSpan.FromHours(hours));
			int resultDirection = Math.Sign(result.TotalHours);
			int valueDirection = Math.Sign(timeSpan.TotalHours);
			if ((resultDirection != valueDirection) && (resultDirection != 0) && (valueDirection != 0))
				result = TimeSpan.FromHours(timeSpan.TotalHours * -1d);
			return result;
		}
		
		/// <summary>
		/// Adds a value to another value; when the sum changes sign, the negated original value is returned instead.
		/// </summary>
		/// <param name="timeSpan">The value to add to.</param>
		/// <param name="milliseconds">The number of fractional and whole milliseconds to add.</param>
		/// <returns>The resulting value.</returns>
		public static TimeSpan AddMillisecondsPreservingSign(TimeSpan timeSpan, double milliseconds) {
			TimeSpan result = timeSpan.Add(TimeSpan.FromMilliseconds(milliseconds));
			int resultDirection = Math.Sign(result.TotalMilliseconds);
			int valueDirection = Math.Sign(timeSpan.TotalMilliseconds);
			if ((resultDirection != valueDirection) && (resultDirection != 0) && (valueDirection != 0))
				result = TimeSpan.FromMilliseconds(timeSpan.TotalMilliseconds * -1d);
			return result;
		}
		
		/// <summary>
		/// Adds a value to another value; when the sum changes sign, the negated original value is returned instead.
		/// </summary>
		/// <param name="timeSpan">The value to add to.</param>
		/// <param name="minutes">The number of fractional and whole minutes to add.</param>
		/// <returns>The resulting value.</returns>
		public static TimeSpan AddMinutesPreservingSign(TimeSpan timeSpan, double minutes) {
			TimeSpan result = timeSpan.Add(TimeSpan.FromMinutes(minutes));
			int resultDirection = Math.Sign(result.TotalMinutes);
			int valueDirection = Math.Sign(timeSpan.TotalMinutes);
			if ((resultDirection != valueDirection) && (resultDirection != 0) && (valueDirection != 0))
				result = TimeSpan.FromMinutes(timeSpan.TotalMinutes * -1d);
			return result;
		}
		
		/// <summary>
		/// Adds a value to another value; when the sum changes sign, the negated original value is returned instead.
		/// </summary>
		/// <param name="timeSpan">The value to add to.</param>
		/// <param name="seconds">The number of fractional and whole seconds to add.</param>
		/// <returns>The resulting value.</returns>
		public static TimeSpan AddSecondsPreservingSign(TimeSpan timeSpan, double seconds) {
			TimeSpan result = timeSpan.Add(TimeSpan.FromSeconds(seconds));
			int resultDirection = Math.Sign(result.TotalSeconds);
			int valueDirection = Math.Sign(timeSpan.TotalSeconds);
			if ((resultDirection != valueDirection) && (resultDirection != 0) && (valueDirection != 0))
				result = TimeSpan.FromSeconds(timeSpan.TotalSeconds * -1d);
			return result;
		}

		/// <summary>
		/// Combines a previous value and a new value, taking only the editable parts from the new value.
		/// </summary>
		/// <param name="editableParts">The parts that may be edited.</param>
		/// <param name="oldValue">The previous value.</param>
		/// <param name="newValue">The new value.</param>
		/// <returns>The combined value.</returns>
		public static TimeSpan? CombineEditedParts(TimeSpanEditableParts editableParts, TimeSpan? oldValue, TimeSpan? newValue) {
			int sign;
			int days;
			int hours;
			int minutes;
			int seconds;
			int milliseconds;
			int ticks;
			TimeSpan result;

			if (TimeSpanEditableParts.All == editableParts)
				return newValue;
			if (!newValue.HasValue)
				return newValue;

			sign = (oldValue.HasValue && (oldValue.Value.Ticks < 0)) ? -1 : 1;
			if ((editableParts & TimeSpanEditableParts.Sign) != 0)
				sign = (newValue.Value.Ticks < 0) ? -1 : 1;

			days = oldValue.HasValue ? Math.Abs(oldValue.Value.Days) : 0;
			if ((editableParts & TimeSpanEditableParts.Days) != 0)
				days = Math.Abs(newValue.Value.Days);

			hours = oldValue.HasValue ? Math.Abs(oldValue.Value.Hours) : 0;
			if ((editableParts & TimeSpanEditableParts.Hours) != 0)
				hours = Math.Abs(newValue.Value.Hours);

			minutes = oldValue.HasValue ? Math.Abs(oldValue.Value.Minutes) : 0;
			if ((editableParts & TimeSpanEditableParts.Minutes) != 0)
				minutes = Math.Abs(newValue.Value.Minutes);

			seconds = oldValue.HasValue ? Math.Abs(oldValue.Value.Seconds) : 0;
			if ((editableParts & TimeSpanEditableParts.Seconds) != 0)
				seconds = Math.Abs(newValue.Value.Seconds);

			if ((editableParts & TimeSpanEditableParts.Milliseconds) != 0) {
				milliseconds = Math.Abs(newValue.Value.Milliseconds);
				ticks = oldValue.HasValue ? (int)(Math.Abs(oldValue.Value.Ticks) % TicksPerThousandSeconds) : 0;
				if ((editableParts & TimeSpanEditableParts.Ticks) != 0)
					ticks = (int)(Math.Abs(newValue.Value.Ticks) % TicksPerThousandSeconds);
			}
			else {
				milliseconds = 0;
				ticks = oldValue.HasValue ? (int)(Math.Abs(oldValue.Value.Ticks) % TicksPerSecond) : 0;
				if ((editableParts & TimeSpanEditableParts.Ticks) != 0)
					ticks = (int)(Math.Abs(newValue.Value.Ticks) % TicksPerSecond);
			}

			result = new TimeSpan(days, hours, minutes, seconds, milliseconds);
			if (ticks != 0)
				result += TimeSpan.FromTicks(ticks);
			if (sign < 0)
				result = result.Negate();

			return result;
		}

		/// <summary>
		/// Attempts to parse a text representation into a nullable value.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="formats">
		/// An ordered collection of format specifiers that are tried in turn to parse the value.
		/// When no format specifiers are given, a default set is used.
		/// </param>
		/// <returns>
		/// A <see cref="TimeSpan"/>, or <c>null</c> if the text is empty.
		/// When no format matches, the text is parsed with <see cref="TimeSpan.Parse(string)"/>.
		/// </returns>
		public static TimeSpan? ParseTimeSpan(string text, params string[] formats) {
			TimeSpan value;
			TimeSpan? result;
			if (String.IsNullOrEmpty(text))
				return null;
			if (formats == null || formats.Length == 0)
				formats = new string[] { "d.h:mm:ss.ggg", "h:mm:ss.ggg", "mm:ss.ggg", "ss.ggg" };
			for (int index = 0; index < formats.Length; index++)
				if (TryParseCore(text, formats[index], out value))
					return value;

			result = TimeSpan.Parse(text);
			return result;
		}

		/// <summary>
		/// Converts the numeric value in a <see cref="TimeSpan"/> tick field to a string, limited to the specified length.
		/// </summary>
		/// <param name="ticks">The tick value to convert.</param>
		/// <param name="maximumLength">
		/// The maximum length of the string to return.
		/// </param>
		/// <param name="isTrimmingTrailingZeros">
		/// <c>true</c> to trim the trailing zeros from the result; otherwise, <c>false</c>.
		/// </param>
		/// <returns>A <see cref="string"/> representing the <see cref="TimeSpan"/> ticks.</returns>
		public static string FormatTicks(long ticks, int maximumLength, bool isTrimmingTrailingZeros) {
			string result;
			long factor;

			ticks = Math.Abs(ticks) % TimeSpan.TicksPerSecond;
			factor = (long)(7 - Math.Log10(ticks));

			while (Math.Log10(ticks) > maximumLength - factor)
				ticks /= 10;

			result = ticks.ToString(String.Format(CultureInfo.InvariantCulture, "D{0}", maximumLength), CultureInfo.CurrentCulture);

			if (isTrimmingTrailingZeros) {
				if (ticks == 0)
					result = "0";
				else {
					while (result.Length != 0) {
						if ('0' == result[result.Length - 1])
							result = result.Substring(0, result.Length - 1);
						else
							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns a text string representing the <see cref="TimeSpan"/> using the specified format.
		/// </summary>
		/// <param name="timeSpan">The time span.</param>
		/// <param name="format">The format.</param>
		/// <returns>
		/// A text string representing the <see cref="TimeSpan"/> using the specified format
		/// or <c>null</c> if <paramref name="timeSpan"/> has no value.
		/// </returns>
		public static string FormatNullableTimeSpan(TimeSpan? timeSpan, string format) {
			StringBuilder result;
			
			if (!timeSpan.HasValue)
				return null;

			format = NormalizeFormat(format);
			result = new StringBuilder();

			foreach (Match match in Regex_Parts.Matches(format)) {
				int groupIndex = 0;
				foreach (Group group in match.Groups) {
					if ((groupIndex > 0) && (group.Success)) {
						string groupName = Regex_Parts.GroupNameFromNumber(groupIndex);
						result.Append(HandleGroup(timeSpan.Value, groupName, group.Value));
					}
					groupIndex++;
				}
			}
			
			return result.ToString();
		}
		 
		/// <summary>
		/// Converts the part group specified by the format to text and returns a collection of parts.
		/// </summary>
		/// <param name="partGroup">The part group.</param>
		/// <param name="format">The format.</param>
		/// <returns>A <see cref="SlottedItemCollection"/>.</returns>
		internal static SlottedItemCollection BuildSlottedParts(TimeSpanPartGroup partGroup, string format) {
			SlottedItemCollection result;
			UIElement previousPart;

			format = NormalizeFormat(format);

			result = new SlottedItemCollection();
			previousPart = null;
			foreach (Match match in Regex_Parts.Matches(format)) {
				int groupIndex = 0;
				foreach (Group group in match.Groups) {
					if (group.Success && (groupIndex > 0)) {
						string groupName = Regex_Parts.GroupNameFromNumber(groupIndex);
						UIElement uiElement = CreatePart(groupName, group.Value, partGroup, previousPart);
						if (uiElement != null) {
							result.Add(uiElement);
							previousPart = uiElement;
						}
					}
					groupIndex++;
				}
			}
			return result;
		}

		/// <summary>
		/// Creates a part.
		/// </summary>
		/// <param name="partName">The name of the part to create.</param>
		/// <param name="format">The format.</param>
		/// <param name="partGroup">The part group.</param>
		/// <param name="previousPart">The previous part in the part group.</param>
		/// <returns>A <see cref="Part"/> or <see cref="TextBlock"/>, or <c>null</c> if no new element is needed.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		private static UIElement CreatePart(string partName, string format, TimeSpanPartGroup partGroup, UIElement previousPart) {
			TextBlock previousTextBlock = previousPart as TextBlock;
			Part previousContentPart = previousPart as Part;

			switch (partName) {
				case "Days_Full":
					#region Days

					format = format.Replace("%", "");
					TimeSpanDaysPart days = new TimeSpanDaysPart();
					if (!String.IsNullOrEmpty(format))
						days.MinDigits = format.Length;
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, days, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					days.SetBinding(Part.IsEditableProperty,
						new Binding("EditableParts") {
							Source = partGroup,
							Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance,
							ConverterParameter = TimeSpanEditableParts.Days
						});
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, days, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return days;

					#endregion
				case "Hours_Full":
					#region Hours

					format = format.Replace("%", "");
					TimeSpanHoursPart hours = new TimeSpanHoursPart();
					if (!String.IsNullOrEmpty(format))
						hours.MinDigits = format.Length;
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, hours, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					hours.SetBinding(Part.IsEditableProperty,
						new Binding("EditableParts") {
							Source = partGroup,
							Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance,
							ConverterParameter = TimeSpanEditableParts.Hours
						});
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, hours, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return hours;

					#endregion
				case "FractionOfSeconds_Abbreviated":
					#region Milliseconds

					format = format.Replace("%", "");
					TimeSpanMillisecondsPart milliseconds = new TimeSpanMillisecondsPart();
					if (!String.IsNullOrEmpty(format))
						milliseconds.MinDigits = format.Length;
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, milliseconds, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					milliseconds.SetBinding(Part.IsEditableProperty,
						new Binding("EditableParts") {
							Source = partGroup,
							Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance,
							ConverterParameter = TimeSpanEditableParts.Milliseconds
						});
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, milliseconds, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return milliseconds;

					#endregion
				case "Minutes_Full":
					#region Minutes

					format = format.Replace("%", "");
					TimeSpanMinutesPart minutes = new TimeSpanMinutesPart();
					if (!String.IsNullOrEmpty(format))
						minutes.MinDigits = format.Length;
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, minutes, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					minutes.SetBinding(Part.IsEditableProperty,
						new Binding("EditableParts") {
							Source = partGroup,
							Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance,
							ConverterParameter = TimeSpanEditableParts.Minutes
						});
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, minutes, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return minutes;

					#endregion
				case "Seconds_Full":
					#region Seconds

					format = format.Replace("%", "");
					TimeSpanSecondsPart seconds = new TimeSpanSecondsPart();
					if (!String.IsNullOrEmpty(format))
						seconds.MinDigits = format.Length;
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, seconds, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					seconds.SetBinding(Part.IsEditableProperty,
						new Binding("EditableParts") {
							Source = partGroup,
							Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance,
							ConverterParameter = TimeSpanEditableParts.Seconds
						});
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, seconds, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return seconds;

					#endregion
				case "Sign":
					#region Sign

					TimeSpanSignPart sign = new TimeSpanSignPart();
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, sign, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					sign.SetBinding(Part.IsEditableProperty,
						new Binding("EditableParts") {
							Source = partGroup,
							Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance,
							ConverterParameter = TimeSpanEditableParts.Sign
						});
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, sign, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return sign;

					#endregion
				case "TickMaximum":
					#region Ticks

					format = format.Replace("%", "");
					TimeSpanTicksPart maximumTicks = new TimeSpanTicksPart();
					maximumTicks.AreTrailingZerosRemoved = false;
					if (!String.IsNullOrEmpty(format))
						maximumTicks.MaxDigits = format.Length;
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, maximumTicks, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					maximumTicks.SetBinding(Part.IsEditableProperty,
						new Binding("EditableParts") {
							Source = partGroup,
							Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance,
							ConverterParameter = TimeSpanEditableParts.Ticks
						});
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, maximumTicks, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return maximumTicks;

					#endregion
				case "FractionOfSeconds_Full":
					#region Ticks

					format = format.Replace("%", "");
					TimeSpanTicksPart ticks = new TimeSpanTicksPart();
					ticks.AreTrailingZerosRemoved = true;
					if (!String.IsNullOrEmpty(format))
						ticks.MaxDigits = format.Length;
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.InitialValueProperty, ticks, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
					ticks.SetBinding(Part.IsEditableProperty,
						new Binding("EditableParts") {
							Source = partGroup,
							Converter = QuaneniaSoftware.Windows.Data.IsEnumFlagSetConverter.Instance,
							ConverterParameter = TimeSpanEditableParts.Ticks
						});
					SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<TimeSpan?>.ValueProperty, ticks, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
					return ticks;

					#endregion
				case "Literal_Character_Or_Space":
					if (previousTextBlock != null) {
						previousTextBlock.Text += format;
						return null;
					}
					else {
						TextBlock literalTextBlock = new TextBlock() {
							Margin = new Thickness(0),
							Padding = new Thickness(0),
							Background = Brushes.Transparent,
							Text = format,
						};
						if ((previousContentPart != null) && !String.IsNullOrEmpty(literalTextBlock.Text))
							previousContentPart.MoveFocusCharacters = literalTextBlock.Text[0].ToString();
						return literalTextBlock;
					}
				case "General_Separator":
					if (previousTextBlock != null) {
						previousTextBlock.Text += CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
						return null;
					}
					else {
						TextBlock separatorTextBlock = new TextBlock() {
							Margin = new Thickness(0),
							Padding = new Thickness(0),
							Background = Brushes.Transparent,
							Text = CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator,
						};
						if ((previousContentPart != null) && !String.IsNullOrEmpty(separatorTextBlock.Text))
							previousContentPart.MoveFocusCharacters = separatorTextBlock.Text[0].ToString();
						return separatorTextBlock;
					}
			}

			return null;
		}
		
		/// <summary>
		/// Normalizes the format.
		/// </summary>
		/// <param name="format">The format.</param>
		/// <returns>A normalized string.</returns>
		private static string NormalizeFormat(string format) {
			return
				format != null ?
				format.Length == 1 ?
				HandleDefaultTimeSpanFormat(format[0]) :
				format :
				"d.hh:mm:ss.ggg";
		}

		/// <summary>
		/// Returns the regular expression fragment used to parse the specified format group.
		/// </summary>
		/// <param name="groupName">The name of the regex group.</param>
		/// <param name="groupValue">The value of the regex group.</param>
		/// <returns>A <see cref="String"/> containing the regular expression fragment.</returns>
		private static string HandleGroup(string groupName, string groupValue) {
			switch (groupName) {
				case "Days_Full":
					return "(?<Days_Full>\\d+)";
				case "Hours_Full":
					return "(?<Hours_Full>\\d+)";
				case "FractionOfSeconds_Abbreviated":
					return "(?<FractionOfSeconds_Abbreviated>\\d+)";
				case "Minutes_Full":
					return "(?<Minutes_Full>\\d+)";
				case "Seconds_Full":
					return "(?<Seconds_Full>\\d+)";
				case "Sign":
					string positiveSign = RegexHelper.ReplaceDecimalText(RegexHelper.EscapeRegexText(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
					string negativeSign = RegexHelper.ReplaceDecimalText(RegexHelper.EscapeRegexText(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
					return String.Format(CultureInfo.CurrentCulture, "(?={0}|{1})", positiveSign, negativeSign);
				case "TickMaximum":
				case "FractionOfSeconds_Full":
					return "(?<FractionOfSeconds_Full>\\d+)";
				case "Literal_Character_Or_Space":
					return RegexHelper.ReplaceDecimalText(RegexHelper.EscapeRegexText(groupValue));
				case "General_Separator":
					return RegexHelper.ReplaceDecimalText(RegexHelper.EscapeRegexText(CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator));
			}

			return null;
		}

		/// <summary>
		/// Handles the breaking up of TimeSpan groups into appropriate format fragments.
		/// </summary>
		/// <param name="timeSpan">The TimeSpan being formatted.</param>
		/// <param name="groupName">The name of the regex group.</param>
		/// <param name="groupValue">The value of the regex group.</param>
		/// <returns>A <see cref="String"/> containing the TimeSpan formatted value</returns>
		private static string HandleGroup(TimeSpan timeSpan, string groupName, string groupValue) {
			string daysFormat;
			string hoursFormat;
			string millisecondsFormat;
			string minutesFormat;
			string secondsFormat;
			int days;
			int hours;
			int milliseconds;
			int minutes;
			int seconds;

			switch (groupName) {
				case "Days_Full":
					groupValue = groupValue.Replace("%", "");
					daysFormat = "D";
					if (!String.IsNullOrEmpty(groupValue))
						daysFormat = String.Format(CultureInfo.InvariantCulture, "D{0}", groupValue.Length);
					days = Math.Abs(timeSpan.Days);
					return days.ToString(daysFormat, CultureInfo.CurrentCulture);
				case "Hours_Full":
					groupValue = groupValue.Replace("%", "");
					hoursFormat = "D";
					if (!String.IsNullOrEmpty(groupValue))
						hoursFormat = String.Format(CultureInfo.InvariantCulture, "D{0}", groupValue.Length);
					hours = Math.Abs(timeSpan.Hours);
					return hours.ToString(hoursFormat, CultureInfo.CurrentCulture);
				case "FractionOfSeconds_Abbreviated":
					groupValue = groupValue.Replace("%", "");
					millisecondsFormat = "D";
					if (!String.IsNullOrEmpty(groupValue))
						millisecondsFormat = String.Format(CultureInfo.InvariantCulture, "D{0}", groupValue.Length);
					milliseconds = Math.Abs(timeSpan.Milliseconds);
					return milliseconds.ToString(millisecondsFormat, CultureInfo.CurrentCulture);
				case "Minutes_Full":
					groupValue = groupValue.Replace("%", "");
					minutesFormat = "D";
					if (!String.IsNullOrEmpty(groupValue))
						minutesFormat = String.Format(CultureInfo.InvariantCulture, "D{0}", groupValue.Length);
					minutes = Math.Abs(timeSpan.Minutes);
					return minutes.ToString(minutesFormat, CultureInfo.CurrentCulture);
				case "Seconds_Full":
					groupValue = groupValue.Replace("%", "");
					secondsFormat = "D";
					if (!String.IsNullOrEmpty(groupValue))
						secondsFormat = String.Format(CultureInfo.InvariantCulture, "D{0}", groupValue.Length);
					seconds = Math.Abs(timeSpan.Seconds);
					return seconds.ToString(secondsFormat, CultureInfo.CurrentCulture);
				case "Sign":
					return
						(timeSpan.TotalMilliseconds < 0) ?
						CultureInfo.CurrentCulture.NumberFormat.NegativeSign :
						CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
				case "TickMaximum":
					groupValue = groupValue.Replace("%", "");
					if (String.IsNullOrEmpty(groupValue))
						return FormatTicks(Math.Abs(timeSpan.Ticks), 1, false);
					return FormatTicks(Math.Abs(timeSpan.Ticks), groupValue.Length, false);
				case "FractionOfSeconds_Full":
					groupValue = groupValue.Replace("%", "");
					if (String.IsNullOrEmpty(groupValue))
						return FormatTicks(Math.Abs(timeSpan.Ticks), 1, true);
					return FormatTicks(Math.Abs(timeSpan.Ticks), groupValue.Length, true);
				case "Literal_Character_Or_Space":
					return groupValue;
				case "General_Separator":
					return CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
			}

			return null;
		}
		
		/// <summary>
		/// Expands a single-character standard format into its full format.
		/// </summary>
		/// <param name="format">The format.</param>
		/// <returns>A <see cref="String"/> containing the full format.</returns>
		private static string HandleDefaultTimeSpanFormat(char format) {
			switch (format) {
				case 'G':
					return "d.HH:mm:ss.fffffff";
				case 'H':
				case 'T':
					return "HH:mm";
				case 'M':
					return "mm:ss";
				case 'S':
					return "ss.fffffff";
				case 'g':
					return "d.H:mm:ss.fffffff";
				case 'h':
				case 't':
					return "HH";
				case 'm':
					return "mm";
				case 's':
					return "ss";
				default:
					throw new FormatException("Format not valid");
			}
		}

		/// <summary>
		/// Parses the specified text using the specified format into a <see cref="TimeSpan"/>.
		/// </summary>
		/// <param name="text">The text to parse.</param>
		/// <param name="format">The format to use for parsing.</param>
		/// <param name="timeSpan">When this method returns, contains the <see cref="TimeSpan"/> value of the result.</param>
		/// <returns><c>true</c> if the text could be parsed to a value; otherwise <c>false</c>.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static bool TryParseCore(string text, string format, out TimeSpan timeSpan) {
			int days;
			int hours;
			int milliseconds;
			int minutes;
			int seconds;
			int ticks;
			int sign;

			timeSpan = TimeSpan.Zero;
			
			if (String.IsNullOrEmpty(text))
				return false;

			try {
				format = NormalizeFormat(format);
				Regex regex = new Regex(NormalizeFormatSpecifier(format), RegexOptions.ExplicitCapture | RegexOptions.Singleline);
				MatchCollection matches = regex.Matches(text);
				if (matches.Count == 0)
					return false;

				sign = 1;
				days = hours = minutes = seconds = milliseconds = ticks = 0;

				foreach (Match match in matches) {
					int groupIndex = 0;
					foreach (Group group in match.Groups) {
						if ((groupIndex > 0) && (group.Success)) {
							string groupName = regex.GroupNameFromNumber(groupIndex);
							switch (groupName) {
								case "Days_Full":
									days = int.Parse(group.Value, CultureInfo.CurrentCulture);
									break;
								case "Hours_Full":
									hours = int.Parse(group.Value, CultureInfo.CurrentCulture);
									break;
								case "FractionOfSeconds_Abbreviated":
									milliseconds = int.Parse(group.Value, CultureInfo.CurrentCulture);
									break;
								case "Minutes_Full":
									minutes = int.Parse(group.Value, CultureInfo.CurrentCulture);
									break;
								case "Seconds_Full":
									seconds = int.Parse(group.Value, CultureInfo.CurrentCulture);
									break;
								case "Sign":
									if ((group.Value == "+") || (group.Value == CultureInfo.CurrentCulture.NumberFormat.PositiveSign))
										sign = 1;
									else if ((group.Value == "-") || (group.Value == CultureInfo.CurrentCulture.NumberFormat.NegativeSign))
										sign = -1;
									break;
								case "TickMaximum":
								case "FractionOfSeconds_Full":
									ticks = int.Parse(group.Value, CultureInfo.CurrentCulture);
									break;
							}
						}
						groupIndex++;
					}
				}

				timeSpan = new TimeSpan(days, hours, minutes, seconds, milliseconds);
				if (ticks != 0)
					timeSpan = timeSpan.Add(TimeSpan.FromTicks(ticks));

				if (sign < 0)
					timeSpan = timeSpan.Negate();
					
				return true;
			}
			catch (FormatException) {
				return false;
			}
		}

		/// <summary>
		/// Converts the format specifier into a regular expression pattern used for parsing.
		/// </summary>
		/// <param name="format">The format specifier.</param>
		/// <returns>A regular expression pattern.</returns>
		private static string NormalizeFormatSpecifier(string format) {
			StringBuilder result;

			format = NormalizeFormat(format);
			result = new StringBuilder();

			foreach (Match match in Regex_Parts.Matches(format)) {
				int groupIndex = 0;
				foreach (Group group in match.Groups) {
					if ((groupIndex > 0) && (group.Success)) {
						string groupName = Regex_Parts.GroupNameFromNumber(groupIndex);
						result.Append(HandleGroup(groupName, group.Value));
					}
					groupIndex++;
				}
			}

			return result.ToString();
		}
	}
}
