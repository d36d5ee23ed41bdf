namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using QuaneniaSoftware.Windows.Controls.Editors.Parts;
    using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
    using QuaneniaSoftware.Windows.Data;
    
    /// <summary>
    /// Provides helper functionality for <see cref="System.DateTime" />.
    /// </summary>
    public static class DateTimeHelper {
        // Hold some constant DateTime values
        /// <summary>Represents the default maximum <see cref="System.DateTime" /> for editors.</summary>
        public static readonly DateTime DefaultMaxDateTime = new DateTime(9998, 12, 31);
        /// <summary>Represents the default minimum <see cref="System.DateTime" /> for editors.  This is the minimum date in the Gregorian calendar.</summary>
        public static readonly DateTime DefaultMinDateTime = new DateTime(1753, 1, 1);
        /// <summary>The format of a date and time part group that sets none: the general date and long time pattern.</summary>
        public const string DefaultFormat = "G";

        private static Regex patternRegex = new Regex("(?'Year'y+|Y+)|(?'Month'M+)|(?'DayOfWeek'ddd+)|(?'Day'dd?)|(?'Hour'h+|H+)|(?'Minute'm+)|(?'Second's+)|(?'Ticks'f+|F+)|(?'AMPMDesignator't+)|(?'Era'g+)|(?'TimeZone'z+|K)|(?'DateSeparator'/)|(?'TimeSeparator':)|'(?'Text'[^']*)'|\"(?'Text'[^\"]*)\"|%|\\\\(?'Text'.)|(?'Text'.)", RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);

        // Part creation
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        private static UIElement CreatePart(string partName, string format, DateTimePartGroup partGroup, UIElement lastPart, DateTimeFormatInfo dateTimeFormat) {

            // Check for text separator part
            TextBlock litpart = lastPart as TextBlock;
            Part littextPart = lastPart as Part;
            if (partName == null)
                return null;

            switch (partName) {
                // Handle the DateTime parts
                case "Year": {
                    DateTimeYearPart part = new DateTimeYearPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Year });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "Month": {
                    DateTimeMonthPart part = new DateTimeMonthPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Month });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "Day": {
                    DateTimeDayPart part = new DateTimeDayPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Day });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "DayOfWeek": {
                    DateTimeDayOfWeekPart part = new DateTimeDayOfWeekPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.DayOfWeek });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "Hour": {
                    DateTimeHourPart part = new DateTimeHourPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Hour });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "Minute": {
                    DateTimeMinutePart part = new DateTimeMinutePart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Minute });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "Second": {
                    DateTimeSecondPart part = new DateTimeSecondPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Second });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "Ticks": {
                    DateTimeTicksPart part = new DateTimeTicksPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Ticks });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "AMPMDesignator": {
                    DateTimeAMPMDesignatorPart part = new DateTimeAMPMDesignatorPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    part.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = partGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.AMPMDesignator });
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "Era": {
                    DateTimeEraPart part = new DateTimeEraPart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                case "TimeZone": {
                    DateTimeTimeZonePart part = new DateTimeTimeZonePart();
                    part.Format = format;
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
                    SyncBinding.CreateBinding(partGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
                    return part;
                }
                // Handle the text parts
                case "Text": {
                    if (litpart != null) {
                        litpart.Text += format;
                        return null;
                    }

                    litpart = new TextBlock();
                    litpart.Padding = new Thickness(0);
                    litpart.Margin = new Thickness(0);
                    litpart.Background = Brushes.Transparent;
                    litpart.Text = format;
                    if ((littextPart != null) && (!string.IsNullOrEmpty(litpart.Text)))
                        littextPart.MoveFocusCharacters = litpart.Text[0].ToString();
                    // Return the part
                    return litpart;
                }
                case "DateSeparator": {
                    if (litpart != null) {
                        litpart.Text += dateTimeFormat.DateSeparator;
                        return null;
                    }

                    litpart = new TextBlock();
                    litpart.Padding = new Thickness(0);
                    litpart.Margin = new Thickness(0);
                    litpart.Background = Brushes.Transparent;
                    litpart.Text = dateTimeFormat.DateSeparator;
                    if ((littextPart != null) && (!string.IsNullOrEmpty(litpart.Text)))
                        littextPart.MoveFocusCharacters = litpart.Text[0].ToString();
                    // Return the part
                    return litpart;
                }
                case "TimeSeparator": {
                    if (litpart != null) {
                        litpart.Text += dateTimeFormat.TimeSeparator;
                        return null;
                    }

                    litpart = new TextBlock();
                    litpart.Padding = new Thickness(0);
                    litpart.Margin = new Thickness(0);
                    litpart.Background = Brushes.Transparent;
                    litpart.Text = dateTimeFormat.TimeSeparator;
                    if ((littextPart != null) && (!string.IsNullOrEmpty(litpart.Text)))
                        littextPart.MoveFocusCharacters = litpart.Text[0].ToString();
                    // Return the part
                    return litpart;
                }
            }

            return null;
        }

        // Format Pattern Converting
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private static string ExpandStandardFormat(char format, ref DateTimeFormatInfo dateTimeFormat) {
            switch (format) {
                // Short date
                case 'd':
                    return dateTimeFormat.ShortDatePattern;
                // Long date
                case 'D':
                    return dateTimeFormat.LongDatePattern;
                // Long date and time
                case 'f':
                    return dateTimeFormat.LongDatePattern + " " + dateTimeFormat.ShortTimePattern;
                // Long date and time
                case 'F':
                    return dateTimeFormat.FullDateTimePattern;
                // Short date and time
                case 'g':
                    return dateTimeFormat.ShortDatePattern + " " + dateTimeFormat.ShortTimePattern;
                // Short date and time
                case 'G':
                    return dateTimeFormat.ShortDatePattern + " " + dateTimeFormat.LongTimePattern;
                // Month/Day date
                case 'm':
                case 'M':
                    return dateTimeFormat.MonthDayPattern;
                // RFC1123 date
                case 'r':
                case 'R':
                    dateTimeFormat = DateTimeFormatInfo.InvariantInfo;
                    return dateTimeFormat.RFC1123Pattern;
                // Sortable date and time
                case 's':
                    dateTimeFormat = DateTimeFormatInfo.InvariantInfo;
                    return dateTimeFormat.SortableDateTimePattern;
                // Short time
                case 't':
                    return dateTimeFormat.ShortTimePattern;
                // Long time
                case 'T':
                    return dateTimeFormat.LongTimePattern;
                // Round-trip date and time
                case 'o':
                case 'O':
                    dateTimeFormat = DateTimeFormatInfo.InvariantInfo;
                    return "yyyy'-'MM'-'dd'T'HH':'mm':'ss.fffffffK";
                // Universal sortable date and time
                case 'u':
                    dateTimeFormat = DateTimeFormatInfo.InvariantInfo;
                    return dateTimeFormat.UniversalSortableDateTimePattern;
                case 'U':
                    dateTimeFormat = DateTimeFormatInfo.InvariantInfo;
                    return dateTimeFormat.FullDateTimePattern;
                // Year/Month date
                case 'y':
                case 'Y':
                    return dateTimeFormat.YearMonthPattern;
                default:
                    throw new FormatException("Invalid DateTime format string.");
            } // switch
        } // ExpandStandardFormat
        internal static DateTime? ParseDateTime(string value, string format) {
            if (string.IsNullOrEmpty(value))
                return null;
            return DateTime.ParseExact(value, new string[] {format,"d", "D", "f", "F", "g", "G", "m", "M", "r", "R", "s", "t", "T", "o", "O", "u", "U", "y", "Y"}, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces);
        }
        internal static string FormatDateTime(DateTime? value, string format) {
            if (!value.HasValue)
                return null;
            return value.Value.ToString(format, CultureInfo.CurrentCulture);
        }
        internal static SlottedItemCollection BuildSlots(DateTimePartGroup partGroup, string mask) {
            // Create the result collection
            SlottedItemCollection slots = new SlottedItemCollection();

            // Get format and init Part variables
            DateTimeFormatInfo dateTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat;
            UIElement lastPart = null;

            // Check mask length
            if (mask == null)
                mask = "G";
            if (mask.Length == 1) {
                mask = ExpandStandardFormat(mask[0], ref dateTimeFormat);
            } // if

            // Iterate over matches
            MatchCollection matches = patternRegex.Matches(mask);
            foreach (Match completeMatch in matches) {
                int groupIndex = 0;
                foreach (Group group in completeMatch.Groups) {
                    if (group.Success) {
                        if (groupIndex > 0) {
                            string partName = patternRegex.GroupNameFromNumber(groupIndex);
                            UIElement resultPart = CreatePart(partName, group.Value, partGroup, lastPart, dateTimeFormat);
                            if (resultPart != null) {
                                slots.Add(resultPart);
                                lastPart = resultPart;
                            }
                        }
                    }
                    groupIndex++;
                }
            }

            // Return the obtained parts
            return slots;
        } // BuildSlots

        /// <summary>
        /// Returns a value indicating whether the <see cref="DaysOfWeek" /> combination of flags contains the specified day of the week.
        /// </summary>
        /// <param name="daysOfWeek">The <see cref="DaysOfWeek" /> combination of flags to check.</param>
        /// <param name="dayOfWeek">The day of the week to check.</param>
        /// <returns>
        /// <c>true</c> if the <see cref="DaysOfWeek" /> combination of flags contains the specified
        /// day of the week; otherwise, <c>false</c>.
        /// </returns>
        public static bool Contains(DaysOfWeek daysOfWeek, DayOfWeek dayOfWeek) {
            switch (dayOfWeek) {
                case DayOfWeek.Sunday: return ((int)DaysOfWeek.Sunday & (int)daysOfWeek) != 0;
                case DayOfWeek.Monday: return ((int)DaysOfWeek.Monday & (int)daysOfWeek) != 0;
                case DayOfWeek.Tuesday: return ((int)DaysOfWeek.Tuesday & (int)daysOfWeek) != 0;
                case DayOfWeek.Wednesday: return ((int)DaysOfWeek.Wednesday & (int)daysOfWeek) != 0;
                case DayOfWeek.Thursday: return ((int)DaysOfWeek.Thursday & (int)daysOfWeek) != 0;
                case DayOfWeek.Friday: return ((int)DaysOfWeek.Friday & (int)daysOfWeek) != 0;
                case DayOfWeek.Saturday: return ((int)DaysOfWeek.Saturday & (int)daysOfWeek) != 0;
                default: return false;
            } // switch
        } // Contains
        
        /// <summary>
        /// Converts the given <see cref="DayOfWeek" /> to a string.
        /// </summary>
        /// <param name="dayOfWeek">The <see cref="DayOfWeek" /> to convert.</param>
        /// <param name="format">The type of <see cref="CalendarDayOfWeekFormat" /> to convert to.</param>
        /// <param name="culture">The <see cref="CultureInfo" /> from which to retrieve names.</param>
        /// <returns>A string representing the day of week.</returns>
        /// <exception cref="System.ArgumentNullException">The <c>culture</c> parameter is <c>null</c>.</exception>
        /// <exception cref="System.ArgumentException">The <c>culture</c> provides no date and time format information.</exception>
        public static string ConvertDayOfWeekToString(DayOfWeek dayOfWeek, CalendarDayOfWeekFormat format, CultureInfo culture) {
            if (culture == null) throw new ArgumentNullException("culture");
            DateTimeFormatInfo dateFormat = culture.DateTimeFormat;
            if (dateFormat == null) throw new ArgumentException("Invalid format parameter", "format");
            switch (format) {
                case CalendarDayOfWeekFormat.SingleLetter: return dateFormat.GetShortestDayName(dayOfWeek)[0].ToString();
                case CalendarDayOfWeekFormat.Shortest: return dateFormat.GetShortestDayName(dayOfWeek);
                case CalendarDayOfWeekFormat.Abbreviated: return dateFormat.GetAbbreviatedDayName(dayOfWeek);
                default: return dateFormat.GetDayName(dayOfWeek);
            } // switch
        } // ConvertDayOfWeekToString

        /// <summary>
        /// Gets the nth slot in the week that will align to the given day of the week.
        /// </summary>
        /// <param name="dateTime">The <see cref="DateTime" /> of the day of the week in question.</param>
        /// <param name="firstDayOfWeek">The day of the week that starts the week for this culture.</param>
        /// <returns>An integer ranging from 0-6 representing the index of the day in the week.</returns>
        /// <remarks>
        /// This function takes into account any <see cref="CultureInfo" /> nuances.
        /// When properly configured using the first day of the week for the culture, we can properly determine which
        /// non-negative offset a given date belongs in a weekly calendar.
        /// </remarks>
        public static int GetDayOfWeekSlotIndex(DateTime dateTime, DayOfWeek firstDayOfWeek) {
            return ((int)dateTime.DayOfWeek - (int)firstDayOfWeek + 7) % 7;
        } // GetDayOfWeekSlotIndex

        /// <summary>
        /// Returns the first <see cref="DateTime" /> in the month.
        /// </summary>
        /// <param name="dateTime">The date to find the first <see cref="DateTime" /> of that month.</param>
        /// <returns>The first <see cref="DateTime" /> in the month.</returns>
        public static DateTime GetFirstDateTimeInMonth(DateTime dateTime) {
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        } // GetFirstDateTimeInMonth

        /// <summary>
        /// Returns the last <see cref="DateTime" /> in the month.
        /// </summary>
        /// <param name="dateTime">The date to find the last <see cref="DateTime" /> of that month.</param>
        /// <returns>The last <see cref="DateTime" /> in the month.</returns>
        public static DateTime GetLastDateTimeInMonth(DateTime dateTime) {
            try {
                return GetFirstDateTimeInMonth(dateTime).AddMonths(1).AddDays(-1);
            }
            catch (ArgumentOutOfRangeException) {
                return DateTime.MaxValue;
            }
        } // GetLastDateTimeInMonth

        /// <summary>
        /// Gets whether a given <see cref="DateTime" /> is a weekend date.
        /// </summary>
        /// <param name="dateTime">The <see cref="DateTime" /> to check.</param>
        /// <returns>
        /// <c>true</c> if the given <see cref="DateTime" /> is a weekend date; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsWeekend(DateTime dateTime) {
            return IsWeekend(dateTime.DayOfWeek);
        } // IsWeekend

        /// <summary>
        /// Returns whether the given <see cref="System.DayOfWeek" /> is a weekend day.
        /// </summary>
        /// <param name="dayOfWeek">The <see cref="System.DayOfWeek" /> to check.</param>
        /// <returns>
        /// <c>true</c> if the given <see cref="System.DayOfWeek" /> is a weekend day; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsWeekend(DayOfWeek dayOfWeek) {
            switch (dayOfWeek) {
                case DayOfWeek.Saturday:
                case DayOfWeek.Sunday: return true;
                default: return false;
            } // switch
        } // IsWeekend

        /// <summary>
        /// Returns the maximum of two dates.
        /// </summary>
        /// <param name="left">The first date to compare.</param>
        /// <param name="right">The second date to compare.</param>
        public static DateTime Max(DateTime left, DateTime right) {
            return ((left > right) ? left : right);
        } // Max

        /// <summary>
        /// Returns the minimum of two dates.
        /// </summary>
        /// <param name="left">The first date to compare.</param>
        /// <param name="right">The second date to compare.</param>
        public static DateTime Min(DateTime left, DateTime right) {
            return ((left < right) ? left : right);
        } // Min
        
        /// <summary>
        /// Range a value from a certain minimum to maximum inclusively.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <param name="min">The minimum value, inclusive.</param>
        /// <param name="max">The maximum value, inclusive.</param>
        /// <returns>A <see cref="DateTime" /> within the specified range.</returns>
        public static DateTime Range(DateTime value, DateTime min, DateTime max) {
            return Max(min, Min(value, max));
        } // Range

        /// <summary>
        /// Returns a new date from a source date selectively applying parts from the target date.
        /// </summary>
        /// <param name="editableParts">The <see cref="DateTimeEditableParts" /> indicating which parts from the target date to use.</param>
        /// <param name="source">The source date.</param>
        /// <param name="target">The target date.</param>
        /// <returns>A <see cref="DateTime" /> containing parts of the target added to the source.</returns>
        public static DateTime? UpdateDateTime(DateTimeEditableParts editableParts, DateTime? source, DateTime? target) {
            if (DateTimeEditableParts.All == editableParts) return target;
            if (!target.HasValue) return target;

            int year;
            int month;
            int day;
            int hour;
            int minute;
            int second;
            int ticks;

            if ((editableParts & DateTimeEditableParts.Year) != 0)
                year = target.Value.Year;
            else if (source == null)
                year = 1;
            else year = source.Value.Year;

            if ((editableParts & DateTimeEditableParts.Month) != 0)
                month = target.Value.Month;
            else if (source == null)
                month = 1;
            else month = source.Value.Month;

            if ((editableParts & DateTimeEditableParts.Day) != 0)
                day = target.Value.Day;
            else if (source == null)
                day = 1;
            else day = source.Value.Day;

            if ((editableParts & DateTimeEditableParts.Hour) != 0) {
                hour = target.Value.Hour;
            }
            else {
                if (source == null)
                    hour = 0;
                else hour = source.Value.Hour;

                // Apply the AM/PM designator of the target
                if ((editableParts & DateTimeEditableParts.AMPMDesignator) != 0) {
                    if (target.Value.Hour > 11) {
                        if (hour <= 11)
                            hour += 12;
                    }
                    else if (hour > 11) {
                        hour -= 12;
                    }
                }
            }

            if ((editableParts & DateTimeEditableParts.Minute) != 0)
                minute = target.Value.Minute;
            else if (source == null)
                minute = 0;
            else minute = source.Value.Minute;

            if ((editableParts & DateTimeEditableParts.Second) != 0)
                second = target.Value.Second;
            else if (source == null)
                second = 0;
            else second = source.Value.Second;

            if ((editableParts & DateTimeEditableParts.Ticks) != 0)
                ticks = (int)(target.Value.Ticks % TimeSpanHelper.TicksPerSecond);
            else if (source == null)
                ticks = 0;
            else ticks = (int)(source.Value.Ticks % TimeSpanHelper.TicksPerSecond);

            DateTime date = new DateTime(year, month, day, hour, minute, second);
            if (ticks != 0)
                date = date.AddTicks(ticks);
            return date;
        }

        // The members below are other names of the ones above and hand on to them.

        /// <summary>Parses the text; see <see cref="ParseDateTime"/>.</summary>
        internal static DateTime? ParseExact(string value, string format) => ParseDateTime(value, format);

        /// <summary>Writes the value; see <see cref="FormatDateTime"/>.</summary>
        internal static string ToString(DateTime? value, string format) => FormatDateTime(value, format);

        /// <summary>Builds the parts of the format; see <see cref="BuildSlots"/>.</summary>
        internal static SlottedItemCollection GetTemplatedParts(DateTimePartGroup partGroup, string format) => BuildSlots(partGroup, format);
    } // DateTimeHelper
}
