/*
 * Calls the editors' static helpers directly, one of them through a private field, and checks
 * their output on chosen inputs. For point, size and rect, the text written by each Format method
 * goes to the matching Parse method with the same format, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using Xunit;

namespace Enterprise.Tests
{
    // The string helpers of the 001 editors: the date mask tokenizer (each named group it yields is the part BuildSlots
    // creates), the number format patterns of the double and Int32 editors, the Guid formatting, the merging of edited
    // time span parts, and the text of the point, size and rect editors, which must read back what they write.
    public class EditorHelperTests
    {
        /// <summary>
        /// Lists each match of DateTimeHelper's private patternRegex as GroupName=Value for every
        /// numbered group that succeeded, starting at 1 to skip the whole match. Renaming that
        /// field or a group breaks these tests.
        /// </summary>
        static string PartNames(string mask)
        {
            var regex = (Regex)typeof(DateTimeHelper).GetField("patternRegex", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var names = new List<string>();
            foreach (Match match in regex.Matches(mask))
                for (int i = 1; i < match.Groups.Count; i++)
                    if (match.Groups[i].Success)
                        names.Add(regex.GroupNameFromNumber(i) + "=" + match.Groups[i].Value);
            return string.Join(" ", names);
        }

        /// <summary>
        /// Quoted text loses its quotes and an escaped quote stays a literal, so 'at' d\' gives
        /// Text=at, the space, Day=d and Text='.
        /// </summary>
        [Theory]
        [InlineData("yyyy/MM/dd", "Year=yyyy DateSeparator=/ Month=MM DateSeparator=/ Day=dd")]
        [InlineData("dddd h:mm tt", "DayOfWeek=dddd Text=  Hour=h TimeSeparator=: Minute=mm Text=  AMPMDesignator=tt")]
        [InlineData("HH:mm:ss.fff", "Hour=HH TimeSeparator=: Minute=mm TimeSeparator=: Second=ss Text=. Ticks=fff")]
        [InlineData("'at' d\\'", "Text=at Text=  Day=d Text='")]
        public void DateMaskIsSplitIntoTheNamedParts(string mask, string expected)
        {
            Assert.Equal(expected, PartNames(mask));
        }

        [Fact]
        public void NullNumberFormatBuildsThePatternOfTheEmptyFormat()
        {
            string expected, actual;
            DoubleProcessMode mode;
            // The empty format's pattern is the reference; a null format must give the same
            // pattern in both the double and the Int32 helper.
            DoubleHelper.FormatText("", true, false, false, out expected, out mode);
            DoubleHelper.FormatText(null, true, false, false, out actual, out mode);
            Assert.Equal(expected, actual);

            Int32ProcessMode intMode;
            Int32Helper.ProcessInput("", true, out expected, out intMode);
            Int32Helper.ProcessInput(null, true, out actual, out intMode);
            Assert.Equal(expected, actual);
        }

        [Theory]
        [InlineData("N2", Int32ProcessMode.Integer)]
        [InlineData("p1", Int32ProcessMode.Percentage)]
        [InlineData("X8", Int32ProcessMode.Hexadecimal)]
        public void Int32FormatOfAnyCaseBuildsItsPattern(string format, Int32ProcessMode expectedMode)
        {
            string pattern;
            Int32ProcessMode mode;
            // Format letters are matched in any case, so p1 still gives Percentage.
            Int32Helper.ProcessInput(format, false, out pattern, out mode);
            Assert.NotNull(pattern);
            Assert.Equal(expectedMode, mode);
        }

        [Fact]
        public void Int32NumberPatternWithoutNegativesMatchesOnlyANumber()
        {
            string pattern;
            Int32ProcessMode mode;
            // With negatives not allowed, the N0 pattern must accept group separators but reject
            // trailing letters.
            Int32Helper.ProcessInput("N0", false, out pattern, out mode);
            Assert.Matches(pattern, "1,234");
            Assert.DoesNotMatch(pattern, "12x");
        }

        [Fact]
        public void GuidWithoutAValidFormatIsWrittenInTheDefaultFormat()
        {
            var guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
            // A null format gives upper-case hex digits in hyphen-separated groups.
            Assert.Equal("0F8FAD5B-D9CB-469F-A165-70867728950E", GuidHelper.FormatGuid(guid, null));
        }

        [Fact]
        public void GuidInFormatCIsWrittenInTheDefaultFormat()
        {
            var guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
            // C is not taken as a format of its own and gives the same text as a null format.
            Assert.Equal("0F8FAD5B-D9CB-469F-A165-70867728950E", GuidHelper.FormatGuid(guid, "C"));
        }

        [Fact]
        public void TimeEditedWithoutADateKeepsTheTime()
        {
            // Only hour and minute are edited and no date is given, so the result is 13:45 on day
            // one of year one, and the edited value's date is dropped.
            var edited = DateTimeHelper.UpdateDateTime(DateTimeEditableParts.Hour | DateTimeEditableParts.Minute, null, new DateTime(2020, 5, 15, 13, 45, 0));
            Assert.Equal(new DateTime(1, 1, 1, 13, 45, 0), edited);
        }

        [Fact]
        public void EditedMillisecondsKeepTheOtherPartsOfTheTimeSpan()
        {
            // Only the milliseconds are taken from the edited value: 5 min 3 s 200 ms with 450 ms
            // edited gives 5 min 3 s 450 ms.
            Assert.Equal(new TimeSpan(0, 0, 5, 3, 450), TimeSpanHelper.CombineEditedParts(TimeSpanEditableParts.Milliseconds, new TimeSpan(0, 0, 5, 3, 200), TimeSpan.FromMilliseconds(450)));
        }

        [Fact]
        public void TimeSpanIsWrittenInTheDefaultFormat()
        {
            // With a null format, 1 day 2 h 3 min 4 s 500 ms is expected as 1.02:03:04.500, with
            // three fraction digits.
            Assert.Equal("1.02:03:04.500", TimeSpanHelper.FormatNullableTimeSpan(new TimeSpan(1, 2, 3, 4, 500), null));
        }

        [Fact]
        public void PointSizeAndRectTextIsReadBack()
        {
            // Values with fractions and negatives are written and read back using the same format,
            // null or N2.
            Assert.Equal(new Point(1.5, -2), PointHelper.ParsePoint(PointHelper.FormatPoint(new Point(1.5, -2), null), null));
            Assert.Equal(new Size(3, 4.25), SizeHelper.ParseSize(SizeHelper.FormatSize(new Size(3, 4.25), null), null));
            Assert.Equal(new Rect(1.5, 2, 3, 4), RectHelper.ParseRect(RectHelper.FormatRect(new Rect(1.5, 2, 3, 4), "N2"), "N2"));
        }

        [Fact]
        public void RectTextWithTwoDecimalSeparatorsInANumberIsNoRect()
        {
            // One number with two decimal points makes the whole text unreadable, so null comes
            // back rather than a partial rect.
            Assert.Null(RectHelper.ParseRect("1.2.3, 2, 3, 4", null));
        }
    }
}
