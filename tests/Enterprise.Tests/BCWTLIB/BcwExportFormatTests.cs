/*
 * Checks the foreign-currency library's fixed-width export formatting and its value helpers. A
 * line is built by joining each column's formatstr output, so a line's width is the sum of the
 * column widths. The cases show how each column type pads, cuts or splits a value, and that an
 * unknown type yields an empty string. The copy tests use nested types to show that only
 * properties with the same name and type are copied.
 */
using JALDETRO.SAFE.BCW.TLIB;
using JALDETRO.SAFE.BCW.TLIB.BizUtility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The foreign-currency library's fixed-width export columns and its value helpers (the
    /// exporter itself holds a data grid and does not load without WPF; its text line is the
    /// columns' texts one after another).
    /// </summary>
    public class BcwExportFormatTests
    {
        [Fact]
        public void AnExportLineIsEachColumnPaddedToItsWidth()
        {
            // AN left-aligns with trailing spaces, N right-aligns with leading zeros, and ND5
            // splits a number at the point. 12.3 at width 8 becomes 00012 for the whole part and
            // 300 for the fraction, with no point.
            var columns = new[]
            {
                new BCWExportColumnDef("acno", "AN", 6),
                new BCWExportColumnDef("cnt", "N", 5),
                new BCWExportColumnDef("amt", "ND5", 8),
            };
            object[] values = { "AB12", 42, 12.3m };

            string line = "";
            for (int i = 0; i < columns.Length; i++)
            {
                line += columns[i].formatstr(values[i]);
            }

            Assert.Equal("AB12  " + "00042" + "00012300", line);
        }

        [Theory]
        [InlineData("AN", 4, "ABCDEF", "ABCD")]
        [InlineData("AN", 4, null, "    ")]
        [InlineData("N", 4, 1234567, "4567")]
        [InlineData("N", 4, null, "0000")]
        [InlineData("ND3", 5, "7", "00700")]
        [InlineData("NE3", 5, "12.5", "012.5")]
        [InlineData("XX", 4, "ABC", "")]
        public void ColumnTypesPadCutOrSplitTheValue(string type, int len, object value, string text)
        {
            // Read case by case: AN keeps the leftmost characters and pads nulls with spaces, and
            // N keeps the rightmost digits and writes null as zeros. NDk gives the whole part k
            // digits and the fraction the rest, with no point ("7" → 007 + 00). NEk keeps the
            // point ("12.5" → 012 + . + 5). An unknown type gives "".
            Assert.Equal(text, new BCWExportColumnDef("c", type, len).formatstr(value));
        }

        [Fact]
        public void DaysBetweenCountFromTheSecondDateToTheFirst()
        {
            // Counting from the last day of February to the first of March in a leap year gives 2,
            // so the real calendar's extra day is counted.
            Assert.Equal(2, BCWUtil.GetBetweenDays("20240301", "20240228"));
        }

        [Theory]
        [InlineData('가', true)]
        [InlineData('ㄱ', true)]
        [InlineData('A', false)]
        public void KoreanCharactersAreHangulSyllablesAndJamo(char ch, bool korean)
        {
            Assert.Equal(korean, BCWUtil.IsKorChar(ch));
        }

        public class Source
        {
            public string Name { get; set; }
            public int Count { get; set; }
            public string Extra { get; set; }
        }

        public class Target
        {
            public string Name { get; set; }
            public long Count { get; set; }
        }

        [Fact]
        public void OnlyPropertiesOfTheSameNameAndTypeAreCopied()
        {
            // Count stays 9: the int source and long target differ in type, and Extra has nowhere
            // to go.
            var target = BCWUtil.CopyValueObject(new Source { Name = "n", Count = 5, Extra = "x" }, new Target { Count = 9 });

            Assert.Equal("n", target.Name);
            Assert.Equal(9, target.Count);
        }

        /// <summary>
        /// Wider inherits Name and Count and adds Extra, which the Target source lacks.
        /// </summary>
        public class Wider : Target
        {
            public string Extra { get; set; }
        }

        [Fact]
        public void AMemberTheSourceLacksIsLeftAsItWas()
        {
            var target = new Wider { Extra = "x" };

            BCWUtil.CopyVO(new Target { Name = "n", Count = 5 }, target);

            Assert.Equal("n", target.Name);
            Assert.Equal(5, target.Count);
            Assert.Equal("x", target.Extra);
        }
    }
}
